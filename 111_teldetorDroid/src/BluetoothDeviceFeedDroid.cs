/*
 * Collects nearby Bluetooth devices by combining classic discovery broadcasts with, from API level
 * 18, an LE scan whose BleScanCallback reports into the same feed. BluetoothDeviceFeedDroid
 * registers itself as a broadcast receiver in BindContext and routes adapter and device intents in
 * OnReceive. Every sighting ends in TryAddDevice, which maintains the shared items list, forwards
 * device status changes into one observable and raises OnDeviceDiscovered. Start resets per-scan
 * state, scans for a fixed period, then calls Stop. IxnemexBluetoothIntent wraps each received
 * intent.
 */
using Android.Bluetooth;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using CALMENO.Mobile.Infrastructure;
using CALMENO.Mobile.Services;
using CALMENO.Mobile.Services.Common.Utilities;
using CALMENO.Mobile.Services.MonoDroid;
using CALMENO.Mobile.Services.MonoDroid.Utilities;
using CC.Utilities;
using Java.Util;
using Ixnemex.Comm.Core;
using Ixnemex.Common.Extensions;
using teldetor.Domain;
using teldetor.Droid.Services;
using teldetor.Services;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using System.Threading.Tasks;

namespace teldetor.Droid
{
    public class BleScanCallback : Java.Lang.Object, BluetoothAdapter.ILeScanCallback
    {
        private IServiceFactory factory;
        private BluetoothDeviceFeedDroid feed;

        public BleScanCallback(IServiceFactory factory, BluetoothDeviceFeedDroid feed)
        {
            this.factory = factory;
            this.feed = feed;
        }

        /// <summary>
        /// Every LE result goes to the feed tagged Le; the signal strength and the scan record are
        /// ignored.
        /// </summary>
        public void OnLeScan(BluetoothDevice device, int rssi, byte[] scanRecord)
        {
            feed.TryAddDevice(device, DiscoverySource.Le);
        }
    }
}

namespace teldetor.Droid.Services
{
    [BroadcastReceiver(Enabled = true, Exported = false)]
    public class BluetoothDeviceFeedDroid : BroadcastReceiver, IDeviceFeed
    {
        /// <summary>
        /// Milliseconds that Start waits after starting both scans before calling Stop, i.e. 10
        /// seconds.
        /// </summary>
        private const int SCAN_PERIOD = 10000;


        /// <summary>
        /// Maps an address to the source or sources that reported it during the current scan; Start
        /// clears it, and Match reads and updates it.
        /// </summary>
        ConcurrentDictionary<string, DiscoverySource> dicoveredDevices = new ConcurrentDictionary<string, DiscoverySource>();

        private Context context;
        private readonly BluetoothAdapter nativeAdapter = BluetoothAdapter.DefaultAdapter;
        private IServiceFactory factory;

        DeviceFeedItems IDeviceFeed.Items => items;

        public DeviceFeedType FeedType => DeviceFeedType.Bluetooth;

        public bool IsSupported => nativeAdapter != null;

        private bool _isEnabled;
        /// <summary>
        /// The stored flag counts only while the adapter exists and is on, so setting true still
        /// reads back false when Bluetooth is off.
        /// </summary>
        public bool IsEnabled
        {
            set { _isEnabled = value; }
            get { return _isEnabled && IsSupported && nativeAdapter.IsEnabled; }
        }

        /// <summary>
        /// Tags each value with this feed so listeners to several feeds can tell them apart; the
        /// behavior subject replays the current value to new subscribers.
        /// </summary>
        public IObservable<(IDeviceFeed, bool)> IsScanningChanged => isScanningSubject.AsObservable().Select(p => ((IDeviceFeed)this, p));

        /// <summary>
        /// Below API level 18 only classic discovery runs, and TryAddDevice takes its non-BLE
        /// branch.
        /// </summary>
        private bool SupportsBle => (int)Build.VERSION.SdkInt >= 18;
        private BleScanCallback BleScanCallback {get; set;}

        private DeviceFeedItems items { get; set; } = new DeviceFeedItems();

        private System.Reactive.Subjects.BehaviorSubject<bool> isScanningSubject = new System.Reactive.Subjects.BehaviorSubject<bool>(false);

        private System.Reactive.Subjects.Subject<DeviceEventArgs> _onDeviceStatusChangedSubject = new System.Reactive.Subjects.Subject<DeviceEventArgs>();

        /// <summary>
        /// Holds one status subscription per device address, each forwarding OnDeviceStatusChange
        /// into _onDeviceStatusChangedSubject; DisposeStatusSubscription removes the entries for
        /// current items at each Start.
        /// </summary>
        private IDictionary<string, IDisposable> _disposables = new Dictionary<string, IDisposable>();

        public bool IsScanning
        {
            get { return isScanningSubject.Value; }
            // Pushes every assignment to subscribers, even when the value is unchanged.
            private set
            {
                isScanningSubject.OnNext(value); 
            }
        }

        public IObservable<DeviceEventArgs> OnDeviceStatusChanged => _onDeviceStatusChangedSubject;

        public event EventHandler<DeviceEventArgs> OnDeviceRemoved;
        public event EventHandler<DeviceFeedState> OnFeedStateChanged;
        public event EventHandler<DeviceEventArgs> OnDeviceDiscovered;
        public event EventHandler OnDiscoveryFinished;

        private Java.Util.UUID[] javaServiceUUIDs { get; set; }

        private DeviceFeedState state { get; set; }
        public DeviceFeedState State => state;

        private IDataStreamResolver DataStreamResolver { get; }

        public BluetoothDeviceFeedDroid() : base() { }

        public BluetoothDeviceFeedDroid(IServiceFactory factory, IDataStreamResolver dataStreamResolver) : base()
        {
            this.factory = factory;
            this.DataStreamResolver = dataStreamResolver;
            // The LE callback and the service UUID filter exist only with LE support; Start and
            // Stop use them under the same check.
            if (this.SupportsBle)
            {
                this.BleScanCallback = new BleScanCallback(factory, this);
                this.javaServiceUUIDs = factory.Config.Bluetooth.ServiceUUIDs.ToJavaUUID();
            }
        }

        /// <summary>
        /// Handles at most one branch per intent, checked in this order; ActionDiscoveryStarted is
        /// registered in BindContext but matches no branch.
        /// </summary>
        public override void OnReceive(Context ctx, Intent intent)
        {
            IxnemexBluetoothIntent ixnemexIntent = new IxnemexBluetoothIntent(intent);

            if (ixnemexIntent.IsActionFound)
            {
                 DeviceDiscovered(ixnemexIntent);
                 return;
            }
            else if (intent.Action == BluetoothAdapter.ActionScanModeChanged)
            {
                this.IsScanning = nativeAdapter.IsDiscovering;
                return;
            }
            else if (ixnemexIntent.IsActionStateChanged)
            {
                // On maps to SCANNING and Off to UNAVAILABLE; when Bluetooth comes on, the device
                // manager is told to refresh and rescan.
                state = ixnemexIntent.State;
                if (state == DeviceFeedState.SCANNING)
                {
                    this.factory.DeviceManager.WantsToRefresh = true;
                   this.factory.DeviceManager.StartScanningForDevices();
                }
                OnFeedStateChanged?.Invoke(this, ixnemexIntent.State);
                return;
            }
            else if (ixnemexIntent.IsActionDiscoveryFinished)
            {
                this.OnDiscoveryFinished?.Invoke(this, null);
                return;
            }
            else if (intent.Action == BluetoothDevice.ActionBondStateChanged)
            {
                var device = ixnemexIntent.BluetoothDevice;
                var bondState = (Bond)intent.GetIntExtra(BluetoothDevice.ExtraBondState, -1);
                var prevState = (Bond)intent.GetIntExtra(BluetoothDevice.ExtraPreviousBondState, -1);
                Log.Debug("BT_FEED", $"Bond state {prevState} -> {bondState}");
                // Any bond change clears the scanning flag; the old and new bond states are only
                // logged.
                IsScanning = false;
                return;
            }
            else if (intent.Action == BluetoothDevice.ActionPairingRequest)
            {
                var device = ixnemexIntent.BluetoothDevice;
                // The pairing variant is only logged; this local state hides the state property
                // within the branch.
                var state = intent.GetIntExtra(BluetoothDevice.ExtraPairingVariant, -1);
                Log.Debug("BT_FEED", $"Pairing variant : {state}");

                return;
            }
            else if (intent.Action == BluetoothDevice.ActionAclDisconnected)
            {
                this.DeviceDisconnected(ixnemexIntent);
            }
        }

        public async Task Start()
        {
            // With the map cleared, Match treats every device as new, and UpdateFeedItems drops
            // idle items and their subscriptions before any results arrive.
            dicoveredDevices.Clear();
            UpdateFeedItems();

            var isStarted = nativeAdapter.StartDiscovery();
            await Task.FromResult(isStarted);

            if (SupportsBle)
            {
                var isStarted2 = nativeAdapter.StartLeScan(this.javaServiceUUIDs, this.BleScanCallback);
                await Task.FromResult(isStarted2);
            }

            IsScanning = true;
            // Start finishes only after the scan period and Stop, so awaiting it spans the whole
            // scan.
            await Task.Delay(SCAN_PERIOD);
            await Stop();

        }

        public async Task Stop()
        {
            var isStopped = nativeAdapter.CancelDiscovery();
            await Task.FromResult(isStopped);

            if (SupportsBle)
            {
               // Stops the LE scan with the same callback instance that Start passed in.
               nativeAdapter.StopLeScan(this.BleScanCallback);
            }

            IsScanning = false;
        }

        public void BindContext(object ctx)
        {
            // A non-Context argument becomes null, so nothing is registered and the false result
            // is discarded.
            BindContext(ctx as Context);
        }

        public bool BindContext(Context ctx)
        {
            if (ctx == null) return false;
            this.context = ctx;

            var filter = new IntentFilter(BluetoothDevice.ActionFound);
            filter.AddAction(BluetoothAdapter.ActionStateChanged);
            filter.AddAction(BluetoothAdapter.ActionScanModeChanged);
            filter.AddAction(BluetoothAdapter.ActionDiscoveryStarted);
            filter.AddAction(BluetoothAdapter.ActionDiscoveryFinished);
            filter.AddAction(BluetoothDevice.ActionBondStateChanged);
            filter.AddAction(BluetoothDevice.ActionPairingRequest);
            filter.AddAction(BluetoothDevice.ActionAclDisconnected);
            // Registers for every action OnReceive handles, plus discovery-started; UnbindContext
            // later unregisters from this stored context and ignores its own argument.
            this.context.RegisterReceiver(this, filter);

            return true;
        }

        public void InitState()
        {
            // SCANNING here means only that the adapter is present and enabled; no scan is
            // started.
            state = nativeAdapter == null ? DeviceFeedState.UNAVAILABLE :
                nativeAdapter.IsEnabled ? DeviceFeedState.SCANNING :
                DeviceFeedState.UNAVAILABLE;

            OnFeedStateChanged?.Invoke(this, state);
        }

        public void UnbindContext(object ctx)
        {
            this.context?.UnregisterReceiver(this);
            this.context = null;
        }

        public IEnumerable<IxnemexDevice> GetConnectedDevices()
        {
            return items.Connected;
        }

        public async Task ConnectToDevice(IxnemexDevice ixnemexDevice, string pin )
        {
            try
            {
                // RequestConnect calls this callback for the PIN; before returning it, the
                // callback adds the device to items and announces it if it is absent, so a device
                // connected directly still appears in the feed.
                await ixnemexDevice.RequestConnect(() =>
                {
                    var dev = items.Get(ixnemexDevice.NativeDevice as BluetoothDevice);
                    if (dev == null)
                    {
                        items.Add(ixnemexDevice);
                        OnDeviceDiscovered?.Invoke(this, new DeviceEventArgs(ixnemexDevice, FeedType));
                    }
                    return Task.FromResult(pin);
                });
            }
            catch (Exception ex)
            {
                if (!ixnemexDevice.IsReconnecting)
                {
                    // An error is reported only when the device is not reconnecting and the
                    // exception type is exactly CommunicationException, not a subclass; other
                    // exceptions end here with no effect.
                    if (ex.GetType() == typeof(CommunicationException))
                    {
                        factory.Messages.ShowError(ex.Message, 3000);
                        ixnemexDevice.Status = ConnectionStatus.Disconnected;
                    }
                }
            }


          
        }

        private void DeviceDiscovered(IxnemexBluetoothIntent ixnemexIntent)
        {
            TryAddDevice(ixnemexIntent.BluetoothDevice, DiscoverySource.Classic);
        }

        public void TryAddDevice(BluetoothDevice device, DiscoverySource source)
        {
            // Without LE support, each sighting that converts to a device is accepted, so repeated
            // classic reports raise OnDeviceDiscovered again.
            if (!SupportsBle)
            {
                var dev = device.ToIxnemexDevice(this, this.factory);
                if (dev.IsNotNull())
                {
                    var existing = items.Get(dev.NativeDevice as BluetoothDevice);
                    if (existing == null)
                    {
                        existing = dev;
                        items.Add(existing);
                        Console.WriteLine("[BluetoothFeed CLASSIC] Device added: " + existing.Name);
                    }
                    else
                    {
                        // A known device that disconnected unexpectedly is reconnected with no
                        // PIN, without awaiting.
                        if (existing.DisconnectedUnexpectedly)
                            ConnectToDevice(existing, null);
                    }
                    // The address key keeps one status subscription per device; OnDeviceDiscovered
                    // fires on every accepted sighting, whether the device is new or known.
                    if (!_disposables.ContainsKey(existing.Address))
                        _disposables.Add(existing.Address, existing.OnDeviceStatusChange.Subscribe(_onDeviceStatusChangedSubject));
                    OnDeviceDiscovered?.Invoke(this, new DeviceEventArgs(existing, FeedType));
                }
            }
            else if (Match(device.Address, source))
            {
                var dev = device.ToIxnemexDevice(this, this.factory);
                var existing = items.Get(dev.NativeDevice as BluetoothDevice);

                if (existing == null)
                {
                    existing = dev;
                    items.Add(existing);
                    Console.WriteLine("[BluetoothFeed BLE] Device added: " + existing.Name);
                }
                else
                {
                    if (existing.DisconnectedUnexpectedly)
                        ConnectToDevice(existing, null);
                }
                if (!_disposables.ContainsKey(existing.Address))
                    _disposables.Add(existing.Address, existing.OnDeviceStatusChange.Subscribe(_onDeviceStatusChangedSubject));
                OnDeviceDiscovered?.Invoke(this, new DeviceEventArgs(existing, FeedType));
            }
        }

        /// <summary>
        /// For a known device, a connected or unexpectedly disconnected one is marked disconnected,
        /// and one still synchronizing is first asked to disconnect. Other states and unknown
        /// addresses are left alone.
        /// </summary>
        public void DeviceDisconnected(IxnemexBluetoothIntent ixnemexIntent)
        {
            var ixnemexDevice = items.Get(ixnemexIntent.BluetoothDevice);

            if(ixnemexDevice != null)
            {
                if(ixnemexDevice.DisconnectedUnexpectedly || ixnemexDevice.Connected)
                {
                    ixnemexDevice.SetDisconnected(true);
                }
                else if(ixnemexDevice.Synchronizing)
                {
                    ixnemexDevice.RequestDisconnect();
                    ixnemexDevice.SetDisconnected(true);
                }
            }
    
        }

        public async Task DisconnectFromDevice(IxnemexDevice device)
        {
            // Devices that are not in session, connected, synchronizing or connecting are left as
            // they are.
            if (device.Status == ConnectionStatus.InSession || device.Connected || device.Synchronizing || device.Connecting)
            {
                var x = device.RequestDisconnect();
                await device.SetDisconnected(true);
            }
        }

        public IAsyncDataStream CreateDataStream(IxnemexDevice device) => this.DataStreamResolver.CreateStream(device);

        private void UpdateFeedItems()
        {
            // Disposing first lets it find every current item, including the ones ClearItems
            // keeps; those are resubscribed when TryAddDevice next sees them, since their key is
            // gone.
            DisposeStatusSubscription();
            ClearItems();
        }

        private void ClearItems()
        {
            // Keeps Discovered, Connected, Unlocking and Synchronizing devices; every other status
            // is removed.
            items.RemoveAll(d => d.Status != ConnectionStatus.Discovered && d.Status != ConnectionStatus.Connected && d.Status != ConnectionStatus.Unlocking && d.Status != ConnectionStatus.Synchronizing);
        }

        private void DisposeStatusSubscription()
        {
            items.Iterate(dev =>
            {
                if (_disposables.ContainsKey(dev.Address))
                {
                    _disposables[dev.Address].Dispose();
                    _disposables.Remove(dev.Address);
                }
            });

        }

        /// <summary>
        /// Returns true only on the report that completes both sources. For one address: Classic
        /// stores Classic and returns false; Classic again returns false; Le stores Both and
        /// returns true; anything later returns false. A device seen by one source never passes.
        /// </summary>
        private bool Match(string deviceAddress, DiscoverySource source)
        {
            if (!dicoveredDevices.ContainsKey(deviceAddress))
            {
                dicoveredDevices[deviceAddress] = source;
                return false;
            }
            else if (dicoveredDevices[deviceAddress] == DiscoverySource.Both)
            {
                return false;
            }
            else if(dicoveredDevices[deviceAddress] != source)
            {
                dicoveredDevices[deviceAddress] = DiscoverySource.Both;
                return true;
            }

            return false;
        }
    }

    /// <summary>
    /// Reads the device extra and the action once; the name, address and class properties need an
    /// intent that carried a device.
    /// </summary>
    public class IxnemexBluetoothIntent
    {
        public BluetoothDevice BluetoothDevice { get; set; }
        public string BluetoothClassName => BluetoothDevice.BluetoothClass.ToString().ToUpper();
        public string BluetoothDeviceName => BluetoothDevice.Name;
        public string BluetoothDeviceAddress => BluetoothDevice.Address;

        public string Action { get; set; }

        public DeviceFeedState State { get; set; }

        public bool IsActionFound
        {
            get
            {
                return BluetoothDevice.ActionFound == Action;
            }
        }

        public bool IsActionStateChanged
        {
            get
            {
                return BluetoothAdapter.ActionStateChanged == Action;
            }
        }

        public bool IsActionDiscoveryFinished
        {
            get
            {
                return BluetoothAdapter.ActionDiscoveryFinished == Action;
            }
        }


        public IxnemexBluetoothIntent(Intent intent)
        {
            BluetoothDevice = intent.GetParcelableExtra(BluetoothDevice.ExtraDevice) as BluetoothDevice;
            Action = intent.Action;
            // int.MinValue marks a missing extra, so intents without an adapter state get
            // UNDEFINED; TurningOn and TurningOff leave State at the enum's default.
            var state = intent.GetIntExtra(BluetoothAdapter.ExtraState, int.MinValue);

            switch (state)
            {
                case (int)Android.Bluetooth.State.On:
                    this.State = DeviceFeedState.SCANNING;
                    break;
                case (int)Android.Bluetooth.State.Off:
                    this.State = DeviceFeedState.UNAVAILABLE;
                    break;
                case (int)Android.Bluetooth.State.TurningOff:
                case (int)Android.Bluetooth.State.TurningOn:
                    break;
                default:
                    this.State = DeviceFeedState.UNDEFINED;
                    break;
            }
        }

    }
}
