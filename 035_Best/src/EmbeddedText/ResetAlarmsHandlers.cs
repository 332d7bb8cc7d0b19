/*
 * Casts an object to the reset-all-alarms event handler type; null stays null, and a mismatched
 * type throws InvalidCastException.
 */
namespace EmbeddedText
{
    internal sealed class ResetAlarmsHandlers
    {
        internal static System.EventHandler<Ixnemex.Best.Common.Device.ResetAllAlarmsEventArgs> AsResetAlarmsHandler(object value)
        {
            return (System.EventHandler<Ixnemex.Best.Common.Device.ResetAllAlarmsEventArgs>)value;
        }
    }
}
