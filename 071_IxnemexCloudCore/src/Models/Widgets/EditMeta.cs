/*
 * Adds a template and a parameter name to an ItemMeta as protobuf-net tags 1 and 2.
 */
using ProtoBuf;

namespace Ixnemex.Cloud.Core.Models.Widgets
{
    [ProtoContract]
    public class EditMeta : ItemMeta
    {
        [ProtoMember(1)]
        public string Template;

        [ProtoMember(2)]
        public string ParameterName;
    }
}
