/*
 * Code-behind for a new-project dialog that selects setup items. Any OK message on the shared
 * token sets DialogResult, and any Cancel message closes the window, with no notification text
 * checked. Remove buttons send their item over the messenger, list selection sets the view model's
 * SelectedItem, and closing unregisters every messenger handler.
 */
using CommunityToolkit.Mvvm.Messaging;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Common.UI.ViewModels;
using Ixnemex.Best.Common.UI.ViewModels.Dialogs;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using MahApps.Metro.Controls;
using Ixnemex.Best.Common.UI.ViewModels.Models;

namespace Ixnemex.Best.Common.UI.Dialogs
{
    /// <summary>
    /// Interaction logic for NewProjectDialog.xaml
    /// </summary>
    public partial class NewProjectDialog : MetroWindow
    {
        public NewProjectDialog()
        {
            InitializeComponent();

            WeakReferenceMessenger.Default.Register<NotificationMessage, string>(this, NotificationMessage.OkClosed, (r, m) =>
            {
                DialogResult = true;
            });

            WeakReferenceMessenger.Default.Register<NotificationMessage, string>(this, NotificationMessage.CancelClosed, (r, m) =>
            {
                Close();
            });
        }

        /// <summary>
        /// Null when the DataContext is not a BaseItemSelectionDialogViewModel, and selection is
        /// ignored in that case.
        /// </summary>
        private BaseItemSelectionDialogViewModel? ViewModel => DataContext as BaseItemSelectionDialogViewModel;

        private void RemoveItemButton_Click(object sender, RoutedEventArgs e)
        {
            // The button's Tag carries the item to remove, and if the Tag is not a
            // SetupItemViewModel, a null item is still sent.
            var setupItem = ((Button)sender).Tag as SetupItemViewModel;

            var msg = WeakReferenceMessenger.Default.Send(new GenericMessage<SetupItemViewModel>(setupItem), Constants.MessengerToken.REMOVE_SETUP_ITEM_FROM_SELECTION);
        }

        private void WindowEx_Closing(object sender, CancelEventArgs e)
        {
            WeakReferenceMessenger.Default.UnregisterAll(this);
        }

        private void ListViewItem_Selected(object sender, RoutedEventArgs e)
        {
            // The selected ListBoxItem's DataContext is the setup item it displays.
            if ((e.Source as ListBoxItem)?.DataContext is SetupItemViewModel setupItemViewModel)
            {
                if (ViewModel != null)
                {
                    ViewModel.SelectedItem = setupItemViewModel;
                }
            }
        }
    }
}
