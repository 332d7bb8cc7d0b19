using System.ComponentModel.DataAnnotations;

namespace Best.Core.Landing;

/// <summary>
/// Working data for the landing page's feedback form. <see cref="Name"/> is
/// optional. <see cref="Website"/> is a hidden honeypot: real visitors leave it
/// empty, while crude form-filling bots commonly complete every input.
/// </summary>
public sealed class VisitorFeedbackForm
{
    [StringLength(100)]
    public string? Name { get; set; }
    /// <summary>
    /// Carries no validation attributes, so any content passes here; the honeypot check must be
    /// made elsewhere.
    /// </summary>
    public string? Website { get; set; }

    /// <summary>
    /// The default of 5 means an untouched rating passes validation.
    /// </summary>
    [Range(1, 5, ErrorMessage = "Pick 1 to 5 stars.")]
    public int Rating { get; set; } = 5;

    /// <summary>
    /// Required rejects null, empty and whitespace-only comments, since empty strings are not
    /// allowed by default.
    /// </summary>
    [Required(ErrorMessage = "Please write a few words.")]
    [StringLength(500, ErrorMessage = "Up to 500 characters, please.")]
    public string Comment { get; set; } = string.Empty;
}
