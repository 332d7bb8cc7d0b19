/*
 * Adds one ButtonStyle string, tag 1, to an ItemMeta.
 */
using ProtoBuf;

namespace Ixnemex.Cloud.Core.Models.Widgets
{
    [ProtoContract]
    public class ButtonNavigationMeta : ItemMeta
    {
        [ProtoMember(1)]
        public string ButtonStyle;
    }
}
