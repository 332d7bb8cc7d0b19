/*
 * Overwrites the referenced non-generic task awaiter with its default value, so it no longer holds
 * a task.
 */
namespace EmbeddedText
{
    internal sealed class AwaiterHelper
    {
        internal static void ResetAwaiter(ref System.Runtime.CompilerServices.TaskAwaiter awaiter)
        {
            awaiter = default(System.Runtime.CompilerServices.TaskAwaiter);
        }
    }
}
