/*
 * A WidgetConfiguration subtype with no members, sent on the wire under ProtoInclude tag 30.
 */
using ProtoBuf;

namespace Ixnemex.Cloud.Core.Models.Widgets
{
    [ProtoContract]
    public class WidgetConfigMyDevices : WidgetConfiguration
    {
    }
}
