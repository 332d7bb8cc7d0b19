namespace Best.Core.Branding;

/// <summary>
/// The SMTP server an installation's <c>appsettings.json</c> claims to configure, reported
/// where the firm's administrator will see it. <b>A record of intent, not of installed
/// capability</b> - a delivery wired to a server that is not running still fails when tested.
/// </summary>
/// <remarks>
/// No password is carried: the administrator's own secrets store is where a password belongs.
/// </remarks>
public sealed record MailDefaults(string Host, int Port, bool UseSsl, string UserName,
    string FromAddress, string FromName);
