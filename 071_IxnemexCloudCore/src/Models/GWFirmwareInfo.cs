/*
 * Carries a firmware version string and two unsigned ids as protobuf members 1, 2 and 3.
 */
using ProtoBuf;
using System;

namespace Ixnemex.Cloud.Core.Models
{
    [ProtoContract]
    public class GWFirmwareInfo
    {
        [ProtoMember(1)]
        public string Version;
        [ProtoMember(2)]
        public uint HWId;
        [ProtoMember(3)]
        public uint SWId;
    }
}
