/*
 * Reads a byte source bit by bit, least significant bit of each byte first, over either a seekable
 * stream or an in-memory byte array. ReadBit caches the current byte in an eight-slot array, and
 * ReadByte and ReadBits build on it; ReadChunk copies bits into a new array-backed stream. Running
 * out of data raises EndOfStreamException.
 */
using System.IO;
using Ixnemex.Devicelog.Properties;

namespace Ixnemex.Devicelog.Utilities
{
    internal class BitStream
    {
        private const int ByteSize = 8;
        private readonly Stream _dataStream;
        private readonly byte[] _dataArray;
        private long _dataIndex;
        /// <summary>
        /// Next bit within the cached byte, 0 to 7; 0 means the next read fetches a new byte.
        /// </summary>
        private int _bitIndex;
        private readonly bool[] _bitArray;
        private readonly Error _errorHandler;

        internal long Position
        {
            get
            {
                long position = 0;
                if (_dataStream != null)
                    position = _dataStream.Position * ByteSize + _bitIndex - (_bitIndex > 0 ? ByteSize : 0);
                else if (_dataArray != null)
                    position = _dataIndex;
                else
                    _errorHandler.Handle(Resource.ExceptionMissingStreamOrData);
                return position;
            }
        }

        internal long Length
        {
            get
            {
                long length = 0;
                if (_dataStream != null)
                    length = _dataStream.Length * ByteSize;
                else if (_dataArray != null)
                    length = _dataArray.Length;
                else
                    _errorHandler.Handle(Resource.ExceptionMissingStreamOrData);
                return length;
            }
        }

        internal BitStream(Stream stream, Error errorHandler)
            : this(errorHandler)
        {
            _dataStream = stream;
            // Position, Length and reading rely on seeking and reading, so anything else goes to
            // the handler.
            if (_dataStream == null || !_dataStream.CanRead || !_dataStream.CanSeek)
                _errorHandler.Handle(Resource.ExceptionInvalidDataStream);
        }

        internal BitStream(byte[] data, Error errorHandler)
            : this(errorHandler)
        {
            _dataArray = data;
            if (data == null)
                _errorHandler.Handle(Resource.ExceptionInvalidDataArray);
        }

        private BitStream(Error errorHandler)
        {
            _errorHandler = errorHandler;
            _dataIndex = 0;
            _bitIndex = 0;
            _bitArray = new bool[ByteSize];
        }

        internal BitStream ReadChunk(int bitCount)
        {
            return new BitStream(ReadBits(bitCount), _errorHandler);
        }

        internal byte[] ReadBits(int bitCount)
        {
            // Example: 12 bits give one whole byte and a remainder of 4, so the result has 2 bytes
            // and the last keeps those 4 bits in its low positions.
            var length = bitCount / ByteSize;
            var remainder = bitCount % ByteSize;
            var newLength = length + (remainder > 0 ? 1 : 0);
            var result = new byte[newLength];
            for (var i = 0; i < length; i++)
                result[i] = ReadByte();

            if (remainder > 0)
            {
                var b = 0;
                for (var i = 0; i < remainder; i++)
                    if (ReadBit())
                        b = b | 1 << i;
                result[newLength - 1] = (byte)b;
            }
            return result;
        }

        internal bool ReadBit()
        {
            // Fetches and unpacks a new byte only at a byte boundary; within a byte, reads come
            // from the cache.
            if (_bitIndex == 0)
            {
                var b = ReadDataByte();
                _bitArray[0] = (1 & b) == 1;
                _bitArray[1] = (2 & b) == 2;
                _bitArray[2] = (4 & b) == 4;
                _bitArray[3] = (8 & b) == 8;
                _bitArray[4] = (16 & b) == 16;
                _bitArray[5] = (32 & b) == 32;
                _bitArray[6] = (64 & b) == 64;
                _bitArray[7] = (128 & b) == 128;
            }
            var result = _bitArray[_bitIndex];
            _bitIndex++;
            // Wrapping to 0 makes the next call fetch the following byte.
            if (_bitIndex >= ByteSize)
                _bitIndex = 0;
            return result;
        }

        internal byte ReadByte()
        {
            var b = 0;
            // When aligned, the whole byte is taken directly and _bitIndex stays 0.
            if (_bitIndex == 0)
            {
                b = ReadDataByte();
            }
            else
            {
                // When unaligned, the byte spans two source bytes: at _bitIndex 3, bits 3 to 7 of
                // the current byte become bits 0 to 4, and bits 0 to 2 of the next become bits 5
                // to 7.
                for (var i = 0; i < ByteSize; i++)
                    if (ReadBit())
                        b = b | 1 << i;
            }
            return (byte)b;
        }

        internal void Close()
        {
            // Disposes the wrapped stream, so the BitStream owns it from construction on.
            if (_dataStream != null)
                _dataStream.Dispose();
        }

        private byte ReadDataByte()
        {
            var result = 0;
            if (_dataStream != null)
            {
                result = _dataStream.ReadByte();
            }
            else if (_dataArray != null)
            {
                result = _dataIndex >= _dataArray.Length ? -1 : _dataArray[_dataIndex++];
            }
            else
            {
                _errorHandler.Handle(Resource.ExceptionMissingStreamOrData);
            }
            // End of data always throws, even when the handler is set not to throw.
            if (result == -1)
                throw new EndOfStreamException();
            return (byte)result;
        }
    }
}
