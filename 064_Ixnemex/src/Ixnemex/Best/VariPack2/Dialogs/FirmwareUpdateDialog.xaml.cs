/*
 * Code-behind for the firmware update dialog, driven mostly by messenger tokens and by its view
 * model. The constructor subscribes to three tokens: two close the dialog with a result, and one
 * opens a file browser whose filter arrives in the message. On load, the window grows to at most
 * 60% of its screen's working area while keeping its aspect ratio. It also hooks the view model so
 * the release notes box follows ReleaseNotesRtf. On closing, it drops every messenger registration
 * and asks the view model to unsubscribe once idle.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Documents;
using System.Windows.Forms;

using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Messaging;
using MahApps.Metro.Controls;

using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Common.UI.ViewModels.Dialogs;
using Ixnemex.Best.VariPack2.Firmware;
using Ixnemex.Best.VariPack2.Properties;

namespace Ixnemex.Best.VariPack2.Dialogs
{
    /// <summary>
    /// Interaction logic for FirmwareUpdateDialog.xaml
    /// </summary>
    public partial class FirmwareUpdateDialog
    {
        public FirmwareUpdateDialog()
        {
            InitializeComponent();

            // The handlers stay registered until UnregisterAll in WindowEx_Closing. Setting
            // DialogResult closes a window that was opened with ShowDialog.
            WeakReferenceMessenger.Default.Register<NotificationMessage, string>(this, "CloseOK", (recipient, message) =>
            {
                if (message.Notification != "OK")
                {
                    return;
                }

                DialogResult = true;
            });

            // The cancel token also requires the text "OK". Any other notification on either close
            // token is ignored.
            WeakReferenceMessenger.Default.Register<NotificationMessage, string>(this, "CloseCancel", (recipient, message) =>
            {
                if (message.Notification != "OK")
                {
                    return;
                }

                DialogResult = false;
            });

            // This overload passes the dialog in as r, so the lambda captures nothing. The
            // message's Notification is used as the file filter.
            WeakReferenceMessenger.Default.Register<FirmwareUpdateDialog, NotificationMessage, string>(
                this, "FirmwareFileSelection", (r, m) => r.BrowseFirmware(m));
        }

        /// <summary>
        /// Fraction of the screen's working area that the dialog may grow to in each direction.
        /// </summary>
        const double RecommendedMargin = 0.6;

        /// <summary>
        /// Example: a 1920x1080 work area and an 800x600 window give 1152x648 as the limits.
        /// Scaling 800x600 to height 648 gives width 864, and scaling to width 1152 gives height
        /// 864. The minima are 864 and 648, so the window grows to 864x648 and keeps 4:3.
        /// </summary>
        private void WindowEx_Loaded(object sender, RoutedEventArgs e)
        {
            // get the screen
            Screen screen = System.Windows.Forms.Screen.FromHandle(new WindowInteropHelper(this).Handle);

            // determine dimensions
            if (screen != null)
            {
                double recommendedWidth = RecommendedMargin * screen.WorkingArea.Width;
                double recommendedHeight = RecommendedMargin * screen.WorkingArea.Height;

                // determine the scaling factors
                double recommendedHeightFromWidth = (recommendedHeight / this.Height) * this.Width;
                double recommendedWidthFromHeight = (recommendedWidth / this.Width) * this.Height;

                // determine the dimension that leads to the smallest window
                double recommendedDialogWidth = Math.Min(recommendedWidth, recommendedHeightFromWidth);
                double recommendedDialogHeight = Math.Min(recommendedHeight, recommendedWidthFromHeight);

                // resize
                if (recommendedDialogWidth > this.Width && recommendedDialogHeight > this.Height)
                {
                    // Moves left and up by half the growth to keep the old centre (32 and 24 in
                    // the example above), but never past 0.
                    double newLeft = Math.Max(this.Left - ((recommendedDialogWidth - this.Width) / 2), 0);
                    double newTop = Math.Max(this.Top - ((recommendedDialogHeight - this.Height) / 2), 0);

                    this.Left = newLeft;
                    this.Top = newTop;
                    this.Width = recommendedDialogWidth;
                    this.Height = recommendedDialogHeight;
                }
            }

            // If the data context is not this view model type, nothing is hooked and no release
            // notes are loaded.
            FirmwareUpdateDialogViewModel vm = DataContext as FirmwareUpdateDialogViewModel;

            if (vm != null)
            {
                vm.PropertyChanged += viewModel_PropertyChanged;
                updateReleaseNotesRtfControl();
            }
        }

        private void WindowEx_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Removes all three token registrations, so a closed dialog no longer reacts to close
            // or browse messages.
            WeakReferenceMessenger.Default.UnregisterAll(this);

            var viewModel = DataContext as FirmwareUpdateDialogViewModel;

            viewModel?.UnsubscribeWhenIdle();
        }

        /// <summary>
        /// The start location is the current firmware file's folder and name, or FirmwareDirectory
        /// with an empty name when no file is set.
        /// </summary>
        private void BrowseFirmware(NotificationMessage msg)
        {
            FirmwareUpdateDialogViewModel viewModel = DataContext as FirmwareUpdateDialogViewModel;

            OpenFileDialog fileDialog = new OpenFileDialog();

            fileDialog.Title = string.Format(Properties.Resources.TitleBrowseFirmwareString, viewModel.FirmwareFileType);
            fileDialog.Filter = msg.Notification;

            if (viewModel != null)
            {
                try
                {
                    if (string.IsNullOrEmpty(viewModel.FirmwareFile))
                    {
                        fileDialog.InitialDirectory = viewModel.FirmwareDirectory;
                        fileDialog.FileName = string.Empty;
                    }
                    else
                    {
                        fileDialog.InitialDirectory = Path.GetDirectoryName(viewModel.FirmwareFile);
                        fileDialog.FileName = Path.GetFileName(viewModel.FirmwareFile);
                    }
                }
                catch { }
            }

            // Only a confirmed choice reaches the view model. A cancel leaves the current
            // selection untouched.
            if (fileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                ((SimpleFirmwareUpdateDialogViewModel)DataContext).HandleFirmwareFileSelection(fileDialog.FileName);
            }
        }

        private void viewModel_PropertyChanged(

            object sender,
            System.ComponentModel.PropertyChangedEventArgs e)
        {

            // Only a change of ReleaseNotesRtf triggers a reload. All other property changes are
            // ignored.
            if (DataContext is SimpleFirmwareUpdateDialogViewModel)
            {
                if (string.Equals(e.PropertyName, nameof(FirmwareUpdateDialogViewModel.ReleaseNotesRtf)))
                {
                    updateReleaseNotesRtfControl();
                }
            }
        }

        /// <summary>
        /// Replaces the whole document: non-empty RTF bytes are loaded as rich text, and null or
        /// empty bytes clear it.
        /// </summary>
        private void updateReleaseNotesRtfControl()
        {
            SimpleFirmwareUpdateDialogViewModel viewModel = DataContext as SimpleFirmwareUpdateDialogViewModel;
            if (viewModel != null)
            {
                // The range spans the full document, so both Load and Text overwrite everything
                // shown before.
                TextRange tr = new TextRange(documentTextBox.Document.ContentStart, documentTextBox.Document.ContentEnd);

                if (viewModel.ReleaseNotesRtf != null)
                {
                    if (viewModel.ReleaseNotesRtf.Length > 0)
                    {
                        // The stream wraps the view model's byte array read-only, and the load
                        // reads from it directly.
                        MemoryStream ms = new MemoryStream(viewModel.ReleaseNotesRtf, false);
                        tr.Load(ms, System.Windows.DataFormats.Rtf);
                        return;
                    }
                }
                tr.Text = string.Empty;
            }
        }
    }
}
