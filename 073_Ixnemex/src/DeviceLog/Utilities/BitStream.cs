/*
 * Reads a bit-level stream on top of either a seekable Stream or a byte array, taking the bits of
 * each byte from the least significant one upward. ReadBit unpacks one source byte at a time into
 * a cached bit array and walks through it. ReadByte and ReadBits build larger values from ReadBit,
 * and use a direct byte read when no partial byte is pending. Every source read goes through
 * ReadDataByte, which throws EndOfStreamException at the end of the data. Setup and missing-source
 * problems are reported through the shared Error handler, and ReadChunk copies the next bits into
 * a separate array-backed BitStream.
 */
using System.IO;

namespace Ixnemex.DeviceLog.Utilities
{
    internal class BitStream
    {
        private const int ByteSize = 8;

        private readonly Stream _dataStream;
        private readonly byte[] _dataArray;

        /// <summary>
        /// Next unread index into _dataArray; only an array source advances it.
        /// </summary>
        private long _dataIndex;
        /// <summary>
        /// Index 0 to 7 of the next bit in _bitArray; 0 means no partly consumed byte is cached, so
        /// the next bit read fetches a fresh source byte.
        /// </summary>
        private int _bitIndex;
        /// <summary>
        /// Bits of the current source byte, with element 0 holding the least significant bit.
        /// </summary>
        private readonly bool[] _bitArray;

        private readonly Error _errorHandler;

        /// <summary>Gets the Position expressed in bits.</summary>
        internal long Position
        {
            get
            {
                long result = 0;

                if (_dataStream != null)
                {
                    // A partly consumed byte has already been read from the stream, so one byte is
                    // taken off before the used bits are added; after 3 bits the stream Position
                    // is 1 and _bitIndex is 3, giving 0 * 8 + 3 = 3.
                    result = (_dataStream.Position - ((_bitIndex > 0) ? 1 : 0)) * ByteSize + _bitIndex;
                }
                else if (_dataArray != null)
                {
                    result = _dataIndex;
                }
                else
                {
                    _errorHandler.Handle(Properties.Resource.ExceptionMissingStreamOrData);
                }

                return result;
            }
        }

        /// <summary>Gets the Length expressed in bits.</summary>
        internal long Length
        {
            get
            {
                long result = 0;

                if (_dataStream != null)
                {
                    result = _dataStream.Length * ByteSize;
                }
                else if (_dataArray != null)
                {
                    result = _dataArray.Length;
                }
                else
                {
                    _errorHandler.Handle(Properties.Resource.ExceptionMissingStreamOrData);
                }
                return result;
            }
        }

        /// <summary>Initialize a new instance of the BitStream class.</summary>
        /// <param name="stream">the data stream.</param>
        /// <param name="errorHandler">handler for errors.</param>
        internal BitStream(Stream stream, Error errorHandler) :
            this(errorHandler)
        {
            // The chained constructor has already set _errorHandler, so the validation below can
            // report through it.
            _dataStream = stream;

            // Seeking is required because Position and Length query the stream's own Position and
            // Length.
            if ((_dataStream == null) || (_dataStream.CanRead == false) || (_dataStream.CanSeek == false))
            {
                _errorHandler.Handle(Properties.Resource.ExceptionInvalidDataStream);
            }
        }

        /// <summary>Initialize a new instance of the BitStream class.</summary>
        /// <param name="data">the data array.</param>
        /// <param name="errorHandler">the error handler.</param>
        internal BitStream(byte[] data, Error errorHandler) :
            this(errorHandler)
        {
            _dataArray = data;

            if (data == null)
            {
                _errorHandler.Handle(Properties.Resource.ExceptionInvalidDataArray);
            }
        }

        /// <summary>Initialize a new instance of the BitStream class.</summary>
        /// <param name="errorHandler">the error handler</param>
        private BitStream(Error errorHandler)
        {
            _errorHandler = errorHandler;

            _dataIndex = 0;
            _bitIndex = 0;
            // Allocated once and refilled by ReadBit for each new source byte.
            _bitArray = new bool[ByteSize];
        }

        /// <summary>Read the next bit chunk from bit-stream.</summary>
        /// <param name="bitCount">the count of bit to read.</param>
        /// <returns>BitStream</returns>
        internal BitStream ReadChunk(int bitCount)
        {
            // Consumes bitCount bits from this stream and wraps them in a new array-backed
            // BitStream sharing the same error handler, so the chunk can be read on its own.
            return new BitStream(ReadBits(bitCount), _errorHandler);
        }

        /// <summary>Read the next byte from bit-stream.</summary>
        /// <param name="bitCount">the count of bit to read.</param>
        /// <returns>byte[]</returns>
        internal byte[] ReadBits(int bitCount)
        {
            // Whole bytes come first and any remainder takes one extra trailing byte; 13 bits
            // gives 1 full byte plus 5 bits, so a 2-byte array.
            int bytesNeeded = bitCount / ByteSize;
            int bitsNeeded = bitCount % ByteSize;

            int arrayLength = bytesNeeded + ((bitsNeeded > 0) ? 1 : 0);
            byte[] result = new byte[arrayLength];

            for (int index = 0; index < bytesNeeded; index++)
            {
                result[index] = ReadByte();
            }

            if (bitsNeeded > 0)
            {
                int temo = 0;
                // The leftover bits fill the last byte from bit 0 upward, leaving its upper bits
                // zero.
                for (int index = 0; index < bitsNeeded; index++)
                {
                    if (ReadBit())
                    {
                        temo |= (1 << index);
                    }
                }
                result[arrayLength - 1] = (byte)temo;
            }

            return result;
        }

        /// <summary>Read the next bit from bit-stream.</summary>
        /// <returns>bit.</returns>
        internal bool ReadBit()
        {
            // A zero index means the previous byte is used up or none has been read yet, so a new
            // source byte is fetched and unpacked.
            if (_bitIndex == 0)
            {
                byte dataByte = ReadDataByte();

                _bitArray[0] = ((0x01 & dataByte) == 0x01);
                _bitArray[1] = ((0x02 & dataByte) == 0x02);
                _bitArray[2] = ((0x04 & dataByte) == 0x04);
                _bitArray[3] = ((0x08 & dataByte) == 0x08);
                _bitArray[4] = ((0x10 & dataByte) == 0x10);
                _bitArray[5] = ((0x20 & dataByte) == 0x20);
                _bitArray[6] = ((0x40 & dataByte) == 0x40);
                _bitArray[7] = ((0x80 & dataByte) == 0x80);
            }

            bool result = _bitArray[_bitIndex];

            _bitIndex++;
            // Wrapping to 0 makes the next call load a new source byte.
            if (_bitIndex >= ByteSize)
            {
                _bitIndex = 0;
            }

            return result;
        }

        /// <summary>Read the next byte from bit-stream.</summary>
        /// <returns>byte.</returns>
        internal byte ReadByte()
        {
            int tempByte = 0;

            // On a byte boundary the source byte is returned as it is, leaving _bitIndex at 0 and
            // the cached bits untouched.
            if (_bitIndex == 0)
            {
                tempByte = ReadDataByte();
            }
            else
            {
                // Off a byte boundary, the byte is built from the next 8 bits and spans two source
                // bytes; with _bitIndex 3, bits 3 to 7 of the current byte become bits 0 to 4,
                // bits 0 to 2 of the next become bits 5 to 7, and _bitIndex ends at 3 again.
                for (int index = 0; index < 8; index++)
                {
                    if (ReadBit())
                    {
                        tempByte |= (1 << index);
                    }
                }
            }

            return (byte)tempByte;
        }

        /// <summary>Close the stream.</summary>
        internal void Close()
        {
            // Only a stream source holds a resource; an array source has nothing to release.
            _dataStream?.Dispose();
        }

        /// <summary>Read the next byte from data source.</summary>
        /// <returns>byte.</returns>
        private byte ReadDataByte()
        {
            int result = 0;

            if (_dataStream != null)
            {
                result = _dataStream.ReadByte();
            }
            else if (_dataArray != null)
            {
                // Mirrors Stream.ReadByte by giving -1 once the array is exhausted.
                result = (_dataIndex >= _dataArray.Length) ? (int)-1 : _dataArray[_dataIndex++];
            }
            else
            {
                // If the handler does not throw, result stays 0 and a zero byte is returned.
                _errorHandler.Handle(Properties.Resource.ExceptionMissingStreamOrData);
            }

            if (result == -1)
            {
                // End of data throws directly, bypassing the error handler and its ThrowExceptions
                // setting.
                throw new EndOfStreamException();
            }

            return (byte)result;
        }
    }
}
