/*
 * Turns raw device log records into alarms and corrects their timestamps. RecordPostProcessorProc
 * shifts a record's time by a minute offset carried in one of its items. AlarmProducerFunc reads
 * the alarm code, severity and set/clear marker from fixed item positions. The explicit datalog
 * AlarmProducer wraps AlarmProducerFunc. The header producer yields nothing, and the post-record
 * and event producers are null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixnemex.Core;
using Ixnemex.Core.Models;
using Ixnemex.DeviceLog.Domains;
using Ixnemex.Datalog;

namespace Ixnemex.Best.LFC201
{
    internal class DeviceLogProcessor : IDeviceLogProcessor
    {
        Action<Record> IDeviceLogProcessor.RecordPostProcessor
        {
            get
            {
                return new Action<Record>(RecordPostProcessorProc);
            }
        }

        public Func<Record, IEnumerable<DeviceLogHeader>> HeaderProducer
        {
            get
            {
                // No record yields a header: every call returns an empty sequence.
                return (Record record) => Enumerable.Empty<DeviceLogHeader>();
            }
        }

        public Func<Record, DeviceLogAlarm> AlarmProducer
        {
            get
            {
                return AlarmProducerFunc;
            }
        }

        /// <summary>
        /// This version's alarm form: the device log alarm above as a datalog alarm (the clear marker clears it, the
        /// set marker sets it, no marker sets it without duration).
        /// </summary>
        Func<Record, DatalogAlarm> IDeviceLogProcessor.AlarmProducer
        {
            get
            {
                return (Record record) =>
                {
                    DeviceLogAlarm alarm = AlarmProducerFunc(record);
                    DatalogAlarmAction action = alarm.Set == true ? DatalogAlarmAction.Clear : (alarm.Set == false ? DatalogAlarmAction.Set : DatalogAlarmAction.SetWithoutDuration);
                    return new DatalogAlarm(alarm.Id, null, alarm.Severity, alarm.OriginalAlarmDescription, action);
                };
            }
        }

        public Func<Record, IEnumerable<DeviceLogAbstract>> PostRecordProducer => null;

        public Func<Record, DeviceLogEvent> EventProducer => null;

        public bool SetAlarmsWithDuration => true;

        public bool ClearAlarmsOnPowerCycle => true;

        public void RecordPostProcessorProc(Record r)
        {
            RecordItem[] items = r.Items;
            // Only the first item titled "3133" is used; when none matches, the timestamp is left
            // as it is.
            RecordItem val = items.FirstOrDefault((RecordItem item) => item.Title == "3133");
            double? val2 = (double?)((val != null) ? new double?(new ValueInfoTextAdapter(val).ValueNumeric) : null);
            if (val2.HasValue)
            {
                // The value counts as minutes and may be fractional or negative: a value of 90
                // moves 10:00 to 11:30.
                r.TimeStamp = r.TimeStamp.AddMinutes(val2.Value);
            }
        }

        public DeviceLogAlarm AlarmProducerFunc(Record record)
        {
            RecordItem[] items = record.Items;
            // Item 1 holds the numeric alarm code, so the record needs at least two items or this
            // indexing throws.
            double num = new ValueInfoTextAdapter(items[1]).ValueNumeric;
            int num2;
            // Codes below 1.0 get severity 0 without reading item 2; any other code needs a third
            // item whose text names an AlarmSeverity.
            if (!(num < 1.0))
            {
                items = record.Items;
                string s = new ValueInfoTextAdapter(items[2]).ToString();
                AlarmSeverity result;
                // Enum.TryParse also accepts numeric text, so "3" gives the member with value 3;
                // text that fails to parse falls back to severity 6.
                bool flag = Enum.TryParse(s, out result);
                if (!flag)
                {
                    num2 = 6;
                }
                else
                {
                    num2 = (int)result;
                }
            }
            else
            {
                num2 = 0;
            }
            AlarmSeverity severity = (AlarmSeverity)num2;
            bool? flag2 = null;

            items = record.Items;
            if (items.Length >= 2)
            {
                items = record.Items;
                int num3 = items.Length - 1;
                items = record.Items;
                // With exactly two items, the last one is item 1 itself, so the marker is compared
                // against the same text that gives the alarm code.
                string text = new ValueInfoTextAdapter(items[num3]).ToString();
                string b = text ?? string.Empty;
                if (KnownParameters.SetActive == b)
                {
                    flag2 = false;
                }
                else if (KnownParameters.ClearActive == b)
                {
                    flag2 = true;
                }
            }
            items = record.Items;
            double num4 = new ValueInfoTextAdapter(items[1]).ValueNumeric;
            // Adding 0.1 before truncation lifts values lying within 0.1 below an integer: 41.95
            // gives 42, 7.0 stays 7, and 7.5 gives 7.
            int alarmCode = (int)(num4 + 0.1);
            AlarmSeverity severity2 = severity;
            items = record.Items;
            // The device id is the text form of item 1, the same item that gave the alarm code.
            string deviceId = new ValueInfoTextAdapter(items[1]).ToString();
            return new DeviceLogAlarm(alarmCode, severity2, deviceId, flag2);
        }
    }
}
