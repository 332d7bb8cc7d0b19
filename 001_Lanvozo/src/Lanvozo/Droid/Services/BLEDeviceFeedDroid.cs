/*
 * Implements a Bluetooth LE device feed on top of the Plugin.BLE adapter. The constructor maps
 * radio state changes to DeviceFeedState and routes scan results into DiscoveredDevice.
 * DiscoveredDevice wraps each new native device as an IxnemexDevice in Items and forwards its
 * status changes to OnDeviceStatusChanged. Start drops removable entries, reports
 * already-connected devices whose third service matches a configured UUID, then scans filtered by
 * those UUIDs; Stop ends scanning. ConnectToDevice stops scanning first, then connects on the main
 * thread under a 10-second timeout and stores a service id as the device Uuid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using CC.Utilities;
using Ixnemex.Common.Extensions;
using teldetor.Domain;
using teldetor.Services;
using Plugin.BLE;
using Plugin.BLE.Abstractions.Contracts;

namespace Lanvozo.Droid.Services
{
    public class BLEDeviceFeedDroid : IDeviceFeed
    {
        private IDataStreamResolver DataStreamResolver { get; }
        private readonly IServiceFactory _factory;
        private IDisposable _connectionTimeoutDisposable;

        public bool IsSupported => CrossBluetoothLE.Current.IsAvailable;
        public bool IsEnabled { get; set; }

        /// <summary>
        /// Backed by a BehaviorSubject, so every change also reaches IsScanningChanged subscribers.
        /// </summary>
        public bool IsScanning
        {
            get => _isScanningSubject.Value;
            private set => _isScanningSubject?.OnNext(value);
        }

        public DeviceFeedType FeedType => DeviceFeedType.BleFeed;

        public DeviceFeedItems Items { get; } = new DeviceFeedItems();

        public DeviceFeedState State { get; private set; }

        /// <summary>
        /// Because the subject is a BehaviorSubject, a new subscriber immediately receives the
        /// current flag, paired with this feed.
        /// </summary>
        public IObservable<(IDeviceFeed feed, bool isScanning)> IsScanningChanged =>
            _isScanningSubject.AsObservable().Select(p => (this as IDeviceFeed, p));

        public IObservable<DeviceEventArgs> OnDeviceStatusChanged => _onDeviceStatusChangedSubject;

        public event EventHandler<DeviceEventArgs> OnDeviceDiscovered;
        public event EventHandler<DeviceEventArgs> OnDeviceRemoved;

        public event EventHandler<DeviceFeedState> OnFeedStateChanged;

        public event EventHandler OnDiscoveryFinished;

        private readonly Subject<DeviceEventArgs> _onDeviceStatusChangedSubject = new Subject<DeviceEventArgs>();

        /// <summary>
        /// Keyed by device address; each entry is the subscription that forwards that device's
        /// status changes into _onDeviceStatusChangedSubject, so it can be disposed before the
        /// device leaves Items.
        /// </summary>
        private Dictionary<string, IDisposable> Disposables { get; } = new Dictionary<string, IDisposable>();

        private System.Reactive.Subjects.BehaviorSubject<bool> _isScanningSubject = new System.Reactive.Subjects.BehaviorSubject<bool>(false);


        public BLEDeviceFeedDroid(IServiceFactory factory, IDataStreamResolver dataStreamResolver)
        {
            DataStreamResolver = dataStreamResolver;
            _factory = factory;

            Observable
                .FromEventPattern<Plugin.BLE.Abstractions.EventArgs.BluetoothStateChangedArgs>(
                    h => CrossBluetoothLE.Current.StateChanged += h,
                    h => CrossBluetoothLE.Current.StateChanged -= h)
                .Select(args => args.EventArgs)
                .Subscribe(state =>
                {
                    // Unknown, Unavailable and Unauthorized all collapse into Unavailable; any
                    // state not listed here throws inside the subscription.
                    switch (state.NewState)
                    {
                        case Plugin.BLE.Abstractions.Contracts.BluetoothState.Unknown:
                        case Plugin.BLE.Abstractions.Contracts.BluetoothState.Unavailable:
                        case Plugin.BLE.Abstractions.Contracts.BluetoothState.Unauthorized:
                            State = DeviceFeedState.Unavailable;
                            break;
                        case Plugin.BLE.Abstractions.Contracts.BluetoothState.TurningOn:
                            State = DeviceFeedState.TurningOn;
                            break;
                        case Plugin.BLE.Abstractions.Contracts.BluetoothState.On:
                            State = DeviceFeedState.Enabled;
                            break;
                        case Plugin.BLE.Abstractions.Contracts.BluetoothState.TurningOff:
                            State = DeviceFeedState.TurningOff;
                            break;
                        case Plugin.BLE.Abstractions.Contracts.BluetoothState.Off:
                            State = DeviceFeedState.Disabled;
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }

                    OnFeedStateChanged?.Invoke(this, State);
                });

            // Disconnect and connection-lost events are only logged; they do not change device
            // status here.
            CrossBluetoothLE.Current.Adapter.DeviceDisconnected += (s, e) =>
            {
                Console.WriteLine($"DEVICE DISCONNECTED {e.Device.Name} - {e.Device.Id}");
            };

            CrossBluetoothLE.Current.Adapter.DeviceConnectionLost += (s, e) =>
            {
                Console.WriteLine($"DEVICE CONNECTION LOST {e.Device.Name} - {e.Device.Id} MSG: {e.ErrorMessage}");
            };

            // Plugin.BLE reads this value in milliseconds, so each scan started by Start ends on
            // its own after 10 seconds.
            CrossBluetoothLE.Current.Adapter.ScanTimeout = 10000;
            Observable
                .FromEventPattern<Plugin.BLE.Abstractions.EventArgs.DeviceEventArgs>(h => CrossBluetoothLE.Current.Adapter.DeviceDiscovered += h,
                    h => CrossBluetoothLE.Current.Adapter.DeviceDiscovered -= h)
                .Select(d => d.EventArgs.Device)
                .Subscribe(DiscoveredDevice);
        }

        public IAsyncDataStream CreateDataStream(IxnemexDevice device)
        {
            return DataStreamResolver.CreateStream(device);
        }

        /// <summary>
        /// Devices already connected are left untouched.
        /// </summary>
        public async Task ConnectToDevice(IxnemexDevice device, string pin)
        {
            if (!device.Connected)
            {
                var nativeDevice = device.NativeDevice as IDevice;

                try
                {
                    // Scanning is stopped before connecting, which also raises OnDiscoveryFinished
                    // when the radio is on.
                    await Stop();

                    // RequestConnect receives a callback that returns a task; that task resolves
                    // to the pin only after the native BLE connection succeeds, and faults with
                    // the connection error otherwise.
                    await device.RequestConnect((() =>
                    {
                        var pinCompletionSource = new TaskCompletionSource<string>();

                        Xamarin.Essentials.MainThread.BeginInvokeOnMainThread(async () =>
                        {
                            try
                            {
                                // The timeout is armed before the connect call, so a connect that
                                // hangs is torn down after 10 seconds.
                                SetConnectionTimeout(device);
                                await CrossBluetoothLE.Current.Adapter.ConnectToDeviceAsync(nativeDevice,
                                    new Plugin.BLE.Abstractions.ConnectParameters(true, true));

                                pinCompletionSource.SetResult(pin);
                            }
                            catch (Plugin.BLE.Abstractions.Exceptions.DeviceConnectionException ex)
                            {
                                device.Status = ConnectionStatus.ConnectionFailed;
                                pinCompletionSource.SetException(ex);
                            }
                            catch (Exception ex)
                            {
                                device.Status = ConnectionStatus.ConnectionFailed;
                                pinCompletionSource.SetException(ex);
                            }
                        });

                        return pinCompletionSource.Task;
                    }));

                    // The third service's id becomes the device Uuid; a device exposing fewer than
                    // three services throws here and ends up marked ConnectionFailed by the outer
                    // catch.
                    var services = await nativeDevice.GetServicesAsync();
                    device.Uuid = services[2].Id.ToString();
                }
                catch (Exception)
                {
                    device.Status = ConnectionStatus.ConnectionFailed;
                }
            }
        }

        public async Task DisconnectFromDevice(IxnemexDevice device)
        {
            // Connecting and synchronizing devices are disconnected too, not only connected ones.
            if (device.Connected || device.Synchronizing || device.Connecting)
            {
                // The disconnect request is started without being awaited.
                device.RequestDisconnect().ContinueWith(x => x);
                // The native disconnect is queued on the main thread and not awaited, so this
                // method returns before the device is actually disconnected; failures are recorded
                // only through DisconnectionFailed.
                Xamarin.Essentials.MainThread.BeginInvokeOnMainThread(async () =>

                {
                    try
                    {
                        await CrossBluetoothLE.Current.Adapter.DisconnectDeviceAsync(device.NativeDevice as IDevice);
                        await device.SetDisconnected(true);
                    }
                    catch (Plugin.BLE.Abstractions.Exceptions.DeviceConnectionException)
                    {
                        device.Status = ConnectionStatus.DisconnectionFailed;
                    }
                    catch (Exception)
                    {
                        device.Status = ConnectionStatus.DisconnectionFailed;
                    }
                });

            }
        }

        public async Task Start()
        {
            // The flag is raised first; the check after scanning relies on it still being true if
            // Stop was not called meanwhile.
            IsScanning = true;

            UpdateDeviceFeedItems();

            var guids = new List<Guid>();
            // Guid.Parse throws FormatException on a malformed configured UUID, which aborts Start
            // with IsScanning still true.
            foreach (var serviceString in _factory.Config.Bluetooth.ServiceUUIDs)
            {
                guids.Add(Guid.Parse(serviceString));
            }

            var connectedDevices = CrossBluetoothLE.Current.Adapter.ConnectedDevices;
            foreach (var device in connectedDevices)
            {
                // Devices the adapter already holds connections to are matched here by their third
                // service id; a device with fewer than three services throws.
                var services = await device.GetServicesAsync();

                var match = services[2];

                if (guids.Contains(match.Id))
                {
                    // An existing wrapper is reused so the same native device is not added twice.
                    var ixnemexDevice = Items.FirstOrDefault(d => Equals(d.NativeDevice, device));

                    if (ixnemexDevice == null)
                    {
                        ixnemexDevice = device.ToIxnemexDevice(this, _factory);
                        Items.Add(ixnemexDevice);
                    }

                    OnDeviceDiscovered?.Invoke(this,
                        new DeviceEventArgs(ixnemexDevice, FeedType));
                }
            }

            // The service UUIDs filter the scan; the await completes when ScanTimeout elapses or
            // scanning is stopped.
            await CrossBluetoothLE.Current.Adapter.StartScanningForDevicesAsync(guids.ToArray());
            
            // Still true means nothing called Stop during the scan, so the timeout ended it; Stop
            // is then called to clear the flag and raise OnDiscoveryFinished.
            if (_isScanningSubject.Value)
            {
                Console.WriteLine("Scanning timeout has elapsed");
                await Stop();
            }
        }

        

        /// <summary>
        /// Only the first sighting of a native device creates a wrapper and a status subscription.
        /// Example: no name record gives an empty byte array, the empty string, and the name "Smart
        /// Connect".
        /// </summary>
        private void DiscoveredDevice(IDevice device)
        {
            try
            {
                var ixnemexDevice = Items.Get(device);
                if (ixnemexDevice == null)
                {
                    ixnemexDevice = device.ToIxnemexDevice(this, _factory);
                    var adv = device.AdvertisementRecords.FirstOrDefault(r => r.Type == Plugin.BLE.Abstractions.AdvertisementRecordType.ShortLocalName || r.Type == Plugin.BLE.Abstractions.AdvertisementRecordType.CompleteLocalName)?.Data;
                    var netDevice = Encoding.UTF8.GetString(adv ?? Array.Empty<byte>());

                    ixnemexDevice.Name = netDevice.IsNullOrEmpty() ? "Smart Connect" : netDevice;
                    Items.Add(ixnemexDevice);

                    if (!Disposables.ContainsKey(ixnemexDevice.Address))
                    {
                        Disposables.Add(ixnemexDevice.Address, ixnemexDevice.OnDeviceStatusChange
                            .Subscribe(_onDeviceStatusChangedSubject));
                    }

                    Console.WriteLine($"Discovered device: {device.Name}");
                }

                // Raised on every sighting, including repeat sightings of devices already in
                // Items.
                OnDeviceDiscovered?.Invoke(this,
                    new DeviceEventArgs(ixnemexDevice, FeedType));
            }
            catch (Exception ex)
            {
                // Errors are logged here so they do not escape into the adapter's discovery event.
                FactoryFacade.Factory.Loger.LogException(nameof(DiscoveredDevice), ex, true);
            }
        }

        public async Task Stop()
        {
            // Cleared before the await so that Start's post-scan check sees false after an
            // explicit stop.
            IsScanning = false;

            await CrossBluetoothLE.Current.Adapter.StopScanningForDevicesAsync();

            // OnDiscoveryFinished is only raised while the radio is on.
            if (CrossBluetoothLE.Current.State == Plugin.BLE.Abstractions.Contracts.BluetoothState.On)
            {
                OnDiscoveryFinished?.Invoke(this, new EventArgs());
            }
        }

        public void BindContext(object context)
        {
        }

        public void UnbindContext(object context)
        {
        }

        public IEnumerable<IxnemexDevice> GetConnectedDevices()
        {
            return Items.Connected;
        }

        /// <summary>
        /// The timer first fires after 10 seconds; its 10-day period never matters because the
        /// subscription disposes itself on the first tick. Callbacks run on the synchronization
        /// context current at call time, which is the main thread when called from ConnectToDevice.
        /// </summary>
        private void SetConnectionTimeout(IxnemexDevice device)
        {
            // after X seconds we want to disconnect only if the device is still connecting
            IDisposable timeoutDisposable = null;
            _connectionTimeoutDisposable = timeoutDisposable = Observable.Timer(TimeSpan.FromSeconds(10), TimeSpan.FromDays(10))
                .ObserveOn(SynchronizationContext.Current)
                .Subscribe(async x =>
                {
                    // Only a device still in Connecting is torn down. Example: a connect that
                    // completes after 3 seconds is no longer Connecting at 10 seconds, so nothing
                    // happens.
                    if (device.Status == ConnectionStatus.Connecting)
                    {
                        device.RequestDisconnect();
                        try
                        {
                            await CrossBluetoothLE.Current.Adapter.DisconnectDeviceAsync((IDevice)device.NativeDevice);
                            await device.SetDisconnected(true);

                            Xamarin.Essentials.MainThread.BeginInvokeOnMainThread(() =>
                            {
                                device.Status = ConnectionStatus.ConnectionFailed;
                                // The error is shown for 1000.
                                _factory.Messages.ShowError("Cannot connect to device " + device.Name, 1000);
                            });

                        }
                        catch (Plugin.BLE.Abstractions.Exceptions.DeviceConnectionException)
                        {
                            device.Status = ConnectionStatus.DisconnectionFailed;
                        }
                        catch (Exception)
                        {
                            device.Status = ConnectionStatus.DisconnectionFailed;
                        }
                    }

                    // By the time the first tick runs, timeoutDisposable has been assigned, so the
                    // timer stops after this single run.
                    timeoutDisposable.Dispose();
                });
        }

        private void UpdateDeviceFeedItems()
        {
            // Subscriptions are disposed before removal, while the removable devices are still in
            // Items to be found.
            DisposeStatusSubscriptions();
            ClearItemsList();
        }

        private void DisposeStatusSubscriptions()
        {
            Items.RemovableDevices.Iterate(dev =>
            {
                if (Disposables.ContainsKey(dev.Address))
                {
                    Disposables[dev.Address].Dispose();
                    Disposables.Remove(dev.Address);
                }
            });
        }

        private void ClearItemsList()
        {
            // Devices that are Connected, None, Synchronizing, Disconnecting or Connecting stay;
            // the rest are dropped, for example ConnectionFailed or DisconnectionFailed.
            Items.RemoveAll(d => d.Status != ConnectionStatus.Connected &&
                                 d.Status != ConnectionStatus.None &&
                                 d.Status != ConnectionStatus.Synchronizing &&
                                 d.Status != ConnectionStatus.Disconnecting &&
                                 d.Status != ConnectionStatus.Connecting);
        }
    }
}
