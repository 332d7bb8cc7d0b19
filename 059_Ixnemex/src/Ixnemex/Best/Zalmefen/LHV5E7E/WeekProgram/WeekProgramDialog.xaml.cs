/*
 * Code-behind for the week program dialog, which closes it in response to messenger notifications.
 * The constructor registers two handlers with WeakReferenceMessenger. A close notification under
 * one token sets DialogResult to true, and one under the other token calls Close. The Closing
 * handler supplies a false result when none is set and then unregisters both handlers.
 */
using CommunityToolkit.Mvvm.Messaging;
using Ixnemex.Best.Common.Models;
using System.ComponentModel;

namespace Ixnemex.Best.Zalmefen.LHV5E7E.WeekProgram
{
    public partial class WeekProgramDialog
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="WeekProgramDialog"/> class.
        /// </summary>
        public WeekProgramDialog()
        {
            InitializeComponent();

            WeakReferenceMessenger.Default.Register<NotificationMessage, string>(
                this,
                NOTIFICATION_MESSAGE_TOKEN_CLOSE_MSGBOX,
                (sender, m) =>
                {
                    if (m.Notification == NOTIFICATION_MESSAGE_CLOSE)
                    {
                        // Setting DialogResult on a window opened with ShowDialog also closes that
                        // window.
                        this.DialogResult = true;
                    }
                });

            WeakReferenceMessenger.Default.Register<NotificationMessage, string>(
               this,
               NOTIFICATION_MESSAGE_TOKEN_CLOSE_DLG,
               (sender, m) =>
               {
                   if (m.Notification == NOTIFICATION_MESSAGE_CLOSE)
                   {
                       this.Close();
                   }
               });
        }

        private void WindowEx_Closing(object sender, CancelEventArgs e)
        {
            if (this.DialogResult == null)
            {
                // This is executed if the user close the dialog using the [X] button.
                this.DialogResult = false;
            }

            // Removes every registration for this window, so no handler runs against it after it
            // closes.
            WeakReferenceMessenger.Default.UnregisterAll(this);
        }
    }
}
