using Best.Core.Models;
using Best.Core.Tenancy;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Caching.Memory;

namespace Best.Core.Data;

/// <summary>
/// The signed-in account's saved preferences, read once and kept against the
/// user id.
/// <para>
/// <b>Coherence.</b> The entry is evicted through <see cref="Invalidate"/>
/// when a write happens on this server. The sliding expiry carries a write
/// made some other way to the next read once the entry goes stale. The cache
/// is keyed by user id, so a user's entry only ever holds that user's values.
/// </para>
/// <para>
/// Keyed off the host's <see cref="IMemoryCache"/> when there is one, and a
/// plain read-through when there is not.
/// </para>
/// </summary>
public class UserPreferencesCache(
    IDbContextFactory<CoreDbContext> dbFactory,
    IMemoryCache? cache = null)
{
    private readonly IDbContextFactory<CoreDbContext> dbFactory = dbFactory;
    private readonly IMemoryCache? cache = cache;

    /// <summary>
    /// How long an entry survives after its last read. A sliding window, so an
    /// account in active use does not go back to the database.
    /// </summary>
    internal static readonly TimeSpan KeepFor = TimeSpan.FromHours(8);

    internal static string Key(string userId) => TenantCache.Key("Best.Core:UserPreferences:" + userId);

    /// <summary>
    /// The user's saved preferences, or an empty object when there is no
    /// acting user. Stored values are parsed by <see cref="UserPreferences.Parse"/>.
    /// </summary>
    public async Task<UserPreferences> GetAsync(string userId)
    {
        // An empty id never touches the cache or the database. Each call gets a fresh, unshared
        // object.
        if (string.IsNullOrEmpty(userId))
        {
            return new UserPreferences();
        }
        // A null stored under the key is treated as a miss and reloaded.
        if (cache is not null && cache.TryGetValue(Key(userId), out UserPreferences? cached) && cached is not null)
        {
            return cached;
        }
        await using var context = await dbFactory.CreateDbContextAsync();
        // The result is null when there is no such user or nothing has been saved, and that null
        // is passed on to Parse.
        var xml = await context.Users
            .AsNoTracking()
            .Where(u => u.Id == userId)
            .Select(u => u.PreferencesXml)
            .FirstOrDefaultAsync();
        var loaded = UserPreferences.Parse(xml);
        // The entry expires 8 hours after its last read. An entry read at least once every 8 hours
        // is never reloaded, so a write that bypasses Invalidate is not seen until reads stop for
        // that long.
        cache?.Set(Key(userId), loaded, new MemoryCacheEntryOptions { SlidingExpiration = KeepFor });
        return loaded;
    }

    /// <summary>
    /// Drop a user's entry so the next read goes back to the database. Called
    /// when the owner saves their own preferences, so a change is seen on the
    /// very next read.
    /// </summary>
    public void Invalidate(string userId)
    {
        // Empty ids are never cached, so there is nothing to remove for them.
        if (!string.IsNullOrEmpty(userId))
        {
            cache?.Remove(Key(userId));
        }
    }
}
