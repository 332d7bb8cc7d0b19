/*
 * Holds one shared static RegisterProvider reference, which is null until some code assigns it.
 */
namespace EmbeddedText
{
    internal sealed class RegisterProviderCache
    {
        internal static Ixnemex.Datalog.RegisterProvider Provider;
    }
}
