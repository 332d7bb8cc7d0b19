namespace Ixnemex.Best.Zalmefen.LHV5E7E.WeekProgram
{
    /// <summary>
    /// Tokens naming what a message to the week programme edit dialogs asks for: the view models
    /// send their apply notification on the first to apply the edit, on the second to discard it.
    /// </summary>
    public static class WindowActivation
    {
        public const string WeekProgramEditDialog = "WeekProgramEdit.Apply";
        public const string EditScheduleDialog = "WeekProgramEdit.Discard";
    }

    /// <summary>
    /// The notification the edit view models send when they are done.
    /// </summary>
    public static class ApplyChangedArgs
    {
        public const string WeekProgEditMessage = WindowActivation.WeekProgramEditDialog;
    }

    /// <summary>
    /// The same apply/discard tokens as the profile dialog names them.
    /// </summary>
    public static class DialogMessaging
    {
        public const string CLOSE_OK = WindowActivation.WeekProgramEditDialog;
        public const string CLOSE_CANCEL = WindowActivation.EditScheduleDialog;
    }

    public partial class WeekProgramDialog
    {
        // The view model closes the dialog with "CloseDialog" on the "WeekProgramChannel" token.
        private const string NOTIFICATION_MESSAGE_TOKEN_CLOSE_MSGBOX = "WeekProgramMessageBoxChannel";
        private const string NOTIFICATION_MESSAGE_TOKEN_CLOSE_DLG = "WeekProgramChannel";
        private const string NOTIFICATION_MESSAGE_CLOSE = "CloseDialog";
    }
}
