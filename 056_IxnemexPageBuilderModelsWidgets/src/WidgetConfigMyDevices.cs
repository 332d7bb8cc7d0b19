/*
 * Protobuf-registered widget configuration subtype that adds no members.
 */
using ProtoBuf;

namespace Ixnemex.PageBuilder.Models.Widgets
{
    [ProtoContract]
    public class WidgetConfigMyDevices : WidgetConfiguration
    {
    }
}
