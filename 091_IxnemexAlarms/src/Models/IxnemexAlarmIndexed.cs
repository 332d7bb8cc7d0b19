using System.Collections.Generic;
using Ixnemex.Alarms.Models;
using Ixnemex.Core.Models;

namespace Ixnemex.Alarms.Models
{
    /// <summary>
    /// Alarm handler that supports IXNEMEX alarms with indexed alarm numbers, i.e. A00010 - A00027. The first
    /// two digits correspond to the indexed alarm type and the second two correspond to the individual alarm
    /// with in that alarm type.
    ///
    /// This class does not currently support multitrip alarms
    /// </summary>
    public class IxnemexAlarmIndexed : IxnemexAlarm
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="Ixnemex.Alarms.Models.IxnemexAlarmIndexed"/> class.
        /// </summary>
        /// <param name="tripParameter">Trip parameter.</param>
        /// <param name="alarmTypeDictionary">Alarm type dictionary.</param>
        public IxnemexAlarmIndexed(Parameter tripParameter, Dictionary<int, AlarmType> alarmTypeDictionary)
            : base(tripParameter, alarmTypeDictionary)
        {
        }
        #endregion

        protected override void SetSeverity(int alarmSeverity)
        {
            InstanceSeverity = GetSeverity(alarmSeverity);
        }

        public static AlarmSeverity GetSeverity(int alarmSeverity)
        {
            switch (alarmSeverity)
            {
                case 0:
                    // In this scheme 0 means a tripped CTCO, not OK; only 6 and 7 map to OK.
                    return AlarmSeverity.CTCOTripped;
                case 1:
                    return AlarmSeverity.CTCO;
                case 2:
                    return AlarmSeverity.Alarm;
                case 3:
                    return AlarmSeverity.AlarmCutBack;
                case 4:
                    return AlarmSeverity.AlarmShutDown;
                case 5:
                    return AlarmSeverity.Troubleshoot;
                default:
                    return AlarmSeverity.OK;
            }
        }

        public static string GetFormattedAlarmId(int alarmId)
        {
            // Integer split, e.g. 2003 gives "20.3" and 2010 gives "20.10"; the remainder is not
            // zero-padded, and negative IDs give minus signs in both parts.
            return $"{alarmId / 100}.{alarmId % 100}";
        }

        public static string GetIdForAlarmType(AlarmType alarmType)
        {
            return GetFormattedAlarmId (alarmType.AlarmTypeId);
        }

        /// <summary>
        /// Allows child classes to more specifically set the id based on an alarm type object
        /// </summary>
        protected override void SetId(AlarmType alarmType)
        {
            Id = GetIdForAlarmType(alarmType);
        }
    }
}
