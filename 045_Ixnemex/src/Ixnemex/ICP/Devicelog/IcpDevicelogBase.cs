/*
 * Turns device log records into headers, trend data, events and corrected timestamps.
 * ProduceHeaders reads a commissioning record and may store a refrigerant id in refrigerantId.
 * ProcessDeviceLogItemValue needs that id to emit trend data, so the commissioning record must be
 * processed before the trend records or those values are dropped. Events are chosen from the
 * display name of the first item. PostProcessRecord shifts each record's timestamp by a seconds
 * offset carried in one of its items.
 */
namespace Ixnemex.ICP.Devicelog
{
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq;
    using AssemblyMetadata;
    using Ixnemex.Data.Refrigerant;
    using Ixnemex.DeviceLog.Domains;
    using Ixnemex.Datalog;
    using static AssemblyMetadata.StringResources;

    public class IcpDevicelogBase : DeviceLogProcessorBase, IDeviceLogProcessor
    {
        private const string SaturatedSuctionTemperatureTitle = "T0_SST";
        private const string SaturatedDischargeTemperatureTitle = "TC_SDT";

        private const string LogTypeKey = "LogType";
        private const string KeyName = "key";
        private const string ValueName = "value";
        private const string CountersLogId = "LOG_ID_COUNTERS";

        /// <summary>
        /// NaN means no refrigerant has been matched yet. It is written only by ProduceHeaders and
        /// read by ProcessDeviceLogItemValue.
        /// </summary>
        private double refrigerantId = double.NaN;

        public IcpDevicelogBase() : base(true, true) { }

        public override System.Action<Record> RecordPostProcessor => PostProcessRecord;

        public override System.Func<Record, IEnumerable<DeviceLogHeader>> HeaderProducer => ProduceHeaders;

        /// <summary>
        /// Every item is cast to ValueItem, so any other item type throws InvalidCastException. An
        /// item that is not found yields an empty string for its value.
        /// </summary>
        private IEnumerable<DeviceLogHeader> ProduceHeaders(Record record)
        {
            if (record.Type != RecordType.Commissioning)
            {
                return Enumerable.Empty<DeviceLogHeader>();
            }

            var headers = new List<DeviceLogHeader>();

            var firstItem = record.Items.FirstOrDefault(item => ((ValueItem)item).Title.Equals(Decode(2063)));
            var firstValue = firstItem == null ? string.Empty : ((ValueItem)firstItem).ValueAsString;

            var secondItem = record.Items.FirstOrDefault(item => ((ValueItem)item).Title.Equals(Decode(2078)));
            var secondValue = secondItem == null ? string.Empty : ((ValueItem)secondItem).ValueAsString;

            var thirdItem = record.Items.FirstOrDefault(item => ((ValueItem)item).Title.Equals(Decode(2085)));
            var thirdValue = thirdItem == null ? string.Empty : ((ValueItem)thirdItem).ValueAsString;

            // A refrigerant header is added only when the second value matches and the third value
            // is a known refrigerant name. The match also stores the refrigerant's Id for later
            // trend records.
            if (StringEquality.Equal(secondValue, Decode(964)))
            {
                if (RefrigerantStore.NameIndex.TryGetValue(thirdValue, out var refrigerant))
                {
                    headers.Add(new DeviceLogHeader(Decode(987), refrigerant.Limits.MaxTemperature.ToString()));
                    refrigerantId = refrigerant.Id;
                }
            }

            // ValueAsString of an item that was found may still be null, so both values are
            // checked before Equals is called.
            if (secondValue != null &&
                firstValue != null)
            {
                if (firstValue.Equals(Decode(1030)))
                {
                    // The header title is a fixed prefix followed by secondValue, and its value is
                    // thirdValue.
                    headers.Add(new DeviceLogHeader(StringConcat.Concat(Decode(1053), secondValue), thirdValue));
                }
            }

            return headers;
        }

        public override System.Func<Record, IEnumerable<DeviceLogAbstract>> PostRecordProducer => ProducePostRecords;

        private IEnumerable<DeviceLogAbstract> ProducePostRecords(Record record)
        {
            // Items of Unknown type are skipped and null results are filtered out. Any other
            // record type returns null, not an empty list.
            if ((record.Type == RecordType.TrendSample) ||
                (record.Type == RecordType.Trend))
            {
                return record.Items
                    .Where(item => ((ValueItem)item).Type != Ixnemex.DeviceLog.Domains.ValueType.Unknown)
                    .Select(item => ProcessDeviceLogItemValue(item))
                    .Where(data => data != null)
                    .ToList();
            }

            return null;
        }

        public override System.Func<Record, DeviceLogEvent> EventProducer => ProduceEvent;

        /// <summary>
        /// The first and last branches read Items[0] and Items[1], so records need at least two
        /// items. Only the Items[3] branch checks the length first.
        /// </summary>
        private DeviceLogEvent ProduceEvent(Record record)
        {
            var deviceLogEvent = DeviceLogEvent.Empty;

            if (Decode(1076).Equals(record.Items[0].DisplayName))
            {
                if (record.Items.Length > 3)
                {
                    if (((ValueItem)record.Items[3]).ValueAsString != null)
                    {
                        string eventName = string.Empty;
                        // The prefix of the fourth item's value picks one of two event names. The
                        // event value is always 1.
                        if (((ValueItem)record.Items[3]).ValueAsString.StartsWith(Decode(1101)))
                        {
                            eventName = Decode(1126);
                        }
                        else
                        {
                            eventName = Decode(1179);
                        }
                        deviceLogEvent = new DeviceLogEvent(eventName, 1d, new AdditionalDataRegisterChangeICP(record.Items));
                    }
                }
            }
            else if (Decode(1232).Equals(record.Items[0].DisplayName))
            {
                if (((ValueItem)record.Items[1]).ValueAsString.StartsWith(Decode(1241)))
                {
                    deviceLogEvent = new DeviceLogEvent(Decode(1274), 1d, new AdditionalDataText((((ValueItem)record.Items[1])).ValueAsString));
                }
            }
            else
            {
                // A null display name is replaced by a fixed name.
                string name = record.Items[1].DisplayName ?? Decode(1327);
                // Real-typed items keep a numeric (boxed double) value, and other types keep the
                // string.
                object value = ((ValueItem)record.Items[1]).Type == Ixnemex.DeviceLog.Domains.ValueType.Real ? (object)((ValueItem)record.Items[1]).ValueAsDouble : ((ValueItem)record.Items[1]).ValueAsString;

                // Both prefixes map to the same event name, one with value 100 and the other with
                // NaN. Any other name gets a fixed prefix.
                if (name.StartsWith(Decode(1346)))
                {
                    name = Decode(1387);
                    value = 100d;
                }
                else
                if (name.StartsWith(Decode(1434)))
                {
                    name = Decode(1387);
                    value = double.NaN;
                }
                else
                {
                    name = StringConcat.Concat(Decode(1481), name);
                }


                deviceLogEvent = new DeviceLogEvent(name, value, new AdditionalDataText((((ValueItem)record.Items[1])).ValueAsString));
            }

            return deviceLogEvent;
        }

        /// <summary>
        /// Only items with one of two titles, and only after refrigerantId is set, produce data
        /// carrying the id. Every other item returns null and is discarded by ProducePostRecords.
        /// </summary>
        private DeviceLogData ProcessDeviceLogItemValue(RecordItem item)
        {
            if (StringEquality.Equal(((ValueItem)item).Title, Decode(1506)) ||
                StringEquality.Equal(((ValueItem)item).Title, Decode(1519)))
            {
                if (!double.IsNaN(refrigerantId))
                {
                    return new DeviceLogData(Decode(1532), refrigerantId);
                }
            }
            return null;
        }

        private void PostProcessRecord(Record record)
        {
            // The null-conditional gives a null offset when no item has the matching title, and
            // the timestamp is then left unchanged.
            var offsetSeconds = ((ValueItem)record.Items.FirstOrDefault(item => StringEquality.Equal(((ValueItem)item).Title, Decode(2096))))?.ValueAsDouble;
            if (offsetSeconds.HasValue)
            {
                // Both checks keep AddSeconds inside the DateTime range, where it would otherwise
                // throw. For example, a timestamp 10 seconds after DateTime.MinValue with an
                // offset of -20 fails the first check, because 20 s is more than 10 s.
                var sinceMinimum = record.TimeStamp - System.DateTime.MinValue;
                var untilMaximum = System.DateTime.MaxValue - record.TimeStamp;

                if (System.TimeSpan.FromSeconds(-offsetSeconds.Value) <= sinceMinimum)
                {
                    if (System.TimeSpan.FromSeconds(offsetSeconds.Value) <= untilMaximum)
                    {
                        record.TimeStamp = record.TimeStamp.AddSeconds(offsetSeconds.Value);
                        return;
                    }
                }
                // An offset out of range leaves the timestamp unchanged. The debugger breaks only
                // when one is attached, so without one the skip is silent.
                if (Debugger.IsAttached)
                {
                    Debugger.Break();
                }
            }
        }
    }
}
