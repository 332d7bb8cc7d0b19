/*
 * Decodes a binary device log, read from a file or a caller's stream, into a Log of columns,
 * headers and time-ordered records, guided by an XML description deserialized into a datalog. The
 * synchronous and asynchronous entry points store the source in fields and then run the same
 * private Decode. Decode builds columns from the description, reads headers and then records from
 * a BitStream, and sorts the records by timestamp through a RecordQueue. In async mode Decode runs
 * on a worker thread and, instead of filling Log.Records, reports each record through
 * DecodeProgressChanged and ends with DecodeCompleted. All parts share one Error handler, so
 * ThrowExceptions, ErrorCallback and ErrorFileName govern failures everywhere.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml.Serialization;
using Ixnemex.Common.Extensions;
using Ixnemex.Devicelog.Decoders;
using Ixnemex.Devicelog.Descriptions;
using Ixnemex.Devicelog.Domains;
using Ixnemex.Devicelog.EventArgs;
using Ixnemex.Devicelog.Properties;
using Ixnemex.Devicelog.Utilities;
using Record = Ixnemex.Devicelog.Domains.Record;
using Thread = System.Threading.Thread;

namespace Ixnemex.Devicelog
{
    public class Decoder
    {
        /// <summary>
        /// Number of distinct timestamps the RecordQueue holds back before it releases the earliest
        /// group; records that arrive out of order within that window still come out sorted.
        /// </summary>
        private const int RecordCacheSize = 2000;

        private Stream _devicelogStream;
        private string _devicelogFileName;
        private Log _deviceLog;
        /// <summary>
        /// One handler shared with BitStream and the header and record decoders; its
        /// ThrowExceptions defaults to true, so errors throw unless the caller turns that off.
        /// </summary>
        private readonly Error _errorHandler;
        /// <summary>
        /// Recreated for every run, so records of an earlier decode never carry into the next.
        /// </summary>
        private RecordQueue _records;

        /// <summary>
        /// Set only in DecodeAsync, where it captures the caller's synchronization context for
        /// posting events.
        /// </summary>
        private AsyncOperation _operation;
        private CancellationTokenSource _cancellation;
        private Thread _workerThread;
        /// <summary>
        /// Lets DecodeAsync block until the worker has set IsBusy; it is dropped right after.
        /// </summary>
        private ManualResetEvent _workerThreadEvent;
        private readonly SendOrPostCallback _decodeProgressDelegate;
        private readonly SendOrPostCallback _decodeCompletedDelegate;

        public string Description { get; set; }
        public string DescriptionFileName { get; set; }

        public bool ThrowExceptions
        {
            get { return _errorHandler.ThrowExceptions; }
            set { _errorHandler.ThrowExceptions = value; }
        }

        public ErrorCallbackDelegate ErrorCallback
        {
            get { return _errorHandler.ErrorCallback; }
            set { _errorHandler.ErrorCallback = value; }
        }

        public string ErrorFileName
        {
            get { return _errorHandler.ErrorFileName; }
            set { _errorHandler.ErrorFileName = value; }
        }

        /// <summary>
        /// When true, async events are marshalled through the AsyncOperation to the context that
        /// called DecodeAsync; when false they fire on the worker thread.
        /// </summary>
        public bool PostEvents { get; set; }

        public bool IsBusy { get; private set; }

        private bool IsAsync
        {
            // True from DecodeAsync until OnDecodeCompleted clears the worker; with PostEvents the
            // clearing waits until the posted completion runs on the caller's context.
            get { return _workerThread != null; }
        }

        /// <summary>
        /// Passed to each RecordDecoder created in Decode, so a change applies from the next decode
        /// on.
        /// </summary>
        public Action<Record> RecordPostProcessor { get; set; }

        public Decoder()
            : this(null, null)
        {
        }

        public Decoder(string description, string descriptionFileName)
        {
            PostEvents = false;
            IsBusy = false;
            Description = description;
            DescriptionFileName = descriptionFileName;
            _errorHandler = new Error();
            _decodeProgressDelegate = OnDecodeProgress;
            _decodeCompletedDelegate = OnDecodeCompleted;
        }

        public Log Decode(string devicelogFileName)
        {
            // Clearing the stream makes GetBitStream fall through to the file, since it checks the
            // stream first.
            _devicelogFileName = devicelogFileName;
            _devicelogStream = null;
            Decode();
            // Records is assigned only on the synchronous path of Decode, after all records are
            // read.
            return _deviceLog;
        }

        public Log Decode(Stream devicelogStream)
        {
            // The file name is left as it was; a non-null stream takes precedence in GetBitStream
            // anyway.
            _devicelogStream = devicelogStream;
            Decode();
            return _deviceLog;
        }

        public void DecodeAsync(string devicelogFileName)
        {
            _devicelogFileName = devicelogFileName;
            _devicelogStream = null;
            DecodeAsync();
        }

        public void DecodeAsync(Stream devicelogStream)
        {
            _devicelogStream = devicelogStream;
            DecodeAsync();
        }

        public void DecodeAsyncCancel()
        {
            // Only signals the token; the worker notices it after its next decoded record and then
            // reports a cancelled completion. Exceptions from Cancel are traced, not thrown.
            if (IsBusy)
                try
                {
                    _cancellation.Cancel();
                }
                catch (Exception e)
                {
                    System.Diagnostics.Trace.TraceError(e.Message);
                }
        }

        public event DecodeProgressChangedEventHandler DecodeProgressChanged;
        public event DecodeCompletedEventHandler DecodeCompleted;

        private void DecodeAsync()
        {
            if (!IsBusy)
            {
                // Handshake: the worker sets IsBusy before it signals this event, so when
                // DecodeAsync returns IsBusy is already true and a second call is refused as busy.
                _workerThreadEvent = new ManualResetEvent(false);
                // Created on the calling thread so posted events go back to that thread's
                // synchronization context.
                _operation = AsyncOperationManager.CreateOperation(null);
                _cancellation = new CancellationTokenSource();
                // The worker copies the caller's culture so culture-dependent formatting matches
                // the calling thread.
                _workerThread = new Thread(Decode) { CurrentCulture = System.Threading.Thread.CurrentThread.CurrentCulture };
                _workerThread.Start();
                _workerThreadEvent.WaitOne();
                _workerThreadEvent = null;
            }
            else
            {
                // With ThrowExceptions off, this only reports the error and the running decode
                // goes on untouched.
                _errorHandler.Handle(Resource.ExceptionDecodeBusy);
            }
        }

        private void Decode()
        {
            // Set before the handshake, so DecodeAsync returns only once the decoder reads as
            // busy.
            IsBusy = true;
            if (IsAsync)
                if (_workerThreadEvent != null)
                    _workerThreadEvent.Set();

            // A new Log for every run; callers of an earlier run keep their own instance.
            _deviceLog = new Log();
            _records = new RecordQueue(RecordCacheSize);
            var columnDecoder = new ColumnDecoder();
            var headerDecoder = new HeaderDecoder(_errorHandler);
            var recordDecoder = new RecordDecoder(_errorHandler, RecordPostProcessor);
            BitStream bitStream = null;

            try
            {
                var description = GetDescription();
                bitStream = GetBitStream();

                // Columns come only from the description; headers are read from the start of the
                // bit stream and records follow them.
                var columns = columnDecoder.Decode(description);
                foreach (var column in columns)
                    _deviceLog.AddColumn(column);

                var headers = headerDecoder.Decode(bitStream, description.header);
                foreach (var header in headers)
                    _deviceLog.AddHeader(header);

                // Position and Length are in bits for a stream. A truncated last record raises
                // EndOfStreamException, which the general catch wraps. Fewer than 8 bits left are
                // the padding of the last byte, so decoding ends there.
                while (bitStream.Length - bitStream.Position >= 8)
                {
                    var record = recordDecoder.Decode(bitStream, description.record);
                    if (record != null)
                    {
                        // Records pass through the queue in both modes so they leave it ordered by
                        // TimeStamp.
                        _records.Enqueue(record);
                        if (IsAsync)
                        {
                            // Returns a group only once more than 2000 distinct timestamps are
                            // held, so progress events lag the reader by that window.
                            var recordsToPost = _records.Dequeue();
                            // Example: 4000 of 16000 bits read gives round(25.0) = 25 percent.
                            var percentage = (int)Math.Round(bitStream.Position * 100.0 / bitStream.Length);
                            recordsToPost?.Iterate(r => PostDecodeProgress(percentage, columns, headers, r));
                            // Cancellation is checked only here, after each non-null record in
                            // async mode.
                            _cancellation.Token.ThrowIfCancellationRequested();
                        }
                    }
                }
                if (IsAsync)
                {
                    // Drains the remaining held-back records in timestamp order, each reported at
                    // 100 percent, before completion.
                    foreach (var record in _records.Enumerate())
                        PostDecodeProgress(100, columns, headers, record);

                    PostDecodeCompleted(null, false);
                }
                else
                    _deviceLog.Records = _records.Enumerate().ToArray();
            }
            catch (OperationCanceledException)
            {
                // Reports cancellation rather than an error; records already posted stay
                // delivered.
                PostDecodeCompleted(null, true);
            }
            catch (DecoderException e)
            {
                // Errors already raised as DecoderException, including those thrown by the shared
                // handler, keep their own message.
                if (IsAsync)
                    PostDecodeCompleted(e, false);
                else
                    throw;
            }
            catch (Exception e)
            {
                // Any other failure, such as the EndOfStreamException of a truncated record, is
                // wrapped with the decoding-failed message; in sync mode the handler then decides
                // whether to throw.
                e = new DecoderException(string.Format(Resource.ExceptionDecodingFailed, e.Message));
                if (IsAsync)
                    PostDecodeCompleted(e, false);
                else
                    _errorHandler.Handle(e);
            }
            finally
            {
                // Closing disposes the underlying stream, including one passed to Decode or
                // DecodeAsync, so the caller's stream cannot be reused afterwards.
                if (bitStream != null)
                    bitStream.Close();
                // Cleared last, so DecodeAsync refuses new work until the stream is closed.
                IsBusy = false;
            }
        }

        private void PostDecodeProgress(int percentage, Column[] columns, Header[] headers, Record record)
        {
            // Every event of a run carries the same columns and headers arrays plus one record.
            var ea = new DecodeProgressChangedEventArgs(percentage, columns, headers, record);
            if (PostEvents)
                _operation.Post(_decodeProgressDelegate, ea);
            else
                OnDecodeProgress(ea);
        }

        private void PostDecodeCompleted(Exception error, bool cancelled)
        {
            var ea = new DecodeCompletedEventArgs(error, cancelled);
            // PostOperationCompleted ends the AsyncOperation, so this is the last event of a run.
            if (PostEvents)
                _operation.PostOperationCompleted(_decodeCompletedDelegate, ea);
            else
                OnDecodeCompleted(ea);
        }

        private void OnDecodeProgress(object state)
        {
            DecodeProgressChanged?.Invoke(this, (DecodeProgressChangedEventArgs)state);
        }

        private void OnDecodeCompleted(object operationState)
        {
            // Clearing the worker makes IsAsync false, so a later call to Decode runs
            // synchronously again.
            _workerThread = null;
            DecodeCompleted?.Invoke(this, (DecodeCompletedEventArgs)operationState);
        }

        /// <summary>
        /// Description text wins over DescriptionFileName; with neither set, or on a parse error,
        /// the handler is called and null is returned if it does not throw.
        /// </summary>
        private datalog GetDescription()
        {
            datalog description = null;

            var xs = new XmlSerializer(typeof(datalog));
            if (!string.IsNullOrEmpty(Description))
            {
                try
                {
                    using (TextReader sr = new StringReader(Description))
                        description = xs.Deserialize(sr) as datalog;
                }
                catch (Exception e)
                {
                    _errorHandler.Handle(Resource.ExceptionParsingDescription, e);
                }
            }
            else if (!string.IsNullOrEmpty(DescriptionFileName))
            {
                try
                {
                    using (var fs = File.OpenRead(DescriptionFileName))
                        description = xs.Deserialize(fs) as datalog;
                }
                catch (Exception e)
                {
                    _errorHandler.Handle(Resource.ExceptionParsingDescriptionFile, e);
                }
            }
            else
            {
                _errorHandler.Handle(Resource.ExceptionMissingDescription);
            }
            return description;
        }

        private BitStream GetBitStream()
        {
            BitStream bitStream = null;
            if (_devicelogStream != null)
            {
                // BitStream reads Position and Length, so the stream has to be seekable as well as
                // readable.
                if (_devicelogStream.CanRead && _devicelogStream.CanSeek)
                    bitStream = new BitStream(_devicelogStream, _errorHandler);
                else
                    _errorHandler.Handle(Resource.ExceptionReadDevicelogStream);
            }
            else if (_devicelogFileName != null)
            {
                try
                {
                    // FileShare.ReadWrite lets the file open while another process still has it
                    // open for writing.
                    bitStream = new BitStream(File.Open(_devicelogFileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite), _errorHandler);
                }
                catch (Exception e)
                {
                    _errorHandler.Handle(Resource.ExceptionOpenDevicelogFile, e);
                }
            }
            else
            {
                _errorHandler.Handle(Resource.ExceptionDecodeDevicelog);
            }
            return bitStream;
        }
    }
}
