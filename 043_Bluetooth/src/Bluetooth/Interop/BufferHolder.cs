/*
 * Keeps one shared byte array in a static field, null until assigned.
 */
using System;

namespace Bluetooth.Interop {
    internal sealed class BufferHolder {
        internal static byte[] Buffer;
    }
}
