/*
 * Turns device log records into alarms and events for the datalog pipeline. AlarmProducer reads
 * item 1 as the alarm number and as a gate for the severity. Item 2's text gives the severity and
 * the last item's display name gives the action. EventProducer builds an event from item 1 alone.
 * The header producer yields nothing. The record post-processor and post-record producer are null.
 * The factory hands out a new processor on every access.
 */
using System;
using System.Linq;
using Ixnemex.Core.Models;
using Ixnemex.Datalog;
using Ixnemex.DeviceLog.Domains;
using Ixnemex.SelveZa.Devicelog.Properties;
using ValueType = Ixnemex.DeviceLog.Domains.ValueType;

namespace AssemblyMetadata
{
    internal class DeviceLogProcessor : IDeviceLogProcessor
    {
        System.Action<global::Ixnemex.DeviceLog.Domains.Record> global::Ixnemex.Datalog.IDeviceLogProcessor.RecordPostProcessor => null;

        public global::System.Func<global::Ixnemex.DeviceLog.Domains.Record,global::Ixnemex.Datalog.DatalogAlarm> AlarmProducer => record =>
            {
                // Items 1 and 2 are cast to ValueItem, so records must carry at least three items
                // of that kind whenever the value at index 1 is 1 or more.
                var severity = ((ValueItem)record.Items[1]).ValueAsDouble;
                AlarmSeverity alarmSeverity;
                if ( severity < 1 )
                { alarmSeverity = AlarmSeverity.None; } else
                {
                    String severityString = ((ValueItem)record.Items[2]).ValueAsString;
                    // Any text that is not an AlarmSeverity name falls back to Unhandled instead
                    // of failing.
                    bool parsed = Enum.TryParse<AlarmSeverity>( severityString, out alarmSeverity );
                    if ( !parsed )
                    { alarmSeverity = AlarmSeverity.Unhandled; }
                }
                global::Ixnemex.Datalog.DatalogAlarmAction alarmAction = DatalogAlarmAction.None;
                if (record.Items.Length >= 3)
                {
                    // A null display name becomes an empty string, which matches neither message,
                    // so the action stays None.
                    var x = record.Items[record.Items.Length - 1].DisplayName?.ToLower() ?? string.Empty;

                    if (Messages.Acknowledge.Equals(x))
                    {
                        alarmAction = DatalogAlarmAction.Activated;
                    }
                    else if (Messages.StayActive.Equals(x))
                    {
                        alarmAction = DatalogAlarmAction.None;
                    }
                }
                var parameter = ((ValueItem)record.Items[1]).ValueAsDouble;
                // Adding 0.1 before truncating absorbs floating error just below an integer: 4.95
                // becomes 5.05 and then 5, and 2.9999 becomes 3.
                var paramVal = (int)(parameter + 0.1);
                int? resetTime = null;
                var alarmNumber = paramVal;
                // No reset time is ever supplied, and item 1's display name serves as the alarm
                // text.
                return new DatalogAlarm(alarmNumber, resetTime, alarmSeverity, record.Items[1].DisplayName, alarmAction);
            };

        public global::System.Func<global::Ixnemex.DeviceLog.Domains.Record,global::System.Collections.Generic.IEnumerable<global::Ixnemex.Datalog.DeviceLogHeader>> HeaderProducer => record => Enumerable.Empty<DeviceLogHeader>();

        public global::System.Func<global::Ixnemex.DeviceLog.Domains.Record,global::System.Collections.Generic.IEnumerable<global::Ixnemex.Datalog.DeviceLogAbstract>> PostRecordProducer => null;

        public global::System.Func<global::Ixnemex.DeviceLog.Domains.Record,global::Ixnemex.Datalog.DeviceLogEvent> EventProducer => record =>
            {
                var typeDescription = record.Items[1].DisplayName ?? Messages.Event;

                // Numeric items pass the double boxed and other items pass their string, while the
                // additional data always uses the string form.
                return new DeviceLogEvent($@"{typeDescription}", ((ValueItem)record.Items[1]).Type == ValueType.Numeric ? ((ValueItem)record.Items[1]).ValueAsDouble : (object)((ValueItem)record.Items[1]).ValueAsString, new AdditionalDataText(((ValueItem)record.Items[1]).ValueAsString));
            };

        public Boolean SetAlarmsWithDuration => false;
        public Boolean ClearAlarmsOnPowerCycle => false;
    }

    internal class DeviceLogProcessorFactory : IDeviceLogProcessorFactory
    {
        public global::Ixnemex.Datalog.IDeviceLogProcessor Processor => new DeviceLogProcessor();
    }
}
