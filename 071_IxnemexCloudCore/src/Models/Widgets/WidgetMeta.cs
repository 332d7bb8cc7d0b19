/*
 * An ItemMeta that adds a list of parameter names, empty at construction, serialized as tag 1.
 */
using ProtoBuf;
using System.Collections.Generic;

namespace Ixnemex.Cloud.Core.Models.Widgets
{
    [ProtoContract]
    public class WidgetMeta : ItemMeta
    {
        [ProtoMember(1)]
        public List<string> ParamsNotify = new List<string>();
    }
}
