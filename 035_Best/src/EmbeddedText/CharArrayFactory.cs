/*
 * Allocates a char array of the given length, filled with '\0'; a negative length throws
 * OverflowException.
 */
namespace EmbeddedText
{
    internal sealed class CharArrayFactory
    {
        internal static char[] CreateCharArray(int length)
        {
            return new char[length];
        }
    }
}
