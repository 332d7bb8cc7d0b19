/*
 * Turns device log records into events and adjusts record timestamps. EventProducer picks a case
 * from the display name of a record's first item: tag changes become register-change events,
 * restarts become a power-cycle event, and all other names become a generic event. The producer
 * returns null when a case's conditions fail. RecordPostProcessor shifts a record's timestamp by
 * the seconds held in its "Event ID" item.
 */
using System;
using System.Linq;
using Ixnemex.Datalog;
using Ixnemex.DeviceLog.Domains;
using Ixnemex.LFC.Devicelog;


namespace Ixnemex.LFC.Devicelog
{
    public class LFCDatalogProcessor : DeviceLogProcessorBase, IDeviceLogProcessor
    {
        public LFCDatalogProcessor()
          : base(true, true)
        {
        }

        public override Func<Record, DeviceLogEvent> EventProducer
        {
            get
            {
                return record =>
                {
                    DeviceLogEvent result = null;

                    // A tag change needs more than three items and non-null text at item 3, or no
                    // event is produced. For example, text at item 3 that starts with "IP" gives
                    // "Register Value Change by IP".
                    if ("Change Tag".Equals(record.Items[0].DisplayName))
                    {
                        if (record.Items.Length > 3 && ((ValueItem)record.Items[3]).ValueAsString != null)
                        {
                            string eventName = String.Empty;

                            if (((ValueItem)record.Items[3]).ValueAsString.StartsWith("IP"))
                            {
                                eventName = "Register Value Change by IP";
                            }
                            else
                            {
                                eventName = "Register Value Change";
                            }

                            result = new DeviceLogEvent(eventName, 1.0, new AdditionalDataRegisterChangeLFC(record.Items));
                        }
                    }
                    else if ("Device Restart".Equals(record.Items[0].DisplayName))
                    {
                        // A restart whose item 1 text lacks "Power Cycle" produces no event.
                        if (((ValueItem)record.Items[1]).ValueAsString.Contains("Power Cycle"))
                        {
                            result = new DeviceLogEvent("Restart Power Cycle", 1.0, new AdditionalDataText(((ValueItem)record.Items[1]).ValueAsString));
                        }
                    }
                    else
                    {
                        var name = record.Items[0].DisplayName ?? "Default Event";
                        // The value is a double when item 1 is typed Double and is its text
                        // otherwise.
                        var value = ((ValueItem)record.Items[1]).Type == Ixnemex.DeviceLog.Domains.ValueType.Double ? (object)((ValueItem)record.Items[1]).ValueAsDouble : ((ValueItem)record.Items[1]).ValueAsString;

                        // Both special prefixes are renamed "Upgrade", with values 100.0 and NaN.
                        // Any other name gets the placeholder prefix, so "X" becomes
                        // "$$REPLACE_ME_WITH_ITEM_VALUE[1]$$ X".
                        if (name.StartsWith("Pro-Face ALARM"))
                        {
                            name = "Upgrade";
                            value = 100.0;
                        }
                        else if (name.StartsWith("Power Restored"))
                        {
                            name = "Upgrade";
                            value = double.NaN;
                        }
                        else
                            name = "$$REPLACE_ME_WITH_ITEM_VALUE[1]$$ " + name;

                        result = new DeviceLogEvent(name, value, new AdditionalDataText(((ValueItem)record.Items[1]).ValueAsString));
                    }

                    return result;
                };
            }
        }

        public override Action<Record> RecordPostProcessor
        {
            get
            {
                return (record) =>
                {
                    // The first item titled "Event ID" supplies the offset in seconds. When there
                    // is no such item, the timestamp stays unchanged.
                    var item = record.Items.FirstOrDefault(i => "Event ID".Equals((string)((ValueItem)i).Title));
                    double? eventIdSecondsOffset = item == null ? (double?)null : ((ValueItem)item).ValueAsDouble;

                    if (eventIdSecondsOffset != null)
                    {
                        // The two checks compare the offset with the distances to
                        // DateTime.MinValue and DateTime.MaxValue, so AddSeconds stays in range.
                        // For example, a timestamp 10 s after MinValue with an offset of -30 fails
                        // the first check and is left as it is.
                        var timeDifferenceFromMin = record.TimeStamp.Subtract(DateTime.MinValue);
                        var timeDifferenceFromMax = DateTime.MaxValue.Subtract(record.TimeStamp);

                        //Make sure subtracting seconds won't cause an exception
                        if (TimeSpan.FromSeconds(-eventIdSecondsOffset.Value) <= timeDifferenceFromMin)
                        {
                            //Make sure adding seconds won't cause an exception
                            if (TimeSpan.FromSeconds(eventIdSecondsOffset.Value) <= timeDifferenceFromMax)
                            {
                                record.TimeStamp = record.TimeStamp.AddSeconds(eventIdSecondsOffset.Value);
                            }
                        }
                    }
                };
            }
        }
    }
}
