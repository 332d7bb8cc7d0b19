/*
 * Hosts the IP entry dialog and closes it in response to messenger notifications: a Save
 * notification on the window-close token ends it with a true result, and a Save notification on
 * the dialog-result token ends it with a false one. Other notification types are ignored, and all
 * registrations are dropped when the window closes.
 */
using MahApps.Metro.Controls;
using System.Windows;
using Ixnemex.Best.Common.Models;
using CommunityToolkit.Mvvm.Messaging;
using System.ComponentModel;
using Ixnemex.Best.Common;

namespace Ixnemex.Best.VariPack.Discovery;
/// <summary>
/// Interaction logic for EnterIPDialog.xaml
/// </summary>
public partial class EnterIPDialog : MetroWindow
{
    public EnterIPDialog()
    {
        InitializeComponent();
        WeakReferenceMessenger.Default.Register<NotificationMessage, string>(this, MsgTokens.WindowClose, onWindowClose);
        WeakReferenceMessenger.Default.Register<NotificationMessage, string>(this, MsgTokens.DialogResult, onWindowClose2);
    }
    void WindowEx_Closing(object sender, CancelEventArgs e)
    {
        WeakReferenceMessenger.Default.UnregisterAll(this);
    }

    private void onWindowClose(object subscriber, NotificationMessage message)
    {
        if (message.Notification != NotificationType.Save) return;
        DialogResult = true;
    }

    private void onWindowClose2(object subscriber, NotificationMessage message)
    {
        if (message.Notification != NotificationType.Save) return;
        base.DialogResult = false;
    }
}
