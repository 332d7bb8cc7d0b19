using System.ComponentModel.DataAnnotations;
using System.Security.Cryptography;
using System.Text;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.RegularExpressions;
using Best.Core.Branding;
using Best.Licensing;

namespace Best.Updates;

/// <summary>
/// The update file for a build — served by default at
/// <c>https://updates.example/updates/{Customer}/update.json</c>, one document per customer, the same
/// scheme the license side uses. It says which version is currently published for that customer, where
/// the installer is, and how to tell the file is genuine.
///
/// Same discipline as the license: no URL is baked into the app — the country site can be renamed,
/// staged or moved, and a customer may want their updates kept elsewhere. <c>Updates:FeedUrl</c> in
/// appsettings overrides the default (<c>{customer}</c> is replaced); the publisher's own copy of the file
/// is the address the customer's copy reads.
///
/// This is an <b>update file</b>, not a <c>license.key</c>: a license is a credential generated per
/// customer, an update file is a published pointer at a public download. It and its signing key are kept
/// apart from the license's.
/// </summary>
public static partial class UpdateFeed
{
  /// <summary>The naming for the file and its envelope; anything else and it is refused.</summary>
  public const string Format = "best-update-1";

  /// <summary>
  /// Serializes the manifest both for the signed bytes and for the readable copy beside them; only
  /// the signed bytes are ever checked.
  /// </summary>
  private static readonly JsonSerializerOptions Compact = new() { WriteIndented = false };
  /// <summary>
  /// Relaxed escaping keeps release notes readable in the published file; it is never parsed back
  /// for verification.
  /// </summary>
  private static readonly JsonSerializerOptions Indented = new()
  {
    WriteIndented = true,
    Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping
  };

  /// <summary>The installer's own name — a bare file name, no path: it is fetched from the folder the
  /// update file was found in, so the two cannot drift apart.</summary>
  [GeneratedRegex(@"^[A-Za-z0-9][A-Za-z0-9._-]{0,150}\.msi$")]
  private static partial Regex MsiName();

  /// <summary>
  /// Lower-case only, matching the lower-cased hex that ForFile writes, so a checksum written in
  /// capitals is refused as invalid.
  /// </summary>
  [GeneratedRegex(@"^[0-9a-f]{64}$")]
  private static partial Regex Sha256Hex();

  /// <summary>Describes a just-published installer for the update file, computing its size and
  /// checksum so they can never be written by hand wrongly.</summary>
  public static UpdateManifest ForFile(string msiPath, string product, string customer, string version,
    string? notes, DateTimeOffset publishedUtc)
  {
    // Hashes the file as it stands on disk; the size is read again afterwards from the same path,
    // so both describe the same installer only if it does not change between the two reads.
    using var file = File.OpenRead(msiPath);
    // Convert.ToHexString gives upper-case hex; lowering it is what lets the Sha256Hex check
    // accept it.
    var sha = Convert.ToHexString(SHA256.HashData(file)).ToLowerInvariant();
    return new()
    {
      Product = product,
      Customer = customer,
      Version = version,
      File = Path.GetFileName(msiPath),
      Size = new FileInfo(msiPath).Length,
      Sha256 = sha,
      Notes = string.IsNullOrWhiteSpace(notes) ? null : notes.Trim(),
      PublishedUtc = publishedUtc
    };
  }

  /// <summary>Signs an update manifest and returns the document to publish verbatim as update.json.</summary>
  public static string Sign(UpdateManifest manifest, ECDsa privateKey)
  {
    // The signature is over the manifest's bytes, so what is published is exactly what was signed.
    var inner = JsonSerializer.SerializeToUtf8Bytes(manifest, Compact);
    // The "manifest" property is for people reading the file; Verify reads only "signed", so
    // editing the readable copy changes nothing that is trusted.
    return new System.Text.Json.Nodes.JsonObject
    {
      ["format"] = Format,
      ["signed"] = SignedText.Sign(inner, privateKey),
      ["manifest"] = JsonSerializer.SerializeToNode(manifest, Compact)
    }.ToJsonString(Indented);
  }

  /// <summary>
  /// Verifies an update file against the build's embedded public key, and that it is really for this
  /// customer and this product. Offline; never throws: a corrupt or truncated document is "not
  /// published", not a crash on the update check.
  /// </summary>
  public static UpdateFeedCheck Verify(string? updateJson, string publicKey, string productCode, string customerCode)
  {
    // The outer document is parsed only to pull out the signed string; nothing else in it is
    // believed.
    string? signed;
    try
    {
      // A null document becomes an empty string, which fails to parse and lands in the same
      // "malformed" answer as garbage.
      using var document = JsonDocument.Parse(updateJson ?? string.Empty);
      signed = document.RootElement.ValueKind == JsonValueKind.Object
               && document.RootElement.TryGetProperty("signed", out var node)
               && node.ValueKind == JsonValueKind.String
        ? node.GetString()
        : null;
    }
    catch (JsonException)
    {
      // Any parse failure, or a root that is not an object or has no string "signed", ends as the
      // Malformed result below.
      signed = null;
    }

    if (string.IsNullOrWhiteSpace(signed))
      return Fail(UpdateFeedFailure.Malformed, "The update file is not in the expected format.");

    // Every field used from here on comes from the signed bytes, never from the outer document.
    var inner = SignedText.Open(signed, publicKey, out var signedFailure);
    if (inner is null)
    {
      // A document that cannot be opened is a different condition from a bad signature.
      return signedFailure == SignedTextFailure.BadSignature
        ? Fail(UpdateFeedFailure.BadSignature, "The update file is not genuine: its signature does not match. Nothing was downloaded.")
        : Fail(UpdateFeedFailure.Malformed, "The update file is not in the expected format.");
    }

    // A signed but non-matching shape still fails closed as Malformed rather than throwing out of
    // the update check.
    UpdateManifest? manifest;
    try
    {
      // Compact options are default-cased, so property names must match exactly as Sign wrote
      // them.
      manifest = JsonSerializer.Deserialize<UpdateManifest>(inner, Compact);
    }
    catch (JsonException)
    {
      manifest = null;
    }

    if (manifest is null)
      return Fail(UpdateFeedFailure.Malformed, "The update file is not in the expected format.");

    // Both codes are compared case-insensitively, the same way the feed address replaces
    // {customer}.
    if (!string.Equals(manifest.Product, productCode, StringComparison.OrdinalIgnoreCase))
      return Fail(UpdateFeedFailure.WrongProduct, "The update file is for another product.");

    if (!string.Equals(manifest.Customer, customerCode, StringComparison.OrdinalIgnoreCase))
      return Fail(UpdateFeedFailure.WrongCustomer, $"The update file is for another customer ({manifest.Customer}), not this installation ({customerCode}).");

    // A genuine, right-addressed document can still be incomplete; nothing later must be left checking it.
    if (UpdateVersion.Parse(manifest.Version) is null || !MsiName().IsMatch(manifest.File)
        || manifest.Size <= 0 || !Sha256Hex().IsMatch(manifest.Sha256))
      return Fail(UpdateFeedFailure.Invalid, "The update file is signed but incomplete (version, file name, size or checksum).");

    // Only this path carries a manifest; every Fail result has a null manifest.
    return new UpdateFeedCheck(manifest, UpdateFeedFailure.None, "Version " + manifest.Version + " is published.");
  }

  private static UpdateFeedCheck Fail(UpdateFeedFailure failure, string message) => new(null, failure, message);
}
