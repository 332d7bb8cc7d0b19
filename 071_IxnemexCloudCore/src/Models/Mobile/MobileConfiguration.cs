/*
 * Bundles the page configurations, text resources and image bytes of one mobile configuration into
 * a single protobuf-net message.
 */
using Ixnemex.Cloud.Core.Models.Widgets;
using ProtoBuf;
using System.Collections.Generic;

namespace Ixnemex.Cloud.Core.Models.Mobile
{
    [ProtoContract]
    public class MobileConfiguration
    {
        /// <summary>
        /// Each collection starts empty, so a new instance does not expose null here.
        /// </summary>
        [ProtoMember(1)]
        public List<MobilePageConfiguration> MobilePageConfigurations { get; set; } = new List<MobilePageConfiguration>();
        [ProtoMember(2)]
        public Dictionary<string, Dictionary<string, string>> TextResources { get; set; } = new Dictionary<string, Dictionary<string, string>>();
        [ProtoMember(3)]
        public Dictionary<string, byte[]> ImageResources { get; set; } = new Dictionary<string, byte[]>();
    }
}
