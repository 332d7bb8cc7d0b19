/*
 * Holds one shared static Action reference, which is null until some code assigns it.
 */
namespace EmbeddedText
{
    internal sealed class ActionCache
    {
        internal static System.Action Callback;
    }
}
