using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading.Tasks;
using Ixnemex.Comm.Core;
using Ixnemex.ProductSupport.Demo;
using Ixnemex.ProductSupport.Product;
using teldetor.Domain;
using teldetor.Services;

namespace teldetor.Mock
{
    /// <summary>
    /// The demo mode feed: it "discovers" the demo devices it was given, each one talking to the
    /// device simulator (DemoDataStream) with the config of its entry.
    /// </summary>
    public class MockDeviceFeed : IDeviceFeed
    {
        private readonly IServiceFactory factory;
        private readonly List<(string id, Guid productGuid, string name, IProductBinder binder, DemoDataStream.Config config)> demoDevices;
        private readonly Dictionary<string, DemoDataStream.Config> configs = new Dictionary<string, DemoDataStream.Config>();
        private readonly BehaviorSubject<bool> isScanningSubject = new BehaviorSubject<bool>(false);
        private readonly Subject<DeviceEventArgs> deviceStatusChanged = new Subject<DeviceEventArgs>();

        public MockDeviceFeed(IServiceFactory factory, IEnumerable<(string, Guid, string, IProductBinder, DemoDataStream.Config)> demoDevices)
        {
            this.factory = factory;
            this.demoDevices = demoDevices.ToList();
        }

        public DeviceFeedType FeedType => DeviceFeedType.Mock;

        public bool IsSupported => true;

        public bool IsEnabled { get; set; }

        public bool IsScanning => isScanningSubject.Value;

        public DeviceFeedState State { get; private set; } = DeviceFeedState.OFF;

        public DeviceFeedItems Items { get; } = new DeviceFeedItems();

        public event EventHandler<DeviceEventArgs> OnDeviceDiscovered;
        public event EventHandler<DeviceEventArgs> OnDeviceRemoved;
        public event EventHandler<DeviceFeedState> OnFeedStateChanged;
        public event EventHandler OnDiscoveryFinished;

        public IObservable<(IDeviceFeed feed, bool isScanning)> IsScanningChanged => isScanningSubject.Select(s => ((IDeviceFeed)this, s));

        public IObservable<DeviceEventArgs> OnDeviceStatusChanged => deviceStatusChanged.AsObservable();

        public void SetStateOn() => SetState(DeviceFeedState.ON);

        public void SetStateOff() => SetState(DeviceFeedState.OFF);

        private void SetState(DeviceFeedState state)
        {
            State = state;
            OnFeedStateChanged?.Invoke(this, state);
        }

        /// <summary>
        /// Lists every demo device once (the ones already listed stay as they are).
        /// </summary>
        public Task Start()
        {
            if (!IsEnabled)
                return Task.CompletedTask;

            SetStateOn();
            isScanningSubject.OnNext(true);
            foreach (var demo in demoDevices)
            {
                if (Items.Any(d => d.Address == demo.id))
                    continue;

                var device = new IxnemexDevice(this, factory, demo.binder)
                {
                    ProductGuid = demo.productGuid,
                    Address = demo.id,
                    Name = demo.name,
                    NativeDevice = demo.id,
                    Status = ConnectionStatus.Disconnected
                };
                configs[demo.id] = demo.config;
                Items.Add(device);
                OnDeviceDiscovered?.Invoke(this, new DeviceEventArgs(device, FeedType));
            }
            isScanningSubject.OnNext(false);
            OnDiscoveryFinished?.Invoke(this, EventArgs.Empty);
            return Task.CompletedTask;
        }

        public Task Stop()
        {
            isScanningSubject.OnNext(false);
            return Task.CompletedTask;
        }

        public IAsyncDataStream CreateDataStream(IxnemexDevice device)
            => new MockAsyncDataStream(new DemoDataStream(configs[device.Address]));

        public async Task ConnectToDevice(IxnemexDevice device, string pin)
        {
            await device.RequestConnect(() => Task.FromResult(pin));
            deviceStatusChanged.OnNext(new DeviceEventArgs(device, FeedType));
        }

        public async Task DisconnectFromDevice(IxnemexDevice device)
        {
            // as the Bluetooth feed: the device closes its session (its CloseConnection comes back here)
            var request = device.RequestDisconnect();
            await device.SetDisconnected(true);
            deviceStatusChanged.OnNext(new DeviceEventArgs(device, FeedType));
        }

        public void BindContext(object context)
        {
        }

        public void UnbindContext(object context)
        {
        }

        public IEnumerable<IxnemexDevice> GetConnectedDevices() => Items.Connected;
    }

    /// <summary>
    /// The simulator stream behind the asynchronous stream the device transport opens.
    /// </summary>
    public class MockAsyncDataStream : IAsyncDataStream
    {
        private readonly IDataStream stream;

        public MockAsyncDataStream(IDataStream stream)
        {
            this.stream = stream;
        }

        public TransportInfo ConnectionInfo => stream.ConnectionInfo;

        public IEnumerable<byte> Read(int numBytes) => stream.Read(numBytes);

        public void Write(IEnumerable<byte> bytes, int? numBytes = null) => stream.Write(bytes, numBytes);

        public void Flush() => stream.Flush();

        public Task OpenAsync() => Task.CompletedTask;

        public Task CloseAsync() => Task.CompletedTask;

        public Task<IEnumerable<byte>> ReadAsync(int numBytes) => Task.Run(() => stream.Read(numBytes));

        public Task WriteAsync(IEnumerable<byte> bytes, int? numBytes = null) => Task.Run(() => stream.Write(bytes, numBytes));

        public Task FlushAsync()
        {
            stream.Flush();
            return Task.CompletedTask;
        }

        public void Dispose()
        {
        }
    }
}
