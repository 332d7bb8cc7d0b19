/*
 * Overwrites the referenced awaiter for a task of a bool and string pair with its default value,
 * dropping the task link.
 */
namespace EmbeddedText
{
    internal sealed class BoolStringAwaiterReset
    {
        internal static void ResetAwaiter(ref System.Runtime.CompilerServices.TaskAwaiter<System.ValueTuple<bool, System.String>> awaiter)
        {
            awaiter = default(System.Runtime.CompilerServices.TaskAwaiter<System.ValueTuple<bool, System.String>>);
        }
    }
}
