/*
 * The categories a decoded record or header can belong to. None is member zero, so a default
 * LogCategory is None.
 */
namespace Ixnemex.DeviceLogDecoder.Values
{
    using System;

    [Serializable]
    public enum LogCategory
    {
        None,
        Header,
        Data,
        Alarm,
        Event,
        DevAlarm,
        DevEvent,
        TraceData,
        AlarmAcknowledge,
        ProductionSummary,
        Alarm2,
        AlarmAcknowledge2,
        AlarmSummary
    }
}
