/*
 * Decodes a device log file's substreams with an event-driven Decoder, then either writes the
 * decoded records to CSV or feeds them into the shared logged-data store. Both methods attach
 * DecodeProgressChanged and DecodeCompleted handlers, start decoding, and block a thread-pool task
 * on an AutoResetEvent until a handler sets it. DecodeAsync stores the processor in a field that
 * ClearAlarmsOnPowerCycle reads, so that property depends on DecodeAsync having run. CSV export
 * reads only the first substream, while DecodeAsync decodes every substream in turn with one
 * decoder.
 */
using Ixnemex.Core.Models.Units;
// using Ixnemex.Device.Common; (namespace declared nowhere in the suite; nothing from it is used)
// using Ixnemex.Device.Domains; (namespace declared nowhere in the suite; nothing from it is used)
using Ixnemex.DeviceLog;
using Ixnemex.DeviceLog.Decoders;
using Ixnemex.DeviceLog.Domains;
// using Ixnemex.DeviceLog.Domains.RecordData; (namespace declared nowhere in the suite; nothing from it is used)
using Ixnemex.DeviceLog.EventArgs;
using Ixnemex.DeviceLog.Utilities;
using Ixnemex.IO;
// using Ixnemex.IO.Common; (namespace declared nowhere in the suite; nothing from it is used)
// using Ixnemex.Mapping.Domains.Simple; (namespace declared nowhere in the suite; nothing from it is used)
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Ixnemex.Datalog
{
    public class Devicelog1DecoderHelper : DevicelogDecoderHelper
    {
        /// <summary>
        /// Assigned only in DecodeAsync and holds the processor from the latest call.
        /// </summary>
        IDeviceLogProcessor _processor;

        public Devicelog1DecoderHelper(IDeviceLogExtensionPoint exPoint) : base(exPoint)
        {
        }

        /// <summary>
        /// Reads the processor captured by the most recent DecodeAsync call.
        /// </summary>
        public override bool ClearAlarmsOnPowerCycle => _processor.ClearAlarmsOnPowerCycle;

        public override Task<(bool, string)> ExportToCSVAsync(string filePath, DevicelogFile file, IProgress<int> progress, IUnitSystemService unitSystemService, CancellationToken token = default)
        {
            // The decode and the CSV write both run on this task, which blocks on the signal until
            // completion and then returns the tuple.
            var @task = Task.Run(() =>
            {
                var processor = _exPoint.ProcessorFactory.Processor ?? throw new NullReferenceException(MainApp.UnexpectedMessage);

                // With ThrowExceptions off, the completion handler checks e.Error to turn a
                // decoder failure into the returned message.
                var decoder = new Decoder(_deviceDescription, null)
                {
                    ThrowExceptions = false,
                    RecordPostProcessor = processor.RecordPostProcessor
                };

                Ixnemex.DeviceLog.Domains.Header[] headers = null;
                Ixnemex.DeviceLog.Domains.Column[] columns = null;
                var records = new System.Collections.Generic.List<Record>();
                var signal = new AutoResetEvent(initialState: false);

                decoder.DecodeProgressChanged += (o, e) =>
                {
                    progress?.Report(e.ProgressPercentage);
                    // Headers and columns are taken from the first progress event that carries
                    // them, while every event appends its record.
                    if (headers == null)
                        headers = e.Headers;
                    if (columns == null)
                        columns = e.Columns;
                    records.Add(e.NextRecord);
                };

                // Starts as success and is overwritten by the completion handler on an export
                // failure or a decoder error.
                var result = (Success: true, ErrorMessage: string.Empty);
                decoder.DecodeCompleted += (o, e) =>
                {
                    // A decoder error is checked after the export, so its message replaces any
                    // export failure message when both occur.
                    if (!e.Cancelled)
                    {
                        var converter = new Ixnemex.Core.Models.Units.UnitConverter(unitSystemService.UnitSystem, unitSystemService.PressureRelation);
                        var exportResult = Export.WriteToCsv(filePath, converter, headers, columns, records.ToArray());
                        // The export result is tested as a boolean, and on failure its own message
                        // becomes the returned message.
                        if (!exportResult)
                        {
                            result = (false, exportResult.ErrorMessage);
                        }
                    }
                    if (e.Error != null)
                    {
                        result = (false, e.Error.Message);
                    }
                    // Releases the WaitOne below whether or not the export ran or failed.
                    signal.Set();
                };

                // Only the first substream is rewound and exported, and with no substreams the
                // method reports failure without decoding.
                if (@file.SubStreams.Count() > 0)
                {
                    @file.SubStreams.First().Seek(0, SeekOrigin.Begin);
                    decoder.DecodeAsync(@file.SubStreams.First());
                    signal.WaitOne();
                }
                else
                {
                    result = (Success: false, ErrorMessage: MainApp.UnexpectedMessage);
                }

                return result;
            });

            return @task;
        }

        public override Task<ILoggedData> DecodeAsync(DevicelogFile devicelogFile, IProgress<int> progress, CancellationToken token)
        {
            // Throws when the factory has no processor, before any decoder is created.
            var processor = _exPoint.ProcessorFactory.Processor ?? throw new NullReferenceException(MainApp.UnexpectedMessage);
            _processor = processor;

            var decoder = new Decoder(_deviceDescription, null)
            {
                ThrowExceptions = false,
                RecordPostProcessor = _processor.RecordPostProcessor
            };

            // One signal is reused for every substream, and each completion or cancellation
            // releases exactly one wait.
            var signal = new AutoResetEvent(initialState: false);

            decoder.DecodeProgressChanged += (o, e) =>
            {
                // On cancellation the decoder is stopped and the waiting task is released, which
                // then reports the cancellation, so a missing completion event cannot leave WaitOne blocked.
                if (token.IsCancellationRequested) 
                {
                    try
                    {
                        ((Decoder)o).DecodeAsyncCancel();
                    }
                    finally
                    {
                        signal.Set();
                    }
                    return;
                }
                // For each record, progress is reported, the record goes to HandleRecord, and then
                // any values the processor's producer derives from it are logged.
                progress?.Report(e.ProgressPercentage);
                var record = e.NextRecord;
                HandleRecord(_processor, NameToUnit, _loggedData, record);

                foreach (var s in _processor.PostRecordProducer?.Invoke(record) ?? Enumerable.Empty<DeviceLogAbstract>())
                {
                    if (s is DeviceLogData data)
                    {
                        // Derived data carries the record's position only when position use is on
                        // and the record has one; otherwise only its timestamp is logged.
                        if (_usePosition && record.Position.HasValue)
                        {
                            _loggedData.LogValue(LogheaderToRegister(data.Id), data.Value, record.TimeStamp, record.Position.Value, LoggedValueType.Data);
                        }
                        else
                        {
                            _loggedData.LogValue(LogheaderToRegister(data.Id), data.Value, record.TimeStamp, LoggedValueType.Data);
                        }

                    }
                    else if (s is DeviceLogEvent @event)
                    {
                        // Events are logged with their own timestamp rather than the record's.
                        _loggedData.LogValue(LogheaderToRegister(@event.Id), @event.Value, @event.TimeStamp.Value, LoggedValueType.Event);
                    }
                }
            };

            decoder.DecodeCompleted += (o, e) =>
            {
                // Unblocks the worker so it can move on to the next substream.
                signal.Set();
            };

            // Passing the token to Task.Run also keeps the work from starting if cancellation was
            // already requested.
            return Task.Run(() =>
            {
                if (devicelogFile.SubStreams.Count() > 0)
                {
                    foreach (var stream in devicelogFile.SubStreams)
                    {
                        stream.Seek(0, SeekOrigin.Begin);
                        // The decoder clears IsBusy only after raising DecodeCompleted, so the
                        // next stream waits until it is free; a busy decoder would not start it.
                        SpinWait.SpinUntil(() => !decoder.IsBusy);
                        decoder.DecodeAsync(stream);
                        // Each stream is decoded to its completion or cancellation before the
                        // next one starts.
                        signal.WaitOne();
                        // After a cancelled stream is released, this throws with the same token,
                        // so the returned task ends as cancelled rather than returning partial
                        // data.
                        token.ThrowIfCancellationRequested();
                    }
                }

                // The shared store accumulates values from all substreams, and with no substreams
                // it is returned unchanged.
                return _loggedData;
            }, token);
        }
    }
}
