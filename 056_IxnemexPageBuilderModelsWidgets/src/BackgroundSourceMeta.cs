/*
 * Protobuf-serialized item metadata naming a background source, its vertical orientation, and the
 * conditions that govern it.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace Ixnemex.PageBuilder.Models.Widgets
{
    [ProtoContract]
    public class BackgroundSourceMeta : ItemMeta, IConditionMeta
    {
        [ProtoMember(1)]
        public string SourceName { get; set; }
        [ProtoMember(2)]
        public string VerticalOrientation { get; set; }

        /// <summary>
        /// Starts as an empty list, so code can append without a null check unless a caller assigns
        /// null.
        /// </summary>
        [ProtoMember(3)]
        public List<ConditionMeta> Conditions { get; set; } = new List<ConditionMeta>();
    }
}
