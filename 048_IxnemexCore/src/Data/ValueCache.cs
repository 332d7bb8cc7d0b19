/*
 * Keeps the latest Value per ValueInfo in a dictionary guarded by a ReaderWriterLockSlim. Lookups
 * take the read lock and every change takes the write lock. ValueInfo itself does not override
 * equality, so by default a lookup must use the same ValueInfo instance that was stored. Each
 * entry tracks a LastUpdated time that Set and Touch maintain apart from the value's own
 * TimeStamp.
 */
namespace Ixnemex.Core.Data
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;

    using Ixnemex.Common.Collections;
    using Ixnemex.Common.Extensions;

    public class ValueCache<TValue> : Ixnemex.Core.Data.IValueCache where TValue : Ixnemex.Core.Data.Value
    {
        private readonly ReaderWriterLockSlim _lock = new ReaderWriterLockSlim();
        private readonly Dictionary<ValueInfo, CacheEntry> _values = new Dictionary<ValueInfo, CacheEntry>();

        public ValueCache()
        {

        }

        public void Clear()
        {
            using (this._lock.DisposableWriteLock())
            {
                this._values.Clear();
            }
        }

        public bool Exists(ValueInfo valueInfo)
        {
            return this.Get(valueInfo) != null;
        }

        public TValue[] Get(IEnumerable<ValueInfo> valueInfos)
        {
            using (this._lock.DisposableReadLock())
            {
                // Misses are dropped, so the array follows the input order but can be shorter than
                // it.
                return valueInfos.Select(valueInfo => this._values.GetValue(valueInfo)?.Value).Where(x => x != null).ToArray();
            }
        }

        public TValue Get(ValueInfo valueInfo)
        {
            using (this._lock.DisposableReadLock())
            {
                return this._values.GetValue(valueInfo)?.Value;
            }
        }


        public DateTime Set(ValueInfo valueInfo, TValue value)
        {
            using (this._lock.DisposableWriteLock())
            {
                // For an existing key the previous LastUpdated is returned, so the caller learns
                // when the entry was last refreshed. A new key returns the value's own TimeStamp.
                if (this._values.TryGetValue(valueInfo, out var valueItem))
                {
                    var lastUpdatedTimestamp = valueItem.LastUpdated;
                    valueItem.LastUpdated = value.TimeStamp;
                    valueItem.Value = value;
                    return lastUpdatedTimestamp;
                }

                this._values[valueInfo] = new CacheEntry()
                {
                    LastUpdated = value.TimeStamp,
                    Value = value
                };
                return value.TimeStamp;
            }
        }

        public void Touch(ValueInfo valueInfo, DateTime timestamp)
        {
            using (this._lock.DisposableWriteLock())
            {
                // The indexer throws KeyNotFoundException for a ValueInfo that was never set or
                // was removed.
                this._values[valueInfo].LastUpdated = timestamp;
            }
        }

        public void Remove(ValueInfo valueInfo)
        {
            using (this._lock.DisposableWriteLock())
            {
                this._values.Remove(valueInfo);
            }
        }

        Value[] IValueCache.Get(IEnumerable<ValueInfo> valueInfos)
        {
            return this.Get(valueInfos).Cast<Value>().ToArray();
        }

        Value IValueCache.Get(ValueInfo valueInfo)
        {
            return (Value)this.Get(valueInfo);
        }

        DateTime IValueCache.Set(ValueInfo valueInfo, Value value)
        {
            // The cast throws InvalidCastException when the Value is not a TValue.
            return this.Set(valueInfo, (TValue)value);
        }

        private class CacheEntry
        {
            public DateTime LastUpdated { get; set; }
            public TValue Value { get; set; }
        }
    }
}
