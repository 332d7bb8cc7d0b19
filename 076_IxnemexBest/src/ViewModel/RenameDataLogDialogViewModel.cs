/*
 * Backs a rename dialog: setting OldName seeds NewName, each NewName change re-checks whether OK
 * is enabled, and OK or Cancel sends the rename notification with its own key.
 */
using CommunityToolkit.Mvvm.Input;
using System;
using Ixnemex.Best.Common.Helpers;
using Ixnemex.Best.Common.Models;

namespace Ixnemex.Best.ViewModel
{
    public class RenameDataLogDialogViewModel : ViewModelBase
    {
        private string _oldName;
        private string _newName;

        private RelayCommand _okCmd;
        private RelayCommand _cancelCmd;

        /// <summary>
        /// Write-only; it also copies the value into NewName, so the dialog opens showing the old
        /// name with OK disabled.
        /// </summary>
        public string OldName { set { _oldName = value; NewName = value; } }
        public string NewName
        {
            get => _newName;
            set
            {
                _newName = value;
                // Makes OK re-run IsNewNameValid, since its enabled state depends on this value.
                OkCommand.NotifyCanExecuteChanged();
                RaisePropertyChanged(nameof(NewName));
            }
        }
        public RelayCommand OkCommand { get => _okCmd; private set => _okCmd = value; }
        public RelayCommand CancelCommand { get => _cancelCmd; private set => _cancelCmd = value; }

        public RenameDataLogDialogViewModel()
        {
            // Cancel has no can-execute check, so it stays enabled.
            OkCommand = new RelayCommand(OkAction, IsNewNameValid);
            CancelCommand = new RelayCommand(CancelAction);
        }

        private bool IsNewNameValid()
        {
            // Example: old "Log1" and new "Log1" compare as 0, so OK is disabled; null or empty
            // also disables it.
            if (string.IsNullOrEmpty(_newName) || _newName.CompareTo(_oldName) == 0)
                return false;
            return true;
        }

        private void OkAction()
        {
            // OK and Cancel send the same close notification; the save versus close key tells the
            // dialog which button was used.
            var message = Messenger.Send(new NotificationMessage(SettingsHelper.RenameDataLogNotification), SettingsHelper.SaveNewDataLogNameKey);
        }

        private void CancelAction()
        {
            var message = Messenger.Send(new NotificationMessage(SettingsHelper.RenameDataLogNotification), SettingsHelper.CloseWindowKey);
        }
    }
}
