/*
 * Holds the decoded result: columns and headers added in decoding order through internal methods,
 * and the record array assigned once decoding finishes.
 */
using System.Collections.Generic;
using System.Linq;

namespace Ixnemex.Devicelog.Domains
{
    // The idea is to - so far as possible - return immutable data.
    // Therefore data only added internally and fields are private in the Log class.
    [System.Serializable]
    public class Log
    {
        private const int Version = 1;  // The class version.

        private readonly List<Column> _columns;
        private readonly List<Header> _headers;

        /// <summary>
        /// Each read returns a new array, so callers cannot alter the internal lists; repeated
        /// reads copy again.
        /// </summary>
        public Column[] Columns { get { return _columns.ToArray(); } }

        public Header[] Headers { get { return _headers.ToArray(); } }

        /// <summary>
        /// Assigned by the synchronous decoder in timestamp order; asynchronous decodes deliver
        /// records through events instead.
        /// </summary>
        public Record[] Records { get; internal set; }

        internal Log()
        {
            _columns = new List<Column>();
            _headers = new List<Header>();
        }

        internal void AddColumn(Column column)
        {
            _columns.Add(column);
        }

        internal void AddHeader(Header header)
        {
            _headers.Add(header);
        }

        public Column[] GetColumnsByType(RecordType type)
        {
            var list = new List<Column>();
            foreach (var column in _columns)
                if (type == column.Type)
                    list.Add(column);
            return list.ToArray();
        }

        /// <summary>
        /// Filters in the stored order and needs Records to have been assigned.
        /// </summary>
        public Record[] GetRecordsByType(RecordType type)
        {
            var list = new List<Record>();
            foreach (var record in Records)
                if (type == record.Type)
                    list.Add(record);
            return list.ToArray();
        }
    }
}
