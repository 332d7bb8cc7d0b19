/*
 * Record kinds; ToRecordType picks Header, Alarm, Event, Trace or Data.
 */
namespace Ixnemex.Devicelog.Domains
{
    [System.Serializable]
    public enum RecordType
    {
        NotSet,
        Header,
        Alarm,
        Event,
        Data,
        Trace
    }
}
