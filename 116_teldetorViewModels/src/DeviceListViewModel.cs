/*
 * Holds the device view models shown in the device list and keeps that collection in step with the
 * device manager. When the manager reports a change in available device feeds, the whole list is
 * cleared and a collection-changed event is raised. Search changes, connects, disconnects and
 * renames raise the same event so the view redraws. Updates pushed into DeviceUpdateChannel become
 * (index, message) pairs through DeviceIndexUpdated. A refresh removes idle entries before
 * starting a new scan.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using CALMENO.Mobile.Routing;
using CALMENO.Mobile.Services;
using CALMENO.Mobile.Services.Common;
using Ixnemex.Alarms;
using Ixnemex.Comm.Core;
using Ixnemex.Comm.LeProt.Domain;
using Ixnemex.Common;
using Ixnemex.Common.Extensions;
using Ixnemex.Data;
using Ixnemex.Data.Network.Actuators;
using Ixnemex.Graph.Core;
using teldetor.Domain;
using teldetor.Domain.Device;
using teldetor.Services;
using teldetor.Services.Extensions;
using teldetor.Services.Localization;
using teldetor.Services.Utilities;
using teldetor.ViewModels.Base;
// unused alias to a type of another version: using Extensions = teldetor.Services.Extensions.Utilities;
// unused alias to a type of another version: using LeCommand = Ixnemex.Comm.Core.Commands.Command<Ixnemex.Comm.LeProt.Domain.LeCommandCode>;

namespace teldetor.ViewModels
{
    public class DeviceListViewModel : BaseCollectionViewModel<DeviceViewModel>
    {
        /// <summary>
        /// Holds the feed-availability subscription made in Init.
        /// </summary>
        private CompositeDisposable _disposable = new CompositeDisposable();
        /// <summary>
        /// Publishers push per-device updates here, and DeviceIndexUpdated maps them to list
        /// positions.
        /// </summary>
        public Subject<DeviceUpdateMessage> DeviceUpdateChannel = new Subject<DeviceUpdateMessage>();

        private IDeviceManager _deviceManager => Factory.DeviceManager;

        private bool _usingGridView;
        public bool UsingGridView
        {
            get => _usingGridView;
            set => SetProperty(ref _usingGridView, value);
        }

        private string _query = string.Empty;
        public string Query
        {
            get => _query ?? string.Empty;
            set
            {
                // Null and unchanged values are ignored, so the redraw event fires only when the
                // search text actually changes.
                if (value == null || value == _query) return;
                SetProperty(ref _query, value);
                SendCollectionChanged(this, new EventArgs());
            }
        }

        public bool IsScanning => _deviceManager.IsScanning;
        public bool IsSyncing => _deviceManager.IsSyncing;

        public IObservable<(IDeviceFeed, DeviceEventArgs)> OnDeviceStatusChanged
        {
            get
            {
                return Factory.DeviceManager.OnDeviceStatusChanged;
            }
        }

        /// <summary>
        /// The index comes from a snapshot of the list taken when each message arrives; a device
        /// not in the list gives -1 and is filtered out.
        /// </summary>
        public IObservable<(int index, DeviceUpdateMessage)> DeviceIndexUpdated => DeviceUpdateChannel
            .Select(vm =>
            {
                var dvms = this.ToList();                
                var index = dvms.IndexOf(vm.Device);
                return (index, vm);
            })
            .Where(update => update.Item1 >= 0);

        public DeviceListViewModel(IServiceFactory factory) : base (factory)
        {
            Init();
        }

        public DeviceListViewModel(IServiceFactory factory, IEnumerable<DeviceViewModel> items) : base(factory)
        {
            // Items are added before Init subscribes, so a later feed-availability change clears
            // them too.
            items.Iterate(p => this.Add(p));
            Init();
        }

        public bool HasConnectingDevices => this.Any(d => d.Status == ConnectionStatus.Connecting);

        /// <summary>
        /// Keeps every device that is reconnecting or whose status is Connecting, Authenticated,
        /// InSession, BadConnection or ConnectionFailed, removes all others, and returns what
        /// RemoveAll returns.
        /// </summary>
        public int FlushDisconnected()
        {
            return RemoveAll(p => !p.IsReconnecting &&
                                  p.Status != ConnectionStatus.Authenticated &&
                                  p.Status != ConnectionStatus.InSession &&
                                  p.Status != ConnectionStatus.Connecting &&
                                  p.Status != ConnectionStatus.BadConnection &&
                                  !(p.Status == ConnectionStatus.ConnectionFailed));
        }

        public async Task<bool> RequestRefresh()
        {
            // Nothing is started while a sync runs, and false tells the caller so.
            if (IsSyncing)
                return false;

            // Sets the manager's refresh flag, prunes idle entries, then awaits the scan start;
            // true means only that the scan was started.
            _deviceManager.WantsToRefresh = true;
            FlushDisconnected();
            await _deviceManager.StartScanningForDevices();
            return true;
        }

        private void Init()
        {
            _deviceManager.DeviceFeedsAvailabilityChanged.Subscribe(feeds =>
            {
                // Any availability change empties the list rather than merging the new feeds, and
                // the event is raised with null arguments.
                this.RemoveAll();
                SendCollectionChanged(this, null);
            }).DisposeWith(_disposable);

        }

        public async Task<bool> ConnectToDevice(DeviceViewModel device, string pin)
        {
            await device.Connect(pin);
            // The list redraws only when the device ends up connected, but the method returns true
            // either way.
            if (device.Connected)
            {
                this.SendCollectionChanged(this, new EventArgs());
            }

            return true;
        }

        public async Task<bool> DisconnectFromDevice(DeviceViewModel device)
        {
            // A device that already dropped unexpectedly is not asked to disconnect, yet the list
            // is still redrawn.
            if (!device.IxnemexDevice.DisconnectedUnexpectedly)
            {
                await device.Disconnect();
            }
               
            this.SendCollectionChanged(this, new EventArgs());

            return true;
        }

        public void DeviceNameChanged(DeviceViewModel device)
        {
            // Renames of devices outside this list raise no event.
            if (this.Contains(device))
            {
                SendCollectionChanged(this, new EventArgs());
            }
        }
    }


    /// <summary>
    /// Pairs a device view model with the kind of update; the one-argument constructor leaves Type
    /// at its default value.
    /// </summary>
    public class DeviceUpdateMessage
    {
        public DeviceViewModel Device;

        public DeviceUpdateMessageType Type { get; set; }

        public DeviceUpdateMessage(DeviceViewModel deviceViewModel)
        {
            this.Device = deviceViewModel;
        }

        public DeviceUpdateMessage(DeviceUpdateMessageType type, DeviceViewModel deviceViewModel)
        {
            this.Type = type;
            this.Device = deviceViewModel;
        }
    }
}
