using System.IO;
using Ixnemex.DeviceLog.Properties;

namespace App.RecordDecoding
{
	/// <summary>
	/// BitReader for handling streams (or byte[]) as bit arrays
	/// </summary>
	internal class BitReader
	{
		private const int BITS_ON_BYTE = 8;

		private readonly System.IO.Stream _stream;
		private readonly byte[] _data;

		private long _dataIndex = 0;
		private int _bitIndex = 0;
		private readonly bool[] _bits = new bool[BITS_ON_BYTE];

		private readonly ErrorHandler _errorHandler;

		/// <summary>
		/// BitReader constructor
		/// </summary>
		/// <param name="stream">stream to wrap</param>
		/// <param name="errorHandler">handler for decoder errors</param>
		internal BitReader(Stream stream, ErrorHandler errorHandler) : this(errorHandler)
		{
			this._stream = stream;

			// Report throws when ThrowExceptions is set. Otherwise construction completes and the
			// problem surfaces on a later read.
			if (_stream == null || !_stream.CanRead || !_stream.CanSeek)
			{
				_errorHandler.Report(Resource.ExceptionInvalidDataStream);
			}
		}

		/// <summary>
		/// BitReader constructor
		/// </summary>
		/// <param name="data">data to wrap</param>
		/// <param name="errorHandler">handler for decoder errors</param>
		internal BitReader(byte[] data, ErrorHandler errorHandler) : this(errorHandler)
		{
			_data = data;

			if (data == null)
			{
				_errorHandler.Report(Resource.ExceptionInvalidDataArray);
			}
		}

		/// <summary>
		/// BitReader private constructor
		/// </summary>
		private BitReader(ErrorHandler errorHandler)
		{
			// Chained first by both public constructors, so _errorHandler is set before they call
			// Report.
			_errorHandler = errorHandler;
		}

		/// <summary>
		/// Gets the bit position
		/// </summary>
		internal long BitPosition
		{
			get
			{
				long bitPosition = 0;

				if (_stream != null)
				{
					// Example: Position 3 with _bitIndex 2 gives 18, since the cached byte was already read.
					bitPosition = (_stream.Position - (_bitIndex > 0 ? 1 : 0)) * BITS_ON_BYTE + _bitIndex;
				}
				else if (_data != null)
				{
					bitPosition = (_dataIndex - (_bitIndex > 0 ? 1 : 0)) * BITS_ON_BYTE + _bitIndex;
				}
				else
				{
					_errorHandler.Report(Resource.ExceptionMissingStreamOrData);
				}

				return bitPosition;
			}
		}

		/// <summary>
		/// Gets the bit length
		/// </summary>
		internal long BitLength
		{
			get
			{
				long bitLength = 0;

				if (_stream != null)
				{
					bitLength = _stream.Length * BITS_ON_BYTE;
				}
				else if (_data != null)
				{
					bitLength = _data.Length * BITS_ON_BYTE;
				}
				else
				{
					_errorHandler.Report(Resource.ExceptionMissingStreamOrData);
				}

				return bitLength;
			}
		}

		/// <summary>
		/// Creates a new BitReader from the next 
		/// specified number of bits which will be skipped
		/// </summary>
		/// <param name="bitCount">number of bits to copy and skip</param>
		/// <returns>the bit reader</returns>
		internal BitReader ReadSubReader(int bitCount)
		{
			// This advances the reader past the bits. The sub-reader is array-backed and shares
			// the same error handler.
			return new BitReader(ReadBits(bitCount), _errorHandler);
		}

		/// <summary>
		/// Reads the specified number of bits and returns
		/// as a byte[]
		/// </summary>
		/// <returns>next bits as byte array</returns>
		internal byte[] ReadBits(int bitCount)
		{
			byte[] result;

			// Example: 13 bits give 1 full byte plus 5 bits, so 2 bytes, with the 5 bits in the
			// low end of the last one.
			var fullBytes = bitCount / 8; //full bytes
			var bits = bitCount % 8; //remaining bits
			var bytes = fullBytes + (bits > 0 ? 1 : 0);

			//copy full bytes
			result = new byte[bytes];
			for (int i = 0; i < fullBytes; i++)
			{
				result[i] = ReadByte();
			}

			//copy remaining bits
			if (bits > 0)
			{
				int remByte = 0;
				for (int i = 0; i < bits; i++)
				{
					if (ReadBit())
					{
						// Bit i goes to position i, matching the least-significant-first order
						// used by ReadBit.
						remByte |= 1 << i;
					}
				}
				result[bytes - 1] = (byte)remByte;
			}

			return result;
		}

		/// <summary>
		/// Reads single bit from stream
		/// </summary>
		/// <returns>true if next bit is set, false otherwise</returns>
		internal bool ReadBit()
		{
			// A new byte is fetched only at index 0; otherwise the cached byte from the earlier
			// call is used.
			if (_bitIndex == 0)
			{
				var sByte = (int)ReadByte();

				//read a new byte and generate a new bit index
				_bits[0] = (0x1 & sByte) == 0x1;
				_bits[1] = (0x2 & sByte) == 0x2;
				_bits[2] = (0x4 & sByte) == 0x4;
				_bits[3] = (0x8 & sByte) == 0x8;
				_bits[4] = (0x10 & sByte) == 0x10;
				_bits[5] = (0x20 & sByte) == 0x20;
				_bits[6] = (0x40 & sByte) == 0x40;
				_bits[7] = (0x80 & sByte) == 0x80;
			}

			var bit = _bits[_bitIndex];

			//next bit
			_bitIndex++;

			//reset bit index
			if (_bitIndex >= BITS_ON_BYTE)
			{
				_bitIndex = 0;
			}

			return bit;
		}

		/// <summary>
		/// Reads single byte from stream
		/// </summary>
		/// <returns>the byte read from stream</returns>
		internal byte ReadByte()
		{
			var b = 0;

			// When aligned, the cached _bits are all used up, so reading straight from the source
			// is consistent.
			if (_bitIndex == 0)
			{
				//use default byte read if we're byte aligned
				b = ReadByteInternal();
			}
			else
			{
				//we're not byte aligned, generate a byte using bit reads
				for (var i = 0; i < BITS_ON_BYTE; i++)
				{
					if (ReadBit())
					{
						b |= 1 << i;
					}
				}
			}

			return (byte)b;
		}

		/// <summary>
		/// Closes and disposes the stream if open
		/// </summary>
		internal void Close()
		{
			// Only a stream is disposed. An array-backed reader has nothing to release.
			this._stream?.Dispose();
		}

		/// <summary>
		/// Reads one byte from either stream or array depending on setup
		/// </summary>
		/// <returns>the byte</returns>
		private byte ReadByteInternal()
		{
			var value = 0;

			if (_stream != null)
			{
				value = _stream.ReadByte();
			}
			else if (_data != null)
			{
				value = _dataIndex < _data.Length ? _data[_dataIndex++] : -1;
			}
			else
			{
				_errorHandler.Report(Resource.ExceptionMissingStreamOrData);
			}

			// -1 marks the end of data. The end is always thrown here, regardless of
			// ThrowExceptions.
			if (value == -1)
			{
				throw new EndOfStreamException();
			}

			return (byte)value;
		}
	}
}
