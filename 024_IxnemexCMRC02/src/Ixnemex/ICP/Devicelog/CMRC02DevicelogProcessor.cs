/*
 * Turns decoded CM-RC-02 device log records into alarms, headers, events and extra data for the
 * shared device log pipeline, which reaches the private implementations through the overridden
 * delegate properties. A header record can set the refrigerant field, and Event and LastEvent
 * records read that stored value when they are expanded into data items. A header naming the
 * refrigerant must therefore be handled before those events for refrigerant data to appear. Record
 * timestamps are also shifted by an offset carried inside the record.
 */
using Ixnemex.Core.Models;
using Ixnemex.Data.Refrigerant;
using Ixnemex.Datalog;
using Ixnemex.DeviceLog.Domains;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ixnemex.ICP.Devicelog
{
    public class CMRC02DevicelogProcessor : DeviceLogProcessorBase
    {
        private const string recordType0SetPoint = "T0_SST";
        private const string logTypeDelayStop = "TC_SDT";
        private const string eventTagHeader = "LogType";
        private const string eventFormatKey = "key";
        private const string eventFormatValue = "value";
        private const string recordLogIdCounters = "LOG_ID_COUNTERS";
        /// <summary>
        /// Refrigerant id taken from the last delay stop header; NaN means none has been seen yet,
        /// and Data then produces nothing.
        /// </summary>
        private double refrigerant = Double.NaN;

        public CMRC02DevicelogProcessor()
            : base(true, true)
        {
        }
        public override Action<Record> RecordPostProcessor { get => delegate (Record record) { RecordPostProcess(record); }; }
        public override Func<Record, DatalogAlarm> AlarmProducer => delegate (Record record) { return AlarmProducerImp(record); };
        public override Func<Record, IEnumerable<DeviceLogHeader>> HeaderProducer => delegate (Record record) { return HeaderProducerImp(record); };
        public override Func<Record, IEnumerable<DeviceLogAbstract>> PostRecordProducer => delegate (Record record) { return PostRecordProducerImp(record); };
        public override Func<Record, DeviceLogEvent> EventProducer => delegate (Record record) { return EventProducerImp(record); };

        private static DatalogAlarm AlarmProducerImp(Record record)
        {
            // Severity: a value below 1 in item 1 gives Information; otherwise the text of item 3
            // is parsed as an AlarmSeverity name, and text that does not parse gives Undefined.
            AlarmSeverity severity = ((ValueItem)record.Items[1]).ValueAsDouble < 1 ? AlarmSeverity.Information : Enum.TryParse(((ValueItem)record.Items[3]).ValueAsString, out severity) ? severity : AlarmSeverity.Undefined;

            DatalogAlarmAction action = DatalogAlarmAction.NA;
            // With more than two items, the lowercased display name of the last item picks the
            // action: reset or mute, and anything else leaves NA.
            string codeSource = record.Items.Length > 2 ? record.Items[record.Items.Length - 1].DisplayName?.ToLower() ?? "" : "";
            if ("reset".Equals(codeSource))
            {
                action = DatalogAlarmAction.Reset;
            }
            else if ("mute".Equals(codeSource))
            {
                action = DatalogAlarmAction.Mute;
            }
            // Adding 0.1 before truncating stops a value stored slightly low from dropping a step,
            // e.g. 2.9999 becomes 3.0999 and then 3.
            var index = (int)(((ValueItem)record.Items[1]).ValueAsDouble + 0.1);
            int? Param = default(int?);
            return new DatalogAlarm(index, Param, severity, record.Items[1].DisplayName, action);
        }


        private IEnumerable<DeviceLogHeader> HeaderProducerImp(Record record)
        {
            if (record.Type == RecordType.Header)
            {
                var headers = new List<DeviceLogHeader>();
                // Each field is found by Title and is null when no item has that title.
                var refr = ((ValueItem)record.Items.FirstOrDefault(t => (((ValueItem)t).Title.Equals("Refr"))))?.ValueAsString;
                var logtype = ((ValueItem)record.Items.FirstOrDefault(t => (((ValueItem)t).Title.Equals("LogType"))))?.ValueAsString;
                var data = ((ValueItem)record.Items.FirstOrDefault(t => (((ValueItem)t).Title.Equals("Data"))))?.ValueAsString;
                // Only a delay stop log type whose data names a refrigerant known to
                // RefrigerantStore adds a T0max header with that refrigerant's maximum temperature
                // and stores its id for later data items.
                if (logtype == logTypeDelayStop)
                {
                    if (RefrigerantStore.NameIndex.TryGetValue(data, out RefrigerantInfo refrigerantInfo))
                    {
                        headers.Add(new DeviceLogHeader("T0max", refrigerantInfo.Limits.MaxTemperature.ToString()));
                        this.refrigerant = refrigerantInfo.Id;
                    }
                }
                if (refr != null && logtype != null)
                {
                    // When the Refr item holds the literal LogType, the header is named with the
                    // T0_SST key plus the log type, e.g. T0_SST TC_SDT, and carries the data text
                    // as its value.
                    if (refr.Equals(eventTagHeader))
                    {
                        headers.Add(new DeviceLogHeader(string.Format("{0} {1}", recordType0SetPoint, logtype), data));
                    }
                }
                return headers;
            }
            return Enumerable.Empty<DeviceLogHeader>();
        }

        private IEnumerable<DeviceLogAbstract> PostRecordProducerImp(Record record)
        {
            // Items with a non-zero Type are passed to Data and the null results are dropped; any
            // other record type returns null rather than an empty list.
            if ((record.Type == RecordType.Event) || (record.Type == RecordType.LastEvent))
            {
                return record.Items.Where(x => ((ValueItem)x).Type != 0)
                    .Select(Data)
                    .Where(x => x != null)
                    .ToList();
            }
            return null;
        }


        private void RecordPostProcess(Record record)
        {
            double? timestampOffset = ((ValueItem)record.Items.FirstOrDefault(x => ((ValueItem)x).Title == "Timestamp"))?.ValueAsDouble;
            if (timestampOffset != null)
            {
                // The offset is applied only if the shifted time stays within the DateTime range;
                // e.g. a timestamp 10 seconds after MinValue with an offset of -20 is left
                // unchanged.
                if ((TimeSpan.FromSeconds(-timestampOffset.Value) <= (record.TimeStamp - DateTime.MinValue))
                  && (TimeSpan.FromSeconds(timestampOffset.Value) <= (DateTime.MaxValue - record.TimeStamp)))
                {
                    record.TimeStamp = record.TimeStamp.AddSeconds(timestampOffset.Value);
                }
            }
        }
        private DeviceLogEvent EventProducerImp(Record record)
        {
            DeviceLogEvent deviceLogEvent = default(DeviceLogEvent);
            // The first item's display name selects the branch. Counter records need at least four
            // items and a text in item 3. DESCR1 records produce only a Reset, and only for
            // watchdog text. Any other record is read from item 2.
            if (recordLogIdCounters.Equals(record.Items[0].DisplayName))
            {
                if (record.Items.Length > 3)
                {
                    if (((ValueItem)record.Items[3]).ValueAsString != null)
                    {
                        string eventKey = string.Empty;
                        // A value starting with 144 gives a Reset event; any other non-null value
                        // gives Mute.
                        if (((ValueItem)record.Items[3]).ValueAsString.StartsWith("144"))
                        {
                            eventKey = "Reset";
                        }
                        else
                        {
                            eventKey = "Mute";
                        }
                        deviceLogEvent = new DeviceLogEvent(eventKey, 1d, new AdditionalDataRegisterChangeICP(record.Items));
                    }
                }
            }
            else if ("DESCR1".Equals(record.Items[0].DisplayName))
            {
                if (((ValueItem)record.Items[1]).ValueAsString.StartsWith("Watchdog")) //  watchdog
                {
                    deviceLogEvent = new DeviceLogEvent("Reset", 1d, new AdditionalDataText(((ValueItem)record.Items[1]).ValueAsString));
                }
            }
            else
            {
                var key = (record.Items[2].DisplayName) ?? "NIE DZIAŁA";
                object value = ((ValueItem)record.Items[2]).Type == Ixnemex.DeviceLog.Domains.ValueType.Double ? ((ValueItem)record.Items[2]).ValueAsDouble : ((ValueItem)record.Items[2]).ValueAsString;
                // Keys with the TC_SM prefix, other than TC_SMP, report as T0_SST with value 100.
                if (key.StartsWith("TC_SM") && !key.StartsWith("TC_SMP"))
                {
                    key = "T0_SST";
                    value = 100d;
                }
                else if (key.StartsWith("TC_SMP"))
                {
                    key = "T0_SST";
                    value = double.NaN;
                }
                else
                {
                    key = String.Format("Register {0}", key);
                }
                deviceLogEvent = new DeviceLogEvent(key, value, new AdditionalDataText(((ValueItem)record.Items[2]).ValueAsString));
            }
            return deviceLogEvent;
        }


        private DeviceLogData Data(RecordItem arg)
        {
            // The titles match only with their trailing space, and either one yields a Refrigerant
            // item carrying the id stored from the header.
            if (((ValueItem)arg).Title == "TC_REFR " || ((ValueItem)arg).Title == "TC_REFX ")
            {
                if (!double.IsNaN(refrigerant))
                {
                    return new DeviceLogData("Refrigerant", refrigerant);
                }
            }
            return null;
        }
    }
}
