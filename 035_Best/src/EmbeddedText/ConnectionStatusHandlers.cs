/*
 * Casts an object to the connection-status event handler type; null passes through as null, and a
 * mismatched type throws InvalidCastException.
 */
namespace EmbeddedText
{
    internal sealed class ConnectionStatusHandlers
    {
        internal static System.EventHandler<Ixnemex.Best.Common.Device.ConnectionStatusChangedEventArgs> AsConnectionStatusHandler(object value)
        {
            return (System.EventHandler<Ixnemex.Best.Common.Device.ConnectionStatusChangedEventArgs>)value;
        }
    }
}
