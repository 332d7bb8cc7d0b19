/*
 * Converts an object to ILivelog with 'as', giving null instead of throwing when the type does not
 * match.
 */
namespace EmbeddedText
{
    internal sealed class LivelogInterfaceCast
    {
        internal static Ixnemex.Datalog.ILivelog AsLivelogInterface(object value)
        {
            return value as Ixnemex.Datalog.ILivelog;
        }
    }
}
