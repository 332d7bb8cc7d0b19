using System.ComponentModel;
using CommunityToolkit.Mvvm.Messaging;
using Ixnemex.Best.Common.Models;
using MahApps.Metro.Controls;

namespace Ixnemex.Best.Cloud.Views
{
    /// <summary>
    /// Edits the additional information of a cloud project file; its view model closes it under
    /// the "OkCloudProjectFileView" (accept) or "CancelCloudProjectFileView" (reject) token.
    /// </summary>
    public partial class CloudProjectInfoView : MetroWindow
    {
        public CloudProjectInfoView()
        {
            InitializeComponent();
            WeakReferenceMessenger.Default.Register<NotificationMessage, string>(this, "OkCloudProjectFileView", (r, m) => DialogResult = true);
            WeakReferenceMessenger.Default.Register<NotificationMessage, string>(this, "CancelCloudProjectFileView", (r, m) => DialogResult = false);
        }

        private void Window_Closing(object sender, CancelEventArgs e)
        {
            WeakReferenceMessenger.Default.UnregisterAll(this);
        }
    }
}
