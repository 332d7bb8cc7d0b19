/*
 * Declares a store of logged values per channel id. It holds capacity, size, log and window time
 * bounds, and header info, and has methods to log values singly, at a position or in batches, and
 * to read values at a time.
 */
using System;
using System.Collections.Generic;

namespace Ixnemex.Datalog
{
    public enum LoggedValueType
    {
        /// <summary>
        /// NA is the type the LogValue overloads use when none is passed.
        /// </summary>
        NA, Alarm, Event, Data, Trace, Measurement, DeviceStatus, Boolean
    }

    public interface ILoggedData : IDisposable
    {
        long Capacity { get; }
        bool IsUnlimitedCapacity { get; }
        long Size { get; }
        DateTime LogStartTime { get; }
        DateTime LogEndTime { get; }
        DateTime WindowStartTime { get; }
        DateTime WindowEndTime { get; }
        IDictionary<string, LoggedValueCollection> Channels { get; }
        IDictionary<string, object> HeaderInfos { get; }

        bool LogValue(string id, object value, DateTime dateTime, LoggedValueType type = LoggedValueType.NA, AdditionalData additionalData = null);
        /// <summary>
        /// Same as the overload above, but also takes a long position with the timestamp.
        /// </summary>
        bool LogValue(string id, object value, DateTime dateTime, long position, LoggedValueType type = LoggedValueType.NA, AdditionalData additionalData = null);
        /// <summary>
        /// In the batch form, each tuple carries its own time and type.
        /// </summary>
        bool LogValues(IEnumerable<(string id, object value, DateTime time, LoggedValueType type)> values);
        void Clear();
        IDictionary<string, object> GetValuesAtTime(DateTime dateTime);
        object GetValueAtTime(string name, DateTime dateTime);
        IDictionary<string, object> GetValuesAtTimeOrFirst(DateTime dateTime);
        object GetValueAtTimeOrFirst(string name, DateTime dateTime);
        void SetHeaderInfo(string infoName, object infoValue);
    }
}
