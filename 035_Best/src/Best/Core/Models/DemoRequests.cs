using System.ComponentModel.DataAnnotations;

namespace Best.Core.Models;

/// <summary>A request sent through the public demo request form.</summary>
public class DemoRequest
{
    public int Id { get; set; }

    [StringLength(100)]
    public string Name { get; set; } = string.Empty;

    [StringLength(150)]
    public string Company { get; set; } = string.Empty;

    [StringLength(40)]
    public string Phone { get; set; } = string.Empty;

    [StringLength(254)]
    public string Email { get; set; } = string.Empty;

    [StringLength(100)]
    public string City { get; set; } = string.Empty;

    /// <summary>
    /// When the request arrived.
    /// </summary>
    public DateTime CreatedUtc { get; set; }

    /// <summary>Hash of the source address, to tell repeat submissions apart.</summary>
    [StringLength(64)]
    public string? IpHash { get; set; }

    /// <summary>Where the demo stands with this visitor.</summary>
    public DemoRequestStatus Status { get; set; } = DemoRequestStatus.New;

    [StringLength(2000)]
    public string? Notes { get; set; }

    /// <summary>
    /// Null until Status is first changed away from New.
    /// </summary>
    public DateTime? StatusChangedUtc { get; set; }

    /// <summary>Why the visitor's confirmation e-mail could not be sent - for example mail
    /// not configured, or the SMTP server refused. Null when it was sent.</summary>
    [StringLength(500)]
    public string? MailProblem { get; set; }

    /// <summary>Why the vendor's notification e-mail could not be sent. Null when the
    /// vendor was told about the request.</summary>
    [StringLength(500)]
    public string? VendorMailProblem { get; set; }

    /// <summary>Hash of the download link's token; the plain token is only in the
    /// e-mailed address. Null until the link is sent.</summary>
    [StringLength(64)]
    public string? DownloadTokenHash { get; set; }

    /// <summary>When the download link expires. Null until the link is sent.</summary>
    public DateTime? DownloadExpiresUtc { get; set; }

    /// <summary>When the link was last sent; null until then.</summary>
    public DateTime? LinkSentUtc { get; set; }

    /// <summary>How many downloads this link got.</summary>
    public int DownloadCount { get; set; }

    /// <summary>
    /// Null until the first download; it pairs with DownloadCount.
    /// </summary>
    public DateTime? LastDownloadUtc { get; set; }

    /// <summary>False when the confirmation e-mail could not be sent (for example, mail not
    /// configured) - the request is still stored regardless.</summary>
    public bool ConfirmationSent => MailProblem is null;
}

/// <summary>Trial demo request form.
/// <see cref="Website"/> is the hidden honeypot: real visitors never fill it in.</summary>
public class DemoRequestForm
{
    /// <summary>
    /// The form keeps the same length limits as DemoRequest, so a valid form always fits the stored
    /// row.
    /// </summary>
    [Required(ErrorMessage = "Your name is required.")]
    [StringLength(100)]
    public string Name { get; set; } = string.Empty;

    [Required(ErrorMessage = "The company name is required.")]
    [StringLength(150)]
    public string Company { get; set; } = string.Empty;

    [Required(ErrorMessage = "The phone number is required.")]
    [Validation.PhoneNumber]
    [StringLength(40)]
    public string Phone { get; set; } = string.Empty;

    [Required(ErrorMessage = "The e-mail address is required.")]
    [Validation.OptionalEmail(ErrorMessage = "The e-mail address is not valid (like name@company.com).")]
    [StringLength(254)]
    [Display(Name = "E-mail")]
    public string Email { get; set; } = string.Empty;

    [Required(ErrorMessage = "The city is required.")]
    [StringLength(100)]
    public string City { get; set; } = string.Empty;

    /// <summary>Honeypot; should stay blank.</summary>
    public string? Website { get; set; }
}
