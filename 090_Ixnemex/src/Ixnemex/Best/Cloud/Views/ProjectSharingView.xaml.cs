using System.ComponentModel;
using CommunityToolkit.Mvvm.Messaging;
using Ixnemex.Best.Common.Models;
using MahApps.Metro.Controls;

namespace Ixnemex.Best.Cloud.Views
{
    /// <summary>
    /// Lists the e-mail addresses a cloud project file is shared with; its view model accepts it by
    /// sending "shareschanged" under the "message" token.
    /// </summary>
    public partial class ProjectSharingView : MetroWindow
    {
        public ProjectSharingView()
        {
            InitializeComponent();
            WeakReferenceMessenger.Default.Register<NotificationMessage, string>(this, "message", (r, m) =>
            {
                if (m.Notification == "shareschanged")
                    DialogResult = true;
            });
        }

        private void Window_Closing(object sender, CancelEventArgs e)
        {
            WeakReferenceMessenger.Default.UnregisterAll(this);
        }
    }
}
