using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using Microsoft.Extensions.Logging;
using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Common.UI.Messages;

namespace Ixnemex.Best.ViewModel
{
    /// <summary>
    /// The handlers the main view model's constructor binds its commands and events to that the other
    /// MainViewViewModel files do not declare.
    /// </summary>
    public partial class MainViewViewModel
    {
        /// <summary>
        /// A project was opened or closed: the bindings that depend on the project and the commands'
        /// can-execute state are refreshed on the dispatcher (the toolkit's commands do not listen to
        /// CommandManager, so those whose can-execute reads the project are told).
        /// </summary>
        private void ProjectManager_ProjectStatusChanged(object sender, ProjectChangedEventArgs e)
        {
            ApplicationHelper.BeginInvokeOnDispatcher(() =>
            {
                OnProjectContextChanged(null);
                foreach (var command in new[] { SaveProjectCommand, SaveProjectToCloudCommand, ConnectDisconnectCommand, TransferCommand, ResetAlarmsCommand, SelfTestCommand, DeviceAccessCommand, DownloadDataLogCommand, UpdateFirmwareCommand, ExportCommand })
                {
                    command.NotifyCanExecuteChanged();
                }
            });
        }

        private bool CanSaveOrTransfer() => ProjectContext != null;

        private bool CanSaveProjectToCloud() => ProjectContext != null;

        private bool CanConnectOrDisconnect() => ProjectContext?.CurrentProject != null;

        /// <summary>
        /// The firmware update runs in the product's firmware update window (the main window shows it
        /// for the device update dialog message).
        /// </summary>
        private void UpdateFirmware()
        {
            Messenger.Send(new DeviceUpdateDialogMessage(), Constants.MessageTokens.DeviceUpdateDialog);
        }

        private bool CanUpdateFirmware() => IsConnected && FirmwareUpdateWindowExtension != null;

        /// <summary>
        /// Opens the project given on the command line, if any.
        /// </summary>
        private async void RunStartupAsync()
        {
            await ActivateStartupProjectAsync();
        }

        private void OnLoaded()
        {
            RunStartupAsync();
        }

        /// <summary>
        /// A changed setting is passed on to the bindings of the same name.
        /// </summary>
        private void Default_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaisePropertyChanged(e.PropertyName);
        }
    }

    /// <summary>
    /// Shows a text in the main window's message dialog under an information, error, warning or
    /// confirmation title.
    /// </summary>
    internal static class Messages
    {
        internal static void ShowInformation(string text) => Show(Properties.Resources.HeaderInformationString, text, MessageBoxButton.OK);

        internal static void ShowError(string text) => Show(Properties.Resources.HeaderErrorString, text, MessageBoxButton.OK);

        internal static void ShowWarning(string text) => Show(Properties.Resources.HeaderWarningString, text, MessageBoxButton.OK);

        internal static void ShowConfirmation(string text) => Show(Properties.Resources.HeaderConfirmationString, text, MessageBoxButton.OKCancel);

        private static void Show(string caption, string text, MessageBoxButton buttons)
        {
            CommunityToolkit.Mvvm.Messaging.WeakReferenceMessenger.Default.Send(new MessageDialogMessage(caption, text, buttons), Constants.MessageTokens.MessageDialog);
        }
    }
}

namespace Ixnemex.Best.ViewModel.Data
{
    /// <summary>Tokens on which the main view model shows information, error, warning and confirmation texts.</summary>
    internal static class Messages
    {
        internal const string ShowInformationMessage = nameof(ShowInformationMessage);
        internal const string ShowErrorMessage = nameof(ShowErrorMessage);
        internal const string ShowWarningMessage = nameof(ShowWarningMessage);
        internal const string ShowConfirmationMessage = nameof(ShowConfirmationMessage);
    }
}

namespace Ixnemex.Best.ViewModel
{
    public partial class MainViewViewModel
    {
        /// <summary>
        /// Notes which data log was opened.
        /// </summary>
        private void LogOpenedDatalogings(Ixnemex.Best.Common.Datalog.IDataLogItem datalogItem)
        {
            logger.LogInformation("Data log opened: {Name} ({File})", datalogItem.Name, datalogItem.Filename);
        }
    }
}
