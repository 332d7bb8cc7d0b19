/*
 * Holds one shared static Task reference, which is null until some code assigns it.
 */
namespace EmbeddedText
{
    internal sealed class NullValues
    {
        internal static System.Threading.Tasks.Task PendingTask;
    }
}
