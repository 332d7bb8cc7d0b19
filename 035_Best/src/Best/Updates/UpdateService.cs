/*
 * Tracks the state of online updates and runs the install pipeline. InitializeAsync restores the
 * last check from update-state.json, verifying the saved feed again, and the last install from
 * last-install.json. InstallAsync takes the offered manifest through the warning, the download,
 * the size and hash check, the lead-time wait, a second hash check and the launch. Each step sets
 * Phase, Progress and PhaseText through SetPhase, which raises Changed, and steps are written to
 * updates.log through Note. RefreshNoticeAsync posts or removes the SuperAdmin notice from
 * Available and the licence gate.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Security.Cryptography;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Threading;
using System.Threading.Tasks;
using Best.Core.Data;
using Best.Licensing;
using Microsoft.Extensions.Logging;

namespace Best.Updates;

/// <summary>
/// Works out whether a newer version is offered by the update feed and, when asked,
/// downloads the installer, verifies it byte for byte, warns everyone connected,
/// waits out the lead time and starts the installer detached.
/// </summary>
/// <remarks>
/// A user who may not install is refused in this class, not only in the user interface.
/// </remarks>
public sealed partial class UpdateService
{
    /// <summary>
    /// Used for reading and writing both JSON files; the JsonPropertyName attributes on the saved
    /// classes fix the key names.
    /// </summary>
    private static readonly JsonSerializerOptions Json = new() { WriteIndented = true };

    /// <summary>
    /// RefreshNoticeAsync posts the "Update available" notice under this key, and both it and
    /// InstallAsync remove the notice by it.
    /// </summary>
    public const string NoticeKey = "online-update-available";
    public const string PageUrl = "/manage-updates";
    public const string StateFileName = "update-state.json";
    public const string LastInstallFileName = "last-install.json";
    private const int MaxFeedBytes = 64 * 1024;

    private UpdateOptions options;
    private readonly HttpClient http;
    private readonly ServiceNotices notices;
    private readonly IUpdateLauncher launcher;
    private readonly TimeProvider time;
    private readonly LicenseService? license;
    private readonly ILogger<UpdateService>? logger;
    private readonly SemaphoreSlim checkGate = new(1, 1);
    /// <summary>
    /// Taken with a zero timeout, so a second install call is refused at once rather than queued.
    /// </summary>
    private readonly SemaphoreSlim installGate = new(1, 1);
    /// <summary>
    /// Version of the notice currently posted, or null when none; it stops the same version being
    /// posted again.
    /// </summary>
    private string? noticeVersion;
    /// <summary>
    /// Set from 0 to 1 by Interlocked.Exchange so that InitializeAsync does its work only once.
    /// </summary>
    private int initialized;

    public UpdateOptions Options => options;

    public UpdateService(UpdateOptions options, HttpClient http, ServiceNotices notices,
        IUpdateLauncher launcher, TimeProvider time,
        LicenseService? license = null, ILogger<UpdateService>? logger = null)
    {
        this.options = options;
        this.http = http;
        this.notices = notices;
        this.launcher = launcher;
        this.time = time;
        this.license = license;
        this.logger = logger;
    }

    public event Action? Changed;

    public DateTimeOffset? LastCheckedUtc { get; private set; }
    public string? LastCheckMessage { get; private set; }
    public bool LastCheckFailed { get; private set; }

    /// <summary>The update currently offered, or null when this version is up to date.</summary>
    public UpdateManifest? Available { get; private set; }

    public UpdatePhase Phase { get; private set; }

    /// <summary>0-100 while downloading, otherwise the percentage of the current step.</summary>
    public double Progress { get; private set; }

    public string PhaseText { get; private set; } = "";

    public LastInstallInfo? LastInstall { get; private set; }

    /// <summary>
    /// True from Notifying through Launching; Launched, Failed and any other phase count as not
    /// installing.
    /// </summary>
    public bool Installing => Phase is UpdatePhase.Notifying or UpdatePhase.Downloading
        or UpdatePhase.Verifying or UpdatePhase.Waiting or UpdatePhase.Launching;

    private string StatePath => Path.Combine(options.UpdatesFolder, StateFileName);
    private string LastInstallPath => Path.Combine(options.UpdatesFolder, LastInstallFileName);

    /// <summary>
    /// Whether this installation may install an update, judged from the licence state
    /// and its AMC.
    /// </summary>
    public async Task<UpdateGateResult> GetGateAsync()
    {
        // Without a licence service, what a missing licence allows is decided entirely by
        // UpdateGate.Evaluate.
        if (license is null) return UpdateGate.Evaluate(null, null);
        var state = await license.GetStateAsync();
        return UpdateGate.Evaluate(state, license.GetAmc(state));
    }

    /// <summary>Reads the state file and reports on the last install, if any.</summary>
    public async Task InitializeAsync()
    {
        // Later or concurrent calls return at once without waiting for the first call to finish.
        if (Interlocked.Exchange(ref initialized, 1) == 1) return;

        var state = ReadJson<SavedState>(StatePath);
        if (state is not null)
        {
            LastCheckedUtc = state.LastCheckedUtc;
            LastCheckMessage = state.Message;
            LastCheckFailed = state.Failed;

            // Whether an update still stands is worked out again from the saved feed.
            if (options.Enabled && state.Feed is { Length: > 0 } feed)
            {
                // Available is worked out again rather than stored. Suppose the saved feed offers
                // 2.1 and the program now runs 2.1: IsNewer is false and nothing is offered.
                var check = UpdateFeed.Verify(feed, options.PublicKey, options.ProductCode, options.CustomerCode ?? "");
                if (check is { IsValid: true } && UpdateVersion.IsNewer(check.Manifest.Version, options.CurrentVersion))
                    Available = check.Manifest;
            }

            // A failed check keeps its saved message; otherwise a verified feed with nothing newer
            // replaces the message with the up-to-date text.
            if (state.Feed is { Length: > 0 } && Available is null && !state.Failed)
                LastCheckMessage = options.AppName + " is up to date (" + options.CurrentVersion + ").";
        }

        var saved = ReadJson<SavedInstall>(LastInstallPath);
        if (saved is not null)
        {
            // The exit-code file and the log are looked for in the folder the install was started
            // from.
            LastInstall = Describe(saved, options.CurrentVersion,
                ReadText(Path.Combine(saved.Folder, "install.exitcode")),
                Path.Combine(saved.Folder, "install.log"), time.GetUtcNow());
            Note(LastInstall.Message);
        }

        // Runs after Available is settled so the notice matches it, and Changed is raised once at
        // the end.
        await RefreshNoticeAsync();
        Changed?.Invoke();
    }

    /// <summary>
    /// Downloads the offered update, verifies it, warns everyone connected,
    /// waits the lead time and starts the detached installer.
    /// </summary>
    public async Task<UpdateLaunchResult> InstallAsync(string? by, CancellationToken cancellationToken = default)
    {
        // The refusal returns before the try, so the finally below releases only a gate this call
        // actually holds.
        if (!await installGate.WaitAsync(0, cancellationToken))
            return new UpdateLaunchResult(false, "An update is already being installed.");

        string? partPath = null;
        UpdateInstallPlan? plan = null;
        try
        {
            if (!options.Enabled) return Fail(options.DisabledReason ?? "Online updates are off.");

            // Re-checked here, not only where the button is drawn.
            var gate = await GetGateAsync();
            if (!gate.MayInstall) return Fail(gate.Reason + " Renew your AMC with customer support to receive updates.");

            // Read once into a local, so the whole install uses one manifest even if Available is
            // reassigned meanwhile.
            var manifest = Available;
            if (manifest is null || UpdateVersion.Parse(manifest.Version) is not { } version
                || !UpdateVersion.IsNewer(manifest.Version, options.CurrentVersion))
                return Fail("There is no newer version to install. Press Check now first.");

            plan = UpdateInstallPlan.For(options.UpdatesFolder, version.ToString(), manifest.File, options.TaskPrefix);
            // The file name is resolved against the feed address and may carry a path or another
            // host. The result must be HTTPS on the feed's own host, compared ignoring case.
            var source = new Uri(options.FeedUri, manifest.File);
            if (!plan.IsSafe || source.Scheme != Uri.UriSchemeHttps
                || !string.Equals(source.Host, options.FeedUri.Host, StringComparison.OrdinalIgnoreCase))
                return Fail("The update's file name or folder cannot be used safely; nothing was downloaded.");

            SetPhase(UpdatePhase.Notifying, 0, "Telling everyone connected...");
            // The lead time is counted from this moment, before the download starts.
            var warnedAt = time.GetUtcNow();
            // Math.Round rounds halves to even: a 90-second lead gives 2 minutes, while 30 seconds
            // rounds to 0 and is raised to 1.
            var minutes = Math.Max(1, (int)Math.Round(options.NoticeLead.TotalMinutes));
            notices.Post("Service update in progress",
                $"{options.AppName} is being updated to version {manifest.Version}. "
                + $"Please save your work now - in about {minutes} minute{(minutes == 1 ? "" : "s")} "
                + "it stops for a few minutes and then comes back by itself.",
                by ?? options.AppName);
            Note($"Install of {manifest.Version} started by {by ?? "?"}; everyone connected was told.");

            Directory.CreateDirectory(plan.Folder);
            // The download goes to a .part file, so the MSI path holds a file only once it has
            // been verified.
            partPath = plan.MsiPath + ".part";

            SetPhase(UpdatePhase.Downloading, 0, "Downloading " + manifest.File + "...");
            Note($"Downloading {source} to {plan.MsiPath}.");
            (string sha256, long size) downloaded;
            // The linked source is cancelled by the caller or by DownloadTimeout, whichever comes
            // first. Either surfaces as an OperationCanceledException, which the catch below
            // handles.
            using (var timeout = CancellationTokenSource.CreateLinkedTokenSource(cancellationToken))
            {
                timeout.CancelAfter(options.DownloadTimeout);
                downloaded = await DownloadAsync(source, partPath, manifest.Size, timeout.Token);
            }

            SetPhase(UpdatePhase.Verifying, 100, "Checking the downloaded file...");
            // A download cut off after more than the expected bytes reports the larger count and
            // fails here. Hashes are lowercase hex and compared ignoring case.
            if (downloaded.size != manifest.Size
                || !string.Equals(downloaded.sha256, manifest.Sha256, StringComparison.OrdinalIgnoreCase))
            {
                TryDelete(partPath);
                Note($"REFUSED: the download is {downloaded.size} bytes, sha256 {downloaded.sha256}; the signed manifest says {manifest.Size} bytes, sha256 {manifest.Sha256}. Deleted.");
                return Fail("The downloaded file does not match the published size and checksum. It was deleted and nothing was installed. Try again later or contact customer support.");
            }
            // Overwriting replaces an MSI left by an earlier attempt. Clearing partPath stops the
            // catch from deleting anything once the move is done.
            File.Move(partPath, plan.MsiPath, overwrite: true);
            partPath = null;
            Note($"Verified {plan.MsiPath}: {downloaded.size} bytes, sha256 {downloaded.sha256}.");

            // Never less than the lead time after the warning, however long the download took.
            var doAt = warnedAt + options.NoticeLead;
            if (doAt > time.GetUtcNow())
            {
                SetPhase(UpdatePhase.Waiting, 100, $"Installing at {doAt.ToLocalTime():HH:mm:ss}, when the warning to connected people is up...");
                // The delay runs on the injected TimeProvider, so it follows whatever clock that
                // provider supplies.
                await Task.Delay(doAt - time.GetUtcNow(), time, cancellationToken);
            }

            // The file sat on disk through the wait, so it is hashed again before anything runs
            // it.
            var verified = HashFile(plan.MsiPath);
            if (verified.size != manifest.Size
                || !string.Equals(verified.sha256, manifest.Sha256, StringComparison.OrdinalIgnoreCase))
            {
                TryDelete(plan.MsiPath);
                Note("REFUSED: " + plan.MsiPath + " changed after it was verified. Deleted.");
                return Fail("The downloaded file changed after it was checked. It was deleted and nothing was installed.");
            }

            SetPhase(UpdatePhase.Launching, 100, "Starting the installer...");
            // Clears an exit code from an earlier run in the same folder, so Describe cannot read
            // a stale result.
            TryDelete(plan.ExitCodePath);
            File.WriteAllText(plan.ScriptPath, plan.Script(Environment.SystemDirectory), System.Text.Encoding.ASCII);
            // Encoding.Unicode writes UTF-16 with a byte order mark; the script is written as
            // plain ASCII.
            File.WriteAllText(plan.TaskXmlPath, plan.TaskXml(Environment.SystemDirectory), System.Text.Encoding.Unicode);
            // Saved before the launch so that, after the program restarts, InitializeAsync can
            // report the outcome through Describe.
            WriteJson(LastInstallPath, new SavedInstall
            {
                FromVersion = options.CurrentVersion,
                ToVersion = version.ToString(),
                StartedUtc = time.GetUtcNow(),
                By = by,
                Folder = plan.Folder,
            });

            Note($"Starting: msiexec {string.Join(' ', plan.MsiexecArguments)} through the one-shot task {plan.TaskName}.");
            var result = await launcher.LaunchAsync(plan, cancellationToken);
            if (!result.Started)
            {
                // Nothing started, so the saved history would only make the page claim an
                // install that has not happened; the downloaded file itself is not deleted
                // here, so Install can be retried.
                TryDelete(LastInstallPath);
                Note("The installer was NOT started: " + result.Message);
                return Fail("The installer could not be started: " + result.Message);
            }

            Note($"The installer is running (task {plan.TaskName}); log {plan.LogPath}.");
            // Phase Launched also keeps RefreshNoticeAsync from posting the notice again.
            notices.Remove(NoticeKey);
            noticeVersion = null;
            SetPhase(UpdatePhase.Launched, 100,
                "The installer is running. " + options.AppName + " stops in a moment and starts again by itself in a few minutes - then open this page again.");
            return result;
        }
        catch (Exception e) when (e is HttpRequestException or IOException or UnauthorizedAccessException or OperationCanceledException or InvalidOperationException)
        {
            // partPath is non-null only between the start of the download and the move, so only an
            // unverified file is removed.
            if (partPath is not null) { TryDelete(partPath); }
            Note("Install stopped: " + e.Message);
            return Fail("The update was not installed: " + e.Message);
        }
        finally
        {
            installGate.Release();
            Changed?.Invoke();
        }
    }

    /// <summary>
    /// Turns the remembered install and the log MSI wrote into something a super
    /// admin can read afterwards. An unknown exit code is never reported as a success.
    /// </summary>
    public static LastInstallInfo Describe(SavedInstall record, string currentVersion,
        string? exitCodeText, string logPath, DateTimeOffset nowUtc)
    {
        // Missing or non-numeric exit-code text gives null.
        int? exit = int.TryParse(exitCodeText?.Trim(), out var value) ? value : null;
        // The checks run in order. For example, running 2.1 with ToVersion 2.1 reports success
        // whatever the exit code. Exit 5 reports failure. No exit code after 10 minutes is
        // pending, and after 60 minutes it did not complete. Exit 0 with the version unchanged
        // falls through to "did not complete".
        var current = UpdateVersion.Parse(currentVersion);
        var intended = UpdateVersion.Parse(record.ToVersion);

        // Only a version change is evidence: a re-run, a repair or an MSI used
        // with REINSTALL=ALL all end with exit code 0 while the installed version
        // is unchanged, and must not be reported as an update.
        if (current is not null && intended is not null && current >= intended)
        {
            return new LastInstallInfo(record.FromVersion, record.ToVersion, record.StartedUtc, record.By,
                logPath, exit, Succeeded: true, Pending: false,
                Message: $"Updated from {record.FromVersion} to {record.ToVersion} on {record.StartedUtc.ToLocalTime():dd MMM yyyy HH:mm}.",
                LogLines: Array.Empty<string>());
        }

        // Exit codes 0 and 3010 are not reported as failures here; they fall through to the checks
        // below.
        if (exit is not null and not 0 and not 3010)
        {
            return new LastInstallInfo(record.FromVersion, record.ToVersion, record.StartedUtc, record.By,
                logPath, exit, Succeeded: false, Pending: false,
                Message: $"The update to {record.ToVersion} did not install (installer exit code {exit}). {record.FromVersion} is still running. Details: {logPath}",
                LogLines: InstallLogSummary.Read(logPath));
        }

        // No exit code yet and not much time has passed: it is probably still running.
        if (exit is null && nowUtc - record.StartedUtc < TimeSpan.FromMinutes(45))
        {
            return new LastInstallInfo(record.FromVersion, record.ToVersion, record.StartedUtc, record.By,
                logPath, exit, Succeeded: false, Pending: true,
                Message: $"The update to {record.ToVersion} started at {record.StartedUtc.ToLocalTime():HH:mm} and is still being installed.",
                LogLines: Array.Empty<string>());
        }

        return new LastInstallInfo(record.FromVersion, record.ToVersion, record.StartedUtc, record.By,
            logPath, exit, Succeeded: false, Pending: false,
            Message: $"The update to {record.ToVersion} did not complete - {record.FromVersion} is still running. Details: {logPath}",
            LogLines: InstallLogSummary.Read(logPath));
    }

    private async Task RefreshNoticeAsync()
    {
        // The licence is only queried when there is something to offer.
        var gate = Available is null ? null : await GetGateAsync();
        // A notice is posted only when an update is offered, the gate allows installing and no
        // installer has been launched. It is posted again only when the offered version changes.
        if (Available is { } available && gate is not null && gate.MayInstall && Phase != UpdatePhase.Launched)
        {
            if (noticeVersion != available.Version)
            {
                noticeVersion = available.Version;
                notices.Post("Update available",
                    "Update " + available.Version + " available - Administration > Updates",
                    options.AppName, "SuperAdmin", NoticeKey, PageUrl);
            }
        }
        else if (noticeVersion is not null || Available is null)
        {
            noticeVersion = null;
            notices.Remove(NoticeKey);
        }
    }

    /// <summary>
    /// Updates the check result in memory. With persist, it also stamps LastCheckedUtc and saves
    /// the raw feed so InitializeAsync can verify it again; without persist, the last check time is
    /// kept. Returns the message unchanged.
    /// </summary>
    private string Set(string message, bool failed, UpdateManifest? available, string? feed, bool persist)
    {
        LastCheckedUtc = persist ? time.GetUtcNow() : LastCheckedUtc;
        LastCheckMessage = message;
        LastCheckFailed = failed;
        Available = available;
        if (persist) WriteJson(StatePath, new SavedState { LastCheckedUtc = LastCheckedUtc, Message = message, Failed = failed, Feed = feed });
        return message;
    }

    private UpdateLaunchResult Fail(string message)
    {
        // Keeps the current Progress, so the bar shows how far the install got before it failed.
        SetPhase(UpdatePhase.Failed, Progress, message);
        return new UpdateLaunchResult(false, message);
    }

    private void SetPhase(UpdatePhase phase, double progress, string text)
    {
        Phase = phase;
        Progress = progress;
        PhaseText = text;
        // Subscribers run synchronously on the calling thread for every phase change.
        Changed?.Invoke();
    }

    /// <summary>Writes the response to a file, hashing as it goes, without ever holding the whole installer in memory.</summary>
    private async Task<(string sha256, long size)> DownloadAsync(Uri uri, string path, long expected, CancellationToken cancellationToken)
    {
        // ResponseHeadersRead lets the body be streamed instead of buffered before this call
        // returns.
        using var response = await http.GetAsync(uri, HttpCompletionOption.ResponseHeadersRead, cancellationToken);
        if (!response.IsSuccessStatusCode)
            throw new HttpRequestException($"the update site answered {(int)response.StatusCode} for {Path.GetFileName(uri.LocalPath)}");

        using var hash = IncrementalHash.CreateHash(HashAlgorithmName.SHA256);
        await using var source = await response.Content.ReadAsStreamAsync(cancellationToken);
        // FileMode.Create truncates a .part file left by an earlier attempt.
        await using var target = new FileStream(path, FileMode.Create, FileAccess.Write, FileShare.None, 81920, useAsync: true);
        var buffer = new byte[81920];
        long written = 0;
        var lastShown = -1;
        int read;
        while ((read = await source.ReadAsync(buffer, cancellationToken)) > 0)
        {
            written += read;
            // The chunk that exceeds the expected size is counted but neither hashed nor written,
            // so the caller sees a size mismatch.
            if (written > expected) break;
            hash.AppendData(buffer, 0, read);
            await target.WriteAsync(buffer.AsMemory(0, read), cancellationToken);
            // Math.Max guards against a zero expected size. For example, 26,214,400 of 52,428,800
            // bytes gives 50, and Changed is raised only when this whole percentage changes.
            var percent = (int)(written * 100 / Math.Max(1, expected));
            if (percent != lastShown)
            {
                lastShown = percent;
                Progress = percent;
                PhaseText = $"Downloading {Path.GetFileName(uri.LocalPath)}: {written / 1048576.0:0.0} of {expected / 1048576.0:0.0} MB";
                Changed?.Invoke();
            }
        }
        return (Convert.ToHexString(hash.GetHashAndReset()).ToLowerInvariant(), written);
    }

    private static (string sha256, long size) HashFile(string path)
    {
        using var stream = File.OpenRead(path);
        // Returns the length of the file as it is on disk, hashed in a single pass.
        return (Convert.ToHexString(SHA256.HashData(stream)).ToLowerInvariant(), stream.Length);
    }

    private static async Task<string> ReadLimitedAsync(HttpResponseMessage response, int limit, CancellationToken cancellationToken)
    {
        await using var stream = await response.Content.ReadAsStreamAsync(cancellationToken);
        using var memory = new MemoryStream();
        var buffer = new byte[8192];
        int read;
        while ((read = await stream.ReadAsync(buffer, cancellationToken)) > 0)
        {
            memory.Write(buffer, 0, read);
            // The limit is checked after each write, so up to limit plus 8191 bytes can be
            // buffered before the exception is thrown.
            if (memory.Length > limit) throw new InvalidDataException("the update file is too large");
        }
        return System.Text.Encoding.UTF8.GetString(memory.ToArray());
    }

    private void Note(string text)
    {
        // Every note goes to the logger and, with local time, to updates.log; write failures are
        // ignored so logging never stops an install.
        logger?.LogInformation("Updates: {Text}", text);
        try
        {
            Directory.CreateDirectory(options.UpdatesFolder);
            File.AppendAllText(Path.Combine(options.UpdatesFolder, "updates.log"),
                $"{time.GetLocalNow():yyyy-MM-dd HH:mm:ss} {text}{Environment.NewLine}");
        }
        catch (Exception e) when (e is IOException or UnauthorizedAccessException) { }
    }

    private static T? ReadJson<T>(string path) where T : class
    {
        // A missing, unreadable or malformed file gives null, and so does a file whose whole
        // content is JSON null.
        try { return File.Exists(path) ? JsonSerializer.Deserialize<T>(File.ReadAllText(path), Json) : null; }
        catch (Exception e) when (e is IOException or UnauthorizedAccessException or JsonException) { return null; }
    }

    private void WriteJson<T>(string path, T value)
    {
        try
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path)!);
            // A failed write is only logged as a warning; callers continue as if it had succeeded.
            File.WriteAllText(path, JsonSerializer.Serialize(value, Json));
        }
        catch (Exception e) when (e is IOException or UnauthorizedAccessException)
        {
            logger?.LogWarning(e, "Updates: {Path} could not be written.", path);
        }
    }

    private static string? ReadText(string path)
    {
        try { return File.Exists(path) ? File.ReadAllText(path) : null; }
        catch (Exception e) when (e is IOException or UnauthorizedAccessException) { return null; }
    }

    private static void TryDelete(string path)
    {
        try { if (File.Exists(path)) File.Delete(path); }
        catch (Exception e) when (e is IOException or UnauthorizedAccessException) { }
    }

    /// <summary>What <c>update-state.json</c> remembers between runs.</summary>
    public sealed class SavedState
    {
        [JsonPropertyName("lastCheckedUtc")] public DateTimeOffset? LastCheckedUtc { get; init; }
        [JsonPropertyName("message")] public string? Message { get; init; }
        [JsonPropertyName("failed")] public bool Failed { get; init; }
        /// <summary>
        /// The raw signed feed, kept so InitializeAsync can verify it again instead of trusting a
        /// saved result.
        /// </summary>
        [JsonPropertyName("feed")] public string? Feed { get; init; }
    }

    /// <summary><c>last-install.json</c>: the last install started from this machine.</summary>
    public sealed class SavedInstall
    {
        [JsonPropertyName("fromVersion")] public string FromVersion { get; init; } = "";
        [JsonPropertyName("toVersion")] public string ToVersion { get; init; } = "";
        [JsonPropertyName("startedUtc")] public DateTimeOffset StartedUtc { get; init; }
        [JsonPropertyName("by")] public string? By { get; init; }
        /// <summary>
        /// The install folder, where install.exitcode and install.log are looked for afterwards.
        /// </summary>
        [JsonPropertyName("folder")] public string Folder { get; init; } = "";
    }
}
