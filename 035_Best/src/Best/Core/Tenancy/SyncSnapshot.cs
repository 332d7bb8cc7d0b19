using System.IO.Compression;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using Microsoft.Data.SqlClient;

namespace Best.Core.Tenancy;

/// <summary>
/// Writes a copy of module schemas into a zip: <c>manifest.json</c> (a <see cref="SyncManifest"/>) and one
/// file per table, read back by <see cref="TenantExportService.LoadTableAsync"/>. A table file is JSON lines:
/// the column names first, then one array of values per row (binary values as base64).
/// </summary>
public static class SyncSnapshot
{
    private const string HistoryTable = "__EFMigrationsHistory";

    /// <summary>The last migration applied to <paramref name="schema"/>; null when it has none (or no history table).</summary>
    public static async Task<string?> LastMigrationAsync(SqlConnection connection, string schema, SqlTransaction? transaction, CancellationToken cancellationToken)
    {
        await using var command = new SqlCommand(
            "IF OBJECT_ID(@t) IS NULL SELECT CAST(NULL AS nvarchar(150)) ELSE EXEC('SELECT TOP 1 MigrationId FROM ' + @q + ' ORDER BY MigrationId DESC')",
            connection, transaction);
        command.Parameters.AddWithValue("@t", schema + "." + HistoryTable);
        command.Parameters.AddWithValue("@q", TenantExportService.Q(schema) + "." + TenantExportService.Q(HistoryTable));
        return await command.ExecuteScalarAsync(cancellationToken) as string;
    }

    /// <summary>A full copy of every source.</summary>
    public static async Task<SyncManifest> WriteAsync(IReadOnlyList<SyncSource> sources, string file, string appVersion, CancellationToken cancellationToken)
        => (await WriteChangesAsync(sources, file, appVersion, null, 1, 0, cancellationToken)).Manifest;

    /// <summary>
    /// A copy of what changed since <paramref name="baseState"/> (every row when it is null: a full copy), and the
    /// state to compare the next copy with.
    /// </summary>
    public static async Task<(SyncManifest Manifest, SyncState Next)> WriteChangesAsync(IReadOnlyList<SyncSource> sources, string file,
        string appVersion, SyncState? baseState, int serial, int baseSerial, CancellationToken cancellationToken)
    {
        var full = baseState is null;
        var next = new SyncState();
        var modules = new List<SyncModule>();
        var tables = new List<TenantExportTable>();
        var deletes = new List<SyncDeletes>();
        var taken = DateTime.UtcNow;
        Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(file))!);
        await using (var output = File.Create(file))
        using (var zip = new ZipArchive(output, ZipArchiveMode.Create))
        {
            foreach (var source in sources)
            {
                await using var connection = new SqlConnection(source.Connection);
                await connection.OpenAsync(cancellationToken);
                modules.Add(new SyncModule(source.ModuleSchema, await LastMigrationAsync(connection, source.Schema, null, cancellationToken) ?? string.Empty));
                foreach (var table in await TablesAsync(connection, source.Schema, cancellationToken))
                {
                    var stateKey = source.ModuleSchema + "." + table;
                    var key = await TenantExportService.PrimaryKeyAsync(connection, null, source.Schema, table, cancellationToken);
                    var before = baseState?.Tables.GetValueOrDefault(stateKey);
                    var seen = new Dictionary<string, string>(StringComparer.Ordinal);
                    var entryName = source.ModuleSchema + "/" + table + ".jsonl";
                    var rows = 0;
                    var entry = zip.CreateEntry(entryName, CompressionLevel.Optimal);
                    await using (var stream = entry.Open())
                    await using (var writer = new StreamWriter(stream, new UTF8Encoding(false)))
                    {
                        await using var command = new SqlCommand("SELECT * FROM " + TenantExportService.Q(source.Schema) + "." + TenantExportService.Q(table), connection) { CommandTimeout = 600 };
                        await using var reader = await command.ExecuteReaderAsync(cancellationToken);
                        var columns = Enumerable.Range(0, reader.FieldCount).Select(reader.GetName).ToArray();
                        await writer.WriteLineAsync(JsonSerializer.Serialize(columns));
                        while (await reader.ReadAsync(cancellationToken))
                        {
                            var values = Enumerable.Range(0, reader.FieldCount).Select(i => TenantExportService.ToText(reader.GetValue(i))).ToArray();
                            var line = JsonSerializer.Serialize(values);
                            var rowKey = key.Count == 0 ? line : string.Join("\u001f", key.Select(k => values[Array.IndexOf(columns, k)] ?? ""));
                            var hash = Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(line)));
                            seen[rowKey] = hash;
                            if (!full && before is not null && before.TryGetValue(rowKey, out var old) && old == hash) continue;
                            await writer.WriteLineAsync(line);
                            rows++;
                        }
                    }
                    next.Tables[stateKey] = seen;
                    if (!full && before is not null && key.Count > 0)
                    {
                        var gone = before.Keys.Where(k => !seen.ContainsKey(k)).Select(k => k.Split('\u001f')).ToList();
                        if (gone.Count > 0) deletes.Add(new SyncDeletes(source.ModuleSchema, table, gone));
                    }
                    if (full || rows > 0)
                        tables.Add(new TenantExportTable(source.ModuleSchema, table, rows, entryName, string.Empty));
                    else
                        zip.GetEntry(entryName)?.Delete();
                }
            }
        }

        // The checksums are taken from the written files, then the manifest goes in last.
        await using (var output = File.Open(file, FileMode.Open, FileAccess.ReadWrite))
        using (var zip = new ZipArchive(output, ZipArchiveMode.Update))
        {
            for (var i = 0; i < tables.Count; i++)
            {
                await using var body = zip.GetEntry(tables[i].File)!.Open();
                tables[i] = tables[i] with { Sha256 = Convert.ToHexString(await SHA256.HashDataAsync(body, cancellationToken)) };
            }
            var manifest = new SyncManifest(appVersion, taken, modules, tables, serial, baseSerial, full, deletes.Count == 0 ? null : deletes);
            await using var stream = zip.CreateEntry("manifest.json").Open();
            await JsonSerializer.SerializeAsync(stream, manifest, cancellationToken: cancellationToken);
            return (manifest, next);
        }
    }

    private static async Task<List<string>> TablesAsync(SqlConnection connection, string schema, CancellationToken cancellationToken)
    {
        var tables = new List<string>();
        await using var command = new SqlCommand(
            "SELECT t.name FROM sys.tables t JOIN sys.schemas s ON s.schema_id = t.schema_id " +
            "WHERE s.name = @s AND t.is_ms_shipped = 0 AND t.name NOT IN (@h, 'sysdiagrams') ORDER BY t.name", connection);
        command.Parameters.AddWithValue("@s", schema);
        command.Parameters.AddWithValue("@h", HistoryTable);
        await using var reader = await command.ExecuteReaderAsync(cancellationToken);
        while (await reader.ReadAsync(cancellationToken)) tables.Add(reader.GetString(0));
        return tables;
    }
}

/// <summary>How a backup's module version stands to this computer's.</summary>
public static class SyncVersions
{
    /// <param name="backup">The backup's last migration.</param>
    /// <param name="local">This computer's last migration.</param>
    /// <param name="known">Every migration this computer's version knows.</param>
    public static SyncVersionMatch Compare(string? backup, string? local, IReadOnlyList<string> known)
    {
        if (string.Equals(backup ?? string.Empty, local ?? string.Empty, StringComparison.Ordinal)) return SyncVersionMatch.Same;
        return string.IsNullOrEmpty(backup) || known.Contains(backup, StringComparer.Ordinal) ? SyncVersionMatch.BackupOlder : SyncVersionMatch.BackupNewer;
    }
}

/// <summary>A restore that had to update this computer first, saved across the restart of the install.</summary>
public sealed class PendingRestore
{
    public string FromVersion { get; set; } = string.Empty;
    public string ToVersion { get; set; } = string.Empty;
    public string DatabaseBackup { get; set; } = string.Empty;
    public string AppBackupFolder { get; set; } = string.Empty;
    public DateTime StartedUtc { get; set; }
    /// <summary><c>Updating</c> until the rollback starts, then <c>RollingBack</c>.</summary>
    public string Stage { get; set; } = "Updating";
    public DateTime? RollbackStartedUtc { get; set; }
}

/// <summary>What to do next with a <see cref="PendingRestore"/> at start.</summary>
public static class PendingRestoreRules
{
    /// <summary>How long an install may take before it counts as failed.</summary>
    public static readonly TimeSpan InstallTimeout = TimeSpan.FromHours(2);

    /// <summary>How long the rollback may take before it counts as failed.</summary>
    public static readonly TimeSpan RollbackTimeout = TimeSpan.FromHours(1);

    public static PendingStep Next(PendingRestore pending, string runningVersion, bool updateFailed, DateTime nowUtc)
    {
        if (pending.Stage == "RollingBack")
        {
            if (runningVersion == pending.FromVersion) return PendingStep.FinishRollback;
            return nowUtc - (pending.RollbackStartedUtc ?? pending.StartedUtc) > RollbackTimeout ? PendingStep.RollbackFailed : PendingStep.Wait;
        }
        if (runningVersion == pending.ToVersion) return PendingStep.ContinueRestore;
        if (updateFailed || nowUtc - pending.StartedUtc > InstallTimeout) return PendingStep.UpdateFailed;
        return PendingStep.Wait;
    }
}

/// <summary>The script that puts the saved application folder back and restarts the service.</summary>
public static class AppRollbackScript
{
    /// <summary>True when every value is a plain name or path a batch file can quote safely.</summary>
    public static bool IsSafe(IEnumerable<string?> values) =>
        values.All(v => !string.IsNullOrWhiteSpace(v) && v.IndexOfAny(['"', '%', '&', '|', '<', '>', '^', '\r', '\n']) < 0);

    public static string Build(string systemDirectory, string serviceName, string appBackupFolder, string runningFolder, string exitCodePath, string taskName)
    {
        var sc = "\"" + Path.Combine(systemDirectory, "sc.exe") + "\"";
        var robocopy = "\"" + Path.Combine(systemDirectory, "robocopy.exe") + "\"";
        var schtasks = "\"" + Path.Combine(systemDirectory, "schtasks.exe") + "\"";
        return "@echo off\r\n"
            + sc + " stop \"" + serviceName + "\"\r\n"
            + "timeout /t 15 /nobreak > nul\r\n"
            + robocopy + " \"" + appBackupFolder + "\" \"" + runningFolder + "\" /MIR /R:3 /W:5\r\n"
            + "set RC=%ERRORLEVEL%\r\n"
            + sc + " start \"" + serviceName + "\"\r\n"
            + "echo %RC% > \"" + exitCodePath + "\"\r\n"
            + schtasks + " /Delete /TN \"" + taskName + "\" /F\r\n";
    }
}
