/*
 * Code-behind for a details window that closes on any message delivered under the OK-close token
 * through the default weak-reference messenger.
 */
using CommunityToolkit.Mvvm.Messaging;
using Ixnemex.Best.Common.Models;

namespace Ixnemex.Best.Common.UI.Dialogs
{
    /// <summary>
    /// Interaction logic for DifferenceDetailsDialog.xaml
    /// </summary>
    public partial class DifferenceDetailsDialog : MahApps.Metro.Controls.MetroWindow
    {
        public DifferenceDetailsDialog()
        {
            InitializeComponent();
            WeakReferenceMessenger.Default.Register<NotificationMessage, string>(this, NotificationMessage.DIALOG_OKCLOSE_TOKEN, NotificationMessageHandler);
        }

        private void NotificationMessageHandler(object recipient, NotificationMessage message)
        {
            // The message content is never examined, and DialogResult is not set.
            this.Close();
        }
    }
}
