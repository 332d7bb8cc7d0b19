using System;
using System.Threading.Tasks;
using Best.Core.Tenancy;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.DependencyInjection;
using Npgsql;
using Xunit;

namespace Best.Tests.BestCore
{
    /// <summary>A multi-company server on PostgreSQL (the database server .ci/run installs and starts).</summary>
    [Collection(BestServerCollection.Name)]
    public sealed class TenancyTests
    {
        private readonly BestServerFixture server;

        public TenancyTests(BestServerFixture server)
        {
            this.server = server;
        }

        /// <summary>A role that may create databases; the test makes a fresh one of its own.</summary>
        private static readonly string Postgres = Environment.GetEnvironmentVariable("BEST_TEST_POSTGRES")
            ?? "Host=127.0.0.1;Username=best;Password=best;Database=postgres";

        [Fact]
        public async Task TheVendorOpensACompany_WhoseAdministratorSignsInAtItsAddressToItsOwnData()
        {
            // Set before this process first uses Npgsql, as Program.cs sets it for the server.
            AppContext.SetSwitch("Npgsql.EnableLegacyTimestampBehavior", true);
            var database = new NpgsqlConnectionStringBuilder(Postgres) { Database = "best_tenancy_tests" }.ConnectionString;
            await using (var admin = new NpgsqlConnection(Postgres))
            {
                await admin.OpenAsync();
                await new NpgsqlCommand("DROP DATABASE IF EXISTS best_tenancy_tests WITH (FORCE)", admin).ExecuteNonQueryAsync();
                await new NpgsqlCommand("CREATE DATABASE best_tenancy_tests", admin).ExecuteNonQueryAsync();
            }
            try
            {
                using var factory = server.Factory.WithWebHostBuilder(b => b
                    .UseSetting("Database:Provider", "PostgreSQL")
                    .UseSetting("ConnectionStrings:Core", database)
                    .UseSetting("Tenancy:Enabled", "true")
                    .UseSetting("Tenancy:Connection", database)
                    .UseSetting("Tenancy:VendorHost", "localhost"));
                using var vendor = factory.CreateClient(new WebApplicationFactoryClientOptions { AllowAutoRedirect = false, HandleCookies = true });
                Assert.Equal("/", await BestServerFixture.SignInAsync(vendor, BestServerFixture.SuperAdmin, BestServerFixture.Password));
                Assert.Contains("tenantNewPanel", await vendor.GetStringAsync("/manage-tenants"));

                var created = await factory.Services.GetRequiredService<TenantProvisioningService>()
                    .CreateAsync("acme", "Acme Builders", "acme.localhost", "boss@acme.example", BestServerFixture.SuperAdmin);
                var options = new WebApplicationFactoryClientOptions { BaseAddress = new Uri("http://acme.localhost"), AllowAutoRedirect = false, HandleCookies = true };
                using var company = factory.CreateClient(options);
                // The vendor's accounts are not the company's; its administrator changes the one-time password first.
                Assert.Equal("/Account/Login?error=invalid", await BestServerFixture.SignInAsync(company, BestServerFixture.SuperAdmin, BestServerFixture.Password));
                Assert.Equal("/change-password", await BestServerFixture.SignInAsync(company, created.AdminEmail, created.OneTimePassword));
                Assert.Contains("Acme Builders", await company.GetStringAsync("/change-password"));
            }
            finally
            {
                Best.Core.Data.DatabaseProvider.Name = "Sqlite";
            }
        }
    }
}
