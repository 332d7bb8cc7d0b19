/*
 * Defines two protobuf subtypes of RedisObject for a gateway: one holds its online flag and
 * address, and the other holds version, model and firmware entries.
 */
using Ixnemex.Cloud.Core.Protobuf;

namespace Ixnemex.Cloud.Core.Models
{
    [ProtoBuf.ProtoContract]
    public class GatewayStatus : RedisObject
    {
        /// <summary>
        /// Connectivity status.
        /// </summary>
        [ProtoBuf.ProtoMember(1)]
        public bool Online { get; set; }

        /// <summary>
        /// Gateway address.
        /// </summary>
        [ProtoBuf.ProtoMember(2)]
        [Attributes.RedisKey]
        public string GatewayAddress { get; set; }
    }

    [ProtoBuf.ProtoContract]
    public class GatewayStatusInfo : RedisObject
    {
        [ProtoBuf.ProtoMember(1)]
        public string Version { get; set; }

        [ProtoBuf.ProtoMember(2)]
        public string Model { get; set; }

        /// <summary>
        /// Starting with an empty list means an object read back with no firmware entries has an
        /// empty list, not null.
        /// </summary>
        [ProtoBuf.ProtoMember(5)]
        public System.Collections.Generic.List<GWFirmwareInfo> GWFirmwareInfos { get; set; } = new System.Collections.Generic.List<GWFirmwareInfo>();
    }
}
