/*
 * Overwrites the referenced bool task awaiter with its default value, so it no longer holds a
 * task.
 */
namespace EmbeddedText
{
    internal sealed class BoolAwaiterReset
    {
        internal static void ResetAwaiter(ref System.Runtime.CompilerServices.TaskAwaiter<bool> awaiter)
        {
            awaiter = default(System.Runtime.CompilerServices.TaskAwaiter<bool>);
        }
    }
}
