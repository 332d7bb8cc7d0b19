/*
 * Loads a block of string data once, in the static constructor, from an embedded manifest resource
 * read through ProtectedResourceReader. It then returns length-prefixed UTF-16 strings found by
 * byte offset into that block.
 */
using System;
using System.IO;
using System.Text;
using System.Reflection;

namespace Ixnemex.Best.CM_RC_01
{
    class ResourceStringTable
    {
        static ResourceStringTable()
        {
            // The manifest resource name is stored Base64-encoded and decoded as UTF-8 before the
            // lookup.
            string q = "QkVTVC5DTS1SQy0wMSQ=";

            {
                byte[] s = Convert.FromBase64String(q);
                q = Encoding.UTF8.GetString(s, 0, s.Length);
                Stream r;

                r = Assembly.GetExecutingAssembly().GetManifestResourceStream(q);
                stringData = ProtectedResourceReader.ReadResource(97L, r);
            }
        }


        internal readonly int stringDataLength;
        internal static readonly byte[] stringData;

        internal static string GetString(int offset)
        {
            int length = 0;

            {
                // The top bits of the first byte select the prefix size. If the high bit is clear,
                // one byte gives a length of 0 to 127. Bits 10 give a two-byte big-endian length
                // with the high bit masked off, so 0x81 0x02 gives 258. Bits 11 give a four-byte
                // length with the top two bits cleared.
                if ((stringData[offset] & 0x80) == 0)
                {
                    length = stringData[offset];
                    offset++;
                }
                else if ((stringData[offset] & 0x40) == 0)
                {
                    length = (stringData[offset] & -129) << 8;
                    length |= stringData[offset + 1];
                    offset += 2;
                }
                else
                {
                    length = (stringData[offset] & -193) << 24;
                    length |= stringData[offset + 1] << 16;
                    length |= stringData[offset + 2] << 8;
                    length |= stringData[offset + 3];
                    offset += 4;
                }
                // A zero length yields an empty string.
                if (length < 1)
                {
                    return string.Empty;
                }
                // The length counts bytes, so 258 bytes decode to 129 UTF-16 characters.
                string s = Encoding.Unicode.GetString(stringData, offset, length);
                // Interning lets repeated lookups of the same text share one instance.
                return string.Intern(s);
            }
        }
    }
}
