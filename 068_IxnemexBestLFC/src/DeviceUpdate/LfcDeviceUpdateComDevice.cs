/*
 * Adapts one serial device to ICommDevice for a device update: registers are read and written
 * through a LeProt link, and files move over XYModem on the same port, both at 115200 baud. The
 * constructor copies the port settings from the device manager, disconnects that manager, and
 * builds both communicators. Only one link uses the port at a time. BeginFileReception and
 * BeginFileTransmission close the LeProt link before opening XYModem, and the End methods close
 * XYModem and reconnect LeProt with a long timeout. ReceiveFiles and TransmitFile poll the XYModem
 * device until the transfer ends, sending progress and errors to the progress handler.
 */
using Ixnemex.Best.Common.Device;
using Ixnemex.Core.Models;
using Ixnemex.Communication;
using Ixnemex.Communication.XYModem;
using Ixnemex.Communication.LeProt;
using Ixnemex.LFC.DeviceUpdate.DeviceUpdating;
using System;
using System.Globalization;
using System.IO.Ports;
using System.Threading;
using Ixnemex.Core.Data;
using System.Linq;

namespace Ixnemex.Best.LFC.DeviceUpdate
{
    public class LfcDeviceUpdateComDevice : ICommDevice
    {
        /// <summary>
        /// Connect timeout in milliseconds (240000 ms = 4 minutes). It is passed to
        /// ConnectTimeOutMs on every reconnect after a file transfer or reboot; a plain Connect
        /// keeps the device's default timeout.
        /// </summary>
        private const int IXNEMEX_BUNK_INIT_TIME_THRESHOLD = 240000;

        // Ready-to-use communication protocol and file transmission protocol objects
        // (for the COM-port found)
        private LeProtBaseCommunicator _communicator;
        /// <summary>
        /// XYModem communicator, built once in the constructor. It is opened on the port at each
        /// Begin* call and closed again by End or the End* methods.
        /// </summary>
        private XYModemCommunicator _fileComunicator;
        /// <summary>
        /// LeProt settings: parity, data bits and stop bits come from the manager's configuration,
        /// and the baud rate is forced to 115200. SerialPortName reads its port from here.
        /// </summary>
        private TransportConfigCom _transportConfig;
        /// <summary>
        /// XYModem settings on the same port, fixed at 8 data bits, no parity and one stop bit,
        /// whatever the manager used.
        /// </summary>
        private TransportConfigCom _transportConfigFile;
        /// <summary>
        /// Device address read from the manager, passed to CreateDevice on every LeProt connect.
        /// </summary>
        private int _ldbId;

        // Ready-to-use communication protocol and file transmission protocol objects
        // (for the COM-port open)
        private LeProtDevice _device;
        /// <summary>
        /// Set only while a file link is open, from a successful Begin* call until End or an End*
        /// call clears it.
        /// </summary>
        private XYModemDevice _fileDevice;


        /// <summary>
        /// May be null; every write to it goes through ?. so logging is optional.
        /// </summary>
        private ICommLog _comLog;

        private readonly IProgress<ProgressInfo> _progressHandler;

        /// <summary>
        /// Requires the manager's TransportConfig to be a TransportConfigCom. With any other type
        /// the as-cast gives null, and reading Parity throws NullReferenceException.
        /// </summary>
        public LfcDeviceUpdateComDevice(IProgress<ProgressInfo> progressHandler, IDeviceManager deviceManager)
        {
            // Extract information from current DeviceManager

            var transPortConfig = deviceManager.DeviceHelper.TransportConfig as TransportConfigCom;

            var prevParity = transPortConfig.Parity;
            var prevStopBits = transPortConfig.StopBits;
            var prevDataBits = transPortConfig.DataBits;
            var prevPort = transPortConfig.Port;

            // Read before the manager is disconnected below, while its device data is still in
            // place.
            _ldbId = deviceManager.DeviceHelper.Device.AddressAsInt;

            // Disconnect and park async operation
            var async = deviceManager.ParkAsyncOperation();
            deviceManager.Disconnect();
            deviceManager.ResumeAsyncOperation(async);

            // Set configuration for LeProt comm
            _transportConfig = new TransportConfigCom(BaudRateType.Baud115200, prevParity, prevDataBits, prevStopBits)
            {
                Port = prevPort
            };
            // Only creates the communicator; the port is opened later in ConnectCommunication.
            _communicator = LeProtBaseCommunicator.CreateCommunicator(_transportConfig);

            // Set configuration for XYModem file transfer
            _transportConfigFile = new TransportConfigCom(BaudRateType.Baud115200, Parity.None, 8, StopBits.One)
            {
                Port = prevPort
            };
            _fileComunicator = new XYModemCommunicator(_transportConfigFile);

            _progressHandler = progressHandler;
        }

        /// <summary>
        /// The setter ignores its value, so the port stays the one taken from the manager in the
        /// constructor.
        /// </summary>
        public string SerialPortName
        {
            get => _transportConfig?.Port;
            set { }
        }

        /// <summary>
        /// False before the first connect and after DisconnectCommunication, which sets _device to
        /// null.
        /// </summary>
        public bool IsConnected => _device?.IsConnected == true;

        public ICommLog CommunicationLog
        {
            get => _comLog;
            set
            {
                // Logs only when a different log is assigned, and the message reports the
                // connection state at that moment.
                if (value != _comLog)
                {
                    _comLog = value;

                    if (IsConnected)
                    {
                        _comLog?.WriteLine("Connrect detected...");
                    }
                    else
                    {
                        _comLog?.WriteLine("Connrect not detected...");
                    }
                }
            }
        }

        private IProgress<ProgressInfo> ProgressHandler { get { return _progressHandler; } }

        /// <summary>
        /// Does nothing; the LeProt link opens only through Connect or one of the reconnect
        /// methods.
        /// </summary>
        public void Begin()
        {
        }

        /// <summary>
        /// Closes a file link left open, for example after a Begin* call with no matching End*,
        /// then closes LeProt. The two 500 ms pauses follow the same disconnect, close and pause
        /// order used in ResetAndReconnectAfterFileTransmission.
        /// </summary>
        public void End()
        {
            CommunicationLog?.WriteLine("COMMAND End");

            if (_fileDevice != null)
            {
                CommunicationLog?.WriteLine("Disconnect file comm");
                _fileDevice.Disconnect();
                Thread.Sleep(500);
                _fileComunicator?.Close(_fileDevice);
                Thread.Sleep(500);
                _fileDevice = null;
            }

            DisconnectCommunication();
        }

        /// <summary>
        /// Closes LeProt, waits 2 s, opens XYModem on the same port and starts receiving into
        /// storagePath. It returns true once reception has started, and ReceiveFiles then waits for
        /// it to finish. Any exception is logged and reported, and false is returned.
        /// </summary>
        public bool BeginFileReception(string storagePath)
        {
            try
            {
                CommunicationLog?.WriteLine($"BeginFileReception => {storagePath}");

                DisconnectCommunication();

                // The 2 s pause sits between closing the LeProt port and reopening the same port
                // for XYModem.
                Thread.Sleep(2000);

                CommunicationLog?.WriteLine($"Connect COM:{SerialPortName}");
                _fileComunicator.Open(SerialPortName);
                _fileDevice = (XYModemDevice)_fileComunicator.CreateDevice();
                _fileDevice.Connect();
                CommunicationLog?.WriteLine($"OK");

                _fileDevice.ReceiveFilesBegin(storagePath);

                return true;
            }
            catch (Exception ex)
            {
                CommunicationLog?.WriteLine($"\r\n EXCEPTN {ex.GetType().Name}: {ex.Message}");
                _progressHandler?.Report(new ProgressInfo(ProgressLevel.Error, ProgressSeverity.Error, ex.Message));
            }

            return false;
        }

        /// <summary>
        /// Same sequence as BeginFileReception, but it starts sending filePath. TransmitFile then
        /// waits for the send to finish.
        /// </summary>
        public bool BeginFileTransmission(string filePath)
        {
            try
            {
                CommunicationLog?.WriteLine($"BeginFileTransmission => {filePath}");

                DisconnectCommunication();

                Thread.Sleep(2000);

                CommunicationLog?.WriteLine($"Connect COM:{SerialPortName}");
                _fileComunicator.Open(SerialPortName);
                _fileDevice = (XYModemDevice)_fileComunicator.CreateDevice();
                _fileDevice.Connect();
                CommunicationLog?.WriteLine($"OK");

                // Starts the send with the XYModem CRC feature.
                _fileDevice.TransmitFileBegin(filePath, XYModemFeatures.Crc);

                return true;
            }
            catch (Exception ex)
            {
                CommunicationLog?.WriteLine($"\r\n EXCEPTN {ex.GetType().Name}: {ex.Message}");
                _progressHandler?.Report(new ProgressInfo(ProgressLevel.Error, ProgressSeverity.Error, ex.Message));
            }

            return false;
        }

        public void Connect()
        {
            CommunicationLog?.WriteLine("COMMAND Connect...");

            ConnectCommunication();
        }

        /// <summary>
        /// Does nothing if already connected. Otherwise it creates a new LeProtDevice for _ldbId,
        /// opens the port and connects. The timeout is changed only when one is passed. Exceptions
        /// are not caught here: Connect and ReconnectAfterReboot pass them to their caller, while
        /// the two bool reconnect methods catch them.
        /// </summary>
        private void ConnectCommunication(int? connectTimeOutMs = null)
        {
            if (IsConnected)
            {
                CommunicationLog?.WriteLine("Already connected");
                return;
            }

            // The device is created before the port is opened, so Close in DisconnectCommunication
            // always has a device to pass.
            _device = _communicator.CreateDevice(_ldbId) as LeProtDevice;
            CommunicationLog?.WriteLine($"Connect COM:{SerialPortName}");
            _communicator.Open(SerialPortName);
            _device.CompatibilityMode = LeProtCompatibilityMode.Auto;
            if (connectTimeOutMs != null)
            {
                _device.ConnectTimeOutMs = connectTimeOutMs.Value;
            }
            CommunicationLog?.WriteLine($"Connect...");
            _device.Connect();
        }

        public void Disconnect()
        {
            CommunicationLog?.WriteLine("COMMAND Disconnect...");

            DisconnectCommunication();
        }

        /// <summary>
        /// Disconnects the device only if it reports a connection, but closes the communicator
        /// whenever it is open, even if the device has already dropped. Clearing _device makes
        /// IsConnected false afterwards.
        /// </summary>
        private void DisconnectCommunication()
        {
            // If device is still connected - disconnect
            if (IsConnected)
            {
                CommunicationLog?.WriteLine($"Device still connected - closing...");
                _device.Disconnect();
            }
            else
            {
                CommunicationLog?.WriteLine("Device seems disconnected - keep going");
            }

            // In any case, if the communication is open, close it
            if (_communicator.IsOpen)
            {
                CommunicationLog?.WriteLine($"Communication still open - closing...");
                _communicator.Close(_device);
            }

            _device = null;
        }

        /// <summary>
        /// Reception and transmission end the same way: XYModem is torn down and LeProt is
        /// reconnected.
        /// </summary>
        public bool EndFileReception()
        {
            CommunicationLog?.WriteLine("COMMAND EndFileReception");
            return ResetAndReconnectAfterFileTransmission();
        }

        public bool EndFileTransmission()
        {
            CommunicationLog?.WriteLine("COMMAND EndFileTransmission");
            return ResetAndReconnectAfterFileTransmission();
        }

        /// <summary>
        /// Needs _fileDevice from a successful Begin* call; otherwise the first line throws, and
        /// the catch returns false. It returns true whenever no exception is thrown, without
        /// checking IsConnected.
        /// </summary>
        private bool ResetAndReconnectAfterFileTransmission()
        {
            try
            {
                CommunicationLog?.WriteLine($"ResetAndReconnectAfterFileTransmission...");

                // Disconnect and close the file communication
                _fileDevice.Disconnect();
                Thread.Sleep(500);
                // Closing the communicator frees the port, so the LeProt Open in
                // ConnectCommunication can use it.
                _fileComunicator.Close(_fileDevice);
                Thread.Sleep(500);
                _fileDevice = null;

                // This is needed to not get a very long CONNECT_TIMEOUT
                Thread.Sleep(5000);

                // Reconnect
                ConnectCommunication(IXNEMEX_BUNK_INIT_TIME_THRESHOLD);
                if (IsConnected)
                {
                    // It looks to be critical to have thread sleep for at least 1 ms 
                    Thread.Sleep(1);
                }
                
                return true;
            }
            catch (Exception ex)
            {
                CommunicationLog?.WriteLine($"\r\n EXCEPTN {ex.GetType().Name}: {ex.Message}");
                _progressHandler?.Report(new ProgressInfo(ProgressLevel.Error, ProgressSeverity.Error, ex.Message));
            }

            return false;
        }

        /* This method is used during the file reception and transmission, after the device has rebooted.
         */
        public bool ReconnectAfterDeviceReboot()
        {
            // Errors from the first disconnect are swallowed, so the reconnect with the 240 s
            // timeout is still attempted.
            try
            {
                CommunicationLog?.WriteLine($"DeviceReboot => Reconnecting communication...");

                // Make sure to disconnect properly first
                try
                {
                    // If the port is still held by LeProt, this closes it; an exception here must
                    // not stop the connect below.
                    DisconnectCommunication();
                }
                catch
                {
                }

                // Connect with the selected timeout
                ConnectCommunication(IXNEMEX_BUNK_INIT_TIME_THRESHOLD);

                if (IsConnected)
                {
                    // It looks to be critical to have thread sleep for at least 1 ms 
                    Thread.Sleep(1);
                }

                return true;
            }
            catch (Exception ex)
            {
                CommunicationLog?.WriteLine($"\r\n EXCEPTN {ex.GetType().Name}: {ex.Message}");
                _progressHandler?.Report(new ProgressInfo(ProgressLevel.Error, ProgressSeverity.Error, ex.Message));
            }

            return false;
        }

        /// <summary>
        /// Looks up the register by Id in the connected device's ValueInfoList. It returns null
        /// when there is no device or no matching Id.
        /// </summary>
        public Type GetRegisterDataType(string registerName)
        {
            var data = _device?.ValueInfoList.FirstOrDefault(valueInfo => valueInfo.Id == registerName);
            return data?.Type;
        }

        public object GetRegisterValue(string registerName)
        {
            try
            {
                // Returns the value's Content, or null when the read returns null, there is no
                // device, or an exception is thrown. Failures are only logged and are not sent to
                // the progress handler.
                var value = _device.ReadValue(registerName, true);
                var content = value?.Content;
                CommunicationLog?.WriteLine(string.Format(CultureInfo.InvariantCulture, "Get register '{0}' => {1}", registerName, content));
                return content;
            }
            catch (Exception ex)
            {
                CommunicationLog?.WriteLine("\r\nGet register EXCEPTION(register: " + registerName + ") " + ex.GetType().Name + ": " + ex.Message);
            }

            return null;
        }

        /// <summary>
        /// Polls every 200 ms while IsTransferActive is true. If the transfer is not active on
        /// entry, the loop never runs and the outcome is read at once from the latest reception
        /// event. The 60 s timer restarts only when a new file name appears, and it is checked
        /// before each sleep.
        /// </summary>
        public bool ReceiveFiles(CancellationToken cancellationToken)
        {
            CommunicationLog?.WriteLine("COMMAND ReceiveFiles...");

            var timeoutStart = TimeSpan.FromSeconds(60);

            try
            {
                var timeStart = DateTime.Now;

                var prevFileName = string.Empty;

                if (_fileDevice.IsTransferActive)
                {
                    CommunicationLog?.WriteLine("Transfer already started...");
                }
                else
                {
                    CommunicationLog?.WriteLine("Waiting for the transfer to start...");
                }

                // Wait for the transfer to end
                while (_fileDevice.IsTransferActive)
                {
                    // CHeck timeout
                    if (DateTime.Now > timeStart + timeoutStart)
                    {
                        CommunicationLog?.WriteLine("TIMEOUT");
                        _progressHandler?.Report(new ProgressInfo(ProgressLevel.Error, ProgressSeverity.Error, "TIMEOUT"));
                        return false;
                    }

                    Thread.Sleep(200);

                    if (cancellationToken.IsCancellationRequested)
                    {
                        CommunicationLog?.WriteLine("USER CANCELLED");
                        return false;
                    }

                    // Each file name is reported once. Events naming a.bin, a.bin, then b.bin
                    // produce two reports and two timer restarts.
                    if (_fileDevice.GetLatestReceptionEventArgs() is XYModemReceptionProgressEventArgs progressArgs)
                    {
                        if (!string.IsNullOrWhiteSpace(progressArgs.CurrentFileName))
                        {
                            if (progressArgs.CurrentFileName != prevFileName)
                            {
                                _progressHandler?.Report(new ProgressInfo(ProgressLevel.Error, ProgressSeverity.Information, string.Format("Receiving {0}...", progressArgs.CurrentFileName)));

                                prevFileName = progressArgs.CurrentFileName;

                                timeStart = DateTime.Now;
                            }
                        }
                    }
                }

                // Check the outcome
                if (_fileDevice.GetLatestReceptionEventArgs() is XYModemReceptionFailedEventArgs failedArgs)
                {
                    CommunicationLog?.WriteLine($"FAILED - {failedArgs.ErrorDetail}");
                    _progressHandler?.Report(new ProgressInfo(ProgressLevel.Error, ProgressSeverity.Error, failedArgs.ErrorDetail));
                    return false;
                }

                // Any final event other than XYModemReceptionFailedEventArgs, including none at
                // all, counts as success.
                CommunicationLog?.WriteLine("OK");

                return true;
            }
            catch (Exception ex)
            {
                CommunicationLog?.WriteLine($"\r\n EXCEPTN {ex.GetType().Name}: {ex.Message}");
                _progressHandler?.Report(new ProgressInfo(ProgressLevel.Error, ProgressSeverity.Error, ex.Message));
            }
            return false;
        }

        /// <summary>
        /// Unlike ReconnectAfterDeviceReboot, this disconnects only when IsConnected is true, waits
        /// 1 s, and lets connect exceptions reach the caller.
        /// </summary>
        public void ReconnectAfterReboot()
        {
            CommunicationLog?.WriteLine("COMMAND ReconnectAfterReboot");

            if (IsConnected)
            {
                DisconnectCommunication();
            }

            Thread.Sleep(1000);

            ConnectCommunication(IXNEMEX_BUNK_INIT_TIME_THRESHOLD);
        }

        public bool SetRegisterValue(string registerName, object value)
        {
            try
            {
                if (!(value is string) && !(value is int))
                {
                    value = Convert.ToDouble(value);
                }

                _device.WriteValue(registerName, value);
                // The invariant culture makes a value such as 2.5 always log with a dot.
                CommunicationLog?.WriteLine(string.Format(CultureInfo.InvariantCulture, "Set register '{0}' to {1}", registerName, value));
                return true;
            }
            catch (Exception ex)
            {
                CommunicationLog?.WriteLine("\r\nSet register EXCEPTION (register: " + registerName + ") " + ex.GetType().Name + ": " + ex.Message);
            }

            return false;
        }

        /// <summary>
        /// Polls every 500 ms while the transfer is active. It uses the same 60 s timeout as
        /// ReceiveFiles, but here the timer restarts on each reported 5% step. If the transfer is
        /// inactive on entry, the outcome is read at once.
        /// </summary>
        public bool TransmitFile(CancellationToken cancellationToken)
        {
            CommunicationLog?.WriteLine("COMMAND TransmitFile...");

            var timeoutStart = TimeSpan.FromSeconds(60);

            try
            {
                var timeStart = DateTime.Now;

                var prevProg = -1;

                if (_fileDevice.IsTransferActive)
                {
                    CommunicationLog?.WriteLine("Transfer already started...");
                }
                else
                {
                    CommunicationLog?.WriteLine("Waiting for the transfer to start...");
                }

                // Wait for the transfer to end
                while (_fileDevice.IsTransferActive)
                {
                    // CHeck timeout
                    if (DateTime.Now > timeStart + timeoutStart)
                    {
                        CommunicationLog?.WriteLine("TIMEOUT");
                        _progressHandler?.Report(new ProgressInfo(ProgressLevel.Error, ProgressSeverity.Error, "TIMEOUT"));
                        return false;
                    }

                    Thread.Sleep(500);

                    if (cancellationToken.IsCancellationRequested)
                    {
                        CommunicationLog?.WriteLine("USER CANCELLED");
                        return false;
                    }

                    if (_fileDevice.GetLatestTransmissionEventArgs() is XYModemTransmissionProgressEventArgs progressArgs)
                    {
                        // Update only if changed 0%-5%-10%-...
                        int prog = (int)((progressArgs.BytesTransmittedCurrentFile * 100) / progressArgs.BytesTotalCurrentFile);
                        // Reports when the percent moves into a new 5% band. prevProg starts at
                        // -1, and -1/5 is 0 in C#, so readings of 0 to 4 send nothing. A 7 sends 7
                        // and sets the band to 1, 9 is skipped, and 10 sends 10.
                        if (prog / 5 != prevProg / 5)
                        {
                            // The exact percent is sent, not rounded to the band, so reports can
                            // read 7, 12 and so on.
                            ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Error, ProgressSeverity.Information, string.Empty, prog));

                            prevProg = prog;

                            timeStart = DateTime.Now;
                        }
                    }
                }

                // Check the outcome
                if (_fileDevice.GetLatestTransmissionEventArgs() is XYModemTransmissionFailedEventArgs failedArgs)
                {
                    CommunicationLog?.WriteLine($"FAILED - {failedArgs.ErrorDetail}");

                    _progressHandler?.Report(new ProgressInfo(ProgressLevel.Error, ProgressSeverity.Error, failedArgs.ErrorDetail));

                    return false;
                }

                // Any final event other than XYModemTransmissionFailedEventArgs counts as success,
                // and a 100% report follows because the band check may never have sent it.
                CommunicationLog?.WriteLine("OK");

                // Ensure 100% progress is shown
                ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Error, ProgressSeverity.Information, string.Empty, 100));

                return true;
            }
            catch (Exception ex)
            {
                CommunicationLog?.WriteLine($"\r\n EXCEPTN {ex.GetType().Name}: {ex.Message}");
                _progressHandler?.Report(new ProgressInfo(ProgressLevel.Error, ProgressSeverity.Error, ex.Message));
            }
            return false;
        }
    }
}
