/*
 * Holds one shared static object reference, which is null until some code assigns it.
 */
namespace EmbeddedText
{
    internal sealed class NullUserState
    {
        internal static object Value;
    }
}
