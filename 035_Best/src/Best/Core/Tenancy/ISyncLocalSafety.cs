namespace Best.Core.Tenancy;

/// <summary>The local safety net around a sync: back up and restore the databases, and
/// list or apply a module's migrations.</summary>
public interface ISyncLocalSafety
{
    /// <summary>
    /// Returns the backup's handle, which RestoreDatabasesAsync takes back to undo a failed sync.
    /// </summary>
    Task<string> BackupDatabasesAsync(CancellationToken cancellationToken);
    Task RestoreDatabasesAsync(string backup, CancellationToken cancellationToken);
    /// <summary>
    /// Lists the migrations known for the module, so a target passed to MigrateAsync can be checked
    /// against them first.
    /// </summary>
    Task<IReadOnlyList<string>> KnownMigrationsAsync(string module, CancellationToken cancellationToken);
    Task MigrateAsync(string module, string target, CancellationToken cancellationToken);
}
