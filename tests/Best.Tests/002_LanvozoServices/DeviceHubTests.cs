using System;
using System.Collections.Concurrent;
using System.Threading.Tasks;
using Lanvozo;
using Lanvozo.Domain.Utils;
using Lanvozo.Services.DeviceUpdate;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.SignalR;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace Best.Tests.LanvozoServices
{
    /// <summary>
    /// Device updates through the SignalR device hub, served by a loopback ASP.NET hub at
    /// {base}/signalr/deviceHub.
    /// </summary>
    public class DeviceHubTests
    {
        public class DeviceHub : Hub
        {
            public Task Subscribe(string group) => Groups.AddToGroupAsync(Context.ConnectionId, group);
            public static int Unsubscribed;
            public Task Unsubscribe(string group) => Groups.RemoveFromGroupAsync(Context.ConnectionId, group).ContinueWith(_ => Unsubscribed++);
        }

        [Fact]
        public async Task Status_changes_of_the_watched_device_arrive_through_its_group()
        {
            using var backend = new LanvozoTestBackend();
            var port = LanvozoTestBackend.FreePort();
            backend.Factory.Config.CurrentEnvironment.BaseUrl = $"http://127.0.0.1:{port}/api";
            var builder = WebApplication.CreateBuilder();
            builder.WebHost.UseUrls($"http://127.0.0.1:{port}");
            builder.Services.AddSignalR();
            await using var app = builder.Build();
            app.MapHub<DeviceHub>("/signalr/deviceHub");
            await app.StartAsync();

            var received = new ConcurrentQueue<DeviceStatusUpdateArgs>();
            var subscription = new DeviceUpdateService(backend.Factory).DeviceStatusChanged(42).Subscribe(received.Enqueue);
            var hub = app.Services.GetRequiredService<IHubContext<DeviceHub>>();
            for (var i = 0; i < 100 && received.IsEmpty; i++)
            {
                await hub.Clients.Group("42_Updates").SendAsync("deviceStatusChanged", false, 43);
                await hub.Clients.Group("42_Updates").SendAsync("deviceStatusChanged", true, 42);
                await Task.Delay(100);
            }

            Assert.True(received.TryDequeue(out var update));
            Assert.Equal(42, update.DeviceId);
            Assert.True(update.Online);
            Assert.DoesNotContain(received, u => u.DeviceId != 42);
            // the service leaves the group when unsubscribed (the hub stops only after, or its call fails unobserved)
            subscription.Dispose();
            for (var i = 0; i < 100 && DeviceHub.Unsubscribed == 0; i++)
                await Task.Delay(50);
            Assert.Equal(1, DeviceHub.Unsubscribed);
            await app.StopAsync();
        }
    }
}
