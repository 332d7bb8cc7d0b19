using System.ComponentModel.DataAnnotations;

namespace Best.Core.Models;

/// <summary>
/// One use of the developer on-call account, recorded together with the note given
/// for it.
/// </summary>
public class OnCallVisit
{
    public int Id { get; set; }

    /// <summary>
    /// Defaults to when the object is made.
    /// </summary>
    public DateTime UsedUtc { get; set; } = DateTime.UtcNow;

    /// <summary>Who used the account.</summary>
    [StringLength(256)]
    public string? RecordedBy { get; set; }

    /// <summary>
    /// A note is required, so every use of the account carries its reason.
    /// </summary>
    [Required]
    [StringLength(500)]
    public string Note { get; set; } = string.Empty;
}
