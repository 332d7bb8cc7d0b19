/*
 * An ItemMeta for an image that holds a condition list (empty at first), the image name and a
 * float initial rotation, serialized as protobuf-net tags 1 to 3.
 */
using ProtoBuf;
using System.Collections.Generic;

namespace Ixnemex.Cloud.Core.Models.Widgets
{
    [ProtoContract]
    public class ImageMeta : ItemMeta, IConditionMeta
    {
        [ProtoMember(1)]
        public List<ConditionMeta> Conditions { get; set; } = new List<ConditionMeta>();

        [ProtoMember(2)]
        public string ImageName { get; set; }

        [ProtoMember(3)]
        public float InitialRotation { get; set; }
    }
}
