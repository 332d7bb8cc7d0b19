/*
 * Casts an object to ConnectionStatusChangedEventArgs with a direct cast: null stays null, and a
 * wrong type throws InvalidCastException.
 */
namespace EmbeddedText
{
    internal sealed class ConnectionStateCaster
    {
        internal static Ixnemex.Best.Common.Device.ConnectionStatusChangedEventArgs AsConnectionStatusArgs(object value)
        {
            return (Ixnemex.Best.Common.Device.ConnectionStatusChangedEventArgs)value;
        }
    }
}
