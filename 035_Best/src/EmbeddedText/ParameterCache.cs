/*
 * Holds one shared static Parameter reference, which is null until some code assigns it.
 */
namespace EmbeddedText
{
    internal sealed class ParameterCache
    {
        internal static Ixnemex.Core.Models.Parameter CurrentParameter;
    }
}
