/*
 * Code-behind for a firmware-update window. It listens on the default weak-reference messenger for
 * close and command-requery notifications, and shows the view model's RTF release notes in a rich
 * text box. It refuses to close while the running operation can neither be cancelled nor has
 * finished, and on load it grows in proportion to the screen and the main window. All messenger
 * registrations are dropped once the window has closed.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Threading;
using CommunityToolkit.Mvvm.Messaging;
using Ixnemex.Best.Common.Models;
using MahApps.Metro.Controls;
using Screen = System.Windows.Forms.Screen;

namespace Ixnemex.Best.Zalmefen.LHV5E7E.FirmwareUpdate
{
    /// <summary>
    /// Interaktionslogik für FirmwareUpdateDialog.xaml
    /// </summary>
    public partial class FirmwareUpdateDialog : MetroWindow
    {
        public FirmwareUpdateDialog()
        {
            this.InitializeComponent();
            // Setting DialogResult closes a window shown with ShowDialog. That close still passes
            // through OnClosing, so it can be refused there.
            WeakReferenceMessenger.Default.Register<NotificationMessage, string>(this, "RequestDialogClose", (x, y) =>
            {
                if (y.Notification == "Close")
                {
                    DialogResult = true;
                }
            });
            
            // Registered under the empty-string token, so only messages sent with that same token
            // arrive here. The requery is posted to the dispatcher at Send priority so that
            // command CanExecute states are refreshed on the UI thread.
            WeakReferenceMessenger.Default.Register<NotificationMessage, string>(this, string.Empty, (x, y) =>
            {
                if (y.Notification == "InvalidateRequerySuggested")
                {
                    Dispatcher.BeginInvoke(DispatcherPriority.Send, new Action(CommandManager.InvalidateRequerySuggested));
                }
            });

            // Listen to property change for releaseNotesRtf
            FirmwareUpdateDialogViewModel viewModel = this.DataContext as FirmwareUpdateDialogViewModel;
            // The view model is hooked only if it is already the DataContext once
            // InitializeComponent has run. The first UpdateRtb call shows any notes that existed
            // before the subscription.
            if (viewModel != null)
            {
                viewModel.PropertyChanged += this.viewModel_PropertyChanged;
                this.UpdateRtb();
            }
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            FirmwareUpdateDialogViewModel viewModel = this.DataContext as FirmwareUpdateDialogViewModel;
            if (viewModel != null)
            {
                // A close is refused only when both flags are false; an operation that has
                // finished may always close.
                if (!viewModel.CanCancel && !viewModel.FirmwareFinished)
                {
                    // Prevent closing when command can not be cancelled
                    e.Cancel = true;
                    return;
                }

                // Runs only for a close that is allowed, before the base class raises Closing.
                viewModel.ApplyBoardTypeIfEthernet();
            }

            base.OnClosing(e);
        }

        protected override void OnClosed(EventArgs e)
        {
            // Removes both registrations made in the constructor, so the handlers no longer refer
            // to this window.
            WeakReferenceMessenger.Default.UnregisterAll(this);
            base.OnClosed(e);
        }

        private void viewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            FirmwareUpdateDialogViewModel viewModel = this.DataContext as FirmwareUpdateDialogViewModel;
            if (viewModel != null)
            {
                if (e.PropertyName == nameof(FirmwareUpdateDialogViewModel.ReleaseNotesRtf))
                {
                    this.UpdateRtb();
                }
            }
        }

        private void UpdateRtb()
        {
            FirmwareUpdateDialogViewModel viewModel = this.DataContext as FirmwareUpdateDialogViewModel;
            if (viewModel != null)
            {
                // The range spans the whole document, so loading replaces the previous content
                // instead of appending to it. Null or empty bytes clear the box.
                TextRange textRange = new TextRange(releaseNotesBox.Document.ContentStart, releaseNotesBox.Document.ContentEnd);
                if (viewModel.ReleaseNotesRtf != null && viewModel.ReleaseNotesRtf.Length > 0)
                {
                    MemoryStream memStr = new MemoryStream(viewModel.ReleaseNotesRtf, false);
                    textRange.Load(memStr, DataFormats.Rtf);
                }
                else
                {
                    textRange.Text = string.Empty;
                }
            }
        }


        //set windowheight with current screen height
        private void WindowEx_Loaded(object sender, RoutedEventArgs e)
        {
            //get current screen
            var screen = Screen.FromHandle(new WindowInteropHelper(this).Handle);
            if (screen != null)
            {
                //set window height
                double minWidth = Math.Min(0.6 * screen.WorkingArea.Width, 0.95 * Application.Current.MainWindow.Width); //either 95% of the main window width or maximum of 60% of screen width
                double minHeight = Math.Min(0.6 * screen.WorkingArea.Height, 0.95 * Application.Current.MainWindow.Height); //either 95% of the main window height or maximum of 60% of screen height

                //calulate which size correspnds to correct ratio (when resizing it uses that ratio)
                double widthBasedOnHeight = minHeight / this.Height * this.Width;
                double heightBasedOnWidth = minWidth / this.Width * this.Height;

                //use the smaller size
                double useWidth = Math.Min(minWidth, widthBasedOnHeight);
                double useHeight = Math.Min(minHeight, heightBasedOnWidth);

                //only resize window when usewidth and useheight are larger than current size
                if (useWidth > this.Width && useHeight > this.Height)
                {
                    // Shifts the window by half the growth so it stays centred, clamped at 0; in
                    // the example, left moves by 32 and top by 24.
                    double left = Math.Max(this.Left - (useWidth - this.Width) / 2, 0);
                    double top = Math.Max(this.Top - (useHeight - this.Height) / 2, 0);

                    this.Left = left;
                    this.Top = top;
                    //set windowwidth

                    this.Width = useWidth;
                    this.Height = useHeight;
                }
            }
        }

        private void PasswordInput_OnPasswordChanged(object sender, RoutedEventArgs e)
        {
            passwordText.Text = passwordInput.Password;
        }
    }
}
