/*
 * Lets messenger notifications set the window's result: Hide under the Notification token sets
 * DialogResult to true, and under NotificationCancel to false, which closes the window when it was
 * opened with ShowDialog. Other notifications are ignored.
 */
using CommunityToolkit.Mvvm.Messaging;
using Ixnemex.Best.Common.Models;
using MahApps.Metro.Controls;
using System.ComponentModel;

namespace Ixnemex.Best.Cloud.Dialogs {
	public partial class CloudAddInfoDialog : MetroWindow {
		public CloudAddInfoDialog() {
			InitializeComponent();
			WeakReferenceMessenger.Default.Register<NotificationMessage, string>(this, Token.Notification, (r, m) => {
				if (m.Notification != NotificationHandler.Hide)
					return;
				DialogResult = true;
			});
			WeakReferenceMessenger.Default.Register<NotificationMessage, string>(this, Token.NotificationCancel, (r, m) => {
				if (m.Notification != NotificationHandler.Hide)
					return;
				DialogResult = false;
			});
		}

		private void WindowEx_Closing(object sender, CancelEventArgs e) {
			WeakReferenceMessenger.Default.UnregisterAll(this);
		}

	}
}
