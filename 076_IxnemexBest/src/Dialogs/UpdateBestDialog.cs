/*
 * Update dialog that accepts on any LanguageKey message and closes on any CloseWindowKey message.
 * Unlike the other dialogs, neither handler checks the notification text. Every window move also
 * starts a short loop that repeatedly invalidates the content grid.
 */
using CommunityToolkit.Mvvm.Messaging;
using Ixnemex.Best.Common.Helpers;
using Ixnemex.Best.Common.Models;
using MahApps.Metro.Controls;
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows;
using static Ixnemex.Best.Common.Helpers.SettingsHelper;

namespace Ixnemex.Best.Dialogs
{
    /// <summary>
    /// Interaction logic for UpdateBestDialog.xaml
    /// </summary>
    public partial class UpdateBestDialog : MetroWindow
    {
        public UpdateBestDialog()
        {
            InitializeComponent();
            // With no Notification filter, any message sent on LanguageKey sets DialogResult to
            // true.
            WeakReferenceMessenger.Default.Register<NotificationMessage, string>(this, LanguageKey, (r, m) => { this.DialogResult = true; });
            WeakReferenceMessenger.Default.Register<NotificationMessage, string>(this, CloseWindowKey, (r, m) => { this.Close(); });
        }

        private void WindowEx_Closing(object sender, CancelEventArgs e)
        {
            WeakReferenceMessenger.Default.UnregisterAll(this);
        }

        protected override void OnLocationChanged(EventArgs e)
        {
            base.OnLocationChanged(e);            
            // Each move event starts its own loop without awaiting it, so dragging the window can
            // leave several loops running at once.
            RenderingLoopAsync(TimeSpan.FromSeconds(.025), 40);
        }

        /// <summary>
        /// The pre-decrement runs the body v times. With v = 40 it counts 39 down to 0, and 40
        /// delays of 25 ms add up to about one second.
        /// </summary>
        private async void RenderingLoopAsync(TimeSpan timeSpan, int v)
        {            
            while (--v >= 0){ 
                await Task.Delay(timeSpan);
                // Invalidation is skipped while the grid is hidden, but the loop still runs out
                // its count.
                if (this.ContentGrid.IsVisible)
                {
                    this.ContentGrid.InvalidateVisual();
                }
            }
        }
    }
}
