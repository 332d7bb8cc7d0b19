/*
 * Extension helpers for RegisterNumeric that favour the user value over the actual value, either
 * checking presence or returning UserValue, else ActualValue.
 */
using Ixnemex.Core.Models;

namespace Ixnemex.CM_SW_01
{
    internal static class RegisterExtensions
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
