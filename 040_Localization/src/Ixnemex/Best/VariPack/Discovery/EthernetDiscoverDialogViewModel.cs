/*
 * Drives the Ethernet device discovery dialog. It starts a one-shot network scan and lists each
 * answering drive, together with a fixed entry for typing an address by hand. Discovery results
 * arrive on background tasks and are posted to the UI dispatcher before they touch the bound
 * collection. Picking a reachable drive stores a TCP endpoint on port 502 in the current project's
 * communication settings and asks the host to close the dialog. OK, Cancel and each navigating
 * selection first stop discovery, and dialog closing and busy-indicator changes are requested
 * through Messenger messages keyed by resource strings.
 */
using System.Collections.ObjectModel;

using CommunityToolkit.Mvvm.Input;

using Localization;

using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Common.UI.Services;
using Ixnemex.Best.Common.UI.ViewModels.Models;
using Ixnemex.Best.VariPack.Properties;
using Ixnemex.Communication;
using Ixnemex.Communication.Modbus;

using Seldelio.Communication;

using System;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Threading;

using Microsoft.Extensions.Logging;
using Ixnemex.Common.Logging;


namespace Ixnemex.Best.VariPack.Discovery
{
    using Resources = Ixnemex.Best.VariPack.Properties.Resources;
    public class EthernetDiscoverDialogViewModel : ViewModelBase
    {
        #region Declarations
        private IDeviceDiscover _deviceDiscover;
        private IProjectContext _projectContext;
        private IViewService _viewService;

        private ObservableCollection<DeviceViewModel> _ethernetDevices;
        private DeviceViewModel _selectedItem;
        private RelayCommand _okCommand;
        private RelayCommand _cancelCommand;
        #endregion Declarations


        #region Construction
        public EthernetDiscoverDialogViewModel(IDataService dataService, IExtensionManager extensionManager, IViewService viewService)
        {
            _viewService = viewService;
            // Initialize Commands
            OkCommand = new RelayCommand(ExecuteOkCommand, () => CanExecuteOkCommand());
            CancelCommand = new RelayCommand(ExecuteCancelCommand);
            EthernetDevices = new ObservableCollection<DeviceViewModel>();

            if (!IsInDesignMode)
            {
                _deviceDiscover = new VariPackDiscover();
                if (_deviceDiscover != null)
                {
                    // Handlers are attached before StartDiscover because VariPackDiscover starts
                    // found notifications during the scan and raises onDeviceLost before
                    // StartDiscover returns.
                    _deviceDiscover.onDeviceFound += DeviceDiscover_onDeviceFound;
                    _deviceDiscover.onDeviceLost += DeviceDiscover_onDeviceLost;

                    try
                    {
                        _deviceDiscover.StartDiscover(null);
                    }
                    catch (DeviceDiscoverException)
                    {
                        // The failure is reported by posting the communication-cancelled message
                        // to the current thread's dispatcher, rather than sending it while the
                        // constructor is still running.
                        var x = Dispatcher.CurrentDispatcher.BeginInvoke(new Action(() =>
                        {
                            var message = Messenger.Send<NotificationMessage, string>(new NotificationMessage(string.Empty), Resources.AlertCommCanceled);
                        }));
                    }
                }

                // The manual-entry item has an empty address and is recognized in NavigateItem by
                // its localized name, not by its address.
                EthernetDevices.Add(new DeviceViewModel(string.Empty, true) { Name = Resources.EthernetEnterIPManually});
            }

            // Read even in design mode; NavigateItem writes the chosen endpoint into this
            // context's current project.
            _projectContext = dataService.GetProjectManager().ProjectContext;
        }
        #endregion Construction


        #region Properties
        /// <summary>
        /// Gets or privately sets Ethernet Links.
        /// </summary>
        public ObservableCollection<DeviceViewModel> EthernetDevices
        {
            get
            {
                return _ethernetDevices;
            }
            private set
            {
                _ethernetDevices = value;
            }
        }

        /// <summary>
        /// Gets and sets SelectedItem.
        /// </summary>
        public DeviceViewModel SelectedItem
        {
            get
            {
                return _selectedItem;
            }
            set
            {
                // Reselecting the same item does nothing; every actual change runs NavigateItem
                // immediately.
                if (value == _selectedItem) return;

                _selectedItem = value;

                NavigateItem();
            }
        }

        /// <summary>
        /// Gets or privately sets OkCommand.
        /// </summary>
        public RelayCommand OkCommand
        {
            get
            {
                return _okCommand;
            }
            private set
            {
                _okCommand = value;
            }
        }

        /// <summary>
        /// Gets or privately sets CancelCommand.
        /// </summary>
        public RelayCommand CancelCommand
        {
            get
            {
                return _cancelCommand;
            }
            private set
            {
                _cancelCommand = value;
            }
        }
        #endregion Properties


        #region Methods
        private void DeviceDiscover_onDeviceFound(object sender, DeviceDiscoveryEventArgs e)
        {
            // Found events come from a Task.Run thread in VariPackDiscover, so the add is posted
            // to the application dispatcher to keep changes to the bound collection on the UI
            // thread.
            Application.Current.Dispatcher.BeginInvoke(new Action<DeviceDiscoveryEventArgs>(AddDevice), e);
        }

        private void DeviceDiscover_onDeviceLost(object sender, DeviceDiscoveryEventArgs e)
        {
            // The search runs on the raising thread and only the removal is posted; the first
            // entry with the same address is removed. The empty args raised at the end of each
            // scan carry no address, so Equals matches nothing and nothing is removed.
            foreach (var item in EthernetDevices)
            {
                if (item.Address.Equals(e.Address))
                {
                    Application.Current.Dispatcher.BeginInvoke(new Action<DeviceViewModel>(RemoveDevice), item);
                    break;
                }
            }
        }

        private void StopDiscover()
        {
            if (_deviceDiscover != null)
            {
                // Clearing the reference makes later calls no-ops, so each of the paths that stop
                // discovery can call this.
                _deviceDiscover.StopDiscover();
                _deviceDiscover = null;
            }
        }

        private bool CanExecuteOkCommand()
        {
            return true;
        }

        private void ExecuteOkCommand()
        {
            StopDiscover();
            // Asks the host to close the dialog, then to hide the busy indicator.
            var closeMessage = Messenger.Send<MessageBase, string>(new MessageBase(), Resources.TextCloseCommPortDialog);
            var x = Messenger.Send<NotificationMessage, string>(new NotificationMessage(string.Empty), Resources.TextHideBusyMessage);
        }

        private void ExecuteCancelCommand()
        {
            StopDiscover();

            // After the cancel is reported, the port selection dialog is shown again.
            var message = Messenger.Send<NotificationMessage, string>(new NotificationMessage(string.Empty), Resources.AlertCommCanceled);
            var connectItem = _viewService.ShowPortSelectionDialog(null);
        }

        private void NavigateItem()
        {
            // Selecting the manual-entry item stops discovery and opens the IP entry dialog.
            if (_selectedItem.Name.Equals(Resources.EthernetEnterIPManually))
            {
                StopDiscoverAndHideBusy();
                var ok = _viewService.ShowDialog(typeof(EnterIPDialog), typeof(EnterIPDialogViewModel), null);
            }
            else if (!_selectedItem.CannotConnect)
            {
                // Reached only for discovered devices whose port-502 probe succeeded; selecting a
                // device marked CannotConnect does nothing.
                StopDiscoverAndHideBusy();

                // Keeps the project's current protocol and replaces only the transport, with TCP
                // to the device address on port 502. IPAddress.Parse throws if the stored address
                // is not a valid IP literal.
                var connectInfo = new CommunicationInfo("", "", _projectContext.CurrentProject.CommunicationSettings.Protocol, new TransportConfigTcp(new IPEndPoint(IPAddress.Parse(_selectedItem.Address), 502), _selectedItem.Name));
                _projectContext.CurrentProject.CommunicationSettings = connectInfo;

                var x = Messenger.Send<NotificationMessage, string>(new NotificationMessage(string.Empty), Resources.TextCloseCommPortDialog);
            }
        }

        private void StopDiscoverAndHideBusy()
        {
            StopDiscover();
            var message = Messenger.Send<NotificationMessage, string>(new NotificationMessage(string.Empty), Resources.TextHideBusyMessage);
        }

        private void AddDevice(DeviceDiscoveryEventArgs args)
        {
            // CannotConnect is the inverse of the probe result reported by VariPackDiscover.
            var device = new DeviceViewModel(args.Address, false) { Name = string.Format(Resources.FormatEthernetDiscoveredDevice, args.Name, args.Address), CannotConnect = !args.CanConnect };
            // If Contains reports the device as already listed, the existing entry with the same
            // address is renamed from the new args instead of a second row being added.
            if (!EthernetDevices.Contains(device))
            {
                EthernetDevices.Add(device);
                return;
            }

            foreach (var item in EthernetDevices)
            {
                if (item.Address.Equals(args.Address))
                {
                    item.Name = string.Format(Resources.FormatEthernetDiscoveredDevice, args.Name, args.Address);
                    return;
                }
            }
        }

        private void RemoveDevice(DeviceViewModel device)
        {
            // The result of Remove is discarded, so a device no longer in the list is simply
            // ignored.
            var x = EthernetDevices.Remove(device);
        }
        #endregion Methods
    }


    /// <summary>
    /// Runs one scan with ScanSeldelioDevice and probes each found drive on port 502 before raising
    /// onDeviceFound.
    /// </summary>
    internal class VariPackDiscover : IDeviceDiscover
    {
        private Microsoft.Extensions.Logging.ILogger _logger = ApplicationLogging.CreateLogger("Ixnemex.Best.VariPack.Discovery");
        private ScanSeldelioDevice _seldelioDevice;

        public VariPackDiscover()
        {
        }

        /// <summary>
        /// Event used when a device is discovered.
        /// </summary>
        public event DeviceDiscoveryEventHandler onDeviceFound;

        /// <summary>
        /// Event used when a device is no longer discovered.
        /// </summary>
        public event DeviceDiscoveryEventHandler onDeviceLost;

        /// <summary>
        /// Start discovery of modules.
        /// </summary>
        public void StartDiscover(string filter)
        {
            // A second StartDiscover disposes the previous scanner before creating a new one.
            if (_seldelioDevice != null)
            {
                StopDiscover();
            }
            _seldelioDevice = new ScanSeldelioDevice(ApplicationLogging.LoggerFactory);
            // The scanner calls this for each device found. Each device is probed on port 502 in
            // its own Task.Run so the scan is not blocked, and onDeviceFound fires from that task
            // thread with the probe result in CanConnect.
            _seldelioDevice.FoundAction = (seldelioInfo) =>
            {
                // Subscribers are checked when the device is found; a device found while there is
                // no subscriber is neither probed nor reported.
                if (onDeviceFound != null)
                {
                    Task.Run(() =>
                    {
                        bool canConnect = ConnectionProbe.CanConnect(new IPEndPoint(seldelioInfo.IpAddress, 502), CancellationToken.None);
                        onDeviceFound(this, new DeviceDiscoveryEventArgs() { Address = seldelioInfo.IpAddress.ToString(), Name = seldelioInfo.ShortName, CanConnect = canConnect });
                    });
                }
            };

            try
            {
                // Scan errors are logged and not rethrown, so this method raises no exception for
                // them.
                _seldelioDevice.Scan();
            }
            catch (Exception e)
            {
                _logger.LogError($"SeldelioDevice scan error: {e.Message}");
            }

            // Only one scan
            onDeviceLost?.Invoke(this, new DeviceDiscoveryEventArgs());
        }

        /// <summary>
        /// Stops scan for modules.
        /// </summary>
        public void StopDiscover()
        {
            // Disposes the scanner and clears the reference, so repeated calls do nothing until
            // StartDiscover runs again.
            if (_seldelioDevice != null)
            {
                _seldelioDevice.Dispose();
                _seldelioDevice = null;
            }
        }
    }
}
