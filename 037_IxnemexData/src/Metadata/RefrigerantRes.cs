/*
 * Loads an embedded manifest resource once into a static byte pool and reads length-prefixed
 * UTF-16 strings out of it; the other small types wrap single casts, allocations and comparisons.
 * ResourceDecoder turns the resource stream into bytes: it skips a three-byte header, reads an
 * inverted flag byte, optionally DES-decrypts the rest, optionally inflates it, and returns a copy
 * of the last buffer written. Its two staging MemoryStreams are static and reused across calls.
 * DecodeSynchronized holds a lock around Decode so that concurrent calls do not write into the
 * same buffers.
 */
namespace Metadata
{
	using System;
	using System.IO;
	using System.IO.Compression;
	using System.Security.Cryptography;
	using System.Threading;

	internal class StringPool
	{
		/// <summary>
		/// Filled once by the static constructor; every offset passed to ReadString indexes into
		/// this array.
		/// </summary>
		internal static readonly byte[] poolData;
		internal readonly int unusedOffset;
		static StringPool()
		{
			if (poolData == (byte[])null)
			{
				string text = "TG9kYW0uRGF0YSQ=";
				byte[] array = Convert.FromBase64String(text);
				text = global::System.Text.Encoding.UTF8.GetString(array, 0, array.Length);
				Stream manifestResourceStream = global::System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(text);
				// The resource stream goes through the locked decode path, with a fallback to a
				// direct Decode if that throws.
				poolData = ResourceDecoder.DecodeSafe(97L, manifestResourceStream);
			}
		}

		/// <summary>
		/// Returns the string whose length prefix starts at offset; the caller must pass the start
		/// of a prefix, not the start of text.
		/// </summary>
		internal static string ReadString(int offset)
		{
			int length = 0;
			// A clear top bit means a one-byte prefix, so lengths 0 to 127 need no extra bytes.
			if ((poolData[offset] & 128) == 0)
			{
				length = poolData[offset];
				offset++;
			}
			else if ((poolData[offset] & 64) == 0)
			{
				// Top bits 10 mean a two-byte prefix; masking with -129 clears bit 7. For example,
				// 0x81 0x04 gives (0x01 << 8) | 0x04 = 260 bytes.
				length = ((poolData[offset] & -129) << 8);
				length |= poolData[offset + 1];
				offset += 2;
			}
			else
			{
				// Top bits 11 mean a four-byte big-endian prefix; masking with -193 clears bits 7
				// and 6.
				length = ((poolData[offset] & -193) << 24);
				length |= poolData[offset + 1] << 16;
				length |= poolData[offset + 2] << 8;
				length |= poolData[offset + 3];
				offset += 4;
			}
			if (length < 1)
			{
				return string.Empty;
			}
			// The length counts bytes, not characters, so 260 bytes decode as 130 UTF-16
			// characters.
			string text = global::System.Text.Encoding.Unicode.GetString(poolData, offset, length);
			// Interning makes repeated reads of the same offset return one shared instance.
			return string.Intern(text);
		}
	}

	internal class ResourceDecoder
	{
		private static readonly object syncRoot;

		private static readonly int decryptCapacity;

		private static readonly int inflateCapacity;

		/// <summary>
		/// Shared across Decode calls: its Position is set to 0 before reuse, so callers must
		/// serialize access through syncRoot.
		/// </summary>
		private static readonly MemoryStream decryptBuffer;

		private static readonly MemoryStream inflateBuffer;

		static ResourceDecoder()
		{
			decryptCapacity = int.MaxValue;
			inflateCapacity = int.MinValue;
			decryptBuffer = new MemoryStream(0);
			inflateBuffer = new MemoryStream(0);
			syncRoot = new object();
		}

		/// <summary>
		/// Takes the 16 hex digits after "PublicKeyToken=" in the assembly's full name as an 8-byte
		/// key. A "null" token returns the EmptyBytesHolder value, and any parse failure returns
		/// null.
		/// </summary>
		private static byte[] GetPublicKeyToken(System.Reflection.Assembly assembly)
		{
			try
			{
				string fullName = assembly.FullName;
				int index = fullName.IndexOf("PublicKeyToken=");
				if (index < 0)
				{
					index = fullName.IndexOf("publickeytoken=");
				}
				if (index < 0)
				{
					return EmptyBytesHolder.EmptyBytes;
				}
				// Skips the 15 characters of "PublicKeyToken=" to land on the first hex digit.
				index += 15;
				if (fullName[index] == 'n' || fullName[index] == 'N')
				{
					return EmptyBytesHolder.EmptyBytes;
				}
				string text = fullName.Substring(index, 16);
				long value = long.Parse(text, global::System.Globalization.NumberStyles.HexNumber);
				byte[] array = BitConverter.GetBytes(value);
				// BitConverter yields machine byte order; reversing on a little-endian machine
				// puts the bytes back in the order the hex text lists them.
				Array.Reverse(array);
				return array;
			}
			catch
			{
				return null;
			}
		}

		internal static byte[] DecodeSynchronized(System.IO.Stream source)
		{
			object lockObject;
			Monitor.Enter(lockObject = syncRoot);
			byte[] result;
			try
			{
				result = Decode(97L, source);
			}
			finally
			{
				Monitor.Exit(lockObject);
			}
			return result;
		}

		/// <summary>
		/// The key argument is not passed on; both paths call Decode with 97.
		/// </summary>
		internal static byte[] DecodeSafe(long key, System.IO.Stream source)
		{
			try
			{
				return DecodeSynchronized(source);
			}
			catch
			{
				// The retry reads the same stream without the lock, starting from wherever the
				// failed attempt left it.
				return Decode(97L, source);
			}
		}

		internal static byte[] Decode(long key, object source)
		{
			System.IO.Stream stream = StreamCaster.As(source);
			System.IO.Stream current = stream;
			MemoryStream output = EmptyStreamHolder.EmptyStream;
			int index = 1;
			while (index < 4)
			{
				stream.ReadByte();
				index++;
			}
			// The flag byte is stored inverted. For example, a stored 0xF5 becomes 0xFF0A, which
			// sets bits 2 and 8, so the data is both decrypted and inflated.
			ushort flags = (ushort)stream.ReadByte();
			flags = (ushort)~(uint)flags;
			// The stream supplies an 8-byte IV, then an 8-byte key, before the ciphertext.
			if ((flags & 2) != 0)
			{
				DESCryptoServiceProvider des = new DESCryptoServiceProvider();
				byte[] iv = ByteArrayFactory.Create(8);
				stream.Read(iv, 0, 8);
				des.IV = iv;
				byte[] keyBytes = ByteArrayFactory.Create(8);
				stream.Read(keyBytes, 0, 8);
				bool allZero = true;
				byte[] keyCopy = keyBytes;
				foreach (byte b in keyCopy)
				{
					if (b != 0)
					{
						allZero = false;
						break;
					}
				}
				// When all eight stored key bytes are zero, the key comes from the executing
				// assembly's public key token instead.
				if (allZero)
				{
					keyBytes = GetPublicKeyToken(global::System.Reflection.Assembly.GetExecutingAssembly());
				}
				des.Key = keyBytes;
				if (decryptBuffer == null)
				{
					if (decryptCapacity == int.MaxValue)
					{
						decryptBuffer.Capacity = (int)stream.Length;
					}
					else
					{
						decryptBuffer.Capacity = decryptCapacity;
					}
				}
				decryptBuffer.Position = 0L;
				ICryptoTransform cryptoTransform = des.CreateDecryptor();
				int inputBlockSize = cryptoTransform.InputBlockSize;
				byte[] outputBlock = ByteArrayFactory.Create(cryptoTransform.OutputBlockSize);
				byte[] inputBlock = ByteArrayFactory.Create(cryptoTransform.InputBlockSize);
				int position = (int)stream.Position;
				// Whole blocks are transformed while more than one block remains. With 8-byte
				// blocks, position 20 and length 44, the loop runs at 20 and 28, and the final 8
				// bytes go to TransformFinalBlock so padding is handled there.
				while (position + inputBlockSize < stream.Length)
				{
					stream.Read(inputBlock, 0, inputBlockSize);
					int transformed = cryptoTransform.TransformBlock(inputBlock, 0, inputBlockSize, outputBlock, 0);
					decryptBuffer.Write(outputBlock, 0, transformed);
					position += inputBlockSize;
				}
				stream.Read(inputBlock, 0, (int)(stream.Length - position));
				byte[] finalBlock = cryptoTransform.TransformFinalBlock(inputBlock, 0, (int)(stream.Length - position));
				decryptBuffer.Write(finalBlock, 0, (int)ByteArrayLength.GetLength(finalBlock));
				// The decrypted buffer is rewound so that the inflate step reads plaintext instead
				// of the original stream.
				current = decryptBuffer;
				current.Position = 0L;
				output = decryptBuffer;
			}
			if ((flags & 8) != 0)
			{
				if (inflateBuffer == null)
				{
					if (inflateCapacity == int.MinValue)
					{
						inflateBuffer.Capacity = (int)current.Length * 2;
					}
					else
					{
						inflateBuffer.Capacity = inflateCapacity;
					}
				}
				inflateBuffer.Position = 0L;
				// Reads from either the original stream or the decrypted buffer, depending on
				// whether bit 2 was set.
				DeflateStream deflateStream = new DeflateStream(current, CompressionMode.Decompress);
				int bufferSize = 1000;
				byte[] buffer = ByteArrayFactory.Create(bufferSize);
				int bytesRead;
				// Reads 1000-byte chunks until Read returns 0, which marks the end of compressed
				// data.
				do
				{
					bytesRead = deflateStream.Read(buffer, 0, bufferSize);
					if (bytesRead > 0)
					{
						inflateBuffer.Write(buffer, 0, bytesRead);
					}
				}
				while (bytesRead > 0);
				output = inflateBuffer;
			}
			// With neither flag set, output is still the EmptyStreamHolder value; if that is null,
			// the unread rest of the source is returned as it stands.
			if (output != null)
			{
				return output.ToArray();
			}
			// checked makes a remaining length that does not fit in a long subtraction throw
			// rather than wrap.
			byte[] remaining = ByteArrayFactory.Create((int)checked(stream.Length - stream.Position));
			stream.Read(remaining, 0, (int)ByteArrayLength.GetLength(remaining));
			return remaining;
		}
	}

	internal sealed class UInt32ArrayFactory
	{
		internal static uint[] Create(int length)
		{
			return new uint[length];
		}
	}

	internal sealed class RefrigerantDataComparer
	{
		internal static bool AreEqual(global::Ixnemex.Data.Refrigerant.RefrigerantData value, global::Ixnemex.Data.Refrigerant.RefrigerantData other)
		{
			return value == other;
		}
	}

	internal sealed class RefrigerantInfoHolder
	{
		internal static global::Ixnemex.Data.Refrigerant.RefrigerantInfo Info;
	}

	internal sealed class StringConcatenator
	{
		internal static string Concat(string[] values)
		{
			return string.Concat(values);
		}
	}

	internal sealed class RefrigerantLimitsHolder
	{
		internal static global::Ixnemex.Data.Refrigerant.RefrigerantLimits Limits;
	}

	internal sealed class EmptyStreamHolder
	{
		internal static MemoryStream EmptyStream;
	}

	internal sealed class RefrigerantCaster
	{
		/// <summary>
		/// A direct cast throws InvalidCastException on a mismatched type, whereas
		/// RefrigerantAsCaster returns null.
		/// </summary>
		internal static global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant Cast(object value)
		{
			return (global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant)value;
		}
	}

	internal sealed class AttributeIntCaster
	{
		/// <summary>
		/// The explicit XAttribute conversion parses the attribute value as an XML integer and
		/// throws on null or malformed text.
		/// </summary>
		internal static int ToInt(System.Xml.Linq.XAttribute value)
		{
			return (int)value;
		}
	}

	internal sealed class StringEqualityComparer
	{
		internal static bool AreEqual(string value, string other)
		{
			return value == other;
		}
	}

	internal sealed class ByteArrayFactory
	{
		internal static byte[] Create(int length)
		{
			return new byte[length];
		}
	}

	internal sealed class RefrigerantAsCaster
	{
		internal static global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant As(object value)
		{
			return value as global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant;
		}
	}

	internal sealed class EmptyBytesHolder
	{
		internal static byte[] EmptyBytes;
	}

	internal sealed class RefrigerantInfoCaster
	{
		internal static global::Ixnemex.Data.Refrigerant.RefrigerantInfo Cast(object value)
		{
			return (global::Ixnemex.Data.Refrigerant.RefrigerantInfo)value;
		}
	}

	internal sealed class StringConcatenator3
	{
		internal static string Concat(string value, string second, string third)
		{
			return value + second + third;
		}
	}

	internal sealed class ByteArrayLength
	{
		/// <summary>
		/// The checked conversion to nint throws OverflowException where the array's long length
		/// does not fit the platform pointer size.
		/// </summary>
		internal static nuint GetLength(byte[] value)
		{
			return (uint)checked((nint)value.LongLength);
		}
	}

	internal sealed class StreamCaster
	{
		/// <summary>
		/// Returns null for any value that is not a Stream, so Decode fails when it first reads
		/// from such a source.
		/// </summary>
		internal static System.IO.Stream As(object value)
		{
			return value as System.IO.Stream;
		}
	}

	internal sealed class RefrigerantInfoAsCaster
	{
		internal static global::Ixnemex.Data.Refrigerant.RefrigerantInfo As(object value)
		{
			return value as global::Ixnemex.Data.Refrigerant.RefrigerantInfo;
		}
	}

	internal sealed class XNameCaster
	{
		/// <summary>
		/// Uses the implicit string-to-XName conversion, which accepts "{namespace}local" expanded
		/// names.
		/// </summary>
		internal static System.Xml.Linq.XName ToXName(string value)
		{
			return (System.Xml.Linq.XName)value;
		}
	}

	internal sealed class RefrigerantInfoComparer
	{
		internal static bool AreEqual(global::Ixnemex.Data.Refrigerant.RefrigerantInfo value, global::Ixnemex.Data.Refrigerant.RefrigerantInfo other)
		{
			return value == other;
		}
	}

	internal sealed class FileDescriptorArrayFactory
	{
		internal static global::Google.ProtocolBuffers.Descriptors.FileDescriptor[] Create(int length)
		{
			return new global::Google.ProtocolBuffers.Descriptors.FileDescriptor[length];
		}
	}

	internal sealed class StringArrayFactory
	{
		internal static string[] Create(int length)
		{
			return new string[length];
		}
	}

	internal sealed class RefrigerantDataHolder
	{
		internal static global::Ixnemex.Data.Refrigerant.RefrigerantData Data;
	}
}
