/*
 * Converts an object to BluetoothSerialPortProvider with as, so a mismatched or null object yields
 * null and never an exception.
 */
namespace Bluetooth.Interop {
    internal sealed class SerialPortProviderCaster {
        internal static Ixnemex.Communication.BT.BluetoothSerialPortProvider AsSerialPortProvider(object value) {
            return value as Ixnemex.Communication.BT.BluetoothSerialPortProvider;
        }
    }
}
