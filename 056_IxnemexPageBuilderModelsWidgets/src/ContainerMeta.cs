/*
 * Declares a protobuf-serializable ItemMeta with no members of its own.
 */
using ProtoBuf;

namespace Ixnemex.PageBuilder.Models.Widgets
{
    [ProtoContract]
    public class ContainerMeta : ItemMeta
    {
        public ContainerMeta() : base() { }
    }
}
