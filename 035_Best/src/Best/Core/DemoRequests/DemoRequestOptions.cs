using System;
using System.Linq;
using Microsoft.Extensions.Configuration;
using Best.Core.Branding;

namespace Best.Core.DemoRequests;

/// <summary>
/// Trial-download settings from configuration (section <c>DemoRequests</c>).
/// </summary>
public sealed class DemoRequestOptions
{
    public const string Section = "DemoRequests";

    /// <summary>Offers the download link right after the form is sent.</summary>
    public bool DownloadOnSubmit { get; init; }

    /// <summary>Resolved trial installer URL (after {version}); null when none is set or it is not an http(s) URL.</summary>
    public string? TrialMsiUrl { get; init; }

    /// <summary>The installer needs the free Microsoft SQL Server Express LocalDB prerequisite.</summary>
    public bool TrialRequiresSqlPrerequisite { get; init; }

    /// <summary>Reads the section, falling back to the branding's trial installer URL and defaults.</summary>
    public static DemoRequestOptions From(IConfiguration configuration, AppBranding branding, string version)
    {
        // A missing section reads as empty, so every value falls back to its default.
        IConfigurationSection section = configuration.GetSection(Section);
        // An empty setting counts as unset and falls back to the branding's installer URL.
        string trialTemplate = section["TrialMsiUrl"] is { Length: > 0 } t ? t : branding.TrialMsiUrl;
        // Math.Max clamps zero or negative settings up to 1, for example LinkMaxUses 0 becomes 1.
        // MinFillSeconds is not clamped. The fallback values repeat the property initializers
        // below and must be changed together with them.
        return new DemoRequestOptions
        {
            MinFillTime = TimeSpan.FromSeconds(section.GetValue<double?>("MinFillSeconds") ?? 3),
            MaxPerHour = Math.Max(1, section.GetValue<int?>("MaxPerHour") ?? 3),
            LinkValidFor = TimeSpan.FromDays(Math.Max(1, section.GetValue<int?>("LinkValidDays") ?? 14)),
            LinkMaxUses = Math.Max(1, section.GetValue<int?>("LinkMaxUses") ?? 5),
            DownloadOnSubmit = section.GetValue<bool?>("DownloadOnSubmit") ?? false,
            ImmediateLinkValidFor = TimeSpan.FromHours(Math.Max(1, section.GetValue<int?>("ImmediateLinkHours") ?? 24)),
            TrialMsiUrl = ResolveUrl(trialTemplate, version),
            TrialDays = Math.Max(1, section.GetValue<int?>("TrialDays") ?? 14),
            TrialRequiresSqlPrerequisite = section.GetValue<bool?>("TrialRequiresSqlPrerequisite") ?? false,
            IpSalt = section["IpSalt"] is { Length: > 0 } s ? s : branding.DataFolderName + "-demo-requests"
        };
    }

    /// <summary>The free prerequisite's download page and its one-sentence wording.</summary>
    public const string SqlPrerequisiteUrl = "https://www.microsoft.com/en-in/sql-server/sql-server-downloads";
    public const string SqlPrerequisiteText = "Prerequisite: Microsoft SQL Server Express LocalDB (free) - install it first: " + SqlPrerequisiteUrl + " (Download Media -> LocalDB).";

    /// <summary>Replaces {version} in the template; null when the setting is empty or not an absolute https/http URL.</summary>
    public static string? ResolveUrl(string? template, string version)
    {
        // A missing setting and an unusable one both come back as null, so callers have only one
        // case to check.
        if (string.IsNullOrWhiteSpace(template))
            return null;
        // The placeholder matches in any letter case, so "app-{Version}.msi" with version "2.1"
        // becomes "app-2.1.msi".
        string url = template.Trim().Replace("{version}", version, StringComparison.OrdinalIgnoreCase);
        // Relative URLs and schemes other than http and https are rejected, which leaves
        // TrialMsiUrl null.
        return Uri.TryCreate(url, UriKind.Absolute, out Uri? uri) && (uri.Scheme == Uri.UriSchemeHttps || uri.Scheme == Uri.UriSchemeHttp) ? url : null;
    }

    /// <summary>No answer this quick by normal reading-and-typing time - a bot</summary>
    public TimeSpan MinFillTime { get; init; } = TimeSpan.FromSeconds(3);

    /// <summary>From one network, in an hour</summary>
    public int MaxPerHour { get; init; } = 3;

    /// <summary>After confirming - enough time to come back for the file</summary>
    public TimeSpan LinkValidFor { get; init; } = TimeSpan.FromDays(14);

    /// <summary>Without a downloads list there is only the use count to cap a forwarded mail</summary>
    public int LinkMaxUses { get; init; } = 5;

    /// <summary>How long a link handed out on submit stays valid</summary>
    public TimeSpan ImmediateLinkValidFor { get; init; } = TimeSpan.FromHours(24);

    /// <summary>The trial period in days.</summary>
    public int TrialDays { get; init; } = 14;

    /// <summary>Keeps the ip address column a one-way fingerprint - "who repeats" without "who is who".</summary>
    public string IpSalt { get; init; } = "demo-requests";
}
