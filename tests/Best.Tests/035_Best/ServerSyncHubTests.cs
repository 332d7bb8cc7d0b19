using System;
using System.IO;
using System.Threading.Tasks;
using Best.Core.Tenancy;
using Microsoft.AspNetCore.Http.Connections;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.AspNetCore.SignalR;
using Microsoft.AspNetCore.SignalR.Client;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace Best.Tests.BestCore
{
    /// <summary>The server-sync hub of a multi-company server, with its tenant registry on SQLite.</summary>
    [Collection(BestServerCollection.Name)]
    public sealed class ServerSyncHubTests
    {
        private readonly BestServerFixture server;

        public ServerSyncHubTests(BestServerFixture server)
        {
            this.server = server;
        }

        [Fact]
        public async Task TheHubRefusesABadSyncKey_AndKeepsTheReportOfTheRightOne()
        {
            var registry = "Data Source=" + Path.Combine(server.Folder, "tenancy.db");
            Best.Core.Data.DatabaseProvider.Name = "Sqlite";
            // The registry is filled before the server starts: the server reads it at start and keeps that list a minute.
            await using (var db = new TenancyDbContext(TenancyDbContext.Options(registry)))
            {
                await db.Database.EnsureCreatedAsync();
                var company = new Tenant
                {
                    Code = "acme", Name = "Acme", CreatedUtc = DateTime.UtcNow, SyncEnabled = true,
                    SyncKeyHash = SyncRules.HashKey("right-key"), SyncMachineId = "1234-5678-9ABC-DEF0"
                };
                company.Hosts.Add(new TenantHost { Host = "localhost" });
                db.Tenants.Add(company);
                await db.SaveChangesAsync();
            }

            using var factory = server.Factory.WithWebHostBuilder(b => b
                .UseSetting("Tenancy:Enabled", "true")
                .UseSetting("Tenancy:Connection", registry));
            HubConnection Connect(string key) => new HubConnectionBuilder()
                .WithUrl(new Uri(factory.Server.BaseAddress, ServerSyncHub.Route), options =>
                {
                    options.HttpMessageHandlerFactory = _ => factory.Server.CreateHandler();
                    options.Transports = HttpTransportType.LongPolling;
                    options.Headers[ServerSyncHub.KeyHeader] = key;
                    options.Headers[ServerSyncHub.CompanyHeader] = "acme";
                    options.Headers[ServerSyncHub.MachineHeader] = "1234-5678-9ABC-DEF0";
                })
                .Build();
            await using var connection = Connect("wrong-key");
            await connection.StartAsync();
            var refused = await Assert.ThrowsAsync<HubException>(() => connection.InvokeAsync("Report", "hello"));
            Assert.Contains("key is wrong", refused.Message);

            // The office computer's word on a send, with the right key, is kept in the company's sync history.
            await using var office = Connect("right-key");
            await office.StartAsync();
            await office.InvokeAsync("Report", "restore failed on 2.0");
            var history = await factory.Services.GetRequiredService<TenantProvisioningService>().SyncLogAsync("acme");
            Assert.Contains(history, h => h.Error == "Office computer: restore failed on 2.0" && !h.Completed);
        }
    }
}
