/*
 * Ends the dialog from messenger notifications: ValidationDone under the Notification token sets
 * DialogResult to true, and under NotificationCancel to false, while other notifications are
 * ignored. Closing unregisters all of the window's handlers so the default messenger stops
 * delivering to it.
 */
using CommunityToolkit.Mvvm.Messaging;
using Ixnemex.Best.Common.Models;
using MahApps.Metro.Controls;
using System.ComponentModel;

namespace Ixnemex.Best.Cloud.Dialogs {
	public partial class CloudAddShareDialog : MetroWindow {
		public CloudAddShareDialog() {
			InitializeComponent();
			WeakReferenceMessenger.Default.Register<NotificationMessage, string>(this, Token.Notification, (r, m) => {
				if (m.Notification != NotificationHandler.ValidationDone)
					return;
				DialogResult = true;
			});
			WeakReferenceMessenger.Default.Register<NotificationMessage, string>(this, Token.NotificationCancel, (r, m) => {
				if (m.Notification != NotificationHandler.ValidationDone)
					return;
				DialogResult = false;
			});
		}

		private void WindowEx_Closing(object sender, CancelEventArgs e) {
			WeakReferenceMessenger.Default.UnregisterAll(this);
		}

	}
}
