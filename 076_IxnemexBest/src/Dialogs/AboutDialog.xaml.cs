/*
 * Closes the dialog with a true result when a NotificationMessage arrives under the connect-dialog
 * tag, and drops that messenger registration when the window closes.
 */
using System.ComponentModel;
using CommunityToolkit.Mvvm.Messaging;
using Ixnemex.Best.Common.Models;
using MahApps.Metro.Controls;

namespace Ixnemex.Best.Dialogs
{
    /// <summary>
    /// Interaction logic for AboutDialog.xaml
    /// </summary>
    public partial class AboutDialog : MetroWindow
    {
        public AboutDialog()
        {
            InitializeComponent();

            WeakReferenceMessenger.Default.Register<NotificationMessage, string>(
                this,
                Constants.ConnectDialogMessageTag,
                (_, _) => DialogResult = true
            );
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            // Removes every registration held for this window, so the default messenger stops
            // delivering to it.
            WeakReferenceMessenger.Default.UnregisterAll(this);
        }
    }
}
