/*
 * Writes decoded log output as text lines to a stream: a header block of name, marker and value
 * lines separated by ';', followed by each output row joined with the output culture's list
 * separator.
 */
using System;
using System.IO;
using System.Linq;
using System.Globalization;
using Ixnemex.DeviceLogDecoder;
using Ixnemex.DeviceLogDecoder.Values;
using Ixnemex.Datalog.Core;

namespace Ixnemex.DeviceLog.Consumers {
    public class CsvProducer : DeviceLogConsumerBase, IDisposable {
        protected StreamWriter _outputStreamWriter;

        // Marker lines of the header block: start, the value column of each header line, and the
        // line before the records.
        private const string DefCsv = "Header";
        private const string DefHeaderValueColumnIdentifier = "Value";
        private const string DefRecordHeader = "Records";

        public CsvProducer(IValueValidator valueValidator, Stream outputStream, string timeStampColumnName, CultureInfo outputFormat, bool includeDeveloperEvents = false, ProgressDelegate progress = null) : base(valueValidator, timeStampColumnName, outputFormat, includeDeveloperEvents, progress) {
            // leaveOpen keeps the caller's stream open after disposal, so the caller still owns
            // it; output is UTF-8.
            _outputStreamWriter = new StreamWriter(outputStream, System.Text.Encoding.UTF8, bufferSize: 16768, leaveOpen: true);
        }

        /// <summary>
        /// Disposing flushes buffered lines; without it the last lines may never reach the stream.
        /// </summary>
        public void Dispose() { _outputStreamWriter.Dispose(); }

        protected override void OutputBegin() { }

        protected override void OutputHeaderStart() { _outputStreamWriter.WriteLine(DefCsv); }
        protected override void OutputHeaderItem(string name, IValue value) { _outputStreamWriter.WriteLine($"{name};{DefHeaderValueColumnIdentifier};{value.ToString(_outputFormat)}"); }
        protected override void OutputHeaderEnd() { _outputStreamWriter.WriteLine(DefRecordHeader); }

        /// <summary>
        /// Header lines always use ';' while rows use the culture's list separator, which is ',' in
        /// some cultures.
        /// </summary>
        protected override void OutputRow() { _outputStreamWriter.WriteLine(string.Join(_outputFormat.TextInfo.ListSeparator, _outputColumns)); }

        protected override void OutputEnd() { }
    }
}
