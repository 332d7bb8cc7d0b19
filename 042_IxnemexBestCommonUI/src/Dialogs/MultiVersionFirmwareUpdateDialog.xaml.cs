/*
 * Code-behind for a firmware update dialog that the view model drives through the shared
 * messenger. OK and Cancel messages that carry this dialog's notification text set DialogResult,
 * and messages with other text are ignored. A "FirmwareFileOpenDialog" message supplies a file
 * filter, and the chosen path goes back to the view model. On load the window grows toward 60% of
 * its screen while keeping its aspect ratio, and RTF release notes are reloaded whenever the view
 * model raises a change for them. Closing drops every messenger registration.
 */
using CommunityToolkit.Mvvm.Messaging;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Common.Properties;
using Ixnemex.Best.Common.UI.ViewModels.Dialogs;
using System;
using System.ComponentModel;
using System.IO;
using System.Windows;
using System.Windows.Interop;
using MahApps.Metro.Controls;
using DataFormats = System.Windows.Forms.DataFormats;
using OpenFileDialog = System.Windows.Forms.OpenFileDialog;

namespace Ixnemex.Best.Common.UI.Dialogs
{
    /// <summary>
    /// Interaction logic for MultiVersionFirmwareUpdateDialog.xaml
    /// </summary>
    public partial class MultiVersionFirmwareUpdateDialog : MetroWindow
    {
        /// <summary>
        /// Notification text that OK and Cancel messages must carry to close this dialog, because
        /// those tokens are shared with other dialogs.
        /// </summary>
        private const string DialogNotification = "FirmwareUpdateDialog";

        public MultiVersionFirmwareUpdateDialog()
        {
            InitializeComponent();

            WeakReferenceMessenger.Default.Register<NotificationMessage, string>(this, NotificationMessage.OkClosed, (r, m) =>
            {
                if (m.Notification != DialogNotification)
                {
                    return;
                }
                DialogResult = true;
            });
            WeakReferenceMessenger.Default.Register<NotificationMessage, string>(this, NotificationMessage.CancelClosed, (r, m) =>
            {
                if (m.Notification != DialogNotification)
                {
                    return;
                }
                DialogResult = false;
            });

            // The message's Notification holds the OpenFileDialog filter string, not a dialog
            // identifier.
            WeakReferenceMessenger.Default.Register<MultiVersionFirmwareUpdateDialog, NotificationMessage, string>(this, "FirmwareFileOpenDialog", (recipient, message) =>
            {
                recipient.ShowFirmwareFileBrowseDialog(message);
            });

        }

        private void WindowEx_Loaded(object sender, RoutedEventArgs e)
        {
            var screen = System.Windows.Forms.Screen.FromHandle(new WindowInteropHelper(this).Handle);

            if (screen != null)
            {
                // Example: on a 1920x1080 working area, a window of 800x600 gets limits of
                // 1152x648, both scaled sizes become 864, and the window becomes 864x648 with the
                // same 4:3 ratio.
                var maxWidth = 0.6 * screen.WorkingArea.Width;
                var maxHeight = 0.6 * screen.WorkingArea.Height;
                var scaleXHeight = maxHeight / Height * Width;
                var scaleYWidth = maxWidth / Width * Height;
                var possibleWidth = Math.Min(maxWidth, scaleXHeight);
                var possibleHeight = Math.Min(maxHeight, scaleYWidth);
                // The window only grows, and only when both dimensions grow, so it is never shrunk
                // below its designed size.
                if (possibleWidth > Width)
                {
                    if (possibleHeight > Height)
                    {
                        // Growth is split evenly on both sides to keep the window centred (32 and
                        // 24 pixels in the example), clamped so it does not move past 0.
                        var possibleLeft = Math.Max(Left - ((possibleWidth - Width) / 2), 0);
                        var possibleTop = Math.Max(Top - ((possibleHeight - Height) / 2), 0);
                        Left = possibleLeft;
                        Top = possibleTop;
                        Width = possibleWidth;
                        Height = possibleHeight;
                    }
                }
            }
            // The DataContext must already be set when the window loads; the first call fills the
            // release notes that were present before the subscription.
            if (DataContext is MultiVersionFirmwareUpdateDialogViewModel viewModel)
            {
                viewModel.PropertyChanged += viewModel_PropertyChanged;
                SetReleaseNotesText();
            }
        }

        private void WindowEx_Closing(object sender, CancelEventArgs e)
        {
            WeakReferenceMessenger.Default.UnregisterAll(this);
        }

        private void ShowFirmwareFileBrowseDialog(NotificationMessage notificationMessage)
        {
            var viewModel = DataContext as MultiVersionFirmwareUpdateDialogViewModel;
            var openFileDialog = new OpenFileDialog
            {
                Title = Ixnemex.Best.Common.Properties.Resources.TitleBrowseFirmwareString,
                Filter = notificationMessage.Notification
            };
            if (viewModel != null)
            {
                // Path parsing can throw on a malformed stored path, and in that case the browser
                // opens with its default folder and name.
                try
                {
                    // With no file chosen yet, browsing starts in the firmware directory;
                    // otherwise it opens in the current file's folder with that file preselected.
                    if (string.IsNullOrEmpty(viewModel.FirmwareFile))
                    {
                        openFileDialog.InitialDirectory = viewModel.FirmwareDirectory;
                        openFileDialog.FileName = string.Empty;
                    }
                    else
                    {
                        openFileDialog.InitialDirectory = Path.GetDirectoryName(viewModel.FirmwareFile);
                        openFileDialog.FileName = Path.GetFileName(viewModel.FirmwareFile);
                    }
                }
                catch
                {
                    // ignore
                }
            }
            if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                var viewModelBase = (MultiVersionFirmwareUpdateDialogViewModel)DataContext;
                // The full path of the selected file is passed to the view model, which handles
                // the selection.
                viewModelBase.HandleFirmwareFileSelection(openFileDialog.FileName);
            }
        }

        private void viewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (DataContext is MultiVersionFirmwareUpdateDialogViewModel viewModelBase)
            {
                // Only ReleaseNotesRtf changes reload the rich text box, and other property
                // changes are ignored.
                if (e.PropertyName == nameof(MultiVersionFirmwareUpdateDialogViewModel.ReleaseNotesRtf))
                {
                    SetReleaseNotesText();
                }
            }
        }

        private void SetReleaseNotesText()
        {
            var viewModel = DataContext as MultiVersionFirmwareUpdateDialogViewModel;
            if (viewModel != null)
            {
                // The range spans the whole document, so loading into it replaces all existing
                // content.
                var textRange = new System.Windows.Documents.TextRange(ReleaseNotesBox.Document.ContentStart, ReleaseNotesBox.Document.ContentEnd);
                // Null or empty RTF bytes clear the box instead of loading.
                if ((viewModel.ReleaseNotesRtf != null) && (viewModel.ReleaseNotesRtf.Length != 0))
                {
                    var ms = new MemoryStream(viewModel.ReleaseNotesRtf, false);
                    textRange.Load(ms, DataFormats.Rtf);
                }
                else
                {
                    textRange.Text = string.Empty;
                }
            }
        }
    }
}
