namespace Best.Core.Entry;

/// <summary>A high-volume, serial-numbered entity that participates in the barcode-scanner
/// entry flow (<see cref="EntryScreenComponent{TEntity}.ScanAsync"/> and the P/B-key keyboard
/// alternative): the component owns the shared mechanics — edit lookup, new-buffer creation,
/// and select-then-paste on edit — so call sites supply only the domain bits.</summary>
public interface ISerialNumbered
{
    /// <summary>The persisted entity's id; 0 for an unsaved buffer. Lets the component check
    /// duplicates against the loaded list rather than threading that through every call site.</summary>
    int Id { get; }

    /// <summary>The editable serial-number field the scanner writes into — exposed so the
    /// component can fire its edit-time debounced lookup (the typed counterpart of the load-time
    /// backfill) when a scan lands on an already-saved row.</summary>
    string? SerialNumber { get; set; }
}
