/*
 * Holds one shared static list of sequences of register, value and flag tuples, null until
 * assigned.
 */
namespace EmbeddedText
{
    internal sealed class RegisterSequenceListCache
    {
        internal static System.Collections.Generic.List<System.Collections.Generic.IEnumerable<System.ValueTuple<Ixnemex.Core.Models.Register, object, bool>>> Sequences;
    }
}
