/*
 * Returns a wclGattService array's length as nuint; a null array throws NullReferenceException.
 */
using System;

namespace Bluetooth.Interop {
    internal sealed class GattServiceArrayLength {
        internal static nuint GetLength(wclBluetooth.wclGattService[] array) {
            return (nuint)array.Length;
        }
    }
}
