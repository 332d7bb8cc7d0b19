using Ixnemex.Core;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ixnemex.Datalog
{
    /// <summary>
    /// An ILoggedData implementation that combines many ILoggedDatas
    /// Useful for splitting writes to a file and a socket at the same time, for instance
    /// </summary>
    public class AggregateLoggedData : ILoggedData, IDisposable
    {
        private readonly ILoggedData primary;
        private IDictionary<string, LoggedValueCollection> channels;
        private IDictionary<string, object> headerInfos;
        /// <summary>
        /// Holds the primary first, then each non-null secondary in the order given; every write
        /// and Clear visits the stores in this order.
        /// </summary>
        private readonly List<ILoggedData> datalogs = new List<ILoggedData>();

        /// <summary>
        /// Constructor for AggregateLoggedData which takes specified ILoggedData objects to aggregate
        /// </summary>
        /// <param name="primary">ILoggedData that can be read from</param>
        /// <param name="secondaries">ILoggedData objects that can only be written to</param>
        public AggregateLoggedData(ILoggedData primary, params ILoggedData[] secondaries)
        {
            // The primary may be null; every read then falls back to zero, DateTime.MinValue, null
            // or a local dictionary instead of throwing.
            this.primary = primary;
            if (primary != null)
            {
                this.datalogs.Add(primary);
            }
            // A null secondaries array is treated as empty, and null entries are dropped so the
            // loops over datalogs never meet a null store.
            foreach (var datalog in (secondaries ?? Enumerable.Empty<ILoggedData>()))
            {
                if (datalog != null)
                {
                    this.datalogs.Add(datalog);
                }
            }
        }

        /// <summary>
        /// The capacity of the ILoggedData that can be read, in bytes
        /// </summary>
        public long Capacity
        {
            get
            {
                // Capacity, Size and the time range report the primary only, because it is the one
                // store that is read back; secondaries may hold more or less.
                return primary?.Capacity ?? 0;
            }
        }

        /// <summary>
        /// If true, the Capacity property will not be respected, and old data will not be freed
        /// </summary>
        public bool IsUnlimitedCapacity
        {
            get
            {
                // True only when every store is unlimited; with no stores at all, All returns
                // true.
                return datalogs.All(d => d.IsUnlimitedCapacity);
            }
        }

        /// <summary>
        /// The total current size of the readable ILoggedData in bytes
        /// </summary>
        public long Size
        {
            get
            {
                return primary?.Size ?? 0;
            }
        }

        /// <summary>
        /// The earliest point in time for all data in the log
        /// </summary>
        public DateTime LogStartTime
        {
            get
            {
                return primary?.LogStartTime ?? DateTime.MinValue;
            }
        }

        /// <summary>
        /// The latest point in time for all received data in the log
        /// May be in the past for past data imports
        /// </summary>
        public DateTime LogEndTime
        {
            get
            {
                return primary?.LogEndTime ?? DateTime.MinValue;
            }
        }

        /// <summary>
        /// The starting point in time for the "current" window of log data.
        /// Defaults to LogStartTime and LogEndTime, but a subclass may want to change this behaviour later
        /// </summary>
        public DateTime WindowStartTime
        {
            get
            {
                return primary?.WindowStartTime ?? DateTime.MinValue;
            }
        }

        /// <summary>
        /// The ending point in time for the "current" window of log data.
        /// Defaults to LogStartTime and LogEndTime, but a subclass may want to change this behaviour later
        /// </summary>
        public DateTime WindowEndTime
        {
            get
            {
                return primary?.WindowEndTime ?? DateTime.MinValue;
            }
        }

        /// <summary>
        /// A dictionary containing all of the channels in the ILoggedData (e.g. from Param Change)
        /// </summary>
        public IDictionary<string, LoggedValueCollection> Channels
        {
            get
            {
                // The local dictionary is created on first use only when there is no primary or it
                // returns null, so callers always get a non-null dictionary; anything added to it
                // is not passed on to any store.
                return this.primary?.Channels ?? this.channels ?? (this.channels = new Dictionary<string, LoggedValueCollection>());
            }
        }

        /// <summary>
        /// A dictionary containing information about the contents of the ILoggedData, e.g. user, site, VBU ID, etc
        /// </summary>
        public IDictionary<string, object> HeaderInfos
        {
            get
            {
                // As with Channels, this local dictionary is a fallback only; SetHeaderInfo writes
                // to the stores, not to this dictionary.
                return this.primary?.HeaderInfos ?? this.headerInfos ?? (this.headerInfos = new Dictionary<string, object>());
            }
        }

        /// <summary>
        /// Clears the ILoggedData
        /// </summary>
        public void Clear()
        {
            // Every store is cleared, readable or not; an exception from one stops the rest from
            // being cleared.
            this.datalogs.ForEach(d => d.Clear());
        }

        /// <summary>
        /// Gets a value sample from a specified channel name at a point in time
        /// </summary>
        /// <param name="name">The channel name to query</param>
        /// <param name="dateTime">The point in time to query</param>
        /// <returns>The value sample at that point in time, or null if nothing was logged at that point</returns>
        public object GetValueAtTime(string name, DateTime dateTime)
        {
            // Reads come only from the primary; with no primary the result is null, the same as
            // "nothing logged".
            return primary?.GetValueAtTime(name, dateTime);
        }

        /// <summary>
        /// Gets a value sample from a specified channel name at a point in time
        /// If the requested point in time is less than the oldest value sample stored now, it will return that oldest value sample
        /// </summary>
        /// <param name="name">The channel name to query</param>
        /// <param name="dateTime">The point in time to query</param>
        /// <returns>The value sample at that point in time, or the oldest value sample, or null if nothing was logged at that point</returns>
        public object GetValueAtTimeOrFirst(string name, DateTime dateTime)
        {
            return primary?.GetValueAtTimeOrFirst(name, dateTime);
        }

        /// <summary>
        /// Gets all value samples from all channels at a specific point in time
        /// </summary>
        /// <param name="dateTime">The point in time to query</param>
        /// <returns>A dictionary of key value pairs with the key being the channel name and the value being the value sample at the queried point in time</returns>
        public IDictionary<string, object> GetValuesAtTime(DateTime dateTime)
        {
            return primary?.GetValuesAtTime(dateTime);
        }

        /// <summary>
        /// Gets all value samples from all channels before a specific point in time
        /// </summary>
        /// <param name="dateTime">The point in time to query</param>
        /// <returns>A dictionary of key value pairs with the key being the channel name and the value being the value sample at the queried point in time</returns>
        public IDictionary<string, object> GetValuesAtTimeOrFirst(DateTime dateTime)
        {
            return primary?.GetValuesAtTimeOrFirst(dateTime);
        }

        /// <summary>
        /// Logs a series of key-value pair samples for values at a specified point in time
        /// </summary>
        /// <param name="id">The id/channel name of the value sample to write</param>
        /// <param name="value">The value sample to write</param>
        /// <param name="dateTime">The point in time of the sample to write</param>
        /// <param name="type">The logged value type</param>
        /// <param name="additionalData">An object containing additional data the may be required to serialise the logged value, e.g. the register for Param Change events</param>
        /// <returns>Whether the write was successful or not</returns>
        public bool LogValue(string id, object value, DateTime dateTime, LoggedValueType type = LoggedValueType.NA,
            AdditionalData additionalData = null)
        {
            var success = true;
            // Every store is written even after one reports failure, so a single failing store
            // does not stop the others from logging.
            this.datalogs.ForEach(d =>
            {
                if (!d.LogValue(id, value, dateTime, type, additionalData))
                {
                    // The result is true only when all stores succeed; with no stores at all it is
                    // true.
                    success = false;
                }
            });
            return success;
        }

        /// <summary>
        /// Logs a series of key-value pair samples for values at a specified point in time
        /// </summary>
        /// <param name="id">The id/channel name of the value sample to write</param>
        /// <param name="value">The value sample to write</param>
        /// <param name="dateTime">The point in time of the sample to write</param>
        /// <param name="position">The position in the file where the logged value should be written</param>
        /// <param name="type">The logged value type</param>
        /// <param name="additionalData">An object containing additional data the may be required to serialise the logged value, e.g. the register for Param Change events</param>
        /// <returns>Whether the write was successful or not</returns>
        public bool LogValue(string id, object value, DateTime dateTime, long position, LoggedValueType type = LoggedValueType.NA,
            AdditionalData additionalData = null)
        {
            var success = true;
            this.datalogs.ForEach(d =>
            {
                if (!d.LogValue(id, value, dateTime, position, type, additionalData))
                {
                    success = false;
                }
            });
            return success;
        }

        /// <summary>
        /// Logs a series of key-value pair samples for values at a specified point in time
        /// </summary>
        /// <param name="values">A collection of value samples to be written, each with a channel name, value sample, time of sample, and the logged value type</param>
        /// <returns>Whether the write was successful or not</returns>
        public bool LogValues(IEnumerable<(string, object, DateTime, LoggedValueType)> values)
        {
            // The result of each LogValue is discarded, so this always returns true even when a
            // store fails. A null values argument throws before anything is written.
            values.ToList().ForEach(v => bool.Equals(LogValue(v.Item1, v.Item2, v.Item3, v.Item4), true));
            return true;
        }

        /// <summary>
        /// Set a header info value
        /// </summary>
        /// <param name="infoName">The unique name of the header info to set, e.g. Device Serial</param>
        /// <param name="infoValue">The header info value to set e.g. 504020911021547</param>
        public void SetHeaderInfo(string infoName, object infoValue)
        {
            // Header infos go to every store, secondaries included, so written logs carry the same
            // headers.
            this.datalogs.ForEach(d =>
            {
                d.SetHeaderInfo(infoName, infoValue);
            });
        }

        /// <summary>
        /// The stores are not disposed here; whoever created them still owns them and must dispose
        /// them.
        /// </summary>
        public void Dispose()
        {
            // do nothing
        }
    }
}
