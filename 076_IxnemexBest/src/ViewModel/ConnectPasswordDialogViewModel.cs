/*
 * Collects a password and starts a password connection for the current project. Each typed change
 * re-evaluates whether OK is enabled. OK first sends the completion message on the go tag, then
 * starts ConnectAsync without awaiting it, while Cancel sends completion on the close tag.
 */
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Common.UI.Services;
using System;
using CommunityToolkit.Mvvm.Input;
using Ixnemex.Communication;

namespace Ixnemex.Best.ViewModel
{
    public class ConnectPasswordDialogViewModel : ViewModelBase
    {
        private IDataService _dataService = null;
        private IProjectContext _projectContext = null;


        public ConnectPasswordDialogViewModel(IDataService dataService)
        {
            if (dataService == null)
                throw new ArgumentNullException(nameof(dataService));

            _dataService = dataService;
            // The project context is taken once here, so OnOk connects the context that was
            // current at construction.
            _projectContext = dataService.GetProjectManager().ProjectContext;


            OkCommand = new RelayCommand(OnOk, CanOk);
            CancelCommand = new RelayCommand(OnCancel);
        }
        private string _Password;

        public string Password
        {
            // The getter is private, so the view can only write the password, and each write
            // re-evaluates OK.
            private get => _Password;
            set
            {
                _Password = value;
                OkCommand.NotifyCanExecuteChanged();
            }
        }

        private RelayCommand _OkCommand;

        public RelayCommand OkCommand { get => _OkCommand; private set => _OkCommand = value; }
        private RelayCommand _CancelCommand;

        public RelayCommand CancelCommand { get => _CancelCommand; private set => _CancelCommand = value; }

        private bool CanOk()
        {
            // Design mode always disables OK; otherwise any non-empty text enables it, even text
            // that is only spaces.
            if (!IsInDesignMode)
                return !string.IsNullOrEmpty(Password);

            return false;
        }


        private void OnOk()
        {

            // Trimming happens only here, so "  " enables OK yet connects with an empty password.
            string password = (Password ?? string.Empty).Trim();

            // The dialog closes with OK; the main window shows the connection's progress.
            NotificationMessage message = Messenger.Send(new NotificationMessage(Best.Dialogs.Constants.OperationCompleted), Best.Dialogs.Constants.ConnectWithPasswordDialogGoTag);

            // The returned task is kept in a local and not awaited, so OnOk returns while the
            // connection is still running.
            var task = _projectContext.ConnectAsync(true, password);

        }

        private void OnCancel()
        {
            NotificationMessage message = Messenger.Send(new NotificationMessage(Best.Dialogs.Constants.OperationCompleted), Best.Dialogs.Constants.CloseWindowMessageTag);
        }

    }
}
