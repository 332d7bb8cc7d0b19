/*
 * Combines several device feeds into one view. Registered feeds report discovered and removed
 * devices, state changes and finished discoveries through event handlers. The manager keeps a list
 * of available devices, unique by address, and raises each event again to its own subscribers.
 * Scanning starts and stops across all matching feeds together, while ToggleFeeds and
 * EnableDemoMode switch which feeds are enabled under a lock and publish the feed list on
 * DeviceFeedsAvailabilityChanged. Connecting and disconnecting are handed to the device itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading.Tasks;
using CALMENO.Mobile.Services;
using Ixnemex.Comm.Core;
using teldetor.Domain;
using Ixnemex.IO;
using Ixnemex.Common.Extensions;

namespace teldetor.Services
{
    public class DeviceManager : BaseService, IDeviceManager
    {
        public List<IDeviceFeed> Feeds { get; set; } = new List<IDeviceFeed>();

        public List<IDeviceFeed> EnabledFeeds => Feeds.Where(x => x.IsEnabled).ToList();
        public List<IDeviceFeed> DisabledFeeds => Feeds.Where(x => !x.IsEnabled).ToList();

        private readonly Subject<List<IDeviceFeed>> _deviceFeedsAvailabilityChanged = new Subject<List<IDeviceFeed>>();
        public IObservable<List<IDeviceFeed>> DeviceFeedsAvailabilityChanged => _deviceFeedsAvailabilityChanged;

        /// <summary>
        /// Built from the feeds registered at the moment of access, so existing subscribers do not
        /// get a feed registered later.
        /// </summary>
        public IObservable<(IDeviceFeed, bool)> IsScanningChanged => Observable.Merge(Feeds.Select(p => p.IsScanningChanged));

        public bool IsScanning => Feeds.Any(p => p.IsScanning);
        /// <summary>
        /// True while any device in any feed is synchronizing. StartScanningForDevices does nothing
        /// in that case.
        /// </summary>
        public bool IsSyncing => Feeds.Any(f => f.Items.Any(d => d.Synchronizing));

        /// <summary>
        /// Starts empty and is replaced by a larger merge in RegisterFeed, so subscribe after the
        /// feeds are registered.
        /// </summary>
        public IObservable<(IDeviceFeed, DeviceEventArgs)> OnDeviceStatusChanged { get; private set; } = Observable.Empty<(IDeviceFeed, DeviceEventArgs)>();

        public bool HasConnectedDevices => Feeds.Any(f => f.Items.Connected.Any());

        public bool WantsToRefresh { get; set; } = false;

        private string[] SupportedDevices => factory.Config.SupportedBluetoothDevices;

        /// <summary>
        /// Adds the feed, hooks its four events and folds its status stream into
        /// OnDeviceStatusChanged. DistinctUntilChanged drops consecutive identical (feed, event)
        /// pairs.
        /// </summary>
        public void RegisterFeed(IDeviceFeed deviceFeed)
        {
            // A feed that is already present is ignored, so its handlers are never attached twice.
            if (Feeds.Contains(deviceFeed)) return;

            Feeds.Add(deviceFeed);

            deviceFeed.OnDeviceDiscovered += DeviceDiscovered;
            deviceFeed.OnDeviceRemoved += DeviceRemoved;
            deviceFeed.OnFeedStateChanged += FeedStateChanged;
            deviceFeed.OnDiscoveryFinished += DiscoveryFinished;


            // Each feed's events are marshalled to the UI thread before being merged with the
            // previously registered feeds' stream.
            OnDeviceStatusChanged = Observable.Merge(
                    OnDeviceStatusChanged,
                    deviceFeed.OnDeviceStatusChanged.Select(d => (deviceFeed, d)).ObserveOn(factory.Scheduler.UIThread)
                   ).DistinctUntilChanged();
        }

        /// <summary>
        /// Detaches the handlers and removes the feed. A feed that is not registered is ignored.
        /// </summary>
        public void UnregisterFeed(IDeviceFeed deviceFeed)
        {
            if (!Feeds.Contains(deviceFeed)) return;

            deviceFeed.OnDeviceRemoved -= DeviceRemoved;
            deviceFeed.OnDeviceDiscovered -= DeviceDiscovered;
            deviceFeed.OnFeedStateChanged -= FeedStateChanged;
            deviceFeed.OnDiscoveryFinished -= DiscoveryFinished;

            Feeds.Remove(deviceFeed);
        }

        public IEnumerable<IxnemexDevice> GetConnectedDevices()
        {
            return Feeds.SelectMany(feed => feed.GetConnectedDevices());
        }

        public void BindContext(object context)
        {
            foreach (var feed in Feeds)
            {
                feed.BindContext(context);
            }
        }

        public void UnbindContext(object context)
        {
            foreach (var feed in Feeds)
            {
                feed.UnbindContext(context);
            }
        }

        /// <summary>
        /// Always reports true once the device's OpenConnection completes. A failure shows up as an
        /// exception, not as false.
        /// </summary>
        public async Task<bool> ConnectToDevice(IxnemexDevice device, string pin)
        {
            await device.OpenConnection(pin);

            return true;
        }

        public async Task DisconnectFromDevice(IxnemexDevice device)
        {
            await device.CloseConnection();
        }

        public DeviceManager(IServiceFactory factory) : base(factory)
        {

        }

        public event EventHandler<DeviceEventArgs> OnDeviceDiscovered;
        public event EventHandler<DeviceEventArgs> OnDeviceRemoved;

        public event EventHandler<DeviceFeedState> OnDeviceFeedStateChanged;

        /// <summary>
        /// Devices seen by any feed, kept unique by Address.
        /// </summary>
        private List<IxnemexDevice> _availableDevices = new List<IxnemexDevice>();

        private void DeviceDiscovered(object sender, DeviceEventArgs args)
        {
            var device = args.Device;

            // Update feed items
            var existingDevice = _availableDevices.FirstOrDefault(d => d.Address == device.Address);

            // A device found again at a known address keeps the existing instance and only takes
            // the new name, so references held elsewhere stay valid.
            if (existingDevice != null)
            {
                existingDevice.Name = device.Name;
            }
            else _availableDevices.Add(device);

            OnDeviceDiscovered?.Invoke(this, args);
        }

        private void DeviceRemoved(object sender, DeviceEventArgs args)
        {
            var device = args.Device;

            // remove from feed items
            var existingDevice = _availableDevices.FirstOrDefault(d => d.Address == device.Address);

            if (existingDevice != null)
            {
                _availableDevices.Remove(device);
            }

            OnDeviceRemoved?.Invoke(this, args);
        }

        public IEnumerable<IxnemexDevice> GetAvailableDevices()
        {
            return _availableDevices;
        }

        public async Task StartScanningForDevices(Func<IDeviceFeed, bool> filter = null)
        {
            if (IsSyncing) return;

            await StopScanningForDevices();

            // Clear out discovered items which are not connecting/connected
            _availableDevices = _availableDevices.Where(d => d.IsReconnecting || d.Connected || d.DisconnectionUnexpected || d.Synchronizing).ToList();

            // Starts, in parallel, every feed that is enabled and passes the filter, and waits for
            // all of them. A null filter accepts every feed. For example, with feed A enabled,
            // feed B disabled and a filter that rejects A, nothing starts.
            await Task.WhenAll(Feeds.Where(feed => !feed.IsScanning && feed.IsEnabled && (filter?.Invoke(feed) ?? true)).Select(feed => feed.Start()));

            WantsToRefresh = false;
        }

        public async Task StopScanningForDevices()
        {
            await Task.WhenAll(Feeds.Where(feed => feed.IsScanning).Select(feed => feed.Stop()));
        }

        public Task ToggleFeeds()
        {
            // The lock keeps this from running alongside EnableDemoMode, which also rewrites feed
            // state.
            lock (this)
            {
                _availableDevices.Clear();
                Feeds.Iterate(f =>
                {
                    f.Stop();
                    f.Items.Clear();
                    f.IsEnabled = !f.IsEnabled;
                });
                // After every toggle, subscribers get the whole feed list, both enabled and
                // disabled feeds.
                _deviceFeedsAvailabilityChanged?.OnNext(Feeds);
                return Task.FromResult(true);
            }
        }

        public void EnableDemoMode()
        {
            lock (this)
            {
                _availableDevices.Clear();
                Feeds.Iterate(f =>
                {
                    f.Stop();
                    // A feed is enabled only when its FeedType differs from the enum's default
                    // value.
                    f.IsEnabled = f.FeedType != default(DeviceFeedType);
                    f.Items.Clear();
                });
                _deviceFeedsAvailabilityChanged?.OnNext(Feeds);

                var mockFeed = Feeds.FirstOrDefault(f => f.FeedType == DeviceFeedType.Mock);
                // Without a mock feed, the feeds stay stopped and nothing more happens.
                if (mockFeed == null) return;
                mockFeed.Start();
            }
        }

        private void DiscoveryFinished(object sender, EventArgs e)
        {
            // Passes on the reporting feed as the sender. AllFeedsCompleted is true only when no
            // registered feed is still scanning, so listeners can tell the last feed to finish
            // from the earlier ones.
            OnDiscoveryFinished?.Invoke(sender, new DeviceFeedDiscoveryEventArgs(!IsScanning));
        }

        public event EventHandler<DeviceFeedDiscoveryEventArgs> OnDiscoveryFinished;

        private void FeedStateChanged(object sender, DeviceFeedState state)
        {
            // The feed stays the sender, and Transport relies on this to pick out state changes of
            // its own feed.
            OnDeviceFeedStateChanged?.Invoke(sender, state);
        }

    }
}
