using System.Security.Cryptography;
using System.Text;
using Best.Licensing;

namespace Best.Core.Tenancy;

/// <summary>
/// The decisions the server sync service makes, separated from the HTTP plumbing so they are one
/// place and easy to test: who is allowed in, and whether a copy from the office computer is one
/// the continuing system is prepared to accept.
/// </summary>
public static class SyncRules
{
    /// <summary>Only the modules the office computer works in may be placed on the shared
    /// database.</summary>
    public static readonly IReadOnlySet<string> AllowedModules = new HashSet<string>(StringComparer.Ordinal) { "contracting", "hr" };

    /// <summary>
    /// Returns null when the office computer's name, key and machine id are the ones recorded for
    /// this company, otherwise a message the office computer can carry to its user. The key is
    /// compared against a hash stored on the server.
    /// </summary>
    public static string? AccessProblem(Tenant? company, string? key, string? companyCode, string? machineId)
    {
        // Every failure here gives the same message, so the reply does not reveal which of
        // company, key or code was wrong. The code is trimmed and compared case-sensitively.
        if (company is null || !company.SyncEnabled || company.Status != TenantStatus.Active
            || !KeyMatches(key, company.SyncKeyHash) || !string.Equals(company.Code, companyCode?.Trim(), StringComparison.Ordinal))
            return "Server sync is not enabled for this company, or the company code or key is wrong.";
        if (string.IsNullOrEmpty(company.SyncMachineId))
            return "This company's Computer ID is not registered on the server yet.";
        // Both ids are normalized before comparing, so formatting differences between the stored
        // and sent id do not cause a refusal.
        if (!string.Equals(MachineId.Normalize(company.SyncMachineId), MachineId.Normalize(machineId), StringComparison.Ordinal))
            return "This computer is not the one registered for this company. After moving to a new computer, ask for the new Computer ID to be registered.";
        return null;
    }

    /// <summary>
    /// Returns null when the copy may be installed, otherwise a message for the person at the
    /// office computer. Nothing on the server has changed when this returns a message.
    /// </summary>
    public static string? Problem(SyncManifest copy, IReadOnlyDictionary<string, string?> serverMigrations)
    {
        // Module lists, tables and deletes are all checked, and the first schema outside the
        // allowed set is reported.
        var outside = copy.Modules.Select(m => m.ModuleSchema)
            .Concat(copy.Tables.Select(t => t.ModuleSchema))
            .Concat((copy.Deletes ?? []).Select(d => d.ModuleSchema))
            .FirstOrDefault(m => !AllowedModules.Contains(m));
        if (outside is not null)
            return $"A copy cannot contain \"{outside}\"; nothing was changed.";
        // Only a full copy with no rows is refused. A partial copy with no rows, or with deletes
        // only, passes.
        if (copy.Full && copy.RowCount == 0)
            return "The copy from the office computer is empty, so the data on the server was kept.";
        foreach (var module in copy.Modules)
        {
            // A module the server has no record of leaves onServer null. That fails the check
            // unless the copy's LastMigration is also null.
            serverMigrations.TryGetValue(module.ModuleSchema, out var onServer);
            if (!string.Equals(onServer, module.LastMigration, StringComparison.Ordinal))
                return $"The office computer and the server are on different versions of Best ({module.ModuleSchema}: {module.LastMigration} here, {onServer ?? "none"} there). Update the one that is behind; nothing was changed.";
        }
        return null;
    }

    /// <summary>
    /// Returns null when this is an address on the Internet that a business computer may send
    /// data to, otherwise a message. Data is only ever sent over HTTPS - the only exception is a
    /// loopback address, which never leaves the machine. A trailing slash is allowed and ignored.
    /// </summary>
    public static string? AddressProblem(string? address)
    {
        // Only the root path is accepted. "/" has length 1, so a trailing slash passes, but "/x"
        // does not.
        if (!Uri.TryCreate(address?.Trim(), UriKind.Absolute, out var uri) || uri.Scheme is not ("https" or "http")
            || uri.AbsolutePath.Length > 1)
            return "Enter the company's address on the server, for example https://acme.sync.example";
        // Loopback hosts and any host ending in ".localhost" count as local and may use plain
        // http.
        var local = uri.IsLoopback || uri.Host.EndsWith(".localhost", StringComparison.OrdinalIgnoreCase);
        if (uri.Scheme != Uri.UriSchemeHttps && !local)
            return "The address must start with https:// - business data is never sent unencrypted.";
        return null;
    }

    /// <summary>A module that once held a lot of data arriving as little of it is more likely a
    /// damaged export than a deliberate choice.</summary>
    public static bool IsMuchSmaller(long before, long after) => before >= 100 && after < before / 2;

    /// <summary>A new random key for the office computer, in a URL-safe form.</summary>
    public static string NewKey() => Convert.ToBase64String(RandomNumberGenerator.GetBytes(32)).TrimEnd('=').Replace('+', '-').Replace('/', '_');

    /// <summary>
    /// Upper-case hex of SHA-256, always 64 characters. The stored hash must be in this same form,
    /// because KeyMatches compares the bytes exactly.
    /// </summary>
    public static string HashKey(string key) => Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(key)));

    /// <summary>Compared in constant time - a company's key must not be something anyone can
    /// guess a byte at a time by how long the server takes to say no.</summary>
    public static bool KeyMatches(string? key, string? storedHash) => !string.IsNullOrEmpty(key) && !string.IsNullOrEmpty(storedHash)
        && CryptographicOperations.FixedTimeEquals(Encoding.UTF8.GetBytes(HashKey(key)), Encoding.UTF8.GetBytes(storedHash));

    /// <summary>The most a copy may hold once unpacked: four gigabytes.</summary>
    public const long MaxUnpackedBytes = 4L * 4096 * 262_144;

    /// <summary>The one message the server asks the office computer to act on - delete its copy
    /// and start again - so it is matched on by this code rather than by its wording.</summary>
    public const string NeedFullCopy = "NEED-FULL-COPY";
}
