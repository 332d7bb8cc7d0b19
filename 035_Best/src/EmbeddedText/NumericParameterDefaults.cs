/*
 * Holds one shared static ParameterNumeric reference, which is null until some code assigns it.
 */
namespace EmbeddedText
{
    internal sealed class NumericParameterDefaults
    {
        internal static Ixnemex.Core.Models.ParameterNumeric NumericParameter;
    }
}
