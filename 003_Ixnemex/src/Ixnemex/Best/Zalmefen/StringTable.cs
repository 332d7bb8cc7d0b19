namespace Ixnemex.Best.Zalmefen
{
    internal class StringTable
    {
        internal static readonly byte[] payload;

        static StringTable()
        {
            if (payload == null)
            {
                string name = "QkVTVC5FY29zdGFyJA==";
                byte[] bytes = System.Convert.FromBase64String(name);
                name = System.Text.Encoding.UTF8.GetString(bytes, 0, bytes.Length);
                System.IO.Stream stream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(name);
                payload = ResourceUnpacker.UnpackResource(97L, stream);
            }
        }

        /// <summary>
        /// Reads a length-prefixed UTF-16 string at a byte offset into the unpacked table. If the
        /// top bit of the first byte is clear, that byte alone is the length (0–127). If the top
        /// bits are 10, two bytes hold a 14-bit length. If they are 11, four bytes hold a 30-bit
        /// length.
        /// </summary>
        internal static string ReadString(int offset)
        {
            int length = 0;
            if ((payload[offset] & 128) == 0)
            {
                length = payload[offset];
                offset = offset + 1;
            }
            else if ((payload[offset] & 64) == 0)
            {
                // Example: 0x81 0x02 gives (0x01 << 8) | 0x02 = 258 bytes, which is 129 UTF-16
                // characters.
                length = (payload[offset] & -129) << 8;
                length |= payload[offset + 1];
                offset = offset + 2;
            }
            else
            {
                length = (payload[offset] & -193) << 24;
                length |= payload[offset + 1] << 16;
                length |= payload[offset + 2] << 8;
                length |= payload[offset + 3];
                offset = offset + 4;
            }
            // A zero length yields an empty string without touching the bytes that follow.
            if (length < 1)
            {
                return string.Empty;
            }
            var text = System.Text.Encoding.Unicode.GetString(payload, offset, length);
            // Interning makes repeated reads of the same entry share one string instance.
            return string.Intern(text);
        }
    }
}
