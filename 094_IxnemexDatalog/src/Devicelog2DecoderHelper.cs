/*
 * Decodes device log files made of one or more substreams against an XML device description,
 * either into logged data or into a CSV file. For decoding, the class passes itself to the decoder
 * as consumer: columns arrive through Initialize and rows through RecordEvent. RecordEvent turns
 * each value list into a Record, gives it to the processor and to the base class's HandleRecord,
 * then logs any follow-up entries the processor produces. For export, the same decoder writes into
 * a CsvRecordWriter, which keeps every row in memory and writes them sorted by Id after the last
 * substream. DecodeAsync must run before ClearAlarmsOnPowerCycle or RecordEvent, because it sets
 * the processor both of them use.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;
using Ixnemex.Core.Models.Units;
using Ixnemex.Datalog.Core;
using Ixnemex.DeviceLog.Consumers;
using Ixnemex.DeviceLog.Domains;
// using Ixnemex.DeviceLog.Extensions; (namespace declared nowhere in the suite; nothing from it is used)
using Ixnemex.DeviceLogDecoder;
using Ixnemex.DeviceLogDecoder.Values;
using Ixnemex.IO;
using Microsoft.Extensions.Logging.Abstractions;
using Record = Ixnemex.DeviceLog.Domains.Record;
using Column = Ixnemex.DeviceLogDecoder.Column;

namespace Ixnemex.Datalog
{
    public class Devicelog2DecoderHelper : DevicelogDecoderHelper, IDeviceLogConsumer, IUnitFormatProvider<int>
    {
        /// <summary>
        /// Handed to the CsvRecordWriter that ExportToCSVAsync creates; nothing else in this class
        /// reads it.
        /// </summary>
        private IValueValidator _valueValidator;

        public IValueValidator ValueValidator
        {
            get => _valueValidator;
            set => _valueValidator = value;
        }

        /// <summary>
        /// The Time column doubles as the timestamp column name given to the CSV writer.
        /// </summary>
        private const string TimeColumnName = "Time";
        private const string DelimiterColumnName = "Delimiter";
        private const string IdColumnName = "Id";
        private const string PayloadSizeColumnName = "PayloadSize";
        private const string DataLogTypeColumnName = "DataLogType";
        /// <summary>
        /// Set by DecodeAsync and read by every RecordEvent and by ClearAlarmsOnPowerCycle, so it
        /// is null until a decode has started.
        /// </summary>
        private IDeviceLogProcessor _processor;

        private ProgressDelegate _progress;

        public Devicelog2DecoderHelper(IDeviceLogExtensionPoint exPoint) : base(exPoint)
        {
            // Turns on a flag held by the base class; nothing in this class reads it.
            _usePosition = true;
        }

        /// <summary>
        /// Throws a NullReferenceException if read before DecodeAsync has assigned the processor.
        /// </summary>
        public override bool ClearAlarmsOnPowerCycle => _processor.ClearAlarmsOnPowerCycle;

        /// <summary>
        /// Builds one Record from a decoded row. Metadata columns (category, Id, StepIndex, Time,
        /// Delimiter) are taken out and every other value becomes a RecordItem. Returns null when
        /// the row holds only metadata.
        /// </summary>
        private Record ProcessValuesList(ValueList valueList)
        {
            const string valueLogCategory = "ValueLogCategory";
            const string stepIndexColumnName = "StepIndex";

            Record record = null;

            var time = DateTime.MinValue;
            var deviceStepIndex = string.Empty;
            var recordPosition = 0L;
            // Time, Id and StepIndex are read into locals, but they only reach the record if they
            // come before the first data value, because the record is created at that point.
            foreach (var value in valueList)
            {
                if (value.Key == valueLogCategory)
                    // Chuck it away - we dont want it.
                    continue;

                if (value.Key == StringTable.GetString(259))
                    continue;

                // An Id value that is not an integer is not consumed here and falls through to
                // become an ordinary item.
                if (value.Key == IdColumnName)
                {
                    if (value.Value is IValueInteger posValue)
                    {
                        recordPosition = posValue.Value;
                        continue;
                    }
                }

                if (value.Key == stepIndexColumnName)
                {
                    if (value.Value is IValueIntegerDecorated stepIndexValue)
                    {
                        deviceStepIndex = stepIndexValue.DecoratedValue;
                        continue;
                    }
                }

                // Unlike Id and StepIndex, a Time column is always dropped, even when its value is
                // not a date.
                if (value.Key == TimeColumnName)
                {
                    if (value.Value is IValueDateTime datetmeValue)
                    {
                        time = datetmeValue.Value;
                    }

                    continue;
                }

                if (value.Key == DelimiterColumnName)
                {
                    if (value.Value is IValueIntegerDecorated)
                        continue;
                }

                // The order of the type tests matters. A float is tested first. An integer whose
                // concrete type is ValueIntegerDecorated keeps its decorated text as both the
                // display text and the last argument. Any other numeric is converted to double. A
                // value matching none of these tests yields null and is skipped.
                var recordItem =
                    value.Value is IValueFloat floatValue
                        ? new RecordItem(floatValue.Value, floatValue.Value.ToString(), value.Key)
                        : value.Value is IValueString stringValue
                            ? new RecordItem(stringValue.Value, value.Key)
                            : value.Value is IValueInteger integerValue
                                ? integerValue is ValueIntegerDecorated dataValue
                                    ? new RecordItem(integerValue.Value, dataValue.DecoratedValue, value.Key, false, dataValue.DecoratedValue)
                                    : new RecordItem(integerValue.Value, integerValue.Value.ToString(), value.Key)
                                : value.Value is IValueNumeric valueNumeric
                                    ? new RecordItem(valueNumeric.AsDouble(), valueNumeric.AsDouble().ToString(), value.Key)
                                    : value.Value is IValueIntegerDecorated integerDecoratedValue
                                        ? new RecordItem(integerDecoratedValue.DecoratedValue, value.Key)
                                        : null;

                if (recordItem != null)
                {
                    if (record == null)
                    {
                        // The record is created lazily, so a row with no data items yields no
                        // record. StepIndex is also added as the record's first item.
                        record = new Record(deviceStepIndex)
                        {
                            TimeStamp = time,
                            Position = recordPosition
                        };
                        record.AddItem(new RecordItem(stepIndexColumnName, deviceStepIndex));
                    }

                    record.AddItem(recordItem);
                }
            }

            return record;
        }

        /// <summary>
        /// Writes the header pairs and then the rows of every substream into one file. Returns
        /// (false, message) if the decode or the write throws, and (true, empty) otherwise,
        /// including after cancellation.
        /// </summary>
        public override Task<(bool, string)> ExportToCSVAsync(string filePath, DevicelogFile file, IProgress<int> progress,
            IUnitSystemService unitSystemService,
            CancellationToken token = new CancellationToken())
        {
            var retValue = Task.Run(() =>
            {
                using var fileStream = File.Create(filePath);
                // The writer leaves the file stream open, so the CSV writer can keep writing to
                // it. Disposing the writer at the end of this block flushes the header lines to
                // the file before any row is written.
                using (var headerWriter = new StreamWriter(fileStream, Encoding.UTF8, 16768, true))
                {
                    foreach (var header in file.Header)
                    {
                        headerWriter.WriteLine(header.Item1 + StringTable.GetString(4671) + header.Item2);
                    }
                }

                var individualStreamsCulture = new System.Globalization.CultureInfo("en-GB");
                // Row values are formatted with the en-GB culture, whose list separator also joins
                // the columns in WriteEntireOutput.
                using var stream = new CsvRecordWriter(ValueValidator, fileStream, TimeColumnName, individualStreamsCulture, false);
                var decoder = new DeviceLogDecoder.DeviceLogDecoder(NullLogger.Instance);
                var xmlDefinition = XDocument.Parse(_deviceDescription);
                try
                {
                    var subNumber = 0;
                    var countStreams = file.SubStreams.Count();
                    // With no substreams the loop is skipped, so there is no division by zero, and
                    // only the buffered output (none) is written.
                    foreach (var individualSubStream in file.SubStreams)
                    {
                        if (token.IsCancellationRequested)
                            break;

                        var startPosSubStream = individualSubStream.Seek(0, SeekOrigin.Begin);

                        // A fresh factory and definition are built from the parsed XML for each
                        // substream.
                        var dhf = new DeviceLogFactory();
                        var def = new DeviceLogDecoder.Nodes.DeviceLogDefinition(new FentazaFunctions().Functions);
                        def.DeserializeDefinition(xmlDefinition, dhf);

                        decoder.DoDecode(def, individualSubStream, stream, CancellationToken.None);

                        subNumber++;
                        // Integer percentage, for example with 3 substreams: 33, 66, then 100.
                        progress?.Report(subNumber * 100 / countStreams);
                    }
                    // Rows go to the file only here, after every substream is decoded, so that
                    // rows from all substreams can be sorted together.
                    stream.WriteEntireOutput();
                }
                catch (Exception e)
                {
                    return (false, e.Message);
                }

                return (true, string.Empty);
            });

            return retValue;
        }

        /// <summary>
        /// Decodes every substream into _loggedData through this class's consumer methods. Progress
        /// is reported after each substream. If cancelled, the task ends cancelled instead of
        /// returning partial data.
        /// </summary>
        public override Task<ILoggedData> DecodeAsync(DevicelogFile devicelogFile, IProgress<int> progress,
            CancellationToken token)
        {
            // Fetched and checked synchronously, so a missing processor throws from this call
            // rather than inside the returned task.
            _processor = _exPoint.ProcessorFactory.Processor ?? throw new NullReferenceException(nameof(_exPoint.ProcessorFactory.Processor));

            var xmlDefinition = XDocument.Parse(_deviceDescription);

            return Task.Run(
                () =>
                {
                    var decoder = new DeviceLogDecoder.DeviceLogDecoder(NullLogger.Instance);

                    var workingCount = 0;
                    foreach (var individualSubStream in devicelogFile.SubStreams)
                    {
                        if (token.IsCancellationRequested)
                            break;

                        var startPosSubStream = individualSubStream.Seek(0, SeekOrigin.Begin);
                        // The column map is rebuilt per substream by Initialize. Clearing it first
                        // stops titles from an earlier substream carrying over.
                        _deviceLogCache.Clear();

                        var dhf = new DeviceLogFactory();
                        var def = new DeviceLogDecoder.Nodes.DeviceLogDefinition(new FentazaFunctions().Functions);
                        def.DeserializeDefinition(xmlDefinition, dhf);
                        // The token is not passed to the decoder, so cancellation only takes
                        // effect between substreams.
                        decoder.DoDecode(def, individualSubStream, this, CancellationToken.None);

                        ++workingCount;
                        // SubStreams is counted again on each pass. Because a substream was just
                        // processed, the count is at least one.
                        progress?.Report(workingCount * 100 / devicelogFile.SubStreams.Count());
                    }

                    // On cancellation the task is cancelled rather than returning the data logged
                    // so far as a complete result.
                    token.ThrowIfCancellationRequested();
                    return _loggedData;
                }, token);
        }

        public ProgressDelegate Progress
        {
            get => _progress;
            private set => _progress = value;
        }

        /// <summary>
        /// Empty because nothing is needed when decoding ends or when a header arrives.
        /// </summary>
        public void DecodeComplete(object sender)
        {
        }

        public void HeaderEvent(object sender, string title, IValue value)
        {
        }

        /// <summary>
        /// Maps each column title to its ParameterId, or to the title itself when there is none. If
        /// a title repeats, the first column's mapping is kept.
        /// </summary>
        public void Initialize(List<Column> columns)
        {
            foreach (var column in columns)
            {
                if (!_deviceLogCache.ContainsKey(column.Title))
                    _deviceLogCache.Add(column.Title, column.ParameterId ?? column.Title);
            }
        }

        /// <summary>
        /// Rows in the None category, and rows that yield no record, are dropped before the
        /// processor sees them.
        /// </summary>
        public void RecordEvent(object sender, LogCategory logCategory, ValueList values, long inputStreamPosition = 0,
            long nextInputStreamPosition = 0)
        {
            if (logCategory == LogCategory.None)
                return;
            
            var record = ProcessValuesList(values);
            if (record == null)
                return;
            // Categories not listed keep the record's existing Type. Note that Alarm2 maps to
            // State and AlarmAcknowledge2 to Summary, not to their alarm counterparts.
            record.Type = logCategory switch
            {
                LogCategory.Alarm => RecordType.Alarm,
                LogCategory.AlarmAcknowledge => RecordType.AlarmAcknowledge,
                LogCategory.Event => RecordType.State,
                LogCategory.ProductionSummary => RecordType.Summary,
                LogCategory.Alarm2 => RecordType.State,
                LogCategory.AlarmAcknowledge2 => RecordType.Summary,
                LogCategory.AlarmSummary => RecordType.Address,
                _ => record.Type
            };

            // The processor adjusts the record before HandleRecord stores it in _loggedData.
            _processor.RecordPostProcessor(record);
            HandleRecord(_processor, NameToUnit, _loggedData, record);

            // Follow-up entries are produced from the finished record. A missing producer means
            // there are no entries.
            var postRecords = _processor.PostRecordProducer?.Invoke(record) ?? Enumerable.Empty<DeviceLogAbstract>();
            if (postRecords == null) 
                return;
            if (!postRecords.Any()) 
                return;

            foreach (var postRecord in postRecords)
            {
                switch (postRecord)
                {
                    // Data entries take the parent record's timestamp, while event entries carry
                    // their own.
                    case DeviceLogData logData:
                        var retValue1 = _loggedData.LogValue(LogheaderToRegister(logData.Id), logData.Value, record.TimeStamp, LoggedValueType.Data, null);
                        break;
                    case DeviceLogEvent logEvent:
                        var retValue2 = _loggedData.LogValue(LogheaderToRegister(logEvent.Id), logEvent.Value, logEvent.TimeStamp.Value,
                            LoggedValueType.Event, null);
                        break;
                }
            }
        }

        // Currently not using decorated values
        public string UnitToText(int unit) => string.Empty;
    }
}
namespace Ixnemex.Datalog
{
    /// <summary>
    /// A CSV writer that buffers rows instead of writing them. The first row reaching OutputRow is
    /// taken as the header; later rows are kept with the integer from their Id column so that
    /// WriteEntireOutput can sort them.
    /// </summary>
    internal class CsvRecordWriter : CsvProducer
    {
        /// <summary>
        /// Each buffered row paired with its run Id; the header is stored with -1.
        /// </summary>
        List<(int runId,string[] os)> _entireOutputs = new();
        /// <summary>
        /// Column position of Id. It stays -1 until the header has been seen, and that is how the
        /// header is recognised.
        /// </summary>
        private int _idColumnIndex = -1;
        
        private const string IdColumnName = "Id";
        
        public CsvRecordWriter(IValueValidator valueValidator, Stream outputStream, string timeStampColumnName, CultureInfo outputFormat,
            bool includeDeveloperEvents = false, ProgressDelegate progress = null) 
            : base(valueValidator, outputStream, timeStampColumnName, outputFormat, includeDeveloperEvents, progress)
        {
        }

        protected override void OutputRow()
        {
            if (_idColumnIndex == -1)
            {
                // If no column is titled Id and IndexOf returns -1, the index stays -1 and the
                // next row takes this header path as well.
                _idColumnIndex = _outputColumns.IndexOf(IdColumnName);
                
                // Handle the header
                _entireOutputs.Add((-1, _outputColumns.ToArray()));
                
                // No other processing on header
                return;
            }

            // Rows whose Id is not an integer, such as an empty cell, are dropped from the output.
            if (int.TryParse(_outputColumns[_idColumnIndex], out var runId))
                _entireOutputs.Add((runId, _outputColumns.ToArray()));
        }

        /// <summary>
        /// Left empty so that nothing is written when a stream ends; output waits for
        /// WriteEntireOutput.
        /// </summary>
        protected override void OutputEnd()
        {
        }

        public void WriteEntireOutput()
        {
            // OrderBy is stable, so rows with Ids 5, 2, 5 come out as header (-1), 2, then both 5s
            // in their arrival order. Any Id below -1 would sort above the header.
            foreach (var os in _entireOutputs.OrderBy(oss => oss.runId).Select(oss => oss.os))
            {
                // Cells are joined as they are, without quoting.
                _outputStreamWriter.WriteLine(string.Join(_outputFormat.TextInfo.ListSeparator, os));
            }
        }
    }
}
