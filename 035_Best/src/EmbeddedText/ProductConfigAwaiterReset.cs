/*
 * Overwrites the referenced IProductConfig task awaiter with its default value, dropping its link
 * to the awaited task.
 */
namespace EmbeddedText
{
    internal sealed class ProductConfigAwaiterReset
    {
        internal static void ResetAwaiter(ref System.Runtime.CompilerServices.TaskAwaiter<Ixnemex.Leloc.IProductConfig> awaiter)
        {
            awaiter = default(System.Runtime.CompilerServices.TaskAwaiter<Ixnemex.Leloc.IProductConfig>);
        }
    }
}
