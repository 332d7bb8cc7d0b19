/*
 * Code-behind for a search-criteria dialog window that gets its behavior from a view model set as
 * its DataContext and closes in response to messages sent through the default weak-reference
 * messenger. The constructor registers two handlers, each keyed by a string token. The Closing
 * handler removes every registration for this window, so the messenger stops routing messages to
 * it. Once the window has loaded, the view model is asked to try running on its own.
 */
using CommunityToolkit.Mvvm.Messaging;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Common.UI.ViewModels.Dialogs;
using System;
using System.ComponentModel;
using System.Windows;
namespace Ixnemex.Best.Common.UI.Dialogs
{
    /// <summary>
    /// Interaction logic for DatalogSearchCriteriaDialog.xaml
    /// </summary>
    public partial class DatalogSearchCriteriaDialog : MahApps.Metro.Controls.MetroWindow
    {
        private readonly IViewService _viewService;

        public DatalogSearchCriteriaDialog(IViewService viewService)
        {
            if (viewService == null)
                throw new ArgumentNullException(nameof(viewService));

            _viewService = viewService;

            InitializeComponent();
            // Each handler is keyed by a string token, so a message reaches it only when it is
            // sent with that same token.
            WeakReferenceMessenger.Default.Register<NotificationMessage, string>(this, NotificationMessage.DIALOG_OKCLOSE_TOKEN, NotificationMessageHandler);
            WeakReferenceMessenger.Default.Register<NotificationMessage, string>(this, NotificationMessage.DIALOG_CANCELCLOSE_TOKEN, NotificationMessageHandler1);

            Loaded += DatalogSearchCriteriaDialog_Loaded;
        }

        /// <summary>
        /// Evaluates to null whenever DataContext is not a DatalogSearchCriteriaDialogViewModel.
        /// </summary>
        private DatalogSearchCriteriaDialogViewModel ViewModel { get => base.DataContext as DatalogSearchCriteriaDialogViewModel; }

        private void DatalogSearchCriteriaDialog_Loaded(object sender, RoutedEventArgs e)
        {
            // This runs on Loaded, after a DataContext assigned before showing is already in
            // place. If DataContext has another type, ViewModel is null here and the call throws.
            ViewModel.TryAutoExecute();
        }

        private void WindowEx_Closing(object sender, CancelEventArgs e)
        {
            // Removes both token registrations for this window in one call.
            WeakReferenceMessenger.Default.UnregisterAll(this);
        }

        private void NotificationMessageHandler(object recipient, NotificationMessage message)
        {
            if (string.Equals(message.Notification, NotificationMessage.DIALOG_OKCLOSE_TOKEN))
            {
                // On a window opened with ShowDialog, setting DialogResult closes it and makes
                // ShowDialog return true.
                DialogResult = true;
            }
        }

        private void NotificationMessageHandler1(object recipient, NotificationMessage message)
        {
            if (string.Equals(message.Notification, NotificationMessage.DIALOG_OKCLOSE_TOKEN))
            {
                // Closes without setting DialogResult, so ShowDialog returns false.
                Close();
            }
        }
    }
}
