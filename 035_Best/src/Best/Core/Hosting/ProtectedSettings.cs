using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Microsoft.Extensions.Configuration;

namespace Best.Core.Hosting;

/// <summary>
/// Values in <c>appsettings.json</c> are written in the clear, which is fine for paths and industry parameters
/// and unthinkable for passwords and tokens. A value beginning with <see cref="Prefix"/> is
/// AES-GCM-encrypted, with a key kept beside the data (<see cref="KeyFileName"/>);
/// <c>Protect-Setting.ps1</c> produces both. Only encrypted values are ever rewritten, and ordinary ones cost nothing.
/// </summary>
public static class ProtectedSettings
{
    /// <summary>Marks a value as encrypted; the base64 of nonce, ciphertext and tag follows it verbatim.</summary>
    public const string Prefix = "enc:";

    /// <summary>The key file, kept in the data folder.</summary>
    public const string KeyFileName = "settings.key";

    /// <summary>Decrypts the marked values into <paramref name="configuration"/> as an overriding layer.</summary>
    /// <returns>How many values were replaced.</returns>
    public static int Apply(IConfigurationManager configuration, string dataRoot)
    {
        // Only values carrying the prefix are touched, so a configuration with none of them needs
        // no key file at all.
        var encrypted = configuration.AsEnumerable()
            .Where(p => p.Value is not null && p.Value.StartsWith(Prefix, StringComparison.Ordinal))
            .ToList();
        if (encrypted.Count == 0)
        {
            // Nothing to decrypt, so no key is needed.
            return 0;
        }

        var keyPath = Path.Combine(dataRoot, KeyFileName);
        if (!File.Exists(keyPath))
        {
            // Failing outright is the right answer here: without the key there is nothing to start with.
            throw new InvalidOperationException(
                $"{encrypted.Count} setting(s) are encrypted ({string.Join(", ", encrypted.Select(p => p.Key))}) " +
                $"but the key file {keyPath} does not exist. Copy the settings.key made with Protect-Setting.ps1 there.");
        }

        var key = ReadKey(keyPath);

        // Case-insensitive, as configuration keys are, so two spellings of one setting do not
        // become two entries.
        var values = new Dictionary<string, string?>(StringComparer.OrdinalIgnoreCase);
        foreach (var (name, value) in encrypted)
        {
            try
            {
                // Any one value that fails stops the start; a half-decrypted configuration would
                // run with ciphertext as passwords.
                values[name] = Decrypt(value!, key);
            }
            catch (Exception exc) when (exc is FormatException or CryptographicException or ArgumentException)
            {
                // Names the setting and the key file, since "CryptographicException: The computed authentication
                // tag did not match" names neither.
                throw new InvalidOperationException(
                    $"The encrypted setting {name} cannot be decrypted with {keyPath} - it was made with another key, " +
                    $"or was cut short when pasted.", exc);
            }
        }

        // An overriding layer, so values that were never encrypted keep their place above the defaults.
        configuration.AddInMemoryCollection(values);
        // Counts distinct keys, so a setting encrypted in two sources that share a name counts
        // once.
        return values.Count;
    }

    /// <summary>256 bits of raw key, read from the base64 file beside the data.</summary>
    public static byte[] ReadKey(string keyPath)
    {
        // Trim drops the newline an editor or script leaves at the end of the file, which base64
        // decoding would reject.
        var key = Convert.FromBase64String(File.ReadAllText(keyPath).Trim());
        // AES-256 only: a 16- or 24-byte key would also be accepted by AesGcm, so the length is
        // held here.
        if (key.Length != 32)
        {
            throw new InvalidOperationException(keyPath + " does not hold a 256-bit key.");
        }

        return key;
    }

    /// <summary>A fresh 256-bit key.</summary>
    public static byte[] NewKey() => RandomNumberGenerator.GetBytes(32);

    public static string Encrypt(string plaintext, byte[] key)
    {
        // A fresh random 12-byte nonce each call: reusing one under the same key would break GCM.
        var nonce = RandomNumberGenerator.GetBytes(AesGcm.NonceByteSizes.MaxSize);
        var plain = Encoding.UTF8.GetBytes(plaintext);
        var cipher = new byte[plain.Length];
        var tag = new byte[AesGcm.TagByteSizes.MaxSize];

        using var aes = new AesGcm(key, AesGcm.TagByteSizes.MaxSize);
        aes.Encrypt(nonce, plain, cipher, tag);

        // Layout is nonce, ciphertext, tag; for a 5-byte secret that is 12 + 5 + 16 = 33 bytes
        // before base64.
        return Prefix + Convert.ToBase64String([.. nonce, .. cipher, .. tag]);
    }

    public static string Decrypt(string value, byte[] key)
    {
        if (!value.StartsWith(Prefix, StringComparison.Ordinal))
        {
            throw new ArgumentException("Not an encrypted value.", nameof(value));
        }

        // Trim tolerates whitespace picked up when the value was pasted into the JSON.
        var bytes = Convert.FromBase64String(value[Prefix.Length..].Trim());

        const int nonce = 12;
        const int tag = 16;
        // Fewer than 28 bytes cannot hold nonce and tag; an empty plaintext gives exactly 28.
        if (bytes.Length < nonce + tag)
        {
            throw new ArgumentException("The encrypted value is too short.", nameof(value));
        }

        var plain = new byte[bytes.Length - nonce - tag];
        using var aes = new AesGcm(key, tag);
        // The tag is the last 16 bytes; a wrong key or truncated value fails authentication here
        // rather than yielding garbage.
        aes.Decrypt(bytes.AsSpan(0, nonce), bytes.AsSpan(nonce, plain.Length), bytes.AsSpan(^tag), plain);
        return Encoding.UTF8.GetString(plain);
    }
}
