/*
 * Holds one shared wclBluetoothManager in a static field, null until some caller assigns it.
 */
namespace Bluetooth.Interop {
    internal sealed class BluetoothManagerHolder {
        internal static wclBluetooth.wclBluetoothManager BluetoothManager;
    }
}
