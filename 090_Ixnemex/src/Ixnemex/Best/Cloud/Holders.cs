// Type handle and message holders the cloud view models and dialogs name. The type holders give the
// dialog and view model types the callers show together; the message values are the ones the
// senders in this part use, so a sender and a receiver that use the same holder member meet.
using System;
using Ixnemex.Best.Cloud.Dialogs;
using Ixnemex.Best.Cloud.ViewModel;

namespace Ixnemex.Best.Cloud
{
    internal static class CloudAddInfoDialogTypeHandleProvider
    {
        internal static RuntimeTypeHandle GetTypeHandle() => typeof(CloudAddInfoDialog).TypeHandle;
    }

    internal static class CloudAddInfoDialogViewModelTypeHandleProvider
    {
        internal static RuntimeTypeHandle GetTypeHandle() => typeof(CloudAddInfoDialogViewModel).TypeHandle;
    }

    internal static class CloudAddShareDialogTypeHandleProvider
    {
        internal static RuntimeTypeHandle GetTypeHandle() => typeof(CloudAddShareDialog).TypeHandle;
    }

    internal static class CloudAddShareDialogViewModelTypeHandleProvider
    {
        internal static RuntimeTypeHandle GetTypeHandle() => typeof(CloudAddShareDialogViewModel).TypeHandle;
    }

    /// <summary>Notifications CloudInfoItemViewModel sends about an info row.</summary>
    internal static class Notifications
    {
        internal const string RemoveInfoItem = "inforemoved";
        internal const string EditInfoItem = "opened";
        internal const string CloseWindow = nameof(CloseWindow);
    }
}

namespace Ixnemex.Best.Cloud.Dialogs
{
    /// <summary>Tokens the add-info and add-share view models send their OK and Cancel under.</summary>
    internal static class Token
    {
        internal const string Notification = "OK";
        internal const string NotificationCancel = "Cancel";
    }

    /// <summary>Notifications the dialog view models send when they are done.</summary>
    internal static class NotificationHandler
    {
        internal const string Hide = "Add Info";
        internal const string ValidationDone = "Add Sharing";
        internal const string Ok = "close";
    }
}
