/*
 * Buffers decoded records in a SortedDictionary keyed by timestamp, keeping records with equal
 * timestamps together in arrival order, so that they can be released oldest first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixnemex.Common.Collections;
using Ixnemex.Devicelog.Domains;

namespace Ixnemex.Devicelog.Utilities
{
    internal class RecordQueue
    {
        private readonly SortedDictionary<DateTime, List<Record>> _records;

        public int CachingSize { get; }

        public RecordOrder Order { get; }

        /// <summary>
        /// Counts distinct timestamps, not records, so CachingSize limits the number of groups.
        /// </summary>
        public int Count { get { return _records.Count; } }

        internal RecordQueue(int cachingSize)
        {
            CachingSize = cachingSize;
            Order = RecordOrder.Ascending;
            _records = new SortedDictionary<DateTime, List<Record>>();
        }

        public void Enqueue(Record record)
        {
            // A null list means the timestamp is new; otherwise the record joins its group.
            var list = _records.GetValue(record.TimeStamp);
            if (list == null)
                _records[record.TimeStamp] = new List<Record> { record };
            else
                list.Add(record);
        }

        public List<Record> Dequeue()
        {
            // Releases one group only while more than CachingSize groups are held, and returns
            // null otherwise.
            if (Count > CachingSize)
                return InternalDequeue().Value;
            return null;
        }

        public IEnumerable<Record> Enumerate()
        {
            // Lazy: groups are removed only as the caller enumerates, and enumeration ends when
            // the dictionary is empty.
            while (_records.Any())
                foreach (var record in InternalDequeue().Value)
                    yield return record;
        }

        private KeyValuePair<DateTime, List<Record>> InternalDequeue()
        {
            // Order is always Ascending from the constructor, so this takes the earliest
            // timestamp.
            var pair = Order == RecordOrder.Ascending ? _records.First() : _records.Last();
            _records.Remove(pair.Key);
            return pair;
        }

        public void Clear()
        {
            _records.Clear();
        }
    }
}
