/*
 * Overwrites the referenced awaiter for a task of string sequences with its default value,
 * dropping its link to the task.
 */
namespace EmbeddedText
{
    internal sealed class AwaitUtility
    {
        internal static void ResetAwaiter(ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<System.String>> awaiter)
        {
            awaiter = default(System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<System.String>>);
        }
    }
}
