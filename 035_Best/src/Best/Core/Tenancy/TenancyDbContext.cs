using Best.Core.Data;
using Microsoft.EntityFrameworkCore;

namespace Best.Core.Tenancy;

/// <summary>The tenant registry: companies, their host names, their audit trail and their sync history (schema <c>tenancy</c>).</summary>
public class TenancyDbContext(DbContextOptions<TenancyDbContext> options) : DbContext(options)
{
    public const string Schema = "tenancy";

    public DbSet<Tenant> Tenants => Set<Tenant>();
    public DbSet<TenantHost> TenantHosts => Set<TenantHost>();
    public DbSet<TenantAudit> TenantAudit => Set<TenantAudit>();
    public DbSet<TenantSyncLog> TenantSyncLog => Set<TenantSyncLog>();

    /// <summary>The options for the registry at <paramref name="connection"/>, on the configured database provider.</summary>
    public static DbContextOptions<TenancyDbContext> Options(string connection)
    {
        var builder = new DbContextOptionsBuilder<TenancyDbContext>();
        builder.UseConfiguredProvider(connection);
        return builder.Options;
    }

    protected override void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.HasDefaultSchema(Schema);
        modelBuilder.Entity<Tenant>(entity =>
        {
            entity.ToTable("Tenants", Schema);
            entity.HasIndex(t => t.Code).IsUnique();
            entity.HasMany(t => t.Hosts).WithOne(h => h.Tenant).HasForeignKey(h => h.TenantId).OnDelete(DeleteBehavior.Restrict);
        });
        modelBuilder.Entity<TenantHost>(entity =>
        {
            entity.ToTable("TenantHosts", Schema);
            entity.HasIndex(h => h.Host).IsUnique();
        });
        modelBuilder.Entity<TenantAudit>(entity =>
        {
            entity.ToTable("TenantAudit", Schema);
            entity.HasIndex(a => new { a.TenantCode, a.WhenUtc });
        });
        modelBuilder.Entity<TenantSyncLog>(entity =>
        {
            entity.ToTable("TenantSyncLog", Schema);
            entity.HasIndex(s => new { s.TenantCode, s.ReceivedUtc });
        });
    }
}
