/*
 * Holds one shared static CancellationTokenSource reference, which is null until some code assigns
 * it.
 */
namespace EmbeddedText
{
    internal sealed class NullTaskValues
    {
        internal static System.Threading.CancellationTokenSource Source;
    }
}
