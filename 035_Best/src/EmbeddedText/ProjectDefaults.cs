/*
 * Holds one shared static IProject reference, which is null until some code assigns it.
 */
namespace EmbeddedText
{
    internal sealed class ProjectDefaults
    {
        internal static Ixnemex.Best.Common.Models.IProject Project;
    }
}
