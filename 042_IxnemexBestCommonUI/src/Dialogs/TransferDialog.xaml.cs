/*
 * Code-behind for a transfer window that needs a view service and is driven by messenger tokens.
 * Accept sets a true dialog result, cancel simply closes, and a property-change notification opens
 * a details dialog over this window's owner. Closing removes every registration.
 */
using CommunityToolkit.Mvvm.Messaging;
using Ixnemex.Best.Common.Models;
using MahApps.Metro.Controls;
using System;
using System.Windows;

namespace Ixnemex.Best.Common.UI.Dialogs;

public partial class TransferDialog : MetroWindow
{
    private readonly IViewService _viewService = default!;
    public TransferDialog(IViewService viewService)
    {
        // A null service is rejected before any UI is built or any message is registered.
        if (viewService == null)
        {
            throw new ArgumentNullException(Strings.viewService_cannot_be_null);
        }

        _viewService = viewService;
        InitializeComponent();

        // Hook window-level messages
        WeakReferenceMessenger.Default.Register<Models.NotificationMessage, string>(this, MessageReceiverTokens.ModalDialogForAcceptTokenString, OnModalDialogAccept);
        WeakReferenceMessenger.Default.Register<Models.NotificationMessage, string>(this, MessageReceiverTokens.ModalDialogForCancelTokenString, OnModalDialogCancel);

        WeakReferenceMessenger.Default.Register<TransferDialog, Models.NotificationMessage, string>(
            this,
            MessageReceiverTokens.ApplicationPropertyRaisePropertyChangedListToken,
            static (recipient, m) => recipient.OnPropertyChanged(m));
    }

    private void OnPropertyChanged(Models.NotificationMessage m)
    {
        // The message content is ignored, so every message on the token opens the details dialog.
        _viewService.ShowDetailsDialog(Owner);
    }

    private void WindowEx_Closing(object? sender, System.ComponentModel.CancelEventArgs e)
    {
        WeakReferenceMessenger.Default.UnregisterAll(this);
    }

    private void OnModalDialogAccept(object recipient, Models.NotificationMessage m)
    {
        // Only messages whose text is exactly "Notification" act; others on the token do nothing.
        if (m.Notification != "Notification")
            return;
        DialogResult = true;
    }

    private void OnModalDialogCancel(object recipient, Models.NotificationMessage m)
    {
        if (m.Notification != "Notification")
            return;
        // Cancel closes without setting DialogResult.
        Close();
    }
}
