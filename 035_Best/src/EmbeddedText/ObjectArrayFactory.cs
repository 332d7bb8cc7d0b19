/*
 * Allocates an object array of the given length with null slots; a negative length throws
 * OverflowException.
 */
namespace EmbeddedText
{
    internal sealed class ObjectArrayFactory
    {
        internal static object[] CreateObjectArray(int length)
        {
            return new object[length];
        }
    }
}
