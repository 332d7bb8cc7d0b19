/*
 * Holds one shared static ProjectContext reference, which is null until some code assigns it.
 */
namespace EmbeddedText
{
    internal sealed class ProjectContextCache
    {
        internal static Ixnemex.Best.Managers.ProjectContext Context;
    }
}
