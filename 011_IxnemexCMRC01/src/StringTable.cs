/*
 * Loads an embedded resource once, in the static constructor, and keeps the decoded bytes in Data.
 * GetString reads length-prefixed UTF-16 strings from Data at a given offset.
 */
using System;
using System.Reflection;

namespace Ixnemex.CM_RC_01
{
    class StringTable
    {
        public StringTable()
        {
        }

        internal readonly int Marker;

        internal static readonly byte[] Data;

        static StringTable()
        {
            if (Data == null)
            {
                var resourceName = "TG9kYW0uQ00tUkMtMDEk";
                var nameBytes = Convert.FromBase64String(resourceName);
                resourceName = System.Text.Encoding.UTF8.GetString(nameBytes, 0, nameBytes.Length);
                var resourceStream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName);
                Data = ResourceDecoder.Decode(97L, resourceStream);
            }
        }

        internal static string GetString(int offset)
        {
            int length = 0;
            // A top bit of 0 means a one-byte length from 0 to 127. A prefix starting with bits 10
            // gives a 14-bit length over two bytes, and one starting with 11 gives a 30-bit length
            // over four bytes. For example, 0x81 0x04 gives (0x01<<8)|0x04 = 260 bytes, which
            // decode to 130 UTF-16 characters.
            if ((Data[offset] & 0x80) == 0)
            {
                length = Data[offset];
                offset += 1;
            }
            else if ((Data[offset] & 0x40) == 0)
            {
                length = (Data[offset] & ~0x80) << 8;
                length |= Data[offset + 1];
                offset += 2;
            }
            else
            {
                length = (Data[offset] & ~0xC0) << 24;
                length |= Data[offset + 1] << 16;
                length |= Data[offset + 2] << 8;
                length |= Data[offset + 3];
                offset += 4;
            }
            if (length < 1)
            {
                return string.Empty;
            }
            var text = System.Text.Encoding.Unicode.GetString(
                Data,
                offset,
                length
            );
            // Interning makes repeated reads of one offset return the same string instance.
            return string.Intern(text);
        }
    }
}
