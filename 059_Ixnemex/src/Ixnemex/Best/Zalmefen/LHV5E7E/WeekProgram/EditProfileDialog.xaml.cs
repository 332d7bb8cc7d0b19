/*
 * A modal window that closes in response to notification messages. The constructor registers this
 * window on the default weak-reference messenger under the close-OK and close-cancel tokens.
 * Closing makes sure DialogResult is set and removes every registration for the window.
 */
using System;
using System.ComponentModel;
// using BEST.Common.Messages; (no such namespace in this version)
// using Best.Zalmefen.LHV5E7E.WeekProgram.Helpers; (no such namespace in this version)
using CommunityToolkit.Mvvm.Messaging;
using Ixnemex.Best.Common.Models;

#pragma warning disable CS8603, CS8625, CS0067, CS8602, CS8600, CS8605, CS1998

namespace Ixnemex.Best.Zalmefen.LHV5E7E.WeekProgram;

/// <summary>
/// Interaction logic for EditProfileDialog.xaml
/// </summary>
public partial class EditProfileDialog : MahApps.Metro.Controls.MetroWindow
{
    public EditProfileDialog()
    {
        InitializeComponent();

        // Setting DialogResult to true on a window opened with ShowDialog closes it, and
        // ShowDialog then returns true.
        WeakReferenceMessenger.Default.Register<EditProfileDialog, NotificationMessage, string>(this, DialogMessaging.CLOSE_OK, async (recipient, m) =>
        {
            if(m.Notification.Equals(DialogMessaging.CLOSE_OK))
            {
                this.DialogResult = true;
            }
        });

        WeakReferenceMessenger.Default.Register<EditProfileDialog, NotificationMessage, string>(this, DialogMessaging.CLOSE_CANCEL, async (recipient, m) =>
        {
            if(m.Notification.Equals(DialogMessaging.CLOSE_OK))
            {
                this.Close();
            }
        });
    }

    private void WindowEx_Closing(object sender, CancelEventArgs e)
    {
        // A close with no result set records false.
        if(!this.DialogResult.HasValue)
        {
            this.DialogResult = false;
        }

        // Drops all of this window's messenger registrations so that they do not outlive it.
        WeakReferenceMessenger.Default.UnregisterAll(this);
    }
}
