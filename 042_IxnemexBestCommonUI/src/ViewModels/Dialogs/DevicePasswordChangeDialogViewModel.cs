using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Common.Properties;

namespace Ixnemex.Best.Common.UI.ViewModels.Dialogs {
    /// <summary>
    /// Viewmodel for the dialog where a device password change is managed. 
    /// </summary>
    public class DevicePasswordChangeDialogViewModel: ViewModelBase {
        /// <summary>
        /// The dialog message id
        /// </summary>
        public const string DialogMessageId = "DevicePasswordChangeDialog";

        /// <summary>
        /// The dialog's view.
        /// </summary>
        private IView view;

        /// <summary>
        /// The title of the dialog. 
        /// </summary>
        private readonly string title;

        /// <summary>
        /// Indicates whether enter the old password is required.
        /// </summary>
        private readonly bool isRequiringOldPassword;

        /// <summary>
        /// The message when required to enter the old password.
        /// </summary>
        private readonly string requiringOldPasswordMessage;

        /// <summary>
        /// The message containing please wait when executing the password change. 
        /// </summary>
        private string pleaseWaitPasswordMessage;

        /// <summary>
        /// The regex matching a valid password. 
        /// </summary>
        private readonly Regex formatValidationRegex;

        /// <summary>
        /// The regex matching a valid password char. 
        /// </summary>
        private readonly Regex singleCharValidationRegex;

        /// <summary>
        /// The maximal lengh of the password.
        /// </summary>
        private readonly int maxPasswordLength;

        /// <summary>
        /// The text indicating the minimal number of characters a password must contain.
        /// </summary>
        private string passwordRangeText = string.Format(Resources.BluetoothPasswordLength, 0.ToString(), 8.ToString());

        /// <summary>
        /// The old password.
        /// </summary>
        private string oldPassword;

        /// <summary>
        /// The new password.
        /// </summary>
        private string newPassword;

        /// <summary>
        /// The retyped new password.
        /// </summary>
        private string retypedNewPassword;

        /// <summary>
        /// Indicates whether a password change is being executed. 
        /// </summary>
        private bool isExecutingPasswordChange;

        /// <summary>
        /// The ok command.
        /// </summary>
        private RelayCommand okCommand;

        /// <summary>
        /// The cancel command.
        /// </summary>
        private RelayCommand cancelCommand;

        /// <summary>
        /// The ok task, executed when the ok command is executed. 
        /// </summary>
        private Func<Task> okTask;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="title">The title of the dialog.</param>
        /// <param name="isRequiringOldPassword">Indicates whether enter the old password is required.</param>
        /// <param name="requiringOldPasswordMessage">The message when required to enter the old password.</param>
        /// <param name="formatValidationRegexPattern">The regex pattern for the full password format.</param>
        /// <param name="singleCharValidationRegexPattern">The regex pattern for the single character password format.</param>
        /// <param name="maxPasswordLength">The max password length.</param>
        /// <param name="minPasswordNumber">The minimal password number.</param>
        /// <param name="maxPasswordNumber">The max password number.</param>
        public DevicePasswordChangeDialogViewModel(string title, bool isRequiringOldPassword, string requiringOldPasswordMessage, string formatValidationRegexPattern, string singleCharValidationRegexPattern, int maxPasswordLength, int minPasswordNumber, int maxPasswordNumber) {
            this.title = title;
            this.isRequiringOldPassword = isRequiringOldPassword;
            // When the old password is not required, the supplied message is replaced by an empty
            // string, so a message passed in that case is discarded.
            this.requiringOldPasswordMessage = this.IsRequiringOldPassword ? requiringOldPasswordMessage : string.Empty;
            this.PleaseWaitPasswordMessage = string.Empty;
            // The patterns are compiled here, so an invalid pattern makes the constructor throw
            // ArgumentException.
            this.formatValidationRegex = new Regex(formatValidationRegexPattern);
            this.singleCharValidationRegex = new Regex(singleCharValidationRegexPattern);
            this.maxPasswordLength = maxPasswordLength;
            // This replaces the field initializer's text with the caller's range.
            // PasswordRangeText raises no change notification, so it has to be set before the view
            // binds to it.
            this.PasswordRangeText = string.Format(Resources.BluetoothPasswordLength, minPasswordNumber, maxPasswordNumber);
            this.OkCommand = new RelayCommand(this.Ok_Executed, this.Ok_CanExecute);
            this.CancelCommand = new RelayCommand(this.Cancel_Executed, this.Cancel_CanExecute);
        }

        /// <summary>
        /// Gets or sets the dialog view. 
        /// </summary>
        public IView View {
            get => this.view;
            set {
                // Assigning the same view again does nothing. Setting null detaches the view
                // without further calls.
                if (value != this.view) {
                    this.view = value;
                    
                    // Focus goes to the first field the user must fill: the old password when it
                    // is required, otherwise the new one.
                    if (value != null) {
                        this.OnViewAttached();
                    }
                }
            }
        }

        /// <summary>
        /// Gets the dialog title.
        /// </summary>
        public string Title => this.title;

        /// <summary>
        /// Gets a boolean indicating whether is required to enter the old password.
        /// </summary>
        public bool IsRequiringOldPassword => this.isRequiringOldPassword;

        /// <summary>
        /// Gets the message when required to enter the old password. 
        /// </summary>
        public string RequiringOldPasswordMessage => this.requiringOldPasswordMessage;

        /// <summary>
        /// Gets the message containing please wait when executing the password change. 
        /// </summary>
        public string PleaseWaitPasswordMessage {
            get => this.pleaseWaitPasswordMessage;
            set {
                if (!Equals(value, this.pleaseWaitPasswordMessage)) {
                    this.pleaseWaitPasswordMessage = value;
                    this.RaisePropertyChanged(nameof(PleaseWaitPasswordMessage));
                }
            }
        }

        /// <summary>
        /// Gets or sets the text indicating the minimal number of characters a password must contain.
        /// </summary>
        public string PasswordRangeText {
            get => this.passwordRangeText;
            set => this.passwordRangeText = value;
        }

        /// <summary>
        /// Gets the password format regex. 
        /// </summary>
        private Regex FormatValidationRegex => this.formatValidationRegex;

        /// <summary>
        /// Gets the password single character validation regex. 
        /// </summary>
        private Regex SingleCharValidationRegex => this.singleCharValidationRegex;

        /// <summary>
        /// Gets the max password length. 
        /// </summary>
        private int MaxPasswordLength => this.maxPasswordLength;

        /// <summary>
        /// Gets or sets a boolean indicating whether a password change is being executed. 
        /// </summary>
        private bool IsExecutingPasswordChange {
            get => this.isExecutingPasswordChange;
            set {
                // SetProperty returns false when the value is unchanged. The commands are
                // re-queried only on a real transition.
                if (this.SetProperty(ref this.isExecutingPasswordChange, value)) {
                    this.OkCommand.NotifyCanExecuteChanged();
                    this.CancelCommand.NotifyCanExecuteChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the old password.
        /// </summary>
        public string OldPassword {
            get => this.oldPassword;
            set {
                if (!Equals(value, this.oldPassword)) {
                    this.oldPassword = value;
                    this.RaisePropertyChanged(nameof(this.OldPassword));
                    this.RaisePropertyChanged(nameof(this.OldPasswordEnteredOrNotRequired));
                    this.OkCommand.NotifyCanExecuteChanged();
                }
            }
        }
        /// <summary>
        /// When the old password is not required, this is true whatever OldPassword holds.
        /// Otherwise it needs at least one character left after filtering.
        /// </summary>
        private bool OldPasswordEnteredOrNotRequired => !IsRequiringOldPassword || (OldPassword?.Length ?? 0) > 0;

        /// <summary>
        /// Gets or sets the new password.
        /// </summary>
        public string NewPassword {
            get => this.newPassword;
            set {
                if (!Equals(value, this.newPassword)) {
                    // The retyped box is cleared before the new value is stored. Any edit to the
                    // new password therefore forces the user to retype it, and
                    // RetypedNewPasswordEqual cannot stay true from a match against an older
                    // value.
                    this.View?.ClearRetypedPassword();
                    this.newPassword = value;
                    this.RaisePropertyChanged(nameof(this.NewPassword));
                    this.RaisePropertyChanged(nameof(this.NewPasswordFormatValid));
                    this.OkCommand.NotifyCanExecuteChanged();
                }
            }
        }
        /// <summary>
        /// Validity rests entirely on FormatValidationRegex. MaxPasswordLength is stored but not
        /// checked here, so any length limit has to come from the pattern itself. IsMatch also
        /// succeeds on a partial match unless the pattern is anchored.
        /// </summary>
        private bool NewPasswordFormatValid => NewPassword != null && this.FormatValidationRegex.IsMatch(NewPassword);

        /// <summary>
        /// Gets or sets the retyped new password.
        /// </summary>
        public string RetypedNewPassword {
            get => this.retypedNewPassword;
            set {
                if (!Equals(value, this.retypedNewPassword)) {
                    this.retypedNewPassword = value;
                    this.RaisePropertyChanged(nameof(this.RetypedNewPassword));
                    this.RaisePropertyChanged(nameof(this.RetypedNewPasswordEqual));
                    this.OkCommand.NotifyCanExecuteChanged();
                }
            }
        }
        /// <summary>
        /// An empty or null retype never counts as equal, even when NewPassword is also empty. The
        /// comparison is ordinal and case-sensitive.
        /// </summary>
        public bool RetypedNewPasswordEqual => !string.IsNullOrEmpty(this.RetypedNewPassword) && string.Equals(this.RetypedNewPassword, this.NewPassword);

        /// <summary>
        /// Gets the ok command.
        /// </summary>
        public RelayCommand OkCommand {
            get => this.okCommand;
            protected set => this.okCommand = value;
        }

        /// <summary>
        /// Gets the cancel command.
        /// </summary>
        public RelayCommand CancelCommand {
            get => this.cancelCommand;
            protected set => this.cancelCommand = value;
        }

        /// <summary>
        /// Gets or sets the ok task, executed when the user click the ok button.
        /// </summary>
        public Func<Task> OkTask {
            get => this.okTask;
            set => this.okTask = value;
        }

        /// <summary>
        /// Determines wether the dialog inputs are all potentially valid. 
        /// </summary>
        private bool Ok_CanExecute() {
            // The checks run in order, and the first failing one disables OK. The running change
            // is checked first, so nothing can be edited into a valid state while the task runs.
            if (this.IsExecutingPasswordChange) {
                return false;
            }

            if (!this.OldPasswordEnteredOrNotRequired) {
                return false;
            }

            if (!this.NewPasswordFormatValid) {
                return false;
            }

            if (!this.RetypedNewPasswordEqual) {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Executed when the user clicks on the dialog ok button.
        /// </summary>
        protected virtual async void Ok_Executed() {
            // Setting the flag already notifies both commands through the
            // IsExecutingPasswordChange setter. The explicit notifications below repeat that, and
            // both commands stay disabled until the dialog closes or the task throws.
            this.IsExecutingPasswordChange = true;
            this.PleaseWaitPasswordMessage = Resources.TextDeviceChangePassword;
            this.OkCommand.NotifyCanExecuteChanged();
            this.CancelCommand.NotifyCanExecuteChanged();

            // With no OkTask assigned, the dialog closes at once. The flag is reset only when the
            // task throws, so this view model is meant for a single successful OK.
            try {
                await (this.OkTask?.Invoke() ?? Task.CompletedTask);
            } catch (Exception) {
                this.PleaseWaitPasswordMessage = string.Empty;
                this.IsExecutingPasswordChange = false;
                return;
            }

            // The close message is sent only after the task completes. If the task throws, no
            // close message is sent and both commands are enabled again, so the user can retry or
            // cancel.
            WeakReferenceMessenger.Default.Send(new NotificationMessage(NotificationMessage.DIALOG_OKCLOSE_TOKEN), NotificationMessage.DIALOG_OKCLOSE_TOKEN);
        }

        /// <summary>
        /// Determines wether the dialog can cancel when the user clicks on cancel button.
        /// </summary>
        private bool Cancel_CanExecute() {
            // Cancel is disabled while the change task runs, so the dialog cannot be closed
            // mid-change.
            return !this.IsExecutingPasswordChange;
        }

        /// <summary>
        /// Executed when the user clicks on the dialog cancel button.
        /// </summary>
        private void Cancel_Executed() {
            // Sent on the cancel token that DevicePasswordChangeDialog listens to, so the dialog
            // closes without a dialog result.
            WeakReferenceMessenger.Default.Send(new NotificationMessage(NotificationMessage.DIALOG_CANCELCLOSE_TOKEN), NotificationMessage.DIALOG_CANCELCLOSE_TOKEN);
        }

        /// <summary>
        /// Determines whethe a char is acceptable. It can be used to force/restrict the password format.
        /// </summary>
        /// <param name="ch">The char to evaluate.</param>
        /// <returns>True if the char is valid.</returns>
        public bool IsPasswordCharValid(char ch) {
            // Each character is tested on its own as a one-character string. A pattern written for
            // whole passwords, such as one with a length quantifier, would reject every character
            // here.
            return this.SingleCharValidationRegex.IsMatch(ch.ToString());
        }

        /// <summary>
        /// Executed when the old password string is changed. 
        /// </summary>
        public void OldPasswordChanged() {
            // View is dereferenced without a null check. These handlers must only be called after
            // View has been attached.
            this.OldPassword = this.Filtered(Convert(this.View.OldPassword));
        }

        /// <summary>
        /// Executed when the new password string is changed. 
        /// </summary>
        public void NewPasswordChanged() {
            this.NewPassword = this.Filtered(Convert(this.View.NewPassword));
        }

        /// <summary>
        /// Executed when the retyped new password string is changed. 
        /// </summary>
        public void RetypedNewPasswordChanged() {
            this.RetypedNewPassword = this.Filtered(Convert(this.View.RetypedNewPassword));
        }

        /// <summary>
        /// Executed when the view is attached. 
        /// </summary>
        private void OnViewAttached() {
            if (this.IsRequiringOldPassword) {
                this.View?.SetInputFocus(nameof(this.OldPassword));
            } else {
                this.View?.SetInputFocus(nameof(this.NewPassword));
            }
        }

        /// <summary>
        /// Converts a string to a valid filtered password. 
        /// </summary>
        /// <param name="password">The password string to filter.</param>
        /// <returns>The filtered password.</returns>
        private string Filtered(string password) {
            if (password == null) return null;
            // Every character the single-char regex rejects is dropped silently rather than
            // rejected as a whole. For example, if that pattern accepted only digits, "12a3" would
            // be stored as "123". The full-format regex then judges only the filtered text.
            return new string(password.Where(c => this.IsPasswordCharValid(c)).ToArray());
        }

        /// <summary>
        /// Converts a secure string to a regular string. 
        /// </summary>
        /// <param name="secureString">The secure string to convert. Can be null.</param>
        /// <returns>A string representatation of the secure string. Never null!</returns>
        private static String Convert(SecureString secureString) {
            // A null secure string becomes an empty string, not null. Callers then always pass a
            // non-null value to Filtered, so the stored passwords are never null after a change
            // event.
            if (secureString == null) return string.Empty;
            var valuePtr = System.IntPtr.Zero;
            try {
                valuePtr = Marshal.SecureStringToGlobalAllocUnicode(secureString);
                return Marshal.PtrToStringUni(valuePtr);
            } finally {
                // Runs even when SecureStringToGlobalAllocUnicode threw and valuePtr is still
                // IntPtr.Zero. On success it zeroes the unmanaged copy of the characters before
                // freeing it, so only the managed string returned here keeps the plain text.
                Marshal.ZeroFreeGlobalAllocUnicode(valuePtr);
            }
        }

        /// <summary>
        /// Implemented by the view so that the passwords stay in SecureString form until this view
        /// model reads them through Convert.
        /// </summary>
        public interface IView {
            /// <summary>
            /// Gets the old password.
            /// </summary>
            SecureString OldPassword { get; }

            /// <summary>
            /// Gets the new password.
            /// </summary>
            SecureString NewPassword { get; }

            /// <summary>
            /// Gets the retyped new password.
            /// </summary>
            SecureString RetypedNewPassword { get; }

            /// <summary>
            /// Clears the retyped password.
            /// </summary>
            void ClearRetypedPassword();

            /// <summary>
            /// Sets the focus on an input.
            /// </summary>
            void SetInputFocus(string propertyName);
        }
    }
}
