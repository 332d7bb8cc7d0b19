/*
 * Returns a string array's length as nuint; a null array throws NullReferenceException.
 */
namespace EmbeddedText
{
    internal sealed class ArrayHelper
    {
        internal static nuint GetLength(string[] array)
        {
            return (nuint)array.Length;
        }
    }
}
