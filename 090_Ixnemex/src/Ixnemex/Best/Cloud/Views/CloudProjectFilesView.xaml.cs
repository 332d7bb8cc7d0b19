using System.ComponentModel;
using CommunityToolkit.Mvvm.Messaging;
using Ixnemex.Best.Common.Models;
using MahApps.Metro.Controls;

namespace Ixnemex.Best.Cloud.Views
{
    /// <summary>
    /// Picks a project file on the cloud to open; closes when its view model sends "Close" under
    /// the "ProjectBrowse" token.
    /// </summary>
    public partial class CloudProjectFilesView : MetroWindow
    {
        public CloudProjectFilesView()
        {
            InitializeComponent();
            WeakReferenceMessenger.Default.Register<NotificationMessage, string>(this, "ProjectBrowse", (r, m) =>
            {
                if (m.Notification == "Close")
                    Close();
            });
        }

        private void Window_Closing(object sender, CancelEventArgs e)
        {
            WeakReferenceMessenger.Default.UnregisterAll(this);
        }
    }
}
