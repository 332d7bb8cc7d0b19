/*
 * Holds one shared static IParameterManager reference, which is null until some code assigns it.
 */
namespace EmbeddedText
{
    internal sealed class ParameterManagerDefaults
    {
        internal static Ixnemex.Mapping.Mapping.IParameterManager Manager;
    }
}
