namespace Best.Core.Tenancy;

/// <summary>
/// Converge's version-sync package format — the disk hand-off between the open product's backup
/// and Best.Converge. Everything configurable lives on Best.Converge's Settings screen and a
/// receive runs only when that screen's button asks: <c>Sync/</c> holds <c>In/</c> (put the file here)
/// and <c>Out/</c> (the file after it has been applied, so the sender can forward a refusal's reason);
/// Best.Converge writes <c>.note.txt</c> reports into the tenant's own folder for the staff, and
/// <c>.status.json</c> (current/busy/failed) for any open host.
/// </summary>
public enum SyncVersionMatch
{
    /// <summary>The backup is a version this Best.Converge swaps in — sync the module version inside it.</summary>
    Same,
    /// <summary>An older version of the module — ask whether to move to the newer product.</summary>
    BackupOlder,
    /// <summary>A newer version — tell the user to sync Best.Converge from the latest customer backup.</summary>
    BackupNewer,
}
