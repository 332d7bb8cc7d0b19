/*
 * Protobuf widget configuration subtype that carries an image name.
 */
using ProtoBuf;

namespace Ixnemex.PageBuilder.Models.Widgets
{
    [ProtoContract]
    public class WidgetConfigPIDiagram : WidgetConfiguration
    {

        [ProtoMember(1)]
        public string ImageName { get; set; }

    }
}
