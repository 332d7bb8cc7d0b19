/*
 * Holds one shared static list of ProjectWarning items, which is null until assigned.
 */
namespace EmbeddedText
{
    internal sealed class ProjectWarningListCache
    {
        internal static System.Collections.Generic.List<Ixnemex.Best.Common.Models.ProjectWarning> Warnings;
    }
}
