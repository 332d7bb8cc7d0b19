/*
 * Casts an object to ResetAllAlarmsEventArgs with a direct cast, so a wrong type throws
 * InvalidCastException.
 */
namespace EmbeddedText
{
    internal sealed class ResetStateCaster
    {
        internal static Ixnemex.Best.Common.Device.ResetAllAlarmsEventArgs AsResetAlarmsArgs(object value)
        {
            return (Ixnemex.Best.Common.Device.ResetAllAlarmsEventArgs)value;
        }
    }
}
