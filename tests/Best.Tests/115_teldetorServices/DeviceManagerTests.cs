using System;
using System.Collections.Generic;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading;
using System.Threading.Tasks;
using Ixnemex.ProductSupport.Demo;
using Ixnemex.ProductSupport.Product;
using teldetor.Mock;
using teldetor.Domain;
using teldetor.Services;
using Xunit;

namespace Best.Tests.teldetorServices
{
    using IxnemexDevice = teldetor.Services.IxnemexDevice;

    [Collection("teldetor")]
    public class DeviceManagerTests
    {
        /// <summary>The app's UI thread: one thread of its own.</summary>
        public class UiLoopScheduler : ISchedulerService
        {
            public static readonly EventLoopScheduler Loop = new EventLoopScheduler(start => new Thread(start) { Name = "ui", IsBackground = true });
            public IScheduler UIThread => Loop;
            public IScheduler CurrentThread => CurrentThreadScheduler.Instance;
            public IScheduler ThreadPool => TaskPoolScheduler.Default;
            public IScheduler Immediate => ImmediateScheduler.Instance;
        }

        /// <summary>A feed whose device status changes come from its own (background) thread.</summary>
        private sealed class BackgroundFeed : IDeviceFeed
        {
            public readonly Subject<DeviceEventArgs> Status = new Subject<DeviceEventArgs>();
            public DeviceFeedType FeedType => DeviceFeedType.Mock;
            public bool IsSupported => true;
            public bool IsEnabled { get; set; } = true;
            public bool IsScanning { get; set; }
            public DeviceFeedState State => DeviceFeedState.SCANNING;
            public event EventHandler<DeviceEventArgs> OnDeviceDiscovered { add { } remove { } }
            public event EventHandler<DeviceEventArgs> OnDeviceRemoved { add { } remove { } }
            public event EventHandler<DeviceFeedState> OnFeedStateChanged { add { } remove { } }
            public event EventHandler OnDiscoveryFinished { add { } remove { } }
            public IObservable<(IDeviceFeed feed, bool isScanning)> IsScanningChanged => Observable.Never<(IDeviceFeed, bool)>();
            public IObservable<DeviceEventArgs> OnDeviceStatusChanged => Status;
            public IAsyncDataStream CreateDataStream(IxnemexDevice device) => throw new NotSupportedException();
            public DeviceFeedItems Items { get; } = new DeviceFeedItems();
            public Task ConnectToDevice(IxnemexDevice device, string pin) => Task.CompletedTask;
            public Task DisconnectFromDevice(IxnemexDevice device) => Task.CompletedTask;
            public Task Start() => Task.CompletedTask;
            public Task Stop() => Task.CompletedTask;
            public void BindContext(object context) { }
            public void UnbindContext(object context) { }
            public IEnumerable<IxnemexDevice> GetConnectedDevices() => Items.Connected;
        }

        [Fact]
        public void TheStatusChangesOfTheNewestFeedReachSubscribersOnTheUiThread()
        {
            using (var host = new TeldetorHost(b => b.RegisterSingleton<ISchedulerService, UiLoopScheduler>()))
            {
                var manager = new DeviceManager(host.Factory);
                var feed = new BackgroundFeed();
                manager.RegisterFeed(feed);
                var threads = new List<string>();
                using (manager.OnDeviceStatusChanged.Subscribe(e => { lock (threads) threads.Add(Thread.CurrentThread.Name); }))
                {
                    Task.Run(() => feed.Status.OnNext(new DeviceEventArgs(null, DeviceFeedType.Mock))).Wait();
                    Assert.True(SpinWait.SpinUntil(() => { lock (threads) return threads.Count == 1; }, 5000));
                }
                Assert.Equal(new[] { "ui" }, threads);
            }
        }

        [Fact]
        public async Task DiscoveryFinished_TellsWhetherEveryFeedHasCompleted()
        {
            using (var host = new TeldetorHost())
            {
                var manager = new DeviceManager(host.Factory);
                var other = new BackgroundFeed { IsScanning = true };
                var mock = new MockDeviceFeed(host.Factory, new (string, Guid, string, IProductBinder, DemoDataStream.Config)[0]) { IsEnabled = true };
                manager.RegisterFeed(other);
                manager.RegisterFeed(mock);
                var completed = new List<bool>();
                manager.OnDiscoveryFinished += (s, e) => completed.Add(e.AllFeedsCompleted);

                await mock.Start();
                other.IsScanning = false;
                await mock.Start();
                Assert.Equal(new[] { false, true }, completed);
            }
        }
    }
}
