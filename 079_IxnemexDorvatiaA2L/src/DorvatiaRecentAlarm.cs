/*
 * Presents one entry of the controller's recent-trip history as an alarm built from three
 * registers holding the alarm id, its date and its time. Update compares the current values with
 * those last seen and calls UpdateAlarm only when something changed. UpdateAlarm decodes the date
 * and time into a yearless timestamp and looks up the alarm type from the id.
 */
using System;
using System.Linq;
using DorvatiaAlarmSupport;
using Ixnemex.Alarms.Models;
using Ixnemex.Core.Models;

namespace Ixnemex.DorvatiaA2L {
    public class DorvatiaRecentAlarm : Alarm {
        readonly Parameter alarmIds;
        readonly Parameter alarmDates;
        readonly Parameter alarmTimes;
        
        string prevAlarmIds;
        string prevAlarmDates;
        string prevAlarmTimes;

        public DorvatiaRecentAlarm(ParameterNumeric alarmIds, ParameterNumeric alarmDates, ParameterNumeric alarmTimes, System.Collections.Generic.IDictionary<int, AlarmType> alarmTypeDictionary)
            : base(new Parameter[] { alarmIds, alarmDates, alarmTimes }, alarmTypeDictionary) {
            this.alarmIds = alarmIds;
            this.alarmDates = alarmDates;
            this.alarmTimes = alarmTimes;
            // Empty until the first update, which then reads all three registers.
            prevAlarmIds = prevAlarmDates = prevAlarmTimes = string.Empty;
        }

        public override void Update() {
            // A null register value never equals the stored string, so while any value is null
            // this check passes and UpdateAlarm runs again on every call.
            if (  !prevAlarmIds.Equals(alarmIds.ActualValueAsString)
                || !prevAlarmDates.Equals(alarmDates.ActualValueAsString)
                || !prevAlarmTimes.Equals(alarmTimes.ActualValueAsString)) {

                prevAlarmIds = alarmIds.ActualValueAsString ?? string.Empty;
                prevAlarmDates = alarmDates.ActualValueAsString ?? string.Empty;
                prevAlarmTimes = alarmTimes.ActualValueAsString ?? string.Empty;

                UpdateAlarm();
            }
        }

        private void UpdateAlarm() {
            TimeStamp = TimeStampHolder.DefaultTimeStamp;
            Value = StringHolder.EmptyString;

            DateTime? timestamp = null;
            NullableDateTimeReset.ResetValue(ref timestamp);

            if (alarmDates != null) {
                if (int.TryParse(alarmDates.ActualValueAsString, out int dateAsInt)) {
                    // The date is packed as day * 100 + month, so 2503 gives month 3 and day 25.
                    var month = dateAsInt % 100;
                    var day = dateAsInt / 100;

                    try {
                        // Year 4 is a leap year, so 29 February is accepted; an impossible day or
                        // month throws, and the exception is ignored, leaving timestamp as reset
                        // above.
                        timestamp = new DateTime(4, month, day);
                    } catch(Exception) { }
                }
            }

            if (alarmTimes != null) {
                if (int.TryParse(alarmTimes.ActualValueAsString, out int timeAsInt)) {

                    int seconds = 0;
                    // The whole value is taken as minutes, so 615 adds 10 hours 15 minutes; it is
                    // applied only when a date was decoded.
                    int minutes = timeAsInt;
                    int hours = 0;

                    if (timestamp.HasValue) {
                        try {
                            timestamp = timestamp.Value.Add(new TimeSpan(hours, minutes, seconds));
                        } catch(Exception) { }
                    }
                }
            }

            if (alarmIds != null) {
                if (int.TryParse(alarmIds.ActualValueAsString, out int alarmId)) {
                    var alarmType = LookupAlarm[alarmId];

                    // The lookup above has already used 32767, but the reported Id becomes 0, so
                    // the entry is inactive.
                    if (alarmId == short.MaxValue) {
                        alarmId = 0;
                    }
                    
                    Id = alarmId.ToString();
                    AlarmType = alarmType;

                    if (timestamp.HasValue) {
                        TimeStamp = new TimeStampYearlessDateTimeValue(timestamp.Value);
                    } else {
                        // Without a valid date the entry still gets a timestamp,
                        // DateTime.MinValue.
                        TimeStamp = new TimeStampYearlessDateTimeValue(DateTime.MinValue);
                    }
                    
                    if (alarmType.AlarmSeverities.Any()) {
                        InstanceSeverity = alarmType.AlarmSeverities.First();
                    }

                    IsActive = (alarmId > 0);
                } else {
                    Id = StringHolder.EmptyString;
                }
            }
        }
    }
}
