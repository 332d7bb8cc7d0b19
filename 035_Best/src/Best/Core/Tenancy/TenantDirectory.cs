using System.Collections.Frozen;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;

namespace Best.Core.Tenancy;

/// <summary>
/// The tenant registry, held in memory.
///
/// The registry lives in the meta database, and reading it on every request
/// would mean a database round trip in front of every page. It changes rarely,
/// so the whole thing is loaded once, kept, and reloaded when it has been left
/// alone for a while or when somebody says it has changed.
/// </summary>
public sealed class TenantDirectory(TenancyOptions options, ILogger<TenantDirectory>? logger = null, TimeProvider? clock = null)
{
    /// <summary>
    /// Injectable so tests can move time past the one-minute refresh without waiting.
    /// </summary>
    private readonly TimeProvider clock = clock ?? TimeProvider.System;
    /// <summary>
    /// Only one reload runs at a time; other callers wait here instead of each hitting the meta
    /// database.
    /// </summary>
    private readonly SemaphoreSlim gate = new(1, 1);
    private Snapshot? snapshot;

    /// <summary>
    /// Where the registry is read from. Null reads the meta database.
    /// A test or a custom host can put whatever source it likes in here.
    /// </summary>
    public Func<CancellationToken, Task<IReadOnlyList<(TenantInfo Tenant, TenantStatus Status, string[] Hosts)>>>? Source { get; set; }

    /// <summary>
    /// The tenant a host belongs to, if any. Hosts are matched without their case
    /// and without a trailing dot, which is how they arrive and how a registry
    /// record is most likely to have been typed.
    /// </summary>
    public async Task<TenantInfo?> FindByHostAsync(string? host, CancellationToken cancellationToken = default)
    {
        if (string.IsNullOrWhiteSpace(host)) return null;

        var normalised = Normalise(host);
        // Vendor hosts never resolve to a tenant, even if a registry row lists the same host.
        if (options.VendorHosts.Contains(normalised)) return null;

        return (await GetAsync(cancellationToken)).ByHost.TryGetValue(normalised, out var tenant) ? tenant : null;
    }

    /// <summary>The active tenants.</summary>
    public async Task<IReadOnlyList<TenantInfo>> ActiveAsync(CancellationToken cancellationToken = default)
        => (await GetAsync(cancellationToken)).Active;

    /// <summary>
    /// Throws the cached list away so the next lookup reads the registry again.
    /// </summary>
    public void Invalidate() => snapshot = null;

    /// <summary>Making every host comparison mean the same thing.</summary>
    public static string Normalise(string host) => host.Trim().TrimEnd('.').ToLowerInvariant();

    /// <summary>
    /// The cached registry, read when it is empty or has been left alone long
    /// enough that somebody may have changed it elsewhere.
    /// </summary>
    private async Task<Snapshot> GetAsync(CancellationToken cancellationToken)
    {
        var cached = snapshot;
        // Fast path without the lock; reading the field once keeps the check and the returned
        // snapshot the same object.
        if (cached is not null && clock.GetUtcNow() - cached.ReadAt < RefreshAfter) return cached;

        await gate.WaitAsync(cancellationToken);
        try
        {
            var rechecked = snapshot;
            // Checked again after the lock, because a caller that waited may find the snapshot
            // just reloaded by the one before it.
            if (rechecked is not null && clock.GetUtcNow() - rechecked.ReadAt < RefreshAfter) return rechecked;

            // Old data is better than no data. If the meta database hiccups the
            // application should keep working with the tenants it already knew,
            // and try again on the next request rather than falling over.
            try
            {
                var rows = await (Source ?? ReadRegistryAsync)(cancellationToken);
                var byHost = new Dictionary<string, TenantInfo>(StringComparer.OrdinalIgnoreCase);
                var active = new List<TenantInfo>();
                foreach (var (tenant, status, hosts) in rows)
                {
                    // Inactive tenants and tenants with invalid codes are dropped entirely, so
                    // their hosts resolve to nothing.
                    if (status != TenantStatus.Active || !TenantNames.IsValidCode(tenant.Code)) continue;
                    active.Add(tenant);
                    // A host listed by two tenants goes to whichever row comes later.
                    foreach (var registered in hosts) byHost[Normalise(registered)] = tenant;
                }

                // Replaced as a whole, so readers never see a half-built list.
                snapshot = new Snapshot(byHost, active, clock.GetUtcNow());
            }
            catch (Exception error) when (snapshot is not null)
            {
                logger?.LogError(error, "Tenant registry could not be read; the previous list of tenants is kept.");
            }

            // A failed reload keeps the old ReadAt, so the next request after it tries the
            // registry again.
            return snapshot ?? throw new InvalidOperationException("The tenant registry could not be read.");
        }
        finally
        {
            gate.Release();
        }
    }

    private async Task<IReadOnlyList<(TenantInfo Tenant, TenantStatus Status, string[] Hosts)>> ReadRegistryAsync(CancellationToken cancellationToken)
    {
        // A short-lived context just for this read; a missing connection string surfaces only when
        // the registry is first needed.
        await using var db = new TenancyDbContext(TenancyDbContext.Options(options.Connection ?? throw new InvalidOperationException("Tenancy is on but there is no connection string for the tenant registry.")));

        var tenants = await db.Tenants.AsNoTracking().Include(t => t.Hosts).ToListAsync(cancellationToken);

        // The companies with sync switched on are handed to the server-copy guard.
        ServerCopyGuard.SetCompanies(tenants.Where(t => t.SyncEnabled).Select(t => t.Code));

        return tenants.Select(t => (new TenantInfo(t.Code, t.Name), t.Status, t.Hosts.Select(h => h.Host).ToArray())).ToList();
    }

    /// <summary>
    /// Short enough that a change made to the registry elsewhere is picked up
    /// without restarting the application.
    /// </summary>
    private static readonly TimeSpan RefreshAfter = TimeSpan.FromMinutes(1);

    private sealed record Snapshot(IReadOnlyDictionary<string, TenantInfo> ByHost, IReadOnlyList<TenantInfo> Active, DateTimeOffset ReadAt);
}
