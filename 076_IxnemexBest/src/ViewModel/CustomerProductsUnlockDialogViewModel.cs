using System;
using System.Windows;
using CommunityToolkit.Mvvm.Input;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Common.UI.Messages;
using Ixnemex.Best.Common.UI.Services;
using Ixnemex.Best.Common.Utilities;
using Ixnemex.Best.Properties;

namespace Ixnemex.Best.ViewModel
{
    /// <summary>
    /// The view model for unlocking customer products
    /// </summary>
    /// <seealso cref="Ixnemex.Best.Common.Models.ViewModelBase" />
    public class CustomerProductsUnlockDialogViewModel : ViewModelBase
    {
        /// <summary>
        /// The data service
        /// </summary>
        private IDataService dataService;
        /// <summary>
        /// The cancel command
        /// </summary>
        private RelayCommand cancelCommand;
        /// <summary>
        /// The ok command
        /// </summary>
        private RelayCommand okCommand;
        /// <summary>
        /// The <see cref="Password"/> backing field
        /// </summary>
        private string password;

        /// <summary>
        /// Initializes a new instance of the <see cref="CustomerProductsUnlockDialogViewModel"/> class.
        /// </summary>
        /// <param name="dataService">The data service.</param>
        /// <exception cref="System.ArgumentNullException">dataService</exception>
        public CustomerProductsUnlockDialogViewModel(IDataService dataService)
        {
            if (dataService is null)
                throw new ArgumentNullException(nameof(dataService));

            this.dataService = dataService;
            // OK runs only while OkCommandCanExecute allows it, that is with a non-empty password
            // outside design mode.
            this.OkCommand = new RelayCommand(this.UnlockProducts, this.OkCommandCanExecute);
            // Cancel only closes the dialog and never touches customer data.
            this.CancelCommand = new RelayCommand(this.CloseMessage);
        }
        #region Properties

        /// <summary>
        /// Gets or sets the password.
        /// </summary>
        /// <value>The password.</value>
        public string Password
        {
            // The getter is private so the entered password can be written by the view but never
            // read back through binding.
            private get { return this.password; }
            set
            {
                // Re-evaluates the OK button only when the value actually changed, since OK
                // depends on the password being non-empty.
                if (this.SetProperty(ref this.password, value))
                    this.OkCommand.NotifyCanExecuteChanged();
            }
        }

        /// <summary>
        /// Gets the ok command.
        /// </summary>
        /// <value>The ok command.</value>
        public RelayCommand OkCommand
        {
            get { return this.okCommand; }
            private set { this.okCommand = value; }
        }

        /// <summary>
        /// Gets the cancel command.
        /// </summary>
        /// <value>The cancel command.</value>
        public RelayCommand CancelCommand
        {
            get { return this.cancelCommand; }
            private set { this.cancelCommand = value; }
        }

        #endregion
        #region Private Methods

        /// <summary>
        /// Determines whether [ok command can execute].
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance can execute; otherwise, <c>false</c>.
        /// </returns>
        private bool OkCommandCanExecute()
        {
            // In the designer OK is always disabled, so it does not depend on a password being
            // set.
            if (this.IsInDesignMode)
                return false;

            return !string.IsNullOrEmpty(this.Password);
        }

        /// <summary>
        /// Unlocks the products.
        /// </summary>
        private void UnlockProducts()
        {
            Customer customer = this.GetCustomer();
            if (customer is object)
            {
                // The input dialog is closed before the success message is shown, so that message
                // appears on its own rather than over this dialog.
                this.Messenger.Send(new NotificationMessage(nameof(Best.Dialogs.DialogResults.OK)), Best.Dialogs.Messages.DialogResult);

                this.Messenger.Send(
                    new MessageDialogMessage(
                        Resources.TextCustomerProductsUnlockedCaptionString,
                        string.Format(Resources.TextCustomerProductsUnlockedFormatString, customer.Name),
                        MessageBoxButton.OK,
                        null),
                    Common.Constants.MessageTokens.MessageDialog);
            }
            else
            {
                // The dialog stays open on failure so the technician can correct the password and
                // try again.
                this.Messenger.Send(
                    new MessageDialogMessage(
                        Resources.TextPasswordNotValidCaptionString,
                        Resources.TextPasswordNotValidTextString,
                        MessageBoxButton.OK,
                        null),
                    Common.Constants.MessageTokens.MessageDialog);
            }
        }

        /// <summary>
        /// Gets the customer.
        /// </summary>
        /// <returns>The unlocked <see cref="Customer" /> or <c>null</c>.</returns>
        private Customer GetCustomer()
        {
            // A null password counts as empty; both sides are trimmed, so leading or trailing
            // spaces in the entry or the stored password never block a match.
            string trimmedPassword = (this.Password ?? string.Empty).Trim();

            foreach (Customer customer in this.dataService.ChoiceHandler.CustomerDictionary.Values)
            {
                // The first customer whose password matches wins; if two customers share a
                // password, only the first in the dictionary's enumeration order is ever unlocked.
                if (customer.Password.ToUnsecureString().Trim() == trimmedPassword.Trim())
                {
                    // A match whose unlock fails returns null without trying further customers, so
                    // the user gets the same "password not valid" warning as for no match.
                    return this.dataService.ChoiceHandler.UnlockCustomerProducts(customer)
                        ? customer
                        : null;
                }
            }

            return null;
        }

        /// <summary>
        /// Closes the dialog without unlocking.
        /// </summary>
        private void CloseMessage()
        {
            this.Messenger.Send(new NotificationMessage(nameof(Best.Dialogs.DialogResults.OK)), Best.Dialogs.Messages.CommandCancel);
        }

        #endregion
    }
}
