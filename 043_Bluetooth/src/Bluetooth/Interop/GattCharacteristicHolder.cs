/*
 * Shares one wclGattCharacteristic array through a static field, null until assigned.
 */
namespace Bluetooth.Interop {
    internal sealed class GattCharacteristicHolder {
        internal static wclBluetooth.wclGattCharacteristic[] GattCharacteristics;
    }
}
