/*
 * Holds one shared static MemoryStream reference, which is null until some code assigns it.
 */
namespace EmbeddedText
{
    internal sealed class MemoryStreamCache
    {
        internal static System.IO.MemoryStream Buffer;
    }
}
