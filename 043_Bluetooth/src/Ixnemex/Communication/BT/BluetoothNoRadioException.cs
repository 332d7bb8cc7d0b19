/*
 * Parameterless subtype of DeviceDiscoverException, so callers can catch this case on its own.
 */
namespace Ixnemex.Communication.BT
{
    public class BluetoothNoRadioException : DeviceDiscoverException
    {
        public BluetoothNoRadioException() : base() { }
    }
}
