using System.ComponentModel.DataAnnotations;

namespace Best.Core.Models;

/// <summary>
/// The single editable row behind the public landing page - the text blocks, the
/// optional demo credentials line, and the visitor counter. The testimonials, the
/// slideshow pictures, and the daily hit counter are rows of their own (below).
/// </summary>
public class LandingPage
{
    public int Id { get; set; }

    /// <summary>
    /// Turning this off hides the landing page; the text is kept.
    /// </summary>
    public bool Enabled { get; set; } = true;

    /// <summary>The intro paragraph at the top of the page.</summary>
    [StringLength(2000)]
    public string AboutText { get; set; } = string.Empty;

    /// <summary>One benefit per line.</summary>
    [StringLength(2000)]
    public string BenefitsText { get; set; } = string.Empty;

    /// <summary>One management idea per line.</summary>
    [StringLength(2000)]
    public string ManagementText { get; set; } = string.Empty;

    /// <summary>The hashtag shown on the page.</summary>
    [StringLength(60)]
    public string Hashtag { get; set; } = "#BestPMCS";

    /// <summary>Optional shared demo credentials shown on the page - one line, free
    /// text.</summary>
    [StringLength(500)]
    public string? DemoCredentialsText { get; set; }

    /// <summary>Whether the visitor counter is shown.</summary>
    public bool ShowVisitorCounter { get; set; } = true;

    /// <summary>The base of the visitor count.</summary>
    public long VisitorBase { get; set; }

    /// <summary>Visitors counted on top of <see cref="VisitorBase"/>.</summary>
    public long VisitorHits { get; set; }

    /// <summary>
    /// When the page row was last saved.
    /// </summary>
    public DateTime UpdatedUtc { get; set; }

    /// <summary>Copy for the edit form, which binds a separate instance.</summary>
    public LandingPage Clone() => (LandingPage)MemberwiseClone();

    /// <summary>The non-empty lines of a block, trimmed.
    /// Exposed so the page does not have to restate the split rule.</summary>
    public static IReadOnlyList<string> Lines(string? text)
        => (text ?? string.Empty).Split(
            ['\r', '\n'],
            StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries);
}

/// <summary>A featured testimonial on the landing page - a quote from a company, with
/// the social platform it came from.</summary>
public class LandingTestimonial
{
    public int Id { get; set; }

    [Required(ErrorMessage = "The name is required.")]
    [StringLength(100)]
    public string Name { get; set; } = string.Empty;

    [StringLength(150)]
    public string Company { get; set; } = string.Empty;

    [Required(ErrorMessage = "The quote is required.")]
    [StringLength(300)]
    public string Quote { get; set; } = string.Empty;

    /// <summary>
    /// The platform the quote came from.
    /// </summary>
    public SocialPlatform Platform { get; set; }

    /// <summary>Where the testimonial can be seen; blank when there is no link.</summary>
    [StringLength(300)]
    public string? Link { get; set; }

    /// <summary>
    /// Marks seeded sample content rather than a real testimonial.
    /// </summary>
    public bool IsSample { get; set; }

    /// <summary>
    /// Testimonials are shown in ascending order of this value.
    /// </summary>
    public int SortOrder { get; set; }

    public LandingTestimonial Clone() => (LandingTestimonial)MemberwiseClone();
}

/// <summary>One picture of the slideshow on the landing page.</summary>
public class LandingSlide
{
    public int Id { get; set; }

    [Required(ErrorMessage = "The image is required.")]
    [StringLength(200)]
    public string ImageFile { get; set; } = string.Empty;

    [Required(ErrorMessage = "The caption is required.")]
    [StringLength(200)]
    public string Caption { get; set; } = string.Empty;

    /// <summary>
    /// True when ImageFile names an uploaded file rather than a built-in picture.
    /// </summary>
    public bool IsUploaded { get; set; }

    /// <summary>
    /// Slides are shown in ascending order of this value.
    /// </summary>
    public int SortOrder { get; set; }

    /// <summary>Copy for the edit form, which binds a separate instance.</summary>
    public LandingSlide Clone() => (LandingSlide)MemberwiseClone();
}

/// <summary>
/// One day of the landing-page hit counter.
/// </summary>
public class LandingDailyHit
{
    public int Id { get; set; }

    /// <summary>The day the hits were counted for.</summary>
    public DateTime Day { get; set; }

    public long Hits { get; set; }
}

/// <summary>
/// A comment left by a visitor on the public landing page. New comments wait for an
/// administrator to approve them before they appear anywhere on the public site.
/// </summary>
public class VisitorFeedback
{
    public int Id { get; set; }

    /// <summary>
    /// The rating runs from 1 to 5 and defaults to 5.
    /// </summary>
    [Range(1, 5)]
    public int Rating { get; set; } = 5;

    /// <summary>Free text, up to 500 characters - shown as the visitor wrote it.</summary>
    [Required(ErrorMessage = "Please write a few words.")]
    [StringLength(500, ErrorMessage = "Up to 500 characters, please.")]
    public string Comment { get; set; } = string.Empty;

    /// <summary>Who to put it under; empty shows a generic name instead.</summary>
    [StringLength(100)]
    public string? Name { get; set; }

    public DateTime CreatedUtc { get; set; }

    /// <summary>The client's source address reduced to a fingerprint, for telling one
    /// visitor's comments apart while the address itself is never stored.</summary>
    [StringLength(64)]
    public string? IpHash { get; set; }

    /// <summary>False until an administrator approves it; only approved comments are
    /// ever shown publicly.</summary>
    public bool Approved { get; set; }

    /// <summary>This row is seeded sample content, not a visitor's real comment.</summary>
    public bool IsSample { get; set; }

    /// <summary>Who the comment is shown under - the typed name, or a generic name
    /// when none was given.</summary>
    public string DisplayName => string.IsNullOrWhiteSpace(Name) ? "A visitor" : Name.Trim();
}
