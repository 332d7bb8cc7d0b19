using System;

namespace Ixnemex.DeviceLog.Domains
{
    /// <summary>
    /// Members keep their declaration order, so NotSet is the zero value and is what an
    /// uninitialized field holds.
    /// </summary>
    [Serializable]
    public enum RecordType
    {
        NotSet,     // No value for this type, not found, an exception
        Header,     // General configuration record which defines common parameters which are valid for all other record types
        Alarm,      // Recorded error situation on the unit
        Event,      // Recorded informational situation on the unit
        Data,       // Data recorded by the unit in a pre-configured, fixed format
        Trace,      // Data recores by the unit in a functional configurable format using traceprotocol.xml
        Struct,     // Recorded structure of values, exported like alarms and events
        GeneralInfo,        // General information of the unit, read into headers
        ParameterChange,    // Recorded change of a parameter on the unit
        ProcessStatus,      // Recorded process values of the unit
        AlarmAcknowledge,   // Recorded acknowledge of an alarm
        State,              // Recorded state of the unit
        Summary,            // Recorded summary (production or alarms)
        Address,            // Recorded address information of the unit
        // Record kinds the product device-log processors name.
        Commissioning,
        Trend,
        TrendSample,
        LastEvent,
        FaultCode
    }
}
