/*
 * Overwrites the referenced SimpleDatalog task awaiter with its default value, dropping its link
 * to the awaited task.
 */
namespace EmbeddedText
{
    internal sealed class AwaiterResetHelper
    {
        internal static void ResetAwaiter(ref System.Runtime.CompilerServices.TaskAwaiter<Ixnemex.Datalog.SimpleDatalog> awaiter)
        {
            awaiter = default(System.Runtime.CompilerServices.TaskAwaiter<Ixnemex.Datalog.SimpleDatalog>);
        }
    }
}
