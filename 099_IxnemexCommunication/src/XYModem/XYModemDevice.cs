using Ixnemex.Core.Data;
using Ixnemex.Communication.XYModem;
using Ixnemex.Common.Logging;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;

namespace Ixnemex.Communication.XYModem
{
    /// <summary>
    /// Implements file transfer between master/slave over a serial connection (RS232, typically).
    /// Works according to the XModem/YModem protocol specifications.
    /// </summary>
    /// <remarks>
    /// Basically a Device class, except a few places.
    /// </remarks>
    public class XYModemDevice : Device, IFileStreamFactory, XYModemMaster.ITransferInfo
    {
        // The expected behavior of this class is described here.
        //
        // It defines three features (CheckSum, FileInfoBlock, OneKiloBlocks) that can be combined to four distinct protocols:
        //
        // |CRC | File info | 1K   | Full protocol name
        // |----|-----------|------|------------------------------
        // | -  | -         | -    | Xmodem
        // | X  | -         | -    | XmodemCRC
        // | X  | -         | X    | XmodemCRC1K
        // | X  | X         | X    | Ymodem
        //
        // Also combinations like FileInfoBlock==true, OneKiloBlocks==false, and CRC==false are possible, though of little use.
        //
        // Approach used normally when speaking to an ODL device:
        //
        // If console handshake states that device doesn't support file transfer at all - we don't know if that information is reliable,
        // so we may ignore it and attempt to connect to the XYModem device anyway.
        // We then perform a certain number of NAKs to figure out if the remote supports the XYModem protocol.
        // In this case the process is aborted and the user will see "File transfer not supported".
        //
        // If console handshake states that the device support file transfer, but not CRC checksums or file info blocks,
        // we start in 1K Xmodem mode (no file info block and CRC checksum but 1K block size - see table above).
        // If the remote end isn't happy with the block checksums but nothing else, we fallback to Ymodem protocol (filename and file size caried in band in first packet).
        // The console loader and quite a few applications are more reliable when using the checksum and the 1K block size, so we give it a try.
        // If you want a plain/boring Xmodem (or XmodemCRC) implementation, simply use the XYModemDevice with features set to just XYModemFeatures.Checksum or XYModemFeatures.Crc
        //
        // Dashboard's own protocol also supports using since block (transmitting zeroes instead of real content) and CAN bytes (1-bit flipped CAN bytes indicating that packet is ok - an acknowledgement).
        // We don't support those features, since we don't need them since we only transmit files toward the instrument and we only use Dashboard protocol for transmissions toward PCs.

        private readonly Microsoft.Extensions.Logging.ILogger log = Common.Logging.ApplicationLogging.CreateLogger("Log.Ixnemex.Communication.XYModem.XYModemDevice");

        /// <summary>
        /// See the class description - this value may change.
        /// </summary>
        public const XYModemFeatures XModem = 0;
        public const XYModemFeatures XModemCrc = XYModemFeatures.Crc;
        public const XYModemFeatures XModemCrc1K = XYModemFeatures.Crc | XYModemFeatures.OneKiloBlocks;
        public const XYModemFeatures YModem = XYModemFeatures.Crc | XYModemFeatures.FileInfoBlock;
        public const XYModemFeatures YModem1K = XYModemFeatures.Crc | XYModemFeatures.FileInfoBlock | XYModemFeatures.OneKiloBlocks;
        /// <summary>
        /// Reception starts by offering every feature and narrows down as the sender's replies show
        /// what it supports.
        /// </summary>
        private const XYModemFeatures ReceiveFeatures = XYModemFeatures.Crc | XYModemFeatures.FileInfoBlock | XYModemFeatures.OneKiloBlocks;

        /// <summary>
        /// State of the device.
        /// </summary>
        internal enum State
        {
            Idle,
            RxInitiating,
            RxRequestingFile,
            RxReceivingBlocks,
            RxReceivingEOT,
            TxInitiating,
            TxAwaitingReceiver,
            TxTransmittingBlocks,
            TxEndOfTransmission
        }
        private State _state;
        private XYModemEventArgs _latestEventArgs;
        private readonly object _latestEventArgsLock = new object();
        private bool _cancelTransferLocally;

        /// <summary>
        /// A stream wrapper/factory interface - used in case of unit tests, so they can inject memory streams instead of the usual file streams.
        /// </summary>
        /// <remarks>
        /// Normally an instance of this class.
        /// </remarks>
        private IFileStreamFactory FileStreamFactory { get; set; }

        private readonly XYModemMaster _master;



        #region General Device inherited methods and properties
        /// <summary>
        /// Yes.
        /// </summary>
        public override bool IsConnected { get { return (_master?.IsOpen ?? false) && DeviceThreadRunning; } }
        
        /// <summary>
        /// Whether a transfer is under way.
        /// </summary>
        public bool IsTransferActive { get { return _state != State.Idle; } }

        /// <summary>
        /// Value used for padding last block of a file, so it will match block size. This normally isn't enough, since the final file may be truncated to the correct size in bytes.
        /// </summary>
        public byte PaddingCharacter { get; set; }

        public XYModemDevice()
            : base(null)
        {
        }

        /// <summary>
        /// Internal/protected constructor - use XYModemMaster instead.
        /// </summary>
        internal XYModemDevice(XYModemMaster master)
            : this()
        {
            log.LogDebug("XYModemDevice constructor called.");
            _master = master;
            // 0x1A is used both to pad outgoing blocks and to trim received XModem files, so both
            // ends must agree on it.
            PaddingCharacter = 0x1A; // SUB - same as Xmodem.
            UseSlowCommunicationTiming();
            FileStreamFactory = this;
            // Kept empty because this device uses its own serial settings. Its address must not
            // match the instrument's own device entry.
            Address = string.Empty; // Since XYModemDevice can use - and has to use - serial port parameters different from the instrument itself ('Bits per second' commonly 460'800 in stead of 115'200 for instance), we store the address here so we can check it against other devices
        }

        public override void Connect(ProgressCallback progressCallback, DeviceInformationCheckCallback deviceInformationCheckCallback)
        {
            log.LogInformation("Connect() called.");
            base.Connect(progressCallback, deviceInformationCheckCallback);
        }
        public override void ConnectCancel()
        {
            // There is no connection proces here - no console handshake, no nothing.
        }
        public override void Disconnect()
        {
            log.LogInformation("Disconnect() called.");
            CancelTransfer();
            StopDeviceThread();
        }

        // We don't read/write any values here - we're just transferring file.
        public override ValueInfo FindValueInfo(string id) { log.LogError("FindValueInfo(id) called - not relevant."); return null; }
        public override IEnumerable<ValueInfo> ValueInfoList { get { return new List<ValueInfo>(); } }
        public override bool CheckValueInfoExist(string id) { return false; }

        public override Value[] ReadValues(IEnumerable<ValueInfo> valueInfos, bool forceRead, ProgressCallback progressCallback = null) { log.LogError("ReadValues(valueInfos, forceRead, progressCallback) called - not relevant."); return null; }
        public override void WriteValues(Value[] values, ProgressCallback progressCallback) { log.LogError("WriteValues(values, progressCallback) called - not relevant."); }
        public override Value CreateValueObject(ValueInfo valueInfo, object value) { log.LogError("CreateValueObject(valueInfo, double value) called - not relevant."); return null; }

        #endregion


        /// <summary>
        /// Follow timing practice observed in ODL applications (so far).
        /// </summary>
        public void UseSlowCommunicationTiming()
        {
            // The slow values give an instrument up to 60 s to acknowledge a block and up to 6 s
            // to answer a file request.
            TransmitTimeoutMsec = SlowTransmitTimeoutMsec;
            ReceiveFileRequestTimeoutMsec = SlowReceiveFileRequestTimeoutMsec;
            ReceivePacketStartTimeoutMsec = SlowReceivePacketStartTimeoutMsec;
            ReceivePacketSuccessiveTimeoutMsec = SlowReceivePacketSuccessiveTimeoutMsec;
        }
        private const int SlowReceiveFileRequestTimeoutMsec = 6000;
        private const int FastReceiveFileRequestTimeoutMsec = 1000;
        private const int SlowReceivePacketStartTimeoutMsec = 10000;
        private const int FastReceivePacketStartTimeoutMsec = 2000;
        private const int SlowReceivePacketSuccessiveTimeoutMsec = 1000;
        private const int FastReceivePacketSuccessiveTimeoutMsec = 100;
        private const int SlowTransmitTimeoutMsec = 60000;
        private const int FastTransmitTimeoutMsec = 10000;

        /// <summary>
        /// Modify timing for faster transfer [msec] (more prone to transfer failures).
        /// </summary>
        public void UseFastCommunicationTiming()
        {
            TransmitTimeoutMsec = FastTransmitTimeoutMsec;
            ReceiveFileRequestTimeoutMsec = FastReceiveFileRequestTimeoutMsec;
            ReceivePacketStartTimeoutMsec = FastReceivePacketStartTimeoutMsec;
            ReceivePacketSuccessiveTimeoutMsec = FastReceivePacketSuccessiveTimeoutMsec;
        }



        #region IFileStreamFactory
        public string FactoryName { get { return "XYModemDevice"; } }

        public Stream CreateFileStream(string fileName, FileMode fileMode, FileAccess fileAccess)
        {
            log.LogDebug("CreateFileStream(fileName={0}, fileMode={1}, fileAccess={2}) called.", fileName ?? "null", fileMode, fileAccess);
            return new FileStream(fileName, fileMode, fileAccess);
        }

        public FileRecord GetFileRecord(string fileName)
        {
            log.LogDebug("GetFileRecord(fileName={0}) called.", fileName ?? "null");

            if (fileName == null)
            {
                throw new CommunicationException("You cannot call GetFileRecord without a file name.");
            }

            try
            {
                var fileInfo = new FileInfo(fileName);
                log.LogDebug("GetFileRecord: Full name = {0}, file length = {1}.", fileInfo.FullName, fileInfo.Length);
                return new FileRecord(fileInfo.FullName, fileInfo.Length);
            }
            catch
            {
                log.LogError("GetFileRecord: No file info found.");
                return null;
            }
        }
        #endregion



        #region XYModemMaster.ITransferInfo
        // XYModemMaster.ITransferInfo
        public bool TransferCancelled { get { return _cancelTransferLocally || !DeviceThreadRunning; } }
        #endregion



        public void CancelTransfer()
        {
            log.LogInformation("CancelTransfer() called.");
            if (_state == State.Idle)
            {
                log.LogDebug("CancelTransfer: Already idle - exiting.");
                return;
            }
            _cancelTransferLocally = true;
            // This blocks the caller until DeviceThread has reached Idle. It relies on the device
            // thread still running to get there.
            while (_state != State.Idle)
            {
                Thread.Sleep(100);
            }
            _cancelTransferLocally = false;
            log.LogDebug("CancelTransfer: Done.");
        }

        /// <summary>
        /// Internal device handler thread where actual serial port communication is handled.
        /// </summary>
        protected internal override void DeviceThread()
        {
            log.LogInformation("DeviceThread(data) called.");
            DeviceThreadDone = new ManualResetEvent(false);
            while (DeviceThreadRunning)
            {
                switch (_state)
                {
                    case State.RxInitiating:
                        HandleState_RxInitiating();
                        break;
                    case State.RxRequestingFile:
                        HandleState_RxRequestingFile();
                        break;
                    case State.RxReceivingBlocks:
                    case State.RxReceivingEOT:
                        HandleState_RxReceivingBlocks();
                        break;
                    case State.TxInitiating:
                        HandleState_TxInitiating();
                        break;
                    case State.TxAwaitingReceiver:
                        HandleState_TxAwaitingReceiver();
                        break;
                    case State.TxTransmittingBlocks:
                        HandleState_TxTransmittingBlocks();
                        break;
                    case State.TxEndOfTransmission:
                        HandleState_TxEndOfTransmission();
                        break;
                    default:
                        HandleState_Idle();
                        break;
                }

                // Cancellation is handled here, after any state handler returns. Handlers only
                // stop early when they see _cancelTransferLocally. Failure is reported for the
                // transmit side when both infos are set.
                if (_cancelTransferLocally && _state != State.Idle)
                {
                    log.LogWarning("DeviceThread: Transfer cancelled locally.");
                    if (_fileTransmitInfo != null)
                    {
                        NotifyTransmissionFailed(XYModemTransmissionErrorType.CancelLocal, string.Empty);
                    }
                    else if (_fileReceiveInfo != null)
                    {
                        NotifyReceptionFailed(XYModemReceptionErrorType.CancelLocal, string.Empty);
                    }
                    SetState(State.Idle);
                    _fileTransmitInfo = null;
                    _fileReceiveInfo = null;
                    SetState(State.Idle);
                }
            }
            DeviceThreadDone.Set();
            log.LogDebug("DeviceThread: Done.");
        }

        private void HandleState_Idle()
        {
            // Dispose resources in a timely fashion.

            if (_fileReceiveInfo != null)
            {
                _fileReceiveInfo = null;
                GC.Collect();
            }

            if (_fileTransmitInfo != null)
            {
                _fileTransmitInfo = null;
                GC.Collect();
            }

            Thread.Sleep(100);
        }

        private void SetState(State newState)
        {
            if (newState != _state)
            {
                log.LogDebug("Setting new state: {0} (was: {1}).", newState, _state);
                _state = newState;
            }
            else
            {
                log.LogDebug("State unchanged: {0}.", newState);
            }
        }



        #region File reception members
        /// <summary>
        /// Timeout in msec when waiting for remote end to initiate transmission. We abort reception if no transmission is initiated within this time.
        /// </summary>
        public int ReceiveFileRequestTimeoutMsec { get; set; }

        /// <summary>
        /// Timeout in msec when waiting for first - and undetermined number of subsequent - packets to arrive.
        /// We abort the transfer if no packet is received within this time.
        /// </summary>
        public int ReceivePacketStartTimeoutMsec { get; set; }

        /// <summary>
        /// Per-packet timeout value in msec. If a packet isn't received within this time, we abort the transfer.
        /// </summary>
        public int ReceivePacketSuccessiveTimeoutMsec { get; set; }



        /// <summary>
        /// File reception progress notification event.
        /// </summary>
        public event EventHandler<XYModemReceptionProgressEventArgs> ReceptionProgress;

        /// <summary>
        /// File reception finished notification event.
        /// </summary>
        public event EventHandler<XYModemReceptionFinishedEventArgs> ReceptionFinished;

        /// <summary>
        /// File reception failed notification event.
        /// </summary>
        public event EventHandler<XYModemReceptionFailedEventArgs> ReceptionFailed;



        public void ReceiveFileBegin(string folder, string defaultFileName = null)
        {
            log.LogInformation("ReceiveFileBegin(folder={0}, defaultFileName={1}) called.", folder ?? "null", defaultFileName ?? "null");
            if (_state != State.Idle)
            {
                log.LogError("ReceiveFileBegin: State was not idle (existing state: {0}).", _state);
                throw new CommunicationException("XYModem: Attempt to receive file while busy.");
            }
            _fileReceiveInfo = new FileReceiveInfo(folder, defaultFileName, ReceiveFeatures); 
            SetState(State.RxInitiating);
        }

        public void ReceiveFilesBegin(string folder )
        {
            log.LogInformation("ReceiveFilesBegin(folder={0}) called.", folder ?? "null");
            if (_state != State.Idle)
            {
                log.LogError("ReceiveFilesBegin: State was not idle (existing state: {0}).", _state);
                throw new CommunicationException("XYModem: Attempt to receive files while busy.");
            }
            _fileReceiveInfo = new FileReceiveInfo(folder, null, ReceiveFeatures);
            SetState(State.RxInitiating);
        }

        public XYModemReceptionEventArgs GetLatestReceptionEventArgs()
        {
            log.LogDebug("GetLatestReceptionEventArgs() called.");
            lock (_latestEventArgsLock)
            {
                // Reception and transmission share one latest-event slot. This returns null when
                // the last event was for transmission.
                if (_latestEventArgs is XYModemReceptionEventArgs)
                {
                    log.LogDebug("GetLatestReceptionEventArgs: Object is {0} - returning as base class.", _latestEventArgs.EventArgTypeName);
                    return (XYModemReceptionEventArgs)_latestEventArgs;
                }
                log.LogDebug("GetLatestReceptionEventArgs: Object is {0} - returning null.", _latestEventArgs != null ? _latestEventArgs.EventArgTypeName : "null");
                return null;
            }
        }

        public bool GetReceptionStatus(out IEnumerable<string> fileNames, out string folder, out long? bytesReceivedCurrentFile, out long? bytesTotalCurrentFile, out string currentFileName, out XYModemReceptionErrorType? errorType, out string errorDetail)
        {
            log.LogDebug("GetReceptionStatus(out ...) called.");
            lock (_latestEventArgsLock)
            {
                if (_latestEventArgs is XYModemReceptionProgressEventArgs)
                {
                    log.LogDebug("GetReceptionStatus: Getting progress status.");
                    var lastArg = (XYModemReceptionProgressEventArgs)_latestEventArgs;
                    fileNames = lastArg.FileNames;
                    folder = lastArg.Folder;
                    bytesReceivedCurrentFile = lastArg.BytesReceivedCurrentFile;
                    bytesTotalCurrentFile = lastArg.BytesTotalCurrentFile;
                    currentFileName = lastArg.CurrentFileName;
                    errorType = null;
                    errorDetail = null;
                    return true;
                }
                else if (_latestEventArgs is XYModemReceptionFinishedEventArgs)
                {
                    log.LogDebug("GetReceptionStatus: Getting finished status.");
                    var lastArg = (XYModemReceptionFinishedEventArgs)_latestEventArgs;
                    fileNames = lastArg.FileNames;
                    folder = lastArg.Folder;
                    bytesReceivedCurrentFile = null;
                    bytesTotalCurrentFile = null;
                    currentFileName = null;
                    errorType = null;
                    errorDetail = null;
                    return true;
                }
                else if (_latestEventArgs is XYModemReceptionFailedEventArgs)
                {
                    log.LogDebug("GetReceptionStatus: Getting failed status ({0}: {1}.", ((XYModemReceptionFailedEventArgs)_latestEventArgs).ErrorType, ((XYModemReceptionFailedEventArgs)_latestEventArgs).ErrorDetail ?? "-");
                    var lastArg = (XYModemReceptionFailedEventArgs)_latestEventArgs;
                    fileNames = lastArg.FileNames;
                    folder = lastArg.Folder;
                    bytesReceivedCurrentFile = null;
                    bytesTotalCurrentFile = null;
                    currentFileName = null;
                    errorType = lastArg.ErrorType;
                    errorDetail = lastArg.ErrorDetail;
                    return true;
                }
                else
                {
                    log.LogDebug("GetReceptionStatus: No status.");
                    fileNames = null;
                    folder = null;
                    bytesReceivedCurrentFile = null;
                    bytesTotalCurrentFile = null;
                    currentFileName = null;
                    errorType = null;
                    errorDetail = null;
                    return false;
                }
            }
        }



        /// <summary>
        /// Helper class to keep track of where we are in a file reception transfer. Instance is null when state is .
        /// </summary>
        private class FileReceiveInfo : IDisposable
        {
            // XYModem and XModem emit three 'C' over 3 seconds at the start of reception before switching to a NAK (for XYModem) or ACK (for XModem).
            // When using an emulated serial port over RTTL, it takes a while before the serial event is sent, so this doesn't always work.

            internal const int MaxTimeouts = 10;
            private const int MaxCrcModeAttempts = 4;
            private int timeoutCount;

            internal FileReceiveInfo(string folder, string defaultFileName, XYModemFeatures features)
            {
                log.LogDebug("FileReceiveInfo constructor called (folder={0}, defaultFileName={1}, features={2}).", folder, defaultFileName, features);
                FileNames = new List<string>();
                Folder = folder;
                DefaultFileName = defaultFileName;
                CurrentBlockNumber = 0;
                CurrentBlockData = null;
                CurrentFileBytesReceived = 0;
                CurrentFileName = string.Empty;
                CurrentFileSize = null;
                CurrentFileStream = null;
                Features = features;
                ClearTimeoutCount();
            }

            /// <summary>
            /// Folder we're putting the file(s) in.
            /// </summary>
            internal string Folder {
                get
                {
                    return folder;
                }
                private set
                {
                    log.LogDebug("Folder set: {0}.", value ?? "null");
                    folder = value;
                }
            }
            private string folder;

            /// <summary>
            /// Default file name if not specified in the file info block (XModem only).
            /// If neither are supplied, a file name like "File at 2015-05-20 10-38-19.txt" is used.
            /// </summary>
            internal string DefaultFileName {
                get
                {
                    return defaultFileName;
                }
                private set
                {
                    log.LogDebug("DefaultFileName set: {0}.", value ?? "null");
                    defaultFileName = value;
                }
            }
            private string defaultFileName;

            /// <summary>
            /// File names received.
            /// </summary>
            internal List<string> FileNames {
                get
                {
                    return fileNames;
                }
                private set
                {
                    log.LogDebug("FileNames set: {0}.", value != null ? value.Count().ToString() : "null");
                    fileNames = value;
                }
            }
            private List<string> fileNames;

            /// <summary>
            /// File name of current file to receive.
            /// </summary>
            internal string CurrentFileName { get { return currentFileName; } set { log.LogDebug("CurrentFileName set: {0}.", value ?? "null"); currentFileName = value; } }
            private string currentFileName;

            /// <summary>
            /// Size of the current file in bytes - received from file info block (YModem only - since file info block isn't used in Xmodem).
            /// </summary>
            internal long? CurrentFileSize { get { return currentFileSize; } set { log.LogDebug("CurrentFileSize set: {0}.", value.HasValue ? value.Value.ToString() : "null"); currentFileSize = value; } }
            private long? currentFileSize;

            /// <summary>
            /// How many bytes we've been receiving of the current file (or last block) so far.
            /// </summary>
            internal long CurrentFileBytesReceived { get { return currentFileBytesReceived; } set { log.LogDebug("CurrentFileBytesReceived set: {0}.", value); currentFileBytesReceived = value; } }
            private long currentFileBytesReceived;

            /// <summary>
            /// The protocol features (CRC, 1K blocks, file info block).
            /// </summary>
            internal XYModemFeatures Features { get { return features; } set { log.LogDebug("Features set: {0}.", value); features = value; } }
            private XYModemFeatures features;

            /// <summary>
            /// Block number of current block to receive. First block in Xmodem has the number 1. First block in YModem has the number 0 (for the file info block).
            /// </summary>
            internal int CurrentBlockNumber { get { return currentBlockNumber; } set { log.LogDebug("CurrentBlockNumber set: {0}.", value); currentBlockNumber = value; } }
            private int currentBlockNumber;
            /// <summary>
            /// The on-wire block number is only 8 bits and wraps around. Block 256 is sent as 0 and
            /// block 257 as 1. Compare incoming block numbers with this value, not with
            /// CurrentBlockNumber.
            /// </summary>
            internal byte CurrentProtocolBlockNumber { get { return (byte)(CurrentBlockNumber & 0xFF); } }

            /// <summary>
            /// Most recent block of data received. When EOT is received, we can remove more padding data.
            /// </summary>
            internal byte[] CurrentBlockData { get { return currentBlockData; } set { log.LogDebug("CurrentBlockData set: {0}.", value != null ? value.Count().ToString() : "null"); currentBlockData = value; } }
            private byte[] currentBlockData;

            /// <summary>
            /// Current file stream.
            /// </summary>
            internal Stream CurrentFileStream { get { return currentFileStream; } set { log.LogDebug("CurrentFileStream set: {0}.", value == null ? "null" : "non-null"); currentFileStream = value; } }
            private Stream currentFileStream;

            /// <summary>
            /// Clears the count of how many times we've timed out.
            /// </summary>
            internal void ClearTimeoutCount()
            {
                timeoutCount = 0;
            }
            /// <summary>
            /// Increases the timeout count by one and returns if transfer should be aborted.
            /// </summary>
            internal bool AddTimeoutAndFail()
            {
                // Returns true on the MaxTimeouts-th (10th) consecutive timeout or unusable
                // packet. A valid block clears the count.
                return ++timeoutCount >= MaxTimeouts;
            }
            /// <summary>
            /// Whether receiver should still use the XYmodem CRC checksums.
            /// </summary>
            internal bool StillUsingCrc() { return timeoutCount < MaxCrcModeAttempts; }

            private readonly Microsoft.Extensions.Logging.ILogger log = Common.Logging.ApplicationLogging.CreateLogger("Log.Ixnemex.Communication.XYModem.XYModemDevice.FileReceiveInfo");

            #region IDisposable
            public void Dispose()
            {
                Dispose(true);
                GC.SuppressFinalize(this);
            }
            public bool IsDisposed { get; set; }
            public void Dispose(bool isDisposing)
            {
                if (!IsDisposed)
                    if (isDisposing)
                    {
                        if (currentFileStream != null)
                        {
                            try
                            {
                                currentFileStream.Close();
                                currentFileStream = null;
                            }
                            catch (Exception)
                            {
                            }
                        }
                    IsDisposed = true;
                }
            }
            #endregion
        };
        private FileReceiveInfo _fileReceiveInfo;


        private void HandleState_RxInitiating()
        {
            log.LogDebug("HandleState_RxInitiating() called.");
            if (_fileReceiveInfo == null)
            {
                SetState(State.Idle);
                return;
            }
            // Stale bytes are drained so the first packet read is the sender's reply to our
            // request.
            _master.Flush(0);
            SetState(State.RxRequestingFile);
        }

        private void HandleState_RxRequestingFile()
        {
            log.LogDebug("HandleState_RxRequestingFile() called.");

            // This method is called just before we start receiving the first file block of possibly another batch of blocks (YModem).

            if (_fileReceiveInfo == null)
            {
                SetState(State.Idle);
                return;
            }

            // Check if our request for CRC checksums has caused repeated timeouts - maybe sender doesn't support that.
            if (_fileReceiveInfo.Features.HasFlag(XYModemFeatures.Crc))
            {
                // After MaxCrcModeAttempts (4) timeouts without a usable reply, the receiver stops
                // asking for CRC. The following requests use the plain checksum NAK.
                if (!_fileReceiveInfo.StillUsingCrc())
                {
                    _fileReceiveInfo.Features &= ~XYModemFeatures.Crc;
                }
            }

            // Request transfer.
            int msecPauseBeforeRequests = 0;
            // The pause before the request is only used for the first file. Later files in a
            // YModem batch are requested straight after the previous EOT.
            if (_fileReceiveInfo.FileNames.Count == 0)
            {
                msecPauseBeforeRequests = ReceivePacketSuccessiveTimeoutMsec;
            }
            var nak = new NotAcknowledge(_fileReceiveInfo.Features.HasFlag(XYModemFeatures.Crc));
            _master.TransmitPacket(nak, _fileReceiveInfo.Features, msecPauseBeforeRequests);

            // Receive one block at a time, extended timeout for start-of-file, slower (reader's) timeout for successive blocks.
            ReceiveFileBlock(ReceiveFileRequestTimeoutMsec, ReceivePacketSuccessiveTimeoutMsec);
        }

        private void HandleState_RxReceivingBlocks()
        {
            log.LogDebug("HandleState_RxReceivingBlocks() called.");
            
            // Receive one block at a time, extended timeout for start-of-file, slower (reader's) timeout for successive blocks.
            ReceiveFileBlock(ReceivePacketStartTimeoutMsec, ReceivePacketSuccessiveTimeoutMsec);
        }

        private void ReceiveFileBlock(int firstTimeoutMsec, int successiveTimeoutMsec)
        {
            log.LogDebug("ReceiveFileBlock(firstTimeoutMsec={0}, successiveTimeoutMsec={1}) called.", firstTimeoutMsec, successiveTimeoutMsec);
            bool ack = false;
            bool nack = false;
            bool timeout = true;
            bool openingTransmission = _state == State.RxRequestingFile;
            // openingTransmission tells the master that a file has not started yet, which affects
            // how it waits for the first packet.
            var packetReceived = _master.ReceivePacket(_fileReceiveInfo.Features, firstTimeoutMsec, successiveTimeoutMsec, openingTransmission, this);
            if (packetReceived != null)
            {
                log.LogDebug("ReceiveFileBlock: Got {0}.", packetReceived);
            }
            // A local cancel returns without acting on the packet. DeviceThread then reports
            // CancelLocal and resets the state.
            if (_cancelTransferLocally)
            {
                return;
            }

            // If first block in the transfer then we need to react in some special ways:
            // - We cannot be sure that we will be receiving the declared (and chosen) protocol mode. We'll probably be emitting NAK with CRC checksum the first time,
            //   but we cannot be certain that the remote end replies with valid checksums. If this doesn't work, we fall back to plain NAK with standard checksum,
            //   and if that doesn't work either, we give up.
            // - YModem variation include a file info block. Standard Xmodem won't send a packet like that. If the first packet has the file info block feature and is the
            //   right format and contain a valid file name, then we must store this fact so we can continue using the YModem protocol features (turned out in Xmodem case).
            if (packetReceived != null && packetReceived.Valid)
            {
                log.LogDebug("ReceiveFileBlock: Packet is valid.");
                if (packetReceived is FileBlock)
                {
                    var block = (FileBlock)packetReceived;
                    if (openingTransmission)
                    {
                        // This will only have an effect in Xmodem when the sender has finally accepted our reception request, but due to reception errors of our requests, there may be multiple ones on the way.
                        _fileReceiveInfo.ClearTimeoutCount();
                        // Once a block arrives, the request phase is over and later packets use
                        // the shorter per-block timeouts.
                        SetState(State.RxReceivingBlocks);
                    }
                    // We cannot issue a new request for the first block, since we risk missing the sender's attempt to send a file to us.
                    log.LogDebug("ReceiveFileBlock: Checking block number - startOfFile={0}, blockNo={1}, currentProtocolBlockNo={2}.", openingTransmission, block.BlockNumber, _fileReceiveInfo.CurrentProtocolBlockNumber);
                    // When opening a transfer, block 0 (YModem file info) and block 1 (first
                    // XModem data block) are both accepted. This is how the receiver finds out
                    // which protocol the sender uses.
                    if (openingTransmission && (block.BlockNumber == 0 || block.BlockNumber == 1) ||
                        !openingTransmission && block.BlockNumber == _fileReceiveInfo.CurrentProtocolBlockNumber)
                    {
                        string fileName = null;
                        if (openingTransmission)
                        {
                            if (block.FileInfo != null)
                            {
                                log.LogDebug("ReceiveFileBlock: Got file info (YMODEM).");
                                // The file info block switches the rest of the transfer to YModem.
                                // At EOT this flag decides whether another file is requested or
                                // reception ends.
                                _fileReceiveInfo.Features |= XYModemFeatures.FileInfoBlock;
                                fileName = block.FileInfo.FileName;
                                if (string.IsNullOrEmpty(fileName))
                                {
                                    // If no file name is supplied (YModem), we are done.
                                    log.LogDebug("ReceiveFileBlock: End of batch reception.");
                                    _master.TransmitPacket(new Acknowledge(), _fileReceiveInfo.Features, 0);
                                    NotifyReceptionFinished();
                                    SetState(State.Idle);
                                    _fileReceiveInfo = null;
                                    return;
                                }
                                // The sender may include a path - only the file name part is used within our folder.
                                fileName = GetFileNamePart(fileName);
                                // A declared size of 0 is treated as unknown. EOT then falls back
                                // to trimming trailing padding.
                                _fileReceiveInfo.CurrentFileSize = block.FileInfo.FileSize > 0 ? block.FileInfo.FileSize : null;
                                // In YModem the file info block (block 0) is ACKed and then
                                // followed by a NAK/C. That asks the sender to start the data
                                // blocks. Both packets are sent below, ACK first.
                                nack = true;
                            }
                            else
                            {
                                log.LogDebug("ReceiveFileBlock: No file info (XMODEM).");
                                _fileReceiveInfo.Features &= ~XYModemFeatures.FileInfoBlock;
                                // XModem starts at data block 1: count it as such, so its data is written and block 2 is expected next.
                                _fileReceiveInfo.CurrentBlockNumber = 1;
                            }
                            if (string.IsNullOrWhiteSpace(fileName))
                            {
                                fileName = _fileReceiveInfo.DefaultFileName;
                            }
                            // The name is made unique before the file is created. An existing file
                            // is never overwritten because the stream is opened with
                            // FileMode.CreateNew.
                            fileName = GetUniqueFileNameInFolder(fileName);
                            if (string.IsNullOrWhiteSpace(fileName))
                            {
                                log.LogDebug("ReceiveFileBlock: Mssing/invalid file name.");
                                _master.TransmitPacket(new Cancel(), _fileReceiveInfo.Features, 0);
                                NotifyReceptionFailed(XYModemReceptionErrorType.NoFileName, string.Empty);
                                SetState(State.Idle);
                                _fileReceiveInfo = null;
                                return;
                            }
                            log.LogDebug("ReceiveFileBlock: File name: {0}.", fileName);
                            _fileReceiveInfo.CurrentFileName = fileName;
                        }
                        // Padding is never transmitted in block #0 (file info block) - only the file information (name, size).
                        if (_fileReceiveInfo.CurrentBlockNumber >= 1)
                        {
                            // When reaching this point, we know we have a strict block number sequence without errors or missing blocks.
                            try
                            {
                                if (_fileReceiveInfo.CurrentFileStream == null)
                                {
                                    // Attempting to write to an already existing file would cause an exception, which we treat as I/O to new file anyway.
                                    _fileReceiveInfo.CurrentFileStream = FileStreamFactory.CreateFileStream(Path.Combine(_fileReceiveInfo.Folder, _fileReceiveInfo.CurrentFileName), FileMode.CreateNew, FileAccess.Write);
                                }
                                _fileReceiveInfo.CurrentFileStream.Write(block.Data, 0, block.Data.Count());
                                // The last block is kept because XModem padding trimming at EOT
                                // only looks at this block.
                                _fileReceiveInfo.CurrentBlockData = block.Data;
                                _fileReceiveInfo.CurrentFileBytesReceived += block.Data.Count();
                            }
                            catch (Exception ex)
                            {
                                Error.Instance.Report(ex);
                                NotifyReceptionFailed(XYModemReceptionErrorType.FileWriteError, ex.Message);
                                SetState(State.Idle);
                                _fileReceiveInfo = null;
                                _master.TransmitPacket(new Cancel(), XYModemFeatures.FileInfoBlock, 0); // Will need to modify this if file info block isn't used. Research not done.
                                return;
                            }
                        }
                        ack = true;
                        timeout = false;
                        // Advanced only after the data is written. A block that fails to write is
                        // never ACKed.
                        _fileReceiveInfo.CurrentBlockNumber++;
                    }
                    else if (!openingTransmission && block.BlockNumber == _fileReceiveInfo.CurrentProtocolBlockNumber - 1)
                    {
                        // Previous block - re-send ACK.
                        //  (Is there is a special XYModem style NAK? Don't think so ... Instead the sender simply repeats the last block)
                        ack = _state != State.RxRequestingFile;
                        timeout = false;
                    }
                    SetState(State.RxReceivingBlocks);
                }
                else if (packetReceived is EndOfTransmission)
                {
                    if (_state == State.RxReceivingBlocks)
                    {
                        // Data stream has been transferred - flush it and extract the received data to a file.
                        if (_fileReceiveInfo.CurrentBlockNumber > 1)
                        {
                            // Pad characters must be removed. Either we removed a certain number of bytes from the end, or we remove trailing pad characters from the final (byte buffer).
                            // In the Xmodem case, we remove trailing padding chars, since we know we wrote a full buffer to the stream. In the Ymodem case, we remove the number of bytes told in the file info block.
                            long bytesToRemoveAtEnd = 0;
                            if (_fileReceiveInfo.CurrentFileSize.HasValue)
                            {
                                // The YModem size from block 0 lets us cut the file exactly.
                                // Example: three 1024-byte blocks give 3072 bytes received; a
                                // declared size of 2500 removes 572 bytes.
                                bytesToRemoveAtEnd = _fileReceiveInfo.CurrentFileBytesReceived - _fileReceiveInfo.CurrentFileSize.Value;
                            }
                            else if (_fileReceiveInfo.CurrentBlockData != null)
                            {
                                // XModem carries no file size. Only trailing padding bytes in the
                                // final block are counted, scanning back until the first byte that
                                // is not padding. Real data ending in the padding value is cut as
                                // well.
                                for (int i = _fileReceiveInfo.CurrentBlockData.Count() - 1; i >= 0; i--)
                                {
                                    if (_fileReceiveInfo.CurrentBlockData[i] != PaddingCharacter)
                                    {
                                        break;
                                    }
                                    bytesToRemoveAtEnd++;
                                }
                            }
                            if (bytesToRemoveAtEnd > 0)
                            {
                                long curStreamLength = _fileReceiveInfo.CurrentFileStream.Length;
                                long newStreamLength = curStreamLength - bytesToRemoveAtEnd;
                                // If more bytes would be removed than the stream holds, the length
                                // is left unchanged rather than set negative.
                                if (newStreamLength >= 0)
                                {
                                    _fileReceiveInfo.CurrentFileStream.SetLength(newStreamLength);
                                }
                            }
                            _fileReceiveInfo.CurrentFileStream.Close();
                            _fileReceiveInfo.CurrentFileStream = null;
                            _fileReceiveInfo.FileNames.Add(_fileReceiveInfo.CurrentFileName);
                        }
                        // The first EOT is not acknowledged. ack stays false and timeout stays
                        // true, so the timeout branch below answers it with a plain NAK (the state
                        // is no longer RxRequestingFile). Only a repeated EOT, handled in the
                        // RxReceivingEOT branch, gets an ACK.
                        SetState(State.RxReceivingEOT);
                    }
                    else if (_state == State.RxReceivingEOT)
                    {
                        ack = true;
                        timeout = false;
                        if (_fileReceiveInfo.Features.HasFlag(XYModemFeatures.FileInfoBlock))
                        {
                            // YModem gives us at least one more file to receive, so we simply request it - don't finish.
                            // Reset all received file info properties.
                            _fileReceiveInfo.CurrentBlockNumber = 0;
                            _fileReceiveInfo.CurrentBlockData = null;
                            _fileReceiveInfo.CurrentFileBytesReceived = 0;
                            _fileReceiveInfo.CurrentFileName = string.Empty;
                            _fileReceiveInfo.CurrentFileSize = null;
                            SetState(State.RxRequestingFile);
                        }
                        else
                        {
                            // XModem - we're done with a single rx transfer.
                            NotifyReceptionFinished();
                            SetState(State.Idle);
                            _fileReceiveInfo = null;
                        }
                    }
                }
                else if (packetReceived is Cancel)
                {
                    timeout = false;
                    if (_fileReceiveInfo.CurrentFileStream != null)
                    {
                        _fileReceiveInfo.CurrentFileStream.Close();
                        _fileReceiveInfo.CurrentFileStream = null;
                    }
                    log.LogWarning("ReceiveFileBlock: Transfer cancelled by remote end.");
                    NotifyReceptionFailed(XYModemReceptionErrorType.CancelRemote, string.Empty);
                    SetState(State.Idle);
                    _fileTransmitInfo = null;
                }
                else // Unknown packet.
                {
                    if (_fileReceiveInfo.CurrentFileStream != null)
                    {
                        _fileReceiveInfo.CurrentFileStream.Close();
                        _fileReceiveInfo.CurrentFileStream = null;
                    }
                }
            }

            if (ack)
            {
                _fileReceiveInfo?.ClearTimeoutCount();
                NotifyReceptionProgress();
                // _fileReceiveInfo may already be null here (for example after the end-of-batch
                // ACK). The features then default so an ACK can still be sent.
                _master.TransmitPacket(new Acknowledge(), _fileReceiveInfo?.Features ?? XYModemFeatures.FileInfoBlock, 0);
            }
            if (nack)
            {
                // Sent after the ACK for the file info block. It carries the CRC flag so the
                // sender keeps the checksum type negotiated for this file.
                _master.TransmitPacket(new NotAcknowledge(_fileReceiveInfo.Features.HasFlag(XYModemFeatures.Crc)), _fileReceiveInfo.Features, 0);
            }
            if (timeout)
            {
                // Timeouts and invalid packets share one counter. Only when it runs out is the
                // transfer cancelled on both ends.
                if (_fileReceiveInfo.AddTimeoutAndFail())
                {
                    var errorType = XYModemReceptionErrorType.Unknown;
                    string errorDetail = string.Empty;
                    if (packetReceived == null)
                    {
                        errorType = XYModemReceptionErrorType.Timeout;
                    }
                    else if (!packetReceived.Valid)
                    {
                        errorType = XYModemReceptionErrorType.InvalidPacket;
                        errorDetail = packetReceived.PacketTypeName;
                    }
                    NotifyReceptionFailed(errorType, errorDetail);
                    _master.TransmitPacket(new Cancel(), _fileReceiveInfo.Features, 0);
                    SetState(State.Idle);
                    _fileReceiveInfo = null;
                }
                else if (_state != State.RxRequestingFile)
                {
                    // This happens when we get a timeout before any block is received.
                    // Sending the same (3x A) responses repeatedly can cause the transfer never to initiate ... but on the other hand, it makes the protocol more robust
                    // in case we didn't receive our NAK (or whatever response we wanted to send).
                    _master.TransmitPacket(new NotAcknowledge(false), _fileReceiveInfo.Features, 0);
                    NotifyReceptionProgress(); // In case we're parking a 'Failed' event args.
                }
            }
        }

        private static string GetFileNamePart(string fileName)
        {
            // Only the part after the last '/', '\\' or ':' is kept. "dir/sub/a.txt" gives "a.txt"
            // and "C:a.txt" gives "a.txt". "." and ".." become empty, which leads to the default
            // name or failure.
            string name = fileName.Substring(fileName.LastIndexOfAny(new[] { '/', '\\', ':' }) + 1);
            return name == "." || name == ".." ? string.Empty : name;
        }

        private string GetUniqueFileNameInFolder(string fileName, int maxAttempts = 10000)
        {
            log.LogDebug("GetUniqueFileNameInFolder(fileName={0}, maxAttempts={1}) called.", fileName ?? "null", maxAttempts);
            string justFileName = Path.GetFileNameWithoutExtension(fileName);
            string extension = Path.GetExtension(fileName);
            try
            {
                var existingFiles = new HashSet<string>(Directory.GetFiles(_fileReceiveInfo.Folder));
                for (int i = 0; i < maxAttempts; i++)
                {
                    // Candidates are the name itself, then name(1).ext, name(2).ext and so on.
                    // "log.txt" is tried as "log.txt", then "log(1).txt", then "log(2).txt".
                    var candidate = i == 0 ? fileName : string.Format("{0}({1}){2}", justFileName, i, extension);
                    string candidateFilePath = Path.Combine(_fileReceiveInfo.Folder, candidate ?? "null");
                    if (!existingFiles.Contains(candidateFilePath))
                    {
                        log.LogDebug("GetUniqueFileNameInFolder: Returning " + candidate + ".");
                        return candidate;
                    }
                }
            }
            catch
            {
            }
            // If every candidate is taken or the folder cannot be listed, the original name is
            // returned. The later CreateNew then fails on an existing file, which is reported as
            // FileWriteError.
            log.LogDebug("GetUniqueFileNameInFolder: Failed to find unique name - just returning original file name.");
            return fileName;
        }

        private void NotifyReceptionProgress()
        {
            log.LogDebug("NotifyReceptionProgress() called.");
            XYModemReceptionProgressEventArgs args = null;
            if (_fileReceiveInfo != null)
            {
                args = new XYModemReceptionProgressEventArgs(_fileReceiveInfo.FileNames, _fileReceiveInfo.Folder, _fileReceiveInfo.CurrentFileBytesReceived, _fileReceiveInfo.CurrentFileSize, _fileReceiveInfo.CurrentFileName);
            }
            lock (_latestEventArgsLock)
            {
                if (log.IsEnabled(LogLevel.Debug))
                {
                    if (args != null)
                    {
                        log.LogDebug("NotifyReceptionProgress: filesNames={0}, folder={1}, bytesReceivedCurrentFile={2}, bytesTotalCurrentFile={3}, currentFileName={4}.", args.FileNames.Count(), args.Folder ?? "null", args.BytesReceivedCurrentFile, args.BytesTotalCurrentFile, args.CurrentFileName ?? "null");
                    }
                    else
                    {
                        log.LogDebug("NotifyReceptionProgress: No data.");
                    }
                }
                // The stored args are replaced under the lock so status queries from other threads
                // always see one whole event object.
                _latestEventArgs = args;
            }
            if (args != null)
            {
                // BeginInvoke runs the handlers asynchronously, so subscribers do not hold up the
                // device thread.
                { var handler = ReceptionProgress; if (handler != null) ThreadPool.QueueUserWorkItem(_ => handler(this, args)); } // Delegate.BeginInvoke is not supported on .NET
            }
        }

        private void NotifyReceptionFinished()
        {
            log.LogDebug("NotifyReceptionFinished() called.");
            XYModemReceptionFinishedEventArgs args = null;
            if (_fileReceiveInfo != null)
            {
                args = new XYModemReceptionFinishedEventArgs(_fileReceiveInfo.FileNames, _fileReceiveInfo.Folder);
            }
            lock (_latestEventArgsLock)
            {
                if (args != null)
                {
                    log.LogDebug("NotifyReceptionFinished: filesNames={0}, folder={1}.", args.FileNames.Count(), args.Folder ?? "null");
                }
                else
                {
                    log.LogDebug("NotifyReceptionFinished: No data.");
                }
                _latestEventArgs = args;
            }
            { var handler = ReceptionFinished; if (handler != null) ThreadPool.QueueUserWorkItem(_ => handler(this, args)); } // Delegate.BeginInvoke is not supported on .NET
        }

        private void NotifyReceptionFailed(XYModemReceptionErrorType errorType, string errorDetail)
        {
            log.LogDebug("NotifyReceptionFailed() called.");
            XYModemReceptionFailedEventArgs args = null;
            if (_fileReceiveInfo != null)
            {
                args = new XYModemReceptionFailedEventArgs(_fileReceiveInfo.FileNames, _fileReceiveInfo.Folder, errorType, errorDetail);
            }
            lock (_latestEventArgsLock)
            {
                if (args != null)
                {
                    log.LogDebug("NotifyReceptionFailed: filesNames={0}, folder={1}, errorType={2}, errorDetail={3}.", args.FileNames.Count(), args.Folder ?? "null", args.ErrorType, args.ErrorDetail ?? "null");
                }
                else
                {
                    log.LogDebug("NotifyReceptionFailed: No data.");
                }
                _latestEventArgs = args;
            }
            { var handler = ReceptionFailed; if (handler != null) ThreadPool.QueueUserWorkItem(_ => handler(this, args)); } // Delegate.BeginInvoke is not supported on .NET
        }
        #endregion



        #region File transmit members
        /// <summary>
        /// Per-packet timeout value in msec. If a packet isn't received within this time, we abort the transfer.
        /// </summary>
        public int TransmitTimeoutMsec { get; set; }

        /// <summary>
        /// File transmission progress notification event.
        /// </summary>
        public event EventHandler<XYModemTransmissionProgressEventArgs> TransmissionProgress;

        /// <summary>
        /// File transmission finished notification event.
        /// </summary>
        public event EventHandler<XYModemTransmissionFinishedEventArgs> TransmissionFinished;

        /// <summary>
        /// File transmission failed notification event.
        /// </summary>
        public event EventHandler<XYModemTransmissionFailedEventArgs> TransmissionFailed;



        public void TransmitFileBegin(string filePath, XYModemFeatures features)
        {
            log.LogInformation("TransmitFileBegin(filePath={0}, features={1}) called.", filePath, features);
            if (!IsConnected)
            {
                string log2 = string.Format("XYModem: Attempt to transmit file {0} while disconnected.", filePath);
                log.LogError("TransmitFileBegin: " + log2);
                throw new CommunicationException(log2);
            }
            if (_state != State.Idle)
            {
                string log2 = string.Format("XYModem: Attempt to transmit file {0} while busy.", filePath);
                log.LogError("TransmitFileBegin: " + log2);
                throw new CommunicationException(log2);
            }
            // YModem ends a batch with an empty file info block. The empty path becomes a null
            // record, and for it a block 0 with no name is sent.
            var files = new List<string>(2);
            files.Add(filePath);
            if (features.HasFlag(XYModemFeatures.FileInfoBlock))
            {
                log.LogDebug("TransmitFileBegin: Adding empty file path to mark end of YMODEM batch transfer.");
                files.Add(string.Empty);
            }
            _fileTransmitInfo = new FileTransmitInfo(files, features, FileStreamFactory);
            SetState(State.TxInitiating);
        }

        public XYModemTransmissionEventArgs GetLatestTransmissionEventArgs()
        {
            log.LogDebug("GetLatestTransmissionEventArgs() called.");
            lock (_latestEventArgsLock)
            {
                // Reception and transmission share one latest-event slot. This returns null when
                // the last event was for reception.
                if (_latestEventArgs is XYModemTransmissionEventArgs)
                {
                    log.LogDebug("GetLatestTransmissionEventArgs: Object is {0} - returning as base class.", _latestEventArgs.EventArgTypeName);
                    return (XYModemTransmissionEventArgs)_latestEventArgs;
                }
                log.LogDebug("GetLatestTransmissionEventArgs: Object is {0} - returning null.", _latestEventArgs != null ? _latestEventArgs.EventArgTypeName : "null");
                return null;
            }
        }

        public bool GetTransmissionStatus(out int filesTransmitted, out IEnumerable<string> filePaths, out long? bytesTransmittedCurrentFile, out long? bytesTotalCurrentFile, out string currentFilePath, out XYModemTransmissionErrorType? errorType, out string errorDetail)
        {
            log.LogDebug("GetTransmissionStatus(out ...) called.");
            lock (_latestEventArgsLock)
            {
                if (_latestEventArgs is XYModemTransmissionProgressEventArgs)
                {
                    log.LogDebug("GetTransmissionStatus: Getting progress status.");
                    var lastArg = (XYModemTransmissionProgressEventArgs)_latestEventArgs;
                    filesTransmitted = lastArg.FilesTransmitted;
                    filePaths = lastArg.FilePaths;
                    bytesTransmittedCurrentFile = lastArg.BytesTransmittedCurrentFile;
                    bytesTotalCurrentFile = lastArg.BytesTotalCurrentFile;
                    currentFilePath = lastArg.CurrentFilePath;
                    errorType = null;
                    errorDetail = null;
                    return true;
                }
                else if (_latestEventArgs is XYModemTransmissionFinishedEventArgs)
                {
                    log.LogDebug("GetTransmissionStatus: Getting finished status.");
                    var lastArg = (XYModemTransmissionFinishedEventArgs)_latestEventArgs;
                    filesTransmitted = lastArg.FilesTransmitted;
                    filePaths = lastArg.FilePaths;
                    bytesTransmittedCurrentFile = null;
                    bytesTotalCurrentFile = null;
                    currentFilePath = null;
                    // A finished transfer is reported to status callers as error type Ok.
                    errorType = XYModemTransmissionErrorType.Ok;
                    errorDetail = "TransferOK";
                    return true;
                }
                else if (_latestEventArgs is XYModemTransmissionFailedEventArgs)
                {
                    log.LogDebug("GetTransmissionStatus: Getting failed status ({0}: {1}.", ((XYModemTransmissionFailedEventArgs)_latestEventArgs).ErrorType, ((XYModemTransmissionFailedEventArgs)_latestEventArgs).ErrorDetail ?? "-");
                    var lastArg = (XYModemTransmissionFailedEventArgs)_latestEventArgs;
                    filesTransmitted = lastArg.FilesTransmitted;
                    filePaths = lastArg.FilePaths;
                    bytesTransmittedCurrentFile = null;
                    bytesTotalCurrentFile = null;
                    currentFilePath = null;
                    errorType = lastArg.ErrorType;
                    errorDetail = lastArg.ErrorDetail;
                    return true;
                }
                else
                {
                    log.LogDebug("GetTransmissionStatus: No status.");
                    filesTransmitted = 0;
                    filePaths = null;
                    bytesTransmittedCurrentFile = null;
                    bytesTotalCurrentFile = null;
                    currentFilePath = null;
                    errorType = null;
                    errorDetail = null;
                    return false;
                }
            }
        }



        /// <summary>
        /// Helper class to keep track of where we are in a file transfer transfer. Instance is null when state is .
        /// </summary>
        private class FileTransmitInfo
        {
            private readonly Microsoft.Extensions.Logging.ILogger _log = Common.Logging.ApplicationLogging.CreateLogger("Log.Ixnemex.Communication.XYModem.XYModemDevice.FileTransmitInfo");
            private List<FileRecord> _files;
            private XYModemFeatures _features;
            private int _currentFileIndex;
            private int _currentBlockNumber;
            private Stream _currentFileStream;

            internal FileTransmitInfo(IEnumerable<string> filePaths, XYModemFeatures features, IFileStreamFactory fileStreamFactory)
            {
                IList<string> filePathsList = filePaths as IList<string> ?? filePaths.ToList();
                _log.LogDebug("FileTransmitInfo constructor called (filePaths={0}, features={1}, fileStreamFactory={2}).", filePathsList.Count, features, fileStreamFactory.FactoryName);
                Files = new List<FileRecord>();
                foreach (string filePath in filePathsList)
                {
                    // An empty path maps to a null record, which marks the end of a YModem batch.
                    var fileRecord = filePath.Length > 0 ? fileStreamFactory.GetFileRecord(filePath) : null;
                    if (filePath.Length > 0 && fileRecord == null)
                    {
                        throw new CommunicationException(string.Format("XYModem: Cannot read file {0}.", filePath));
                    }
                    Files.Add(fileRecord);
                }
                Features = features;
                CurrentFileIndex = 0;
                // YModem starts with block 0, the file info block. XModem starts with data block
                // 1.
                CurrentBlockNumber = Features.HasFlag(XYModemFeatures.FileInfoBlock) ? 0 : 1; // YModem starts transferring with the file info block.
                CurrentFileStream = null;
            }

            /// <summary>
            /// List of file records to transmit.
            /// </summary>
            internal List<FileRecord> Files {
                get
                {
                    return _files;
                }
                private set
                {
                    _log.LogDebug("Files set: Setting {0} files to transmit.", value?.Count.ToString() ?? "null");
                    _files = value;
                }
            }

            /// <summary>
            /// The protocol features (CRC, 1K blocks, file info block).
            /// </summary>
            internal XYModemFeatures Features { get { return _features; } set { _log.LogDebug("Features set: Setting feature flags to {0}.", value); _features = value; } }

            /// <summary>
            /// Index of file transmitting. Typically always zero, but when YModem is used, we may have multiple files transferring at once.
            /// </summary>
            internal int CurrentFileIndex {
                get { return _currentFileIndex; }
                set { _log.LogDebug("CurrentFileIndex set: {0}.", value); _currentFileIndex = value; }
            }

            /// <summary>
            /// Block number of current block to receive. First block in Xmodem has the number 1. First block in YModem has the number 0 (for the file info block).
            /// </summary>
            internal int CurrentBlockNumber { get { return _currentBlockNumber; } set { _log.LogDebug("CurrentBlockNumber set: {0}.", value); _currentBlockNumber = value; } }
            internal byte CurrentProtocolBlockNumber { get { return (byte)(CurrentBlockNumber & 0xFF); } }

            /// <summary>
            /// Current file stream.
            /// </summary>
            internal Stream CurrentFileStream { get { return _currentFileStream; } set { _log.LogDebug("CurrentFileStream set: {0}.", value == null ? "null" : "non-null"); _currentFileStream = value; } }

            /// <summary>
            /// Name of current file to transmit (just a convenience/alias).
            /// </summary>
            internal string CurrentFileName { get { return CurrentFileIndex < Files.Count ? (Files[CurrentFileIndex] != null ? Files[CurrentFileIndex].Name : string.Empty) : null; } }

            /// <summary>
            /// Size of the current file in bytes.
            /// </summary>
            internal long CurrentFileSize { get { return CurrentFileIndex < Files.Count && Files[CurrentFileIndex] != null ? Files[CurrentFileIndex].Length : 0; } }

            /// <summary>
            /// Block size of this transfer in bytes - 128 or 1024. Determined by features flags.
            /// </summary>
            internal int BlockSize { get { return FileBlock.GetMaxBlockSize(Features); } }

            /// <summary>
            /// Whether current file has more blocks to transmit.
            /// </summary>
            internal bool MoreBlocksCurrentFile { get { int numberOfBlocks = (int)Math.Ceiling(CurrentFileSize / (double)BlockSize); return CurrentBlockNumber <= numberOfBlocks; } }
        };
        private FileTransmitInfo _fileTransmitInfo;


        private void HandleState_TxInitiating()
        {
            log.LogDebug("HandleState_TxInitiating() called.");
            if (_fileTransmitInfo == null)
            {
                SetState(State.Idle);
                return;
            }
            // Stale bytes are drained so the receiver's NAK or 'C' is not mixed up with earlier
            // traffic.
            _master.Flush(0);
            SetState(State.TxAwaitingReceiver);
        }

        private void HandleState_TxAwaitingReceiver()
        {
            log.LogDebug("HandleState_TxAwaitingReceiver() called.");
            if (_fileTransmitInfo == null)
            {
                SetState(State.Idle);
                return;
            }

            // We wait for a NAK or a C to arrive. If not, we retry sending (at least - maybe better later) CAN once or twice after TransmitTimeout [msec].
            var nakCReceived = _master.ReceivePacket(_fileTransmitInfo.Features, TransmitTimeoutMsec, TransmitTimeoutMsec, false, this);

            if (_cancelTransferLocally)
            {
                return;
            }

            if (nakCReceived is NotAcknowledge)
            {
                var nak = (NotAcknowledge)nakCReceived;
                // A 'C' asks for CRC, which this transfer does not use. It is ignored and the loop
                // waits for a plain NAK.
                if (nak.UseCrc && !_fileTransmitInfo.Features.HasFlag(XYModemFeatures.Crc))
                {
                    // Remote end wants Crc but we don't have one (e.g, protocol switch/sync when changing transmission features). We ignore it, hopefully a plain NAK arrives and we will switch to CRC checksums ourselves then.
                    log.LogDebug("HandleState_TxAwaitingReceiver: Ignoring C - CRC not wanted.");
                    return;
                }
                else if (!nak.UseCrc && _fileTransmitInfo.Features.HasFlag(XYModemFeatures.Crc))
                {
                    // Tricky situation: Sender is sending a standard NAK (not ACK), but we requested win Crc. This means the remote end can't support Crc.
                    // We fail the first time around (or maybe we don't - maybe a flush elsewhere was the cause of the NAK), but the second time we start using plain NAKs, 128 byte blocks and plain ADD32 style checksums.
                    log.LogDebug("HandleState_TxAwaitingReceiver: Receiver sending NAK (not supporting CRC) - falling back to checksum.");
                    _fileTransmitInfo.Features &= ~XYModemFeatures.Crc;
                }
                NotifyTransmissionProgress();
                SetState(State.TxTransmittingBlocks);
            }
            else if (nakCReceived is Cancel)
            {
                log.LogWarning("HandleState_TxAwaitingReceiver: Transfer cancelled by remote end.");
                NotifyTransmissionFailed(XYModemTransmissionErrorType.CancelRemote, string.Empty);
                SetState(State.Idle);
                _fileTransmitInfo = null;
            }
            else
            {
                // Anything other than NAK, C or CAN within TransmitTimeoutMsec, including no reply
                // at all, fails the transfer as a timeout.
                NotifyTransmissionFailed(XYModemTransmissionErrorType.Timeout, string.Empty);
                SetState(State.Idle);
                _fileTransmitInfo = null;
            }
        }

        private void HandleState_TxTransmittingBlocks()
        {
            log.LogDebug("HandleState_TxTransmittingBlocks() called.");
            if (_fileTransmitInfo == null)
            {
                SetState(State.Idle);
                return;
            }
            // Open file if not open already.
            if (_fileTransmitInfo.CurrentFileStream == null)
            {
                try
                {
                    if (_fileTransmitInfo.Files[_fileTransmitInfo.CurrentFileIndex] != null)
                    {
                        log.LogDebug("HandleState_TxTransmittingBlocks: Opening file {0}.", _fileTransmitInfo.Files[_fileTransmitInfo.CurrentFileIndex].FullName ?? "null");
                        _fileTransmitInfo.CurrentFileStream = FileStreamFactory.CreateFileStream(_fileTransmitInfo.Files[_fileTransmitInfo.CurrentFileIndex].FullName, FileMode.Open, FileAccess.Read);
                    }
                    else
                    {
                        log.LogDebug("HandleState_TxTransmittingBlocks: Opening dummy file stream for end of batch transfer mark.");
                        // An empty stream for the end-of-batch entry. With size 0 only the file
                        // info block, carrying no name, is sent.
                        _fileTransmitInfo.CurrentFileStream = new MemoryStream();
                    }
                    // Reset whenever a new file is opened, so each file in a batch starts again at
                    // block 0 (YModem) or 1 (XModem).
                    _fileTransmitInfo.CurrentBlockNumber = _fileTransmitInfo.Features.HasFlag(XYModemFeatures.FileInfoBlock) ? 0 : 1; // For YModem we're starting with a file info block.
                }
                catch (Exception ex)
                {
                    log.LogDebug("HandleState_TxTransmittingBlocks: Exception.", ex);
                    Error.Instance.Report(ex);
                    NotifyTransmissionFailed(XYModemTransmissionErrorType.FileReadError, ex.Message);
                    SetState(State.Idle);
                    _fileTransmitInfo = null;
                    return;
                }
            }
            // Compile next block to send. Create new encapsulating FileBlock object for each block since block number changes and implicitly checksum changes.
            FileBlock block = null;
            // Data blocks run from 1 to ceil(CurrentFileSize / BlockSize). A 2500-byte file with
            // 1024-byte blocks sends blocks 1 to 3, and block 4 ends the file. The empty
            // end-of-batch record has size 0, so only block 0 is sent for it.
            if (_fileTransmitInfo.MoreBlocksCurrentFile)
            {
                // Block 0 carries only the name and size, never file data or padding.
                if (_fileTransmitInfo.CurrentBlockNumber == 0)
                {
                    log.LogDebug("HandleState_TxTransmittingBlocks: Creating file info block.");
                    block = new FileBlock(_fileTransmitInfo.Features, _fileTransmitInfo.CurrentFileName, _fileTransmitInfo.CurrentFileSize);
                }
                else
                {
                    // No padding is sent in block #0 (file information block), only in successive blocks. This is essential, since the remote end
                    // reads the file lenght from this same packet - padding would appear as part of the file name if any padding was inserted into this block.
                    var data = new byte[_fileTransmitInfo.BlockSize];
                    // Block N holds file bytes from (N - 1) * BlockSize onward. With 1K blocks,
                    // block 3 starts at offset 2048. Seeking each time means a block that was
                    // NAKed and is sent again reads the same bytes.
                    _fileTransmitInfo.CurrentFileStream.Seek(((_fileTransmitInfo.CurrentBlockNumber - 1L) * _fileTransmitInfo.BlockSize), SeekOrigin.Begin);
                    var bytesRead = _fileTransmitInfo.CurrentFileStream.Read(data, 0, _fileTransmitInfo.BlockSize);
                    for (int i = bytesRead; i < data.Length; i++)
                    {
                        data[i] = PaddingCharacter;
                    }
                    log.LogDebug(string.Format("HandleState_TxTransmittingBlocks: Creating file block with {0} bytes.", data.Length));
                    block = new FileBlock(_fileTransmitInfo.CurrentProtocolBlockNumber, _fileTransmitInfo.Features, data);
                }
            }
            else
            {
                log.LogDebug("HandleState_TxTransmittingBlocks: File done - just missing EOT.");
                // The file is done. The stream is closed before EOT so the next file can be opened
                // fresh.
                _fileTransmitInfo.CurrentFileStream.Close();
                _fileTransmitInfo.CurrentFileStream = null;
                SetState(State.TxEndOfTransmission);
            }
            if (block != null)
            {
                // For debug/trace level logging, all block packets are just summarized into "File Block #x", while for Information
                // level they are summarized into "File Block #x (packet #Y)" - the packet number is the last 8 bits of the block number.
                if (log.IsEnabled(LogLevel.Debug))
                {
                    log.LogDebug("HandleState_TxTransmittingBlocks: Transmitting block packet {0}.", block);
                }
                else
                {
                    log.LogInformation("HandleState_TxTransmittingBlocks: Transmitting block #{0} (packet block #{1}).", _fileTransmitInfo.CurrentBlockNumber, _fileTransmitInfo.CurrentProtocolBlockNumber);
                }
                _master.TransmitPacket(block, _fileTransmitInfo.Features, 0);
                log.LogDebug("HandleState_TxTransmittingBlocks: Awaiting response packet.");
                var responsePacket = _master.ReceivePacket(_fileTransmitInfo.Features, TransmitTimeoutMsec, TransmitTimeoutMsec, false, this);
                if (responsePacket != null)
                {
                    log.LogDebug("HandleState_TxTransmittingBlocks: Got {0}.", responsePacket);
                }
                if (_cancelTransferLocally)
                {
                    return;
                }
                if (responsePacket is Acknowledge)
                {
                    log.LogDebug("HandleState_TxTransmittingBlocks: Ready to send next block.");
                    // Only an ACK advances the block number. After a NAK or an unexpected packet
                    // the same block is built and sent again on the next pass.
                    _fileTransmitInfo.CurrentBlockNumber++;
                    NotifyTransmissionProgress();
                }
                else if (responsePacket is NotAcknowledge)
                {
                    log.LogInformation("HandleState_TxTransmittingBlocks: Received NAK for block #{0} (packet block #{1}).", _fileTransmitInfo.CurrentBlockNumber, _fileTransmitInfo.CurrentProtocolBlockNumber);
                }
                else if (responsePacket is Cancel)
                {
                    log.LogWarning("HandleState_TxTransmittingBlocks: Transfer cancelled by remote end.");
                    NotifyTransmissionFailed(XYModemTransmissionErrorType.CancelRemote, string.Empty);
                    SetState(State.Idle);
                    _fileTransmitInfo = null;
                }
                else if (responsePacket != null)
                {
                    log.LogWarning("HandleState_TxTransmittingBlocks: Unexpected packet.");
                    // Stray bytes are drained before the block is sent again, so they are not
                    // taken as the reply to the next block.
                    _master.Flush(ReceivePacketSuccessiveTimeoutMsec);
                }
                else
                {
                    log.LogWarning("HandleState_TxTransmittingBlocks: Timeout.");
                    NotifyTransmissionFailed(XYModemTransmissionErrorType.Timeout, string.Empty);
                    SetState(State.Idle);
                    _fileTransmitInfo = null;
                }

            }
        }

        private void HandleState_TxEndOfTransmission()
        {
            log.LogDebug("HandleState_TxEndOfTransmission() called.");
            if (_fileTransmitInfo == null)
            {
                SetState(State.Idle);
                return;
            }
            var eot = new EndOfTransmission();
            log.LogDebug("HandleState_TxEndOfTransmission: Transmitting {0}.", eot);
            _master.TransmitPacket(eot, _fileTransmitInfo.Features, 0);
            log.LogDebug("HandleState_TxEndOfTransmission: Awaiting response packet.");
            var responsePacket = _master.ReceivePacket(_fileTransmitInfo.Features, TransmitTimeoutMsec, TransmitTimeoutMsec, false, this);
            if (responsePacket != null)
            {
                log.LogDebug("HandleState_TxEndOfTransmission: Got {0}.", responsePacket);
            }
            if (_cancelTransferLocally)
            {
                return;
            }
            if (responsePacket is Acknowledge)
            {
                // An ACKed EOT finishes the current entry. The YModem end-of-batch entry is
                // counted as an entry in this list.
                _fileTransmitInfo.CurrentFileIndex++;
                if (_fileTransmitInfo.CurrentFileIndex >= _fileTransmitInfo.Files.Count)
                {
                    // We're done (so far), since YModem allows more files being transferred subsequently.
                    log.LogDebug("HandleState_TxEndOfTransmission: File done - all files transmitted.");
                    NotifyTransmissionFinished();
                    SetState(State.Idle);
                    _fileTransmitInfo = null;
                }
                else
                {
                    log.LogDebug("HandleState_TxEndOfTransmission: File done - continue with next file.");
                    NotifyTransmissionProgress();
                    SetState(State.TxTransmittingBlocks);
                }
            }
            else if (responsePacket is Cancel)
            {
                log.LogWarning("HandleState_TxEndOfTransmission: Transfer cancelled by remote end.");
                NotifyTransmissionFailed(XYModemTransmissionErrorType.CancelRemote, string.Empty);
                SetState(State.Idle);
                _fileTransmitInfo = null;
            }
            else if (responsePacket is NotAcknowledge)
            {
                // A NAK on EOT keeps the state at TxEndOfTransmission, so EOT is sent again.
                log.LogWarning("HandleState_TxEndOfTransmission: Nak.");
                // End flush not needed here
            }
            else if (responsePacket != null)
            {
                log.LogWarning("HandleState_TxEndOfTransmission: unexpected packet.");
                // End flush not needed here
            }
            else
            {
                log.LogWarning("HandleState_TxEndOfTransmission: Timeout.");
                NotifyTransmissionFailed(XYModemTransmissionErrorType.Timeout, string.Empty);
                SetState(State.Idle);
                _fileTransmitInfo = null;
            }
        }

        private IEnumerable<string> GetTransmitFilePaths()
        {
            log.LogDebug("GetTransmitFilePaths() called.");
            var ret = new List<string>(_fileTransmitInfo.Files.Count);
            foreach (var fileRecord in _fileTransmitInfo.Files)
            {
                if (fileRecord != null)
                {
                    ret.Add(fileRecord.FullName);
                }
            }
            return ret;
        }

        private void NotifyTransmissionProgress()
        {
            log.LogDebug("NotifyTransmissionProgress() called.");
            XYModemTransmissionProgressEventArgs args = null;
            if (_fileTransmitInfo != null)
            {
                // CurrentBlockNumber is one past the last acknowledged block, so this counts
                // acknowledged data blocks. Block 0 is not counted. The byte figure is capped at
                // the file size. Example: CurrentBlockNumber 4, 1024-byte blocks and a 2500-byte
                // file give min(3 * 1024, 2500) = 2500.
                int bytesTransmitted = _fileTransmitInfo.CurrentBlockNumber > 0 ? (_fileTransmitInfo.CurrentBlockNumber - 1) : 0;
                var fileRecord = _fileTransmitInfo.CurrentFileIndex < _fileTransmitInfo.Files.Count ? _fileTransmitInfo.Files[_fileTransmitInfo.CurrentFileIndex] : null;
                args = new XYModemTransmissionProgressEventArgs(_fileTransmitInfo.CurrentFileIndex, GetTransmitFilePaths().Where(x => !string.IsNullOrWhiteSpace(x)), Math.Min(((long)bytesTransmitted * _fileTransmitInfo.BlockSize), _fileTransmitInfo.CurrentFileSize), _fileTransmitInfo.CurrentFileSize, fileRecord != null ? fileRecord.FullName : string.Empty);
            }
            lock (_latestEventArgsLock)
            {
                if (log.IsEnabled(LogLevel.Debug))
                {
                    if (args != null)
                    {
                        log.LogDebug("NotifyTransmissionProgress: filesTransmitted={0}, filePaths={1}, bytesTransmittedCurrentFile{2}, bytesTotalCurrentFile={3}, currentFilePath={4}.", args.FilesTransmitted, args.FilePaths.Count(), args.BytesTransmittedCurrentFile, args.BytesTotalCurrentFile, args.CurrentFilePath ?? "null");
                    }
                    else
                    {
                        log.LogDebug("NotifyTransmissionProgress: No data.");
                    }
                }
                _latestEventArgs = args;
            }
            { var handler = TransmissionProgress; if (handler != null) ThreadPool.QueueUserWorkItem(_ => handler(this, args)); } // Delegate.BeginInvoke is not supported on .NET
        }

        private void NotifyTransmissionFinished()
        {
            log.LogDebug("NotifyTransmissionFinished() called.");
            XYModemTransmissionFinishedEventArgs args = null;
            if (_fileTransmitInfo != null)
            {
                args = new XYModemTransmissionFinishedEventArgs(_fileTransmitInfo.CurrentFileIndex, GetTransmitFilePaths().Where(x => !string.IsNullOrWhiteSpace(x)));
            }
            lock (_latestEventArgsLock)
            {
                if (args != null)
                {
                    log.LogDebug("NotifyTransmissionFinished: filesTransmitted={0}, filePaths={1}.", args.FilesTransmitted, args.FilePaths.Count());
                }
                else
                {
                    log.LogDebug("NotifyTransmissionFinished: No data.");
                }
                _latestEventArgs = args;
            }
            { var handler = TransmissionFinished; if (handler != null) ThreadPool.QueueUserWorkItem(_ => handler(this, args)); } // Delegate.BeginInvoke is not supported on .NET
        }

        private void NotifyTransmissionFailed(XYModemTransmissionErrorType errorType, string errorDetail)
        {
            log.LogDebug("NotifyTransmissionFailed() called.");
            XYModemTransmissionFailedEventArgs args = null;
            if (_fileTransmitInfo != null)
            {
                args = new XYModemTransmissionFailedEventArgs(_fileTransmitInfo.CurrentFileIndex, GetTransmitFilePaths(), errorType, errorDetail);
            }
            lock (_latestEventArgsLock)
            {
                if (args != null)
                {
                    log.LogDebug("NotifyTransmissionFailed: filesTransmitted={0}, filePaths={1}, errorType={2}, errorDetail={3}.", args.FilesTransmitted, args.FilePaths.Count(), args.ErrorType, args.ErrorDetail ?? "null");
                }
                else
                {
                    log.LogDebug("NotifyTransmissionFailed: No data.");
                }
                _latestEventArgs = args;
            }
            { var handler = TransmissionFailed; if (handler != null) ThreadPool.QueueUserWorkItem(_ => handler(this, args)); } // Delegate.BeginInvoke is not supported on .NET
        }
        #endregion
    }
}
