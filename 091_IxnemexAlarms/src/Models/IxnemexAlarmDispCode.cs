using System.Collections.Generic;
using Ixnemex.Core.Models;

namespace Ixnemex.Alarms.Models
{
    /// <summary>
    /// Alarm model to support ixnemex SP2 and SP2.5 DLP display code alarms
    /// </summary>
    public class IxnemexAlarmDispCode : IxnemexAlarm
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="Ixnemex.Alarms.Models.IxnemexAlarmDispCode"/> class.
        /// </summary>
        /// <param name="tripParameter">Trip parameter.</param>
        /// <param name="alarmTypeDictionary">Alarm type dictionary.</param>
        public IxnemexAlarmDispCode(Parameter tripParameter, Dictionary<int, AlarmType> alarmTypeDictionary)
            : base(tripParameter, alarmTypeDictionary)
        {
        }

        public IxnemexAlarmDispCode(Parameter[] parameters, Dictionary<int, AlarmType> alarmTypeDictionary)
            : base(parameters, alarmTypeDictionary)
        {
        }
        #endregion

        protected override void SetSeverity(int alarmSeverity)
        {
            InstanceSeverity = GetSeverity(alarmSeverity);
        }

        public static AlarmSeverity GetSeverity(int alarmSeverity)
        {
            // Codes 0 to 6 follow the severity order; 7 is unused and maps to OK, the same as 0.
            switch (alarmSeverity)
            {
                case 0:
                    return AlarmSeverity.OK;
                case 1:
                    return AlarmSeverity.CTCO;
                case 2:
                    return AlarmSeverity.CTCOTripped;
                case 3:
                    return AlarmSeverity.Alarm;
                case 4:
                    return AlarmSeverity.AlarmCutBack;
                case 5:
                    return AlarmSeverity.AlarmShutDown;
                case 6:
                    return AlarmSeverity.Troubleshoot;
                default:
                    return AlarmSeverity.OK;
            }
        }

        public static string GetIdForAlarmType(AlarmType alarmType)
        {
            // A plain decimal ID, unlike the dotted indexed form.
            return $"{alarmType.AlarmTypeId}";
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
