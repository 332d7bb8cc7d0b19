/*
 * Buffers records in timestamp order, grouping records that share a timestamp into one list.
 * Dequeue hands out the earliest group only while more than CachingSize distinct timestamps are
 * held, so the newest timestamps stay buffered. Enumerate drains everything that remains.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Ixnemex.Common.Collections;
using Ixnemex.DeviceLog.Domains;

namespace Ixnemex.DeviceLog.Utilities
{
    internal class RecordQueue
    {
        private readonly SortedDictionary<DateTime, List<Record>> _records;
        public int CachingSize { get; }
        public RecordOrder Order { get; }

        /// <summary>
        /// Counts distinct timestamps, not records.
        /// </summary>
        public int Count => _records.Count;

        internal RecordQueue(int cachingSize)
        {
            CachingSize = cachingSize;

            // Only implemented for the Ascending Order !
            Order = RecordOrder.Ascending;

            _records = new SortedDictionary<DateTime, List<Record>>();
        }

        public void Enqueue(Record record)
        {
            var records = _records.GetValue(record.TimeStamp);
            // A null result is treated as the first record for this timestamp.
            if (records == null)
            {
                _records[record.TimeStamp] = new List<Record>() { record };
            }
            else
            {
                records.Add(record);
            }
        }

        public List<Record> Dequeue()
        {
            // With CachingSize 2, three buffered timestamps yield the earliest list; two yield
            // null.
            return (Count > CachingSize) ? InternalDequeue().Value : null;
        }

        public IEnumerable<Record> Enumerate()
        {
            while (_records.Any())
            {
                foreach (Record record in InternalDequeue().Value)
                {
                    yield return record;
                }
            }
        }
        private KeyValuePair<DateTime, List<Record>> InternalDequeue()
        {
            // The constructor always sets Ascending, so this takes the smallest timestamp.
            var result = Order == RecordOrder.Ascending ? _records.First() : _records.Last();
            _records.Remove(result.Key);

            return result;
        }

        public void Clear()
        {
            _records.Clear();
        }
    }
}
