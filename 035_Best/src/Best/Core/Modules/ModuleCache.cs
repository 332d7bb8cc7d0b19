using Best.Core.Data;
using Best.Core.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Caching.Memory;

namespace Best.Core.Modules;

/// <summary>
/// Reads the enabled <see cref="Module"/> rows with a context created per call
/// and caches the result in <c>IMemoryCache</c>, under a tenant-specific key,
/// for ten minutes.
/// </summary>
public class ModuleCache(IDbContextFactory<CoreDbContext> dbFactory, IMemoryCache? cache = null) {
    internal const string CacheKey = "Best.Core:Modules";
    internal static readonly TimeSpan KeepFor = TimeSpan.FromMinutes(10);

    public async Task<IReadOnlyList<Module>> GetEnabledAsync() {

        // A cached null is treated as a miss and read again from the database.
        if (cache is not null
            && cache.TryGetValue(Tenancy.TenantCache.Key(CacheKey), out IReadOnlyList<Module>? cached)
            && cached is not null)
            return cached;

        await using CoreDbContext context = await dbFactory.CreateDbContextAsync();
        // Id breaks ties between equal SortOrder values, so the order is stable from one read to
        // the next.
        IReadOnlyList<Module> rows = (await context.Modules
            .AsNoTracking()
            .Where(m => m.IsEnabled)
            .OrderBy(m => m.SortOrder)
            .ThenBy(m => m.Id)
            .ToListAsync()).AsReadOnly();

        // Cached even when empty, so the database is not queried on every render.
        cache?.Set(Tenancy.TenantCache.Key(CacheKey), rows, KeepFor);
        return rows;
    }

    /// <summary>The enabled modules this build actually registered.</summary>
    public async Task<List<Module>> GetEnabledRegisteredAsync(ModuleRegistry registry)
        => (await GetEnabledAsync()).Where(m => registry.Find(m.Key) is not null).ToList();

    /// <summary>
    /// Removes only the current tenant's entry; other tenants keep their cached lists until they
    /// expire.
    /// </summary>
    public void Invalidate()
        => cache?.Remove(Tenancy.TenantCache.Key(CacheKey));
}
