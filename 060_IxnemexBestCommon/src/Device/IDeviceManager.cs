using Ixnemex.Communication;
using Ixnemex.Device;
using Ixnemex.Datalog;
using System.ComponentModel;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Threading;
using System;
using Ixnemex.Best.Common.Models;

namespace Ixnemex.Best.Common.Device
{
  public enum DeviceManagerBusyState
  {
    Idle,
    Busy
  }

  /// <summary>
  /// Coordinates the device lifecycle and long operations; results are reported through the events
  /// below, not return values.
  /// </summary>
  public interface IDeviceManager : IConnectionStatusService, IObservable<ConnectionStatus>
  {
    /// <summary>
    /// Raised whenever progress is changed during Connect.
    /// </summary>
    event EventHandler<ProgressChangedEventArgs> ConnectProgressChanged;

    /// <summary>
    /// Raised whenever a new write state is available.
    /// </summary>
    event EventHandler<WritingValuesEventArgs> WriteStatusChanged;

    /// <summary>
    /// Raised whenever a new reset state is available.
    /// </summary>
    event EventHandler<ResetAllAlarmsEventArgs> ResetAllAlarmsStateChanged;

    /// <summary>
    /// Raised whenever a new save dataLog state is available.
    /// </summary>
    event EventHandler<SaveDataLogEventArgs> SaveDataLogStateChanged;

    /// <summary>
    /// Raised whenever the SaveDataLog progress changes.
    /// </summary>
    event EventHandler<ProgressChangedEventArgs> SaveDataLogProgressChanged;

    /// <summary>
    /// Raised whenever a new firmware state is available.
    /// </summary>
    event EventHandler<UpdateFirmwareEventArgs> UpdateFirmwareStateChanged;

    /// <summary>
    /// Raised whenever the firmware upload progress changes.
    /// </summary>
    event EventHandler<ProgressChangedEventArgs> UpdateFirmwareProgressChanged;

    event EventHandler<DeviceManagerBusyChangedEventArgs> BusyStateChanged;

    event EventHandler<EventArgs> CanCancelAsyncChanged;

    /// <summary>
    /// BusyStateChanged is raised when this changes, letting the UI disable commands during
    /// connect, write, download or update.
    /// </summary>
    bool IsBusy { get; }

    bool CanCancelAsync { get; }

    IDeviceHelper DeviceHelper { get; }

    /// <summary>
    /// Connect to new device
    /// </summary>
    /// <param name="communicationSettings">A CommunicationSettings implementing class.</param>
    /// <param name="deviceHelper">A IDeviceHelper implementing class</param>
    /// <param name="reportError">Error dialog will be shown (if true) when connect fails.</param>
    /// <param name="connectTimeoutMs">Timeout in miliseconds - null = use infinity/default</param>
    /// <param name="connectPassword">The password is used to make the connect valid.</param>
    Task ConnectAsync(CommunicationInfo communicationSettings, IDeviceHelper deviceHelper, ILivelog datalog, bool reportError, int? connectTimeoutMs = null, string? connectPassword = null);

    /// <summary>
    /// Read the value(s) given by id from the current device.
    /// </summary>
    /// <param name="ids">Enumerable of identifiers.</param>
    /// <param name="forceRead">Whether a "read from device" should be forced. True by default.</param>
    /// <returns>Dictionary from id to value.</returns>
    IDictionary<string, object> ReadValues(IEnumerable<string> ids, bool forceRead = true);

    /// <summary>
    /// Write the value(s) to current device.
    /// None blocking.
    /// </summary>
    /// <param name="namedValues">Dictionary mapping valueid to new value.</param>
    Task WriteValuesAsync(IDictionary<string, object> namedValues, bool isDefaultValues = false);
    /// <summary>
    /// Blocking form of WriteValuesAsync that also returns ids from the write.
    /// </summary>
    IEnumerable<string> WriteValues(IDictionary<string, object> namedRegisters, bool isDefaultValues = false);

    /// <summary>
    /// Reset all alarms on device.
    /// </summary>
    Task ResetAllAlarmsAsync();

    /// <summary>
    /// Save datalog as a file.
    /// </summary>
    /// <param name="settings">Defines how/what to download.</param>
    /// <param name="token">Called for cancellation request.</param>
    Task SaveDataLogAsync(string fileName, string productName, DownloadDatalogSettings settings, CancellationToken token);

    /// <summary>
    /// Update device with firmware as defined in DeviceHelper.
    /// </summary>
    Task UpdateFirmwareAsync(FirmwareUpdateFunc func);

    /// <summary>
    /// Disconnect the current device.
    /// Raises the ConnectionStatusChanged event.
    /// None blocking.
    /// </summary>
    Task DisconnectAsync();

    /// <summary>
    /// Synchronous form of DisconnectAsync.
    /// </summary>
    void Disconnect();

    /// <summary>
    /// Update the current communication port to the one given in the CommunicationInfo. 
    /// </summary>
    /// <param name="communicationSettings">The info containing the port to use.</param>
    /// <returns>Port info of updated port</returns>
    ComportInfo[] UpdateCommunicationtPort(CommunicationInfo communicationSettings);

    /// <summary>
    /// Requests cancellation of the running operation; check CanCancelAsync first, as some
    /// operations cannot be interrupted.
    /// </summary>
    void CancelAsync();

    /// <summary>
    /// Parks and ResumeAsyncOperation are used as a pair: the task returned here is later passed to
    /// ResumeAsyncOperation, which accepts null.
    /// </summary>
    Task ParkAsyncOperation();

    void ResumeAsyncOperation(Task? asyncOperation);

    Communication.IDevice Device { get; }

    /// <summary>
    /// When set, replaces the port given in the communication settings.
    /// </summary>
    string? PortOverride { get; set; }

    bool CanDownloadDatalog { get; }
  }

  /// <summary>
  /// Raw is the only value that does not select by a time window.
  /// </summary>
  public enum GenericDownloadMode
  {
    All,
    Today,
    LastWeek,
    Last30Days,
    Raw
  }

  public enum ResetAlarmsState
  {
    ResetAllAlarmsStarted,
    ResetAllAlarmsCompletedOk,
    ResetAllAlarmsFailed
  }

  public enum WritingState
  {
    WritingValuesStarted,
    WritingValuesCompletedOk,
    WritingValuesFailedNotConnected,
    WritingValuesFailed
  }

  public enum WriteType
  {
    User,
    Default
  }

  /// <summary>
  /// SaveDataLogEmptyFile is separate from failure: the download finished but produced no entries.
  /// </summary>
  public enum SaveDataLogState
  {
    SaveDataLogStarted,
    SaveDataLogCompletedOk,
    SaveDataLogFailed,
    SaveDataLogEmptyFile
  }

  /// <summary>
  /// The bootloader command states come before UpdateFirmwareStarted; UpdateFirmwareDoneNoResult
  /// ends without success or failure.
  /// </summary>
  public enum UpdateFirmwareState
  {
    UpdateFirmwareSendDeviceBootloaderCommand,
    UpdateFirmwareFinishedSendingDeviceBootloaderCommand,
    UpdateFirmwareStarted,
    UpdateFirmwareCompletedOk,
    UpdateFirmwareFailed,
    UpdateFirmwareDoneNoResult,
    UpdateFirmwareWaitForProgramming
  }

  public delegate void PostFirmwareUpdateState(UpdateFirmwareState state);
  public delegate void PostFirmwareUpdateProgress(int percent, object state = null);
  /// <summary>
  /// The update routine reports state and percent through the two given callbacks instead of
  /// returning them.
  /// </summary>
  public delegate void FirmwareUpdateFunc(PostFirmwareUpdateState postFirmwareUpdateState, PostFirmwareUpdateProgress postFirmwareUpdateProgress);
  public delegate IEnumerable<string> WriteRegisterValuesWorker(IDictionary<string, object> values, bool isDefaultValues);
}
