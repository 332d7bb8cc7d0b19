/*
 * Gives common access to the condition list of CheckedMeta, ImageMeta and VisibilityMeta.
 */
using System.Collections.Generic;

namespace Ixnemex.Cloud.Core.Models.Widgets
{
    public interface IConditionMeta
    {
        List<ConditionMeta> Conditions { get; set; }
    }
}
