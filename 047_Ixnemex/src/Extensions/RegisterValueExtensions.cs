/*
 * Extension methods on RegisterNumeric that prefer the user value and fall back to the actual
 * value.
 */
using Ixnemex.Core.Models;

namespace Extensions
{
    internal static class RegisterValueExtensions
    {
        public static bool HasUserOrActualValue(this RegisterNumeric register) => register.HasUserValue || register.HasActualValue;

        public static double? UserOrActualValue(this RegisterNumeric register)
        {
            double? userValue = register.UserValue;
            // Example: user null and actual 4.0 returns 4.0, and both null returns null.
            return userValue.HasValue ? userValue : register.ActualValue;
        }
    }
}
