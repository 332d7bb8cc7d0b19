/*
 * Holds one shared static IProgress of int reference, which is null until some code assigns it.
 */
namespace EmbeddedText
{
    internal sealed class IntProgressCache
    {
        internal static System.IProgress<int> Progress;
    }
}
