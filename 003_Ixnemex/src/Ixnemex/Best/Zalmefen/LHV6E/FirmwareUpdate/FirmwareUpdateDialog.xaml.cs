/*
 * Code-behind for a firmware update dialog that shows the view model's log as rich text, sizes
 * itself on load, and reacts to messenger notifications. At construction it registers two
 * handlers: a message sent with the dialog token closes the window with a true result, and an
 * untokened message triggers a re-query of command state. If the DataContext is already a
 * FirmwareUpdateDialogViewModel, the log is drawn at once and redrawn each time Log changes. Both
 * registrations are dropped when the window closes.
 */
using GalaSoft.MvvmLight.Messaging;
using Ixnemex.Best.Common.SimpleIoc;
using Ixnemex.Best.Common.UI;
using MahApps.Metro.Controls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Threading;

namespace Ixnemex.Best.Zalmefen.LHV6E.FirmwareUpdate
{
    /// <summary>
    /// Interaction logic for FirmwareUpdateDialog.xaml
    /// </summary>
    public partial class FirmwareUpdateDialog : MetroWindow
    {
        private const string CloseDialogNotification = "CloseDialog";
        private const string InvalidateCommandsNotification = "InvalidateRequerySuggested";

        public FirmwareUpdateDialog()
        {
            this.InitializeComponent();
            // This handler receives only messages sent with MessageToken.Dialog; the next
            // registration has no token and gets untokened NotificationMessages.
            Messenger.Default.Register<NotificationMessage>(this, MessageToken.Dialog, CloseDialogWithResult);
            Messenger.Default.Register<NotificationMessage>(this, NotificationMessageProcess);
            var viewModel = DataContext as FirmwareUpdateDialogViewModel;
            if (null != viewModel)
            {
                viewModel.PropertyChanged += new PropertyChangedEventHandler(viewModel_PropertyChanged);
                PrintFirmwareUpdateLog();
            }
        }

        protected override void OnClosed(EventArgs e)
        {
            // Removes both registrations so the messenger no longer calls into the closed window.
            Messenger.Default.Unregister(this);
            base.OnClosed(e);
        }

        void viewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var viewModel = DataContext as FirmwareUpdateDialogViewModel;
            if (null != viewModel)
            {
                if (e.PropertyName == nameof(viewModel.Log))
                {
                    PrintFirmwareUpdateLog();
                }
            }
        }

        private void PrintFirmwareUpdateLog()
        {
            var viewModel = DataContext as FirmwareUpdateDialogViewModel;
            if (null != viewModel)
            {
                // The range covers the whole document, so loading or assigning text replaces all
                // earlier content.
                var tr = new TextRange(ReleaseNotesBox.Document.ContentStart, ReleaseNotesBox.Document.ContentEnd);
                if (null != viewModel.Log)
                {
                    if (0 != viewModel.Log.Length)
                    {
                        // Log holds RTF bytes, read through a non-writable stream.
                        var sr = new MemoryStream(viewModel.Log, false);
                        tr.Load(sr, System.Windows.DataFormats.Rtf);
                        return;
                    }
                }
                // A null or empty log clears the box.
                tr.Text = string.Empty;
            }
        }

        private void WindowEx_Loaded(object sender, RoutedEventArgs e)
        {
            var screen = System.Windows.Forms.Screen.FromHandle(new WindowInteropHelper(this).Handle);
            if (null != screen)
            {
                // Target is 60% of the screen working area in each dimension.
                double actualWidth = 0.6;
                double actualHeight = 0.6;

                Rectangle workingArea1 = screen.WorkingArea;
                double width = actualWidth * workingArea1.Width;
                Rectangle workingArea2 = screen.WorkingArea;
                double height = actualHeight * workingArea2.Height;
                // Each target dimension is paired with the other scaled at the current aspect
                // ratio, and the larger of each pair is kept; for example, a 1920x1080 area and an
                // 800x600 window give 1152 and 648, then 864 and 864, so the result is 1152x864.
                double num1 = height / ActualHeight * ActualWidth;
                double num2 = width / ActualWidth * ActualHeight;
                double num3 = Math.Max(width, num1);
                double num4 = Math.Max(height, num2);
                // The window only grows, and only when both dimensions increase; it is recentred
                // by half the growth, with Left and Top clamped at 0.
                if (num3 > ActualWidth)
                {
                    if (num4 > ActualHeight)
                    {
                        double left = Math.Max(Left - (num3 - ActualWidth) / 2.0, 0.0);
                        double top = Math.Max(Top - (num4 - ActualHeight) / 2.0, 0.0);
                        this.Left = left;
                        this.Top = top;
                        this.Width = num3;
                        this.Height = num4;
                    }
                }
            }
        }

        private void CloseDialogWithResult(NotificationMessage message)
        {
            if (message.Notification == CloseDialogNotification)
            {
                // Setting DialogResult closes a window that was opened with ShowDialog.
                this.DialogResult = true;
            }
        }

        private void NotificationMessageProcess(NotificationMessage message)
        {
            if (message.Notification == InvalidateCommandsNotification)
            {
                // Queued on this window's dispatcher so that every command's CanExecute is
                // re-evaluated on the UI thread.
                Dispatcher.BeginInvoke(DispatcherPriority.Send, new Action(CommandManager.InvalidateRequerySuggested));
            }
        }
    }
}
