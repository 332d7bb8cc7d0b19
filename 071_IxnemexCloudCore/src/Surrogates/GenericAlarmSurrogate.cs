/*
 * Converts GenericAlarm models to and from a protobuf-net message. The inherited Id and Name come
 * from ModelIdSurrogate, which registers this type as subtype 16, so a serialized base reference
 * reads back as a GenericAlarmSurrogate. The model's TimeStamp travels as NewTimeStamp.
 */
using System;
using ProtoBuf;
using Ixnemex.Cloud.Core.Models;
using Ixnemex.Cloud.Core.Models.Views;
using Ixnemex.Core.Models;
using Ixnemex.PageBuilder.Models;

namespace Ixnemex.Cloud.Core.Surrogates
{
    [ProtoContract]
    public class GenericAlarmSurrogate : ModelIdSurrogate
    {
        [ProtoMember(1)]
        public int? AlarmTypeId { get; set; }

        [ProtoMember(2)]
        public string AlarmId { get; set; }

        [ProtoMember(3)]
        public AlarmSeverity InstanceSeverity { get; set; }

        [ProtoMember(4)]
        public bool IsActive { get; set; }

        [ProtoMember(6)]
        public DateTime NewTimeStamp { get; set; }

        public GenericAlarmSurrogate()
        { }

        public static implicit operator GenericAlarmSurrogate(GenericAlarm source)
        {
            // A null alarm becomes a null surrogate instead of one with default fields.
            if (source == null) { return null; }
            return new GenericAlarmSurrogate
            {
                AlarmTypeId = source.AlarmTypeId,
                Id = source.Id,
                Name = source.Name,
                AlarmId = source.AlarmId,
                InstanceSeverity = source.InstanceSeverity,
                IsActive = source.IsActive,
                NewTimeStamp = source.TimeStamp
            };
        }

        public static implicit operator GenericAlarm(GenericAlarmSurrogate surrogate)
        {
            // This direction has no null check, so the surrogate must be non-null; Id goes to the
            // constructor and the other fields are set afterwards.
            return new GenericAlarm(surrogate.Id)
            {
                AlarmId = surrogate.AlarmId,
                Name = surrogate.Name,
                AlarmTypeId = surrogate.AlarmTypeId,
                InstanceSeverity = surrogate.InstanceSeverity,
                IsActive = surrogate.IsActive,
                TimeStamp = surrogate.NewTimeStamp
            };
        }
    }
}
