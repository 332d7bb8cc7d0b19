/*
 * Turns device-communication events into changes to the main window's progress overlay, time
 * slider, command states, dialogs and notifications. A connection status change stores the status
 * and message in fields that the reconnect timer handler reads later. A Connecting status during
 * reconnection starts that timer, and each tick refreshes a countdown text until the time runs out
 * or the status changes. Progress, value-writing, alarm-reset and data-log events open and close
 * the overlay through ShowProgress. The progressCancelRequested flag ties these handlers together:
 * CancelProgress sets it, the alarm-reset and data-log start events clear it, and while it is set,
 * Connecting updates leave the overlay alone and the generic cancel is disabled.
 */
namespace Ixnemex.Best.ViewModel
{
    #region Using Directives
    using System;
    using System.ComponentModel;
    using System.Linq;
    using System.Security;
    using System.Timers;
    using System.Windows;
    using System.Windows.Input;
    using Tordalio.UpdateService;
    using CommunityToolkit.Mvvm.ComponentModel;
    using CommunityToolkit.Mvvm.Input;
    using Ixnemex.Best;
    using Ixnemex.Best.Common;
    using Ixnemex.Best.Common.Device;
    using Ixnemex.Best.Common.Extension;
    using Ixnemex.Best.Common.Models;
    using Ixnemex.Best.Common.UI.Controls;
    using Ixnemex.Best.Common.UI.Messages;
    using Ixnemex.Best.Controls;
    using Ixnemex.Best.Properties;
    using Ixnemex.Communication;
    using Ixnemex.Device;
    using Ixnemex.Datalog.DataSource;
    using Microsoft.Extensions.Logging;
    using Microsoft.Win32;
    using ConnectionStatus = Ixnemex.Best.Common.Device.ConnectionStatus;
    #endregion

    public partial class MainViewViewModel : CommunicationViewModel, IProgress<int>
    {
        #region Private Methods
        private bool CanCancelProgress()
        {
            // A cancel callback registered with ShowProgress always allows cancelling. Without
            // one, the generic cancel needs CanCancel and a cleared progressCancelRequested flag.
            if (cancelAction != null)
            {
                return true;
            }

            // A missing ProjectContext or DeviceManager collapses to false through the
            // null-coalescing operator. For example, with no project loaded and no callback
            // registered, cancelling is not offered.
            return (ProjectContext?.DeviceManager?.CanCancelAsync ?? false) && !progressCancelRequested;
        }

        private void CancelProgress()
        {
            // The flag is set before anything is cancelled, so Connecting events raised by the
            // cancellation itself no longer reopen the overlay. It also makes CanCancelProgress
            // return false for the generic path until a start event clears it.
            progressCancelRequested = true;
            if (cancelAction != null)
            {
                // A registered callback takes over completely, and the reconnect and
                // device-manager steps below are skipped. The data-log download start, for
                // example, registers CancelDownloadRequested.
                cancelAction();
            }
            else
            {
                // Without a callback, reconnect handling is reset and any running device operation
                // is cancelled. When DeviceManager is null, only the reset runs.
                ProjectContext.ResetReconnectHandling();
                ProjectContext.DeviceManager?.CancelAsync();
            }
        }

        #endregion Private Methods




        /// <summary>
        /// Passes the notification text to SaveProject and does nothing when no project context is
        /// loaded.
        /// </summary>
        private void SaveProjectFromNotification(NotificationMessage d)
        {
            var projectContext = ProjectContext;
            if (projectContext is null)
            {
                return;
            }

            projectContext.SaveProject(d.Notification);
        }



        #region Private Event Handling Methods
        #region Communication Events

        /// <summary>
        /// Relays a change in reset-alarms availability to the command, so that bound controls
        /// re-evaluate whether they are enabled.
        /// </summary>
        private void OnResetAlarmsCommandChanged(object? sender, EventArgs e)
        {
            ResetAlarmsCommand.NotifyCanExecuteChanged();
        }


        #endregion

        #region ViewPortService and Slider Management

        /// <summary>
        /// Keeps the time slider in step with the viewport window. Fixed-range states get real
        /// bounds, and any other state collapses the slider to zero.
        /// </summary>
        private void OnViewPortWindowChanged(ViewPortWindowMessage windowMessage)
        {
            var state = windowMessage.Window.State;

            // 设置滑块的x轴范围
            if (state == ViewPortWindowState.None || 
                state == ViewPortWindowState.Fixed || 
                state == ViewPortWindowState.Flow || 
                state == ViewPortWindowState.Full)
            {
                // 静态范围显示，设置滑块范围

                if (windowMessage.WindowStart < windowMessage.WindowEnd)
                {
                    // ToOADate turns each DateTime into a day count with a fractional time of day,
                    // so noon maps to a whole day number plus 0.5. If the start is equal to or
                    // later than the end, the previous range is kept.
                    SliderMinimum = windowMessage.WindowStart.ToOADate();
                    SliderMaximum = windowMessage.WindowEnd.ToOADate();
                }

                // 如果cursor处于Stopped状态，将slider的value定位到window的末尾
                if (viewPortService.Cursor.State == ViewPortTimeMarkerState.LatestTime)
                {
                    // When the cursor tracks the latest time, the thumb is pinned to the right
                    // edge of the newly set range.
                    SliderValue = SliderMaximum;
                }
            }
            else
            {
                // 数据连续输入的时候默认不显示整体范围
                SliderMinimum = 0;
                // All three values are set to zero so that no stale range or thumb position is
                // left over from an earlier fixed window.
                SliderMaximum = 0;
                SliderValue = 0;
            }
        }
        #endregion

        #region Device and Connection Status Event Handling
        private void OnConnectionStatusChanged(object? sender, ConnectionStatusChangedEventArgs e)
        {
            // The status and message are kept in fields because the reconnect timer handler has no
            // event args of its own. It uses them to check the status and to rebuild the countdown
            // text.
            connectionStatus = e.Status;
            connectionMessage = e.Message;

            if (connectionStatus != ConnectionStatus.Connecting)
            {
                // Any status other than Connecting stops the countdown, so a late tick cannot
                // overwrite the text after a connect or disconnect.
                elapsedTimer!.Enabled = false;
            }

            switch (connectionStatus)
            {
                case ConnectionStatus.Connecting:
                    // progressCancelRequested is set only by CancelProgress. After a cancel, Connecting
                    // updates leave the overlay's text and visibility unchanged until a new
                    // connect, a reset-alarms or data-log download or a firmware update clears it.
                    if (!progressCancelRequested)
                    {
                        // During a reconnect, a countdown is shown instead of the raw status
                        // message.
                        if (ProjectContext.IsReconnecting)
                        {
                            // The guard keeps repeated Connecting events from starting the timer
                            // again while it is already running.
                            if (!elapsedTimer!.Enabled)
                            {
                                elapsedTimer!.Start();
                            }

                            // The text is refreshed at once rather than on the first tick, so the
                            // countdown appears without delay.
                            UpdateReconnectProgress();
                        }
                        else
                        {
                            ProgressText = connectionMessage;
                        }
                        ShowProgress(true, true, null);
                    }

                    break;

                case ConnectionStatus.Connected:

                    // A successful connection always closes the overlay, including one that was
                    // opened by a reconnect countdown.
                    ShowProgress(false, false, null);

                    // A Connected event that still carries a message shows that message in a
                    // dialog under the wrong-password title. A blank or whitespace-only message
                    // shows nothing.
                    if (!string.IsNullOrWhiteSpace(e.Message))
                    {
                        var resultMessage = Messenger.Send(new MessageDialogMessage(
                            Ixnemex.Best.Properties.Resources.TitleWrongConnectPasword,
                            e.Message,
                            MessageBoxButton.OK,
                            null), Common.Constants.MessageTokens.MessageDialog);
                    }

                    break;

                case ConnectionStatus.Disconnected:

                    // When a reconnect will follow, the overlay stays open and no error is
                    // reported. The Connecting events that come next take over the display.
                    if (!ProjectContext.WillReconnectOnDisconnect)
                    {
                        ShowProgress(false, false, null);
                        if (e.ConnectException != null)
                        {
                            // Type patterns are tested top to bottom and the first match wins. The
                            // CommunicationException and UnauthorizedAccessException cases
                            // therefore only receive exceptions that none of the earlier cases
                            // matched.
                            switch (e.ConnectException)
                            {
                                case OperationCanceledException:
                                    var messageMessage = Messenger.Send(new MessageDialogMessage(
                                                                            Ixnemex.Best.Properties.Resources.TitleOperationCancelled,
                                                                            Ixnemex.Best.Properties.Resources.TextOperationCancelled,
                                                                            MessageBoxButton.OK,
                                                                            null), Common.Constants.MessageTokens.MessageDialog);
                                    break;

                                case CommunicationPasswordException:
                                    messageMessage = Messenger.Send(new MessageDialogMessage(
                                                                        Ixnemex.Best.Properties.Resources.TitleWrongConnectPasword,
                                                                        Ixnemex.Best.Properties.Resources.TextWrongConnectPassword,
                                                                        MessageBoxButton.OK,
                                                                        null), Common.Constants.MessageTokens.MessageDialog);
                                    break;

                                case TcpCommunicationException tcpException:
                                    messageMessage = Messenger.Send(new MessageDialogMessage(
                                                                        Ixnemex.Best.Core.Properties.Resources.TextErrorDialogHeaderString,
                                                                        tcpException.Message,
                                                                        MessageBoxButton.OK,
                                                                        null), Common.Constants.MessageTokens.MessageDialog);
                                    break;

                                case UnsupportedHardwareException uhEx:
                                    // The expected and found identifiers are placed into the
                                    // resource format. An inner exception's message is appended
                                    // after a colon, giving text such as "...: inner text".
                                    var message = string.Format(Properties.Resources.ErrorMessageUnsupportedHardware, uhEx.ExpectedIdentifier, uhEx.FoundIdentifier);
                                    if (uhEx.InnerException != null)
                                    {
                                        message += ": " + uhEx.InnerException.Message;
                                    }

                                    messageMessage = Messenger.Send(new MessageDialogMessage(
                                        Ixnemex.Best.Properties.Resources.TitleUnsupportedHardware,
                                        message,
                                        MessageBoxButton.OK,
                                        null), Common.Constants.MessageTokens.MessageDialog);
                                    break;

                                case UnsupportedFirmwareException ufEx:
                                    message = ufEx.Message;
                                    if (ufEx.InnerException != null)
                                    {
                                        message += ": " + ufEx.InnerException.Message;
                                    }

                                    messageMessage = Messenger.Send(new MessageDialogMessage(
                                        Ixnemex.Best.Properties.Resources.TitleUnsupportedFirmware, message, MessageBoxButton.OK, null), Common.Constants.MessageTokens.MessageDialog);
                                    break;

                                case PortNotFoundException:
                                    // The extension manager may supply a bridge-specific text for
                                    // the current project. A null result falls back to the
                                    // built-in resource.
                                    var nPortsFoundString = extensionManager.GetResourceStringOrNull(ExtensionConstants.ResourceNames.BridgeNoPortsFound,
                                                                                                     ProjectContext) ?? Properties.Resources.TextErrorConnectionNoPortsFound;
                                    var notificationMessage = Messenger.Send(new NotificationMessage(nPortsFoundString), NotificationMessage.DefaultToken);
                                    break;

                                case CommunicationException commException:
                                    var prefix = Properties.Resources.TextErrorConnecting;
                                    // A Bluetooth transport selects the Bluetooth-specific text.
                                    // Only this prefix is shown; the exception's own message is
                                    // not.
                                    if (CurrentProject.CommunicationSettings.TransportConfig is TransportConfigBt)
                                    {
                                        prefix = Properties.Resources.TextErrorConnectingBluetooth;
                                    }

                                    notificationMessage = Messenger.Send(new NotificationMessage(prefix), NotificationMessage.DefaultToken);
                                    break;

                                case UnauthorizedAccessException:
                                    var accessDeniedString = extensionManager.GetResourceStringOrNull(ExtensionConstants.ResourceNames.BridgeAccessDenied,
                                                                                                      ProjectContext) ?? Properties.Resources.TextErrorConnectionAccessDenied;
                                    notificationMessage = Messenger.Send(new NotificationMessage(accessDeniedString), NotificationMessage.DefaultToken);
                                    break;

                                default:

                                    if (e.ConnectException != null)
                                    {
                                        var extraInfo = Properties.Resources.TextErrorConnecting + ":";
                                        // Unmatched exception types are logged in full together
                                        // with the event message. The user sees only the generic
                                        // connecting-error text, which ends in a colon.
                                        logger.LogError(e.ConnectException, e.Message);
                                        var notificationMessage2 =
                                            Messenger.Send(new NotificationMessage(extraInfo), NotificationMessage.DefaultToken);
                                    }

                                    break;
                            }
                        }
                    }

                    break;
                default:
                    // A status outside the three handled values throws after the fields have
                    // already been updated and the timer may already have been stopped.
                    throw new ApplicationException("Invalid ConnectionState");
            }

            // These notifications are raised after the switch, so bindings read the new status.
            // The first two use string names rather than nameof.
            RaisePropertyChanged("CommPortAvailable");
            RaisePropertyChanged("ConnectionStatus");
            RaisePropertyChanged(nameof(CurrentProject));

            DeviceAccessCommand.NotifyCanExecuteChanged();
            ResetAlarmsCommand.NotifyCanExecuteChanged();
            // Asks WPF's CommandManager to re-query CanExecute for command bindings that rely on
            // it, alongside the explicit NotifyCanExecuteChanged calls.
            CommandManager.InvalidateRequerySuggested();
            UpdateFirmwareCommand.NotifyCanExecuteChanged();
        }

        /// <summary>
        /// Helper method to update user interface to reflect device reconnection timer status. Returns true if reconnection timed out.
        /// </summary>
        private bool UpdateReconnectProgress()
        {
            // The returned bool lets the timer handler stop ticking once the countdown has reached
            // zero.
            TimeSpan timespan = ProjectContext.ReconnectTimeLeft;
            if (timespan.TotalMilliseconds > 0)
            {
                // The mm\:ss format drops hours, so 90 seconds shows as 01:30 and 1 hour 2 minutes
                // 5 seconds shows as 02:05. The last status message follows the dash.
                ProgressText = Properties.Resources.ReconnectingProgress + " (" + timespan.ToString(@"mm\:ss") + ")" + " -" + connectionMessage;
                return false;
            }
            else
            {
                // Timeout reached, scanning stopped. Inform user.
                ProgressText = Properties.Resources.ReconnectingFailed ?? "";
                // Zero or negative time left counts as a timeout; the null-coalescing fallback
                // keeps the text from becoming null.
                return true;
            }
        }

        /// <summary>
        /// Each tick re-checks three conditions, because the overlay, the status and the reconnect
        /// state can change between ticks. A failed check skips only that tick and leaves the timer
        /// running.
        /// </summary>
        private void OnReconnectTimerElapsed(object? sender, ElapsedEventArgs e)
        {
            if (ProgressVisible != true)
            {
                return;
            }

            if (connectionStatus != ConnectionStatus.Connecting)
            {
                return;
            }
            
            if (!ProjectContext.IsReconnecting)
            {
                return;
            }

            if (UpdateReconnectProgress())
            {
                // The timer stops only after the failure text has been written, so that text stays
                // visible until the next status change.
                elapsedTimer!.Enabled = false;
            }
        }

        /// <summary>
        /// Updates are dropped while the overlay is hidden, so late percentages from a finished
        /// operation are ignored.
        /// </summary>
        private void OnProgressChanged(object? sender, ProgressChangedEventArgs e)
        {
            if (ProgressVisible != true)
            {
                return;
            }

            // Since the write / read perform a percentage iteration, do not allow it to  reset.
            if (e.ProgressPercentage >= 100)
            {
                ShowProgress(false, false, null);
                // The percentage is still stored after the overlay closes, so a value of 100 or
                // more is kept as the final reading.
                ProgressPercentage = e.ProgressPercentage;
                return;
            }

            ProgressPercentage = e.ProgressPercentage;
        }

        /// <summary>
        /// Only the started substate opens the overlay. Every other substate, whether success or
        /// failure, closes it.
        /// </summary>
        private void OnWritingValuesChanged(object? sender, WritingValuesEventArgs e)
        {
            if (e.SubState == WritingState.WritingValuesStarted)
            {
                ProgressText = Properties.Resources.TextWritingValues;
                ShowProgress(true, true, null);
            }
            else
            {
                ShowProgress(false, false, null);
            }

            if (e.SubState == WritingState.WritingValuesFailed)
            {
                // The two failure substates raise different notifications: one for a general write
                // error and one for writing while not connected.
                NotificationMessage notificationMessage = Messenger.Send(new NotificationMessage(Properties.Resources.TextErrorWritingValuesString), NotificationMessage.DefaultToken);
            }
            else if (e.SubState == WritingState.WritingValuesFailedNotConnected)
            {
                NotificationMessage notificationMessage = Messenger.Send(new NotificationMessage(Properties.Resources.TextErrorWritingNotConnectedString), NotificationMessage.DefaultToken);
            }
        }

        /// <summary>
        /// Only the started and failed substates change anything. Any other substate leaves the
        /// overlay as it is.
        /// </summary>
        private void OnResetAllAlarms(object? sender, ResetAllAlarmsEventArgs e)
        {
            if (e.SubState == ResetAlarmsState.ResetAllAlarmsStarted)
            {
                // Clearing the flag enables the generic cancel again after an earlier cancel.
                progressCancelRequested = false;
                ProgressText = Properties.Resources.ResetAllAlarmsProgressText;
                ShowProgress(true, true, null);
            }
            else if (e.SubState == ResetAlarmsState.ResetAllAlarmsStarted)
            {
                ShowProgress(true, true, null);
            }
            else if (e.SubState == ResetAlarmsState.ResetAllAlarmsFailed)
            {
                ShowProgress(false, false, null);
                // A failed reset closes the overlay before showing the notification.
                NotificationMessage notificationMessage = Messenger.Send(new NotificationMessage(Properties.Resources.ResetAllAlarmsFailed), NotificationMessage.DefaultToken);
            }
        }

        private void OnSaveDataLog(object? sender, SaveDataLogEventArgs e)
        {
            if (e.SubState == SaveDataLogState.SaveDataLogCompletedOk)
            {
                ShowProgress(false, true, null);
                // The datalog folder is rescanned so that the new file is picked up. The
                // null-conditional operators skip the rescan when no context or datalog manager
                // exists.
                this.ProjectContext?.DatalogManager?.RescanDatalogFolder();
            }
            else if (e.SubState == SaveDataLogState.SaveDataLogStarted)
            {
                // Clearing the flag allows cancelling again and lets Connecting updates show the
                // overlay after an earlier cancel.
                progressCancelRequested = false;
                ProgressText = Properties.Resources.DownloadingDataLog;
                // CancelDownloadRequested is passed here, unlike the other handlers, which pass
                // null.
                ShowProgress(true, true, CancelDownloadRequested);
            }
            else if (e.SubState == SaveDataLogState.SaveDataLogFailed)
            {
                ShowProgress(false, true, null);
                NotificationMessage notificationMessage = Messenger.Send(new NotificationMessage(Properties.Resources.DonwloadDataLogFailed), NotificationMessage.DefaultToken);
            }
            else if (e.SubState == SaveDataLogState.SaveDataLogEmptyFile)
            {
                // An empty downloaded file is reported through a dialog under the information
                // header rather than as a notification.
                ShowProgress(false, true, null);
                var resultMessage = Messenger.Send(new MessageDialogMessage(Ixnemex.Best.Properties.Resources.HeaderInformationString,
                                                                             Ixnemex.Best.Properties.Resources.DonwloadDataLogEmptyFile,
                                                                             MessageBoxButton.OK,
                                                                             null), Common.Constants.MessageTokens.MessageDialog);
            }
        }
        #endregion
        #endregion
    }
}
