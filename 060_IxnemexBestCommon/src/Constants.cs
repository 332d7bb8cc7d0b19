namespace Ixnemex.Best.Common
{
    /// <summary>
    /// Shared constants of the desktop program: messenger tokens and file extensions. Partial, so a
    /// part may add the members it needs in a file of its own.
    /// </summary>
    public static partial class Constants
    {
        /// <summary>
        /// Tokens of a modal dialog's window: close with OK, close with Cancel, show the details; the
        /// notification text the window checks is MsgTransferDialogResult.
        /// </summary>
        public const string MsgDialogClose = "ModalDialogForAcceptTokenString";
        public const string MsgDialogCancel = "ModalDialogForCancelTokenString";
        public const string MsgDialogShowDifferences = "ApplicationPropertyRaisePropertyChangedListToken";
        public const string MsgTransferDialogResult = "Notification";

        /// <summary>
        /// Token on which the main window shows message dialogs.
        /// </summary>
        public const string MessageDialogContainerName = MessageTokens.MessageDialog;

        /// <summary>
        /// Tokens of the messages the main window and its view models exchange.
        /// </summary>
        public static partial class MessageTokens
        {
            public const string ApplicationTerminated = nameof(ApplicationTerminated);
            public const string DeviceUpdateDialog = nameof(DeviceUpdateDialog);
            public const string ManageDataLogs = nameof(ManageDataLogs);
            public const string ManageViewExtensions = nameof(ManageViewExtensions);
            public const string MessageDialog = nameof(MessageDialog);
            public const string NewProject = nameof(NewProject);
            public const string NotificationMessage = nameof(NotificationMessage);
            public const string OnChangeDevicePassword = nameof(OnChangeDevicePassword);
            public const string OnConnectToSelfTest = nameof(OnConnectToSelfTest);
            public const string OpenProject = nameof(OpenProject);
            public const string OpenProjectFileName = nameof(OpenProjectFileName);
            public const string SaveProjectAs = nameof(SaveProjectAs);
            public const string SaveProjectAsFileName = nameof(SaveProjectAsFileName);
            public const string Settings = nameof(Settings);
            public const string ShowAbout = nameof(ShowAbout);
            public const string ShowOpenSourceSoftware = nameof(ShowOpenSourceSoftware);
            public const string SwitchNetworkCloudSelection = nameof(SwitchNetworkCloudSelection);
            public const string ToolBarOpenContextMenu = nameof(ToolBarOpenContextMenu);
            public const string ToolBarOpenContextMenuDataLog = nameof(ToolBarOpenContextMenuDataLog);
            public const string ToolBarOpenContextMenuLanguageSelection = nameof(ToolBarOpenContextMenuLanguageSelection);
            public const string ToolBarOpenContextMenuProjectFileHistory = nameof(ToolBarOpenContextMenuProjectFileHistory);
            public const string TransferToDatalog = nameof(TransferToDatalog);
        }

        /// <summary>
        /// Tokens of the parameter views.
        /// </summary>
        public static partial class MessageToken
        {
            public const string RefreshParameterGroupPropertiesVisibility = nameof(RefreshParameterGroupPropertiesVisibility);
        }

        /// <summary>
        /// Tokens of the common dialogs.
        /// </summary>
        public static partial class MessengerToken
        {
            public const string DIALOG_OK_BUTTON_PRESSED = nameof(DIALOG_OK_BUTTON_PRESSED);
            public const string DIALOG_CANCEL_BUTTON_PRESSED = nameof(DIALOG_CANCEL_BUTTON_PRESSED);
            public const string REMOVE_SETUP_ITEM_FROM_SELECTION = nameof(REMOVE_SETUP_ITEM_FROM_SELECTION);
        }

        /// <summary>
        /// Tokens addressed to one view model.
        /// </summary>
        public static partial class ViewModel
        {
            public const string SettingsDialog = nameof(SettingsDialog);
        }

        /// <summary>
        /// File extensions of stored data logs: the decoded log and the raw device download.
        /// </summary>
        public static partial class DataLog
        {
            public const string Extension = ".dlog";
            public const string ExtensionRawData = ".dlograw";
        }

        /// <summary>
        /// File dialog filters.
        /// </summary>
        public static partial class FileDialog
        {
            public const string CSV = "CSV (*.csv)|*.csv";
        }
    }
}
