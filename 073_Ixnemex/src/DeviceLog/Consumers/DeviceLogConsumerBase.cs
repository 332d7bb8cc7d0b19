using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Ixnemex.Core.Models;
using Ixnemex.Datalog.Core;
using Ixnemex.DeviceLogDecoder;
using Ixnemex.DeviceLogDecoder.Values;


namespace Ixnemex.DeviceLog.Consumers
{
    /// <summary>
    /// Base class for DeviceLog consumers.
    /// </summary>
    public abstract class DeviceLogConsumerBase : IDeviceLogConsumer, IUnitFormatProvider<int>
    {
        /// <summary>
        /// Culture info for formatting output values.
        /// </summary>
        protected CultureInfo _outputFormat;

        /// <summary>
        /// Specifies if the developer events should be included in the output.
        /// </summary>
        private readonly bool _includeDeveloperEvents;

        /// <summary>
        /// The buffer holding the record values of the current log category.
        /// </summary>
        private LogBuffer _logBuffer;

        /// <summary>
        /// Flag that indicates if the headers has started output.
        /// </summary>
        private bool _headersStarted = false;

        /// <summary>
        /// Flag that indicates if header output has started.
        /// </summary>
        private bool _headerOutputStarted = false;

        /// <summary>
        /// The _progress
        /// </summary>
        private readonly ProgressDelegate _progress;

        /// <summary>
        /// Gets the captured progress event delegate, to support recursive calls where the event is not handled at the top-level.
        /// </summary>
        /// <value>
        /// The progress event delegate.
        /// </value>
        public ProgressDelegate Progress { get { return _progress; } }

        /// <summary>
        /// Gets or sets the value validator.
        /// </summary>
        /// <value>
        /// The validator.
        /// </value>
        public IValueValidator ValueValidator { get; set; }

        /// <summary>
        /// The columns.
        /// </summary>
        private List<Column> _columns = new List<Column>();

        /// <summary>
        /// The _headers
        /// </summary>
        private ValueList _headers = new ValueList();

        /// <summary>
        /// The output columns.
        /// </summary>
        protected List<string> _outputColumns = new List<string>();

        /// <summary>
        /// Contains a list of columns that will be skipped.
        /// </summary>
        private List<string> _columnSkipList = new List<string>() { "Log category", "Time", "Datalog version", };

        /// <summary>Initializes a new instance of the <see cref="DeviceLogConsumerBase" /> class.</summary>
        /// <param name="valueValidator">The value validator.</param>
        /// <param name="timeStampColumnName">Name of the time stamp column.</param>
        /// <param name="outputFormat">The output format.</param>
        /// <param name="includeDeveloperEvents">Specifies if the developer events should be included in the output.</param>
        /// <param name="progress">Callback that is invoked when output progress reporting</param>
        public DeviceLogConsumerBase(IValueValidator valueValidator, string timeStampColumnName, CultureInfo outputFormat, bool includeDeveloperEvents, ProgressDelegate progress)
            : base()
        {
            _outputFormat = outputFormat;
            _includeDeveloperEvents = includeDeveloperEvents;
            _progress = progress;

            // The buffer copies record values and formats them with the same culture as headers
            // and rows.
            _logBuffer = new LogBuffer(timeStampColumnName, outputFormat);
        }

        #region Abstract methods to be implemented.     
        /// <summary>
        /// Outputs the begin.
        /// </summary>
        protected abstract void OutputBegin();

        /// <summary>
        /// Outputs the header start.
        /// </summary>
        protected abstract void OutputHeaderStart();

        /// <summary>
        /// Outputs the header item.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="value">The value.</param>
        protected abstract void OutputHeaderItem(string name, IValue value);

        /// <summary>
        /// Outputs the header end.
        /// </summary>
        protected abstract void OutputHeaderEnd();

        /// <summary>
        /// Outputs the row.
        /// </summary>
        protected abstract void OutputRow();

        /// <summary>
        /// Outputs the end.
        /// </summary>
        protected abstract void OutputEnd();

        #endregion

        /// <summary>
        /// Initializes the specified datalog columns.
        /// </summary>
        /// <param name="columns">The datalog columns that is present in the Meta section.</param>
        public void Initialize(List<Column> columns)
        {
            // Clearing first lets the same consumer be initialized again for another file without
            // keeping columns from the previous one.
            _columns.Clear();
            _columns.AddRange(columns);

            // Start output
            OutputBegin();
        }

        /// <summary>
        /// Called when decoding has completed.
        /// The record buffer needs to be emplied at this time.
        /// </summary>
        public void DecodeComplete(object sender)
        {
            // An empty buffer means no record was seen, so no row is emitted for it; otherwise the
            // last category's rows would be lost because flushing only happens when the category
            // changes.
            if(_logBuffer.Count > 0)
            {
                FlushRecord();
            }

            // End output
            OutputEnd();

            // Reset the log buffer (it holds the _headers and lookup for column output as well)
            _logBuffer.Initialize(LogCategory.None);
        }

        /// <summary>
        /// Lets a consumer that starts a new output on OutputBegin write the headers and the
        /// title row again for it.
        /// </summary>
        protected void ResetHeaderOutput()
        {
            _headers.Clear();
            _headersStarted = false;
            _headerOutputStarted = false;
        }

        /// <summary>
        /// Is called when a headers has been decoded.
        /// These event will cover headers for both device log files and systeminformation files.
        /// "Log category" and "Time" is not saved in a collective.
        /// </summary>
        /// <param name="title"><i>Name</i> from device log.</param>
        /// <param name="value"><i>Typed value</i> from device log.</param>
        /// <param name="sender">The sender.</param>
        public void HeaderEvent(object sender, string title, IValue value)
        {
            // Headers are cleared only on the first header event, so headers from several sections
            // of one decode accumulate, and a later header with the same title replaces the
            // earlier value.
            if (!_headersStarted)
            {
                // This is the first time we see header in this output, clear headers.
                _headers.Clear();
                _headersStarted = true;
            }

            // Only output if there is a value
            if (!string.IsNullOrWhiteSpace(value.ToString(_outputFormat)))
            {
                // Insert value to collective
                _headers[title] = value;
            }
        }

        /// <summary>
        /// Is called when a record has been decoded.
        /// The values are guaranteed to be sorted in the same order as the meta section of the file.
        /// When a new logcategory is seen the existing collection need to be written first before recording with the new category.
        /// </summary>
        /// <param name="logCategory">Data, event, trace... see esl</param>
        /// <param name="values">The values from record in file.</param>
        /// <param name="inputStreamPosition">Start position in the stream where the event occured.</param>
        /// <param name="nextInputStreamPosition">End position in the stream where the event occured.</param>
        /// <param name="sender">The sender.</param>
        public void RecordEvent(object sender, LogCategory logCategory, ValueList values, long inputStreamPosition = 0, long nextInputStreamPosition = 0)
        {
            // Uninteresting log category might occur.
            if (logCategory == LogCategory.None)
            {
                // Don't do anything with uninteresting _records.
                // This is normal for records outside the range specified.
                return;
            }

            // Only Event and Alarm records carry the "Log category" value checked here; Data and
            // trace records always pass through.
            if (logCategory == LogCategory.Event || logCategory == LogCategory.Alarm)
            {
                if (!_includeDeveloperEvents)
                {
                    // Decoder event output can be ignored, these event have the first 
                    var v1Pair = values.FirstOrDefault(p => p.Key == "Log category");
                    // A missing "Log category" pair or a non-integer value gives null, and such a
                    // record is kept rather than dropped.
                    var v1 = v1Pair.Value as IValueInteger;

                    if (v1 != null)
                    {
                        // A value of 1 marks a developer event; these are dropped unless developer
                        // events were requested.
                        if (v1.Value == 1)
                        {
                            // This is a trace event, ignore it.
                            return;
                        }
                    }
                }
            }

            // Headers and the column title row are written once, on the first kept record, so
            // headers that arrive before any record are all included and a decode with no kept
            // records writes no header or title row.
            if (!_headerOutputStarted)
            {
                OutputHeaderStart();

                foreach (var h in _headers)
                {
                    OutputHeaderItem(h.Key, h.Value);
                }

                OutputHeaderEnd();
                _headerOutputStarted = true;
                // The title row is built in the same column order and with the same hidden and
                // skip filters as FlushRecord, so each value lines up under its title.
                _outputColumns.Clear();

                foreach (var col in _columns)
                {
                    if (col.Hidden) continue; // hidden
                    if (_columnSkipList.Contains(col.Title)) continue; // in skiplist

                    if (!string.IsNullOrEmpty(col.DisplayUnit))
                    {
                        // For example, a title "Pressure" with display unit "bar" becomes
                        // "Pressure (bar)".
                        _outputColumns.Add($"{col.Title.ToString(_outputFormat)} ({ col.DisplayUnit})");
                    }
                    else
                    {
                        _outputColumns.Add(col.Title.ToString(_outputFormat));
                    }
                  
                }                 

                OutputRow();
            }

            // Records of the same category are added to the current buffer; a different category
            // first writes out what is buffered so rows stay grouped by category.
            if (_logBuffer.Matches(logCategory, values))
            {
                // The recordevent is of the same type as the already stored _records in the buffer.
                // Add to existing recordbuffer.
                // We have to add a Values collection (which may have references to other objects
                // and we cannot use that reference as the object might be reused for decoding later on.
                // We have to copy the values, so that the buffer has its own stable copy.
                // The buffer may then hold the values until it is output.
            }
            else
            {
                // Not same log as currently in buffer, flush buffer first before copying new category.
                FlushRecord();

                // Now the buffer is initialized and empty with the new category, copy values.
                _logBuffer.Initialize(logCategory);
            }

            // All RecordEvents for the same category of log can be copied to the
            // same output buffer - untill another _records event _arrive with a new category of log.
            _logBuffer.LogCategory = logCategory;
            // The category is set again here so the buffer always reflects the latest record, even
            // on the matching path.
            _logBuffer.SetValues(values);
        }

        /// <summary>
        /// Convert from enumerated <see cref="UnitEnum"/> to text in the specified output format.
        /// </summary>
        /// <param name="unit">Enumerated unit for value.</param>
        /// <returns></returns>
        public string UnitToText(int unit)
        {
            // The unit text is always produced with the invariant culture, independent of the
            // output format.
            return Ixnemex.Core.Models.Unit.UnitText((UnitEnum)unit, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Flushes the records.
        /// </summary>
        private void FlushRecord()
        {
            // The shared column list is reused for every row, so it is emptied before the values
            // are written.
            _outputColumns.Clear();

            foreach (var col in _columns)
            {
                if (col.Hidden) continue; // hidden
                if (_columnSkipList.Contains(col.Title)) continue; // in skiplist

                // Values are looked up by column title, so a column with no value in the buffer
                // gives null and becomes an empty cell.
                var v = _logBuffer[col.Title];

                switch (_logBuffer.LogCategory)
                {
                    // None and Header add nothing, so such a buffer produces no row at all because
                    // the count stays zero.
                    case LogCategory.None:
                        break;
                    case LogCategory.Header:
                        break;
                    case LogCategory.Data:
                    case LogCategory.TraceData:

                        if (v != null)
                        {
                            _outputColumns.Add(v.ToString(_outputFormat));
                        }
                        else
                        {
                            _outputColumns.Add("");
                        }
                        break;

                    case LogCategory.Alarm:
                    case LogCategory.Event:
                        if (v != null)
                        {
                            var n = v as IValueNumeric;
                            if (n != null)
                            {
                                // The unit is added only when it is not blank after trimming,
                                // separated by one space, and inside the prefix and suffix.
                                _outputColumns.Add($"{v.Prefix}{v.ToString(_outputFormat)}{(string.IsNullOrEmpty(n.DisplayUnit.Trim()) ? "" : " " + n.DisplayUnit)}{v.Suffix}");
                            }
                            else
                            {
                                _outputColumns.Add($"{v.Prefix}{v.ToString(_outputFormat)}{v.Suffix}");
                            }

                        }
                        else
                        {
                            _outputColumns.Add("");
                        }
                        break;
                }
            }

            // A row is emitted only when at least one column was added, which keeps empty rows out
            // for categories that write nothing.
            if (_outputColumns.Count > 0)
            {
                OutputRow();
            }
        }
    }
}
