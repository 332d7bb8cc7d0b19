/*
 * Returns a wclGattCharacteristic array's length as nuint; a null array throws
 * NullReferenceException.
 */
using System;

namespace Bluetooth.Interop {
    internal sealed class GattCharacteristicArrayLength {
        internal static nuint GetLength(wclBluetooth.wclGattCharacteristic[] array) {
            return (nuint)array.Length;
        }
    }
}
