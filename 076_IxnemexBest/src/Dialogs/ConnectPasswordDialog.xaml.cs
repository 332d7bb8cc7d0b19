/*
 * Keeps a password dialog open until a message under either the go tag or the close-window tag
 * carries OperationCompleted, then closes it with a true result. Any other notification is
 * ignored. It also mirrors the typed password into a text proxy.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using CommunityToolkit.Mvvm.Messaging;
using Ixnemex.Best.Common.Models;
using MahApps.Metro.Controls;

namespace Ixnemex.Best.Dialogs
{
    /// <summary>
    /// Interaction logic for ConnectPasswordDialog.xaml
    /// </summary>
    public partial class ConnectPasswordDialog : MetroWindow
    {
        public ConnectPasswordDialog()
        {
            InitializeComponent();

            WeakReferenceMessenger.Default.Register<NotificationMessage, string>(
                this,
                Constants.ConnectWithPasswordDialogGoTag,
                (_, notificationMessage) =>
                {
                    if (notificationMessage.Notification == Constants.OperationCompleted)
                        DialogResult = true;
                }
            );

            WeakReferenceMessenger.Default.Register<NotificationMessage, string>(
                this,
                Constants.CloseWindowMessageTag,
                (_, notificationMessage) =>
                {
                    if (notificationMessage.Notification == Constants.OperationCompleted)
                        DialogResult = true;
                }
            );
        }

        private void WindowEx_Closing(object sender, CancelEventArgs e)
        {
            WeakReferenceMessenger.Default.UnregisterAll(this);
        }

        private void PasswordInput_OnPasswordChanged(object sender, RoutedEventArgs e)
        {
            // Password on a PasswordBox is not a dependency property and cannot be bound, so each
            // change is copied into the proxy's Text for bindings to read.
            PasswordInputTextProxy.Text = PasswordInput.Password;
        }
    }
}
