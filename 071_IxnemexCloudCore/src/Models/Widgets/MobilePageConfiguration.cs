/*
 * Adds no members of its own; it exists as the WidgetConfiguration subtype that ProtoInclude tags
 * as 32.
 */
using ProtoBuf;

namespace Ixnemex.Cloud.Core.Models.Widgets
{
    [ProtoContract]
    public class MobilePageConfiguration : WidgetConfiguration
    {

    }
}
