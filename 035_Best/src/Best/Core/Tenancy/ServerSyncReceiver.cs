/*
 * Carries out the tenant-side work behind the sync hub: the access check, the work folder, office
 * reports, the restore backup and applying an uploaded copy. Each step hands access, limits and
 * record keeping to the provisioning service and the zip work to the applier, then writes the
 * outcome to the sync log and the tenant's record. Only applying is serialised per company,
 * through a semaphore kept per company code; reports and backups run ungated.
 */
using System.Reflection;

namespace Best.Core.Tenancy;

/// <summary>
/// Receives the backups a branch's main computer sends up (R228). The hub above
/// holds the connection and the upload; everything that touches the tenant's data
/// happens here, so it is testable and the tenant work stays inside the tenant's context.
/// </summary>
public sealed class ServerSyncReceiver : IServerSyncReceiver
{
    private readonly TenantProvisioningService provisioning;
    private readonly ServerSyncApplier applier;
    private readonly TenantExportService exports;

    /// <summary>One push at a time per company: two overlapping pushes would race on the last serial and the change log.</summary>
    private readonly System.Collections.Concurrent.ConcurrentDictionary<string, SemaphoreSlim> gates = new();

    public ServerSyncReceiver(TenantProvisioningService provisioning, ServerSyncApplier applier, TenantExportService exports)
    {
        this.provisioning = provisioning;
        this.applier = applier;
        this.exports = exports;
    }

    public Task<string?> AccessProblemAsync(TenantInfo tenant, string? key, string? companyCode, string? machineId) =>
        provisioning.SyncAccessProblemAsync(tenant.Code, key, companyCode, machineId);

    /// <summary>
    /// The work folder sits beside the export folder, for example an export folder of
    /// D:\Data\ACME\Exports gives D:\Data\ACME\SyncWork.
    /// </summary>
    public string WorkFolder(TenantInfo tenant) =>
        Path.Combine(Path.GetDirectoryName(exports.Folder(tenant.Code))!, "SyncWork");

    public async Task ReportAsync(TenantInfo tenant, string text)
    {
        await provisioning.LogSyncAsync(new TenantSyncLog
        {
            TenantCode = tenant.Code, ReceivedUtc = DateTime.UtcNow, Completed = !text.Contains("fail", StringComparison.OrdinalIgnoreCase),
            Error = "Office computer: " + text,
        });
        await provisioning.RecordAsync(tenant.Code, "Server sync", "Office computer: " + text, "server sync");
    }

    public async Task<string> WriteBackupAsync(TenantInfo tenant, string file)
    {
        // A serial of 0 means no copy has been recorded yet; the InvalidOperationException becomes
        // a HubException in the hub's Download.
        if ((await provisioning.SyncLimitsAsync(tenant.Code)).Serial == 0)
            throw new InvalidOperationException("The server has no backup of this company yet.");
        // Falls back to "?" when the entry assembly or its version is not available.
        string version = Assembly.GetEntryAssembly()?.GetName().Version?.ToString() ?? "?";
        var manifest = await applier.WriteBackupAsync(tenant, file, version);
        await provisioning.LogSyncAsync(new TenantSyncLog
        {
            TenantCode = tenant.Code, Full = true, Bytes = new FileInfo(file).Length, Tables = manifest.Tables.Count, Rows = manifest.RowCount,
            ReceivedUtc = DateTime.UtcNow, Completed = true, Error = "Sent back to the office computer (restore).",
        });
        await provisioning.RecordAsync(tenant.Code, "Server sync", "The backup was sent back to the office computer (restore).", "server sync");
        // Gives a short summary such as "12 tables, 3400 rows".
        return $"{manifest.Tables.Count} tables, {manifest.RowCount} rows";
    }

    public async Task<string> ApplyAsync(TenantInfo tenant, string file)
    {
        // Under a race the factory may run twice, but the dictionary keeps a single semaphore per
        // code, so every push for a company waits on the same one.
        SemaphoreSlim gate = gates.GetOrAdd(tenant.Code, _ => new SemaphoreSlim(1, 1));
        await gate.WaitAsync();
        try
        {
            string version = Assembly.GetEntryAssembly()?.GetName().Version?.ToString() ?? "?";
            long bytes = new FileInfo(file).Length;
            // Limits are read inside the gate so each push sees the serial the previous push
            // recorded.
            var limits = await provisioning.SyncLimitsAsync(tenant.Code);
            try
            {
                SyncApplied result = await applier.ApplyAsync(tenant, file, version, limits);
                // The serial is recorded only after the applier succeeds, so a failed push leaves
                // the last serial unchanged.
                await provisioning.RecordSyncAsync(tenant.Code, result.TakenUtc, result.Manifest.Serial);
                await provisioning.LogSyncAsync(new TenantSyncLog
                {
                    TenantCode = tenant.Code, Serial = result.Manifest.Serial, Full = result.Manifest.Full, Bytes = bytes,
                    Tables = result.Manifest.Tables.Count, Rows = result.Manifest.RowCount, Deleted = result.Manifest.DeleteCount,
                    ReceivedUtc = DateTime.UtcNow, Completed = true,
                });
                return result.Summary;
            }
            catch (Exception ex) when (ex is InvalidDataException or InvalidOperationException or Microsoft.Data.SqlClient.SqlException)
            {
                // Failures are logged with size and message, leaving Completed false; rethrowing
                // lets the hub turn data and operation errors into a HubException.
                await provisioning.LogSyncAsync(new TenantSyncLog
                {
                    TenantCode = tenant.Code, Bytes = bytes, ReceivedUtc = DateTime.UtcNow, Error = ex.Message,
                });
                throw;
            }
        }
        finally { gate.Release(); }
    }
}
