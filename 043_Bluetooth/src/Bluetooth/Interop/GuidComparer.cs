/*
 * Compares two Guids by value with ==, true only when all 128 bits match.
 */
using System;

namespace Bluetooth.Interop {
    internal sealed class GuidComparer {
        internal static bool AreEqual(System.Guid value, System.Guid other) {
            return value == other;
        }
    }
}
