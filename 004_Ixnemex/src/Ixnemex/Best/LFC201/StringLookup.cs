/*
 * Loads an encoded string table from an embedded resource once and returns strings from it by byte
 * offset. The static constructor decodes the resource through ResourceDecryptor, and GetString
 * reads a length prefix at the offset followed by UTF-16 text.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;

namespace Ixnemex.Best.LFC201
{
    internal class StringLookup
    {
        internal static readonly byte[] StringData;

        static StringLookup()
        {
            if (StringData == null)
            {
                string resourceName = "QkVTVC5MRkMyMDEk";
                byte[] nameBytes = Convert.FromBase64String(resourceName);
                resourceName = Encoding.UTF8.GetString(nameBytes, 0, nameBytes.Length);
                Stream resourceStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName);
                StringData = ResourceDecryptor.ReadResourceWithFallback(97L, resourceStream);
            }
        }

        internal static string GetString(int offset)
        {
            byte[] data = StringData;
            int length;
            byte lead = data[offset];
            // The prefix takes 1, 2 or 4 bytes, chosen by the lead byte's top bits, and gives a
            // length in bytes; lead 0x0A means 10 bytes, or 5 characters, and 0x81 0x20 means 288
            // bytes.
            if ((lead & 0x80) == 0)
            {
                length = lead;
                offset += 1;
            }
            else if ((lead & 0x40) == 0)
            {
                length = ((lead & 0x7F) << 8) | data[offset + 1];
                offset += 2;
            }
            else
            {
                length = ((lead & 0x3F) << 24)
                    | (data[offset + 1] << 16)
                    | (data[offset + 2] << 8)
                    | data[offset + 3];
                offset += 4;
            }

            if (length < 1)
                return string.Empty;

            // Interning makes repeated lookups of an offset share one string instance.
            return string.Intern(Encoding.Unicode.GetString(data, offset, length));
        }
    }
}
