/*
 * Describes to EF Core the tenancy model as of the latest migration: four tables (Tenants,
 * TenantAudit, TenantSyncLog and TenantHosts) in the "tenancy" schema on SQL Server. When a new
 * migration is added, EF Core's migrations tooling compares the live TenancyDbContext model with
 * this description to work out what must change, so hand edits here alter what later migrations
 * contain. Entities are named by string rather than by CLR type. Relationships are declared in
 * separate blocks after every entity has been described, so each side already exists when the link
 * is made.
 */
using System;
using Best.Core.Data;
using Best.Core.Tenancy;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Serilog;

#pragma warning disable CA1814 // prefer jagged arrays over multidimensional
#pragma warning disable CA1862 // Use the 'StringComparison' method overloads to perform case-insensitive string comparisons
#pragma warning disable CA1861 // Avoid constant arrays as arguments
#nullable disable

namespace Best.Core.Tenancy.Migrations
{
    [DbContext(typeof(TenancyDbContext))]
    partial class TenancyDbContextModelSnapshot : ModelSnapshot
    {
        protected override void BuildModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // The default schema keeps these tables apart from other schemas in the same database.
            // 128 is SQL Server's limit on identifier length, which EF Core uses when it builds
            // constraint and index names.
            modelBuilder
                .HasDefaultSchema("tenancy")
                .HasAnnotation("ProductVersion", "10.0.12")
                .HasAnnotation("Relational:MaxIdentifierLength", 128);

            // Every key marked ValueGeneratedOnAdd below becomes a SQL Server IDENTITY column, so
            // the database assigns Id on insert and callers leave it unset.
            SqlServerModelBuilderExtensions.UseIdentityColumns(modelBuilder);

            modelBuilder.Entity("Best.Core.Tenancy.Tenant", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("Id"));

                b.Property<DateTime?>("ClosedUtc")
                    .HasColumnType("datetime2");

                // Code is capped at 20 characters here, and the TenantCode columns in TenantAudit
                // and TenantSyncLog use the same cap, so any valid code fits in all three tables.
                b.Property<string>("Code")
                    .IsRequired()
                    .HasMaxLength(20)
                    .HasColumnType("nvarchar(20)");

                b.Property<DateTime>("CreatedUtc")
                    .HasColumnType("datetime2");

                b.Property<string>("Name")
                    .IsRequired()
                    .HasMaxLength(200)
                    .HasColumnType("nvarchar(200)");

                b.Property<int>("Status")
                    .HasColumnType("int");

                b.Property<bool>("SyncAllowSmaller")
                    .HasColumnType("bit");

                b.Property<DateTime?>("SyncCopyTakenUtc")
                    .HasColumnType("datetime2");

                b.Property<bool>("SyncEnabled")
                    .HasColumnType("bit");

                b.Property<string>("SyncKeyHash")
                    .HasMaxLength(64)
                    .HasColumnType("nvarchar(64)");

                b.Property<DateTime?>("SyncLastUtc")
                    .HasColumnType("datetime2");

                b.Property<string>("SyncMachineId")
                    .HasMaxLength(40)
                    .HasColumnType("nvarchar(40)");

                b.Property<int>("SyncSerial")
                    .HasColumnType("int");

                b.HasKey(new[] { "Id" });

                // This unique index makes the database refuse a second tenant with the same Code,
                // whatever the application checks beforehand.
                b.HasIndex(new[] { "Code" })
                    .IsUnique();

                b.ToTable("Tenants", "tenancy");
            });

            // No relationship is declared for this entity, so the database does not tie audit rows
            // to a Tenants row. TenantCode is required and TenantId is nullable, so an audit row
            // can hold a code with no tenant id.
            modelBuilder.Entity("Best.Core.Tenancy.TenantAudit", b =>
            {
                b.Property<long>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("bigint");

                SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<long>("Id"));

                b.Property<string>("Action")
                    .IsRequired()
                    .HasMaxLength(40)
                    .HasColumnType("nvarchar(40)");

                b.Property<string>("By")
                    .HasMaxLength(256)
                    .HasColumnType("nvarchar(256)");

                b.Property<string>("Details")
                    .HasMaxLength(1000)
                    .HasColumnType("nvarchar(1000)");

                b.Property<string>("TenantCode")
                    .IsRequired()
                    .HasMaxLength(20)
                    .HasColumnType("nvarchar(20)");

                b.Property<int?>("TenantId")
                    .HasColumnType("int");

                b.Property<DateTime>("WhenUtc")
                    .HasColumnType("datetime2");

                b.HasKey(new[] { "Id" });

                // The composite index serves lookups that filter on one TenantCode and then filter
                // or sort by WhenUtc, for example the audit trail of a single tenant in time
                // order.
                b.HasIndex(new[] { "TenantCode", "WhenUtc" });

                b.ToTable("TenantAudit", "tenancy");
            });

            // Like the audit table, the sync log refers to a tenant only by its code, and the
            // database enforces no foreign key for it.
            modelBuilder.Entity("Best.Core.Tenancy.TenantSyncLog", b =>
            {
                b.Property<long>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("bigint");

                SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<long>("Id"));

                b.Property<int>("Tables")
                    .HasColumnType("int");

                b.Property<long>("Bytes")
                    .HasColumnType("bigint");

                b.Property<bool>("Completed")
                    .HasColumnType("bit");

                b.Property<int>("Deleted")
                    .HasColumnType("int");

                b.Property<string>("Error")
                    .HasMaxLength(500)
                    .HasColumnType("nvarchar(500)");

                b.Property<bool>("Full")
                    .HasColumnType("bit");

                b.Property<DateTime>("ReceivedUtc")
                    .HasColumnType("datetime2");

                b.Property<int>("Rows")
                    .HasColumnType("int");

                b.Property<int>("Serial")
                    .HasColumnType("int");

                b.Property<string>("TenantCode")
                    .IsRequired()
                    .HasMaxLength(20)
                    .HasColumnType("nvarchar(20)");

                b.HasKey(new[] { "Id" });

                // Same pattern as the audit index: one tenant's sync history, filtered or ordered
                // by when each row was received.
                b.HasIndex(new[] { "TenantCode", "ReceivedUtc" });

                b.ToTable("TenantSyncLog", "tenancy");
            });

            modelBuilder.Entity("Best.Core.Tenancy.TenantHost", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("Id"));

                b.Property<string>("Host")
                    .IsRequired()
                    .HasMaxLength(253)
                    .HasColumnType("nvarchar(253)");

                b.Property<int>("TenantId")
                    .HasColumnType("int");

                b.HasKey(new[] { "Id" });

                // With a unique index on Host, a given host name can belong to at most one tenant.
                b.HasIndex(new[] { "Host" })
                    .IsUnique();

                // This non-unique index on TenantId lets the database find a tenant's hosts
                // without a full table scan.
                b.HasIndex(new[] { "TenantId" });

                b.ToTable("TenantHosts", "tenancy");
            });

            // Each host must belong to a tenant. Because of Restrict, deleting a Tenants row that
            // still has hosts is refused instead of cascading, so its hosts have to be removed
            // first.
            modelBuilder.Entity("Best.Core.Tenancy.TenantHost", b =>
            {
                b.HasOne("Best.Core.Tenancy.Tenant", "Tenant")
                    .WithMany("Hosts")
                    .HasForeignKey("TenantId")
                    .OnDelete(DeleteBehavior.Restrict)
                    .IsRequired();

                b.Navigation("Tenant");
            });

            modelBuilder.Entity("Best.Core.Tenancy.Tenant", b =>
            {
                // Hosts is the collection side of the TenantHost.Tenant link declared above, so a
                // loaded tenant can reach its host names.
                b.Navigation("Hosts");
            });
#pragma warning restore 612, 618
        }
    }
}
