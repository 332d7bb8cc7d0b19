using System;
using System.Collections.Generic;
using System.Linq;

namespace Ixnemex.DeviceLog.Domains
{
    [Serializable]
    public class Log
    {
        readonly List<Column> _columns;
        readonly List<Header> _headers;

        /// <summary>
        /// Records stays null until the decoder sets it, while the column and header lists start
        /// empty.
        /// </summary>
        internal Log()
        {
            _columns = new List<Column>();
            _headers = new List<Header>();
        }

        /// <summary>
        /// Returns the columns of the log as an array
        /// To add a column, call AddColumn
        /// </summary>
        public Column[] Columns
        {
            // Each call copies the list, so adding to the returned array never changes the log.
            get { return _columns.ToArray(); }
        }

        /// <summary>
        /// Returns the headers of the log as an array.
        /// To add a header, call AddHeader
        /// </summary>
        public Header[] Headers
        {
            get { return _headers.ToArray(); }
        }

        /// <summary>
        /// Returns the records of the log as an array.
        /// The records are set internally while decoding.
        /// </summary>
        public Record[] Records { get; internal set; }

        internal void AddColumn(Column column)
        {
            _columns.Add(column);
        }

        internal void AddHeader(Header header)
        {
            _headers.Add(header);
        }

        /// <summary>
        /// Returns all columns containing specified type.
        /// </summary>
        /// <param name="type">The type to look for.</param>
        public Column[] GetColumnsByType(RecordType type)
        {
            // The result keeps the order in which columns were added. A type with no match gives
            // an empty array, not null.
            var loggingFields = new List<Column>();
            foreach (var field in _columns)
            {
                if (type == field.Type)
                {
                    loggingFields.Add(field);
                }
            }

            return loggingFields.ToArray();
        }

        /// <summary>
        /// Returns all records containing the specified type.
        /// </summary>
        /// <param name="type">The type to look for.</param>
        public Record[] GetRecordsByType(RecordType type)
        {
            var loggingFields = new List<Record>();
            // If Records has not been set yet, the foreach throws NullReferenceException instead
            // of returning an empty array.
            foreach (var field in Records)
            {
                if (type == field.Type)
                {
                    loggingFields.Add(field);
                }
            }

            return loggingFields.ToArray();
        }
    }
}
