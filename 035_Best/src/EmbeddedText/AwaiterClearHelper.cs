/*
 * Overwrites the referenced ILoggedData task awaiter with its default value, dropping its link to
 * the awaited task.
 */
namespace EmbeddedText
{
    internal sealed class AwaiterClearHelper
    {
        internal static void ResetAwaiter(ref System.Runtime.CompilerServices.TaskAwaiter<Ixnemex.Datalog.ILoggedData> awaiter)
        {
            awaiter = default(System.Runtime.CompilerServices.TaskAwaiter<Ixnemex.Datalog.ILoggedData>);
        }
    }
}
