using System.Text;
using System.Text.Json;

namespace Best.Licensing;

/// <summary>What a license key carries, signed by the publisher.</summary>
public sealed class LicensePayload
{
    public string Product { get; init; } = string.Empty;
    public string? Customer { get; init; }
    public string MachineId { get; init; } = string.Empty;
    public DateTimeOffset IssuedUtc { get; init; }
    public AmcTier Tier { get; init; }
    public DateOnly? AmcStart { get; init; }
    public DateOnly? AmcEnd { get; init; }
    public int OnCallCalls { get; init; }
}

/// <summary>The answer of <see cref="LicenseKey.Verify"/>.</summary>
public sealed record LicenseVerification(LicensePayload? Payload, LicenseFailure Failure, string Message)
{
    public bool IsValid => Failure == LicenseFailure.None && Payload is not null;
}

/// <summary>
/// A license key: the payload as signed text (see <see cref="SignedText"/>). Only the holder of the
/// publisher's private key can make one; this copy only checks them against its public key.
/// </summary>
public static class LicenseKey
{
    private static readonly JsonSerializerOptions Json = new(JsonSerializerDefaults.Web);

    /// <summary>The key as stored: surrounding blanks and line breaks removed.</summary>
    public static string Normalize(string? key) =>
        new((key ?? string.Empty).Where(c => !char.IsWhiteSpace(c)).ToArray());

    /// <summary>The payload of a key without checking its signature; null when it can't be read.</summary>
    public static LicensePayload? Inspect(string? key)
    {
        var body = SignedText.Read(Normalize(key));
        return body is null ? null : Deserialize(body);
    }

    /// <summary>Checks the signature against <paramref name="publicKey"/>, then the product and the machine.</summary>
    public static LicenseVerification Verify(string? key, string? publicKey, string productCode, string machineId)
    {
        var body = SignedText.Open(Normalize(key), publicKey ?? string.Empty, out var failure);
        if (body is null)
            return failure == SignedTextFailure.BadSignature
                ? new(null, LicenseFailure.BadSignature, "This license key is not genuine.")
                : new(null, LicenseFailure.Malformed, "This is not a license key.");
        var payload = Deserialize(body);
        if (payload is null)
            return new(null, LicenseFailure.Malformed, "This is not a license key.");
        if (!string.Equals(payload.Product, productCode, StringComparison.OrdinalIgnoreCase))
            return new(payload, LicenseFailure.WrongProduct, "This license key is for another product.");
        if (Best.Licensing.MachineId.Normalize(payload.MachineId) != Best.Licensing.MachineId.Normalize(machineId))
            return new(payload, LicenseFailure.WrongMachine, "This license key is for another computer (" + payload.MachineId + ").");
        return new(payload, LicenseFailure.None, "Licensed to " + payload.Customer + ".");
    }

    private static LicensePayload? Deserialize(byte[] body)
    {
        try { return JsonSerializer.Deserialize<LicensePayload>(body, Json); }
        catch (JsonException) { return null; }
    }
}

/// <summary>
/// Text signed with ECDSA (P-256, SHA-256): <c>base64url(data).base64url(signature)</c>. The public key is
/// the base64 SubjectPublicKeyInfo.
/// </summary>
public static class SignedText
{
    public static string Sign(byte[] data, System.Security.Cryptography.ECDsa privateKey) =>
        Base64Url(data) + "." + Base64Url(privateKey.SignData(data, System.Security.Cryptography.HashAlgorithmName.SHA256));

    /// <summary>The signed bytes without checking the signature; null when not signed text.</summary>
    public static byte[]? Read(string? text)
    {
        var parts = (text ?? string.Empty).Split('.');
        return parts.Length == 2 ? FromBase64Url(parts[0]) : null;
    }

    /// <summary>The signed bytes when the signature checks out against <paramref name="publicKey"/>; else null and why.</summary>
    public static byte[]? Open(string? text, string publicKey, out SignedTextFailure failure)
    {
        var parts = (text ?? string.Empty).Split('.');
        var data = parts.Length == 2 ? FromBase64Url(parts[0]) : null;
        var signature = parts.Length == 2 ? FromBase64Url(parts[1]) : null;
        if (data is null || signature is null)
        {
            failure = SignedTextFailure.Malformed;
            return null;
        }
        try
        {
            using var key = System.Security.Cryptography.ECDsa.Create();
            key.ImportSubjectPublicKeyInfo(Convert.FromBase64String(publicKey), out _);
            if (key.VerifyData(data, signature, System.Security.Cryptography.HashAlgorithmName.SHA256))
            {
                failure = SignedTextFailure.None;
                return data;
            }
        }
        catch (Exception ex) when (ex is FormatException or System.Security.Cryptography.CryptographicException)
        {
        }
        failure = SignedTextFailure.BadSignature;
        return null;
    }

    private static string Base64Url(byte[] data) => Convert.ToBase64String(data).TrimEnd('=').Replace('+', '-').Replace('/', '_');

    private static byte[]? FromBase64Url(string text)
    {
        var s = text.Replace('-', '+').Replace('_', '/');
        s = s.PadRight(s.Length + (4 - s.Length % 4) % 4, '=');
        try { return Convert.FromBase64String(s); }
        catch (FormatException) { return null; }
    }
}

/// <summary>The machine id as the customer reads it: 16 hex digits in groups of four.</summary>
public static class MachineId
{
    public static string Normalize(string? id) =>
        new((id ?? string.Empty).ToUpperInvariant().Where(Uri.IsHexDigit).ToArray());

    public static string Format(string hex)
    {
        var n = Normalize(hex);
        return string.Join("-", Enumerable.Range(0, (n.Length + 3) / 4).Select(i => n.Substring(i * 4, Math.Min(4, n.Length - i * 4))));
    }
}

/// <summary>The day's support PIN of an installed key: support reads it to know the caller holds the key.</summary>
public static class SupportPin
{
    public static string Compute(string key, DateOnly day)
    {
        var hash = System.Security.Cryptography.HMACSHA256.HashData(
            Encoding.UTF8.GetBytes(LicenseKey.Normalize(key)), Encoding.UTF8.GetBytes(day.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture)));
        return (System.Buffers.Binary.BinaryPrimitives.ReadUInt32BigEndian(hash) % 1_000_000).ToString("D6", System.Globalization.CultureInfo.InvariantCulture);
    }
}
