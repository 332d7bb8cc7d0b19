/*
 * Casts an object to the update-firmware event handler type; null passes through as null, and a
 * mismatched type throws InvalidCastException.
 */
namespace EmbeddedText
{
    internal sealed class FirmwareHandlers
    {
        internal static System.EventHandler<Ixnemex.Best.Common.Device.UpdateFirmwareEventArgs> AsUpdateFirmwareHandler(object value)
        {
            return (System.EventHandler<Ixnemex.Best.Common.Device.UpdateFirmwareEventArgs>)
                value;
        }
    }
}
