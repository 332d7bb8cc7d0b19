/*
 * Holds one shared static IDataLogItem reference, which is null until some code assigns it.
 */
namespace EmbeddedText
{
    internal sealed class DataLogItemCache
    {
        internal static Ixnemex.Best.Common.Datalog.IDataLogItem Item;
    }
}
