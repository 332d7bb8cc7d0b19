/*
 * Code-behind for the firmware update window, driven by the view model in DataContext and by MVVM
 * Light messages. The constructor subscribes to show and hide tokens, and each handler acts only
 * when the message names this window, then sets DialogResult. On load, the window grows toward 70%
 * of its screen's working area while keeping its aspect ratio, and only then calls the view
 * model's Initialize. Closing is blocked while an unattended update runs without error; otherwise
 * the window sends itself through the messenger. Release notes are read as RTF into the rich text
 * box when the notes panel's visibility changes.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Interop;
using GalaSoft.MvvmLight.Messaging;
using Ixnemex.Best.Common.UI;
using MahApps.Metro.Controls;
using Ixnemex.Best.LFC100.ViewModel;

namespace Ixnemex.Best.LFC100.View
{
    /// <summary>
    /// Interaction logic for LfcFirmwareUpdateDialog.xaml
    /// </summary>
    public partial class LfcFirmwareUpdateDialog : MetroWindow
    {
        public LfcFirmwareUpdateDialog()
        {
            InitializeComponent();
            // Messages from ViewModel to show, hide or close UI.
            Messenger.Default.Register<NotificationMessage>(this, MessageToken.ShowLfcFirmwareUpdateDialog,
                ShowDialogHandler);
            // Show and hide use separate tokens, so each handler only receives its own kind of
            // message.
            Messenger.Default.Register<NotificationMessage>(this, MessageToken.HideLfcFirmwareUpdateDialog,
                HideDialogHandler);
        }

        private void WindowEx_Closing(object sender, CancelEventArgs e)
        {
            LfcFirmwareUpdateDialogViewModel viewModel = DataContext as LfcFirmwareUpdateDialogViewModel;
            // Closing goes ahead when there is no view model of this type, no unattended update is
            // running, or the update is in an error state.
            if (viewModel != null && viewModel.IsRunningUnattendedUpdate && !viewModel.IsInErrorState)
            {
                // Don't allow window close during update process!
                e.Cancel = true;
                // Returning here means a cancelled close does not broadcast the window.
                return;
            }
            // If explicit close ()
            Messenger.Default.Send(this);
        }

        /// <summary>
        /// Replaces the whole document content; null or zero-length notes clear it to empty text
        /// instead.
        /// </summary>
        private void LoadRichTextBox()
        {
            LfcFirmwareUpdateDialogViewModel viewModel = DataContext as LfcFirmwareUpdateDialogViewModel;
            if (viewModel != null)
            {
                var textRange = new TextRange(
                    RichTextBoxReleaseNotes.Document.ContentStart,
                    RichTextBoxReleaseNotes.Document.ContentEnd);
                if (viewModel.SelectedReleaseNotes != null)
                {
                    if (viewModel.SelectedReleaseNotes.Length != 0)
                    {
                        // The stream is read-only over the view model's byte array.
                        var stream = new MemoryStream(viewModel.SelectedReleaseNotes, false);
                        textRange.Load(stream, DataFormats.Rtf);
                        return;
                    }
                }

                textRange.Text = string.Empty;
            }
        }

        private void WindowEx_Loaded(object sender, RoutedEventArgs e)
        {
            // The window handle exists once Loaded fires, so the screen is found from where the
            // window actually appeared.
            var screen = System.Windows.Forms.Screen.FromHandle(new WindowInteropHelper(this).Handle);
            if (screen != null)
            {
                var workingArea = screen.WorkingArea;
                double maxHeight = 0.7*workingArea.Height;
                double maxWidth = 0.7*workingArea.Width;

                // Example: a 1920x1080 working area and an 800x600 window give limits of 1344x756,
                // widthFromHeight 1008 and heightFromWidth 1008, so the new size is 1008x756,
                // which keeps 4:3.
                double widthFromHeight = maxHeight/this.Height*this.Width;
                double heightFromWidth = maxWidth/this.Width*this.Height;

                double actualWidth = Math.Min(maxWidth, widthFromHeight);
                double actualHeight = Math.Min(maxHeight, heightFromWidth);

                // The window only grows; if either new dimension is not larger, size and position
                // stay unchanged.
                if (actualWidth > this.Width)
                {
                    if (actualHeight > this.Height)
                    {
                        // Shifts left and up by half the growth so the window stays centred (104
                        // and 78 in the example), but never past 0.
                        double adjustedLeft = Math.Max(this.Left - (actualWidth - this.Width)/2, 0.0);
                        double adjustedTop = Math.Max(this.Top - (actualHeight - this.Height)/2, 0.0);

                        this.Left = adjustedLeft;
                        this.Top = adjustedTop;
                        this.Width = actualWidth;
                        this.Height = actualHeight;
                    }
                }
            }
            LfcFirmwareUpdateDialogViewModel viewModel = this.DataContext as LfcFirmwareUpdateDialogViewModel;
            // Runs after sizing, so Initialize sees the final window.
            viewModel?.Initialize();
        }

        private void FirmwareReleaseNotes_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (sender == FirmwareReleaseNotes)
            {
                // Reloads whenever the panel's IsVisible equals the window's, which includes both
                // being hidden.
                if (FirmwareReleaseNotes.IsVisible == this.IsVisible)
                {
                    LoadRichTextBox();
                }
            }
        }

        private void ShowDialogHandler(NotificationMessage obj)
        {
            if (obj.Notification != this.Name)
            {
                // Ignore handling on other dialogs.
                return;
            }
            // Setting DialogResult closes a window opened with ShowDialog and makes ShowDialog
            // return true.
            this.DialogResult = true;
        }

        private void HideDialogHandler(NotificationMessage obj)
        {
            if (obj.Notification != this.Name)
            {
                // Ignore handling on other dialogs.
                return;
            }
            // False closes the window the same way, but ShowDialog returns false.
            this.DialogResult = false;
        }
    }
}
