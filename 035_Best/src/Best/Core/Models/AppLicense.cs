using System.ComponentModel.DataAnnotations;

namespace Best.Core.Models;

/// <summary>
/// One imported license key, pasted by the admin on the License page.
/// </summary>
public class AppLicense
{
    /// <summary>
    /// Database key; each imported key is its own row.
    /// </summary>
    public int Id { get; set; }

    /// <summary>The key, kept verbatim.</summary>
    [Required]
    [StringLength(4000)]
    public string Key { get; set; } = string.Empty;

    /// <summary>
    /// Defaults to when the object is made.
    /// </summary>
    public DateTime ActivatedUtc { get; set; } = DateTime.UtcNow;

    [StringLength(256)]
    public string? ActivatedBy { get; set; }
}
