/*
 * Overwrites the referenced awaiter for a ViewPortCursorMessage task with its default value, so
 * the awaiter no longer holds that task.
 */
namespace EmbeddedText
{
    internal sealed class ViewPortCursorMessageAwaiterReset
    {
        internal static void ResetAwaiter(ref System.Runtime.CompilerServices.TaskAwaiter<Ixnemex.Datalog.DataSource.ViewPortCursorMessage> awaiter)
        {
            awaiter = default(System.Runtime.CompilerServices.TaskAwaiter<Ixnemex.Datalog.DataSource.ViewPortCursorMessage>);
        }
    }
}
