/*
 * Code-behind for a firmware update window whose state lives in the LfcDeviceUpdateDialogViewModel
 * held in DataContext. At construction it subscribes to messenger channels that close the window
 * with a true or false result. On load it grows to fit the screen and main window, starts watching
 * the view model for version changes, and then calls ViewReady. The release-notes box is refilled
 * when the selected version changes or the notes panel becomes visible. Closing is refused while
 * the close button is shown but disabled; otherwise the window unsubscribes, takes its result from
 * the view model's Outcome, and calls OnClosed afterwards.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.LFC.Properties;
using Ixnemex.Best.LFC.ViewModel;
using MahApps.Metro.Controls;
using Ixnemex.Best.Common;
using System.IO;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Runtime.CompilerServices;
using Ixnemex.Best.LFC.Dialogs;
using Ixnemex.Core.Models;
using Microsoft.Win32;
using MahApps.Metro.Controls.Dialogs;

namespace Ixnemex.Best.LFC.View
{
    public partial class LfcDeviceUpdateDialog : MetroWindow, ViewModel.IView
    {
        /// <summary>
        /// Used only to open the simple firmware update dialog.
        /// </summary>
        private readonly IViewService viewService;

        public LfcDeviceUpdateDialog(
            IViewService viewService)
        {
            InitializeComponent();
            this.viewService = viewService;
            // The channel tokens are "ViewModel Success" and "ViewModel Error"; both registrations
            // are removed in WindowEx_Closing.
            WeakReferenceMessenger.Default.Register<NotificationMessage, string>(
                this, $"{nameof(ViewModel)} {nameof(ViewModel.Success)}",
                OnViewModelSuccess);
            WeakReferenceMessenger.Default.Register<NotificationMessage, string>(
                this, $"{nameof(ViewModel)} {nameof(ViewModel.Error)}",
                OnViewModelError);
        }

        /// <summary>
        /// Null when DataContext is not this view model type; WindowEx_Loaded and
        /// ShowSimpleFirmwareUpdateDialog expect it to be set.
        /// </summary>
        public LfcDeviceUpdateDialogViewModel ViewModel => 
            DataContext as LfcDeviceUpdateDialogViewModel;

        /// <summary>
        /// Subscribed in WindowEx_Loaded; only a change of SelectedFirmwareVersion refreshes the
        /// release notes.
        /// </summary>
        private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(ViewModel.SelectedFirmwareVersion))
            {
                FirmwareReleaseNotes_Update();
            }
        }

        private void WindowEx_Closing(object sender, CancelEventArgs e)
        {
            var viewModel = DataContext as LfcDeviceUpdateDialogViewModel;

            // Cancels only when the close button is shown and EnableCloseButton is anything but
            // true; a null view model never blocks closing.
            if (viewModel is { ShowCloseButton: true, EnableCloseButton: not true })
            {
                e.Cancel = true;
            }
            else
            {
                // Removes both messenger subscriptions so their handlers no longer run for this
                // window.
                WeakReferenceMessenger.Default.UnregisterAll(this);

                // True for any outcome other than CancelledOrFailed; false when there is no view
                // model.
                DialogResult = viewModel is
                    { Outcome: not LfcDeviceUpdateOutcome.CancelledOrFailed };
            }
        }

        private void WindowEx_Closed(object sender, EventArgs e)
        {
            // Lets the view model react once the window has actually closed; skipped if
            // DataContext is not the view model.
            ViewModel?.OnClosed();
        }

        private void FirmwareReleaseNotes_Update()
        {
            var viewModel = DataContext as LfcDeviceUpdateDialogViewModel;

            if (viewModel != null)
            {
                var textRange = new TextRange(
                    ReleaseNotesBox.Document.ContentStart,
                    ReleaseNotesBox.Document.ContentEnd);

                // A single-file transfer choice shows a fixed resource text instead of release
                // notes; a null selection falls through to the RTF path.
                if (viewModel.SelectedFirmwareVersion?.IsSingleFirmwareFileTransfer ?? false)
                {
                    textRange.Text = Properties.Resources.TransferSingleFirmwareFileChoiceInfo;
                }
                else
                {
                    if (viewModel.ReleaseNotesRtf?.Length > 0)
                    {
                        // Wraps the RTF bytes read-only and lets TextRange.Load replace the whole
                        // document with them; missing or empty bytes clear it instead.
                        var stream = new MemoryStream(viewModel.ReleaseNotesRtf, writable: false);

                        textRange.Load(stream, DataFormats.Rtf);
                    }
                    else
                    {
                        textRange.Text = string.Empty;
                    }
                }
            }
        }

        private void WindowEx_Loaded(object sender, RoutedEventArgs e)
        {
            // Screen.FromHandle needs the window handle, which is available once the window has
            // loaded.
            var screen = System.Windows.Forms.Screen.FromHandle(
                new System.Windows.Interop.WindowInteropHelper(this).Handle);

            if (screen != null)
            {
                // Max size is at most 95% of application window size and 60% of screen.
                // On horizontal monitor, allow wider window, and on vertical monitor,
                // increase window height, in both cases while maintaining proportions.

                double maxWidth = Math.Min(
                    0.6 * screen.WorkingArea.Width,
                    0.95 *
                    Application.Current.MainWindow.Width);

                double maxHeight = Math.Min(
                    0.6 * screen.WorkingArea.Height,
                    0.95 *
                    Application.Current.MainWindow.Height);

                // Each adjustment is the size the window would have if scaled to the other limit;
                // taking the minima keeps the aspect ratio. Example: a 400x300 window with limits
                // 1000x600 gives 800 and 750, so it becomes 800x600.
                double maxWidthAdjustment = (maxHeight / Height) * Width;
                double maxHeightAdjustment = (maxWidth / Width) * Height;

                double width = Math.Min(maxWidth, maxWidthAdjustment);
                double height = Math.Min(maxHeight, maxHeightAdjustment);

                // Resizes only when both dimensions grow, so the window is never shrunk.
                if (width > Width && height > Height)
                {
                    // Moves left and up by half the growth to keep the window centred, but never
                    // below 0.
                    double left = Math.Max(Left - ((width - Width) / 2), 0);
                    double top = Math.Max(Top - ((height - Height) / 2), 0);

                    Left = left;
                    Top = top;
                    Width = width;
                    Height = height;
                }
            }

            // Subscribed before ViewReady so that property changes raised during ViewReady already
            // trigger the release-notes refresh.
            ViewModel.PropertyChanged += ViewModel_PropertyChanged;

            ViewModel.ViewReady(this);
        }

        private void FirmwareReleaseNotes_IsVisibleChanged(object sender,
            DependencyPropertyChangedEventArgs e)
        {
            if (sender == FirmwareReleaseNotes)
            {
                // Refreshes only when the notes panel's Visibility equals the window's own
                // Visibility, for example when both are Visible.
                if (FirmwareReleaseNotes.Visibility == Visibility)
                {
                    FirmwareReleaseNotes_Update();
                }
            }
        }

        public void ShowDeviceUpdatePasswordDialog(
            DeviceUpdatePasswordDialogViewModel viewModel)
        {
            // Runs synchronously on the window's dispatcher, so the caller waits until the modal
            // password dialog closes.
            Dispatcher.Invoke(() =>
            {
                try
                {
                    var dialog = new DeviceUpdatePasswordDialog(this, viewModel);

                    var ignored = dialog.ShowDialog();
                }
                catch (Exception _)
                {
                    // If the dialog cannot be shown, the password is reset to empty, the same
                    // state CancelCommand leaves.
                    viewModel.Password = string.Empty;
                }
            });
        }

        private void OnViewModelSuccess(object o, NotificationMessage m)
        {
            // Only the DisposeWhenSuccessful notification closes the window, with result true;
            // other notifications are ignored.
            if (m.Notification != nameof(ViewModel.DisposeWhenSuccessful))
            {
                return;
            }

            DialogResult = true;
        }

        private void OnViewModelError(object o, NotificationMessage m)
        {
            // The same notification name on the Error channel closes the window with result false.
            if (m.Notification != nameof(ViewModel.DisposeWhenSuccessful))
            {
                return;
            }

            DialogResult = false;
        }

        public void ShowSimpleFirmwareUpdateDialog()
        {
            // Asks viewService to show a dialog of this window type with the type from
            // SimpleFirmwareUpdateDialogViewModelType; the result is discarded.
            ApplicationHelper.InvokeOnDispatcher(() =>
            {
                var ignored = viewService.ShowDialog(
                    typeof(LfcDeviceUpdateDialog),
                    ViewModel.SimpleFirmwareUpdateDialogViewModelType);
            });
        }
    }
}
