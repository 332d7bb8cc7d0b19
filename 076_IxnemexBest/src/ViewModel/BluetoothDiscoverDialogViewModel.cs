/*
 * Lets the user pick a Bluetooth device and makes it the current project's transport. The
 * constructor settles the BLE flags from application and project settings. It then either posts an
 * error dialog when the Bluetooth service reports an error or finds no radio, or replays known
 * devices and subscribes to found/lost events, which update BluetoothDevices on the UI dispatcher.
 * Selecting an item stores a configuration string that the next discovery starts from, then either
 * warns about a paired device or replaces the project's communication settings. Cancel or view
 * closing opens the port selection dialog, and Cleanup detaches and disposes the discoverer.
 */
using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Common.UI.Messages;
using Ixnemex.Best.Common.UI.ViewModels.Models;
using Ixnemex.Best.Common.UI.Services;
using Ixnemex.Communication;
using Ixnemex.Communication.BT;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Ixnemex.Common.Functional;
using System.Linq;
using System.Windows;
using System.Windows.Threading;
using Ixnemex.Best.Common.Services;
using CommunityToolkit.Mvvm.Input;

namespace Ixnemex.Best.ViewModel
{
    public class BluetoothDiscoverDialogViewModel : ViewModelBase
    {
        // ----------------------------------------------------
        //  Private Properties
        // ----------------------------------------------------


        private BluetoothService _service = null;
        /// <summary>
        /// Null in design mode and after Cleanup; its Devices seed the list and its events drive
        /// later additions, updates and removals.
        /// </summary>
        private Ixnemex.Communication.BT.BluetoothDiscover _discoverer;
        private readonly IProjectContextProvider _projectContextProvider;
        private readonly IViewService _viewService;
        private readonly IConfigurationManager _configManager;


        // ----------------------------------------------------
        //  Constructor
        // ----------------------------------------------------


        public BluetoothDiscoverDialogViewModel(
            IProjectContextProvider projectContextProvider, 
            IViewService viewService, 
            IConfigurationManager configManager, 
            IApplicationService appService
            )
        {
            _projectContextProvider = projectContextProvider;
            _viewService = viewService;
            _configManager = configManager;

            ShowBLE = App.BLEParameterInfo;

            if (ProjectContext != null)
            {
                // For any other transport type than Bluetooth the cast yields null and the
                // project's settings are not read.
                TransportConfigBt transportConfig = ProjectContext.CurrentProject.CommunicationSettings.TransportConfig as TransportConfigBt;
                // Project settings can only turn the flag on and never clear a true value:
                // application false plus project BLEScanning true gives ShowBLE true, while
                // application true stays true whatever the project says.
                if (!ShowBLE && transportConfig != null)
                    ShowBLE = transportConfig.BLEScanning;
                if (!BLE && transportConfig != null)
                    BLE = transportConfig.BLE;
            }

            _cancelCommand = new RelayCommand(OnCancel);


            if (!IsInDesignMode)
            {
                _service = Ixnemex.Communication.BT.BluetoothService.Get();
                // The discoverer is built with the final ShowBLE, so the flags must be settled
                // before this line.
                _discoverer = new Ixnemex.Communication.BT.BluetoothDiscover(ShowBLE);

                var radios = _service.GetWMIRadios();

                //Check if there is any errors when trying to initialize bluetooth device
                if ((_service.ErrorCode != Ixnemex.Communication.BT.BluetoothService.ErrorCodes.NO_ERROR) || (!radios.Any()))
                {
                    // Posting defers the dialogs until the dispatcher next runs, after the
                    // constructor has returned. The radios list is passed in so the lambda can
                    // tell the two failures apart: with a service error but at least one radio,
                    // the first radio's manufacturer fills the unsupported-radio text; with no
                    // radio the no-radio text is shown.
                    Dispatcher.CurrentDispatcher.BeginInvoke(
                        (System.Action<IEnumerable<WMIBTRadio>>)((d) =>
                        {
                            Messenger.Send(new NotificationMessage(""), Notify.CloseMessageWindow);

                            if (radios.Any())
                            {
                                var msg = string.Format(Ixnemex.Best.Properties.Resources.TitleBluetoothUnsupportedRadio, radios.First().Manufacturer);
                                Messenger.Send(
                                    new MessageDialogMessage(
                                        Ixnemex.Best.Properties.Resources.TitleBluetoothError,
                                        msg,
                                        MessageBoxButton.OK,
                                        null),
                                    Common.Constants.MessageTokens.MessageDialog);

                            }
                            else
                            {
                                Messenger.Send(
                                    new MessageDialogMessage(
                                        Ixnemex.Best.Properties.Resources.TitleBluetoothError,
                                        Ixnemex.Best.Properties.Resources.TextBluetoothErrorNoRadio,
                                        MessageBoxButton.OK,
                                        null),
                                    Common.Constants.MessageTokens.MessageDialog);
                            }

                        }), radios);
                }
                else
                {

                    // Devices the discoverer already holds are replayed through the same handler
                    // before subscribing, so the list starts with them; each replay is itself
                    // posted to the dispatcher and lands later.
                    foreach (var device in _discoverer.Devices)
                        Discoverer_onDeviceFound(_discoverer, new DeviceDiscoveryEventArgs() { Address = device.Key, Name = device.Value });


                    _discoverer.onDeviceFound += new DeviceDiscoveryEventHandler(Discoverer_onDeviceFound);
                    _discoverer.onDeviceLost += new DeviceDiscoveryEventHandler(Discoverer_onDeviceLost);
                    // Discovery starts from the string saved by OnItemSelected on an earlier
                    // selection, read with string.Empty as the fallback.
                    _discoverer.StartDiscover(GetConfiguration(_configManager));
                }
            }


            // Register messages
            Messenger.Register<BluetoothDiscoverDialogViewModel, NotificationMessage, string>(
                this,
                Notify.CloseMessageWindow,
                (d, e) =>
                {
                    // Only a ViewClosing notification on this token acts; unregistering first
                    // keeps a second close from running OnCancel again.
                    if (e.Notification == Notify.ViewClosing)
                    {
                        Messenger.UnregisterAll(this);

                        OnCancel();
                    }
                });

        }


        // ----------------------------------------------------
        //  ViewBase Overrides
        // ----------------------------------------------------


        public override void Cleanup()
        {

            // Removing freshly created delegates works because delegates compare by target and
            // method, so these match the ones added in the constructor.
            if (_discoverer != null)
            {
                _discoverer.onDeviceFound -= new DeviceDiscoveryEventHandler(Discoverer_onDeviceFound);
                _discoverer.onDeviceLost -= new DeviceDiscoveryEventHandler(Discoverer_onDeviceLost);
            }

            _discoverer?.Dispose();

            _discoverer = null;
            _service = null;

            base.Cleanup();
        }

        // ----------------------------------------------------
        //  Public Properties
        // ----------------------------------------------------


        private IProjectContext ProjectContext { get => _projectContextProvider.ProjectContext; }


        // List of all found Bluetooth devices
        private readonly ObservableCollection<DeviceViewModel> _bluetoothDevices =
            new ObservableCollection<DeviceViewModel>();

        public ObservableCollection<DeviceViewModel> BluetoothDevices
        {
            get => _bluetoothDevices;
        }

        // Selected item
        private DeviceViewModel _selectedItem;
        public DeviceViewModel SelectedItem
        {
            get => _selectedItem;
            set
            {
                // Reselecting the current item does nothing; any change immediately saves and
                // applies the new device through OnItemSelected.
                if (value != _selectedItem)
                {
                    _selectedItem = value;
                    OnItemSelected();
                }
            }
        }


        // Commands

        private readonly RelayCommand _cancelCommand;



        public RelayCommand CancelCommand
        {
            get => _cancelCommand;
        }


        public string NoDevicesNoteText
        {
            get => Ixnemex.Best.Properties.Resources.TextBluetoothNoDevices;
        }

        public bool IsNoDevicesNoteVisible
        {
            // Computed from the count when read; it turns false once the first posted add has run
            // on the dispatcher.
            get => _bluetoothDevices.Count == 0 ? true : false;
        }


        private bool _showBle;
        public bool ShowBLE
        {
            get => _showBle;
            set => _showBle = value;
        }

        private bool _ble;
        public bool BLE
        {
            get => _ble;
            set => _ble = value;

        }


        // ----------------------------------------------------
        //  Private Methods
        // ----------------------------------------------------

        private void Discoverer_onDeviceFound(object d, DeviceDiscoveryEventArgs e)
        {
            // All list edits run inside this action on the application dispatcher, so the
            // ObservableCollection is only changed on that thread.
            var action = Ixnemex.Common.Functional.LambdaHelpers.Action(() =>
            {
                var model = new DeviceViewModel(e.Address, BLE)
                {
                    Name = e.Name,
                    IsPaired = e.IsPaired
                };

                // Matching uses DeviceViewModel.Equals against the new model, so an already listed
                // device is updated in place instead of added twice.
                var device = _bluetoothDevices.FirstOrDefault(x => x.Equals(model));
                if (device != null)
                {
                    // A null name, or one with two or more '?', is never taken. With BLE scanning,
                    // a non-empty name replaces only a shorter one: current "Dev" becomes
                    // "Device-01" but stays "Dev" when "D" arrives. Without BLE scanning, any
                    // accepted name replaces it, even an empty one.
                    if (!IsUnicodeText(e.Name) && ((_showBle && !string.IsNullOrEmpty(e.Name) && e.Name.Length > (device.Name?.Length ?? 0)) || !_showBle))
                    {
                        device.Name = e.Name;
                    }
                    // Pairing state is refreshed even when the name is kept.
                    device.IsPaired = e.IsPaired;
                }
                else
                {
                    _bluetoothDevices.Add(model);
                }
            });
            Application.Current.Dispatcher.BeginInvoke(action);
        }


        /// <summary>
        /// Check if any of characters in string can be converted to unicode and thus are not readable by user
        /// </summary>
        bool IsUnicodeText(string input)
        {

            // Null counts as unreadable, so a missing name never overwrites a known one.
            if (input == null)
                return true;

            // Two or more '?' characters flag the name: "Sp??ker" counts 2 and is rejected, while
            // "What?" counts 1 and passes.
            return input.Count(c => c == '?') >= 2;

        }



        private void Discoverer_onDeviceLost(object d, DeviceDiscoveryEventArgs e)
        {
            var action = Ixnemex.Common.Functional.LambdaHelpers.Action(() =>
            {
                // Removes the first entry with the lost address; when none matches, the
                // null-conditional skips the removal.
                BluetoothDevices.FirstOrDefault(x => x.Address == e.Address)
                    ?.Apply(x => BluetoothDevices.Remove(x));
            });
            Application.Current.Dispatcher.BeginInvoke(action);
        }


        private void OnCancel()
        {

            // The close request goes out first; the port selection dialog is posted to the
            // dispatcher, so it opens only when the dispatcher runs it.
            var message = Messenger.Send(new NotificationMessage(""), Best.Dialogs.Constants.CloseWindowMessageTag);

            ApplicationHelper.BeginInvokeOnDispatcher(
                () =>
                {
                    // Show device dialog
                    var result = _viewService.ShowPortSelectionDialog(null);
                });
        }



        private void OnItemSelected()
        {
            // Stored under the same Bluetooth/BTParameters key that GetConfiguration reads, and
            // before the paired check, so the next discovery starts from this device's
            // configuration even when it is paired.
            string tcs = _discoverer.GetConfigurationString(_selectedItem.Address);

            bool val = _configManager.SetApplicationValue(
                "Bluetooth",
                "BTParameters",
                tcs,
                false
                );

            // The wait screen is requested in both branches, before the paired check.
            NotificationMessage message = Messenger.Send(new NotificationMessage(""), Notify.ShowWaitScreenMessageWindow);

            if (_selectedItem.IsPaired)
            {
                var msg = new MessageDialogMessage(
                    Ixnemex.Best.Properties.Resources.TitleBluetoothError,
                    Ixnemex.Best.Properties.Resources.TextBluetoothDevicePaired,
                    MessageBoxButton.OK,
                    null);

                Messenger.Send(msg, Common.Constants.MessageTokens.MessageDialog);
            }
            else
            {
                // Only the protocol is carried over from the old settings. The transport becomes a
                // new Bluetooth config with the device's address, its name and this dialog's BLE
                // flag.
                CommunicationInfo info = new CommunicationInfo(
                        "",
                        "",
                        ProjectContext.CurrentProject.CommunicationSettings.Protocol,
                        new Ixnemex.Communication.TransportConfigBt(_selectedItem.Address, _selectedItem.Name) { BLE = this.BLE }
                        );
                ProjectContext.CurrentProject.CommunicationSettings = info;


                // Sent only after the new settings are in place on the project.
                NotificationMessage message2 = Messenger.Send(new NotificationMessage(""), Best.Dialogs.Constants.SaveGVCOnConnectionMessageTag);
            }
        }

        /// <summary>
        /// Reads the value OnItemSelected writes, with the same section, key and final false
        /// argument, and passes string.Empty as the fallback.
        /// </summary>
        public static string GetConfiguration(IConfigurationManager configManager)
        {
            return configManager.GetApplicationValue(
                   "Bluetooth",
                   "BTParameters",
                   string.Empty,
                   false);
        }
    }
}
