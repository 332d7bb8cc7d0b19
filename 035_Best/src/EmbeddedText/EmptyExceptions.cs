/*
 * Holds one shared static Exception reference, which is null until some code assigns it.
 */
namespace EmbeddedText
{
    internal sealed class EmptyExceptions
    {
        internal static System.Exception Failure;
    }
}
