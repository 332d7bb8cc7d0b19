/*
 * Returns a string array's length as nuint; a null array throws NullReferenceException.
 */
using System;

namespace Bluetooth.Interop {
    internal sealed class StringArrayLength {
        internal static nuint GetLength(string[] array) {
            return (nuint)array.Length;
        }
    }
}
