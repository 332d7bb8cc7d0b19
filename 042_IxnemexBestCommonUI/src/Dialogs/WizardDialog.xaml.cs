/*
 * Code-behind for a wizard window that routes every close through its view model. Accept and
 * cancel messages mark the close as coming from the view model before closing. Any other close,
 * such as the title-bar X button, is cancelled and turned into a programmatic press of the Cancel
 * button, so the view model's cancel handling runs.
 */
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Automation.Provider;

using CommunityToolkit.Mvvm.Messaging;
using CommunityToolkit.Mvvm.Messaging.Messages;
using Ixnemex.Best.Common.Models;

using MahApps.Metro.Controls;

namespace Ixnemex.Best.Common.UI.Dialogs;

/// <summary>
/// Interaction logic for WizardDialog.xaml
/// </summary>
public partial class WizardDialog : MetroWindow
{
    /// <summary>
    /// Set just before a view-model-requested close so that Closing lets it through.
    /// </summary>
    private bool _isClosingFromViewModel;
    public WizardDialog()
    {
        InitializeComponent();

        // Hook window-level messages the same way as TransferDialog (IMessengerExtensions pattern)
        WeakReferenceMessenger.Default.Register<Models.NotificationMessage, string>(this, MessageReceiverTokens.ModalDialogForAcceptTokenString, OnModalDialogAccept);
        WeakReferenceMessenger.Default.Register<Models.NotificationMessage, string>(this, MessageReceiverTokens.ModalDialogForCancelTokenString, OnModalDialogCancel);
    }

    private void WindowEx_Closing(object? sender, System.ComponentModel.CancelEventArgs e)
    {
        if (_isClosingFromViewModel)
        {
            WeakReferenceMessenger.Default.UnregisterAll(this);
        }
        else
        {
            // The dialog is being closed from the X button => Assume a cancel operation
            e.Cancel = true;
            // The automation invoke pattern raises the button's click just as a user click would.
            var peer = new ButtonAutomationPeer(this.CancelButton);
            var invokeProv = peer.GetPattern(PatternInterface.Invoke) as IInvokeProvider;
            invokeProv!.Invoke();
        }
    }

    private void OnModalDialogAccept(object recipient, Models.NotificationMessage m)
    {
        // Neither handler checks the message text, so any message on these tokens closes the
        // wizard.
        _isClosingFromViewModel = true;
        // DialogResult is set later through the dispatcher rather than inside the message handler.
        Dispatcher.BeginInvoke(DialogResultSetter);
    }

    private void DialogResultSetter()
    {
        DialogResult = true;
    }

    private void OnModalDialogCancel(object recipient, Models.NotificationMessage m)
    {
        _isClosingFromViewModel = true;
        Close();
    }
}
