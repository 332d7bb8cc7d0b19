/*
 * Builds and reads a short code recording that a license key was surrendered. Create packs the
 * following into a byte body, writes it as base32 in dash-separated groups of five and puts "BSR-"
 * in front: a format version, 8 machine-id bytes, the key's issue time, the surrender time, a
 * 10-byte check derived from the key text and surrender time, and up to 60 bytes of customer name.
 * Read reverses the encoding without needing the key. Verify then recomputes the check from a
 * given key and compares the machine, issue time and customer with what LicenseKey.Inspect
 * returns. Both Create and Verify cut the customer with Truncate, so the two sides compare equal.
 */
using System.Buffers.Binary;
using System.Security.Cryptography;
using System.Text;

namespace Best.Licensing;

public static class SurrenderCode
{
    public const string Prefix = "BSR-";

    private const byte FormatVersion = 1;

    private const int CheckLength = 10;

    private const int MaxCustomerBytes = 60;

    // RFC 4648 base32, without padding.
    private const string Alphabet = "ABCDEFGHIJKLMNOPQRSTUVWXYZ234567";

    public static string Create(string keyText, LicensePayload payload, DateTimeOffset surrenderedUtc)
    {
        // The normalized id is padded with '0' to 16 hex characters and cut to 16, so it always
        // becomes exactly 8 bytes and any longer id loses its tail.
        byte[] machine = Convert.FromHexString(MachineId.Normalize(payload.MachineId).PadRight(16, '0')[..16]);
        byte[] customer = Truncate(payload.Customer ?? string.Empty);

        // Layout: byte 0 version, 1-8 machine, 9-16 issue seconds, 17-24 surrender seconds, 25-34
        // check, 35 customer length, 36 onward customer; a 10-byte customer gives 46 bytes.
        byte[] body = new byte[36 + customer.Length];
        body[0] = FormatVersion;
        machine.CopyTo(body.AsSpan(1));
        BinaryPrimitives.WriteInt64BigEndian(body.AsSpan(9), payload.IssuedUtc.ToUnixTimeSeconds());
        long surrendered = surrenderedUtc.ToUnixTimeSeconds();
        BinaryPrimitives.WriteInt64BigEndian(body.AsSpan(17), surrendered);
        // The check ties the code to this exact key text and this surrender second, so neither can
        // be changed without the check failing in Verify.
        CheckValue(keyText, surrendered).CopyTo(body.AsSpan(25));
        body[35] = (byte)customer.Length;
        customer.CopyTo(body.AsSpan(36));

        string code = ToBase32(body);
        // A 46-byte body is 368 bits, which gives 74 base32 characters, so (74 + 4) / 5 = 15
        // groups, the last holding 4 characters.
        return Prefix + string.Join('-', Enumerable.Range(0, (code.Length + 4) / 5).Select(i => code.Substring(i * 5, Math.Min(5, code.Length - i * 5))));
    }

    // Returns null when the text is not a readable surrender code.
    public static SurrenderInfo? Read(string code)
    {
        // Only letters and digits survive upper-casing, so dashes, spaces and lower case typed by
        // a user do not matter.
        string data = new((code ?? string.Empty).ToUpperInvariant().Where(char.IsLetterOrDigit).ToArray());
        if (!data.StartsWith("BSR", StringComparison.Ordinal))
        {
            return null;
        }

        byte[]? body = FromBase32(data[3..]);
        if (body is null || body.Length < 36 || body[0] != FormatVersion)
        {
            return null;
        }

        int customerLength = body[35];
        // The length byte must account for every remaining byte; FromBase32 drops the trailing pad
        // bits, so a correct code decodes to exactly this length.
        if (body.Length != 36 + customerLength)
        {
            return null;
        }

        // DateTimeOffset.FromUnixTimeSeconds throws ArgumentOutOfRangeException for seconds
        // outside its range, as a garbled code can produce; that case is turned into null.
        try
        {
            return new SurrenderInfo(
                Encoding.UTF8.GetString(body, 36, customerLength),
                MachineId.Format(Convert.ToHexString(body, 1, 8)),
                DateTimeOffset.FromUnixTimeSeconds(BinaryPrimitives.ReadInt64BigEndian(body.AsSpan(9))),
                DateTimeOffset.FromUnixTimeSeconds(BinaryPrimitives.ReadInt64BigEndian(body.AsSpan(17))),
                body[25..35]);
        }
        catch (ArgumentOutOfRangeException)
        {
            return null;
        }
    }

    public static SurrenderCheck Verify(string code, string keyText)
    {
        SurrenderInfo? info = Read(code);
        if (info is null)
        {
            return new(null, false, "That is not a surrender code (it starts with BSR- and was shown when the license was moved).");
        }

        LicensePayload? payload = LicenseKey.Inspect(keyText);
        if (payload is null)
        {
            return new(info, false, "The license key to check against is not readable.");
        }

        // The check is recomputed from the given key and the surrender second stored in the code
        // and compared in constant time before any field is compared.
        if (!CryptographicOperations.FixedTimeEquals(info.Check, CheckValue(keyText, info.SurrenderedUtc.ToUnixTimeSeconds())))
        {
            return new(info, false, "The surrender code does not belong to this license key (or was mistyped).");
        }

        // The key's customer goes through the same Truncate as in Create, so names longer than 60
        // bytes still match the stored cut.
        if (MachineId.Normalize(payload.MachineId) != MachineId.Normalize(info.MachineId)
            || payload.IssuedUtc.ToUnixTimeSeconds() != info.KeyIssuedUtc.ToUnixTimeSeconds()
            || !string.Equals(Encoding.UTF8.GetString(Truncate(payload.Customer ?? string.Empty)), info.Customer, StringComparison.Ordinal))
        {
            return new(info, false, "The surrender code's computer, customer or key date does not match this license key.");
        }

        return new(info, true, $"Valid: the key for {info.MachineId} was surrendered on {info.SurrenderedUtc:yyyy-MM-dd HH:mm} UTC.");
    }

    /// <summary>
    /// Lower-case hex SHA-256 of the normalized key text, 64 characters long.
    /// </summary>
    public static string Fingerprint(string keyText) =>
        Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(LicenseKey.Normalize(keyText)))).ToLowerInvariant();

    /// <summary>
    /// First 10 bytes of SHA-256 over the normalized key, "|surrender|" and the seconds written in
    /// invariant culture.
    /// </summary>
    private static byte[] CheckValue(string keyText, long surrenderedSeconds) =>
        SHA256.HashData(Encoding.UTF8.GetBytes(LicenseKey.Normalize(keyText) + "|surrender|" + surrenderedSeconds.ToString(System.Globalization.CultureInfo.InvariantCulture)))[..CheckLength];

    private static byte[] Truncate(string text)
    {
        byte[] bytes = Encoding.UTF8.GetBytes(text.Trim());
        if (bytes.Length <= MaxCustomerBytes)
        {
            return bytes;
        }

        // Cut on a character boundary (continuation bytes are 10xxxxxx).
        int cut = MaxCustomerBytes;
        // If the byte at the cut is a continuation byte, the cut steps back to that character's
        // lead byte, so the character is dropped whole rather than split.
        while (cut > 0 && (bytes[cut] & 0xC0) == 0x80)
        {
            cut--;
        }

        return bytes[..cut];
    }

    private static string ToBase32(byte[] data)
    {
        // Capacity is the number of 5-bit characters rounded up, e.g. 46 bytes give 74.
        StringBuilder builder = new((data.Length * 8 + 4) / 5);
        int buffer = 0;
        int bits = 0;
        foreach (byte value in data)
        {
            // Only the low `bits` bits of buffer are pending; older bits shift out of the top, and
            // every read masks with 31, so they never leak into the output.
            buffer = (buffer << 8) | value;
            bits += 8;
            while (bits >= 5)
            {
                builder.Append(Alphabet[(buffer >> (bits - 5)) & 31]);
                bits -= 5;
            }
        }

        // Leftover 1 to 4 bits are padded with zero bits on the right, e.g. 46 bytes leave 3 bits
        // padded by 2; no '=' padding is added.
        if (bits > 0)
        {
            builder.Append(Alphabet[(buffer << (5 - bits)) & 31]);
        }

        return builder.ToString();
    }

    private static byte[]? FromBase32(string text)
    {
        var bytes = new List<byte>(text.Length * 5 / 8);
        int buffer = 0;
        int bits = 0;
        foreach (char c in text)
        {
            // Characters outside the alphabet, including the digits 0, 1, 8 and 9 that Read lets
            // through, make the whole text unreadable.
            int value = Alphabet.IndexOf(c);
            if (value < 0)
            {
                return null;
            }

            buffer = (buffer << 5) | value;
            bits += 5;
            // Bits left over at the end, fewer than 8, are the pad from ToBase32 and are dropped.
            if (bits >= 8)
            {
                bytes.Add((byte)((buffer >> (bits - 8)) & 0xFF));
                bits -= 8;
            }
        }

        return bytes.ToArray();
    }
}
