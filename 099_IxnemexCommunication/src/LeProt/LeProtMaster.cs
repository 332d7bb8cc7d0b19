using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using Microsoft.Extensions.Logging;
using Ixnemex.Common.Logging;
using Wire = Ixnemex.Comm.LeProt;

namespace Ixnemex.Communication.LeProt
{
    /// <summary>
    /// LeProt master on the stream of a communicator (serial port, Bluetooth or any stream a
    /// transport provider opens): the requests LeProtDevice makes, at the link speeds the
    /// communicator sets. Every telegram is encoded, checked and decoded by the protocol library
    /// (Ixnemex.Comm.LeProt: LaBussProtocol and FumoMasterProtocol), following its LeProtMaster.
    /// </summary>
    public class LeProtMaster : INotifyPropertyChanged
    {
        /// <summary>
        /// Data bytes per file part, as the protocol library's master sends and requests them.
        /// </summary>
        private const int FileBlockSize = 236;

        private readonly Wire.FumoMasterProtocol _fumo = new Wire.FumoMasterProtocol();
        private readonly object _requestLock = new object();
        private readonly Microsoft.Extensions.Logging.ILogger _log =
            ApplicationLogging.CreateLogger("Log.Ixnemex.Communication.LeProt.LeProtMaster");
        private Stream _stream;
        private int _defaultBaudrate;
        private int _currentBaudrate;
        private bool _canCancelFileTransfer;
        private volatile bool _cancelFileUpload;

        private Wire.LaBussProtocol LaBuss => _fumo.LaBuss;

        /// <summary>
        /// Baud rate the link is switched to once the device supports switching.
        /// </summary>
        public int MaximumBaudrate { get; set; }

        /// <summary>
        /// Baud rate tried when the device does not answer at the default rate.
        /// </summary>
        public int FallbackBaudrate { get; set; }

        /// <summary>
        /// Raised when the link speed must change; the communicator sets it on its port.
        /// </summary>
        internal event SetBaudrateEventHandler SetBaudrate;

        public event PropertyChangedEventHandler PropertyChanged;

        public string SerialPortName { get; private set; }

        public bool IsOpen => _stream != null;

        public DateTime LastKeepAliveTime { get; private set; }

        /// <summary>
        /// True while a file upload runs whose block size is known, so it can be cancelled.
        /// </summary>
        public bool CanCancelFileTransfer
        {
            get => _canCancelFileTransfer;
            private set
            {
                if (_canCancelFileTransfer == value)
                    return;
                _canCancelFileTransfer = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Starts using the opened stream; the baud rate it was opened at is the default rate
        /// (0 for links without a serial speed).
        /// </summary>
        public void Open(Stream stream, int baudrate, string portName)
        {
            lock (_requestLock)
            {
                _stream = stream;
                _defaultBaudrate = baudrate;
                _currentBaudrate = baudrate;
                SerialPortName = portName;
            }
            OnPropertyChanged(nameof(SerialPortName));
            OnPropertyChanged(nameof(IsOpen));
        }

        public void Close()
        {
            lock (_requestLock)
            {
                _stream = null;
            }
            OnPropertyChanged(nameof(IsOpen));
        }

        #region Baud rates

        public void ChangeToDefaultBaudRate() => ChangeLinkBaudRate(_defaultBaudrate);

        public bool SupportsFallbackBaudRate() => _defaultBaudrate > 0 && FallbackBaudrate > 0 && FallbackBaudrate != _defaultBaudrate;

        public void ChangeToFallbackBaudRate()
        {
            if (SupportsFallbackBaudRate())
                ChangeLinkBaudRate(FallbackBaudrate);
        }

        /// <summary>
        /// Asks the device to switch to the maximum baud rate, then switches the link. Links
        /// without a serial speed, and a link already at that rate, stay as they are.
        /// </summary>
        public void ChangeToMaximumBaudRate(byte address, int transmitRetries)
        {
            if (_defaultBaudrate <= 0 || MaximumBaudrate <= 0 || MaximumBaudrate == _currentBaudrate)
                return;
            // Only rates the protocol has a speed step for can be requested.
            if (!LaBuss.SpeedSteps.TryGetValue(MaximumBaudrate, out var step))
                throw new CommunicationException($"Unsupported baud rate {MaximumBaudrate}.");
            var response = SendAndReceive(address, Wire.LaBussProtocol.EncodeCommand(address, Wire.CommandOffset.ChangeBaudrate, new[] { step }), transmitRetries);
            try
            {
                LaBuss.DecodeAck(response);
            }
            catch (Exception e)
            {
                throw new CommunicationException("Invalid baud rate switching response from device.", e);
            }
            ChangeLinkBaudRate(MaximumBaudrate);
        }

        private void ChangeLinkBaudRate(int baudrate)
        {
            if (baudrate <= 0 || baudrate == _currentBaudrate)
                return;
            _currentBaudrate = baudrate;
            SetBaudrate?.Invoke(this, new SetBaudrateEventArgs(baudrate));
        }

        #endregion

        #region Requests

        /// <summary>
        /// Calls the device up; throws when it does not acknowledge.
        /// </summary>
        public void KeepAlive(byte address, int transmitRetries)
        {
            var response = SendAndReceive(address, Wire.LaBussProtocol.EncodeCall(address), transmitRetries, true);
            LaBuss.DecodeAck(response);
        }

        /// <summary>
        /// Software id: "NN=value" entries, each ending in a NUL character.
        /// </summary>
        public string GetSwId(byte address, int transmitRetries)
        {
            var response = SendAndReceive(address, Wire.LaBussProtocol.EncodeSwId(address), transmitRetries);
            return LaBuss.DecodeInformation(response);
        }

        public byte[] GetRaw(byte address, ParameterIndex[] indexes, int maxDataBytes, int transmitRetries)
        {
            var fumoRequest = _fumo.EncodeGetRawRequest(indexes.Select(i => new Wire.ParameterIndex(i.Group, i.Parameter)).ToArray(), maxDataBytes);
            var response = SendAndReceive(address, LaBuss.EncodeFumogram(address, fumoRequest, true), transmitRetries);
            return _fumo.DecodeGetRaw(LaBuss.DecodeAnswer(response, Wire.LaBussTelegramType.Call).Data);
        }

        public void SetPar(byte address, ParameterIndex index, byte type, byte[] value, int transmitRetries)
        {
            var fumogram = _fumo.EncodeSetPar(new Wire.ParameterIndex(index.Group, index.Parameter), type, value);
            SendAndReceive(address, LaBuss.EncodeFumogram(address, fumogram, true), transmitRetries);
        }

        /// <summary>
        /// Reads the Upload1 parameter descriptions, task by task and parameter by parameter.
        /// </summary>
        public Wire.Upload1[] GetUploads(byte address, CancellationToken token, Device.ProgressCallback progressCallback, int transmitRetries)
        {
            var response = new List<Wire.Upload1>();
            byte task = 0, tasks = 0;
            ushort par = 0, pars = 0;
            do
            {
                if (token.IsCancellationRequested)
                    break;

                var telegram = LaBuss.EncodeFumogram(address, _fumo.EncodeUpload1(task, par), true);
                var data = LaBuss.DecodeAnswer(SendAndReceive(address, telegram, transmitRetries), Wire.LaBussTelegramType.Call).Data;
                Wire.Upload1 upload1;
                try
                {
                    upload1 = Wire.FumoMasterProtocol.DecodeUpload1Response(data);
                }
                catch (Exception e)
                {
                    throw new CommunicationException($"Unable to decode an Upload1 structures ('{e.Message}').");
                }
                // The task count comes with the first answer, the parameter count of a task with
                // its parameter 0.
                if (tasks == 0)
                    tasks = upload1.NumberOfTask;
                if (par == 0)
                    pars = upload1.NumberOfParInTask;
                par += 1;
                if (par == pars)
                {
                    par = 0;
                    task += 1;
                }

                response.Add(upload1);
                progressCallback?.Invoke((int)(100.0 * task / Math.Max((double)tasks, 1)));
            } while (task < tasks && par < pars);

            return response.ToArray();
        }

        /// <summary>
        /// Reads the Upload2 parameter descriptions: entry 0 gives the number of entries, then
        /// pages of nine entries follow until the "[Empty]" entry or a short page.
        /// </summary>
        public Wire.Upload2[] GetUpload2s(byte address, CancellationToken token, Device.ProgressCallback progressCallback, int transmitRetries)
        {
            var first = LaBuss.EncodeFumogram(address, _fumo.EncodeUpload2Request(0, 1), true);
            var firstData = LaBuss.DecodeAnswer(SendAndReceive(address, first, transmitRetries), Wire.LaBussTelegramType.Call).Data;
            var numberOfEntries = _fumo.DecodeUpload2Response(firstData, firstData.Length / Wire.Upload2.StructSize)[0].Max;

            const int EntriesReadPerRequest = 9;
            var response = new List<Wire.Upload2>();
            var reachedEnd = false;
            ushort startIndex = 1;
            while (!token.IsCancellationRequested && !reachedEnd)
            {
                var request = LaBuss.EncodeFumogram(address, _fumo.EncodeUpload2Request(startIndex, EntriesReadPerRequest), true);
                var data = LaBuss.DecodeAnswer(SendAndReceive(address, request, transmitRetries), Wire.LaBussTelegramType.Call).Data;
                try
                {
                    var count = data.Length / Wire.Upload2.StructSize;
                    foreach (var upload2 in _fumo.DecodeUpload2Response(data, count))
                    {
                        if (Encoding.ASCII.GetString(upload2.Name).Split('\0')[0].Trim() == "[Empty]")
                        {
                            reachedEnd = true;
                            break;
                        }
                        response.Add(upload2);
                    }
                    if (count < EntriesReadPerRequest)
                        reachedEnd = true;
                }
                catch (Exception e)
                {
                    throw new CommunicationException("Unable to decode one or more upload2 structures ('" + e.Message + "').", e);
                }
                progressCallback?.Invoke((int)Math.Min(100.0, 100.0 * response.Count / Math.Max((double)numberOfEntries, 1)));
                startIndex += EntriesReadPerRequest;
            }

            return response.ToArray();
        }

        /// <summary>
        /// Reads the data log batch by batch and returns the record data. The device must report
        /// the default log filter (all sections); the filter asked for is not sent, as the
        /// protocol library's master does not send one either.
        /// </summary>
        public byte[] DownloadDataLog(byte address, Device.ProgressCallback progressCallback, CancellationToken token, Wire.LeProtLogFilterSpec logSpec, int transmitRetries)
        {
            var target = new MemoryStream();
            var logCleared = false;
            while (!logCleared)
            {
                // Enter log mode, then activate the log service.
                LaBuss.DecodeAck(SendAndReceive(address, Wire.LaBussProtocol.EncodeLog(address, Wire.LogCommand.Config, true), transmitRetries));
                var config = LaBuss.DecodeLog(SendAndReceive(address, Wire.LaBussProtocol.EncodeLog(address, Wire.LogCommand.Config, false), transmitRetries)).Data;
                if (config.Length == Wire.LeProtLogFilterSpec.Length)
                {
                    logCleared = true;
                    var filterSpec = Wire.LeProtLogFilterSpec.Deserialize(config, 0);
                    if (filterSpec.ucUploadType != 0 || filterSpec.ulTypeMask != 0 || filterSpec.ucSectionFrom != 0 ||
                        filterSpec.ucSectionTo != 255 || filterSpec.ulDateFrom != 0 || filterSpec.ulDateTo != 0 || filterSpec.ulReserved != 0)
                    {
                        Thread.Sleep(100);
                        break;
                    }
                }
                if (token.IsCancellationRequested)
                    return new byte[0];
            }

            ushort batch = 0, batches = 0;
            while (batch == 0 || batch != batches)
            {
                var request = Wire.LaBussProtocol.EncodeLog(address, batch == 0 ? Wire.LogCommand.ReadFirst : Wire.LogCommand.ReadNext, false);
                byte[] result;
                var attempt = 0;
                while (true)
                {
                    try
                    {
                        // One attempt at a time, so that a retry asks for the same batch again.
                        result = SendAndReceive(address, request, 1);
                        break;
                    }
                    catch (CommunicationException)
                    {
                        if (++attempt >= transmitRetries)
                            throw;
                        request = Wire.LaBussProtocol.EncodeLog(address, batch == 0 ? Wire.LogCommand.ReadFirst : Wire.LogCommand.ReadSame, false);
                    }
                }

                // Bytes 0-1: number of batches, bytes 2-3: this batch, then the records.
                var data = LaBuss.DecodeLog(result).Data;
                if (data.Length >= 4 && BitConverter.ToUInt32(data, 0) != 0xFFFFFFFF)
                {
                    batches = BitConverter.ToUInt16(data, 0);
                    if (batches < batch)
                        throw new InvalidDataException("batchCount");
                    var nextBatch = BitConverter.ToUInt16(data, 2);
                    if (batch == nextBatch)
                        continue;
                    if (batch != nextBatch - 1)
                        throw new InvalidDataException("batchNumber");
                    batch = nextBatch;
                    target.Write(data, 4, data.Length - 4);
                    if (batches > 0)
                        progressCallback?.Invoke((int)(100.0 * batch / batches));
                }
                else
                {
                    Thread.Sleep(10);
                }

                if (token.IsCancellationRequested)
                    return new byte[0];
            }

            return target.ToArray();
        }

        #endregion

        #region Files

        /// <summary>
        /// Uploads a stream (from its start) to a file on the device; the device tells the offset
        /// to go on from after each part, so an interrupted upload resumes.
        /// </summary>
        public LeProtResult UploadFile(byte address, string fileName, Stream stream, Device.ProgressCallback progressCallback)
        {
            const int numberOfRetries = 10;
            _cancelFileUpload = false;
            try
            {
                var crc = Wire.Crc32.ComputeCrc32(stream, 0);
                stream.Seek(0, SeekOrigin.Begin);
                var request = Wire.LaBussProtocol.EncodeUploadFileStart(address, fileName, (uint)stream.Length, crc);
                var reader = new BinaryReader(stream);
                CanCancelFileTransfer = true;
                while (true)
                {
                    var response = SendAndReceive(address, request, numberOfRetries);
                    var status = LaBuss.DecodeFileXferStatus(response, out var transferred);
                    if (status != Wire.FileXferStatus.Success)
                        return LeProtResult.Failure(new CommunicationException($"TransferStatus returned {status}."));

                    if (transferred == stream.Length)
                    {
                        response = SendAndReceive(address, Wire.LaBussProtocol.EncodeUploadFileComplete(address), numberOfRetries);
                        status = LaBuss.DecodeFileXferStatus(response, out transferred);
                        if (status != Wire.FileXferStatus.Success)
                            return LeProtResult.Failure(new CommunicationException($"TransferStatus returned {status}."));
                        Send(Wire.LaBussProtocol.MasterEncodeAck(address));
                        progressCallback?.Invoke(100);
                        return LeProtResult.OK;
                    }
                    if (transferred > stream.Length)
                        return LeProtResult.Failure(new CommunicationException($"Cannot transfer file from offset {transferred}, file is only {stream.Length} bytes long."));

                    progressCallback?.Invoke((int)(100.0 * transferred / Math.Max(stream.Length, 1)));
                    if (_cancelFileUpload)
                    {
                        Send(Wire.LaBussProtocol.EncodeUploadFileAbort(address));
                        return LeProtResult.Cancel;
                    }

                    if (transferred != stream.Position)
                        stream.Seek(transferred, SeekOrigin.Begin);
                    var part = new List<byte>(BitConverter.GetBytes(transferred));
                    part.AddRange(reader.ReadBytes(FileBlockSize));
                    request = Wire.LaBussProtocol.EncodeUploadFilePart(address, part.ToArray());
                }
            }
            catch (Exception e)
            {
                return LeProtResult.Failure(e);
            }
            finally
            {
                CanCancelFileTransfer = false;
            }
        }

        /// <summary>
        /// Downloads a file of the device into the stream; the CRC of the data is checked.
        /// </summary>
        public LeProtResult DownloadFile(byte address, string fileName, Stream stream, Device.ProgressCallback progressCallback)
            => Download(address, Wire.LaBussProtocol.EncodeFileRequest(address, fileName), fileName, stream, progressCallback);

        /// <summary>
        /// Downloads the list of files of the device into the stream, the way a file is downloaded.
        /// </summary>
        public LeProtResult DownloadFileList(byte address, Stream stream, Device.ProgressCallback progressCallback)
            => Download(address, Wire.LaBussProtocol.EncodeFileList(address), "file list", stream, progressCallback);

        public LeProtResult DeleteFile(byte address, string fileName)
        {
            try
            {
                var status = LaBuss.DecodeFileDelete(SendAndReceive(address, Wire.LaBussProtocol.EncodeFileDelete(address, fileName), 10));
                return status == Wire.FileXferStatus.Success
                    ? LeProtResult.OK
                    : LeProtResult.Failure(new CommunicationException($"Delete of '{fileName}' returned {status}."));
            }
            catch (Exception e)
            {
                return LeProtResult.Failure(e);
            }
        }

        private LeProtResult Download(byte address, byte[] request, string fileName, Stream stream, Device.ProgressCallback progressCallback)
        {
            const int numberOfRetries = 10;
            try
            {
                var info = LaBuss.DecodeFileXferFileInfo(SendAndReceive(address, request, numberOfRetries));
                // Size and CRC 0: the file does not exist.
                if (info.FileSize == 0 && info.Crc32 == 0)
                {
                    Send(Wire.LaBussProtocol.EncodeRequestFileComplete(address));
                    return LeProtResult.Failure(new FileNotFoundException("File '" + fileName + "' not found"));
                }

                uint crc = 0;
                var index = 0;
                while (index < info.FileSize)
                {
                    var length = (int)Math.Min(info.FileSize - index, FileBlockSize);
                    var response = SendAndReceive(address, Wire.LaBussProtocol.EncodeRequestFilePart(address, (uint)index, length), numberOfRetries);
                    var received = LaBuss.DecodeAnswer(response, Wire.LaBussTelegramType.Call).Data;
                    if (received.Length > 0)
                    {
                        received = Wire.LaBussProtocol.DecodeFileOffset(received, out var offset);
                        // A part at another offset is dropped and asked for again.
                        if (offset == index)
                        {
                            stream.Write(received, 0, received.Length);
                            index += received.Length;
                            crc = Wire.Crc32.ComputeCrc32(received, 0, received.Length, crc);
                        }
                    }
                    progressCallback?.Invoke((int)(100.0 * index / info.FileSize));
                }
                Send(Wire.LaBussProtocol.EncodeRequestFileComplete(address));
                progressCallback?.Invoke(100);

                return crc == info.Crc32
                    ? LeProtResult.OK
                    : LeProtResult.Failure(new CommunicationException($"File Download CRC Mismatch ( was 0x{crc:X8}, expected 0x{info.Crc32:X8}"));
            }
            catch (Exception e)
            {
                return LeProtResult.Failure(e);
            }
        }

        public void CancelFileUpload()
        {
            _cancelFileUpload = true;
        }

        #endregion

        #region Link

        /// <summary>
        /// Sends a request and reads the answer, with the given number of attempts; every answer
        /// but a call-up's is acknowledged. Throws CommunicationException when no valid answer
        /// comes.
        /// </summary>
        private byte[] SendAndReceive(byte address, byte[] request, int transmitAttempts, bool dontSendAck = false)
        {
            lock (_requestLock)
            {
                if (_stream == null)
                    throw new CommunicationException("The communication port is not open.");

                Exception error = null;
                for (var attempt = 0; attempt < Math.Max(1, transmitAttempts); attempt++)
                {
                    Discard();
                    Send(request);
                    var response = Receive();
                    error = LaBuss.VerifyResponse(response).Match(_ => null, e => e);
                    LastKeepAliveTime = DateTime.UtcNow;
                    if (error == null)
                    {
                        if (!dontSendAck)
                            Send(Wire.LaBussProtocol.MasterEncodeAck(address));
                        return response;
                    }
                    _log.LogInformation("SendAndReceive: retry (reason: " + error.Message + ").");
                }

                throw error as CommunicationException ?? new CommunicationException(error.Message, error);
            }
        }

        /// <summary>
        /// Drops unread input before a request (a serial stream discards it on Flush).
        /// </summary>
        private void Discard()
        {
            try
            {
                _stream?.Flush();
            }
            catch (Exception e)
            {
                _log.LogDebug("Discard: " + e.Message);
            }
        }

        private void Send(byte[] request)
        {
            try
            {
                _stream.Write(request, 0, request.Length);
            }
            catch (Exception e)
            {
                _log.LogError("Send: Failed writing to port ({0}).", e.Message);
            }
        }

        /// <summary>
        /// Reads one telegram; a timeout or a closed stream gives the bytes read so far, which
        /// the protocol then rejects.
        /// </summary>
        private byte[] Receive()
        {
            var received = new List<byte>();
            try
            {
                return Wire.LaBussProtocol.ReadResponse(() =>
                {
                    var value = _stream.ReadByte();
                    if (value < 0)
                        throw new TimeoutException();
                    received.Add((byte)value);
                    return (byte)value;
                });
            }
            catch (Exception e)
            {
                _log.LogInformation("Receive: {0} ({1} bytes received).", e.Message, received.Count);
                return received.ToArray();
            }
        }

        #endregion

        private void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
