/*
 * Adds two helpers for numeric registers in which the user value takes precedence over the actual
 * value.
 */
using System.Runtime.CompilerServices;

namespace Ixnemex.Best.SE_i1
{
    internal static class RegisterNumericExtensions
    {
        public static bool HasUserOrActualValue(this Ixnemex.Core.Models.RegisterNumeric register)
        {
            return register.HasUserValue || register.HasActualValue;
        }

        public static double? UserOrActualValue(this Ixnemex.Core.Models.RegisterNumeric register)
        {
            // Falls back to the actual value only when no user value exists. For example, user
            // null and actual 3 gives 3, and when both are null the result is null.
            var result = register.UserValue;
            if (result == null)
            {
                result = register.ActualValue;
            }

            return result;
        }
    }
}
