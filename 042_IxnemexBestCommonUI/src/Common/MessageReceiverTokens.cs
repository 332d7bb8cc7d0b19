namespace Ixnemex.Best.Common.UI
{
    /// <summary>
    /// Messenger tokens the common dialogs listen on.
    /// </summary>
    public static class MessageReceiverTokens
    {
        public const string ModalDialogForAcceptTokenString = Constants.MsgDialogClose;
        public const string ModalDialogForCancelTokenString = Constants.MsgDialogCancel;
        public const string ApplicationPropertyRaisePropertyChangedListToken = Constants.MsgDialogShowDifferences;
        public const string SimpleFirmwareUpdateDialogViewModelForOpenFileDialogToken = nameof(SimpleFirmwareUpdateDialogViewModelForOpenFileDialogToken);
    }
}
