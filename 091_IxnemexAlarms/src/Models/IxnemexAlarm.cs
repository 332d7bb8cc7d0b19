using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Ixnemex.Core.Models;

namespace Ixnemex.Alarms.Models
{
    /// <summary>
    /// Alarm class for parsing alarm data from IXNEMEX controller boards
    /// </summary>
    public abstract class IxnemexAlarm : Alarm
    {
        private readonly Parameter tripParameter;
        private CultureInfo formatCulture = new CultureInfo("en-US");

        /// <summary>
        /// Create a new IXNEMEX alarm
        /// </summary>
        /// <param name="tripParameter"></param>
        /// <param name="alarmTypeDictionary"></param>
        protected IxnemexAlarm(Parameter tripParameter, Dictionary<int, AlarmType> alarmTypeDictionary)
            : base(tripParameter, alarmTypeDictionary)
        {
            this.tripParameter = tripParameter;
        }

        /// <summary>
        /// Constructor allows tracking multiple parameters to change for this alarm
        /// </summary>
        /// <param name="parameters"></param>
        /// <param name="alarmTypeDictionary"></param>
        protected IxnemexAlarm(Parameter[] parameters, Dictionary<int, AlarmType> alarmTypeDictionary)
            : base(parameters, alarmTypeDictionary)
        {
            this.tripParameter = parameters.First();
        }

        /// <summary>
        /// When calling update, parse the alarm status code to update the value for each alarm parameter
        /// </summary>
        public override void Update()
        {
            // Cleared first so that an unparsable value leaves no stale time stamp or value
            // behind.
            TimeStamp = null;
            Value = null;

            // We need a trip parameter to update the value of
            if (tripParameter != null)
            {
                // A non-integer value clears the Id but keeps the previous type, severity and
                // active state.
                if (int.TryParse(tripParameter.ActualValueAsString, out int alarmStatus))
                {
                    TimeStamp = new TimeStampDateTimeValue(tripParameter.ActualValueUpdatedTimeStamp);
                    int deviceErrorCode = GetDeviceErrorCode(alarmStatus);
                    int severity = GetSeverityValue(alarmStatus);

                    var alarmType = LookupAlarm[deviceErrorCode];
                    if (LookupAlarm.IsKnownAlarm(deviceErrorCode))
                    {
                        SetId(alarmType);
                    }
                    else
                    {
                        // An unknown code keeps its raw number as the Id while using the catch-all
                        // alarm type.
                        Id = deviceErrorCode.ToString();
                    }
                    // Must come before SetSeverity, since assigning a new type resets the severity
                    // to the type default.
                    AlarmType = alarmType;
                    SetSeverity(severity);
                    IsActive = IsAlarmActive(alarmStatus);
                }
                else
                {
                    Id = null;
                }
            }
        }

        /// <summary>
        /// Mask out the device error code for a given alarm status
        /// </summary>
        /// <param name="alarmStatus"></param>
        /// <returns></returns>
        public static int GetDeviceErrorCode(int alarmStatus)
        {
            // Low 10 bits, 0 to 1023; for example the status word 0x8C05 gives code 5.
            return alarmStatus & 1023;
        }

        /// <summary>
        /// Mask out the severity value for a given alarm status
        /// </summary>
        /// <param name="alarmStatus"></param>
        /// <returns></returns>
        public static int GetSeverityValue(int alarmStatus)
        {
            // Bits 10 to 12, 0 to 7; for example 0x8C05 gives 3.
            return (alarmStatus >> 10) & 0x7;
        }

        /// <summary>
        /// Helper method that returns whether the bit at position 15 (using 0 based counting)
        /// in the value alarmStatus is set
        /// </summary>
        /// <param name="alarmStatus"></param>
        /// <returns></returns>
        public static bool IsAlarmActive(int alarmStatus)
        {
            // For example 0x8C05 has bit 15 set and so is active.
            return ((alarmStatus >> 15) & 1) != 0;
        }

        /// <summary>
        /// Use the numeric value to set instance severity
        /// </summary>
        /// <param name="alarmSeverity"></param>
        protected abstract void SetSeverity(int alarmSeverity);

        /// <summary>
        /// Lookup an alarm to set the ID based on a given alarm type
        /// </summary>
        /// <param name="alarmType"></param>
        protected abstract void SetId(AlarmType alarmType);
    }
}
