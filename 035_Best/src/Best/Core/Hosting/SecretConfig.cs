using System;
using Microsoft.Extensions.Configuration;

namespace Best.Core.Hosting;

/// <summary>
/// The switches and the mask for the secrets shown on the setup page and in the mail preview, shared by
/// every application that offers them.
/// </summary>
public static class SecretConfig
{
    /// <summary>
    /// The switch that hides the secrets on the setup page and ends the editing of them, settable as the
    /// environment variable <c>Secrets__Locked=true</c>. <see cref="DemoLockedSetting"/>
    /// is the older spelling; either one on locks the whole table.
    /// </summary>
    public const string LockedSetting = "Secrets:Locked";

    /// <summary>The <c>appsettings.Demo.json</c> spelling of <see cref="LockedSetting"/>.</summary>
    public const string DemoLockedSetting = "Demo:PasswordsLocked";

    /// <summary>The mail preview's name in the applications' feature lists, and its route's segment: <c>/AppData/Mail</c>.</summary>
    public const string MailSection = "Mail";

    /// <summary>Either switch, since the two spellings are one gesture in two configurations.</summary>
    public static bool IsLocked(IConfiguration? configuration) =>
        configuration is not null &&
        (configuration.GetValue<bool>(DemoLockedSetting) || configuration.GetValue<bool>(LockedSetting));

    /// <summary>What the masked inputs display in place of a secret: two characters of it and a dotted rest.</summary>
    public static string Mask(string? value) =>
        string.IsNullOrWhiteSpace(value) ? string.Empty : value.Trim()[..Math.Min(2, value.Trim().Length)] + "••••••••";
}
