/*
 * A discovery exception with only a parameterless constructor and no added members.
 */
namespace Ixnemex.Communication.BT
{
    public class BluetoothNoRadioException : DeviceDiscoverException
    {
        public BluetoothNoRadioException() : base()
        {
        }
    }
}
