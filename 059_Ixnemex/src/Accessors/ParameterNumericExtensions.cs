/*
 * Extension methods that read a ParameterNumeric's nullable ActualValue as an int or uint.
 */
using Ixnemex.Core.Models;
namespace Accessors
{
    /// <summary>
    /// Contains extension methods for the ParameterNumeric class.
    /// </summary>
    static class ParameterNumericExtensions
    {
        public static int ActualValueAsInt(this ParameterNumeric parameter)
        {
            // A null ActualValue falls back to its type's default, so the result is 0.
            return (int)parameter.ActualValue.GetValueOrDefault();
        }

        public static uint ActualValueAsUInt(this ParameterNumeric parameter)
        {
            return (uint)parameter.ActualValue.GetValueOrDefault();
        }
    }
}
