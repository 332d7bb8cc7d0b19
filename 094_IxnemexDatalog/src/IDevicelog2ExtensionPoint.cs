/*
 * Declares what a device log extension supplies: its log type, an XML description, and a processor
 * factory. The processor maps each Record to headers, an alarm, an event and further entries, and
 * carries two alarm-handling flags.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using Ixnemex.DeviceLog.Domains;

namespace Ixnemex.Datalog
{
    public interface IDeviceLogExtensionPoint
    {
        DeviceLogType DeviceLogType { get; }
        XDocument DeviceLogDescription { get; }
        IDeviceLogProcessorFactory ProcessorFactory { get; }
    }

    public interface IDeviceLogTraceProcessor
    {
        /// <summary>
        /// Predicate that decides whether a given Record is a trace record.
        /// </summary>
        Func<Record, bool> IsTraceRecord { get; }
    }

    public interface IDeviceLogProcessorFactory
    {
        IDeviceLogProcessor Processor { get; }
    }

    public interface IDeviceLogProcessor
    {
        Func<Record, IEnumerable<DeviceLogHeader>> HeaderProducer { get; }
        Action<Record> RecordPostProcessor { get; }
        Func<Record, DatalogAlarm> AlarmProducer { get; }
        Func<Record, IEnumerable<DeviceLogAbstract>> PostRecordProducer { get; }
        Func<Record, DeviceLogEvent> EventProducer { get; }

        /// <summary>
        /// These two flags cover alarm duration and clearing alarms on a power cycle.
        /// </summary>
        bool SetAlarmsWithDuration { get; }
        bool ClearAlarmsOnPowerCycle { get; }
    }
}
