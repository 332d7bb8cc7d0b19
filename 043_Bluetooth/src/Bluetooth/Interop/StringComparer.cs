/*
 * Compares strings ordinally with ==, so two nulls count as equal.
 */
using System;

namespace Bluetooth.Interop {
    internal sealed class StringComparer {
        internal static bool AreEqual(string value, string other) {
            return value == other;
        }
    }
}
