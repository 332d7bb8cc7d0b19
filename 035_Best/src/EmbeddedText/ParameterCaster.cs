/*
 * Converts an object to Parameter with 'as', so a non-matching value yields null rather than an
 * exception.
 */
namespace EmbeddedText
{
    internal sealed class ParameterCaster
    {
        internal static Ixnemex.Core.Models.Parameter AsParameter(object value)
        {
            return value as Ixnemex.Core.Models.Parameter;
        }
    }
}
