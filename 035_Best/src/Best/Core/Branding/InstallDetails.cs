namespace Best.Core.Branding;

using System.Text.Json;
using System.Text.Json.Nodes;
using Best.Core.Hosting;
using Best.Licensing;
using Microsoft.Extensions.Logging;

/// <summary>
/// What an installation is: its firm, an optional licence key and where its SQL Server is.
/// </summary>
/// <remarks>
/// <para>
/// <c>install-details.json</c> is optional and written by an installer. The human-readable
/// description (name, address, phone, email, GSTIN) and the register values (<c>licenseKey</c>,
/// <c>sqlServer</c>, <c>sqlServerKind</c>) are read here, once.
/// </para>
/// <para>
/// Reading and deciding are kept apart: <see cref="Apply(Best.Core.Branding.BrandingOverlay)"/> and
/// <see cref="ApplySqlServer"/> change the running configuration, <see cref="ActivateKeyAsync"/>
/// talks to the licence service, and none of them read the file again.
/// </para>
/// </remarks>
public sealed class InstallDetails
{
    /// <summary>The file an installer writes next to the application.</summary>
    public const string FileName = "install-details.json";

    /// <summary>The firm's name; empty when the file is not there.</summary>
    public string? Name      { get; init; }
    public string? Address   { get; init; }
    public string? Gstin     { get; init; }
    public string? Phone     { get; init; }
    public string? Email     { get; init; }

    /// <summary>
    /// The licence key the installer was given, if any.
    /// </summary>
    public string? LicenseKey { get; init; }

    /// <summary>
    /// Where the SQL Server this installation uses lives - a name or address
    /// (<c>serverName\INSTANCE</c>, <c>.\INSTANCE</c>, <c>sql-01</c>, ...) - written by the
    /// installer when it found or installed one. Null keeps whatever <c>appsettings.json</c> names.
    /// </summary>
    public string? SqlServer  { get; init; }

    /// <summary>
    /// What kind of SQL Server <see cref="SqlServer"/> names - <see cref="InstallSqlServer.LocalDbKind"/>
    /// for a LocalDB instance (a local database inside this PC, no SQL Server Windows service).
    /// The app allows a LocalDB address only when this says LocalDB.
    /// Null or any other value: a real server.
    /// </summary>
    public string? SqlServerKind { get; init; }

    /// <summary>
    /// Whether this install uses a LocalDB server (a local database inside the PC).
    /// Derived, not stored: the installer writes it as <see cref="SqlServerKind"/>.
    /// </summary>
    public bool UsesLocalDb => string.Equals(SqlServerKind, InstallSqlServer.LocalDbKind,
        StringComparison.OrdinalIgnoreCase);

    /// <summary>Where the details were read from; null with nothing read.</summary>
    public string? Path    { get; init; }

    /// <summary>Why the file could not be read (missing is not a problem - it is optional).</summary>
    public string? Problem { get; init; }

    /// <summary>True when the file was read; an absent file is not a problem, it is simply no overlay.</summary>
    public bool IsPresent => Path is not null && Problem is null;

    /// <summary>Nothing recorded - what a missing file reads as.</summary>
    public static InstallDetails Empty { get; } = new();

    /// <summary><see cref="FileName"/> in the data folder under the data root.</summary>
    public static string DefaultPath(string dataFolderName) =>
        AppDataPaths.Combine(dataFolderName, FileName);

    /// <summary>Reads <see cref="FileName"/> from the data folder under the data root.</summary>
    public static InstallDetails LoadDefault(string dataFolderName) => Load(DefaultPath(dataFolderName));

    /// <summary>Reads whatever is known about the installation from <paramref name="path"/>.</summary>
    /// <remarks>A missing file comes back as "nothing recorded" - the file is optional. An unreadable
    /// or malformed one comes back with <see cref="Problem"/> set.</remarks>
    public static InstallDetails Load(string path)
    {
        // A blank path reads as no file at all, not as a problem, so callers can pass an unset
        // setting straight through.
        if (string.IsNullOrWhiteSpace(path))
            return Empty;
        string raw;
        try
        {
            if (!File.Exists(path))
                return Empty;
            raw = File.ReadAllText(path);
        }
        catch (Exception ex) when (ex is IOException or UnauthorizedAccessException)
        {
            // Path is set with Problem, so IsPresent stays false while the log can still say which
            // file failed.
            return new InstallDetails { Path = path, Problem = $"{FileName} could not be read: {ex.Message}" };
        }
        try
        {
            // Trailing commas and comments are accepted because the file may be edited by hand
            // after the installer writes it.
            using var document = JsonDocument.Parse(raw, new JsonDocumentOptions
            {
                AllowTrailingCommas = true,
                CommentHandling = JsonCommentHandling.Skip,
            });
            // A root array or scalar parses as valid JSON but has no members to read, so it is
            // reported rather than read as empty.
            if (document.RootElement.ValueKind != JsonValueKind.Object)
                return new InstallDetails { Path = path, Problem = $"{FileName} is not a JSON object." };
            var root = document.RootElement;
            return new InstallDetails
            {
                Name       = Text(root, "name"),
                Address    = Text(root, "address"),
                Gstin      = Text(root, "gstin"),
                Phone      = Text(root, "phone"),
                Email      = Text(root, "email"),
                LicenseKey = Text(root, "licenseKey"),
                SqlServer  = Text(root, "sqlServer"),
                SqlServerKind = Text(root, "sqlServerKind"),
                Path       = path,
            };
        }
        catch (JsonException ex)
        {
            return new InstallDetails { Path = path, Problem = $"{FileName} is not valid JSON: {ex.Message}" };
        }
    }

    /// <summary>
    /// The address as the overlay stores it - line 1, line 2 and city, in that order, out of the
    /// free-form <see cref="Address"/> (CRLF, newlines or ';'; extra lines are city).
    /// </summary>
    public (string? Line1, string? Line2, string? City) AddressParts()
    {
        // Separators are CR, LF and ';', empties dropped and trimmed: "12 Main St;;Block
        // B\r\nPune;MH" gives line 1 "12 Main St", line 2 "Block B", city "Pune, MH".
        var lines = (Address ?? string.Empty)
            .Split(['\r', '\n', ';'], StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries);
        return (lines.Length > 0 ? lines[0] : null,
            lines.Length > 1 ? lines[1] : null,
            lines.Length > 2 ? string.Join(", ", lines[2..]) : null);
    }

    /// <summary>
    /// The overlay with the description applied on top where it is recorded - firm, phone, email,
    /// GSTIN and address over the compiled-in and configuration values; anything left out stays.
    /// The address keys are removed first: they live in three keys (<c>address1</c>, <c>address2</c>,
    /// <c>city</c>) and a half-replaced address - a new line 1 with the built-in city - reads more
    /// wrongly than either definition alone.
    /// </summary>
    public BrandingOverlay Apply(BrandingOverlay overlay)
    {
        // A copy with case-insensitive keys, so "Name" in the overlay is replaced by "name" here
        // instead of sitting beside it.
        var company = new Dictionary<string, string>(overlay.Company,
            StringComparer.OrdinalIgnoreCase);
        void set(string key, string? value)
        {
            // Blank values never overwrite, so a field the installer left empty keeps the
            // compiled-in or configured value.
            if (!string.IsNullOrWhiteSpace(value))
                company[key] = value.Trim();
        }
        set("name", Name);
        set("phone", Phone);
        set("email", Email);
        set("gstin", Gstin?.ToUpperInvariant());
        var (line1, line2, city) = AddressParts();
        // Only a recorded address clears the old three keys; with no address the existing ones all
        // stay.
        if (line1 is not null)
        {
            company.Remove("address1");
            company.Remove("address2");
            company.Remove("city");
            set("address1", line1);
            set("address2", line2);
            set("city", city);
        }
        // The overlay passed in is not changed; the result carries the merged company values.
        return overlay.WithCompany(company);
    }

    /// <summary>
    /// Points the running configuration at the SQL Server this installation uses - see
    /// <see cref="InstallSqlServer.Apply"/> for exactly which <c>ConnectionStrings</c> are touched
    /// and which are left alone. Nothing is changed when the file could not be read.
    /// </summary>
    public SqlServerRewrite ApplySqlServer(Microsoft.Extensions.Configuration.IConfigurationManager configuration)
    {
        // A file that failed to read holds no server, so nothing is repointed even if one was
        // meant.
        if (Problem is not null)
            return SqlServerRewrite.None;
        return InstallSqlServer.Apply(configuration, SqlServer, UsesLocalDb);
    }

    /// <summary>
    /// Activates the licence key the installer was given and removes the key from the file once it
    /// works, or once the app turns out to be licensed already.
    /// A key that cannot be activated is logged and the installation carries on - the key can be
    /// pasted on the License page instead.
    /// </summary>
    public async Task<InstallKeyOutcome> ActivateKeyAsync(LicenseService? license, ILogger? logger)
    {
        // Without a readable file there is nowhere to remove the key from afterwards, so nothing
        // is attempted.
        if (string.IsNullOrWhiteSpace(LicenseKey) || Path is null || Problem is not null)
            return InstallKeyOutcome.NoKey;
        if (license is null)
        {
            logger?.LogInformation("{File} holds a license key but this app has no licensing; leaving it.", FileName);
            // The key stays in the file so a build with licensing can still use it later.
            return InstallKeyOutcome.NoLicensing;
        }
        try
        {
            // Re-running an install (an upgrade, a repair) must not fail the second time.
            if ((await license.GetStateAsync()).IsLicensed)
            {
                logger?.LogInformation("{File} holds a license key but the app is already licensed; removing the key from the file.", FileName);
                // The key is removed only after activation or an already-licensed state; a
                // rejected key stays for another attempt.
                RemoveKeyFromFile(logger);
                return InstallKeyOutcome.AlreadyLicensed;
            }
            // The file name is passed as the source of the key; LicenseKey is non-blank here from
            // the first check.
            var result = await license.ActivateAsync(LicenseKey!, FileName);
            if (result.Succeeded)
            {
                logger?.LogInformation("License key from {File} activated: {Message}", FileName, result.Message);
                RemoveKeyFromFile(logger);
                return InstallKeyOutcome.Activated;
            }
            logger?.LogWarning("The license key in {File} was not accepted: {Message} It can be pasted on the License page instead.",
                FileName, result.Message);
            return InstallKeyOutcome.Failed;
        }
        catch (Exception ex)
        {
            // Any failure, including from the licence service, is logged and swallowed so start-up
            // carries on.
            logger?.LogWarning(ex, "The license key in {File} could not be activated at start-up.", FileName);
            return InstallKeyOutcome.Failed;
        }
    }

    /// <summary>
    /// Removes the <c>licenseKey</c> member from <see cref="FileName"/>, keeping every firm
    /// detail. A failure is logged and ignored.
    /// </summary>
    private void RemoveKeyFromFile(ILogger? logger)
    {
        try
        {
            // The file is read again rather than rebuilt from these properties, so members this
            // class does not know survive the rewrite.
            if (System.Text.Json.Nodes.JsonNode.Parse(File.ReadAllText(Path!)) is System.Text.Json.Nodes.JsonObject json
                && json.Select(p => p.Key).FirstOrDefault(k => k.Equals("licenseKey", StringComparison.OrdinalIgnoreCase)) is { } key)
            {
                // The member is found case-insensitively, matching how Text read it, so
                // "LicenseKey" is removed as well as "licenseKey".
                json.Remove(key);
                // Written as UTF-8 without a byte order mark.
                File.WriteAllText(Path!, json.ToJsonString(new JsonSerializerOptions { WriteIndented = true }),
                    new System.Text.UTF8Encoding(false));
            }
        }
        catch (Exception ex)
        {
            logger?.LogWarning(ex, "Could not remove the used license key from {File}.", FileName);
        }
    }

    /// <summary>The named member as text; whitespace and non-string members read as absent.</summary>
    private static string? Text(System.Text.Json.JsonElement element, string name)
    {
        // Names match case-insensitively and the first match wins; a later duplicate with another
        // casing is ignored.
        foreach (var property in element.EnumerateObject())
        {
            if (property.Name.Equals(name, StringComparison.OrdinalIgnoreCase))
                return property.Value.ValueKind == JsonValueKind.String && !string.IsNullOrWhiteSpace(property.Value.GetString())
                    ? property.Value.GetString()!.Trim()
                    : null;
        }
        return null;
    }
}
