/*
 * Builds one alarm instance from raw parameter values: Update unpacks a packed date and time into
 * a trigger timestamp, then maps the parsed error code to an Id, alarm type, first severity and an
 * active state copied from IsActiveFlag.
 */
using Ixnemex.Alarms.Models;
using Ixnemex.Core.Models;
using System;
using System.Linq;

namespace Ixnemex.Lanvozo.Alarms
{
    public class NoAlarm : Alarm
    {
        private readonly Parameter erroneousParameter;
        private readonly Parameter timeParameter;
        private readonly Parameter dateParameter;
        public bool IsActiveFlag { get; set; } = false;

        public override void Update()
        {
            // Reset first so that a timestamp from an earlier call never survives a failed parse.
            TimeStamp = (TimeStampValue)NULL_STRING;
            Value = NULL_STRING;
            DateTime? triggerDateTime = null;
            if (dateParameter != null)
            {
                if (int.TryParse(dateParameter.ActualValueAsString, out int dateInt))
                {
                    // Year sits in bits 9-15 counted from 1980, month in bits 5-8 and day in bits
                    // 0-4; a zero month or day becomes 1.
                    int year = (dateInt & 65024) >> 9;
                    year += 1980;

                    int month = (dateInt & 480) >> 5;
                    if (month == 0) month = 1;

                    int day = (dateInt & 31);
                    if (day == 0) day = 1;

                    triggerDateTime = new DateTime(year, month, day);
                }
            }

            if (timeParameter != null)
            {
                if (int.TryParse(timeParameter.ActualValueAsString, out int timeInt))
                {
                    // Seconds sit in bits 0-4, minutes in bits 5-10 and hours in bits 11-15, so
                    // 2081 gives 01:01:01. The time is added only when a date was decoded.
                    int second = (timeInt & 31);

                    int minutes = (timeInt & 2016) >> 5;

                    int hours = (timeInt & 63488) >> 11;

                    if (triggerDateTime.HasValue) triggerDateTime = triggerDateTime.Value.Add(new TimeSpan(hours, minutes, second));
                }
            }

            if (erroneousParameter != null)
            {
                if (int.TryParse(erroneousParameter.ActualValueAsString, out int parameterInt))
                {
                    int ActualValue = parameterInt;
                    Ixnemex.Core.Models.AlarmType alarmType = LookupAlarm[ActualValue];

                    // Known codes get an OF prefix on the alarm type id, while unknown codes use
                    // the bare number as the Id.
                    if (LookupAlarm.IsKnownAlarm(ActualValue))
                        Id = $"OF{alarmType.AlarmTypeId}";
                    else
                        Id = ActualValue.ToString();

                    if (triggerDateTime.HasValue)
                        TimeStamp = new TimeStampDateTimeValue(triggerDateTime.Value);

                    if (alarmType.AlarmSeverities.Any())
                        InstanceSeverity = alarmType.AlarmSeverities.First();

                    AlarmType = alarmType;

                    IsActive = IsActiveFlag;
                }
                else
                {
                    // A non-numeric error code clears the Id, but a missing error parameter leaves
                    // it untouched.
                    Id = NULL_STRING;
                }

            }
        }

    }
}
