/*
 * Returns a byte array's length as nuint; a null array throws NullReferenceException.
 */
namespace EmbeddedText
{
    internal sealed class ByteArrayLength
    {
        internal static nuint GetLength(byte[] array)
        {
            return (nuint)array.Length;
        }
    }
}
