/*
 * Sets the referenced CancellationToken to its default value, a token that can never be cancelled.
 */
namespace EmbeddedText
{
    internal sealed class CancellationTokenReset
    {
        internal static void ResetToken(ref System.Threading.CancellationToken token)
        {
            token = default(System.Threading.CancellationToken);
        }
    }
}
