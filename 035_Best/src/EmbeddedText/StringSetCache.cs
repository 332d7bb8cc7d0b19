/*
 * Holds one shared static HashSet of strings, which is null until some code assigns it.
 */
namespace EmbeddedText
{
    internal sealed class StringSetCache
    {
        internal static System.Collections.Generic.HashSet<string> Names;
    }
}
