/*
 * Progress event data for one decoded record, sent with the percentage of bits read and the log's
 * columns and headers so a handler can build rows without waiting for the final Log.
 */
using System.ComponentModel;
using Ixnemex.Devicelog.Domains;

namespace Ixnemex.Devicelog.EventArgs
{
    public class DecodeProgressChangedEventArgs : ProgressChangedEventArgs
    {
        public Column[] Columns { get; private set; }

        public Header[] Headers { get; private set; }

        public Record NextRecord { get; private set; }

        public DecodeProgressChangedEventArgs(int progressPercentage, Column[] columns, Header[] headers, Record nextRecord)
            : base(progressPercentage, null)
        {
            Columns = columns;
            Headers = headers;
            NextRecord = nextRecord;
        }
    }
}
