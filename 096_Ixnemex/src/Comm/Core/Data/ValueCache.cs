/*
 * A thread-safe cache that maps each value info to its latest value and a last-updated time. All
 * access to the dictionary is guarded by one reader-writer lock: reads take the read lock, and
 * changes take the write lock. Set reports the previous update time, and Touch can move that time
 * forward without replacing the value.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Threading;
using Ixnemex.Common.Collections;
using Ixnemex.Common.Extensions;

namespace Ixnemex.Comm.Core.Data
{
    public interface IValueCache<TValue> where TValue : Value
    {
        void Clear();

        bool Exists(ValueInfo valueInfo);

        TValue[] Get(IEnumerable<ValueInfo> valueInfos);

        TValue Get(ValueInfo valueInfo);

        DateTime Set(ValueInfo valueInfo, TValue value);

        void Touch(ValueInfo valueInfo, DateTime timestamp);

        void Remove(ValueInfo valueInfo);
    }

    public class ValueCache<TValue> : IValueCache<TValue> where TValue : Value
    {
        /// <summary>
        /// Read lock for Get, write lock for Clear, Set, Touch and Remove, so concurrent readers
        /// never see the dictionary mid-change.
        /// </summary>
        private readonly ReaderWriterLockSlim _valueLock = new ReaderWriterLockSlim();

        private readonly Dictionary<ValueInfo, CachedValue> _values = new Dictionary<ValueInfo, CachedValue>();

        public void Clear()
        {
            using (_valueLock.DisposableWriteLock())
            {
                _values.Clear();
            }
        }

        /// <summary>
        /// Takes the same read lock as Get, so the answer can be stale as soon as it returns.
        /// </summary>
        public bool Exists(ValueInfo valueInfo)
        {
            return Get(valueInfo) != null;
        }

        public TValue[] Get(IEnumerable<ValueInfo> valueInfos)
        {
            // Each lookup takes and releases the read lock separately, so the result is not one
            // consistent snapshot. Missing entries are dropped, so the array can be shorter than
            // the input.
            return valueInfos.Select(Get).Where(value => value != null).ToArray();
        }

        public TValue Get(ValueInfo valueInfo)
        {
            using (_valueLock.DisposableReadLock())
            {
                var value = _values.GetValue(valueInfo);
                // A null entry from the lookup is treated as not cached.
                if (value == null)
                    return null;
                return value.Value;
            }
        }

        /// <summary>
        /// Returns the previous LastUpdated for an existing entry, or the new value's own timestamp
        /// for a new entry. For example, an entry touched at 10:00 and then set with a value
        /// stamped 10:05 returns 10:00.
        /// </summary>
        public DateTime Set(ValueInfo valueInfo, TValue value)
        {
            using (_valueLock.DisposableWriteLock())
            {
                if (_values.TryGetValue(valueInfo, out var cachedValue))
                {
                    var previosuUpdateTimeStamp = cachedValue.LastUpdated;
                    cachedValue.LastUpdated = value.TimeStamp;
                    cachedValue.Value = value;
                    return previosuUpdateTimeStamp;
                }
                _values[valueInfo] = new CachedValue
                {
                    LastUpdated = value.TimeStamp,
                    Value = value
                };
                return value.TimeStamp;
            }
        }

        /// <summary>
        /// Only the time changes and the value stays the same. The dictionary indexer throws if the
        /// value info was never set.
        /// </summary>
        public void Touch(ValueInfo valueInfo, DateTime dateTime)
        {
            using (_valueLock.DisposableWriteLock())
            {
                var cachedValue = _values[valueInfo];
                cachedValue.LastUpdated = dateTime;
            }
        }

        public void Remove(ValueInfo valueInfo)
        {
            using (_valueLock.DisposableWriteLock())
            {
                _values.Remove(valueInfo);
            }
        }

        /// <summary>
        /// Calls made through IValueCache land here and forward to the public members.
        /// </summary>
        TValue[] IValueCache<TValue>.Get(IEnumerable<ValueInfo> valueInfos)
        {
            return Get(valueInfos).ToArray();
        }

        TValue IValueCache<TValue>.Get(ValueInfo valueInfo)
        {
            return Get(valueInfo);
        }

        DateTime IValueCache<TValue>.Set(ValueInfo valueInfo, TValue value)
        {
            return Set(valueInfo, value);
        }


        /// <summary>
        /// A mutable holder, so Set and Touch update it in place under the write lock.
        /// </summary>
        private class CachedValue
        {
            public DateTime LastUpdated { get; set; }

            public TValue Value { get; set; }
        }
    }
}
