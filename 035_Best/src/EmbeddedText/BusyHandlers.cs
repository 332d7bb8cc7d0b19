/*
 * Casts an object to the busy-changed event handler type; null passes through as null, and any
 * other type throws InvalidCastException.
 */
namespace EmbeddedText
{
    internal sealed class BusyHandlers
    {
        internal static System.EventHandler<Ixnemex.Best.Common.Device.DeviceManagerBusyChangedEventArgs> AsBusyChangedHandler(object value)
        {
            return (System.EventHandler<Ixnemex.Best.Common.Device.DeviceManagerBusyChangedEventArgs>)value;
        }
    }
}
