using System;

using Ixnemex.DeviceLog.Domains;

namespace Ixnemex.DeviceLog.EventArgs
{
    public class DecodeProgressChangedEventArgs : System.ComponentModel.ProgressChangedEventArgs
    {
        /// <summary>
        /// The user state passed to the base is always null. The arrays and record are stored as
        /// given, not copied.
        /// </summary>
        public DecodeProgressChangedEventArgs(int progressPercentage, Column[] columns, Header[] headers, Record nextRecord) : base(progressPercentage, null)
        {
            Columns = columns;
            Headers = headers;
            NextRecord = nextRecord;
        }

        /// <summary>
        /// The columns decodeded so far.
        /// </summary>
        public Column[] Columns { get; private set; }

        /// <summary>
        /// Headers decoded so far
        /// </summary>
        public Header[] Headers { get; private set; }

        /// <summary>
        /// The next record that has been decoded. This should be added to the end of the resulting record.
        /// </summary>
        public Record NextRecord { get; private set; }
    }
}
