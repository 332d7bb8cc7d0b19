/*
 * Folds device-manager and device-list events into one DeviceConnectionState published on
 * ActiveState. The constructor hooks feed-state, scanning, discovery-finished and list-change
 * events to UpdateState. The BehaviorSubject starts at Permissions and hands its latest state to
 * each new subscriber.
 */
using System;
using System.Linq;
using System.Reactive.Subjects;
using CALMENO.Infrastructure;
using teldetor.Services;

namespace teldetor.ViewModels
{
    public class DashboardStateHandler
    {
        private IServiceFactory Factory;
        public IDeviceManager DeviceManager => Factory.DeviceManager;

        public DeviceListViewModel Devices => 
            _devices ?? (_devices = Injector.Container.Resolve<DeviceListViewModel>());

        private DeviceListViewModel _devices;

        public BehaviorSubject<DeviceConnectionState> ActiveState = new BehaviorSubject<DeviceConnectionState> (DeviceConnectionState.Permissions);

        public DashboardStateHandler(IServiceFactory factory)
        {
            Factory = factory;
            DeviceManager.OnDeviceFeedStateChanged += (sender, e) => UpdateState();
            DeviceManager.IsScanningChanged.Subscribe(tup => UpdateState());
            DeviceManager.OnDiscoveryFinished += (sender, e) => UpdateState();
            Devices.CollectionChanged += (sender, e) => UpdateState();
        }

        private void UpdateState()
        {
            // Checks run in priority order. If no enabled feed is switched on, the list is cleared
            // and the state is BluetoothDisabled. Otherwise any listed device gives DeviceList,
            // then a pending refresh gives Discovery, then an idle scanner gives NoDevices. An
            // active scan with no devices yet gives Discovery.
            if(!DeviceManager.EnabledFeeds.Any() || !DeviceManager.EnabledFeeds.Any(f => f.State == Domain.DeviceFeedState.On))
            {
                Devices.RemoveAll();
                ActiveState.OnNext(DeviceConnectionState.BluetoothDisabled);
                return;
            }

            if(Devices.Count > 0)
            {
                ActiveState.OnNext(DeviceConnectionState.DeviceList);
                return;
            }

            if(DeviceManager.WantsToRefresh)
            {
                ActiveState.OnNext(DeviceConnectionState.Discovery);
                return;
            }

            if(!DeviceManager.IsScanning)
            {
                ActiveState.OnNext(DeviceConnectionState.NoDevices);
                return;
            }

            ActiveState.OnNext(DeviceConnectionState.Discovery);
        }
    }
}
