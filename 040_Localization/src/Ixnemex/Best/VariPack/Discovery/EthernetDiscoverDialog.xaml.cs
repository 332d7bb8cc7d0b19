/*
 * Hosts the Ethernet discovery dialog and lets it close only after a messenger notification
 * arrives: the Closing handler cancels every close until one of the two handlers sets the flag. A
 * window-close notification ends the dialog with a true result, and a dialog-result notification
 * closes it without setting one. Messenger registrations are dropped only on a close that goes
 * ahead.
 */
using CommunityToolkit.Mvvm.Messaging;
using Ixnemex.Best.Common.Models;
using MahApps.Metro.Controls;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

namespace Ixnemex.Best.VariPack.Discovery;
/// <summary>
/// Interaction logic for EthernetDiscoverDialog.xaml
/// </summary>
public partial class EthernetDiscoverDialog : MetroWindow
{
    private bool bCanClose=false;
    public EthernetDiscoverDialog()
    {
        InitializeComponent();
        WeakReferenceMessenger.Default.Register<NotificationMessage,string>(this,MsgTokens.WindowClose, onWindowClose);
        WeakReferenceMessenger.Default.Register<NotificationMessage, string>(this, MsgTokens.DialogResult, onDialogResult);
    }

    void WindowEx_Closing(object sender, CancelEventArgs e)
    {
         e.Cancel = !bCanClose;
        if (bCanClose)
        {
            WeakReferenceMessenger.Default.UnregisterAll(this);
        }
    }

    private void onWindowClose( object subscriber , NotificationMessage message) 
    {
        bCanClose = true;
        DialogResult = true;
    }

    private void onDialogResult(object subscriber, NotificationMessage message)
    {
        bCanClose=true;
        this.Close();
    }
}
