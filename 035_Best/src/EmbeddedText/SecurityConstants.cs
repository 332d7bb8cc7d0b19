/*
 * Holds one shared static SecurityIdentifier reference, which is null until some code assigns it.
 */
namespace EmbeddedText
{
    internal sealed class SecurityConstants
    {
        internal static System.Security.Principal.SecurityIdentifier Identifier;
    }
}
