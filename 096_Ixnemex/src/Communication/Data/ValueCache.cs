/*
 * Implements IValueCache over a dictionary that maps each ValueInfo to an entry holding a TValue
 * and the time it was last updated. Each public member reaches the dictionary only inside a using
 * block on one ReaderWriterLockSlim. The explicit IValueCache members forward to the typed ones
 * and cast between Value and TValue.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Ixnemex.Common.Collections;
using Ixnemex.Common.Extensions;

namespace Ixnemex.Communication.Data
{
    public class ValueCache<TValue> : IValueCache where TValue : Value
    {
        private class CachedValue
        {
            public DateTime LastUpdated { get; set; }
            
            public TValue Value { get; set; }
        }
        
        private readonly ReaderWriterLockSlim _valueLock = new ReaderWriterLockSlim();
        
        /// <summary>
        /// ValueInfo overrides only ToString, so unless a subclass overrides Equals, a lookup must
        /// use the same ValueInfo instance that was stored.
        /// </summary>
        private readonly Dictionary<ValueInfo, CachedValue> _values = new Dictionary<ValueInfo, CachedValue>();

        public void Clear()
        {
            using (_valueLock.DisposableWriteLock())
            {
                _values.Clear();
            }
        }

        public bool Exists(ValueInfo valueInfo)
        {
            return Get(valueInfo) != null;
        }

        public TValue[] Get(IEnumerable<ValueInfo> valueInfos)
        {
            using (_valueLock.DisposableReadLock())
            {
                // ToArray runs the query while the lock is held. Missing entries are dropped, so
                // the result can be shorter than the input, and positions need not match.
                return valueInfos
                    .Select(vi => _values.GetValue(vi)?.Value)
                    .Where(value => value != null)
                    .ToArray();
            }
        }
        

        public TValue Get(ValueInfo valueInfo)
        {
            using (_valueLock.DisposableReadLock())
            {
                return _values.GetValue(valueInfo)?.Value;
            }
        }
        
        public DateTime Set(ValueInfo valueInfo, TValue value)
        {
            using (_valueLock.DisposableWriteLock())
            {
                // When an entry is replaced, the previous LastUpdated is returned: an entry
                // stamped t1 that is set with a value stamped t2 returns t1 and then holds t2. A
                // new entry returns the value's own TimeStamp.
                if (_values.TryGetValue(valueInfo, out var oldValue))
                {
                    var lastUpdated = oldValue.LastUpdated;
                    oldValue.LastUpdated = value.TimeStamp;
                    oldValue.Value = value;

                    return lastUpdated;
                }

                _values[valueInfo] = new CachedValue { LastUpdated = value.TimeStamp, Value = value };
                return value.TimeStamp;
            }
        }
        
        public void Touch(ValueInfo valueInfo, DateTime timestamp)
        {
            using (_valueLock.DisposableWriteLock())
            {
                // The indexer throws KeyNotFoundException if the entry is absent, so Set must be
                // called before Touch.
                _values[valueInfo].LastUpdated = timestamp;
            }
        }
        
        public void Remove(ValueInfo valueInfo)
        {
            using (_valueLock.DisposableWriteLock())
            {
                _values.Remove(valueInfo);
            }
        }

        Value[] IValueCache.Get(IEnumerable<ValueInfo> valueInfos)
        {
            return Get(valueInfos).Cast<Value>().ToArray();
        }

        Value IValueCache.Get(ValueInfo valueInfo)
        {
            return Get(valueInfo);
        }

        DateTime IValueCache.Set(ValueInfo valueInfo, Value value)
        {
            // A Value that is not a TValue fails this cast with InvalidCastException.
            return Set(valueInfo, (TValue) value);
        }
    }
}
