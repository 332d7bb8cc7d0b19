using Ixnemex.Core.Models;
using ProtoBuf;
using System.Collections.Generic;
using System.Linq;

namespace Ixnemex.Cloud.Core.Surrogates
{
    /// <summary>
    /// Surrogate of <see cref="AlarmType" />.
    /// </summary>
    [ProtoContract]
    public class AlarmTypeSurrogate
    {
        /// <summary>
        /// Gets or sets the device type alarm identifier.
        /// </summary>
        /// <value>
        /// The device type alarm identifier.
        /// </value>
        [ProtoMember(1)]
        public int AlarmTypeId { get; set; }

        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        /// <value>
        /// The description.
        /// </value>
        [ProtoMember(4)]
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets the detail description.
        /// </summary>
        /// <value>
        /// The detail description.
        /// </value>
        [ProtoMember(5)]
        public string DetailDescription { get; set; }

        /// <summary>
        /// Gets or sets the device error code.
        /// </summary>
        /// <value>
        /// The device error code.
        /// </value>
        [ProtoMember(6)]
        public int DeviceErrorCode { get; set; }

        /// <summary>
        /// Gets or sets the type name identifier.
        /// </summary>
        /// <value>
        /// The type name identifier.
        /// </value>
        [ProtoMember(7)]
        public string Id { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is alarm.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is alarm; otherwise, <c>false</c>.
        /// </value>
        [ProtoMember(8)]
        public bool IsAlarm { get; set; }

        /// <summary>
        /// Mapping between AlarmSeverity and TypeAlarmCause.
        /// </summary>
        [ProtoMember(9)]
        public Dictionary<AlarmSeverity, List<AlarmTypeCause>> SeverityCauses { get; set; } = new Dictionary<AlarmSeverity, List<AlarmTypeCause>>();

        /// <summary>
        /// Converts the source object to a new instance of <see cref="AlarmTypeSurrogate" />.
        /// </summary>
        /// <param name="source">An instance of <see cref="AlarmType" />.</param>
        public static implicit operator AlarmTypeSurrogate(AlarmType source)
        {
            // A null model maps to a null surrogate, so protobuf-net writes nothing for it instead
            // of an empty message.
            if (source == null)
            {
                return null;
            }

            // AlarmType has no Id argument in its constructor, so Id is written here but not
            // carried back on deserialization.
            var result = new AlarmTypeSurrogate
            {
                AlarmTypeId            = source.AlarmTypeId,
                Description            = source.Description,
                DetailDescription      = source.DetailDescription,
                DeviceErrorCode        = source.DeviceErrorCode,
                Id                     = source.Id,
                IsAlarm                = source.IsAlarm,
                SeverityCauses         = source.SeverityCauses.ToDictionary(c => c.Key, c => c.Value ?? new List<AlarmTypeCause>())
            };

            // The dictionary is rebuilt, so later edits to the surrogate's map do not touch the
            // source's map, though the cause lists themselves are shared.
            return result;
        }

        /// <summary>
        /// Converts the source object to a new/updated instance of <see cref="AlarmType" />.
        /// </summary>
        /// <param name="surrogate">An instance of <see cref="AlarmTypeSurrogate" />.</param>
        /// <returns></returns>
        public static implicit operator AlarmType(AlarmTypeSurrogate surrogate)
        {
            // A null cause list under a severity becomes an empty list, so AlarmType never
            // receives a null value for any key. Duplicate keys cannot occur because the source is
            // already a dictionary.
            var convertedCauses = surrogate.SeverityCauses.ToDictionary(c => c.Key, c => c.Value ?? new List<AlarmTypeCause>());

            // The constructor takes the error code before IsAlarm and the descriptions last; the
            // order differs from the field numbers, so keep the argument positions in step when
            // adding fields.
            return new AlarmType(
                surrogate.AlarmTypeId,
                surrogate.DeviceErrorCode,
                surrogate.IsAlarm,
                convertedCauses,
                surrogate.Description,
                surrogate.DetailDescription);
        }
    }
}
