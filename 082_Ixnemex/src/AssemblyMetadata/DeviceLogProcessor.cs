/*
 * Turns device log records into events and alarms. Events are built from the record's second item.
 * Alarms are built only from alarm records, using the third item as the code and an optional
 * fourth as the action flag, with severity taken from an alarm table fetched from the context
 * registry on each call.
 */
using Ixnemex.Core.Models;
using Ixnemex.DeviceLog.Domains;
using Ixnemex.Datalog;
using System;
using System.Collections.Generic;
using System.Linq;

namespace AssemblyMetadata
{
    internal class DeviceLogProcessor : IDeviceLogProcessor
    {
        private readonly IContextRegistry contextRegistry;

        public DeviceLogProcessor(IContextRegistry contextRegistry)
        {
            this.contextRegistry = contextRegistry;
        }

        Action<Record> IDeviceLogProcessor.RecordPostProcessor => null;

        public Func<Record, DatalogAlarm> AlarmProducer => SearchAlarmLogic;

        public Func<Record, IEnumerable<DeviceLogHeader>> HeaderProducer => new Func<Record, IEnumerable<DeviceLogHeader>>(v => Enumerable.Empty<DeviceLogHeader>());

        public Func<Record, IEnumerable<DeviceLogAbstract>> PostRecordProducer => null;

        public Func<Record, DeviceLogEvent> EventProducer => AlarmLogics;

        public bool SetAlarmsWithDuration { get { return false; } }
        public bool ClearAlarmsOnPowerCycle { get { return false; } }

        private DeviceLogEvent AlarmLogics(Record record)
        {
            var alarmText = record.Items[1].DisplayName ?? "No Alarm Text";

            // Item 1's display name, prefixed with "Main", becomes the event name. A numeric
            // item's value goes out as a double and any other as a string, while the additional
            // data always holds the string form.
            var logEvent = new DeviceLogEvent("Main" + alarmText,
                ((ValueItem)record.Items[1]).Type == Ixnemex.DeviceLog.Domains.ValueType.Numeric ? (object)((ValueItem)record.Items[1]).ValueAsDouble : ((ValueItem)record.Items[1]).ValueAsString,
                new AdditionalDataText(((ValueItem)record.Items[1]).ValueAsString));

            return logEvent;
        }

        private DatalogAlarm SearchAlarmLogic(Record record)
        {
            // After skipping two items, index 0 is the alarm code and index 1 the optional action
            // flag.
            var items = record.Items.Skip(2).ToList();
            var alarmTypes = contextRegistry.GetValue<AlarmType[]>("Context.Alarms");
            if (alarmTypes != null)
            {
                if (record.Type == RecordType.Alarm)
                {
                    // Adding 0.1 before truncation absorbs floating error, so a stored 6.9999
                    // still yields id 7.
                    int alarmId = (int)(((ValueItem)items.First()).ValueAsDouble + 0.1);
                    String alarmMessage = items.First().DisplayName;
                    // Codes not in the table get Unknown severity; for ids of 1 and up, a table
                    // default of Clear becomes Active.
                    var alarmSeverity = alarmTypes.FirstOrDefault(x => x.DeviceErrorCode == alarmId)?.DefaultSeverity ?? AlarmSeverity.Unknown;

                    if (alarmId >= 1 && alarmSeverity == AlarmSeverity.Clear)
                    {
                        alarmSeverity = AlarmSeverity.Active;
                    }

                    DatalogAlarmAction action = DatalogAlarmAction.Undefined;

                    // Without a flag the action stays Undefined; a flag of exactly 1 also gives
                    // Undefined, and any other value gives Acknowledged.
                    if (items.Count > 1)
                    {
                        action = DatalogAlarmAction.Acknowledged;

                        if (((ValueItem)items[1]).ValueAsDouble == 1)
                        {
                            action = DatalogAlarmAction.Undefined;
                        }
                    }
                    return new DatalogAlarm(alarmId, alarmId,
                    alarmSeverity, alarmMessage, action);
                }

            }
            return null;
        }
    }
}
