using Best.Controls;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Best.Core.Entry;

/// <summary>
/// An unfinished entry form, parked so it can be picked up again later - the same
/// idea as a saved filter or a report template, but for whole transaction forms.
/// One table serves them all: <see cref="FormKey"/> tells which form this is (for
/// example "SalesInvoice") and <see cref="Json"/> is what the editor produced.
/// </summary>
public class FormDraft
{
    public int Id { get; set; }

    /// <summary>The user name the draft belongs to - drafts show only to their writer.</summary>
    [StringLength(256)] public string UserName { get; set; } = string.Empty;

    /// <summary>
    /// Which form this is, by a stable key each form declares
    /// (<see cref="IEditScreen.FormName"/>) - that key is stored in the database
    /// and must never be renumbered once a form ships.
    /// </summary>
    [StringLength(50)] public string FormKey { get; set; } = string.Empty;

    /// <summary>What the editor produced, in whatever shape that form uses.</summary>
    public string Json { get; set; } = string.Empty;

    /// <summary>A short hint for the list - like a subject line ("Acme Corp, 3 items").</summary>
    [StringLength(200)] public string Title { get; set; } = string.Empty;

    public int EntityId { get; set; }

    /// <summary>
    /// Set to UTC now when the object is constructed, and nothing here refreshes it on a later
    /// save. Label converts it through ClientTime, so it must hold UTC; a local time would be
    /// shifted a second time when shown.
    /// </summary>
    public DateTime SavedUtc { get; set; } = DateTime.UtcNow;

    /// <summary>"2024-05-01 11:30 - Acme Corp, 3 items" - the list text.</summary>
    [NotMapped]
    public string Label =>
        string.IsNullOrWhiteSpace(Title) ? $"{ClientTime.ToClient(SavedUtc):g}" : $"{ClientTime.ToClient(SavedUtc):g} - {Title}";
}
