using System;
using System.ComponentModel;
using System.Windows.Navigation;
using CommunityToolkit.Mvvm.Messaging;
using Ixnemex.Best.Cloud.ViewModel;
using Ixnemex.Best.Common.Models;
using MahApps.Metro.Controls;

namespace Ixnemex.Best.Cloud.Views
{
    /// <summary>
    /// Sign-in window of the cloud login: shows the login or logout page the view model sends, and
    /// closes with the outcome the view model reports.
    /// </summary>
    public partial class LoginView : MetroWindow
    {
        private bool _loggingOut;

        public LoginView()
        {
            InitializeComponent();
            WeakReferenceMessenger.Default.Register<NotificationMessage, string>(this, CloudLoginDialogViewModel.LOGIN_URL, (r, m) => Navigate(m.Notification, false));
            WeakReferenceMessenger.Default.Register<NotificationMessage, string>(this, CloudLoginDialogViewModel.LOGOUT_URL, (r, m) => Navigate(m.Notification, true));
            WeakReferenceMessenger.Default.Register<NotificationMessage, string>(this, Properties.Resources.TextCloudLoggedIn, (r, m) => Finish(true));
            WeakReferenceMessenger.Default.Register<NotificationMessage, string>(this, Properties.Resources.TextCloudLoggedOut, (r, m) => Finish(false));
        }

        private void Navigate(string url, bool loggingOut)
        {
            // The login and logout messages carry the page address as their notification.
            if (Uri.TryCreate(url, UriKind.Absolute, out var uri))
            {
                _loggingOut = loggingOut;
                Browser.Navigate(uri);
            }
        }

        private void Browser_LoadCompleted(object sender, NavigationEventArgs e)
        {
            // A loaded logout page ends the logout the view model waits for.
            if (_loggingOut)
            {
                _loggingOut = false;
                WeakReferenceMessenger.Default.Send(new NotificationMessage(e.Uri?.ToString() ?? string.Empty), CloudLoginDialogViewModel.LOGOUT_DONE);
            }
        }

        private void Finish(bool loggedIn)
        {
            if (IsLoaded)
            {
                DialogResult = loggedIn;
            }
        }

        private void Window_Closing(object sender, CancelEventArgs e)
        {
            WeakReferenceMessenger.Default.UnregisterAll(this);
            (DataContext as CloudLoginDialogViewModel)?.CancelLogin();
        }
    }
}
