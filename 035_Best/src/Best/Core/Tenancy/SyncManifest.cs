namespace Best.Core.Tenancy;

/// <summary>
/// Serial, BaseSerial and Full have defaults so a manifest written before these existed still
/// reads; a missing Deletes list is treated as no deletes.
/// </summary>
public sealed record SyncManifest(
    string AppVersion,
    DateTime TakenUtc,
    List<SyncModule> Modules,
    List<TenantExportTable> Tables,
    // Defaulted so a manifest written before these existed still reads
    int Serial = 1,
    int BaseSerial = 0,
    bool Full = true,
    List<SyncDeletes>? Deletes = null)
{
    public int RowCount     => Tables.Sum(t => t.Rows);
    public int DeleteCount  => Deletes?.Sum(d => d.Keys.Count) ?? 0;
    /// <summary>
    /// Deletes count as content, so a partial copy that only removes rows is not empty.
    /// </summary>
    public bool IsEmpty     => RowCount == 0 && DeleteCount == 0;
}

/// <summary>What the office computer has already sent - per-table fingerprints, so the next
/// copy carries only what changed rather than the whole database again.</summary>
public sealed class SyncState
{
    /// <summary>
    /// Per-table fingerprints of what has already been sent, keyed first by table.
    /// </summary>
    public Dictionary<string, Dictionary<string, string>> Tables { get; set; } = [];
}

/// <summary>A copy did not follow the previous one (a packet went missing, or two computers
/// are sending). Not something a person fixes - the server asks for a full copy.</summary>
public sealed class SyncOutOfStepException() : InvalidOperationException(SyncRules.NeedFullCopy + ": this packet does not follow the last one on the server.");
