/*
 * Ends the schedule editor in answer to two messages, each accepted only when its notification
 * text equals ApplyChangedArgs.WeekProgEditMessage. On the WeekProgramEditDialog token it sets
 * DialogResult to true; on the EditScheduleDialog token it calls Close.
 */
using System.Windows;
using CommunityToolkit.Mvvm.Messaging;
using Ixnemex.Best.Common.Models;

namespace Ixnemex.Best.Zalmefen.LHV5E7E.WeekProgram
{
    /// <summary>
    /// Interaction logic for EditScheduleDialog.xaml
    /// </summary>
    public partial class EditScheduleDialog
    {
        public EditScheduleDialog()
        {
            InitializeComponent();
            WeakReferenceMessenger.Default.Register<NotificationMessage, string>(this, WindowActivation.WeekProgramEditDialog, WeekProgramEditMessageHandler);
            WeakReferenceMessenger.Default.Register<NotificationMessage, string>(this, WindowActivation.EditScheduleDialog, EditScheduleMessageHandler);
        }

        private void WindowEx_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // A close that set no result reports false, so the caller never sees null.
            if (DialogResult == null)
                DialogResult = false;

            // Drops both token registrations, so a closed dialog stops receiving these messages.
            WeakReferenceMessenger.Default.UnregisterAll(this);
        }

        private void WeekProgramEditMessageHandler(object recipient, NotificationMessage message)
        {
            if (message.Notification?.ToString() == ApplyChangedArgs.WeekProgEditMessage)
            {
                DialogResult = true;
            }
        }

        private void EditScheduleMessageHandler(object recipient, NotificationMessage message)
        {
            if (message.Notification?.ToString() == ApplyChangedArgs.WeekProgEditMessage)
            {
                Close();
            }
        }
    }
}
