/*
 * Code-behind for a firmware update window. It shows the view model's VersionHistory bytes as RTF
 * in ReportTextBox, reloading them whenever that property changes. Two messenger subscriptions
 * react to notification texts: a close text sets DialogResult to true, and an update text makes
 * WPF re-query every command's CanExecute. When the window loads it grows to fit within 60% of its
 * screen's working area while keeping its aspect ratio. OnClosed removes the messenger
 * subscriptions.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Threading;
using Ixnemex.Best.Common.UI;
using MahApps.Metro.Controls;
using GalaSoft.MvvmLight.Messaging;
using System.IO;

namespace Ixnemex.Best.Zalmefen.LHV5E7E.FirmwareUpdate
{
    /// <summary>
    /// Interaction logic for FirmwareUpdateDialog.xaml
    /// </summary>
    public partial class FirmwareUpdateDialog : MetroWindow
    {
        public FirmwareUpdateDialog()
        {
            InitializeComponent();

            // The first registration only gets messages sent with the FirmwareUpdateClose token;
            // the second has no token. Both handlers compare the notification text and ignore any
            // other text.
            Messenger.Default.Register<GalaSoft.MvvmLight.Messaging.NotificationMessage>(this, MessageToken.FirmwareUpdateClose, OnFirmwareUpdateClose);
            Messenger.Default.Register<GalaSoft.MvvmLight.Messaging.NotificationMessage>(this, OnFirmwareUpdateDialogUpdate);

            // The DataContext is expected to be set by InitializeComponent; if it is not this view
            // model, history text is never loaded or refreshed.
            FirmwareUpdateDialogViewModel viewModel = DataContext as FirmwareUpdateDialogViewModel;
            if (viewModel != null)
            {
                viewModel.PropertyChanged += viewModel_PropertyChanged;
                SetHistoryText();
            }
        }

        protected override void OnClosed(EventArgs e)
        {
            // Drops every registration of this window, so the messenger stops calling handlers on
            // a closed window.
            Messenger.Default.Unregister(this);
            base.OnClosed(e);
        }

        void viewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            FirmwareUpdateDialogViewModel viewModel = DataContext as FirmwareUpdateDialogViewModel;
            if (viewModel != null)
            {
                // Only a VersionHistory change reloads the text box; changes to other properties
                // are ignored.
                if (e.PropertyName.Equals("VersionHistory"))
                {
                    SetHistoryText();
                }
            }
        }

        /// <summary>
        /// Set version history text
        /// </summary>
        private void SetHistoryText()
        {
            FirmwareUpdateDialogViewModel viewModel = DataContext as FirmwareUpdateDialogViewModel;
            if (viewModel != null)
            {
                // The range spans the whole document, so loading or setting text replaces all of
                // its content.
                TextRange range = new TextRange(ReportTextBox.Document.ContentStart, ReportTextBox.Document.ContentEnd);

                if (viewModel.VersionHistory != null)
                {
                    if ((viewModel.VersionHistory != null) && (viewModel.VersionHistory.Length > 0))
                    {
                        // The bytes are wrapped read-only and must hold RTF; Load parses them into
                        // the range.
                        MemoryStream input = new MemoryStream(viewModel.VersionHistory, false);
                        range.Load(input, DataFormats.Rtf);
                        return;
                    }
                }
                // Reached when the history is null or empty, which clears any text shown before.
                range.Text = string.Empty;
            } // if
        }

        private void WindowEx_Loaded(object sender, RoutedEventArgs e)
        {
            // Uses the window's native handle, which exists by Loaded, to find the monitor the
            // window is on.
            System.Windows.Forms.Screen screen = System.Windows.Forms.Screen.FromHandle(new System.Windows.Interop.WindowInteropHelper(this).Handle);
            if (screen != null)
            {
                // Example with a 1920x1080 working area and a 498x480 window: fixed is 1152x648,
                // and the back sizes are 672.3 and 1110.4. The result is 672.3x648, which keeps
                // the aspect ratio and takes the smaller fit.
                const double PERCENT = 0.6;
                double fixedWidth = PERCENT * screen.WorkingArea.Width;
                double fixedHeight = PERCENT * screen.WorkingArea.Height;

                double widthBackSize = fixedHeight / this.Height * this.Width;
                double heightBackSize = fixedWidth / this.Width * this.Height;

                double newWindowWidth = Math.Min(fixedWidth, widthBackSize);
                double newWindowHeight = Math.Min(fixedHeight, heightBackSize);

                // The window is resized only when both new dimensions are larger, so it never
                // shrinks. A window already bigger than the target keeps its size.
                if (newWindowWidth > this.Width)
                {
                    if (newWindowHeight > this.Height)
                    {
                        // Moves the window left and up by half the growth to keep its centre,
                        // clamped at 0. Example: a Left of 711 with a growth of 174.3 becomes
                        // 623.85.
                        double screenLeft = Math.Max(this.Left - (newWindowWidth - this.Width) / 2, 0);
                        double screenTop = Math.Max(this.Top - (newWindowHeight - this.Height) / 2, 0);

                        this.Left = screenLeft;
                        this.Top = screenTop;
                        this.Width = newWindowWidth;
                        this.Height = newWindowHeight;
                    }
                }
            }
        }

        private void OnFirmwareUpdateClose(GalaSoft.MvvmLight.Messaging.NotificationMessage message)
        {
            if (message.Notification.Equals(MessageToken.MsgExtraFirmwareUpdateClose))
            {
                // Setting DialogResult closes a window that was opened with ShowDialog.
                DialogResult = true;
            }
        }

        private void OnFirmwareUpdateDialogUpdate(GalaSoft.MvvmLight.Messaging.NotificationMessage message)
        {
            // BeginInvoke queues the requery on the window's dispatcher at Send priority, ahead of
            // normally queued work.
            if (message.Notification.Equals(MessageToken.MsgExtraFirmwareUpdateDlgUpdate))
            {
                // All commands have to be reevaluated on CheckCanOk
                var operation = Dispatcher.BeginInvoke(DispatcherPriority.Send, new Action(System.Windows.Input.CommandManager.InvalidateRequerySuggested));
            }
        }
    }  // class FirmwareUpdateDialog
} // namespace Ixnemex.Best.Zalmefen.LHV5E7E.FirmwareUpdate
