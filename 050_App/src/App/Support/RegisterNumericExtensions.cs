/*
 * Extension helpers for numeric registers that treat a user-entered value as taking precedence
 * over the actual value.
 */
using Ixnemex.Core.Models;

namespace App.Support
{
    static class RegisterNumericExtensions
    {
        public static bool HasUserOrActualValue(this RegisterNumeric register)
        {
            return register.HasUserValue || register.HasActualValue;
        }

        public static double? UserOrActualValue(this RegisterNumeric register)
        {
            return register.UserValue ?? register.ActualValue;
        }
    }
}
