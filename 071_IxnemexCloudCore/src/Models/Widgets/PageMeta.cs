/*
 * An ItemMeta subtype with no members of its own.
 */
using ProtoBuf;

namespace Ixnemex.Cloud.Core.Models.Widgets
{
    [ProtoContract]
    public class PageMeta : ItemMeta
    {
    }
}
