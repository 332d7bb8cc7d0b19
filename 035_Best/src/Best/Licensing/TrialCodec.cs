/*
 * Turns a TrialRecord into a base64url body and a base64url HMAC-SHA256 of that body, joined by a
 * dot, and back again. The HMAC key comes from the machine id, so text that was edited or signed
 * for another machine decodes to null.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace Best.Licensing
{
    // Writes a trial record to text and reads it back, guarding the text with an
    // HMAC bound to the machine. The goal is not to defeat a determined attacker
    // but to make casual editing pointless.
    public static class TrialCodec
    {
        public static string Encode(TrialRecord record, string machineId)
        {
            // Example body: "t1|<start ticks>|3|<last seen ticks>|0". A missing end date is
            // written as 0, and Decode maps 0 back to null.
            string body = string.Join('|', "t1",
                record.StartedUtc.Ticks,
                record.TransactionCount,
                record.LastSeenUtc.Ticks,
                record.EndedUtc?.Ticks ?? 0L);

            byte[] bodyBytes = Encoding.UTF8.GetBytes(body);
            return Base64Url(bodyBytes) + "." + Base64Url(Sign(bodyBytes, machineId));
        }

        // Returns null when the text is missing, altered, or from another version.
        public static TrialRecord Decode(string text, string machineId)
        {
            try
            {
                string[] parts = (text ?? string.Empty).Trim().Split('.');
                if (parts.Length != 2)
                    return null;

                byte[] bodyBytes = FromBase64Url(parts[0]);
                byte[] signature = FromBase64Url(parts[1]);
                // The signature is checked in fixed time before any field is parsed, so an edited
                // body is rejected before parsing.
                if (!CryptographicOperations.FixedTimeEquals(Sign(bodyBytes, machineId), signature))
                    return null;

                string[] fields = Encoding.UTF8.GetString(bodyBytes).Split('|');
                if (fields.Length != 5 || fields[0] != "t1")
                    return null;

                long endedTicks = long.Parse(fields[4]);
                return new TrialRecord(
                    new DateTime(long.Parse(fields[1]), DateTimeKind.Utc),
                    long.Parse(fields[2]),
                    new DateTime(long.Parse(fields[3]), DateTimeKind.Utc),
                    endedTicks == 0 ? null : new DateTime(endedTicks, DateTimeKind.Utc));
            }
            catch (Exception)
            {
                // Bad base64, unparsable numbers and out-of-range ticks all end here and read as a
                // missing record.
                return null;
            }
        }

        private static byte[] Sign(byte[] body, string machineId)
        {
            // The machine id is trimmed and upper-cased, so ids that differ only in case or
            // surrounding spaces give the same key.
            byte[] key = SHA256.HashData(Encoding.UTF8.GetBytes("ixdenor-trial-v1|" + machineId.Trim().ToUpperInvariant()));
            return HMACSHA256.HashData(key, body);
        }

        private static string Base64Url(byte[] bytes)
            => Convert.ToBase64String(bytes).TrimEnd('=').Replace('+', '-').Replace('/', '_');

        private static byte[] FromBase64Url(string text)
        {
            string padded = text.Replace('-', '+').Replace('_', '/');
            // Restores padding: a 22-character segment gets two '=' to reach 24, and a length
            // already divisible by 4 gets none.
            return Convert.FromBase64String(padded.PadRight(padded.Length + (4 - padded.Length % 4) % 4, '='));
        }
    }
}
