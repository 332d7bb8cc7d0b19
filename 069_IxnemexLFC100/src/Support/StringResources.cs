/*
 * Reads fixed strings from a byte table that the static constructor loads once from an embedded
 * resource and decompresses. Each string is a length prefix followed by UTF-16 bytes, addressed by
 * its byte offset.
 */
namespace Support {
    using System;
    using System.IO;
    using System.Reflection;
    using System.Text;

    internal class StringResources {
        internal static readonly byte[] ResourceBytes;
        internal readonly int Reserved;

        static StringResources() {
            if (ResourceBytes == null) {
                string resourceName = "TG9kYW0uTEZDMTAwJA==";
                byte[] nameBytes = Convert.FromBase64String(resourceName);
                resourceName = Encoding.UTF8.GetString(nameBytes, 0, nameBytes.Length);
                // The resource name is stored as Base64 and decoded as UTF-8 before lookup.
                Stream resourceStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName);
                ResourceBytes = ResourceReader.Decompress(97, resourceStream);
            }
        }

        public StringResources() { }

        /// <summary>
        /// index is a byte offset into ResourceBytes. If the top bit is clear, the prefix is one
        /// byte (0–127). If the top bits are 10, it takes two bytes with 14 bits. If they are 11,
        /// it takes four bytes with 30 bits. For example, 0x81 0x04 gives (1&lt;&lt;8)|4 = 260.
        /// </summary>
        internal static string ReadPackedString(int index) {
            int length = 0;
            if ((ResourceBytes[index] & 0x80) == 0) {
                length = ResourceBytes[index];
                index++;
            }
            else if ((ResourceBytes[index] & 0x40) == 0) {
                length = (ResourceBytes[index] & 0x7f) << 8;
                length |= ResourceBytes[index + 1];
                index += 2;
            }
            else {
                length = (ResourceBytes[index] & 0x3f) << 24;
                length |= ResourceBytes[index + 1] << 16;
                length |= ResourceBytes[index + 2] << 8;
                length |= ResourceBytes[index + 3];
                index += 4;
            }
            if (length < 1) {
                return string.Empty;
            }
            // length counts bytes, not characters, so a prefix of 6 yields 3 UTF-16 characters.
            string text = Encoding.Unicode.GetString(ResourceBytes, index, length);
            // Interning lets repeated reads of the same offset share one string instance.
            return string.Intern(text);
        }
    }
}
