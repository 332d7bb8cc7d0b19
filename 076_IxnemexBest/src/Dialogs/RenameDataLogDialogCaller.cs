/*
 * Rename dialog whose result comes from messenger messages rather than button handlers. A message
 * on SaveNewDataLogNameKey accepts and one on CloseWindowKey rejects, but only when it carries
 * RenameDataLogNotification. In WPF, setting DialogResult on a window opened with ShowDialog
 * closes it and becomes the return value.
 */
using CommunityToolkit.Mvvm.Messaging;
using Ixnemex.Best.Common.Helpers;
using Ixnemex.Best.Common.Models;
using MahApps.Metro.Controls;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using static Ixnemex.Best.Common.Helpers.SettingsHelper;

namespace Ixnemex.Best.Dialogs
{
    /// <summary>
    /// Interaction logic for RenameDataLogDialog.xaml
    /// </summary>
    public partial class RenameDataLogDialog : MetroWindow
    {
        public RenameDataLogDialog()
        {
            InitializeComponent();
            // Setting DialogResult to true closes the dialog, and ShowDialog returns true to the
            // caller.
            WeakReferenceMessenger.Default.Register<NotificationMessage, string>(this, SaveNewDataLogNameKey, (r, m) => { if (m.Notification == RenameDataLogNotification) this.DialogResult = true; });
            WeakReferenceMessenger.Default.Register<NotificationMessage, string>(this, CloseWindowKey, (r, m) => { if (m.Notification == RenameDataLogNotification) this.DialogResult = false; });
        }

        /// <summary>
        /// Selecting the whole existing name means the first keystroke replaces it.
        /// </summary>
        private void WindowEx_Loaded(object sender, RoutedEventArgs e)
        {
            this.NameTextBox.SelectAll();
        }

        private void WindowEx_Closing(object sender, CancelEventArgs e)
        {
            // Removes both registrations, so later messages on these tokens no longer reach this
            // window.
            WeakReferenceMessenger.Default.UnregisterAll(this);
        }
    }
}
