/*
 * Extends ItemMeta with the data of a widget action, which protobuf-net serializes under tags 1 to
 * 5.
 */
using ProtoBuf;
using System.Collections.Generic;

namespace Ixnemex.Cloud.Core.Models.Widgets
{
    [ProtoContract]
    public class ActionMeta : ItemMeta
    {
        [ProtoMember(1)]
        public Action OnAction;

        [ProtoMember(2)]
        public string ShowPageName;

        [ProtoMember(3)]
        public string EditTemplate;

        [ProtoMember(4)]
        public string EditParameter;

        [ProtoMember(5)]
        public List<Value> ParameterChanges = new List<Value>();
    }
    /// <summary>
    /// Down is 0 and Up is 1; the wire carries these numbers, so reordering the members changes the
    /// meaning of stored data.
    /// </summary>
    public enum Action
    {
        Down,
        Up,
    }
}
