using System;
using System.IO;
using System.Text;
using Microsoft.Extensions.Logging;

namespace Ixnemex.DeviceLogDecoder
{
    /// <summary>
    /// Reads a device log stream bit by bit, lowest bit of each byte first (the order the record
    /// decoder's BitReader uses). Position and Size count bits. The stream is read through a buffer
    /// of the given size; LockPosition/UnlockPosition read ahead and return to the locked position.
    /// </summary>
    public class BufferedReader : IBitReader
    {
        private readonly ILogger _logger;
        private readonly Stream _stream;
        private readonly byte[] _buffer;
        private readonly long _streamStart;
        private long _bufferStart;
        private int _bufferLength;
        private long _bitPosition;
        private long? _lockedPosition;

        public BufferedReader(ILogger logger, Stream stream, int bufferSize)
        {
            _logger = logger;
            _stream = stream;
            _buffer = new byte[Math.Max(1, bufferSize)];
            _streamStart = stream.CanSeek ? stream.Position : 0;
            _bufferStart = 0;
            _bufferLength = 0;
            Size = (stream.Length - _streamStart) * 8;
        }

        public long Position => _bitPosition;

        public long Size { get; }

        public float GetFloat32()
        {
            return BitConverter.Int32BitsToSingle((int)GetInt(32, false));
        }

        public long GetInt(ushort bitCount, bool signed)
        {
            if (bitCount > 64) throw new ArgumentOutOfRangeException(nameof(bitCount));
            ulong value = 0;
            for (int i = 0; i < bitCount; i++)
            {
                if (ReadBit())
                    value |= 1UL << i;
            }

            // Two's complement: the highest read bit is the sign.
            if (signed && bitCount > 0 && bitCount < 64 && (value & (1UL << (bitCount - 1))) != 0)
                value |= ulong.MaxValue << bitCount;

            return (long)value;
        }

        public string GetString(ushort bitCount)
        {
            var text = GetStringList(bitCount);
            var end = text.IndexOf('\0');
            return end >= 0 ? text.Substring(0, end) : text;
        }

        public string GetStringList(ushort bitCount)
        {
            var bytes = new byte[bitCount / 8];
            for (int i = 0; i < bytes.Length; i++)
                bytes[i] = (byte)GetInt(8, false);
            // Bits beyond whole bytes are skipped.
            GetInt((ushort)(bitCount % 8), false);
            return Encoding.ASCII.GetString(bytes).TrimEnd('\0');
        }

        public void LockPosition()
        {
            _lockedPosition = _bitPosition;
        }

        public void UnlockPosition()
        {
            if (_lockedPosition.HasValue)
                _bitPosition = _lockedPosition.Value;
            _lockedPosition = null;
        }

        private bool ReadBit()
        {
            if (_bitPosition >= Size)
            {
                _logger?.LogWarning("Read beyond the end of the device log at bit {0}", _bitPosition);
                throw new EndOfStreamException();
            }

            var byteIndex = _bitPosition / 8;
            if (byteIndex < _bufferStart || byteIndex >= _bufferStart + _bufferLength)
                Fill(byteIndex);

            var b = _buffer[byteIndex - _bufferStart];
            var bit = (b & (1 << (int)(_bitPosition % 8))) != 0;
            _bitPosition++;
            return bit;
        }

        private void Fill(long byteIndex)
        {
            _stream.Position = _streamStart + byteIndex;
            _bufferStart = byteIndex;
            _bufferLength = 0;
            int read;
            while (_bufferLength < _buffer.Length && (read = _stream.Read(_buffer, _bufferLength, _buffer.Length - _bufferLength)) > 0)
                _bufferLength += read;
        }
    }
}
