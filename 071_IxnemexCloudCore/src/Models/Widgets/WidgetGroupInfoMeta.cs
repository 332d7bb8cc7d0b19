/*
 * Adds one icon name string, GroupInfoOnIconName, to an ItemMeta as tag 1.
 */
using ProtoBuf;

namespace Ixnemex.Cloud.Core.Models.Widgets
{
    [ProtoContract]
    public class WidgetGroupInfoMeta : ItemMeta
    {
        [ProtoMember(1)]
        public string GroupInfoOnIconName;
    }
}
