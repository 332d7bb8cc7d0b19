/*
 * Holds the commands of the main view model and the methods they run: the command properties, the
 * state for the live log and the selected datalog, and the execute and can-execute callbacks. Most
 * callbacks only send an empty NotificationMessage through Messenger under a token, and whoever
 * registered for that token does the work. The other callbacks act directly on the current
 * ProjectContext, through its device, alarm and datalog managers, or on the cloud service. Cloud
 * actions log in first when needed and go on only if IsLoggedIn is true afterwards. Event handlers
 * re-raise property notifications so that bindings re-read values that depend on the project
 * context.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.IO;

using CommunityToolkit.Mvvm.Input;
using Ixnemex.Communication;
using Microsoft.Extensions.DependencyInjection;

using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Device;
using Ixnemex.Best.Common.Services;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Common.UI.ViewModels.Dialogs;
using Ixnemex.Best.IQBUS;
using Ixnemex.Best.Managers;
using Ixnemex.Best.Properties;
using Ixnemex.Best.ViewModel.Dialogs;
using Ixnemex.Core.Models;
using Ixnemex.Best.Common.Extension;
using IDataLogItem = Ixnemex.Best.Common.Datalog.IDataLogItem;

using Ixnemex.Datalog;

namespace Ixnemex.Best.ViewModel
{
    /// <summary>
    /// Represents the application's main view and encapsulates all required logic for this one view.
    /// </summary>
    public partial class MainViewViewModel : CommunicationViewModel, IProgress<int>
    {
        #region Properties

        #region ElementProperties

        /// <summary>
        /// Gets or sets the access command.
        /// </summary>
        public RelayCommand DeviceAccessCommand
        {
            // Each command property is backed by a field, and its setter is private, so only this
            // class assigns the command that bindings see.
            get => deviceAccessCommand;
            private set => deviceAccessCommand = value;
        }

        /// <summary>
        /// Gets or sets the about command.
        /// </summary>
        public RelayCommand AboutCommand
        {
            get => aboutCommand;
            private set => aboutCommand = value;
        }

        /// <summary>
        /// Gets or sets the cloud profile command.
        /// </summary>
        public RelayCommand CloudProfileCommand
        {
            get => cloudProfileCommand;
            private set => cloudProfileCommand = value;
        }

        /// <summary>
        /// Gets or sets the cloud logout command.
        /// </summary>
        public RelayCommand CloudLogoutCommand
        {
            get => cloudLogoutCommand;
            private set => cloudLogoutCommand = value;
        }

        /// <summary>
        /// Gets or sets the loaded command.
        /// </summary>
        public RelayCommand LoadedCommand
        {
            get => loadedCommand;
            private set => loadedCommand = value;
        }

        /// <summary>
        /// Gets or sets the close command.
        /// </summary>
        public RelayCommand CloseCommand
        {
            get => closeCommand;
            private set => closeCommand = value;
        }

        /// <summary>
        /// Gets or sets the cancel command.
        /// </summary>
        public RelayCommand CancelCommand
        {
            get => cancelCommand;
            private set => cancelCommand = value;
        }

        /// <summary>
        /// Gets or sets the datalog export command.
        /// </summary>
        public RelayCommand ExportCommand
        {
            get => exportCommand;
            private set => exportCommand = value;
        }

        /// <summary>
        /// Gets a value indicating whether the attached device could hold a live logs.
        /// </summary>
        public bool HasLiveLog
        {
            get => hasLiveLog;
            set
            {
                // Returning early when the value is unchanged keeps PropertyChanged from being
                // raised for no change.
                if (hasLiveLog == value)
                {
                    return;
                }

                hasLiveLog = value;
                RaisePropertyChanged(nameof(HasLiveLog));
            }
        }

        /// <summary>
        /// Gets the live log ID.
        /// </summary>
        public string LiveLogId
        {
            get
            {
                // Returns null when the device has no live log. Otherwise it returns a fixed
                // marker id rather than one read from the datalog manager, and SaveProject passes
                // that marker to ActivateDatalogAsync.
                if (!HasLiveLog)
                {
                    return null;
                }

                return "<livelog>";
            }
        }

        /// <summary>
        /// Gets or sets the selected datalog Id.
        /// </summary>
        public string SelectedDataLogId
        {
            get => selectedDataLogId;
            set
            {
                // Assigning the current id again returns early, so UpdateFirmwareCommand is
                // re-queried only on a real change of selection.
                if (selectedDataLogId == value)
                {
                    return;
                }

                selectedDataLogId = value;
                RaisePropertyChanged(nameof(SelectedDataLogId));
                // Re-queries whether UpdateFirmwareCommand can run, so that its enabled state
                // follows the selected datalog.
                UpdateFirmwareCommand.NotifyCanExecuteChanged();
            }
        }

        public bool IsSliderVisible
        {
            get => isSliderVisible;
            set
            {
                // There is no equality check here, so every assignment raises PropertyChanged,
                // even with the same value.
                isSliderVisible = value;
                RaisePropertyChanged(nameof(IsSliderVisible));
            }
        }

        #region ElementPropertyEventMethods
        private void OnIqBusPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(IIQBUSService.Enabled))
            {
                // Only changes to Enabled matter; the IQ bus view visibility mirrors the Enabled
                // value of the service that raised the event.
                IsIQBusViewVisible = (sender as IIQBUSService).Enabled;
            }
        }
        #endregion ElementPropertyEventMethods

        #endregion ElementProperties

        #endregion Properties

        #region ElementMethods
        /// <summary>
        /// Forwards a can-execute change raised elsewhere to ExportCommand, so the export button
        /// re-evaluates CanExportProject.
        /// </summary>
        private void OnExportCanExecuteChanged(object sender, EventArgs e)
        {
            // Update the canExecute
            ExportCommand.NotifyCanExecuteChanged();
        }
        private void OnProjectStateChanged(object sender, EventArgs e)
        {
            // The value does not change here; raising the notification makes bindings read
            // SelectedDataLogId again after the project state changes.
            RaisePropertyChanged(nameof(SelectedDataLogId));
        }
        #endregion ElementMethods

        #region MethodViewPart

        public string GetIdentifier()
        {
            // Builds the identifier by putting each choice name in front of the previous result,
            // joined with "_". For example, a chain A, B, C gives "C_B_A". With no context or no
            // chain, the result is an empty string.
            IEnumerable<Choice<SetupItemDescription, Guid>>? parameterChoices = ProjectManager.ProjectContext?.ChoiceChain;
            string identifier = string.Empty;
            if (parameterChoices != null)
            {
                foreach (Choice<SetupItemDescription, Guid> choice in parameterChoices)
                    identifier = (identifier == string.Empty) ? choice.Item.Name : choice.Item.Name + "_" + identifier;
            }
            return identifier;
        }

        public async Task<(bool Success, string? MessageToShow)> HandleDevicePasswordChangeAsync(DevicePasswordChangeDialogViewModel dialogViewModel)
        {
            // The password is changed through the device password change service.
            var (success, message) = await PromptPasswordChangeDialog(dialogViewModel);
            // Returns the pair from PromptPasswordChangeDialog unchanged, so callers see the same
            // success flag and message.
            return (success, message);
        }

        #endregion MethodViewPart

        #region MethodDatalogDataShare
        private void OnDisconnectRequested(NotificationMessage pMessage)
        {
            // The message content is ignored; with no project context this does nothing.
            ProjectContext?.Disconnect();
        }
        #endregion MethodDatalogDataShare

        #region MethodManagerShare
        private void OnProjectContextChanged(MessageBase _)
        {
            // Raises notifications for every property that depends on the current project context,
            // several by string name, so that all bindings refresh after the context is replaced.
            RaisePropertyChanged(nameof(IsConnected));
            RaisePropertyChanged("ProductName");
            RaisePropertyChanged("ProductImage");
            RaisePropertyChanged("ProjectRegisterSpecificDataVM");
            RaisePropertyChanged("ProjectCommentVM");
            RaisePropertyChanged("PrinterPreviewCommandAvailable");
            RaisePropertyChanged(nameof(SelectedDataLogId));
            RaisePropertyChanged("RegisterVM");
        }
        #endregion MethodManagerShare

        #region MethodSectionCallback
        private void SendNewProjectMessage()
        {
            // The message text is empty; the token alone tells the listener what to do. The other
            // Send methods below use the same pattern.
            Messenger.Send<NotificationMessage, string>(new NotificationMessage(""), Constants.MessageTokens.NewProject);
        }
        private void SendProjectFileHistoryMessage()
        {
            Messenger.Send<NotificationMessage, string>(new NotificationMessage(""), Constants.MessageTokens.ToolBarOpenContextMenuProjectFileHistory);
        }
        private void SendOpenProjectMessage()
        {
            Messenger.Send<NotificationMessage, string>(new NotificationMessage(""), Constants.MessageTokens.OpenProject);
        }
        private void EnsureCloudLoginAndOpen()
        {
            // IsLoggedIn is checked again after Login, so the project is opened only if the login
            // succeeded; otherwise nothing happens.
            if (!cloudService.IsLoggedIn) cloudService.Login();
            if (cloudService.IsLoggedIn) cloudService.OpenProjectFromCloud();
        }
        private void SendSaveProjectAsMessage()
        {
            Messenger.Send<NotificationMessage, string>(new NotificationMessage(""), Constants.MessageTokens.SaveProjectAs);
        }
        private void SaveProject()
        {
            // The live log is activated without awaiting it, and the transfer command refresh is
            // queued on the dispatcher, so both may finish after the save below.
            ActivateDatalogAsync(LiveLogId);
            ApplicationHelper.BeginInvokeOnDispatcher(RefreshTransferCommand);
            // As in the cloud save, a project that has never been written to disk has no file yet:
            // it is saved under the name the save-as dialog asks for.
            if (File.Exists(ProjectContext.ProjectFileName)) ProjectContext.SaveProject(ProjectContext.ProjectFileName);
            else SendSaveProjectAsMessage();
        }
        private void SaveProjectToCloud()
        {
            ActivateDatalogAsync(LiveLogId);
            if (!cloudService.IsLoggedIn) cloudService.Login();
            if (cloudService.IsLoggedIn)
            {
                string tempProjectFileName = string.Empty;
                if (!File.Exists(ProjectContext.ProjectFileName))
                {
                    // The temporary path is the temp folder plus the sanitized product file name
                    // and the BTL extension. Any existing file there is deleted before the project
                    // is written.
                    tempProjectFileName = Path.Combine(Path.GetTempPath(), GetProjectFileBaseName(ProjectContext) + DesktopConstants.BTLFileExtension);
                    if (File.Exists(tempProjectFileName)) File.Delete(tempProjectFileName);
                    ProjectContext.SaveProject(tempProjectFileName, true);
                }
                // The upload is started without awaiting it, so the steps below run while the
                // transfer may still be in progress. A temporary copy is the file uploaded, and it
                // is deleted when done; the project file itself is kept.
                bool uploadTempCopy = !string.IsNullOrEmpty(tempProjectFileName);
                Task _ = cloudService.SaveProjectFileToCloud(uploadTempCopy ? tempProjectFileName : ProjectContext.ProjectFileName, uploadTempCopy);
                // This second save runs only when a temporary copy was made, that is, when the
                // project had no file on disk.
                if (!string.IsNullOrEmpty(tempProjectFileName)) ProjectContext.SaveProject(null, true);
            }
        }
        internal static string GetProjectFileBaseName(IProjectContext cProjectContext)
        {
            // Gets the file name registered for the project's extension and replaces each invalid
            // file-name character with '_'. For example, "Pump:X" becomes "Pump_X" on Windows,
            // where ':' is invalid.
            var productName = (ServiceProviderServiceExtensions.GetService<IExtensionManager>(Locator.Current)?.GetFileName(cProjectContext.ExtensionGuid))!;
            foreach (var invalidCharactor in Path.GetInvalidFileNameChars())
            {
                productName = productName.Replace(invalidCharactor, '_');
            }
            return productName;
        }
        private void ShowCloudFilesDialog()
        {
            // Same login-then-check pattern as EnsureCloudLoginAndOpen: the dialog opens only
            // after a successful login.
            if (!cloudService.IsLoggedIn) cloudService.Login();
            if (cloudService.IsLoggedIn)
                cloudService.ShowCloudFilesDialog();
        }
        private void SendSettingsMessage()
        {
            Messenger.Send<NotificationMessage, string>(new NotificationMessage(""), Constants.MessageTokens.Settings);
        }
        private void ConnectOrChoosePort()
        {
            // We are already connected, so we wanna disconnect
            if (ProjectContext.IsConnected)
            {
#pragma warning disable
                _ = ProjectContext.DisconnectAsync();
#pragma warning restore
            }
            else
            {
                // Decide if we have to show the port selection dialog or the custom connection 
                // dialog first created for the ventilator.
                progressCancelRequested = false;
                if (CurrentProject != null)
                {
                    // The custom dialog applies only when there is exactly one communication
                    // setting. With two or more settings, the port selection dialog is used.
                    if (CurrentProject.AllCommunicationSettings.Count() == 1)
                    {
                        // We got 1 comport with 9600 baudrate, which means we want to display the custom connect dialog.
                        if (CurrentProject.AllCommunicationSettings.Any(c => (c.TransportConfig as TransportConfigCom)?.BaudRateAsInt == 9600))
                        {
                            CommunicationInfo communicationsInfo = CurrentProject.AllCommunicationSettings.First();

                            List<ComportInfo>? comportInfos = new List<ComportInfo>();
                            comportInfos.Add(new ComportInfo(communicationsInfo.TransportConfig.Port, communicationsInfo.Name));

                            IConnectDialogDataService connectDialogDataService = new CustomConnectionDataService(comportInfos);
                            IProjectContextProvider projectContextProvider = this.projectContextProvider;
                            IExtensionManager extensionManager = this.extensionManager;
                            // The connect dialog view model is built directly and given a cable
                            // ConnectItem named after the setting, so the selection is evaluated
                            // without showing the port list; the return skips the port selection
                            // dialog.
                            new ConnectDialogViewModel(connectDialogDataService, projectContextProvider, extensionManager, viewService!).EvaluateSelection(
                                new ConnectItem(EnumResources.ConnectionTypes_Cable, Resources.ConnectCable, communicationsInfo.Name,
                                nameof(communicationsInfo.TransportConfig.Port), 0));
                            return;
                        }
                    }
                    // With no communication settings, or with no current project, no dialog is
                    // shown.
                    if (CurrentProject.AllCommunicationSettings.Any())
                        _ = viewService?.ShowPortSelectionDialog();
                }
            }
        }
        private void RefreshDataLogIds()
        {
            // The list is rebuilt from scratch each time. With no context or no datalog manager it
            // stays empty, and the context menu message is sent either way.
            DataLogIds.Clear();
            IEnumerable<IDataLogItem?>? dataLogItems = ProjectContext?.DatalogManager?.Items;
            foreach (IDataLogItem? dataLogItem in dataLogItems ?? Enumerable.Empty<IDataLogItem?>())
            {
                DataLogIds.Add(dataLogItem.Name);
            }
            Messenger.Send<NotificationMessage, string>(new NotificationMessage(""), Constants.MessageTokens.ToolBarOpenContextMenuDataLog);
        }
        private bool CanDownloadDatalog()
        {
            IDeviceManager? deviceManager = ProjectContext?.DeviceManager;
            // All three conditions must hold; a null device manager yields false.
            return deviceManager?.IsConnected == true && !deviceManager.IsBusy &&
                   deviceManager?.CanDownloadDatalog == true;
        }
        private void DownloadDatalog()
        {
            // If the product's extension provides a device-log window, that dialog is shown
            // instead, and the return skips the generic download.
            IWindowExtensionPoint? extensionPoint = extensionManager.GetDeviceLogExtensionPoint(ProjectContext!.ExtensionGuid) as IWindowExtensionPoint;
            if (extensionPoint != null)
            {
                var r = viewService!.ShowDialog(extensionPoint.GetWindowType(), extensionPoint.GetViewModelType(), null);
                return;
            }
            // Otherwise the download starts without awaiting it, using the product name and the
            // default download settings.
            ProjectContext?.DatalogManager?.DownloadDataLogAsync(extensionManager.GetProductName(ProjectContext!.ExtensionGuid), DownloadDatalogSettings.Default);
        }
        private void SendManageDataLogsMessage()
        {
            Messenger.Send<NotificationMessage, string>(new NotificationMessage(""), Constants.MessageTokens.ManageDataLogs);
        }
        private bool CanTransferValues()
        {
            if (CurrentProject != null)
            {
                // Any one of the three transfer abilities enables the command; with no current
                // project it is disabled.
                if (ProjectContext.CanTransferDefaultValuesToDevice || ProjectContext.CanTransferUserValuesToDevice || ProjectContext.CanTransferActualValuesToUser)
                {
                    return true;
                }
            }
            return false;
        }
        private void SendTransferMessage()
        {
            Messenger.Send<NotificationMessage, string>(new NotificationMessage(""), Constants.MessageTokens.TransferToDatalog);
        }
        private bool CanResetAlarms()
        {
            if (ProjectContext != null && ProjectContext.AlarmManager != null)
            {
                // Resetting is offered only when alarms exist, at least one is active or inactive
                // alarms may be reset, and the device is connected.
                if (ProjectContext.AlarmManager.AlarmsAreNotEmpty)
                {
                    if (ProjectContext.AlarmManager.HasActiveAlarms || ProjectContext.AlarmManager.AllowResetInactiveAlarms)
                    {
                        return ProjectContext.IsConnected;
                    }
                }
            }
            return false;
        }
        private bool CanExportProject()
        {
            // With no project context, export is disabled without asking the export service.
            if (ProjectContext != null)
                return exportService.CanExecute();
            return false;
        }
        private void ExecuteExport()
        {
            exportService.CmdExecute();
        }
        private void ResetAllAlarms()
        {
            // The reset is started without awaiting it; with no project context nothing happens.
            ProjectContext?.DeviceManager.ResetAllAlarmsAsync();
        }
        private bool CanRunSelfTest()
        {
            // The extension point is looked up by the extension GUID, which is null when there is
            // no context. When the product has no self-test extension point, the command is
            // disabled.
            ISelfTestExtensionPoint? extensionPoint = extensionManager.GetSelfTestExtensionPoint(ProjectContext?.ExtensionGuid);
            if (extensionPoint != null)
                return extensionPoint.CanExecute(ProjectContext);
            return false;
        }
        private void SendSelfTestMessage()
        {
            Messenger.Send<NotificationMessage, string>(new NotificationMessage(""), Constants.MessageTokens.OnConnectToSelfTest);
        }
        private bool CanChangeDevicePassword()
        {
            // check, if extension point is implemented
            IDevicePasswordChangeExtensionPoint? devicePasswordChangeExtensionPoint = extensionManager.GetDevicePasswordChangeExtensionPoint(ProjectContext?.ExtensionGuid);
            // When the product's extension provides a password-change extension point, that
            // extension point decides whether the command is enabled; otherwise the command stays
            // disabled.
            if (devicePasswordChangeExtensionPoint is not null)
                return devicePasswordChangeExtensionPoint.CanExecute(ProjectContext!);

            return false;
        }
        private void SendChangePasswordMessage()
        {
            Messenger.Send<NotificationMessage, string>(new NotificationMessage(""), Constants.MessageTokens.OnChangeDevicePassword);
        }
        private void SendAboutMessage()
        {
            Messenger.Send<NotificationMessage, string>(new NotificationMessage(""), Constants.MessageTokens.ShowAbout);
        }
        private void SendCloudOrLogin()
        {
            // When logged in, this sends the profiles message. When not, it only logs in, so the
            // profiles are shown on the next invocation.
            if (cloudService.IsLoggedIn)
                Messenger.Send<NotificationMessage, string>(new NotificationMessage(""), "CloudProfiles");
            else cloudService.Login();
        }
        private void DisconnectProject()
        {
            // The disconnect is started without awaiting it; with no project context nothing
            // happens.
            ProjectContext?.DisconnectAsync();
        }

        #endregion MethodSectionCallback
    }
}
