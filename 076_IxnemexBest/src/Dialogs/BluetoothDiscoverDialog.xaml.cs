/*
 * Closes the discovery window in response to two tagged messenger messages and cleans up its view
 * model on closing. When the save-on-connection message is what closed it, the closing handler
 * passes that choice on by sending a SaveGVCOnConnectionMessage under the close-window tag.
 */
using System.ComponentModel;
using System.Windows.Controls;
using CommunityToolkit.Mvvm.Messaging;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.ViewModel;
using MahApps.Metro.Controls;

namespace Ixnemex.Best.Dialogs
{
    /// <summary>
    /// Interaction logic for BluetoothDiscoverDialog.xaml
    /// </summary>
    public partial class BluetoothDiscoverDialog : MetroWindow
    {
        /// <summary>
        /// Set only by the save-on-connection handler, and read while closing to decide whether to
        /// forward the message.
        /// </summary>
        private bool _saveGVCChecked = false;

        public BluetoothDiscoverDialog()
        {
            InitializeComponent();

            WeakReferenceMessenger.Default.Register<NotificationMessage, string>(
                this,
                Constants.SaveGVCOnConnectionMessageTag,
                (_, _) =>
                {
                    _saveGVCChecked = true;
                    DialogResult = true;
                }
            );

            WeakReferenceMessenger.Default.Register<NotificationMessage, string>(
                this,
                Constants.CloseWindowMessageTag,
                (_, _) =>
                {
                    _saveGVCChecked = false;
                    Close();
                }
            );
        }

        private BluetoothDiscoverDialogViewModel ViewModel =>
            (BluetoothDiscoverDialogViewModel)this.DataContext;

        private void WindowEx_Closing(object sender, CancelEventArgs e)
        {
            // Unregistering first matters because this window listens on the close-window tag. If
            // it stayed registered, the send below would reach its own handler, which would reset
            // the flag and call Close during closing.
            WeakReferenceMessenger.Default.UnregisterAll(this);
            ViewModel.Cleanup();

            if (_saveGVCChecked == true)
                WeakReferenceMessenger.Default.Send<NotificationMessage, string>(
                    new NotificationMessage(Constants.SaveGVCOnConnectionMessage),
                    Constants.CloseWindowMessageTag
                );
        }
    }
}
