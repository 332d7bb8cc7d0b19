using System.Text.RegularExpressions;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Diagnostics;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Best.Core.Database;

/// <summary>
/// Puts a DbContext's own tables in the module's own schema.
/// </summary>
/// <remarks>
/// The relational provider has to be configured first:
/// <code>
/// options.UseSqlServer(connectionString).UseModuleSchema("portal");
/// </code>
/// The migrations history table moves into the schema as well, the migrations SQL
/// generator and the model cache key factory are replaced, and the pending model
/// changes warning is ignored.
/// </remarks>
public static class ModuleSchema
{
    /// <summary>
    /// Puts the context in <paramref name="schema"/>. Call after the relational provider.
    /// </summary>
    public static DbContextOptionsBuilder UseModuleSchema(
        this DbContextOptionsBuilder builder,
        string schema)
    {
        // One letter or underscore, then up to 127 letters, digits or underscores, so the name is
        // at most 128 characters and fits in SQL without quoting.
        if (string.IsNullOrWhiteSpace(schema) || !Regex.IsMatch(schema, @"^[A-Za-z_][A-Za-z0-9_]{0,127}$"))
            throw new ArgumentException($"'{schema}' is not a valid schema name.", nameof(schema));

        ((IDbContextOptionsBuilderInfrastructure)builder).AddOrUpdateExtension(new ModuleSchemaExtension(schema));

        // The history table schema is set on the relational extension, which exists only once a
        // provider has been configured.
        var relational = builder.Options.Extensions.OfType<RelationalOptionsExtension>().FirstOrDefault()
                         ?? throw new InvalidOperationException(
                                "Call UseSqlServer (or another relational provider) before UseModuleSchema.");

        ((IDbContextOptionsBuilderInfrastructure)builder).AddOrUpdateExtension(relational.WithMigrationsHistoryTableSchema(schema));

        builder.ReplaceService<IMigrationsSqlGenerator, ModuleSchemaMigrationsSqlGenerator>();
        // Without the cache key, two contexts of one type with different schemas would share the
        // first model built.
        builder.ReplaceService<IModelCacheKeyFactory, ModuleSchemaModelCacheKeyFactory>();

        // The model is built with a schema chosen at run time, so EF Core's pending model changes
        // check is turned off.
        builder.ConfigureWarnings(w => w.Ignore(RelationalEventId.PendingModelChangesWarning));

        return builder;
    }

    /// <summary>The schema the context asked for, or null when nothing configured it.</summary>
    public static string? SchemaOf(DbContext context) =>
        SchemaOf(context.GetService<IDbContextOptions>());

    /// <summary>The schema in a set of options, or null when there is none.</summary>
    public static string? SchemaOf(IDbContextOptions options) =>
        options.FindExtension<ModuleSchemaExtension>()?.Schema;

    /// <summary>
    /// Puts the model in the schema the context asked for - a context without the option
    /// keeps the default schema.
    /// </summary>
    public static void ApplyModuleSchema(this ModelBuilder modelBuilder, DbContext context)
    {
        var schema = SchemaOf(context);

        // With no schema set the provider default stays.
        if (schema is not null)
            modelBuilder.HasDefaultSchema(schema);
    }
}
