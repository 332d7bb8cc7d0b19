using Ixnemex.Core.Models;
using Ixnemex.DeviceLog.Domains;

namespace Ixnemex.Datalog
{
    public partial class DeviceLogProcessorBase
    {
        /// <summary>
        /// The default reading of an alarm record: the second item holds the alarm number and
        /// its display name the alarm text. The alarm is set with or without duration as
        /// configured. Records with fewer than two items give no alarm.
        /// </summary>
        protected static DatalogAlarm ToAlarm(Record record, bool setAlarmsWithDuration)
        {
            if (record == null || record.Items.Length < 2)
                return null;

            var item = record.Items[1];
            // Adding 0.1 before truncating keeps a stored 2.9999 at alarm 3.
            var alarmNumber = (int)(item.ValueAsDouble + 0.1);
            var action = setAlarmsWithDuration ? DatalogAlarmAction.Set : DatalogAlarmAction.SetWithoutDuration;
            return new DatalogAlarm(alarmNumber, null, AlarmSeverity.Alarm, item.DisplayName ?? item.Title, action);
        }
    }
}
