using System.Net.WebSockets;
using System.Security.Cryptography;
using System.IO.Compression;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.RegularExpressions;
using Best.Core.Data;
using Best.Core.Hosting;
using Best.Core.Models;
using Best.Updates;
using Microsoft.AspNetCore.DataProtection;
using Microsoft.AspNetCore.SignalR;
using Microsoft.AspNetCore.SignalR.Client;
using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;

namespace Best.Core.Tenancy;

/// <summary>
/// Sends a copy of every module's data to the vendor's server over a SignalR
/// connection that carries the company code and sync key, so that the
/// company's records are also kept off this computer. A full copy on the
/// first run; after that only the changes since the last packet the server
/// accepted. After too many errors in a row the automatic sends stop and a
/// notice is raised. <see cref="RestoreAsync"/> puts the server's copy back,
/// and <see cref="ResumePendingAsync"/> finishes a restore that had to update
/// this computer first, or puts the old version back with its databases.
/// </summary>
public sealed class ServerSyncClient(
    ServerSyncSources sources,
    IDataProtectionProvider protection,
    string dataFolderName,
    Func<string> machineId,
    ILogger<ServerSyncClient>? logger = null,
    ImportNoticeService? notices = null,
    ISyncLocalSafety? safety = null,
    UpdateService? updates = null,
    IUpdateLauncher? launcher = null,
    string? serviceName = null,
    Func<string>? runningVersion = null)
{
    /// <summary>
    /// Size of each piece streamed up to the server: 64 KiB.
    /// </summary>
    private const int PieceBytes = 65_536;
    private static readonly JsonSerializerOptions Json = new() { WriteIndented = true };
    private readonly IDataProtector protector = protection.CreateProtector("Best.ServerSync");
    private readonly SemaphoreSlim gate = new(1, 1);
    private string SettingsFile => AppDataPaths.Combine(dataFolderName, "server-sync.json");
    private string StateFile => AppDataPaths.Combine(dataFolderName, "server-sync-state.json");
    private string LogFile => AppDataPaths.Combine(dataFolderName, "server-sync-log.jsonl");
    private string PendingFile => AppDataPaths.Combine(dataFolderName, "server-sync-pending-restore.json");
    private string RunningVersion => runningVersion?.Invoke() ?? Common.AppVersionInfo.Version;

    /// <summary>
    /// The restore that is carrying out an update first, if one is under way
    /// and not yet resumed.
    /// </summary>
    public PendingRestore? Pending
    {
        get
        {
            try
            {
                return File.Exists(PendingFile)
                    ? JsonSerializer.Deserialize<PendingRestore>(File.ReadAllText(PendingFile))
                    : null;
            }
            catch (Exception ex) when (ex is IOException or JsonException)
            {
                logger?.LogError(ex, "The pending restore could not be read.");
                return null;
            }
        }
    }

    /// <summary>
    /// The most recent sends and restores, newest first.
    /// </summary>
    public IReadOnlyList<ServerSyncLogEntry> ReadLog(int newest = 500)
    {
        try
        {
            // Reverse reads every line before taking the newest, so a long log is read in full;
            // one line that fails to parse makes the whole read return empty.
            return File.Exists(LogFile)
                ? File.ReadLines(LogFile).Select(l => JsonSerializer.Deserialize<ServerSyncLogEntry>(l)!)
                    .Reverse().Take(newest).ToList()
                : new List<ServerSyncLogEntry>();
        }
        catch (Exception ex) when (ex is IOException or JsonException or UnauthorizedAccessException)
        {
            logger?.LogError(ex, "The server sync log could not be read.");
            return Array.Empty<ServerSyncLogEntry>();
        }
    }

    private void WriteLog(ServerSyncLogEntry entry) =>
        File.AppendAllLines(LogFile, [JsonSerializer.Serialize(entry)]);

    private SyncState? LoadState()
    {
        try
        {
            return File.Exists(StateFile)
                ? JsonSerializer.Deserialize<SyncState>(File.ReadAllText(StateFile))
                : null;
        }
        catch (Exception ex) when (ex is IOException or JsonException)
        {
            logger?.LogWarning(ex, "The record of what was last sent could not be read; a full copy goes next.");
            return null;
        }
    }

    /// <summary>
    /// Lets the automatic sends carry on after they stopped on too many
    /// errors in a row, and clears the notice that said so.
    /// </summary>
    public async Task RestartAsync()
    {
        var settings = Load();
        settings.Stopped = false;
        settings.Failures = 0;
        settings.LastFailed = false;
        settings.LastResult = "Restarted.";
        Save(settings);
        // The notice is cleared for the same form key and serial that TellTheBellAsync writes, so
        // the two must stay the same.
        if (notices is not null) await notices.ResolveAsync(NoticeKey, [NoticeSerial]);
    }

    /// <summary>
    /// Raised after this computer's databases have been replaced by the
    /// backup from the server.
    /// </summary>
    public event Action? Restored;

    /// <summary>
    /// Asks the server for its copy and puts that back in place of this
    /// computer's data. The company code has to be typed again to confirm.
    ///
    /// If the backup is from a different version and the settings allow it,
    /// a backup newer than this computer first brings this computer to that
    /// version (the restore then carries on in
    /// <see cref="ResumePendingAsync"/>). For an older backup the databases
    /// are backed up, the modules are migrated back to the backup's version,
    /// the data is loaded and everything is migrated up to this version.
    /// Failing any of that, the databases are put back from the backup made
    /// first.
    /// </summary>
    /// <returns>
    /// The settings with the outcome written into them; they are saved too.
    /// </returns>
    public async Task<ServerSyncSettings> RestoreAsync(
        string confirmCode, CancellationToken cancellationToken = default)
    {
        await gate.WaitAsync(cancellationToken);
        var settings = Load();
        var started = DateTime.UtcNow;
        var rootName = AppDataPaths.Combine(dataFolderName, "SyncWork");
        Directory.CreateDirectory(rootName);
        var file = Path.Combine(rootName, $"{Guid.NewGuid():N}.zip");
        SyncManifest? manifest = null;
        try
        {
            // An empty company code is refused even when the typed code is also empty. Leading and
            // trailing spaces are ignored, but case must match.
            if (settings.CompanyCode.Length is 0
                || !string.Equals(confirmCode?.Trim(), settings.CompanyCode.Trim(), StringComparison.Ordinal))
                throw new InvalidOperationException("Type the company code to confirm the restore.");
            var problem = SyncRules.AddressProblem(settings.ServerAddress);
            if (problem is not null) throw new InvalidOperationException(problem);
            (settings, manifest) = await RestoreCoreAsync(settings, file, started, cancellationToken);
            return settings;
        }
        catch (Exception ex) when (ex is HubException or InvalidOperationException or InvalidDataException
            or IOException or HttpRequestException or TimeoutException or CryptographicException or SqlException or WebSocketException)
        {
            logger?.LogWarning(ex, "Restore from the server did not complete.");
            // Every failure in this list happens before data is loaded, or after the databases
            // were already put back, so the message says nothing here was changed.
            settings.LastResult = $"Restore: {(ex is HubException hub ? CleanHub(hub.Message) : ex.GetBaseException().Message)} Nothing here was changed.";
            settings.LastFailed = true;
            WriteLog(Entry(manifest, file, started, "Error", settings.LastResult) with { Type = "Restore" });
            return settings;
        }
        finally
        {
            // The downloaded or written zip is always removed, whether the work succeeded or
            // failed.
            File.Delete(file);
            Save(settings);
            gate.Release();
        }
    }

    private async Task<(ServerSyncSettings settings, SyncManifest manifest)> RestoreCoreAsync(
        ServerSyncSettings settings, string file, DateTime started, CancellationToken cancellationToken)
    {
        await using (var connection = Connect(settings))
        {
            // A large download may leave the server quiet for a long time; ten minutes keeps the
            // connection from being treated as lost.
            connection.ServerTimeout = TimeSpan.FromMinutes(10);
            await connection.StartAsync(cancellationToken);
            await using var output = new FileStream(file, FileMode.Create, FileAccess.Write);
            long total = 0;
            await foreach (var data in connection.StreamAsync<byte[]>("Download", cancellationToken))
            {
                total += data.Length;
                // A copy that is too large is refused as it comes down, not
                // after filling the disk.
                if (total > 524_288_000L)
                    throw new InvalidOperationException("The backup is larger than this computer accepts.");
                await output.WriteAsync(data, cancellationToken);
            }
        }
        using var zip = ZipFile.OpenRead(file);
        var loaded = await SyncLoader.OpenAsync(zip, cancellationToken);
        var local = await SyncLoader.MigrationsAsync(loaded, Target, cancellationToken);
        var problem = SyncRules.Problem(loaded, local);
        if (problem is not null)
        {
            // Only a version mismatch can be carried further; any other problem ends the restore
            // before anything here is touched.
            if (!problem.Contains("different versions"))
                throw new InvalidOperationException(problem);
            // The computer is a different version from the backup; the
            // settings have to allow bringing it to the backup's version.
            if (!settings.AllowVersionUpdate || safety is null)
                throw new InvalidOperationException($"{problem.Replace("office computer and the server", "server's backup and this computer")} To let the restore bring this computer to the backup's version, tick \"Allow a version update during restore\".");
            var matches = new Dictionary<string, SyncVersionMatch>();
            foreach (var module in loaded.Modules)
                matches[module.ModuleSchema] = SyncVersions.Compare(module.LastMigration,
                    local.GetValueOrDefault(module.ModuleSchema),
                    await safety.KnownMigrationsAsync(module.ModuleSchema, cancellationToken));
            // If any module is newer in the backup, the whole computer is updated first, even when
            // other modules are older.
            if (matches.ContainsValue(SyncVersionMatch.BackupNewer))
            {
                // The backup is newer than anything this computer has ever
                // been. Update to it first and come back to the restore:
                // nothing changes here until then, the pre-update backups are
                // made inside, and ResumePendingAsync finishes the restore
                // with the new version.
                zip.Dispose();
                return (await StartUpdateForRestoreAsync(settings, started, loaded, cancellationToken), loaded);
            }
            // The databases are backed up before any module is migrated back, and that backup is
            // what is restored on failure.
            var before = await safety.BackupDatabasesAsync(cancellationToken);
            WriteLog(Entry(loaded, file, started, "Database backup " + before, null) with { Type = "Restore" });
            try
            {
                // Modules whose backup is older are first migrated back to
                // the backup's version, then the data is loaded and every
                // module is migrated up to this version. Any failure puts the
                // databases back from the backup made above.
                foreach (var module in loaded.Modules.Where(m => matches[m.ModuleSchema] == SyncVersionMatch.BackupOlder))
                    await safety.MigrateAsync(module.ModuleSchema, module.LastMigration, cancellationToken);
                await SyncLoader.LoadAsync(zip, loaded, Target, true, cancellationToken);
                // A target of null migrates each module up to the newest migration this version
                // has.
                foreach (var module in loaded.Modules) await safety.MigrateAsync(module.ModuleSchema, null, cancellationToken);
            }
            catch (Exception ex)
            {
                // None is passed so that the databases are still put back when the caller has
                // cancelled.
                await safety.RestoreDatabasesAsync(before, CancellationToken.None);
                if (ex is OperationCanceledException) throw;
                await ReportAsync(settings, $"Restore of an older backup failed and the databases were put back ({before}): {ex.GetBaseException().Message}");
                throw new InvalidOperationException($"The older backup could not be brought up to this version, so the databases were put back from {before}: {ex.GetBaseException().Message}");
            }
        }
        else await SyncLoader.LoadAsync(zip, loaded, Target, true, cancellationToken);
        // After a restore the local data no longer matches what was last sent, so the remembered
        // state is dropped and the serial reset to 0; the next send then finds no base state and
        // writes a full copy.
        File.Delete(StateFile);
        settings.LastSerial = 0;
        settings.Failures = 0;
        settings.Stopped = false;
        settings.LastFailed = false;
        settings.LastResult =
            $"Restored from the server: {loaded.Tables.Count} tables, {loaded.RowCount} rows. The next send is a full copy.";
        WriteLog(Entry(loaded, file, started, "Restored", null) with { Type = "Restore" });
        logger?.LogWarning("Server sync: this computer's data was replaced by the backup from the server ({Rows} rows).",
            loaded.RowCount);
        Restored?.Invoke();
        return (settings, loaded);
    }

    /// <summary>
    /// The backup is newer than the running version, so the version that can
    /// read it is installed first, and the restore carries on after it has
    /// started. The databases and the application are backed up and the
    /// pending restore saved before the installer is started, so that
    /// whatever happens in between there is something to put back.
    /// </summary>
    private async Task<ServerSyncSettings> StartUpdateForRestoreAsync(
        ServerSyncSettings settings, DateTime started, SyncManifest manifest, CancellationToken cancellationToken)
    {
        if (updates is null) throw new InvalidOperationException(
            "The backup is from a newer version of Best, and online updates are not available on this computer. Install the newer version first.");
        await updates.CheckNowAsync(cancellationToken);
        var newer = updates.Available
            ?? throw new InvalidOperationException(
                "The backup is from a newer version of Best, and no newer version is published for this computer yet. Ask customer support.");
        // Safety is already checked as not null by the caller before this path is taken.
        var databases = await safety!.BackupDatabasesAsync(cancellationToken);
        var application = BackupApplication();
        var pending = new PendingRestore
        {
            FromVersion = RunningVersion,
            ToVersion = newer.Version,
            DatabaseBackup = databases,
            AppBackupFolder = application,
            StartedUtc = DateTime.UtcNow
        };
        // The pending restore is written before the installer starts, so the next start can find
        // it even if the process is ended during the install.
        File.WriteAllText(PendingFile, JsonSerializer.Serialize(pending, Json));
        WriteLog(new(manifest.Serial, started, "Restore", 0, 0, 0, 0, 0,
            "Updating", $"Updating {pending.FromVersion} to {pending.ToVersion} first. Saved before: databases {databases}, application {application}."));
        var launched = await updates.InstallAsync("server sync restore", cancellationToken);
        // If the installer never started, nothing changed, so the pending file is removed and the
        // running version stays.
        if (!launched.Started)
        {
            File.Delete(PendingFile);
            await ReportAsync(settings, "The update to " + pending.ToVersion + " for a restore could not start: " + launched.Message);
            throw new InvalidOperationException("The update to " + pending.ToVersion + " could not start: " + launched.Message);
        }
        settings.LastFailed = false;
        settings.LastResult = "Updating to " + pending.ToVersion + " first. Best stops and starts again by itself; the restore then carries on. Nothing else to do.";
        return settings;
    }

    /// <summary>
    /// The current application folder, saved before an update so that the
    /// old version can be put back if the restore fails on the new one.
    /// Backups are kept one per application version.
    /// </summary>
    private string BackupApplication()
    {
        var source = AppContext.BaseDirectory.TrimEnd('\\', '/');
        var folder = AppDataPaths.Combine(dataFolderName, "AppBackup", RunningVersion);
        // A folder for this version that already exists is taken as complete, because it only ever
        // appears by the move at the end.
        if (Directory.Exists(folder)) return folder;
        // Files are copied into a temporary folder and moved into place in one step at the end, so
        // a copy cut short never looks finished. Any partial one left from before is deleted
        // first.
        var temporary = folder + ".part";
        if (Directory.Exists(temporary)) Directory.Delete(temporary, true);
        foreach (var directory in Directory.EnumerateDirectories(source, "*", SearchOption.AllDirectories))
            Directory.CreateDirectory(Path.Combine(temporary, Path.GetRelativePath(source, directory)));
        // Creates the root even when the source has no subfolders, so the copies below have
        // somewhere to go.
        Directory.CreateDirectory(temporary);
        foreach (var file in Directory.EnumerateFiles(source, "*", SearchOption.AllDirectories))
            File.Copy(file, Path.Combine(temporary, Path.GetRelativePath(source, file)), true);
        Directory.Move(temporary, folder);
        return folder;
    }

    /// <summary>
    /// Finishes a restore that was carrying out an update first (carrying out
    /// the same restore on the new version, or putting the old version back
    /// with its databases if it did not succeed), and reports a rollback
    /// that did not happen.
    /// </summary>
    public async Task ResumePendingAsync(CancellationToken cancellationToken = default)
    {
        var pending = Pending;
        if (pending is null) return;
        var settings = Load();
        // A last install counts as failed only when it is finished and did not succeed; one still
        // pending is left for a later call.
        var updateFailed = updates?.LastInstall is { Succeeded: false, Pending: false };
        // The pending record, the version now running, whether the install failed and the current
        // time together decide the next step; Wait leaves the file in place for a later call.
        switch (PendingRestoreRules.Next(pending, RunningVersion, updateFailed, DateTime.UtcNow))
        {
            case PendingStep.Wait:
                return;
            case PendingStep.UpdateFailed:
                File.Delete(PendingFile);
                await FailedAsync(settings, $"The update to {pending.ToVersion} for a restore did not install; {pending.FromVersion} is still running with its data as it was. {updates?.LastInstall?.Message}");
                return;
            case PendingStep.ContinueRestore:
                // This goes through the public RestoreAsync, so it takes the lock, checks the code
                // again and downloads the copy afresh with the new version.
                var resumed = await RestoreAsync(settings.CompanyCode, cancellationToken);
                if (!resumed.LastFailed)
                {
                    File.Delete(PendingFile);
                    WriteLog(new(0, DateTime.UtcNow, "Restore", 0, 0, 0, 0, 0, "Restored",
                        $"After the update from {pending.FromVersion} to {RunningVersion}."));
                    await ReportAsync(resumed, $"Restored after updating from {pending.FromVersion} to {RunningVersion}.");
                    return;
                }
                // The settings are loaded again because RestoreAsync has already saved its
                // outcome; the rollback starts from that saved state.
                await StartRollbackAsync(Load(), pending, resumed.LastResult);
                return;
            case PendingStep.FinishRollback:
                // The pending file is deleted before the databases are put back, so a failure
                // below cannot send the next start round the same step again.
                File.Delete(PendingFile);
                try
                {
                    await safety!.RestoreDatabasesAsync(pending.DatabaseBackup, cancellationToken);
                    await FailedAsync(settings, $"The restore failed on {pending.ToVersion}, so {pending.FromVersion} was put back with its databases as they were ({pending.DatabaseBackup}).");
                }
                catch (Exception ex) when (ex is not OperationCanceledException)
                {
                    await FailedAsync(settings, $"{pending.FromVersion} was put back, but its databases could not be restored from {pending.DatabaseBackup}: {ex.GetBaseException().Message} Restore them on Backup or Restore.");
                }
                return;
            case PendingStep.RollbackFailed:
                File.Delete(PendingFile);
                await FailedAsync(settings, $"Putting {pending.FromVersion} back did not happen; {RunningVersion} is running. The saved application is {pending.AppBackupFolder}, the databases {pending.DatabaseBackup}. Ask customer support.");
                return;
        }
    }

    private async Task StartRollbackAsync(ServerSyncSettings settings, PendingRestore pending, string why)
    {
        var running = AppContext.BaseDirectory.TrimEnd('\\', '/');
        var plan = UpdateInstallPlan.For(AppDataPaths.Combine(dataFolderName, "updates"),
            "rollback-" + pending.FromVersion, "rollback.cmd", serviceName ?? "Best");
        // The rollback is only scripted when there is a launcher and a service name, the plan and
        // the script arguments pass their checks, and the saved application folder is still there.
        // Otherwise the pending file is dropped and a manual recovery is reported.
        if (launcher is null || serviceName is null || !plan.IsSafe
            || !AppRollbackScript.IsSafe([serviceName, pending.AppBackupFolder, running])
            || !Directory.Exists(pending.AppBackupFolder))
        {
            File.Delete(PendingFile);
            await FailedAsync(settings, $"The restore failed on {RunningVersion} ({why}) and the old version cannot be put back automatically. Saved: application {pending.AppBackupFolder}, databases {pending.DatabaseBackup}. Ask customer support.");
            return;
        }
        // The RollingBack stage and its start time are saved before the script runs, so that the
        // next start after the rollback can tell whether it finished or failed.
        pending.Stage = "RollingBack";
        pending.RollbackStartedUtc = DateTime.UtcNow;
        File.WriteAllText(PendingFile, JsonSerializer.Serialize(pending, Json));
        Directory.CreateDirectory(plan.Folder);
        File.WriteAllText(plan.ScriptPath, AppRollbackScript.Build(Environment.SystemDirectory,
            serviceName, pending.AppBackupFolder, running, plan.ExitCodePath, plan.TaskName), System.Text.Encoding.ASCII);
        File.WriteAllText(plan.TaskXmlPath, plan.TaskXml(Environment.SystemDirectory), System.Text.Encoding.Unicode);
        WriteLog(new(0, DateTime.UtcNow, "Restore", 0, 0, 0, 0, 0, "Rolling back",
            $"The restore failed on {RunningVersion}: {why} Putting {pending.FromVersion} back."));
        await ReportAsync(settings, $"The restore failed on {RunningVersion}: {why} Putting {pending.FromVersion} back.");
        // None is passed so that a cancelled caller cannot stop the rollback part way once it has
        // been launched.
        var rollback = await launcher.LaunchAsync(plan, CancellationToken.None);
        if (!rollback.Started)
        {
            File.Delete(PendingFile);
            await FailedAsync(settings, $"The old version could not be put back ({rollback.Message}). Saved: application {pending.AppBackupFolder}, databases {pending.DatabaseBackup}.");
        }
    }

    private async Task FailedAsync(ServerSyncSettings settings, string text)
    {
        logger?.LogError("Server sync restore: {Text}", text);
        WriteLog(new(0, DateTime.UtcNow, "Restore", 0, 0, 0, 0, 0, "Error", text));
        settings.LastFailed = true;
        settings.LastResult = text;
        Save(settings);
        await ReportAsync(settings, text);
        if (notices is not null)
            try
            {
                await notices.RecordAsync([new ImportNotice
                {
                    FormKey = NoticeKey, Serial = "restore", Title = "Restore from the server did not complete",
                    Problem = text, Route = "/manage-server-sync", CreatedUtc = DateTime.UtcNow
                }]);
            }
            catch (Exception ex) when (ex is DbUpdateException or InvalidOperationException)
            {
                logger?.LogError(ex, "The notice about the restore could not be written.");
            }
    }

    private async Task ReportAsync(ServerSyncSettings settings, string text)
    {
        try
        {
            await using var connection = Connect(settings);
            await connection.StartAsync();
            // The report is cut to 450 characters before it is sent.
            await connection.InvokeAsync("Report", text.Length > 450 ? text[..450] : text);
        }
        catch (Exception ex) when (ex is HubException or InvalidOperationException or IOException
            or HttpRequestException or TimeoutException or CryptographicException or WebSocketException or UriFormatException)
        {
            logger?.LogWarning(ex, "The server could not be told: {Text}", text);
        }
    }

    /// <summary>
    /// Takes off the prefix SignalR puts before an error from the hub, so
    /// that the server's own sentence is what is shown.
    /// </summary>
    private static string CleanHub(string message) =>
        Regex.Replace(message, "^An unexpected error occurred invoking '\\w+' on the server\\. HubException: ",
            string.Empty);

    private HubConnection Connect(ServerSyncSettings settings)
    {
        // The key is unprotected on every connection, so a key protected on another computer or
        // under other data protection keys raises CryptographicException here.
        var key = protector.Unprotect(settings.ProtectedKey);
        return new HubConnectionBuilder().WithUrl(
            new Uri(new Uri(settings.ServerAddress.Trim()), "/server-sync"),
            options =>
            {
                options.Headers["X-Best-Sync-Key"] = key;
                options.Headers["X-Best-Sync-Company"] = settings.CompanyCode.Trim();
                options.Headers["X-Best-Sync-Machine"] = machineId();
            }).Build();
    }

    /// <summary>
    /// The reference for this computer sent with every request.
    /// </summary>
    public string MachineId => machineId();

    public ServerSyncSettings Load()
    {
        try
        {
            return File.Exists(SettingsFile)
                ? JsonSerializer.Deserialize<ServerSyncSettings>(File.ReadAllText(SettingsFile))
                  ?? new ServerSyncSettings()
                : new ServerSyncSettings();
        }
        catch (Exception ex) when (ex is IOException or JsonException or UnauthorizedAccessException)
        {
            logger?.LogError(ex, "The server sync settings could not be read.");
            return new ServerSyncSettings();
        }
    }

    public void Save(ServerSyncSettings settings)
    {
        // The settings file may be written before anything else has created the data folder, so
        // the folder is made first; the write replaces the whole file each time.
        Directory.CreateDirectory(Path.GetDirectoryName(SettingsFile)!);
        File.WriteAllText(SettingsFile, JsonSerializer.Serialize(settings, Json));
    }

    public void SetKey(ServerSyncSettings settings, string key) =>
        settings.ProtectedKey = protector.Protect(key.Trim());

    /// <summary>
    /// One send. Waits on the lock if a send or restore is under way on
    /// this computer rather than running two at once against its own
    /// databases. Does nothing while the sends are stopped.
    /// </summary>
    public async Task<ServerSyncSettings> RunOnceAsync(
        bool force, CancellationToken cancellationToken = default)
    {
        await gate.WaitAsync(cancellationToken);
        var settings = Load();
        var started = DateTime.UtcNow;
        // While stopped, the lock is released here by hand, because the try/finally that normally
        // releases it has not been entered yet.
        if (settings.Stopped)
        {
            gate.Release();
            return settings;
        }
        var rootName = AppDataPaths.Combine(dataFolderName, "SyncWork");
        Directory.CreateDirectory(rootName);
        var file = Path.Combine(rootName, $"{Guid.NewGuid():N}.zip");
        SyncManifest? manifest = null;
        try
        {
            settings.LastTriedUtc = started;
            var problem = SyncRules.AddressProblem(settings.ServerAddress);
            if (problem is not null) throw new InvalidOperationException(problem);
            if (settings.ProtectedKey.Length is 0 || settings.CompanyCode.Length is 0)
                throw new InvalidOperationException("Enter the company code and sync key from the vendor.");
            var version = Assembly.GetEntryAssembly()?.GetName().Version?.ToString() ?? "?";
            // A serial of 0 means nothing has been accepted yet, so no base state is read and the
            // packet is a full copy. A state file that cannot be read also yields null, with the
            // same effect.
            var baseState = settings.LastSerial is 0 ? null : LoadState();
            (manifest, var next) = await SyncSnapshot.WriteChangesAsync(
                sources.Sources, file, version, baseState, settings.LastSerial + 1, settings.LastSerial,
                cancellationToken);
            // A changes packet with nothing in it is not sent, and the serial and state stay as
            // they were. A full copy is always sent, even one with no rows.
            if (!manifest.Full && manifest.IsEmpty)
            {
                settings.LastResult = "Nothing changed since the last packet.";
                settings.LastFailed = false;
                settings.Failures = 0;
                return settings;
            }
            try
            {
                settings.LastResult = await SendAsync(settings, file, cancellationToken);
            }
            catch (HubException ex) when (ex.Message.Contains("NEED-FULL-COPY", StringComparison.Ordinal))
            {
                // The server cannot apply changes to what it holds for the
                // company: send a full copy instead.
                (manifest, next) = await SyncSnapshot.WriteChangesAsync(
                    sources.Sources, file, version, null, settings.LastSerial + 1, settings.LastSerial,
                    cancellationToken);
                settings.LastResult = await SendAsync(settings, file, cancellationToken);
            }
            // Only a packet the server has accepted updates the remembered
            // state, so the changes in a packet that fails are sent again
            // next time.
            File.WriteAllText(StateFile, JsonSerializer.Serialize(next));
            // Only now, after the server accepted the packet, does the serial move on, keeping it
            // in step with the state file written just above.
            settings.LastSerial = manifest.Serial;
            settings.LastSentUtc = DateTime.UtcNow;
            settings.LastFailed = false;
            settings.Failures = 0;
            WriteLog(Entry(manifest, file, started, "Completed", null));
            return settings;
        }
        catch (Exception ex) when (ex is HubException or InvalidOperationException or IOException
            or HttpRequestException or TimeoutException or CryptographicException or SqlException or WebSocketException)
        {
            logger?.LogWarning(ex, "Server sync did not complete.");
            settings.LastResult = ex is HubException hub ? CleanHub(hub.Message) : ex.GetBaseException().Message;
            settings.LastFailed = true;
            settings.Failures++;
            WriteLog(Entry(manifest, file, started, "Error", settings.LastResult));
            // A configured limit of 0 or less still counts as 1, so the sends stop after the first
            // error rather than never stopping. With a limit of 5, the fifth error in a row stops
            // them.
            if (settings.Failures >= Math.Max(1, settings.MaxFailures))
            {
                settings.Stopped = true;
                await TellTheBellAsync(settings);
            }
            return settings;
        }
        finally
        {
            File.Delete(file);
            Save(settings);
            gate.Release();
        }
    }

    private static ServerSyncLogEntry Entry(
        SyncManifest? manifest, string file, DateTime started, string status, string? error) =>
        new(manifest?.Serial ?? 0, started, manifest?.Full is true ? "Full copy" : manifest is null ? "-" : "Changes",
            File.Exists(file) ? new FileInfo(file).Length : 0, manifest?.Tables.Count ?? 0,
            manifest?.RowCount ?? 0, manifest?.DeleteCount ?? 0,
            Math.Round((DateTime.UtcNow - started).TotalSeconds, 1), status, error);

    // Key under which the "the backup stopped" notice is written, and the
    // row id within that form key.
    private const string NoticeKey = "ServerSync";
    private const string NoticeSerial = "backup";

    /// <summary>
    /// Tells the company through the alert bell that the automatic sends
    /// have stopped. <see cref="RestartAsync"/> clears it again.
    /// </summary>
    private async Task TellTheBellAsync(ServerSyncSettings settings)
    {
        if (notices is null) return;
        try
        {
            await notices.RecordAsync([new ImportNotice
            {
                FormKey = NoticeKey, Serial = NoticeSerial,
                Title = "Server backup stopped",
                Problem = $"It stopped after {settings.Failures} errors in a row. Last error: {settings.LastResult} Open Server Sync, fix it and press Restart.",
                Route = "/manage-server-sync",
                CreatedUtc = DateTime.UtcNow
            }]);
        }
        catch (Exception ex) when (ex is DbUpdateException or InvalidOperationException)
        {
            logger?.LogError(ex, "The notice that the server backup stopped could not be written.");
        }
    }

    private async Task<string> SendAsync(
        ServerSyncSettings settings, string file, CancellationToken cancellationToken)
    {
        await using var connection = Connect(settings);
        connection.ServerTimeout = TimeSpan.FromMinutes(10);
        await connection.StartAsync(cancellationToken);
        string sha;
        await using (var stream = File.OpenRead(file))
        {
            var hash = await SHA256.HashDataAsync(stream, cancellationToken);
            sha = Convert.ToHexString(hash);
        }
        var result = await connection.InvokeAsync<string>(
            "Upload", Pieces(file, cancellationToken), sha, cancellationToken);
        logger?.LogInformation("Server sync: copy sent, {Result}.", result);
        return $"Sent: {result}.";
    }

    private static async IAsyncEnumerable<byte[]> Pieces(
        string file, [EnumeratorCancellation] CancellationToken cancellationToken)
    {
        await using var stream = File.OpenRead(file);
        var buffer = new byte[PieceBytes];
        while (true)
        {
            var read = await stream.ReadAsync(buffer, cancellationToken);
            if (read <= 0) yield break;
            // Each piece is a new array of only the bytes read, so the buffer can be reused for
            // the next read while the earlier piece is being sent.
            yield return buffer[..read];
        }
    }

    /// <summary>
    /// Where a module's rows go on this computer: the connection and schema
    /// of its sync source, or none for a module this computer does not have.
    /// </summary>
    private SyncTarget? Target(string module)
    {
        // The first source with that module schema is used; a module with no source gives null.
        var source = sources.Sources.FirstOrDefault(s => s.ModuleSchema == module);
        return source is null ? null : new SyncTarget(source.Connection, source.Schema);
    }
}
