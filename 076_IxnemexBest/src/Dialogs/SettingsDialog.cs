/*
 * Settings dialog that closes in response to messenger messages tagged SettingsNotification. A
 * LanguageKey message accepts it with DialogResult true. A CloseWindowKey message closes it
 * without setting a result. Ctrl+L is intercepted and forwarded as a message on IqBusMonitorKey.
 */
using CommunityToolkit.Mvvm.Messaging;
using Ixnemex.Best.Common.Helpers;
using Ixnemex.Best.Common.Models;
using MahApps.Metro.Controls;
using System.ComponentModel;
using System.Windows.Input;
using static Ixnemex.Best.Common.Helpers.SettingsHelper;

namespace Ixnemex.Best.Dialogs
{
    /// <summary>
    /// Interaction logic for SettingsDialog.xaml
    /// </summary>
    public partial class SettingsDialog : MetroWindow
    {
        public SettingsDialog()
        {
            InitializeComponent();
            WeakReferenceMessenger.Default.Register<NotificationMessage, string>(this, LanguageKey, (r, m) => { if (m.Notification == SettingsNotification) this.DialogResult = true; });
            // Close leaves DialogResult unset, unlike the LanguageKey path.
            WeakReferenceMessenger.Default.Register<NotificationMessage, string>(this, CloseWindowKey, (r, m) => { if (m.Notification == SettingsNotification) this.Close(); });
        }

        private void WindowEx_Closing(object sender, CancelEventArgs e)
        {
            WeakReferenceMessenger.Default.UnregisterAll(this);
        }

        /// <summary>
        /// Preview handling runs before the focused child control sees the key.
        /// </summary>
        private void WindowEx_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // The equality test requires Control alone, so Ctrl+Shift+L does not match.
            if (Keyboard.Modifiers == ModifierKeys.Control)
            {
                if(e.Key == Key.L) { 
                    // Marking the key handled stops it from reaching the focused control.
                    e.Handled = true; 
                    var response = WeakReferenceMessenger.Default.Send(new Common.Models.MessageBase(), IqBusMonitorKey); 
                }
            }
        }
    }
}
