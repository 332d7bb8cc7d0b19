/*
 * A WidgetConfiguration subtype, ProtoInclude tag 31, that adds one ImageName string.
 */
using ProtoBuf;

namespace Ixnemex.Cloud.Core.Models.Widgets
{
    [ProtoContract]
    public class WidgetConfigPIDiagram : WidgetConfiguration
    {
        [ProtoMember(1)]
        public string ImageName { get; set; }
    }
}
