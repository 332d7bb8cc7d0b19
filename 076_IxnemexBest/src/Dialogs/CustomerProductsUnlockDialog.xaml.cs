/*
 * Modal unlock dialog that closes itself when it receives notifications on the shared
 * WeakReferenceMessenger, and keeps its password field in step with its view model. The
 * constructor subscribes to two string-token channels. The closing handler removes every
 * subscription. Each password edit refreshes the OK command.
 */
using System.ComponentModel;
using CommunityToolkit.Mvvm.Messaging;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.ViewModel;

namespace Ixnemex.Best.Dialogs;

/// <summary>
/// Interaction logic for CustomerProductsUnlockDialog.xaml
/// </summary>
public partial class CustomerProductsUnlockDialog
{
    public CustomerProductsUnlockDialog()
    {
        InitializeComponent();

        // Only an OK notification on the DialogResult channel accepts the dialog; any other
        // notification is ignored.
        WeakReferenceMessenger.Default.Register<NotificationMessage, string>(
            this,
            nameof(Messages.DialogResult),
            (_, message) =>
            {
                if (message.Notification != nameof(DialogResults.OK))
                {
                    return;
                }

                DialogResult = true;
            });

        // The cancel channel also reacts only to an OK notification, and then rejects the dialog.
        WeakReferenceMessenger.Default.Register<NotificationMessage, string>(
            this,
            nameof(Messages.CommandCancel),
            (_, message) =>
            {
                if (message.Notification != nameof(DialogResults.OK))
                {
                    return;
                }

                DialogResult = false;
            });
    }

    private void WindowEx_Closing(object sender, CancelEventArgs e)
    {
        WeakReferenceMessenger.Default.UnregisterAll(this);
    }

    private void PasswordInput_OnPasswordChanged(object sender, System.Windows.RoutedEventArgs e)
    {
        // PasswordBox.Password cannot be bound, so its value is copied into the text box and the
        // OK command's CanExecute is re-queried against the new text.
        this.txtPassword.Text = this.PasswordInput.Password;
        if (DataContext is CustomerProductsUnlockDialogViewModel viewModel)
        {
            viewModel.OkCommand.NotifyCanExecuteChanged();
        }
    }
}
