/*
 * Lets messenger traffic end the dialog. The connect tag closes it with a true result, while the
 * close-window tag closes it without setting one, so a modal ShowDialog call returns false.
 */
using System.ComponentModel;
using CommunityToolkit.Mvvm.Messaging;
using Ixnemex.Best.Common.Models;
using MahApps.Metro.Controls;

namespace Ixnemex.Best.Dialogs
{
    /// <summary>
    /// Interaction logic for ConnectDialog.xaml
    /// </summary>
    public partial class ConnectDialog : MetroWindow
    {
        public ConnectDialog()
        {
            InitializeComponent();

            WeakReferenceMessenger.Default.Register<NotificationMessage, string>(
                this,
                Constants.ConnectDialogMessageTag,
                (_, _) => DialogResult = true
            );

            WeakReferenceMessenger.Default.Register<NotificationMessage, string>(
                this,
                Constants.CloseWindowMessageTag,
                (_, _) => Close()
            );
        }

        private void WindowEx_Closing(object sender, CancelEventArgs e)
        {
            // Drops both tag registrations, so a closed dialog no longer reacts to later
            // broadcasts.
            WeakReferenceMessenger.Default.UnregisterAll(this);
        }
    }
}
