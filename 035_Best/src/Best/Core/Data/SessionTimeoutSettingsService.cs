using Best.Core.Models;
using Best.Core.Tenancy;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Caching.Memory;

namespace Best.Core.Data;

/// <summary>
/// Reads and writes the one system-wide session-timeout setting. Unlike the per-user <see cref="UserPreferencesCache"/>, this is
/// held in the memory cache for a short window.
/// </summary>
public class SessionTimeoutSettingsService
{
    public const int DefaultTimeoutMinutes = 30;

    /// <summary>The cookie claim storing the sign-in expiry.</summary>
    public const string SessionExpiresClaimType = "PrinoNor:SessionExpiresUtc";

    internal static readonly TimeSpan CacheFor = TimeSpan.FromMinutes(5);
    internal const          string   CacheKey  = "Best.Core:SessionTimeoutMinutes";

    public SessionTimeoutSettingsService(IDbContextFactory<CoreDbContext> dbFactory, IMemoryCache? cache = null)
    {
        this.dbFactory = dbFactory;
        this.cache     = cache;
    }

    private readonly IDbContextFactory<CoreDbContext> dbFactory;
    private readonly IMemoryCache?                     cache;

    /// <summary>Current timeout in minutes, falling back to <see cref="DefaultTimeoutMinutes"/> when no row is stored yet.</summary>
    public async Task<int> GetTimeoutMinutesAsync()
    {
        // The key is scoped per tenant, so each tenant caches its own value under the same base
        // name.
        if (cache is not null && cache.TryGetValue(TenantCache.Key(CacheKey), out int cached))
        {
            return cached;
        }

        await using var context = await dbFactory.CreateDbContextAsync();
        // Row 1 is the only settings row; a missing row gives 30 minutes without writing anything.
        var value = (await context.SessionTimeoutSettings.FindAsync(1))?.TimeoutMinutes ?? DefaultTimeoutMinutes;
        // Held for five minutes, so a change written by another process shows up here within that
        // window.
        cache?.Set(TenantCache.Key(CacheKey), value, CacheFor);
        return value;
    }

    public async Task SaveTimeoutMinutesAsync(int minutes)
    {
        await using var context = await dbFactory.CreateDbContextAsync();
        var settings = await context.SessionTimeoutSettings.FindAsync(1);
        if (settings is null)
        {
            // The first save creates row 1 with a fixed Id, so later reads and saves find it again
            // by that key.
            context.SessionTimeoutSettings.Add(new SessionTimeoutSettings { Id = 1, TimeoutMinutes = minutes });
        }
        else
        {
            settings.TimeoutMinutes = minutes;
        }

        await context.SaveChangesAsync();
        // Evicted only after the save succeeds; if SaveChangesAsync throws, the cached value stays
        // in place.
        cache?.Remove(TenantCache.Key(CacheKey));
    }
}
