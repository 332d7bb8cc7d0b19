/*
 * A ConditionMeta that carries a float Rotation under protobuf-net tag 1.
 */
using ProtoBuf;

namespace Ixnemex.Cloud.Core.Models.Widgets
{
    [ProtoContract]
    public class ConditionMetaRotation : ConditionMeta
    {
        [ProtoMember(1)]
        public float Rotation { get; set; }
    }
}
