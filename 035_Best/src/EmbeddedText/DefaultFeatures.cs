/*
 * Holds one shared static upload delegate that takes a string, a stream, a progress sink and a
 * token and yields a bool task.
 */
namespace EmbeddedText
{
    internal sealed class DefaultFeatures
    {
        internal static System.Func<System.String, System.IO.Stream, System.IProgress<int>, System.Threading.CancellationToken, System.Threading.Tasks.Task<bool>> Upload;
    }
}
