/*
 * Keeps a progress window open until the app sends a CloseWindowKey message carrying
 * ProgressNotification. Any other close attempt is cancelled in the Closing handler, so the
 * messenger message is the only way it closes.
 */
using CommunityToolkit.Mvvm.Messaging;
using Ixnemex.Best.Common.Helpers;
using MahApps.Metro.Controls;
using Ixnemex.Best.Common.Models;
using System.ComponentModel;
using static Ixnemex.Best.Common.Helpers.SettingsHelper;

namespace Ixnemex.Best.Dialogs
{
    /// <summary>
    /// Interaction logic for ProgressDialog.xaml
    /// </summary>
    public partial class ProgressDialog : MetroWindow
    {
        /// <summary>
        /// Set only by the messenger handler, and it decides whether the next Closing is allowed
        /// through.
        /// </summary>
        private bool ClosingForReal = false;
        public ProgressDialog()
        {
            InitializeComponent();
            // Messages on CloseWindowKey with any other notification are ignored, so closing a
            // different dialog leaves this one open.
            WeakReferenceMessenger.Default.Register<NotificationMessage, string>(this, CloseWindowKey, (r, m) => { if (m.Notification != ProgressNotification) return; ClosingForReal = true; this.Close(); });
        }

        private void WindowEx_Closing(object sender, CancelEventArgs e)
        {
            //prevent closing
            e.Cancel = !ClosingForReal;
            // Unregistering only on a real close keeps the handler alive after a cancelled close,
            // because the window must still receive the closing message.
            if (ClosingForReal) WeakReferenceMessenger.Default.UnregisterAll(this);
        }
    }
}
