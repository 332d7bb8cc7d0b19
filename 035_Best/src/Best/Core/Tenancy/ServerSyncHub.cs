using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.SignalR;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Diagnostics;
using Microsoft.Extensions.Logging;
using System.Text.Json;

namespace Best.Core.Tenancy;

/// <summary>
/// Part of R228 — the company's embedded server side of the sync. The office computer
/// sends its copies up here as one zip and can fetch the backup back for a restore.
///
/// <br/>
/// One hub serves every company through the tenant middleware; the key, company and
/// machine come in headers.
/// </summary>
public sealed class ServerSyncHub : Hub
{
    /// <summary>The one address the main computer knows.</summary>
    public const string Route = "/server-sync";
    /// <summary>Key on every signal connection of this server.</summary>
    public const string KeyHeader = "X-Best-Sync-Key";
    public const string CompanyHeader = "X-Best-Sync-Company";
    /// <summary>Identifies the main computer so the server can uphold a one-main-computer-per-company promise (R297).</summary>
    public const string MachineHeader = "X-Best-Sync-Machine";
    /// <summary>The largest copy the server accepts for one upload; larger copies are refused.</summary>
    public const long MaxBytes = 500L * 1024 * 1024;

    private readonly IServerSyncReceiver receiver;
    private readonly ServerSyncThrottle throttle;
    private readonly Microsoft.Extensions.Logging.ILogger<ServerSyncHub> log;

    public ServerSyncHub(IServerSyncReceiver receiver, ServerSyncThrottle throttle, Microsoft.Extensions.Logging.ILogger<ServerSyncHub> logger)
    {
        this.receiver = receiver;
        this.throttle = throttle;
        log = logger;
    }

    /// <summary>Returns the company this connection's key is for, having refused keyless or revoked ones.</summary>
    private async Task<TenantInfo> AllowedAsync()
    {
        HttpContext? http = Context.GetHttpContext();
        TenantInfo tenant = TenantResolutionMiddleware.Of(http) ?? throw new HubException("This address is not a company.");
        string? address = http?.Connection.RemoteIpAddress?.ToString();
        // Blocked addresses are refused before the key is checked, so a blocked caller cannot keep
        // testing keys.
        if (throttle.IsBlocked(tenant.Code, address))
            throw new HubException("Too many refused attempts; try again later.");
        var headers = http?.Request.Headers;
        // A missing header reads as an empty string, not null, so the access check sees "" for an
        // absent key.
        string? problem = await receiver.AccessProblemAsync(tenant, headers?[KeyHeader].ToString(), headers?[CompanyHeader].ToString(), headers?[MachineHeader].ToString());
        if (problem != null)
        {
            // Only refusals count against the address; an accepted key clears its record below.
            throttle.Refused(tenant.Code, address);
            log.LogWarning("Tenant {Tenant}: a server sync from {Address} was refused.", tenant.Code, address);
            throw new HubException(problem);
        }
        throttle.Allowed(tenant.Code, address);
        return tenant;
    }

    /// <summary>
    /// Sends the company's backup down to the office computer in pieces;
    /// the work file is kept until it is fully sent.
    /// Refused until the server holds a copy of this company.
    /// </summary>
    public async IAsyncEnumerable<byte[]> Download([System.Runtime.CompilerServices.EnumeratorCancellation] CancellationToken cancellationToken)
    {
        TenantInfo tenant = await AllowedAsync();
        using IDisposable _ = TenantContext.Use(tenant);
        string folder = receiver.WorkFolder(tenant);
        Directory.CreateDirectory(folder);
        // A fresh name per download keeps two downloads for the same company from sharing one
        // file.
        string file = Path.Combine(folder, $"{Guid.NewGuid():N}.zip");
        try
        {
            try
            {
                // Any half-written file is removed by the outer finally even when writing the
                // backup fails.
                await receiver.WriteBackupAsync(tenant, file);
            }
            catch (Exception ex) when (ex is InvalidDataException or InvalidOperationException)
            {
                throw new HubException(ex.Message);
            }
            await using FileStream input = File.OpenRead(file);
            byte[] buffer = new byte[64 * 1024];
            int read;
            while ((read = await input.ReadAsync(buffer, cancellationToken)) > 0)
                yield return buffer[..read];
        }
        finally { File.Delete(file); }
    }

    /// <summary>The office computer's last word on a send, kept by the server for the display.</summary>
    public async Task Report(string text)
    {
        TenantInfo tenant = await AllowedAsync();
        using IDisposable _ = TenantContext.Use(tenant);
        // Text is cut to 450 characters; a null report is stored as empty.
        await receiver.ReportAsync(tenant, (text ?? string.Empty) is { Length: > 450 } t ? t[..450] : (text ?? string.Empty));
    }

    /// <summary>Receives the copy as pieces, checks its SHA-256 — a copy damaged in transit is refused without changes — and brings it in.</summary>
    public async Task<string> Upload(IAsyncEnumerable<byte[]> data, string sha256)
    {
        TenantInfo tenant = await AllowedAsync();
        using IDisposable _ = TenantContext.Use(tenant);

        string folder = receiver.WorkFolder(tenant);
        Directory.CreateDirectory(folder);
        // A fresh name for every upload.
        string file = Path.Combine(folder, $"{Guid.NewGuid():N}.zip");
        try
        {
            using var hash = System.Security.Cryptography.IncrementalHash.CreateHash(System.Security.Cryptography.HashAlgorithmName.SHA256);
            long total = 0;
            // CreateNew fails instead of overwriting if the name somehow already exists.
            await using (var output = new FileStream(file, FileMode.CreateNew, FileAccess.Write))
            {
                await foreach (byte[] chunk in data.WithCancellation(Context.ConnectionAborted))
                {
                    total += chunk.Length;
                    // The limit is checked before writing, so the file never grows past MaxBytes;
                    // for example, at most 500 MiB = 524,288,000 bytes.
                    if (total > MaxBytes) throw new HubException("The copy is larger than the server accepts.");
                    hash.AppendData(chunk);
                    await output.WriteAsync(chunk, Context.ConnectionAborted);
                }
            }
            // The hex comparison ignores case, so the sender may send the hash in upper or lower
            // case.
            if (!string.Equals(Convert.ToHexString(hash.GetHashAndReset()), sha256, StringComparison.OrdinalIgnoreCase))
                throw new HubException("The copy was damaged on the way; nothing was changed.");
            // The file is applied only after the whole stream is written and its hash matches; a
            // damaged copy never reaches the applier.
            return await receiver.ApplyAsync(tenant, file);
        }
        catch (Exception ex) when (ex is InvalidDataException or InvalidOperationException)
        {
            log.LogWarning(ex, "Tenant {Tenant}: a server copy was refused.", tenant.Code);
            throw new HubException(ex.Message);
        }
        finally { File.Delete(file); }
    }
}

/// <summary>Thrown when saving for a company whose data comes from its office computer: a change made here would be replaced by the next copy.</summary>
public sealed class ServerCopyException : InvalidOperationException
{
    public ServerCopyException() : base("This company's data comes from its office computer: make the change there. Anything changed here would be replaced by the next copy.") { }
}

/// <summary>
/// Refuses to save for a company whose data is a copy from its office computer (R228).
/// The condition is read at the moment of saving.
/// </summary>
public sealed class ServerCopyGuard : SaveChangesInterceptor
{
    /// <summary>
    /// The whole set is replaced on each change and never edited in place, so readers on other
    /// threads always see a complete set.
    /// </summary>
    private static volatile IReadOnlySet<string> companies = new HashSet<string>();

    /// <summary>Sets the companies whose data comes from their office computer.</summary>
    public static void SetCompanies(IEnumerable<string> codes) =>
        companies = codes.ToHashSet(StringComparer.Ordinal);

    public static readonly ServerCopyGuard Instance = new();

    /// <summary>Whether the current company's data comes from its office computer.</summary>
    public static bool IsServerCopy
    {
        // Work outside a company context is never treated as a copy.
        get { var t = TenantContext.Current; return t != null && companies.Contains(t.Code); }
    }

    public override InterceptionResult<int> SavingChanges(DbContextEventData eventData, InterceptionResult<int> result)
    {
        Check(eventData.Context);
        return result;
    }

    public override ValueTask<InterceptionResult<int>> SavingChangesAsync(DbContextEventData eventData, InterceptionResult<int> result, CancellationToken cancellationToken = default)
    {
        Check(eventData.Context);
        return ValueTask.FromResult(result);
    }

    private static void Check(DbContext? context)
    {
        if (!IsServerCopy || context == null) return;
        // Form drafts are the exception: they may still be saved.
        if (context.ChangeTracker.Entries().Any(e => e.State is EntityState.Added or EntityState.Modified or EntityState.Deleted
                && e.Entity is not Best.Core.Entry.FormDraft))
            throw new ServerCopyException();
    }
}

/// <summary>What the main computer keeps about a company's embedded server (R228).</summary>
public sealed class ServerSyncSettings
{
    /// <summary>The retry pace of a failed copy, in minutes.</summary>
    public const int RetryMinutes = 15;

    public bool Enabled { get; set; }
    public string ServerAddress { get; set; } = string.Empty;
    public string CompanyCode { get; set; } = string.Empty;
    /// <summary>The key the server hands out, kept protected.</summary>
    public string ProtectedKey { get; set; } = string.Empty;
    public int IntervalHours { get; set; } = 2;
    /// <summary>The serial of the last copy the server took.</summary>
    public int LastSerial { get; set; }
    public DateTime? LastSentUtc { get; set; }
    public DateTime? LastTriedUtc { get; set; }
    public string LastResult { get; set; } = string.Empty;
    public bool LastFailed { get; set; }
    /// <summary>How many copies have failed in a row (R8).</summary>
    public int Failures { get; set; }
    public int MaxFailures { get; set; } = 3;
    /// <summary>Stopped after too many failures; waits for a person (R8).</summary>
    public bool Stopped { get; set; }
    /// <summary>Whether version updates may be sent to the server (R136).</summary>
    public bool AllowVersionUpdate { get; set; }
}
