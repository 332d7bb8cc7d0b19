/*
 * Holds one shared static list of register, value and flag tuples, null until assigned.
 */
namespace EmbeddedText
{
    internal sealed class RegisterTupleListCache
    {
        internal static System.Collections.Generic.List<System.ValueTuple<Ixnemex.Core.Models.Register, object, bool>> Entries;
    }
}
