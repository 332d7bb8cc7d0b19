/*
 * Shares one wclGattService array through a static field, null until assigned.
 */
namespace Bluetooth.Interop {
    internal sealed class GattServiceCache {
        internal static wclBluetooth.wclGattService[] GattServices;
    }
}
