namespace Best.Core.Entry;

/// <summary>Read-only state a screen exposes to the companion action bar below its grid.</summary>
public interface IEntryScreen : Controls.IDraftHost, Controls.IPagedEntryGrid, Controls.IGridExport, Controls.IGridPaging, Controls.ICsvImportHost
{
    /// <summary>The current entry model; the action bar surfaces its form's draft buffers by
    /// probing it for <c>*Draft</c> properties.</summary>
    object? Entity { get; }

    /// <summary>All the entries, for the add/edit sequence buttons and navigation summary.</summary>
    IEnumerable<object> Items { get; }

    /// <summary>True while the entries are loading, so the action bar can show a busy spinner.</summary>
    bool IsLoading { get; }

    /// <summary>True while an entry is being edited, so the action bar labels the button Update.</summary>
    bool IsEditing { get; }

    /// <summary>Whether the form pane is collapsed away, for a screen using the collapsible
    /// split — read by the action bar to decide whether the collapse (close)
    /// toolbar button should be shown.</summary>
    bool EditPaneCollapsed { get; set; }

    /// <summary>Whether the grid pane is collapsed away.</summary>
    bool GridPaneCollapsed { get; set; }

    /// <summary>A unique string for the <c>epx-entry</c> grid's <c>RowElementId</c>.</summary>
    string RootId { get; }

    /// <summary>The serial-number input's id — one half of the <c>EntryActionBar.Control()</c>
    /// prop pair, so the P/B toggle below can ask for the scanner to close or reopen.</summary>
    string SerialInputId { get; }

    /// <summary>The save button's label.</summary>
    string SubmitText { get; }

    /// <summary>See <see cref="SubmitText"/>.</summary>
    string ResetText { get; }

    /// <summary>The save button's tooltip — saving after an edit runs as an
    /// update of the row being edited, not as a new entry.</summary>
    string SaveTooltip { get; }

    /// <summary>See <see cref="SaveTooltip"/>.</summary>
    string ResetTooltip { get; }

    /// <summary>Whether Reset may run at all.</summary>
    bool ResetEnabled { get; }

    /// <summary>The app's "+ Add entry" heading for the new-entry state.</summary>
    string NewEntryTitle { get; }

    /// <summary>
    /// Saving while editing updates the row being edited instead of adding a new entry, per the
    /// save tooltip's contract.
    /// </summary>
    Task SaveAsync();
    /// <summary>
    /// Callers should check ResetEnabled first; when it is false, Reset is not meant to run at all.
    /// </summary>
    void ResetForm();

    /// <summary>Collapses the form pane away and resets its buffer to one blank entry — clears
    /// <see cref="IsEditing"/>, re-reading the title/tooltips as the new-entry state.</summary>
    void StartNew();

    /// <summary>Colours a data cell by its column — every receiving screen's grid shares the
    /// same style.</summary>
    void OnCustomizeElement(DevExpress.Blazor.GridCustomizeElementEventArgs e);

    /// <summary>Drives row navigation by index; opens the form in edit mode when collapsed.</summary>
    Task OnGridRowClick(DevExpress.Blazor.GridRowClickEventArgs e);
}
