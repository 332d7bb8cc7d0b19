using Best.Core.Models;
using Microsoft.EntityFrameworkCore;
using Serilog;

namespace Best.Core.Tenancy;

/// <summary>
/// The install-with-rollback for a centrally pushed module version: what Best.Converge
/// writes into the swapped-in release so the relaunched host can finish a version change on
/// its own — remove the replaced version, and roll back if it won't start — without talking
/// to a network or restoring the database itself (that stays the host's own
/// <c>RestoreIfRequested</c>, the same mechanism Best.Converge's Move to Admin uses).
/// Lives here so the host side and its logging test share one definition of the cleanup.
/// </summary>
public enum PendingStep
{
    /// <summary>First launch of the new version — normal start, run nothing.</summary>
    Wait,
    /// <summary>The new version started — prune the replaced version's folder, drop the marker.</summary>
    ContinueRestore,
    /// <summary>The new version failed to start — restore the saved database backup; the
    /// folders are shared across versions, so nothing is pruned
    /// — just a marker for the old version to confirm and clear.</summary>
    UpdateFailed,
    /// <summary>A relaunched host with the current database already in
    /// place — the Settings rollback prompt's second visit: finish restoring (the backup is
    /// already there, so no download), prune the failed version, drop the marker.</summary>
    FinishRollback,
    /// <summary>The Settings rollback failed too (replacement folder missing or can't start) —
    /// prune the failed new version, drop the marker, and get out of the rolled-out status.</summary>
    RollbackFailed,
}
