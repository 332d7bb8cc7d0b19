/*
 * Code-behind for a firmware update window that reacts to messenger traffic rather than direct
 * calls from its view model. The constructor registers for accept, cancel and open-file requests
 * on string tokens. Accept and cancel set the dialog result, while an open-file request shows a
 * file picker seeded from the view model's current firmware path and passes the chosen file back.
 * On load the window grows toward 60% of the screen's working area and subscribes to view model
 * changes, so the release-notes box reloads whenever its RTF bytes change. Closing drops every
 * messenger registration.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Forms;

using CommunityToolkit.Mvvm.Messaging;
using CommunityToolkit.Mvvm.Messaging.Messages;

using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Common.Properties;
using Ixnemex.Best.Common.UI.ViewModels.Dialogs;

using MahApps.Metro.Controls;

using NotificationMessage = Ixnemex.Best.Common.Models.NotificationMessage;

namespace Ixnemex.Best.Common.UI.Dialogs;

public partial class SimpleFirmwareUpdateDialog : MetroWindow
{
    public SimpleFirmwareUpdateDialog()
    {
        InitializeComponent();

        // Hook window-level messages the same way as TransferDialog (IMessengerExtensions pattern)
        WeakReferenceMessenger.Default.Register<Models.NotificationMessage, string>(this, MessageReceiverTokens.ModalDialogForAcceptTokenString, OnModalDialogAccept);
        WeakReferenceMessenger.Default.Register<Models.NotificationMessage, string>(this, MessageReceiverTokens.ModalDialogForCancelTokenString, OnModalDialogCancel);

        // Listen for browse-for-firmware-file requests on the exact token the VM uses
        WeakReferenceMessenger.Default.Register<SimpleFirmwareUpdateDialog, NotificationMessage, string>(
            this,
            MessageReceiverTokens.SimpleFirmwareUpdateDialogViewModelForOpenFileDialogToken,
            static (recipient, m) => recipient.OnOpenFileDialogRequested(m));
    }

    private void WindowEx_Loaded(object sender, RoutedEventArgs e)
    {
        // Enlarge the window up to 60% of the screen's working area, keeping its aspect ratio
        var screen = Screen.FromHandle(new System.Windows.Interop.WindowInteropHelper(this).Handle);
        if (screen != null)
        {
            double maxWidth = 0.6 * screen.WorkingArea.Width;
            double maxHeight = 0.6 * screen.WorkingArea.Height;
            // Each ratio scales one side so that the other side reaches its limit at the current
            // aspect ratio; for example, a 400×300 window on a 1920×1080 working area gives limits
            // of 1152×648, both ratios are 864, and the candidate size is 864×648.
            double ratioHeight = (double)maxHeight / (double)this.Height * (double)this.Width;
            double ratioWidth = (double)maxWidth / (double)this.Width * (double)this.Height;
            double candidateWidth = Math.Min(maxWidth, ratioHeight);
            double candidateHeight = Math.Min(maxHeight, ratioWidth);
            // The window is resized only when it grows on both sides, so this step never shrinks
            // it.
            if (candidateWidth > this.Width && candidateHeight > this.Height)
            {
                // Moving left and top back by half the growth keeps the window centred, clamped so
                // neither goes below zero.
                double newLeft = Math.Max(this.Left - (candidateWidth - this.Width) / 2d, 0d);
                double newTop = Math.Max(this.Top - (candidateHeight - this.Height) / 2d, 0d);
                this.Left = newLeft;
                this.Top = newTop;
                this.Width = candidateWidth;
                this.Height = candidateHeight;
            }
        }
        // populate release notes if available
        var vm = this.DataContext as SimpleFirmwareUpdateDialogViewModel;
        if (vm != null)
        {
            // Listening for changes keeps the notes in step with later view model updates, and the
            // immediate call shows any notes already present.
            vm.PropertyChanged += viewModel_PropertyChanged;
            UpdateReleaseNotes();
        }
    }

    private void WindowEx_Closing(object? sender, System.ComponentModel.CancelEventArgs e)
    {
        // Unregistering stops a closed window from answering later messages sent on the same
        // tokens.
        WeakReferenceMessenger.Default.UnregisterAll(this);
    }

    private void OnOpenFileDialogRequested(NotificationMessage m)
    {
        var vm = this.DataContext as SimpleFirmwareUpdateDialogViewModel;
        var dialog = new OpenFileDialog();
        dialog.Title = Ixnemex.Best.Common.Properties.Resources.TitleBrowseFirmwareString;
        // The message's text is used directly as the picker's filter string.
        dialog.Filter = m.Notification;
        if (vm != null)
        {
            // Any exception while splitting the current path is swallowed, so the picker opens
            // with whatever location was set before the failure.
            try
            {
                // With no current file, the picker starts in the view model's firmware directory;
                // otherwise it opens on the existing file's folder with that file preselected.
                if (string.IsNullOrEmpty(vm.FirmwareFile))
                {
                    dialog.InitialDirectory = vm.FirmwareDirectory;
                    dialog.FileName = string.Empty;
                }
                else
                {
                    dialog.InitialDirectory = Path.GetDirectoryName(vm.FirmwareFile);
                    dialog.FileName = Path.GetFileName(vm.FirmwareFile);
                }
            }
            catch
            {
            }
        }
        // Only OK passes the path to the view model; cancelling leaves its selection unchanged.
        var result = dialog.ShowDialog();
        if (result == System.Windows.Forms.DialogResult.OK)
        {
            ((SimpleFirmwareUpdateDialogViewModel)this.DataContext).HandleFirmwareFileSelection(dialog.FileName);
        }
    }

    private void viewModel_PropertyChanged(object? sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
        if (this.DataContext as SimpleFirmwareUpdateDialogViewModel != null)
        {
            // Only the ReleaseNotesRtf property triggers a reload; other property changes are
            // ignored.
            if (string.Equals(e.PropertyName, "ReleaseNotesRtf"))
            {
                UpdateReleaseNotes();
            }
        }
    }

    private void UpdateReleaseNotes()
    {
        var vm = this.DataContext as SimpleFirmwareUpdateDialogViewModel;
        if (vm == null)
        {
            return;
        }

        // The range spans the whole document, so loading replaces all existing content.
        var tr = new System.Windows.Documents.TextRange(this.ReleaseNotesBox.Document.ContentStart, this.ReleaseNotesBox.Document.ContentEnd);
        if (vm.ReleaseNotesRtf != null && vm.ReleaseNotesRtf.Length > 0)
        {
            // The stream is a read-only view over the view model's bytes, parsed as RTF into the
            // range.
            var ms = new MemoryStream(vm.ReleaseNotesRtf, writable: false);
            tr.Load(ms, System.Windows.DataFormats.Rtf);
            return;
        }

        // Null or empty bytes clear the box instead of leaving earlier notes in place.
        tr.Text = string.Empty;
    }

    private void OnModalDialogAccept(object recipient, NotificationMessage m)
    {
        // Messages whose text is not exactly "Notification" are ignored.
        if (m.Notification != "Notification")
            return;
        // Setting DialogResult closes the modally shown window with a true result; cancel does the
        // same with false.
        DialogResult = true;
    }

    private void OnModalDialogCancel(object recipient, NotificationMessage m)
    {
        if (m.Notification != "Notification")
            return;
        DialogResult = false;
    }
}
