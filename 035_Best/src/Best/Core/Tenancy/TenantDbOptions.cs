using Best.Core.Data;
using Microsoft.EntityFrameworkCore;

namespace Best.Core.Tenancy;

/// <summary>
/// Builds the <see cref="DbContextOptions{TDb}"/> of one tenant for one module.
///
/// A module's context has exactly one constructor parameter — its options — so
/// this is all the system needs to name and reach it. The schema is all that
/// varies: the connection string, the provider and the module's own
/// configuration are the same for every tenant. The schema is made the model's
/// default by the same call the pages use.
/// </summary>
public static class TenantDbOptions
{
    /// <summary>
    /// The options for a module's context when it is working in the schema it
    /// was given — a tenant's schema, so that is what its requests are scoped to
    /// and it never reads or writes another tenant's rows.
    /// </summary>
    /// <typeparam name="TDb">The module's context type.</typeparam>
    /// <param name="connection">The connection string; the one database serves every tenant.</param>
    /// <param name="schema">The schema to work in.</param>
    /// <param name="extra">Optional extra configuration for the module, applied after the connection is chosen.</param>
    public static DbContextOptions<TDb> InSchema<TDb>(string connection, string schema, Action<DbContextOptionsBuilder<TDb>>? extra = null) where TDb : DbContext
    {
        var builder = new DbContextOptionsBuilder<TDb>();
        // The schema is set after the provider is chosen, so the model's default schema is this
        // tenant's, e.g. a tenant schema combined with plans.
        builder.UseConfiguredProvider(connection).UseModuleSchema(schema).UseProviderMigrationsSql();
        // Runs last, so module configuration can add to or override what the two calls above set.
        extra?.Invoke(builder);
        // Every call builds new options; the factory caches them per tenant.
        return builder.Options;
    }
}
