using System;
using System.Collections.Concurrent;
using System.IO;
using System.Threading;
using Ixnemex.Common.Logging;
using Microsoft.Extensions.Logging;

namespace Ixnemex.Communication.XYModem
{
    /// <summary>
    /// Sends and receives XModem/YModem packets over the transport stream. A reader thread moves
    /// the received bytes to a queue, so packets are read with per-byte timeouts whatever the
    /// stream is.
    /// </summary>
    public class XYModemMaster : Master
    {
        /// <summary>
        /// Lets a long wait for a packet end when the transfer is cancelled.
        /// </summary>
        public interface ITransferInfo
        {
            bool TransferCancelled { get; }
        }

        private const int PollMsec = 50;

        private readonly ILogger _log = ApplicationLogging.CreateLogger("Log.Ixnemex.Communication.XYModem.XYModemMaster");
        private readonly BlockingCollection<byte> _received = new BlockingCollection<byte>();
        private Stream _stream;
        private Thread _reader;
        private byte? _pushedBack;

        /// <summary>
        /// YModem: after the ACK of a named file info block, or of an EOT, the receiver asks for
        /// the next block with 'C' (or NAK); that request belongs to the ACK and is taken with it.
        /// </summary>
        private bool _requestFollowsAck;

        public bool IsOpen => _stream != null;

        public string PortName { get; private set; }

        public void Open(Stream stream, string port)
        {
            if (stream == null)
                throw new CommunicationException("No stream to open.");
            _stream = stream;
            PortName = port;
            _reader = new Thread(ReadLoop) { IsBackground = true, Name = "XYModem reader " + port };
            _reader.Start(stream);
        }

        public void Close()
        {
            _stream = null;
        }

        private void ReadLoop(object state)
        {
            var stream = (Stream)state;
            var buffer = new byte[1100];
            while (ReferenceEquals(_stream, stream))
            {
                int count;
                try
                {
                    count = stream.Read(buffer, 0, buffer.Length);
                }
                catch (TimeoutException)
                {
                    continue;
                }
                catch (Exception e)
                {
                    _log.LogDebug("ReadLoop: stream ended ({0}).", e.Message);
                    break;
                }
                if (count <= 0)
                    break;
                for (var i = 0; i < count; i++)
                    _received.Add(buffer[i]);
            }
        }

        /// <summary>
        /// Waits msec, then drops every byte received so far.
        /// </summary>
        public void Flush(int msec)
        {
            if (msec > 0)
                Thread.Sleep(msec);
            _pushedBack = null;
            while (_received.TryTake(out _)) { }
        }

        public void TransmitPacket(XYModemPacket packet, XYModemFeatures features, int msecPauseBefore)
        {
            if (msecPauseBefore > 0)
                Thread.Sleep(msecPauseBefore);
            var stream = _stream ?? throw new CommunicationException("The communication port is not open.");
            var data = packet.Encode(features);
            _requestFollowsAck = features.HasFlag(XYModemFeatures.FileInfoBlock) &&
                (packet is EndOfTransmission || packet is FileBlock block && block.BlockNumber == 0 && !string.IsNullOrEmpty(block.FileInfo?.FileName));
            _log.LogDebug("TransmitPacket: {0} ({1} bytes).", packet, data.Length);
            stream.Write(data, 0, data.Length);
        }

        /// <summary>
        /// Returns the next packet, an invalid one when a block fails its checks, or null when
        /// nothing arrives within firstTimeoutMsec (or a byte of a block within
        /// successiveTimeoutMsec), or the transfer is cancelled.
        /// </summary>
        public XYModemPacket ReceivePacket(XYModemFeatures features, int firstTimeoutMsec, int successiveTimeoutMsec, bool openingTransmission, ITransferInfo transferInfo)
        {
            if (!TryReadByte(firstTimeoutMsec, transferInfo, out var first))
                return null;

            switch (first)
            {
                case XYModemPacket.ACK:
                    if (_requestFollowsAck)
                    {
                        _requestFollowsAck = false;
                        if (TryReadByte(successiveTimeoutMsec, transferInfo, out var request) &&
                            request != XYModemPacket.CrcRequest && request != XYModemPacket.NAK)
                            _pushedBack = request;
                    }
                    return new Acknowledge();
                case XYModemPacket.NAK: return new NotAcknowledge(false);
                case XYModemPacket.CrcRequest: return new NotAcknowledge(true);
                case XYModemPacket.CAN: return new Cancel();
                case XYModemPacket.EOT: return new EndOfTransmission();
                case XYModemPacket.SOH:
                case XYModemPacket.STX:
                    break;
                default:
                    return new UnknownPacket(first);
            }

            var size = first == XYModemPacket.STX ? 1024 : 128;
            var crc = features.HasFlag(XYModemFeatures.Crc);
            var rest = new byte[2 + size + (crc ? 2 : 1)];
            for (var i = 0; i < rest.Length; i++)
            {
                if (!TryReadByte(successiveTimeoutMsec, transferInfo, out rest[i]))
                    return new FileBlock(rest[0], new byte[0], false, false);
            }

            var data = new byte[size];
            Array.Copy(rest, 2, data, 0, size);
            var valid = rest[0] == (byte)(255 - rest[1]);
            if (crc)
                valid &= ((rest[rest.Length - 2] << 8) | rest[rest.Length - 1]) == FileBlock.Crc16(data);
            else
                valid &= rest[rest.Length - 1] == FileBlock.Checksum(data);
            return new FileBlock(rest[0], data, valid, openingTransmission || features.HasFlag(XYModemFeatures.FileInfoBlock));
        }

        private bool TryReadByte(int timeoutMsec, ITransferInfo transferInfo, out byte value)
        {
            if (_pushedBack.HasValue)
            {
                value = _pushedBack.Value;
                _pushedBack = null;
                return true;
            }
            var deadline = DateTime.UtcNow.AddMilliseconds(Math.Max(timeoutMsec, 0));
            while (true)
            {
                if (_received.TryTake(out value, PollMsec))
                    return true;
                if (transferInfo?.TransferCancelled == true || DateTime.UtcNow >= deadline)
                    return false;
            }
        }
    }
}
