/*
 * Holds one byte buffer, loaded once when the type is first used, from which indexed strings are
 * read. The static constructor reads a named manifest resource and passes it to PayloadDecoder,
 * and Decode reads a length-prefixed UTF-16 string at a given offset into that buffer.
 */
namespace AssemblyMetadata
{
    using System;
    using System.Reflection;
    using System.Text;

    internal class StringResources
    {
        internal static readonly byte[] Payload;
        internal readonly int Reserved;

        static StringResources()
        {
            if (Payload is null)
            {
                var resourceName = "TG9kYW0uSUNQJA==";
                var nameBytes = Convert.FromBase64String(resourceName);
                resourceName = Encoding.UTF8.GetString(nameBytes, 0, nameBytes.Length);
                var resourceStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName);
                Payload = PayloadDecoder.DecodeOrFallback(97L, resourceStream);
            }
        }

        /// <summary>
        /// The prefix has 1, 2 or 4 bytes, chosen by the top two bits of the first byte. For
        /// example, bytes 0x81 0x04 give a length of (0x01 &lt;&lt; 8) | 0x04 = 260 bytes, which is
        /// 130 UTF-16 characters. A length below 1 returns an empty string.
        /// </summary>
        internal static string Decode(int index)
        {
            int length = 0;
            if ((Payload[index] & 128) == 0)
            {
                length = (int)Payload[index++];
            }
            else if ((Payload[index] & 64) == 0)
            {
                length = ((int)Payload[index] & -129) << 8;
                length |= (int)Payload[index + 1];
                index += 2;
            }
            else
            {
                length = ((int)Payload[index] & -193) << 24;
                length |= (int)Payload[index + 1] << 16;
                length |= (int)Payload[index + 2] << 8;
                length |= (int)Payload[index + 3];
                index += 4;
            }
            if (length < 1)
            {
                return string.Empty;
            }
            var text = Encoding.Unicode.GetString(Payload, index, length);
            // Interning makes repeated decodes of the same index return one shared instance.
            return string.Intern(text);
        }
    }
}
