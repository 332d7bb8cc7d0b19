using Microsoft.EntityFrameworkCore;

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
}
