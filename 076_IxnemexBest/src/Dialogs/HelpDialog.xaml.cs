/*
 * Help window that closes on any DialogResult message, whatever its notification text.
 */
using System.Windows;
using System.Windows.Controls;
using CommunityToolkit.Mvvm.Messaging;
using Ixnemex.Best.Common.Models;

namespace Ixnemex.Best.Dialogs;

public partial class HelpDialog
{
    public HelpDialog()
    {
        InitializeComponent();
        WeakReferenceMessenger.Default.Register<NotificationMessage, string>(this, nameof(Messages.DialogResult), (_, _) => this.Close());
        // On unload, Unregister is called for NotificationMessage, and the DataContext is asked to
        // clean up; the code expects that DataContext to be a ViewModelBase.
        this.Unloaded += (o, e) =>
        {
            WeakReferenceMessenger.Default.Unregister<Common.Models.NotificationMessage>(this);
            (this.DataContext as ViewModelBase).Cleanup();
        };
    }
}
