/*
 * Carries one alarm instance's state for a device as a protobuf subtype of RedisObject, written
 * inside the base message under include tag 106.
 */
using System;
using Ixnemex.Cloud.Core.Protobuf;
using Ixnemex.Core.Models;

namespace Ixnemex.Cloud.Core.Models
{
    [ProtoBuf.ProtoContract]
    public class DeviceAlarmStatus : RedisObject
    {
        [ProtoBuf.ProtoMember(1)]
        public bool IsActive { get; set; }

        [ProtoBuf.ProtoMember(2)]
        public AlarmSeverity InstanceSeverity { get; set; }

        [ProtoBuf.ProtoMember(3)]
        public int AlarmTypeId { get; set; }

        [ProtoBuf.ProtoMember(5)]
        public string AlarmId { get; set; }

        [ProtoBuf.ProtoMember(6)]
        public int DeviceId { get; set; }

        [ProtoBuf.ProtoMember(7)]
        public string DisplayAlarm { get; set; }

        /// <summary>
        /// This DateTime TimeStamp hides the inherited long TimeStamp, so code holding the object
        /// as a RedisObject reads the long one.
        /// </summary>
        [ProtoBuf.ProtoMember(8)]
        public DateTime TimeStamp { get; set; }
    }
}
