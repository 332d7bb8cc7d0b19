/*
 * Base protobuf contract for widget configurations carrying item metadata. ProtoInclude tags 30
 * and 31 record which subtype is serialized.
 */
using Ixnemex.Core.Models;
using ProtoBuf;
using System.Collections.Generic;

namespace Ixnemex.PageBuilder.Models.Widgets
{
    [ProtoInclude(30, typeof(WidgetConfigMyDevices))]
    [ProtoInclude(31, typeof(WidgetConfigPIDiagram))]
    [ProtoContract]
    public class WidgetConfiguration
    {

        [ProtoMember(1)]
        public List<ItemMeta> ItemMetas;
        public WidgetConfiguration()
        { }

        public WidgetConfiguration(List<ItemMeta> itemMetas)
        {
            ItemMetas = itemMetas;
        }
    }
}
