/*
 * Holds one shared static SimpleDatalog reference, which is null until some code assigns it.
 */
namespace EmbeddedText
{
    internal sealed class DefaultDatalogs
    {
        internal static Ixnemex.Datalog.SimpleDatalog Datalog;
    }
}
