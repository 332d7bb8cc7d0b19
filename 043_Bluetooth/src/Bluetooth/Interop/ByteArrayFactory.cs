/*
 * Allocates a zero-filled byte array; a negative length throws OverflowException.
 */
namespace Bluetooth.Interop {
    internal sealed class ByteArrayFactory {
        internal static byte[] CreateByteArray(int length) {
            return new byte[length];
        }
    }
}
