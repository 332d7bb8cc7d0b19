/*
 * Converts an object to TransportConfigCom with 'as', so any other transport config type yields
 * null instead of an exception.
 */
namespace EmbeddedText
{
    internal sealed class TransportConfigCaster
    {
        internal static Ixnemex.Communication.TransportConfigCom AsTransportConfig(object value)
        {
            return value as Ixnemex.Communication.TransportConfigCom;
        }
    }
}
