/*
 * Converts an object to ParameterNumeric with 'as', so a non-numeric or null value yields null
 * rather than an exception.
 */
namespace EmbeddedText
{
    internal sealed class ParameterConverter
    {
        internal static Ixnemex.Core.Models.ParameterNumeric AsNumericParameter(object value)
        {
            return value as Ixnemex.Core.Models.ParameterNumeric;
        }
    }
}
