using System.Collections.Concurrent;
using Microsoft.EntityFrameworkCore;

namespace Best.Core.Tenancy;

/// <summary>
/// The piece that turns one database context class into one per tenant.
///
/// A module's context is a plain class with one constructor parameter — its
/// <see cref="DbContextOptions"/> — so the system can build it from anywhere.
/// Every module's tables live in its own schema of each tenant; this factory asks
/// which tenant is in use, gets the options for that tenant's schema, and hands
/// them to the constructor.
///
/// Options are built once per tenant and cached, because building them scans the
/// model and every later call would otherwise repeat that.
/// </summary>
/// <typeparam name="TDb">The module's database context.</typeparam>
/// <param name="moduleSchema">the module's own schema inside each tenant — plans</param>
/// <param name="optionsFor">builds the options for an absolute schema name</param>
/// <param name="create">the ordinary constructor call</param>
public sealed class TenantDbContextFactory<TDb>(string moduleSchema, Func<string, DbContextOptions<TDb>> optionsFor, Func<DbContextOptions<TDb>, TDb> create)
    : IDbContextFactory<TDb> where TDb : DbContext
{
    /// <summary>
    /// Keyed by tenant code with ordinal comparison, so codes differing only in case get separate
    /// option sets. Entries are never removed; a tenant that goes away keeps its options until the
    /// process ends.
    /// </summary>
    private readonly ConcurrentDictionary<string, DbContextOptions<TDb>> optionsByTenant = new(StringComparer.Ordinal);

    /// <summary>The module's own schema inside a tenant, e.g. <c>plans</c>.</summary>
    public string ModuleSchema { get; } = moduleSchema;

    /// <summary>
    /// The schema this module's tables are read from and written to right now —
    /// one tenant's schema inside the database. Exposed so code that writes SQL
    /// itself can put the name into it instead of having it passed in.
    /// </summary>
    public string CurrentSchema => TenantNames.Schema(TenantContext.RequireCode(), ModuleSchema);

    /// <summary>A context scoped to the tenant this call is running under.</summary>
    public TDb CreateDbContext()
    {
        // Throws outside a tenant scope rather than falling back to some default schema, so a
        // context is never built against the wrong tenant.
        var tenant = TenantContext.RequireCode();
        // GetOrAdd may run the builder more than once when two threads race on a new tenant; only
        // one result is kept, and either is equal because the schema is the only input.
        var options = optionsByTenant.GetOrAdd(tenant, t => optionsFor(TenantNames.Schema(t, ModuleSchema)));
        // A fresh context each call; the caller owns it and must dispose it.
        return create(options);
    }

    /// <summary>The same context, awaited as the interface asks.</summary>
    public Task<TDb> CreateDbContextAsync(CancellationToken cancellationToken = default)
        => Task.FromResult(CreateDbContext());
}
