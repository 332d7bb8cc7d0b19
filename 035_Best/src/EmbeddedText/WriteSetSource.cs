/*
 * Holds one shared static enumerator over sequences of register, value and flag tuples, which is
 * null until assigned.
 */
namespace EmbeddedText
{
    internal sealed class WriteSetSource
    {
        internal static System.Collections.Generic.IEnumerator<System.Collections.Generic.IEnumerable<System.ValueTuple<Ixnemex.Core.Models.Register, object, bool>>> Enumerator;
    }
}
