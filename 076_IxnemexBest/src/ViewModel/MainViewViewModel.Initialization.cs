/*
 * Runs the main view model's startup and a few helper actions. Startup polls until the project's
 * mapping handler is idle, then shows an information dialog when the project has no datalogs and
 * can download them, and otherwise sends an "InitialSetup" notification. Other members cover
 * logging out, logging a datalog found by name, reflecting update-check results on the UI thread,
 * and running a device password change that may end the connection.
 */
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using Ixnemex.Best.Common.Datalog;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Common.UI.Messages;
using Ixnemex.Best.Common.UI.ViewModels.Dialogs;
using Ixnemex.Best.Properties;
using Ixnemex.Common.UpdateService;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;

namespace Ixnemex.Best.ViewModel
{
    public partial class MainViewViewModel : CommunicationViewModel, IProgress<int>
    {
        public async void InitializeViewModel()
        {
            // The do-while always waits at least one second, even if the handler is already idle,
            // and then rechecks once per second.
            do
            {
                await Task.Delay(1000);
            }
            while (ProjectManager.ProjectContext.IsMappingHandlerBusy());

            // If any link in the null-conditional chain is null, the comparison is false, so
            // initial setup is sent instead of the dialog.
            if (ProjectManager?.ProjectContext?.DatalogManager?.Items?.Count == 0 && ProjectManager?.ProjectContext?.CanDownloadDatalog == true)
            {
                var result = Messenger.Send<MessageDialogMessage, string>(new MessageDialogMessage(Resources.HeaderInformationString,
                    Resources.InformationNoDatalogsInProject, MessageBoxButton.OK, OnWarningDialogClosed), "Dialog");
            }
            else
            {
                var result = Messenger.Send<NotificationMessage, string>(new NotificationMessage(""), "InitialSetup");
            }
        }

        /// <summary>
        /// The property builds a new command object each time it is read.
        /// </summary>
        public RelayCommand LogoutCommand => new RelayCommand(async () => await cloudService.Logout());

        private void LogOpenedDatalogings(string dataLogId)
        {
            // The name must match exactly; First throws InvalidOperationException when no item has
            // that name.
            IDataLogItem datalogItem = ProjectContext.DatalogManager.Items.First(item => item.Name == dataLogId);
            LogOpenedDatalogings(datalogItem);
        }

        private void UpdateUpdateServiceState(UpdateEventArgs updateEventArgs)
        {
            // Invoke blocks until the UI thread has applied the flag, and requerying makes bound
            // commands re-evaluate CanExecute.
            App.Current.Dispatcher.Invoke(delegate
            {
                IsBestUpdateAvailable = updateEventArgs.Result == UpdateEventArgs.UpdateResult.NewVersionAvailable;
                CommandManager.InvalidateRequerySuggested();
            });
        }

        private async Task<(bool dialogResult, string message)> PromptPasswordChangeDialog(DevicePasswordChangeDialogViewModel dialogViewModel)
        {
            var (changePasswordResultFeedback, reconnectRequired) = await passwordChangeService.ChangeDevicePasswordAsync(dialogViewModel.OldPassword, dialogViewModel.NewPassword);

            var messageText = Resources.PasswordChangeFailure;

            // WrongOldPassword and Error share the generic failure text, and any other result is
            // treated as a connection failure.
            switch (changePasswordResultFeedback)
            {
                case PasswordChangeResult.Success:
                    messageText = reconnectRequired ? Resources.PasswordChangeSuccessReconnect : Resources.PasswordChangeSuccess;
                    break;
                case PasswordChangeResult.WrongOldPassword:
                case PasswordChangeResult.Error:
                    messageText = Resources.PasswordChangeFailure;
                    break;
                default:
                    messageText = Resources.PasswordChangeFailureConnection;
                    break;
            }

            // The disconnect depends only on reconnectRequired, so it also runs when the change
            // did not succeed.
            if(reconnectRequired)
            {
                if (ProjectContext.IsConnected)
                {
                    await ProjectContext.DisconnectAsync();
                }
            }

            return (changePasswordResultFeedback == PasswordChangeResult.Success, messageText);
        }
    }
}
