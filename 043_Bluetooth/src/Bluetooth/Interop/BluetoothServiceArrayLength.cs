/*
 * Returns a wclBluetoothService array's length as nuint; a null array throws
 * NullReferenceException.
 */
using System;

namespace Bluetooth.Interop {
    internal sealed class BluetoothServiceArrayLength {
        internal static nuint GetLength(wclBluetooth.wclBluetoothService[] array) {
            return (nuint)array.Length;
        }
    }
}
