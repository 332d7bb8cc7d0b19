/*
 * A ConditionMeta that carries one bool, TrueFalse, under protobuf-net tag 1.
 */
using ProtoBuf;

namespace Ixnemex.Cloud.Core.Models.Widgets
{
    [ProtoContract]
    public class ConditionMetaTrueFalse : ConditionMeta
    {
        [ProtoMember(1)]
        public bool TrueFalse { get; set; }
    }
}
