using System.ComponentModel.DataAnnotations;

namespace Best.Core.Models;

/// <summary>
/// One audio and/or video recording. The media itself is one file per recording,
/// named by <see cref="FileName"/>; this row is what the recording pages list and play.
/// </summary>
public class SupportRecording
{
    /// <summary>
    /// Database key.
    /// </summary>
    public int Id { get; set; }

    /// <summary>The <c>SupportSession</c> the recording was made inside, if any; null for
    /// a personal recording.</summary>
    public int? SessionId { get; set; }

    /// <summary>What the recording is called.</summary>
    [Required]
    [StringLength(200)]
    public string Title { get; set; } = string.Empty;

    /// <summary>Who made the recording.</summary>
    [Required]
    [StringLength(450)]
    public string RecordedById { get; set; } = string.Empty;

    /// <summary>
    /// Defaults to when the object is made.
    /// </summary>
    public DateTime StartedUtc { get; set; } = DateTime.UtcNow;

    /// <summary>
    /// Filled in once the recording stops; zero while it is still being written.
    /// </summary>
    public int DurationSeconds { get; set; }

    /// <summary>The file's name under the storage folder (never a path).</summary>
    [Required]
    [StringLength(100)]
    public string FileName { get; set; } = string.Empty;

    /// <summary>
    /// The size of the media file in bytes; a long allows files over 2 GB.
    /// </summary>
    public long SizeBytes { get; set; }

    /// <summary>True once the recording stopped (the file is then playable); false while
    /// still writing.</summary>
    public bool IsFinished { get; set; }
}
