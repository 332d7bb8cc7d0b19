/*
 * Holds one shared static Register reference, which is null until some code assigns it.
 */
namespace EmbeddedText
{
    internal sealed class RegisterCache
    {
        internal static Ixnemex.Core.Models.Register CurrentRegister;
    }
}
