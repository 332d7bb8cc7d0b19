/*
 * Casts an object to UpdateFirmwareEventArgs with a direct cast, so a wrong type throws
 * InvalidCastException.
 */
namespace EmbeddedText
{
    internal sealed class FirmwareStateCaster
    {
        internal static Ixnemex.Best.Common.Device.UpdateFirmwareEventArgs AsUpdateFirmwareArgs(object value)
        {
            return (Ixnemex.Best.Common.Device.UpdateFirmwareEventArgs)value;
        }
    }
}
