/*
 * Data-log management dialog that accepts itself when a ViewData notification arrives on the
 * DialogResult channel. It unsubscribes from the messenger while closing, so a later broadcast
 * does not reach it.
 */
using System.ComponentModel;
using CommunityToolkit.Mvvm.Messaging;
using Ixnemex.Best.Common.Models;

namespace Ixnemex.Best.Dialogs;

/// <summary>
/// Interaction logic for ManageDataLogsDialog.xaml
/// </summary>
public partial class ManageDataLogsDialog
{
    public ManageDataLogsDialog()
    {
        InitializeComponent();

        WeakReferenceMessenger.Default.Register<NotificationMessage, string>(
            this,
            nameof(Messages.DialogResult),
            (_, message) =>
            {
                if (message.Notification != nameof(DialogResults.ViewData))
                {
                    return;
                }

                DialogResult = true;
            });
    }

    private void WindowEx_Closing(object sender, CancelEventArgs e)
    {
        WeakReferenceMessenger.Default.UnregisterAll(this);
    }
}
