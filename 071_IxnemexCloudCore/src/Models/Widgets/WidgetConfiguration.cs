/*
 * The protobuf-net base for widget configurations. Its three subtypes are tagged 30 to 32, and
 * these numbers must not clash with member tag 1.
 */
using ProtoBuf;
using System.Collections.Generic;

namespace Ixnemex.Cloud.Core.Models.Widgets
{
    [ProtoContract]
    [ProtoInclude(30, typeof(WidgetConfigMyDevices))]
    [ProtoInclude(31, typeof(WidgetConfigPIDiagram))]
    [ProtoInclude(32, typeof(MobilePageConfiguration))]
    public class WidgetConfiguration
    {
        [ProtoMember(1)]
        public List<ItemMeta> ItemMetas;

        public WidgetConfiguration()
        {

        }
        /// <summary>
        /// Stores the caller's list itself rather than a copy; the parameterless constructor leaves
        /// ItemMetas null.
        /// </summary>
        public WidgetConfiguration(List<ItemMeta> itemMetas)
        {
            ItemMetas = itemMetas;
        }

    }
}
