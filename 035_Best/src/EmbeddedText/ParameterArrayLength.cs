/*
 * Returns a Parameter array's length as nuint; a null array throws NullReferenceException.
 */
namespace EmbeddedText
{
    internal sealed class ParameterArrayLength
    {
        internal static nuint GetLength(Ixnemex.Core.Models.Parameter[] array)
        {
            return (nuint)array.Length;
        }
    }
}
