using System.ComponentModel.DataAnnotations;

namespace Best.Core.Models;

/// <summary>
/// One report of a problem an import ran into: which form's import it was, what the
/// importer was doing, and the page it came from. Administrators read them and clear
/// them once looked at.
/// </summary>
public class ImportNotice
{
    /// <summary>
    /// Database key.
    /// </summary>
    public int Id { get; set; }

    /// <summary>
    /// When the notice was reported; notices are read and cleared by administrators.
    /// </summary>
    public DateTime CreatedUtc { get; set; }

    /// <summary>The form the import belongs to.</summary>
    [Required, MaxLength(60)]
    public string FormKey { get; set; } = string.Empty;

    /// <summary>The serial the importer was at when the problem arose; empty when
    /// there was none yet.</summary>
    [MaxLength(60)]
    public string Serial { get; set; } = string.Empty;

    /// <summary>A short line naming the problem.</summary>
    [Required, MaxLength(250)]
    public string Title { get; set; } = string.Empty;

    /// <summary>The problem itself, in the words the person who ran the import needs to
    /// follow up.</summary>
    [Required, MaxLength(1000)]
    public string Problem { get; set; } = string.Empty;

    /// <summary>The page the notice was reported from; empty when there was none.</summary>
    [MaxLength(300)]
    public string Route { get; set; } = string.Empty;

    /// <summary>Who was running the import when the problem arose.</summary>
    [MaxLength(256)]
    public string ImportedBy { get; set; } = string.Empty;
}
