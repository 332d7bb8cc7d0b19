/*
 * Keeps one pending exception in a static, assembly-wide shared field.
 */
#pragma warning disable IDE1006
namespace Helpers
{
    internal sealed class ExceptionState
    {
        internal static global::System.Exception PendingException;
    }
}
#pragma warning restore IDE1006
