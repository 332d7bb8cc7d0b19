using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Migrations;

namespace Best.Core.Data;

/// <summary>
/// The database provider of this installation, chosen by configuration (<c>Database:Provider</c>):
/// <c>SqlServer</c> (the default), <c>PostgreSQL</c> or <c>Sqlite</c>.
/// </summary>
public static class DatabaseProvider
{
    public static string Name { get; set; } = "SqlServer";

    public static DbContextOptionsBuilder UseConfiguredProvider(this DbContextOptionsBuilder builder, string connection) =>
        Name.ToLowerInvariant() switch
        {
            "postgresql" or "npgsql" or "postgres" => builder.UseNpgsql(connection),
            "sqlite" => builder.UseSqlite(connection),
            _ => builder.UseSqlServer(connection)
        };

    /// <summary>
    /// A module schema (<c>UseModuleSchema</c>) puts in a migrations SQL generator that writes SQL Server's dialect;
    /// on PostgreSQL the schema's tables are made by the provider's own generator. Call after <c>UseModuleSchema</c>.
    /// </summary>
    public static DbContextOptionsBuilder UseProviderMigrationsSql(this DbContextOptionsBuilder builder) =>
        Name.ToLowerInvariant() is "postgresql" or "npgsql" or "postgres"
            ? builder.ReplaceService<IMigrationsSqlGenerator, NpgsqlMigrationsSqlGenerator>()
            : builder;
}
