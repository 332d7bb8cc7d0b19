/*
 * Converts an object to Register with 'as', so a non-matching value yields null rather than an
 * exception.
 */
namespace EmbeddedText
{
    internal sealed class RegisterCast
    {
        internal static Ixnemex.Core.Models.Register AsRegister(object value)
        {
            return value as Ixnemex.Core.Models.Register;
        }
    }
}
