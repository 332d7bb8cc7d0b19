/*
 * Connects to a device through an IDeviceHelper and runs connecting, writing values, resetting
 * alarms, downloading the datalog, firmware update and disconnecting as Task.Run work items.
 * Whichever task is current is held in LastAsyncTask, and the public async methods refuse to start
 * while IsBusy is set. Every task ends by clearing LastAsyncTask, either directly or through
 * HandleConnectError. Connect, disconnect and errors all end in ConnectionStatusChanged, which the
 * constructor also forwards to IObserver subscribers. Each event is raised through
 * ApplicationHelper.BeginInvokeOnDispatcher rather than invoked inline, and connected value
 * changes are posted to the ILivelog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Device;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Core.Properties;
using Ixnemex.Common.Collections;
using Ixnemex.Communication;
using Ixnemex.Common.Logging;
using Ixnemex.Core.Data;
using Ixnemex.Datalog;
using Ixnemex.Device;
using Ixnemex.IO;
using Microsoft.Extensions.Logging;
using NodaTime.Extensions;
using Ixnemex.Common.Observe;
using ConnectionStatus = Ixnemex.Best.Common.Device.ConnectionStatus;

namespace Ixnemex.Best.Managers.Device
{
    public partial class DeviceManager : IDeviceManager, IConnectionStatusService, IObservable<ConnectionStatus>
    {
        readonly ILogger _logger;
        /// <summary>
        /// An empty portOverride leaves port selection to the COM port search in
        /// UpdateCommunicationtPort. Subscribing to ConnectionStatusChanged here makes every status
        /// raise, including the first one, reach the IObserver subscribers.
        /// </summary>
        public DeviceManager(string portOverride = "")
        {
            _logger = Ixnemex.Common.Logging.ApplicationLogging.CreateLogger<DeviceManager>();
            IsConnected = false;
            this.PortOverride = portOverride;
            ConnectionStatusChanged += DeviceManager_ConnectionStatusChanged;
        }
        #region Properties

        /// <summary>
        /// Forwards each ConnectionStatusChanged raise to the observers registered through
        /// IObservable.Subscribe.
        /// </summary>
        private void DeviceManager_ConnectionStatusChanged(object sender, ConnectionStatusChangedEventArgs e)
        {
            List<IObserver<ConnectionStatus>> observers;
            // The list is copied under the lock and OnNext runs on the copy outside the lock, so
            // the list can change while observers are being called.
            lock (_observers) observers = new List<IObserver<ConnectionStatus>>(_observers);
            observers.ForEach(x => x.OnNext(e.Status));
        }

        /// <summary>
        /// Raised through OnConnectionStatusChanged, NotifyConnectionStatusChanged and
        /// RelayConnectionStatusChanged, which all raise it the same way.
        /// </summary>
        public event EventHandler<ConnectionStatusChangedEventArgs> ConnectionStatusChanged;

        public event EventHandler<ProgressChangedEventArgs> ConnectProgressChanged;

        public event EventHandler<WritingValuesEventArgs> WriteStatusChanged;

        public event EventHandler<ResetAllAlarmsEventArgs> ResetAllAlarmsStateChanged;

        public event EventHandler<SaveDataLogEventArgs> SaveDataLogStateChanged;

        public event EventHandler<UpdateFirmwareEventArgs> UpdateFirmwareStateChanged;

        public event EventHandler<ProgressChangedEventArgs> SaveDataLogProgressChanged;

        public event EventHandler<ProgressChangedEventArgs> UpdateFirmwareProgressChanged;

        public event EventHandler<DeviceManagerBusyChangedEventArgs> BusyStateChanged;

        public event EventHandler<EventArgs> CanCancelAsyncChanged;

        public bool IsConnected { get; private set; }
        /// <summary>
        /// Without a DeviceHelper this is false, which makes SaveDataLogAsync refuse.
        /// </summary>
        public bool CanDownloadDatalog => DeviceHelper?.CanDownloadDatalog ?? false;

        private Task _lastAsyncTask;
        /// <summary>
        /// The task currently occupying the manager, or null when none is running.
        /// </summary>
        private Task LastAsyncTask
        {
            get => _lastAsyncTask;
            set
            {
                // Events fire only when the reference changes, so setting null twice raises
                // nothing the second time. IsBusy is read after the assignment, so the busy event
                // carries the new state.
                if (value != _lastAsyncTask)
                {
                    _lastAsyncTask = value;
                    OnBusyStateChanged(new DeviceManagerBusyChangedEventArgs(IsBusy ? DeviceManagerBusyState.Busy : DeviceManagerBusyState.Idle));
                    OnCanCancelAsyncChanged(new EventArgs());
                }
            }
        }

        /// <summary>
        /// Exists only while a connect task runs. It is created inside the worker and cleared by
        /// the continuation.
        /// </summary>
        private CancellationTokenSource _connectingTokenSource;
        private ILivelog _livelog;
        /// <summary>
        /// Set by Device_ResponseTimeout whenever a response timeout occurs during connecting.
        /// ConnectTask resets it before opening the transport and treats true as a failed
        /// connection.
        /// </summary>
        private bool _deviceIsStillResponding;

        /// <summary>
        /// Do not use directly from GUI. Application specified
        /// </summary>
        public IDeviceHelper DeviceHelper { get; set; }

        /// <summary>
        /// Only use from GUI that needs read/write of device
        /// </summary>
        public Ixnemex.Communication.IDevice Device => DeviceHelper?.Device;

        /// <summary>
        /// Handles the port number of CommunicationInfo if specified from the launch command line
        /// </summary>
        public string PortOverride { get; set; }

        #endregion

        #region Public methods

        /// <summary>
        /// Does nothing when no connect is in progress. Otherwise it cancels the token seen by
        /// ConnectTask and asks the helper to abort the connect. ConnectTask then observes the
        /// token and tears the connection down.
        /// </summary>
        public void CancelAsync()
        {
            if (_connectingTokenSource != null)
            {
                _connectingTokenSource.Cancel();
                DeviceHelper?.ConnectCancel();
            }
        }

        /// <summary>
        /// Force parking of any async operations
        /// Must be called before performing an other async operation
        /// </summary>
        /// <returns></returns>
        public Task ParkAsyncOperation()
        {
            // Hands the current task to the caller and clears LastAsyncTask, which raises the busy
            // and can-cancel events. This lets another async call pass the IsBusy check.
            var asyncOperation = LastAsyncTask;
            LastAsyncTask = null;
            return asyncOperation;
        }

        /// <summary>
        /// Unpark a async operation, that has been parked previosly
        /// </summary>
        public void ResumeAsyncOperation(Task asyncOperation)
        {
            // Restores a task taken by ParkAsyncOperation. Passing null makes the manager look
            // idle.
            LastAsyncTask = asyncOperation;
        }

        /// <summary>
        /// Returns null without starting anything when busy, so callers must handle a null task.
        /// </summary>
        public Task ConnectAsync(CommunicationInfo communicationSettings, IDeviceHelper deviceHelper, ILivelog livelog, bool reportError, int? connectTimeoutMs = null, string connectPassword = null)
        {
            // The arguments are cached only after the busy check, so a refused call leaves the
            // previous cached values in place.
            if (IsBusy) return null;

            // Cache the last connect settings
            _communicationSettings = communicationSettings;
            _reportError = reportError;
            _connectTimeoutMs = connectTimeoutMs;
            _connectPassword = connectPassword;
            _livelog = livelog;

            // LastAsyncTask holds the continuation, not the inner task, so the manager stays
            // marked as running until the token source has been cleared.
            LastAsyncTask = Task.Run(() =>
            {
                _connectingTokenSource = new CancellationTokenSource();
                ConnectTask(communicationSettings, deviceHelper, livelog, reportError, _connectingTokenSource.Token, connectTimeoutMs, connectPassword);
            }).ContinueWith((t) =>
            {
                _connectingTokenSource = null;
            });

            return LastAsyncTask;
        }


        /// <summary>
        /// Synchronous read keyed by value Id. Without a DeviceHelper, or on any exception, the
        /// result is an empty dictionary.
        /// </summary>
        public IDictionary<string, object> ReadValues(IEnumerable<string> ids, bool forceRead = true)
        {
            try
            {
                if (DeviceHelper != null)
                {
                    // ToDictionary throws when two values share an Id. The catch below reports
                    // that and falls through to the empty dictionary.
                    return DeviceHelper.ReadValues(ids, forceRead).ToDictionary(v => v.Information.Id, v => v.Content);
                }
            }
            catch (Exception ex)
            {
                Error.Instance.Report(ex);
            }

            return new Dictionary<string, object>();
        }

        /// <summary>
        /// Refusal is reported both by a null return and by a WritingValuesFailed event.
        /// </summary>
        public Task WriteValuesAsync(IDictionary<string, object> namedValues, bool isDefaultValues)
        {
            if (IsConnected && !IsBusy)
            {
                return LastAsyncTask = Task.Run(() => WriteValuesTask(namedValues, isDefaultValues));
            }
            else
            {
                OnWriteStatusChanged(new WritingValuesEventArgs(WritingState.WritingValuesFailed));
                return null;
            }
        }

        public IEnumerable<string> WriteValues(IDictionary<string, object> namedValues, bool isDefaultValues = false)
        {
            // Returns the names the helper reports as written, or an empty sequence when there is
            // no helper.
            return DeviceHelper?.WriteValues(namedValues, isDefaultValues) ?? Enumerable.Empty<string>();
        }

        /// <summary>
        /// A refused reset is reported through WriteStatusChanged with WritingValuesFailed, not
        /// through ResetAllAlarmsStateChanged.
        /// </summary>
        public Task ResetAllAlarmsAsync()
        {
            if (IsConnected && !IsBusy)
            {
                return LastAsyncTask = Task.Run(() => ResetAllAlarmsTask());
            }
            else
            {
                OnWriteStatusChanged(new WritingValuesEventArgs(WritingState.WritingValuesFailed));
                return null;
            }
        }

        /// <summary>
        /// Requires a connection, an idle manager and a helper that can download the datalog.
        /// Otherwise SaveDataLogFailed is raised and null is returned.
        /// </summary>
        public Task SaveDataLogAsync(string fileName, string productName, DownloadDatalogSettings settings, CancellationToken token)
        {
            if (IsConnected && !IsBusy && CanDownloadDatalog)
            {
                return LastAsyncTask = Task.Run(() => SaveDataLogTask(fileName, productName, settings, token));
            }
            else
            {
                OnSaveDataLogStateChanged(new SaveDataLogEventArgs(SaveDataLogState.SaveDataLogFailed));
                return null;
            }
        }

        /// <summary>
        /// Unlike the other operations, this only checks IsBusy and does not require a connection.
        /// </summary>
        public Task UpdateFirmwareAsync(FirmwareUpdateFunc func)
        {
            if (IsBusy) return null;

            return LastAsyncTask = Task.Run(() => UpdateFirmwareTask(func));
        }

        public Task DisconnectAsync()
        {
            // Disconnecting runs as a task like any other operation, so while another operation is
            // running it returns null and nothing is disconnected.
            return !IsBusy ? LastAsyncTask = Task.Run(new Action(DisconnectTask)) : null;
        }

        public void Disconnect()
        {
            // Blocks the caller until the disconnect task finishes. When DisconnectAsync declines,
            // it returns at once without disconnecting.
            var t = this.DisconnectAsync();
            if (t != null) t.Wait();
        }

        #endregion


        /// <summary>
        /// detect true searches with the transport's COM detect string, and false searches with an
        /// empty string.
        /// </summary>
        private IEnumerable<ComportInfo> GetComPorts(bool detect, string detectComposition) => ComportSearch.GetComPorts(detect ? detectComposition : string.Empty);

        // Helper method to get the comports from the settings (runs in worker task)
        /// <summary>
        /// Updates the available comports depending on the TransportCom parameters, returns updated list
        /// </summary>
        public ComportInfo[] UpdateCommunicationtPort(CommunicationInfo communicationSettings)
        {
            // Only a COM transport gets port handling. For any other transport the result is an
            // empty array and the settings are left unchanged.
            var transportCom = communicationSettings.TransportConfig as TransportConfigCom;

            List<ComportInfo> comList = new List<ComportInfo>();

            if (transportCom != null)
            {
                var port = PortOverride;

                if (string.IsNullOrEmpty(port))
                {
                    // Search comports that answer like a IXNEMEX product
                    try
                    {
                        //from communication detect string //
                        comList = GetComPorts(true, transportCom.COMDetectString).ToList();
                        // not found, from communication USB vendor string
                        if (comList == null || comList.Count == 0) comList = GetComPorts(false, transportCom.COMDetectString).ToList();
                    }
                    catch (Exception ex)
                    {
                        // A failing search is logged, and comList stays empty, or keeps the first
                        // search's result if only the fallback search failed.
                        _logger.LogError("Failed to get communication ports: " + ex.Message);
                    }

                    // The join is built only when debug logging is on. For example, ports COM3 and
                    // COM5 log as "Port(s): COM3;COM5;".
                    if (_logger.IsEnabled(LogLevel.Debug))
                    {
                        var comPorts = string.Empty;
                        comList.ForEach(x => comPorts += $"{x.Name};");
                        _logger.LogDebug("Port(s): " + comPorts);
                    }

                    // If one match it is chosen directly
                    if (comList?.Count == 1)
                    {
                        // A single found port wins even if the settings name another port.
                        port = comList[0].Name;
                    }
                    else if (comList?.Count > 1)
                    {
                        // From settings
                        port = comList.Any(ci => ci.Name.Equals(transportCom.Port))
                            ? transportCom.Port
                            : comList[0].Name;
                    }
                }

                // The used port must always be selected
                if (!string.IsNullOrEmpty(port))
                {
                    // Writing the chosen port back into transportCom is what IsTransportDirect
                    // checks afterwards. For example, with found ports COM3 and COM5 and settings
                    // port COM5, COM5 stays. With settings port COM7, COM3, the first found, is
                    // used. A PortOverride skips the search and is written back unchanged, and the
                    // returned array is then empty.
                    _logger.LogDebug("Selecting port:" + port);
                    transportCom.Port = port;
                }
            }

            // If no comports found create one modified from settings (no check)
            var comports = comList?.ToArray();
            
            if (comports == null)
            {
                comports = new ComportInfo[1];
                comports[0] = new ComportInfo(transportCom.Port, string.Empty);
            }

            return comports;
        }

        #region Methods run as tasks

        /// <summary>
        /// Try to connect to the device, set up for reading
        /// </summary>
        /// <param name="communicationSettings">Communication information</param>
        /// <param name="deviceHelper">The devicehelper instance to use with the new connection</param>
        /// <param name="reportError">Controls displaying error messages</param>
        /// <param name="token">CancellationToken for cancel connecting operation</param>
        private void ConnectTask(CommunicationInfo communicationSettings, IDeviceHelper deviceHelper, ILivelog livelog, bool reportError, CancellationToken token, int? connectTimeoutMs = null, string connectPassword = null)
        {
            // These checks run before the try, so a null argument faults the task instead of
            // producing a Disconnected status.
            if (communicationSettings == null) throw new ArgumentNullException(nameof(communicationSettings));
            if (livelog == null) throw new ArgumentNullException(nameof(livelog));
            if (deviceHelper == null) throw new ArgumentNullException(nameof(deviceHelper));
            _livelog = livelog;
            // The helper must be set before IsTransportDirect, because that method sets
            // ReadAfterWrite on Device, which comes from DeviceHelper.
            DeviceHelper = deviceHelper;

            // False when a non-stub transport ends up without a port. That case goes straight to a
            // PortNotFoundException in the else branch.
            if (IsTransportDirect(communicationSettings))
            {
                try
                {
                    OnConnectionStatusChanged(new ConnectionStatusChangedEventArgs(ConnectionStatus.Connecting, null, null, Resources.TextConnectingString));

                    // Task: Transport open
                    _deviceIsStillResponding = false;
                    // Subscribed before the transport opens, so a timeout during open, detection
                    // or the value read marks the connection as failed further down.
                    Device.ResponseTimeout += Device_ResponseTimeout;

                    DeviceHelper.OpenTransport();

                    // From this point on there is communication with the peripheral device!
                    OnConnectionStatusChanged(new ConnectionStatusChangedEventArgs(ConnectionStatus.Connecting, null, null, Resources.TextGettingDeviceInfoString));

                    // Task: Detect device
                    Device.CachingIntervalMs = 0;
                    // Caching is turned off while the device is detected, and the connect timeout
                    // is changed only when a value was given.
                    if (connectTimeoutMs.HasValue) Device.ConnectTimeOutMs = connectTimeoutMs.Value;

                    // ConnectDevice reports progress through ConnectProgressChanged. Cancellation
                    // is checked only after it returns.
                    DeviceHelper.ConnectDevice((e) => OnConnectProgressChanged(new ProgressChangedEventArgs(e, null)));
                    // Operation interrupted? 
                    if (!token.IsCancellationRequested)
                    {
                        // Task: Read values
                        OnConnectionStatusChanged(new ConnectionStatusChangedEventArgs(ConnectionStatus.Connecting, null, null, Resources.TextGettingDeviceValues));

                        // This check runs before any values are read. The password check after the
                        // read can instead fall back to a read-only connection.
                        if (!DeviceHelper.IsPreConnectPasswordCorrect(connectPassword)) throw new CommunicationPasswordException("Wrong PIN and read / write connection not supported by this product");

                        _logger.LogDebug("Read values from device");
                        // Duplicate Ids are removed with equality decided by Information.Id, so
                        // later copies of an Id already seen are dropped.
                        var values = DeviceHelper.ReadConnectValues(ConnectProgressUpdated)
                                                    .Distinct(new LambdaEqualityComparer<Value>((x, y) => x.Information.Id == y.Information.Id)).ToArray();

                        _logger.LogDebug("Values read completed");

                        // Operation interrupted?
                        if (!token.IsCancellationRequested)
                        {
                            // Empty read - either report the error or stop
                            if (values.Count() == 0)
                            {
                                // With reportError false, the disconnect carries no exception. The
                                // return skips the cancellation check at the end.
                                HandleConnectError(reportError ? new Exception("NO VALUES READ") : null);
                                return;
                            }

                            // If some values were no longer read, add to cache so the value is visible. Use the old data.
                            if (_values == null)
                            {
                                // First time
                                _values = values;
                            }
                            else
                            {
                                // Values from the previous connect whose Id is absent from this
                                // read. _values keeps this read without the carried-over entries,
                                // so the next connect compares against this read only.
                                var missing = _values.Except(values, new LambdaEqualityComparer<Value>((x, y) => x.Information.Id == y.Information.Id));
                                _values = values;
                                // All missing values have an empty value, but the correct time
                                foreach (var v in missing)
                                {
                                    // String values become empty and all others become NaN. All of
                                    // them take the timestamp of the first newly read value. For
                                    // example, previous A, B, C and current A, B gives C with NaN
                                    // appended after A and B.
                                    var content = Type.GetTypeCode(v.Information.Type) == TypeCode.String ? string.Empty : (object)double.NaN;
                                    v.UpdateContent(content, _values.First().TimeStamp);
                                }

                                if (missing.Any())
                                {
                                    var list = values.ToList();
                                    list.AddRange(missing);
                                    values = list.ToArray();
                                }
                            }

                            // Task: Device compare check
                            var comparison = DeviceHelper.CheckDeviceValid();
                            // A failed comparison is thrown into the catch below, which
                            // disconnects and reports it unless cancellation or a serial port
                            // exception takes precedence.
                            if (!comparison.Success)
                            {
                                throw new UnsupportedHardwareException("Unsupported device", comparison.ExpectedIdentifier, comparison.FoundIdentifier, comparison.InnerException);
                            }

                            // Reset do not notify timeout exceptions again
                            Device.ResponseTimeout -= Device_ResponseTimeout;

                            // True here means a response timeout happened at some point since the
                            // transport was opened, and the connection is abandoned.
                            if (!_deviceIsStillResponding)
                            {
                                // Task: Password checking, if this fails the user is warned afterwards
                                bool wasPasswordError = false;
                                bool readOnly = false;
                                // A wrong password that the helper flags as a password error still
                                // connects, but in read-only mode and with a warning text. Any
                                // other failure aborts the connect.
                                if (!DeviceHelper.IsConnectPasswordCorrect(values, connectPassword, out wasPasswordError))
                                {
                                    if (wasPasswordError)
                                    {
                                        readOnly = true;
                                    }
                                    else
                                    {
                                        throw new CommunicationPasswordException("Wrong PIN and read / write connection not supported by this product");
                                    }
                                }

                                // Update file tables
                                _logger.LogDebug("Initialize communication log");

                                // The first livelog entry stamps all values with one local time.
                                // The post is not awaited, so connecting does not wait for it.
                                var time = DateTime.Now;
                                var data = values.Select(v => new TemporalNamedValue(v.Information.Id, v.Content, time));

                                // Initialize log file ( do not use await, this is async, and should not halt the rest of the processing )
                                var livelogTask = _livelog.PostAsync(data);

                                // Device value changed handler
                                Device.ValueChanged += Device_ValueChanged;
                                // From now on any response timeout starts a disconnect through
                                // Device_ResponseTimeoutSaveDataLog, and every value change is
                                // posted to the livelog.
                                Device.ResponseTimeout += Device_ResponseTimeoutSaveDataLog;
                                // 099's IDevice has no DefaultCachingIntervalMs: the device keeps the interval it set itself.
                                // Device.CachingIntervalMs = Device.DefaultCachingIntervalMs;

                                IsConnected = true;
                                // Observers see Connected only after IsConnected is true. The
                                // message is empty unless the connection is read-only.
                                NotifyConnectionStatusChanged(new ConnectionStatusChangedEventArgs(ConnectionStatus.Connected, null, communicationSettings, readOnly ? Resources.TextWrongPasswordReadOnlyConnection : string.Empty));
                                // Marks the manager idle. The continuation added in ConnectAsync
                                // still runs afterwards and clears the token source.
                                LastAsyncTask = null;
                            }
                            else
                            {
                                // The device read after connection must be reconsidered to repair timing problems of especially USB connections
                                HandleConnectError(reportError ? new CommunicationException("Timeout John: Device is not responding") : null);
                            }

                        }
                    }

                    // Operation interrupted? Clean up
                    if (token.IsCancellationRequested)
                    {
                        // Reached even after a successful connect if the token was cancelled late,
                        // which then tears the new connection down.
                        HandleConnectError(reportError ? new OperationCanceledException() : null);
                    }
                }
                catch (Exception ex)
                {
                    // A cancelled connect is reported as cancellation whatever exception the abort
                    // caused.
                    if (token.IsCancellationRequested)
                    {
                        HandleConnectError(reportError ? new OperationCanceledException() : null);
                    }
                    else if (ex.GetType().GetInterface("ISerialPortException") != null)
                    {
                        // Any exception whose type implements an interface named
                        // ISerialPortException is reported as a missing port.
                        HandleConnectError(reportError ? new PortNotFoundException() : null);
                    }
                    else
                    {
                        HandleConnectError(reportError ? ex : null);
                    }
                }
            }
            else
            {
                // A COM transport left with no port after the search is reported as a missing
                // port.
                HandleConnectError(reportError ? new PortNotFoundException() : null);
            }
        }

        /// <summary>
        /// Write list of value with new values
        /// </summary>
        /// <param name="toSet">List of name and value pairs</param>
        /// <param name="isDefaultValues">Check if new simulation device type are used</param>
        /// <returns>Collection of set names</returns>
        private IEnumerable<string> WriteValuesTask(IDictionary<string, object> toSet, bool isDefaultValues)
        {
            try
            {
                // Started and finished are raised as separate events. The finished event carries
                // the list of written names.
                OnWriteStatusChanged(new WritingValuesEventArgs(WritingState.WritingValuesStarted));

                // ToList runs the helper's write here, inside the try, so write errors reach the
                // catch.
                var written = WriteValues(toSet, isDefaultValues).ToList();
                OnWriteStatusChanged(new WritingValuesEventArgs(written));
                return written;
            }
            catch (Exception ex)
            {
                Error.Instance.Report(ex);
                OnWriteStatusChanged(new WritingValuesEventArgs(WritingState.WritingValuesFailed));
            }
            finally
            {
                // Runs on success and failure alike, so the manager is freed even when the write
                // throws.
                LastAsyncTask = null;
            }

            return Enumerable.Empty<string>();
        }

        /// <summary>
        /// Resets all alarms in the device
        /// </summary>
        private void ResetAllAlarmsTask()
        {
            OnResetAllAlarmsStateChanged(new ResetAllAlarmsEventArgs(ResetAlarmsState.ResetAllAlarmsStarted));
            try
            {
                ResetAlarmsState state;

                // The helper's boolean result decides between the failed and completed events. An
                // exception skips both, but the finally still frees the manager.
                if (DeviceHelper.ResetAllAlarms() == false)
                {
                    state = ResetAlarmsState.ResetAllAlarmsFailed;
                }
                else state = ResetAlarmsState.ResetAllAlarmsCompletedOk;

                OnResetAllAlarmsStateChanged(new ResetAllAlarmsEventArgs(state));
            }
            finally
            {
                LastAsyncTask = null;
            }
        }

        /// <summary>
        /// Save data log as fileName
        /// </summary>
        /// <param name="fileName">The filename to save the file as</param>
        /// <param name="productName">The product name needed by the datalog file</param>
        /// <param name="settings">Datalog settings</param>
        /// <param name="token">Cancellation supoort</param>
        private void SaveDataLogTask(string fileName, string productName, DownloadDatalogSettings settings, CancellationToken token)
        {
            try
            {
                // DevicelogFile collects the download and is written to disk only if it is valid
                // and the download was not cancelled.
                OnSaveDataLogStateChanged(new SaveDataLogEventArgs(SaveDataLogState.SaveDataLogStarted));

                var log = new DevicelogFile(productName);
                DeviceHelper.DownloadDatalog(log, SaveProgressChanged, token, settings);

                if (!token.IsCancellationRequested)
                {
                    if (log.IsValid)
                    {
                        log.WriteTo(fileName);

                        OnSaveDataLogStateChanged(new SaveDataLogEventArgs(SaveDataLogState.SaveDataLogCompletedOk));
                    }
                    else
                    {
                        OnSaveDataLogStateChanged(new SaveDataLogEventArgs(SaveDataLogState.SaveDataLogEmptyFile));
                    }
                }
                else
                {
                    // A cancelled download reports completed-ok, not failed, and writes no file.
                    OnSaveDataLogStateChanged(new SaveDataLogEventArgs(SaveDataLogState.SaveDataLogCompletedOk));
                }

            }
            catch (Exception)
            {
                OnSaveDataLogStateChanged(new SaveDataLogEventArgs(SaveDataLogState.SaveDataLogFailed));
            }
            finally
            {
                LastAsyncTask = null;
            }
        }

        /// <summary>
        /// Run a firmware update, reporting its state and progress
        /// </summary>
        /// <param name="func">The firmware update to run</param>
        private void UpdateFirmwareTask(FirmwareUpdateFunc func)
        {
            // The update function reports state and progress through the two callbacks, which
            // become UpdateFirmwareStateChanged and UpdateFirmwareProgressChanged. LastAsyncTask
            // is cleared on the next line, once func has returned.
            func((new PostFirmwareUpdateState(_ => OnUpdateFirmwareStateChanged(new UpdateFirmwareEventArgs(_)))), new PostFirmwareUpdateProgress((e, p) => OnUpdateFirmwareProgressChanged(new ProgressChangedEventArgs(e, p))));
            LastAsyncTask = null;
        }

        private void DisconnectTask()
        {
            // A requested disconnect goes through the same cleanup as a failed connect, with no
            // exception, so observers get Disconnected without an error.
            HandleConnectError(null);
        }

        #endregion

        #region Local methods

        /// <summary>
        /// A stub transport counts as ready without any port lookup. Any other transport first goes
        /// through the COM port search.
        /// </summary>
        private bool IsTransportDirect(CommunicationInfo communicationSettings)
        {
            // Is direct transport
            if (communicationSettings.TransportConfig as TransportConfigStub != null) return true;

            if (communicationSettings == null) throw new ArgumentNullException(nameof(communicationSettings));

            // Is a COM transport update port names and open
            var ports = UpdateCommunicationtPort(communicationSettings);
            // Device here is the helper's device, so ConnectTask must have set DeviceHelper before
            // this call.
            Device.ReadAfterWrite = true;

            // Uses the port as written back by UpdateCommunicationtPort, or as it was in the
            // settings if nothing was selected.
            return !string.IsNullOrWhiteSpace(communicationSettings.TransportConfig.Port);
        }

        /// <summary>
        /// Shared exit for connect failures, cancellations and disconnects: it tears down, then
        /// frees the manager.
        /// </summary>
        private void HandleConnectError(Exception e)
        {
            HandleError(e);
            LastAsyncTask = null;
        }

        private void HandleError(Exception e)
        {
            // All helper cleanup is skipped when there is no device, but IsConnected, the status
            // event and the livelog notice below still happen.
            if (Device != null)
            {
                DeviceHelper.DisconnectDevice();
                Device.ResponseTimeout -= Device_ResponseTimeoutSaveDataLog;
                Device.ValueChanged -= Device_ValueChanged;

                DeviceHelper.CloseTransport();

                // The error is translated before DeviceHelper is dropped, because the helper does
                // the translation. A null error goes through the helper as well.
                e = DeviceHelper.TranslateError(e);

                // Dropping the helper makes Device null, so CanDownloadDatalog becomes false and
                // ReadValues returns empty until the next connect.
                DeviceHelper = null;
            }

            IsConnected = false;

            // The status raised here carries the translated exception. It is null for a plain
            // disconnect or when reportError was false.
            RelayConnectionStatusChanged(new ConnectionStatusChangedEventArgs(ConnectionStatus.Disconnected, e, null, String.Empty));

            // Copied to a local so the null check and the call use the same instance. The
            // disconnected post is not awaited.
            ILivelog tmp = _livelog;
            tmp?.PostDisconnectedAsync();
        }

        /// <summary>
        /// Like every On and Relay method below, this raises its event through
        /// ApplicationHelper.BeginInvokeOnDispatcher rather than invoking it inline. An argument of
        /// the wrong type reaches handlers as null because of the as cast.
        /// </summary>
        private void OnConnectionStatusChanged(object state)
        {
            ApplicationHelper.BeginInvokeOnDispatcher(() => ConnectionStatusChanged?.Invoke(this, state as ConnectionStatusChangedEventArgs));
        }

        private void OnConnectProgressChanged(object state)
        {
            ApplicationHelper.BeginInvokeOnDispatcher(() => ConnectProgressChanged?.Invoke(this, state as ProgressChangedEventArgs));
        }

        private void NotifyConnectionStatusChanged(object state)
        {
            ApplicationHelper.BeginInvokeOnDispatcher(() => ConnectionStatusChanged?.Invoke(this, state as ConnectionStatusChangedEventArgs));
        }

        private void OnWriteStatusChanged(object state)
        {
            ApplicationHelper.BeginInvokeOnDispatcher(() => WriteStatusChanged?.Invoke(this, state as WritingValuesEventArgs));
        }

        private void OnResetAllAlarmsStateChanged(object state)
        {
            ApplicationHelper.BeginInvokeOnDispatcher(() => ResetAllAlarmsStateChanged?.Invoke(this, state as ResetAllAlarmsEventArgs));
        }

        private void OnSaveDataLogStateChanged(object state)
        {
            ApplicationHelper.BeginInvokeOnDispatcher(() => SaveDataLogStateChanged?.Invoke(this, state as SaveDataLogEventArgs));
        }

        private void OnUpdateFirmwareStateChanged(object state)
        {
            ApplicationHelper.BeginInvokeOnDispatcher(() => UpdateFirmwareStateChanged?.Invoke(this, state as UpdateFirmwareEventArgs));
        }

        private void OnSaveDataLogProgressChanged(object state)
        {
            ApplicationHelper.BeginInvokeOnDispatcher(() => SaveDataLogProgressChanged?.Invoke(this, state as ProgressChangedEventArgs));
        }

        private void OnUpdateFirmwareProgressChanged(object state)
        {
            ApplicationHelper.BeginInvokeOnDispatcher(() => UpdateFirmwareProgressChanged?.Invoke(this, state as ProgressChangedEventArgs));
        }

        private void RelayConnectionStatusChanged(object state)
        {
            ApplicationHelper.BeginInvokeOnDispatcher(() => ConnectionStatusChanged?.Invoke(this, state as ConnectionStatusChangedEventArgs));
        }

        private void OnBusyStateChanged(DeviceManagerBusyChangedEventArgs eventArgs)
        {
            ApplicationHelper.BeginInvokeOnDispatcher(() => BusyStateChanged?.Invoke(this, eventArgs));
        }

        private void OnCanCancelAsyncChanged(EventArgs eventArgs)
        {
            ApplicationHelper.BeginInvokeOnDispatcher(() => CanCancelAsyncChanged?.Invoke(this, eventArgs));
        }
        #endregion

        #region Events

        /// <summary>
        /// Runs only while connected, because ConnectTask subscribes it and HandleError
        /// unsubscribes it. Each post is fire-and-forget.
        /// </summary>
        private void Device_ValueChanged(object sender, EventArgs e)
        {
            // Log livevalues
            if (e is Ixnemex.Core.Data.ValueChangedEventArgs content)
            {
                // A value change is logged with the value's own timestamp.
                var ignored = _livelog.PostAsync(new TemporalNamedValue(content.ChangedValue.Information.Id, content.ChangedValue.Content, content.ChangedValue.TimeStamp));
            }
            else if (e is Ixnemex.Core.Data.TimeChangedEventArgs time)
            {
                // A time change is posted with an extra true flag, which distinguishes it from a
                // plain value change.
                var ignored = _livelog.PostAsync(new TemporalNamedValue(time.ChangedValue.Information.Id, time.ChangedValue.Content, time.ChangedValue.TimeStamp, true));
            }

        }

        private void Device_ResponseTimeout(object sender, ResponseTimeoutEventArgs e)
        {
            _logger.LogDebug("Connection timeout, device is not responding");
            // Only records the timeout. ConnectTask reads this flag after the device comparison to
            // decide whether to give up.
            _deviceIsStillResponding = true;
        }
        private void Device_ResponseTimeoutSaveDataLog(object sender, ResponseTimeoutEventArgs e)
        {
            _logger.LogDebug("Save datalog timeout, device seems to disconnected");
            // Any timeout after a successful connect starts a disconnect. If DisconnectAsync
            // declines because an operation is running, the timeout is only logged.
            var ignored = this.DisconnectAsync();
        }

        private void ConnectProgressUpdated(int value)
        {
            OnConnectProgressChanged(new ProgressChangedEventArgs(value, null));
        }
        private void SaveProgressChanged(int value)
        {
            OnSaveDataLogProgressChanged(new ProgressChangedEventArgs(value, null));
        }


        #endregion

        /// <summary>
        /// Adds under the same lock the relay uses for its copy. Subscribing one observer twice
        /// makes it receive each status twice.
        /// </summary>
        IDisposable IObservable<ConnectionStatus>.Subscribe(IObserver<ConnectionStatus> observer)
        {
            lock (_observers)
            {
                _observers.Add(observer);
                return new Ixnemex.Common.Observe.Unsubscriber<ConnectionStatus>(_observers, _observers, observer);
            }
        }

        /// <summary>
        /// Guarded by its own lock, because subscriptions and status relays can come from different
        /// threads.
        /// </summary>
        private List<IObserver<ConnectionStatus>> _observers = new List<IObserver<ConnectionStatus>>();
        /// <summary>
        /// Survives disconnects, so a reconnect can carry forward values the new read no longer
        /// returns.
        /// </summary>
        private IEnumerable<Value> _values;
        /// <summary>
        /// The last connect arguments, stored by ConnectAsync only when the call is accepted.
        /// </summary>
        private CommunicationInfo _communicationSettings;
        private bool _reportError;
        private int? _connectTimeoutMs;
        private string _connectPassword;

        #region Local types

        private delegate void ConnectRequestDelegate(CommunicationInfo communicationSettings, IDeviceHelper deviceHelper, ILivelog livelog, bool reportError, int? connectTimeoutMs, string connectPassword);
        private delegate void WorkDelegate();
        private delegate void FirmwareUpdateDelegate(FirmwareUpdateFunc func);
        private delegate void SaveDataLogDelegate(string filename, string productName, DownloadDatalogSettings settings);
        private delegate void ErrorDelegate(Exception e);

        #endregion
    }

}
