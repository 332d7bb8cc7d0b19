/*
 * Turns one fault log entry, spread over five numeric parameters, into an alarm for display. The
 * base constructor subscribes to all five parameters, so a change to any of them reruns the
 * overridden Update, which rebuilds Value, TimeStamp, severity, AlarmType and Id from current
 * readings instead of parsing a packed status word.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixnemex.Core.Models;

namespace Ixnemex.Alarms.Models
{
    /// <summary>
    /// Alarm handler for parsing the IXNEMEX alarm fault log
    /// </summary>
    public class IxnemexAlarmFaultLog : IxnemexAlarm
    {
        #region Fields

        /// <summary>
        /// Kept so Update can search entries by AlarmTypeId rather than by dictionary key.
        /// </summary>
        private readonly Dictionary<int, AlarmType> alarmTypeDictionary;
        private readonly ParameterNumeric LastUpdatedMSECParam;
        private readonly ParameterNumeric LastUpdateTimeStoreDateParam;
        private readonly ParameterNumeric ErrorFaultParam;
        private readonly ParameterNumeric LastUpdateTimeStoreMSECTimeParam;
        private readonly ParameterNumeric IxnemexTimeStampParam;

        #endregion

        #region Constructors

        /// <summary>
        /// Create a new fault log alarm tracking the five parameters of one fault log entry
        /// </summary>
        public IxnemexAlarmFaultLog(ParameterNumeric lastUpdatedMSECParam, ParameterNumeric lastUpdateTimeStoreDateParam, ParameterNumeric errorFaultParam,
            ParameterNumeric lastUpdateTimeStoreMSECTimeParam, ParameterNumeric ixnemexTimeStampParam, Dictionary<int, AlarmType> alarmTypeDictionary)
            : base(new Parameter[] { lastUpdatedMSECParam, lastUpdateTimeStoreDateParam, errorFaultParam, lastUpdateTimeStoreMSECTimeParam, ixnemexTimeStampParam }, alarmTypeDictionary)
        {
            this.alarmTypeDictionary = alarmTypeDictionary;
            LastUpdatedMSECParam = lastUpdatedMSECParam;
            LastUpdateTimeStoreDateParam = lastUpdateTimeStoreDateParam;
            ErrorFaultParam = errorFaultParam;
            LastUpdateTimeStoreMSECTimeParam = lastUpdateTimeStoreMSECTimeParam;
            IxnemexTimeStampParam = ixnemexTimeStampParam;
        }

        #endregion

        #region Methods
        public override void Update()
        {
            // Value is shown only when both the MSEC and date parameters hold a reading; otherwise
            // it becomes an empty string, not null.
            if (LastUpdatedMSECParam.ActualValue.HasValue && LastUpdateTimeStoreDateParam.ActualValue.HasValue)
            {
                Value = LastUpdatedMSECParam.ActualValueAsString;
            }
            else
            {
                Value = "";
            }

            if ((IxnemexTimeStampParam.ActualValue.HasValue) && (LastUpdateTimeStoreMSECTimeParam.ActualValue.HasValue))
            {
                var lastUpdatedLogTime = Convert.ToInt64(IxnemexTimeStampParam.ActualValue);
                var lastupdatedMSECPartTime = Convert.ToInt64(LastUpdateTimeStoreMSECTimeParam.ActualValue);
                // new DateTime() is DateTime.MinValue, so the stamp is the sum of both parameters
                // taken as 100-nanosecond ticks from there: 10 and 5 give 15 ticks. If either
                // lacks a value, TimeStamp keeps its previous value.
                var dateTimeIxnemexStamp = new DateTime();
                dateTimeIxnemexStamp = dateTimeIxnemexStamp.AddTicks(lastupdatedMSECPartTime + lastUpdatedLogTime);
                TimeStamp = new TimeStampDateTimeValue(dateTimeIxnemexStamp);
            }

            // Fault log entries are never active and are always reported as troubleshooting information
            IsActive = false;
            // With IsActive false, Status still reports OK; this severity only selects which
            // Causes list applies.
            InstanceSeverity = AlarmSeverity.Troubleshoot;

            if (ErrorFaultParam.ActualValue.HasValue)
            {
                // A linear search over the values; when nothing matches, FirstOrDefault returns a
                // default pair whose Value is null, and AlarmType and Id keep earlier values.
                KeyValuePair<int, AlarmType> result = alarmTypeDictionary.Where(kvp => kvp.Value.AlarmTypeId == (int) ErrorFaultParam.ActualValue).FirstOrDefault();
                if (result.Value != null)
                {
                    AlarmType = result.Value;
                    Id = AlarmType.Id;
                }
            }
            else
            {
                // Clears only the Id; any earlier AlarmType stays set.
                Id = "";
            }
        }

        /// <summary>
        /// Only IxnemexAlarm.Update calls SetId and SetSeverity, and this class overrides Update,
        /// so both stay empty.
        /// </summary>
        protected override void SetId(AlarmType alarmType)
        {
        }

        protected override void SetSeverity(int alarmSeverity)
        {
        }
        #endregion
    }
}
