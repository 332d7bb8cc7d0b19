/*
 * Drives the device-connection screen. It mirrors the handler's connection state into ActiveState,
 * turning some NoDevices results into an automatic scan, and keeps Devices in step with the device
 * manager's discovered and removed events. Subscribe runs from the constructor and wires
 * everything once. StartScanningForDevices drops disconnected entries before a scan, and
 * InitDemoMode switches on the mock feed when demo mode is stored.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using teldetor.Services;
using teldetor.Services.Utilities;
using CALMENO.Infrastructure;
using teldetor.ViewModels.Base;
using CC.Utilities;
using CALMENO.Mobile.Services;
using System.Reactive.Linq;

namespace teldetor.ViewModels
{
    public class DeviceConnectionViewModel : BaseViewModel
    {
        private IDeviceManager DeviceManager => Factory.DeviceManager;
        public DeviceConnectionState ActiveState { get; set; }
        public bool IsScanning => DeviceManager.IsScanning;
        public DeviceListViewModel Devices => _devices ?? (_devices = Resolve<DeviceListViewModel>());
        private DeviceListViewModel _devices;

        /// <summary>
        /// Each read builds a new handler with its own event subscriptions; Subscribe reads it
        /// once.
        /// </summary>
        private DashboardStateHandler StateHandler => new DashboardStateHandler(Factory);

        public override Screens Screen => Screens.DeviceConnection;

        public DeviceConnectionViewModel(IServiceFactory factory) : base(factory)
        { 
            Subscribe();
        }

        public async Task StartScanningForDevices()
        {
            Devices.FlushDisconnected();
            await DeviceManager.StartScanningForDevices();
        }

        private void Subscribe()
        {
            // The demo flag is read once here, so later changes to the preference do not affect
            // this subscription.
            bool demoModeFromSharedPreferences = Factory.SharedPreferences.BoolForKey("demo_mode");

            ScreenModel = this;
            StateHandler.ActiveState.Subscribe(async state => 
            {
                // Example: with ActiveState Permissions, a NoDevices update and demo mode off, the
                // screen shows Discovery and starts a scan instead. In demo mode, any NoDevices
                // update that does not arrive during Discovery does the same.
                var permissionRefreshStop = (ActiveState == DeviceConnectionState.Permissions || ActiveState == DeviceConnectionState.BluetoothDisabled) && state == DeviceConnectionState.NoDevices && !demoModeFromSharedPreferences;
                var demoRefreshStop = demoModeFromSharedPreferences && ActiveState != DeviceConnectionState.Discovery && state == DeviceConnectionState.NoDevices;
                Console.WriteLine($"[StateHandler] {ActiveState} -> {state}");
                if(permissionRefreshStop || demoRefreshStop)
                {
                    ActiveState = DeviceConnectionState.Discovery;
                    await StartScanningForDevices();
                } else {
                    ActiveState = state;
                }
                
                // In the scanning branch, this notification waits until StartScanningForDevices
                // completes.
                SendPropertyChanged(nameof(ActiveState));
            }).DisposeWith(Disposables);

            Devices.CollectionChanged += OnCollectionChanged;

            DeviceManager.OnDeviceDiscovered += OnSvcDeviceDiscovered;
            DeviceManager.OnDeviceRemoved += OnSvcDeviceRemoved;
        }

        private void OnCollectionChanged(object sender, EventArgs args) =>
            SendPropertyChanged(nameof(Devices));

        private void OnSvcDeviceDiscovered(object sender, DeviceEventArgs args)
        {
            var existing = Devices.FirstOrDefault(d => d.Address == args.Device.Address);

            if (existing != null)
            {
                // Devices are matched by address. A known device only gets its name refreshed, and
                // only when the new name is non-null and differs.
                if (existing.IxnemexDevice.Name != args.Device.Name && args.Device.Name != null)
                {
                    existing.IxnemexDevice.Name = args.Device.Name;
                    Devices.DeviceNameChanged(existing);
                }
                return;
            }

            var deviceVM = args.Device.ToDeviceViewModel(Devices.DeviceUpdateChannel, Factory, args.Feed);
            Devices.Add(deviceVM);
        }

        private void OnSvcDeviceRemoved(object sender, DeviceEventArgs args)
        {
            // Removal matches on the device object itself, not on the address used for discovery.
            var existing = Devices.FirstOrDefault(d => d.IxnemexDevice == args.Device);

            if (existing != null)
                Devices.Remove(existing);
        }

        public void InitDemoMode()
        {
            if (Factory.SharedPreferences.BoolForKey("demo_mode"))
            {
                var feed = Factory.DeviceManager.EnabledFeeds.Find(f => f is Mock.MockDeviceFeed) as Mock.MockDeviceFeed;
                feed?.SetStateOn();
            }
        }
    }
}
