/*
 * Backs a connection dialog. The constructor fills Items through a data-service callback, and the
 * view sets SelectedItem, which sends a message on the connect-dialog tag. EvaluateSelection then
 * acts on the chosen item's Id. The serial choice switches the current project to a COM or stub
 * transport. If the device manager returns ports, a nested test-mode instance of this class is
 * shown as a port picker before an asynchronous connect starts. The simulate choice selects a stub
 * transport, the network choice opens an extension's TCP window, and Cancel asks by message for
 * the window to close.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Device;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Common.Services;
using Ixnemex.Communication;
using Ixnemex.Datalog;
using Ixnemex.Common.Functional;
using CommunityToolkit.Mvvm.Input;

namespace Ixnemex.Best.ViewModel.Dialogs
{
    public class ConnectDialogViewModel : ViewModelBase
    {
        private ConnectItem selectedItem;
        private readonly IExtensionManager extensionManager;
        private readonly IViewService viewService;
        private readonly IProjectContext projectContext;
        /// <summary>
        /// When true, EvaluateSelection returns at once, so the nested port-selection instance
        /// built in EvaluateSelection never starts a connect of its own.
        /// </summary>
        private readonly bool isTestMode;

        /// <summary>
        /// Reads the project context from the provider once, at construction, and leaves isTestMode
        /// false.
        /// </summary>
        public ConnectDialogViewModel(IConnectDialogDataService connectionService, IProjectContextProvider projectContextProvider, IExtensionManager extensionManager, IViewService viewService)
            : this(connectionService, projectContextProvider.ProjectContext, extensionManager, viewService)
        {
        }

        /// <summary>   Initializes a new instance of the ConnectDialogViewModel class.</summary>
        /// 
        /// <exception cref="ArgumentNullException">    Thrown when one or more required arguments are
        ///                                                 null.</exception>
        /// 
        /// <param name="connectionService">        The connection service.</param>
        /// <param name="projectContext">           The project context.</param>
        /// <param name="extensionManager">         Manager for extension.</param>
        /// <param name="viewService">              The view service.</param>
        /// <param name="isTestMode">               True to ignore selections.</param>
        internal ConnectDialogViewModel(IConnectDialogDataService connectionService, IProjectContext projectContext, IExtensionManager extensionManager, IViewService viewService, bool isTestMode = false)
        {
            if (connectionService == null)
            {
                throw new ArgumentNullException(nameof(connectionService));
            }
            if (projectContext == null)
            {
                throw new ArgumentNullException(nameof(projectContext));
            }
            if (extensionManager == null)
            {
                throw new ArgumentNullException(nameof(extensionManager));
            }
            if (viewService == null)
            {
                throw new ArgumentNullException(nameof(viewService));
            }
            this.projectContext = projectContext;
            this.extensionManager = extensionManager;
            this.viewService = viewService;
            this.isTestMode = isTestMode;

            Items = new ObservableCollection<ConnectItem>();
            CancelCommand = new RelayCommand(Cancel);
            // Items must exist before this call because the callback adds to it; items keep the
            // order the service gives, and when the callback runs is up to the service.
            connectionService.GetItems(connectItems =>
            {
                foreach (var item in connectItems)
                {
                    Items.Add(item);
                }
            });
        }

        public ObservableCollection<ConnectItem> Items { get; set; }

        public ConnectItem SelectedItem
        {
            get { return this.selectedItem; }
            set
            {
                this.selectedItem = value;
                // The message text is empty, so listeners can react only to the tag, not to
                // content.
                var result = Messenger.Send(new NotificationMessage(string.Empty), Best.Dialogs.Constants.ConnectDialogMessageTag);
            }
        }

        /// <summary>
        /// Dispatches on connectItem.Id against three known ids; any other id does nothing, and
        /// connectItem must not be null.
        /// </summary>
        public void EvaluateSelection(ConnectItem connectItem)
        {
            if (isTestMode)
            {
                return;
            }

            if (connectItem.Id.Equals(BestConnectDialogId.SerialConnectId))
            {
                var project = this.projectContext.CurrentProject;
                if (project.CommunicationSettings.TransportConfig != null)
                {
                    // Clears the port of the settings that were current before the switch, so if
                    // no COM or stub settings are found below, those settings go on with an empty
                    // port.
                    project.CommunicationSettings.TransportConfig.Port = string.Empty;
                }

                // Takes the first settings whose transport is COM or stub; only a COM match gets
                // the item's node address, and with no match the current settings stay in place.
                foreach (var cm in this.projectContext.CurrentProject.AllCommunicationSettings)
                {
                    if (cm.TransportConfig is TransportConfigCom || cm.TransportConfig is TransportConfigStub)
                    {
                        project.CommunicationSettings = cm;
                        if (cm.TransportConfig is TransportConfigCom conf)
                        {
                            conf.NodalAddress = connectItem.NodeAddress;
                        }
                        break;
                    }
                }
                var communicationInfo = project.CommunicationSettings;

                // With one or more ports the user picks one in a nested dialog built in test mode
                // from those ports; a null choice ends the method before any connect, and an empty
                // array skips the dialog and keeps the transport's current port.
                var ports = this.projectContext.DeviceManager.UpdateCommunicationtPort(communicationInfo);
                if (ports.Length > 0)
                {
                    var model = new ConnectDialogViewModel(new CustomConnectionDataService(ports), this.projectContext, extensionManager, viewService, true);

                    var selectedItem = this.viewService.ShowPortSelectionDialog(model);
                    if (selectedItem == null)
                    {
                        return;
                    }
                    communicationInfo.TransportConfig.Port = selectedItem.Value.Name;
                }

                if (communicationInfo.TransportConfig is TransportConfigCom comportConf)
                {
                    // A baud rate from the application's parameters overrides the COM transport's
                    // rate, e.g. "115200" sets BaudRateAsInt to 115200; int.Parse throws if the
                    // text is not a whole number.
                    var baudrate = App.BaudRateParameterInfo;
                    if (!string.IsNullOrEmpty(baudrate))
                    {
                        comportConf.BaudRateAsInt = int.Parse(baudrate);
                    }
                }

                // The helper is built from the product selection and the final transport, after
                // the port and baud rate are set.
                var deviceHelper = this.projectContext.CreateDeviceHelperHelper(this.projectContext.CurrentProject.ProductSelection, communicationInfo.TransportConfig, project.LiveLog);
                // The returned task is not awaited, so EvaluateSelection returns while the connect
                // is still running and its outcome is not handled here.
                var task = this.projectContext.ConnectAsync(communicationInfo, deviceHelper, project.LiveLog, false);
            }
            else if (connectItem.Id.Equals(BestConnectDialogId.SimulateId))
            {
                // Picks the first stub transport; if there is none, the current settings stay
                // unchanged but the message below is still sent.
                var communicationInfo = this.projectContext.CurrentProject.AllCommunicationSettings.FirstOrDefault(x => x.TransportConfig is TransportConfigStub);
                communicationInfo?.Do(info => projectContext.CurrentProject.CommunicationSettings = info);
                var result = Messenger.Send(new NotificationMessage(string.Empty), ViewModelBaseMessageTokens.ConnectWindowPreviousBaudRate);
            }
            else if (connectItem.Id.Equals(BestConnectDialogId.NetworkId))
            {
                // Asks for a window that the project's extension registers for a TCP transport; an
                // empty id or a null extension point means no dialog appears.
                var windowId = this.extensionManager.GetDeviceHelperWindowId(this.projectContext.ExtensionGuid, new TransportConfigTcp());
                if (!string.IsNullOrEmpty(windowId))
                {
                    var extensionPoint = this.extensionManager.GetWindowExtensionPoint(this.projectContext.ExtensionGuid, windowId);
                    if (extensionPoint != null)
                    {
                        var result = this.viewService.ShowDialog(extensionPoint.GetWindowType(), extensionPoint.GetViewModelType());
                    }
                }
            }
        }

        public RelayCommand CancelCommand { get; private set; }

        private void Cancel()
        {
            // The close is requested only by message on the close-window tag, as this class holds
            // no reference to its window.
            var result = Messenger.Send(new NotificationMessage(""), Best.Dialogs.Constants.CloseWindowMessageTag);
        }
    }
}
