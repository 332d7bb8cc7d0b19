/*
 * Backs a modal password prompt. The OK command is enabled only while the typed password matches
 * the expected one after trimming, and both commands close the view through IView. Cancel clears
 * the password first, so afterwards PasswordValid is false unless the expected password is empty
 * or whitespace.
 */
using CommunityToolkit.Mvvm.Input;
using Ixnemex.Best.Common.Models;

namespace Ixnemex.Best.LFC.ViewModel
{
    public class DeviceUpdatePasswordDialogViewModel : ViewModelBase
    {
        public interface IView
        {
            void Close();
        }

        private string _password;

        private readonly string _expectedPassword;

        private readonly string _dialogText;

        public DeviceUpdatePasswordDialogViewModel(
            string dialogText,
            string expectedPassword)
        {
            _dialogText = dialogText;
            _expectedPassword = expectedPassword;

            OkCommand = new RelayCommand(
                OkCommandExecuted,
                OkCommandCanExecute);

            CancelCommand = new RelayCommand(CancelCommandExecuted);
        }

        public IView View { get; set; }

        public string Password
        {
            // The getter is private, so the typed text can only be checked through PasswordValid.
            private get => _password;
            set
            {
                if (SetProperty(ref _password, value))
                {
                    // Re-evaluates OkCommandCanExecute only when the value actually changed.
                    OkCommand.NotifyCanExecuteChanged();
                }
            }
        }

        public string ExpectedPassword => _expectedPassword;

        public string DialogText => _dialogText;

        /// <summary>
        /// A null Password never matches, and a null ExpectedPassword compares as empty. Example: "
        /// abc " matches "abc".
        /// </summary>
        public bool PasswordValid => Password?.Trim() == (ExpectedPassword?.Trim() ?? string.Empty);

        public RelayCommand OkCommand { get; private set; }

        public RelayCommand CancelCommand { get; private set; }

        private bool OkCommandCanExecute()
        {
            // Always enabled in the designer, whatever the password.
            return IsInDesignMode || PasswordValid;
        }

        private void OkCommandExecuted()
        {
            View?.Close();
        }

        private void CancelCommandExecuted()
        {
            Password = string.Empty;

            View?.Close();
        }
    }
}
