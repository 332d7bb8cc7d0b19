/*
 * Helpers that test whether a numeric register has any value, letting the user value take
 * precedence over the actual value.
 */
using Ixnemex.Core.Models;

namespace Extensions
{
    static class RegisterNumericExtensions
    {
        public static bool HasUserOrActualValue(this RegisterNumeric register)
        {
            return register.HasUserValue || register.HasActualValue;
        }

        public static double? UserOrActualValue(this RegisterNumeric register)
        {
            // For example, user value 5 and actual value 3 gives 5.
            return register.UserValue ?? register.ActualValue;
        }
    }
}
