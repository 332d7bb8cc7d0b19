/*
 * An ItemMeta with a condition list, empty at construction, exposed through IConditionMeta and
 * serialized as tag 1.
 */
using ProtoBuf;
using System.Collections.Generic;

namespace Ixnemex.Cloud.Core.Models.Widgets
{
    [ProtoContract]
    public class VisibilityMeta : ItemMeta, IConditionMeta
    {
        [ProtoMember(1)]
        public List<ConditionMeta> Conditions { get; set; } = new List<ConditionMeta>();
    }
}
