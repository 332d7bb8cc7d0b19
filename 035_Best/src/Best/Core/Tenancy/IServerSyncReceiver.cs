using System.Security.Claims;
using Microsoft.EntityFrameworkCore;
using Best.Core.Models;
using Best.Core.Identity;
using Best.Core.Data;
using System.Security.Cryptography;

namespace Best.Core.Tenancy;

/// <summary>
/// Lets Best.Converge receive a product-backup package from an operator file drop (a
/// server/folder the Super Admin pointed at) into the customer's own Sync folder on the same
/// server it writes tenant data to — instead of asking the operator to hand-place a file
/// straight into that folder.
/// </summary>
public interface IServerSyncReceiver
{
    /// <summary>
    /// Returns null when access is fine, otherwise text describing the problem.
    /// </summary>
    Task<string?> AccessProblemAsync(TenantInfo tenant, string key, string companyCode, string machineId);
    /// <param name="file">The module product zip to stage, or a SyncBackup package itself
    /// (<c>1SyncBackup-…zip</c>, produced by the module's own Refresh button) to roll the
    /// whole Sync folder back to that backup's state.</param>
    Task<string?> ApplyAsync(TenantInfo tenant, string file);
    /// <summary>
    /// Like ApplyAsync, null means success and a string carries the failure reason to show.
    /// </summary>
    Task<string?> WriteBackupAsync(TenantInfo tenant, string file);
    /// <summary>Sends a report's text for the tenant to the admin.</summary>
    Task ReportAsync(TenantInfo tenant, string text);
    /// <summary>The Sync working folder Apply/WriteBack operate on (the mapping's remote
    /// sub-path) — shown on the module's sync window so the account holder can see where a
    /// dropped file must sit.</summary>
    string WorkFolder(TenantInfo tenant);
}
