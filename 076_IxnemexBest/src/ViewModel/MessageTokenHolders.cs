// Token, id and level holders the dialogs and view models of the desktop tool name; each token's value
// is its own name, so a sender and a receiver that use the same holder member meet.
using System.Collections.Generic;
using System.Linq;
using System;
using Ixnemex.Best.Common.Services;
using Ixnemex.Communication;

namespace Ixnemex.Best.Dialogs
{
    internal static class Constants
    {
        internal const string ConnectDialogMessageTag = nameof(ConnectDialogMessageTag);
        internal const string CloseWindowMessageTag = nameof(CloseWindowMessageTag);
        internal const string SaveGVCOnConnectionMessageTag = nameof(SaveGVCOnConnectionMessageTag);
        internal const string SaveGVCOnConnectionMessage = nameof(SaveGVCOnConnectionMessage);
        internal const string ConnectWithPasswordDialogGoTag = nameof(ConnectWithPasswordDialogGoTag);
        internal const string OperationCompleted = nameof(OperationCompleted);
    }

    internal static class Messages
    {
        internal const string DialogResult = nameof(DialogResult);
        internal const string CommandCancel = nameof(CommandCancel);
    }

    internal enum DialogResults
    {
        OK,
        ViewData
    }
}

namespace Ixnemex.Best.Common.Helpers
{
    /// <summary>Message keys and notifications of the settings, update, progress and rename dialogs.</summary>
    public static class SettingsHelper
    {
        public const string LanguageKey = nameof(LanguageKey);
        public const string CloseWindowKey = nameof(CloseWindowKey);
        public const string IqBusMonitorKey = nameof(IqBusMonitorKey);
        public const string SaveNewDataLogNameKey = nameof(SaveNewDataLogNameKey);
        public const string SettingsNotification = nameof(SettingsNotification);
        public const string RenameDataLogNotification = nameof(RenameDataLogNotification);
        public const string ProgressNotification = nameof(ProgressNotification);
    }
}

namespace Ixnemex.Best
{
    internal static class BTConstants
    {
        internal static class MessageTokens
        {
            internal const string ShowBluetoothDiscover = nameof(ShowBluetoothDiscover);
            internal const string ShowConnectPasswordDialog = nameof(ShowConnectPasswordDialog);
        }
    }

    internal static class ExtensionConstants
    {
        /// <summary>Names of texts a product extension may supply in place of the built-in ones.</summary>
        internal static class ResourceNames
        {
            internal const string BridgeNoPortsFound = nameof(BridgeNoPortsFound);
            internal const string BridgeAccessDenied = nameof(BridgeAccessDenied);
        }
    }

    /// <summary>Ids of the connect dialog's items (StandardConnectionDataService).</summary>
    internal static class BestConnectDialogId
    {
        internal const string SerialConnectId = "ConnectCable";
        internal const string NetworkId = "PROJECT_ID";
        internal const string SimulateId = "ConnectSimulate";
    }

    internal static class EnumResources
    {
        internal const string ConnectionTypes_Cable = BestConnectDialogId.SerialConnectId;
    }

    /// <summary>
    /// The items of the port selection: one for each port found, the port name as item name.
    /// </summary>
    internal sealed class CustomConnectionDataService : IConnectDialogDataService
    {
        private readonly IEnumerable<ComportInfo> ports;

        public CustomConnectionDataService(IEnumerable<ComportInfo> ports)
        {
            this.ports = ports ?? throw new ArgumentNullException(nameof(ports));
        }

        public void GetItems(Action<IEnumerable<ConnectItem>> callback)
        {
            callback(ports.Select(port => new ConnectItem(port.Name, port.Name, port.Description, "ConnectCableIcon")).ToList());
        }
    }
}

namespace Ixnemex.Best.ViewModel
{
    internal static class Notify
    {
        internal const string CloseMessageWindow = nameof(CloseMessageWindow);
        internal const string ShowWaitScreenMessageWindow = nameof(ShowWaitScreenMessageWindow);
        internal const string ViewClosing = nameof(ViewClosing);
    }

    internal static class MessageTokens
    {
        internal const string MaintDocSolveAlarmMsgToken = nameof(MaintDocSolveAlarmMsgToken);
        internal const string GrayOutMessageToken = nameof(GrayOutMessageToken);
    }

    internal static class ViewModelBaseMessageTokens
    {
        internal const string ConnectWindowPreviousBaudRate = nameof(ConnectWindowPreviousBaudRate);
    }

    internal static class ViewModelMessages
    {
        internal const string SupressDataUpdatesStart = nameof(SupressDataUpdatesStart);
    }

    internal static class MessengerHelper
    {
        internal const string CommonMessengerToken = nameof(CommonMessengerToken);
    }

    /// <summary>User levels the settings dialog compares with (see Ixnemex.Best.UI.UserLevel).</summary>
    internal static class Level
    {
        internal const int Advanced = UI.UserLevel.Commissioning;
    }

    internal enum UserLevels
    {
        SUPERUSER = UI.UserLevel.BestSuperUser
    }

    internal enum TabType
    {
        MONITORING,
        TRANSFER,
        RESET
    }
}

namespace Ixnemex.Best.ViewModel
{
    /// <summary>
    /// The close message of the data log and progress dialogs: the token and notification the
    /// manage-data-logs dialog closes on.
    /// </summary>
    internal static class ParentViewModel
    {
        internal const string CloseDialogToken = Best.Dialogs.Messages.DialogResult;
        internal const string CloseDialog = nameof(Best.Dialogs.DialogResults.ViewData);
    }

    /// <summary>
    /// Names the overview reads: its pane setting and the ids of the envelope zoom parameters.
    /// </summary>
    internal static class Text
    {
        internal const string OverviewViewViewModelPaneMaximized = nameof(OverviewViewViewModelPaneMaximized);
        internal const string ParameterIdEnvelopeZoomXParameter = nameof(ParameterIdEnvelopeZoomXParameter);
        internal const string ParameterIdEnvelopeZoomYParameter = nameof(ParameterIdEnvelopeZoomYParameter);
        internal const string ParameterIdEnvelopeZoomSizeParameter = nameof(ParameterIdEnvelopeZoomSizeParameter);
        internal const string ParameterIdEnvelopePattern = nameof(ParameterIdEnvelopePattern);
    }
}
