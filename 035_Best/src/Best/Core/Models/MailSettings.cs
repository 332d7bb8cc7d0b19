using System.ComponentModel.DataAnnotations;
using Best.Core.Validation;

namespace Best.Core.Models;

/// <summary>The outgoing mail (SMTP) settings. The password is stored protected.</summary>
public class MailSettings
{
    public int Id { get; set; }

    [StringLength(200)]
    public string Host { get; set; } = string.Empty;

    /// <summary>
    /// Port 587 with UseSsl true is the usual submission setup for SMTP.
    /// </summary>
    public int Port { get; set; } = 587;

    public bool UseSsl { get; set; } = true;

    [StringLength(200)]
    public string UserName { get; set; } = string.Empty;

    /// <summary>
    /// Holds the protected text, never the plain password, which is why it allows more room than
    /// the password itself.
    /// </summary>
    [StringLength(2000)]
    public string? ProtectedPassword { get; set; }

    [StringLength(200)]
    public string FromAddress { get; set; } = string.Empty;

    [StringLength(100)]
    public string FromName { get; set; } = string.Empty;

    /// <summary>Where new demo requests are reported.</summary>
    [StringLength(254)]
    [OptionalEmail(ErrorMessage = "\"Send demo requests to\" is not a valid e-mail address (like name@company.com).")]
    public string? DemoRequestsTo { get; set; }

    /// <summary>True when a host and a sender address are set.</summary>
    public bool IsConfigured => !string.IsNullOrWhiteSpace(Host) && !string.IsNullOrWhiteSpace(FromAddress);
}
