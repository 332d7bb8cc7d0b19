/*
 * Allocates a zero-filled byte array of the given length; a negative length throws
 * OverflowException.
 */
namespace EmbeddedText
{
    internal sealed class ByteBuffers
    {
        internal static byte[] CreateByteArray(int length)
        {
            return new byte[length];
        }
    }
}
