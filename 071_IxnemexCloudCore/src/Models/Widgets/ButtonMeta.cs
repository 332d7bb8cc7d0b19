/*
 * Adds a page name and a group name to an ItemMeta as protobuf-net tags 1 and 2.
 */
using ProtoBuf;

namespace Ixnemex.Cloud.Core.Models.Widgets
{
    [ProtoContract]
    public class ButtonMeta : ItemMeta
    {
        [ProtoMember(1)]
        public string PageName;

        [ProtoMember(2)]
        public string GroupName;
    }
}
