/*
 * Decodes a binary device log into a Domains.Log, guided by an XML datalog description read from a
 * string or a file. The description yields the columns; the header decoder and then RecordBuilder
 * read from one BitReader until less than a byte remains. Records pass through a short queue that
 * sorts trace records by time with their neighbours before StoreRecord numbers them. A synchronous
 * Decode gathers them into log.Records on the caller's thread. DecodeAsync runs the same method on
 * a new thread, sends each record in DecodeProgressChanged and ends with DecodeCompleted, posted
 * through an AsyncOperation when PostEvents is set.
 */
using System;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Xml.Serialization;
using System.Threading;
using System.Diagnostics;
using App.RecordDecoding;
using Ixnemex.DeviceLog.Decoders;

namespace Ixnemex.DeviceLog
{
    public partial class Decoder
    {
        /// <summary>
        /// Only the initial capacity of the records queue made for each run; the queue grows past
        /// it.
        /// </summary>
        private const int eventsPreceeds = 2000;

        /// <summary>
        /// A record with an item title containing this text is treated as a trace record, whatever
        /// its decoded type.
        /// </summary>
        private const string traceItemTitle = "Delta_s";

        /// <summary>
        /// Input for the next decode; GetDevicelogReader uses the stream when it is set and the
        /// file name only when the stream is null.
        /// </summary>
        private Stream devicelogStream = null;
        private string devicelogFileName = null;

        /// <summary>
        /// Result of the latest run, replaced at the start of each decode and returned by the
        /// synchronous overloads.
        /// </summary>
        private Domains.Log log = null;

        /// <summary>
        /// Passed to the header decoder, record builder and bit reader, so all of them report
        /// errors under the same ThrowExceptions, callback and error file settings.
        /// </summary>
        private readonly ErrorHandler eventErrorChannel = new ErrorHandler();

        /// <summary>
        /// Filled only in synchronous mode; in async mode each record leaves in a progress event
        /// instead.
        /// </summary>
        private Queue<Domains.Record> records = new Queue<Domains.Record>();

        /// <summary>
        /// Created fresh by DecodeAsync for each run; the reset event exists only while DecodeAsync
        /// waits for the worker to start.
        /// </summary>
        private AsyncOperation asyncOp;
        private CancellationTokenSource cancellationTokenSource;
        private Thread thread;
        private ManualResetEvent manualResetEvent;

        /// <summary>
        /// Made once in the constructor so each Post reuses the same callbacks.
        /// </summary>
        private readonly SendOrPostCallback DecodeProgressReportDelegate;
        private readonly SendOrPostCallback AsyncCompletionDelegate;

        private string description;
        private string descriptionFileName;
        private bool postEvents;
        private bool isBusy;
        private Action<Domains.Record> recordPostProcessor;

        public event EventArgs.DecodeProgressChangedEventHandler DecodeProgressChanged;
        public event EventArgs.DecodeCompletedEventHandler DecodeCompleted;

        public string Description
        {
            get
            {
                return this.description;
            }
            set
            {
                this.description = value;
            }
        }

        public string DescriptionFileName
        {
            get
            {
                return this.descriptionFileName;
            }
            set
            {
                this.descriptionFileName = value;
            }
        }

        public bool ThrowExceptions
        {
            get
            {
                return this.eventErrorChannel.ThrowExceptions;
            }
            set
            {
                this.eventErrorChannel.ThrowExceptions = value;
            }
        }

        public Utilities.ErrorCallbackDelegate ErrorCallback
        {
            get
            {
                return this.eventErrorChannel.ErrorCallback;
            }
            set
            {
                this.eventErrorChannel.ErrorCallback = value;
            }
        }

        public string ErrorFileName
        {
            get
            {
                return this.eventErrorChannel.ErrorFileName;
            }
            set
            {
                this.eventErrorChannel.ErrorFileName = value;
            }
        }

        public bool PostEvents
        {
            get
            {
                return this.postEvents;
            }
            set
            {
                this.postEvents = value;
            }
        }

        /// <summary>
        /// True from the worker's start until the finally block of Decode; DecodeAsync refuses a
        /// new run and DecodeAsyncCancel acts only while it is true.
        /// </summary>
        public bool IsBusy
        {
            get
            {
                return this.isBusy;
            }
            private set
            {
                this.isBusy = value;
            }
        }

        public Action<Domains.Record> RecordPostProcessor
        {
            get
            {
                return this.recordPostProcessor;
            }
            set
            {
                this.recordPostProcessor = value;
            }
        }

        /// <summary>
        /// Incremented once per stored record and kept on the instance between decodes.
        /// </summary>
        private long recordPosition = 0;

        // Events are sent while a DecodeAsync worker runs; PostEvents only decides whether they
        // are posted to the caller's context or raised on the worker.
        private bool IsPostingEvents => this.thread != null;

        public Decoder()
            : this(null, null)
        {
        }

        public Decoder(string description, string descriptionFileName)
        {
            this.PostEvents = false;

            this.IsBusy = false;

            this.Description = description;
            this.DescriptionFileName = descriptionFileName;

            this.DecodeProgressReportDelegate = new SendOrPostCallback(this.DecodeProgressReport);
            this.AsyncCompletionDelegate = new SendOrPostCallback(this.AsyncCompletion);
        }

        /// <summary>
        /// With no async worker running, thread is null, so no events are raised and the records
        /// end up in log.Records.
        /// </summary>
        public Domains.Log Decode(string devicelogFileName)
        {
            this.devicelogFileName = devicelogFileName;
            // Cleared so the file name is used; a stream left from an earlier call would otherwise
            // be read instead.
            this.devicelogStream = null;

            this.Decode(Thread.CurrentThread.CurrentCulture);

            return this.log;
        }

        public Domains.Log Decode(Stream devicelogStream)
        {
            // The file name stays as it was, which has no effect because the stream is checked
            // first.
            this.devicelogStream = devicelogStream;

            this.Decode(Thread.CurrentThread.CurrentCulture);

            return this.log;
        }

        public void DecodeAsync(string devicelogFileName)
        {
            this.devicelogFileName = devicelogFileName;
            this.devicelogStream = null;

            this.DecodeAsync();
        }

        public void DecodeAsync(Stream devicelogStream)
        {
            this.devicelogStream = devicelogStream;

            this.DecodeAsync();
        }

        /// <summary>
        /// Only requests cancellation; the worker notices it in StoreRecord after the next progress
        /// event. An exception from Cancel is traced, not thrown.
        /// </summary>
        public void DecodeAsyncCancel()
        {
            if (this.IsBusy)
            {
                try
                {
                    this.cancellationTokenSource.Cancel();
                }
                catch (Exception e)
                {
                    Trace.TraceError(e.Message);
                }
            }
        }

        private void DecodeAsync()
        {
            if (this.IsBusy == false)
            {
                // The caller blocks until the worker has set IsBusy, so once this returns, a
                // second DecodeAsync is refused and DecodeAsyncCancel sees a running decode.
                this.manualResetEvent = new ManualResetEvent(initialState: false);

                // Captures the caller's synchronization context, used later by Post and
                // PostOperationCompleted when PostEvents is set.
                this.asyncOp = AsyncOperationManager.CreateOperation(null);
                this.cancellationTokenSource = new CancellationTokenSource();
                // Assigned before Start so the worker already sees a non-null thread and runs in
                // event mode.
                this.thread = new Thread(Decode);

                this.thread.Start(Thread.CurrentThread.CurrentCulture);

                bool isSignaled = manualResetEvent.WaitOne();

                this.manualResetEvent = null;
            }
            else
            {
                this.eventErrorChannel.Report(Ixnemex.DeviceLog.Properties.Resource.ExceptionDecodeBusy);
            }
        }

        /// <summary>
        /// Body of both modes. The culture in arg is applied only in async mode; in a synchronous
        /// run thread is null and the caller's thread keeps its own.
        /// </summary>
        private void Decode(object arg)
        {
            if (this.thread != null)
            {
                this.thread.CurrentCulture = (System.Globalization.CultureInfo)arg;
            }

            this.IsBusy = true;

            // Releases DecodeAsync only after IsBusy is true; a synchronous run has no reset
            // event.
            if (this.IsPostingEvents && this.manualResetEvent != null)
            {
                var isSignaled = this.manualResetEvent.Set();
            }

            this.log = new Domains.Log();
            this.records = new Queue<Domains.Record>(Decoder.eventsPreceeds);

            ColumnDecoder decoderDescription = new ColumnDecoder();
            HeaderDecoder decoderDevicelog = new HeaderDecoder(this.eventErrorChannel);

            RecordBuilder decoderRecord = new RecordBuilder(this.eventErrorChannel, this.RecordPostProcessor);

            BitReader devicelogReader = null;

            try
            {
                var datalogDescription = this.GetDescription();

                devicelogReader = this.GetDevicelogReader();

                Domains.Column[] columns = decoderDescription.Decode(datalogDescription);

                foreach (var column in columns)
                {
                    this.log.AddColumn(column);
                }

                // Headers and records share one reader, so record decoding continues where the
                // header decoder left the reader.
                Domains.Header[] headers = decoderDevicelog.Decode(devicelogReader, datalogDescription.header);

                foreach (var header in headers)
                {
                    this.log.AddHeader(header);
                }

                Queue<Domains.Record> queue = new Queue<Domains.Record>();

                // groupTriggerCount is 0 while no trace group is open and 1 while one is;
                // traceTriggerCount is the queue count right after the latest trace was added.
                int groupTriggerCount = 0;
                int traceTriggerCount = 0;
                // Records are held in a small queue so that trace records can be sorted by time
                // together with their neighbours. While no group is open, at most two records
                // wait. When a third non-trace record arrives, the oldest is stored. This keeps up
                // to two records before a trace in the group. Fewer than 8 bits left are the
                // padding of the last byte, so decoding ends there.
                while (devicelogReader.BitLength - devicelogReader.BitPosition >= 8)
                {
                    // A null result is dropped and counts toward no queue limit.
                    Domains.Record record = decoderRecord.BuildRecord(devicelogReader, datalogDescription.record);

                    if (record != null)
                    {
                        queue.Enqueue(record);

                        if (groupTriggerCount == 0)
                        {
                            // The type is set to Trace so a record recognised only by its item
                            // title is stored as a trace too.
                            if (record.Type == Domains.RecordType.Trace || record.Items.Any(recordItem => recordItem.Title.Contains(traceItemTitle)))
                            {
                                record.Type = Domains.RecordType.Trace;

                                groupTriggerCount = 1;
                                // Example: plain records A and B wait, then trace T arrives and
                                // the count is 3, so the group holds A, B and T.
                                traceTriggerCount = queue.Count;
                            }
                            else if (queue.Count > 2)
                            {
                                // The records leave in arrival order here, so no sort is needed.
                                Domains.Record dequeued = queue.Dequeue();

                                this.StoreRecord(devicelogReader, columns, headers, dequeued);
                            }
                        }
                        else
                        {
                            if (record.Type == Domains.RecordType.Trace || record.Items.Any(recordItem => recordItem.Title.Contains(traceItemTitle)))
                            {
                                record.Type = Domains.RecordType.Trace;

                                // A further trace moves the end point, so the group stays open
                                // until six plain records follow the latest trace.
                                traceTriggerCount = queue.Count;
                            }
                            else if (queue.Count > traceTriggerCount + 5)
                            {
                                // Example: traceTriggerCount is 3, plain records raise the count
                                // from 4 to 9, and at 9 > 3 + 5 all nine are stored. OrderBy is
                                // stable, so records with equal TimeStamp keep arrival order.
                                groupTriggerCount = 0;

                                foreach (var orderd in queue.OrderBy(r => r.TimeStamp))
                                {
                                    this.StoreRecord(devicelogReader, columns, headers, orderd);
                                }

                                queue.Clear();
                            }
                        }
                    }
                }

                // Records left at the end, an unfinished group included, are stored in queue order
                // without sorting.
                foreach (var dequeued in queue)
                {
                    this.StoreRecord(devicelogReader, columns, headers, dequeued);
                }

                // In async mode the records already went out as events, so only completion
                // remains; in sync mode the gathered records become log.Records.
                if (this.IsPostingEvents)
                {
                    SendCompletedEvent(null, false);
                }
                else
                {
                    this.log.Records = this.records.AsEnumerable().ToArray();
                }
            }
            catch (OperationCanceledException)
            {
                // The cancellation check in StoreRecord raises this in async mode; completion then
                // reports cancelled with no error.
                SendCompletedEvent(null, true);
            }
            catch (DecoderException e)
            {
                // A DecoderException goes to the completion event in async mode and is rethrown
                // unchanged to a synchronous caller.
                if (this.IsPostingEvents)
                {
                    SendCompletedEvent(e, false);
                }
                else
                {
                    throw;
                }
            }
            catch (Exception e)
            {
                // Any other exception is wrapped with its message; in sync mode the error
                // channel's settings decide how it reaches the caller.
                e = new DecoderException(string.Format(Ixnemex.DeviceLog.Properties.Resource.ExceptionDecodingFailed, e.Message));

                if (this.IsPostingEvents)
                {
                    SendCompletedEvent(e, false);
                }
                else
                {
                    this.eventErrorChannel.Report(e);
                }
            }
            finally
            {
                // Still null if the failure came before or while opening the reader.
                if (devicelogReader != null)
                {
                    devicelogReader.Close();
                }

                // Cleared on every exit path, including errors and cancellation, so a later
                // DecodeAsync can start.
                this.IsBusy = false;
            }
        }

        private void StoreRecord(BitReader devicelogReader, Domains.Column[] columns, Domains.Header[] headers, Domains.Record record)
        {
            if (record != null)
            {
                record.Position = recordPosition++;

                if (this.IsPostingEvents)
                {
                    // The reader position can be ahead of the stored record because of the queue.
                    // Example: 1234 of 4000 bits gives 30.85, rounded to 31.
                    var progressPercentage = (int)Math.Round(devicelogReader.BitPosition * 100d / devicelogReader.BitLength);

                    SendProgressEvent(progressPercentage, columns, headers, record);

                    // Checked after each progress event, so cancellation takes effect between
                    // records.
                    this.cancellationTokenSource.Token.ThrowIfCancellationRequested();
                }
                else
                {
                    this.records.Enqueue(record);
                }
            }
        }

        private void SendProgressEvent(int progressPercentage, Domains.Column[] columns, Domains.Header[] headers, Domains.Record record)
        {
            var decodeProgressArgs =
                new EventArgs.DecodeProgressChangedEventArgs(progressPercentage, columns, headers, record);

            // Without PostEvents the handler runs on the worker thread and decoding waits for it.
            if (this.PostEvents)
            {
                this.asyncOp.Post(this.DecodeProgressReportDelegate, decodeProgressArgs);
            }
            else
            {
                this.DecodeProgressReport(decodeProgressArgs);
            }
        }

        private void SendCompletedEvent(Exception errorException, bool cancelled)
        {
            var eventArgs = new EventArgs.DecodeCompletedEventArgs(errorException, cancelled);

            if (PostEvents)
            {
                // PostOperationCompleted ends the AsyncOperation, so it must follow the last
                // progress post.
                this.asyncOp.PostOperationCompleted(AsyncCompletionDelegate, eventArgs);
            }
            else
            {
                this.AsyncCompletion(eventArgs);
            }
        }

        private void DecodeProgressReport(object arg)
        {
            if (DecodeProgressChanged != null)
            {
                this.DecodeProgressChanged(this, (EventArgs.DecodeProgressChangedEventArgs)arg);
            }
        }

        private void AsyncCompletion(object arg)
        {
            // Clearing thread ends event mode; with PostEvents this happens only when the caller's
            // context runs the posted completion.
            this.thread = null;

            if (DecodeCompleted != null)
            {
                this.DecodeCompleted(this, (EventArgs.DecodeCompletedEventArgs)arg);
            }
        }

        /// <summary>
        /// The Description string takes precedence over DescriptionFileName; parse errors go to the
        /// error channel with the original exception as inner, and null is returned if the channel
        /// does not throw.
        /// </summary>
        private Descriptions.datalog GetDescription()
        {
            Descriptions.datalog datalogDescription = null;

            XmlSerializer serializer = new XmlSerializer(typeof(Descriptions.datalog));

            if (!string.IsNullOrEmpty(this.Description))
            {
                try
                {
                    using (System.IO.TextReader reader = new System.IO.StringReader(this.Description))
                    {
                        datalogDescription = (Descriptions.datalog)serializer.Deserialize(reader);
                    }
                }
                catch (Exception e)
                {
                    this.eventErrorChannel.ReportWithInner(Ixnemex.DeviceLog.Properties.Resource.ExceptionParsingDescription, e);
                }
            }
            else if (!string.IsNullOrEmpty(this.DescriptionFileName))
            {
                try
                {
                    using (FileStream fileReader = File.OpenRead(this.DescriptionFileName))
                    {
                        datalogDescription = (Descriptions.datalog)serializer.Deserialize(fileReader);
                    }
                }
                catch (Exception e)
                {
                    this.eventErrorChannel.ReportWithInner(Ixnemex.DeviceLog.Properties.Resource.ExceptionParsingDescriptionFile, e);
                }
            }
            else
            {
                this.eventErrorChannel.Report(Ixnemex.DeviceLog.Properties.Resource.ExceptionMissingDescription);
            }

            return datalogDescription;
        }

        /// <summary>
        /// A given stream must be readable and seekable. A file is opened read-only with
        /// FileShare.ReadWrite, so another process may hold it open for writing. Null is returned
        /// when an error is reported without throwing.
        /// </summary>
        private BitReader GetDevicelogReader()
        {
            BitReader binaryReader = null;

            if (this.devicelogStream != null)
            {
                if (this.devicelogStream.CanRead && this.devicelogStream.CanSeek)
                {
                    binaryReader = new BitReader(this.devicelogStream, this.eventErrorChannel);
                }
                else
                {
                    this.eventErrorChannel.Report(Ixnemex.DeviceLog.Properties.Resource.ExceptionReadDeviceLogStream);
                }
            }
            else if (this.devicelogFileName != null)
            {
                try
                {
                    binaryReader = new BitReader(File.Open(this.devicelogFileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite), this.eventErrorChannel);
                }
                catch (Exception e)
                {
                    this.eventErrorChannel.ReportWithInner(Ixnemex.DeviceLog.Properties.Resource.ExceptionOpenDeviceLogFile, e);
                }
            }
            else
            {
                this.eventErrorChannel.Report(Ixnemex.DeviceLog.Properties.Resource.ExceptionDecodeDeviceLog);
            }

            return binaryReader;
        }
    }

    /// <summary>
    /// Exception for decode failures; the synchronous path rethrows it as is and wraps other
    /// exceptions into it.
    /// </summary>
    public class DecoderException : Exception
    {
        public DecoderException()
            : this(null, null)
        {
        }

        public DecoderException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Takes its message from the inner exception.
        /// </summary>
        public DecoderException(Exception innerException)
            : this(innerException.Message, innerException)
        {
        }

        public DecoderException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
