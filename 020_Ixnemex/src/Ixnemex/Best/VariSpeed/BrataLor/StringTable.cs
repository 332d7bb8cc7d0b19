/*
 * Holds a byte block loaded once from an embedded manifest resource and returns strings from it by
 * byte offset. Each entry is a length prefix followed by UTF-16 bytes, and the top bits of the
 * first byte select a one-, two- or four-byte prefix.
 */
using System;
using System.Text;
using System.Runtime.CompilerServices;

namespace Ixnemex.Best.VariSpeed.BrataLor
{
	internal class StringTable
	{
		internal static readonly byte[] embeddedData;

		internal static string ReadEmbeddedString(int index)
		{
			var length = 0;
			// Top bit clear gives a one-byte length from 0 to 127; for example, prefix 0x05 gives
			// 5 bytes.
			if ((embeddedData[index] & (byte)128) == 0)
			{
				length = (int)embeddedData[index]; index++;
			}
			else
				if ((embeddedData[index] & (byte)64) == 0)
			{
				// Top bits 10 give a 14-bit length over two bytes; for example, 0x81 0x02 gives
				// (0x01 << 8) | 0x02 = 258.
				length = (int)(embeddedData[index] & ~(byte)128) << 8;
				length |= embeddedData[index + 1];
				index += 2;
			}
			else
			{
				// Top bits 11 give a 30-bit big-endian length over four bytes, once the two flag
				// bits are masked off.
				length = (int)(embeddedData[index] & ~(byte)192) << 24;
				length |= (int)(embeddedData[index + 1]) << 16;
				length |= (int)(embeddedData[index + 2]) << 8;
				length |= (int)(embeddedData[index + 3]);
				index += 4;
			}

			// The length counts bytes, not characters, and zero returns an empty string without
			// decoding.
			if (length < 1)
			{
				return string.Empty;
			}

			var text = Encoding.Unicode.GetString(embeddedData, index, length);
			// Interning makes repeated reads of one entry share a single instance.
			return string.Intern(text);
		}

		internal readonly int dataSize;

		/// <summary>
		/// Runs once, on first use of the class. The resource name is kept Base64-encoded and is
		/// decoded as UTF-8 before the lookup.
		/// </summary>
		static StringTable()
		{
			if (embeddedData == null)
			{
				var s0 = "QkVTVC5WYXJpU3BlZWQuTGVyb3lTb21lciQ=";
				var nameBytes = Convert.FromBase64String(s0);
				s0 = Encoding.UTF8.GetString(nameBytes, 0, nameBytes.Length);
				var stream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(s0);
				embeddedData = StreamHelper.ReadResource(97, stream);
			}
		}
	}
}
