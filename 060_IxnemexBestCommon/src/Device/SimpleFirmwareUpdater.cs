/*
 * Updates device firmware by first switching the device into a file-receive mode over LeProt, then
 * streaming the firmware file over a separate serial XYModem transfer. The worker makes sure the
 * device manager is connected. It writes a configured register value through the LeProt device,
 * found directly or through a decorator, and then disconnects the manager. It can wait for the
 * configured port to vanish and reappear, then opens its own XYModem connection, sends the file
 * while polling status once a second, and runs an optional validation callback. Reconnect handling
 * in the project context stays off during the update and is restored on each path that turned it
 * off.
 */
using Ixnemex.Best.Common.Models;
using Ixnemex.Common.Logging;
using Ixnemex.Communication;
using Ixnemex.Communication.DeviceDecorator;
using Ixnemex.Communication.LeProt;
using Ixnemex.Communication.XYModem;
using Microsoft.Extensions.Logging;
using System;
using System.Linq;
using System.Threading;

namespace Ixnemex.Best.Common.Device
{
    /// <summary>
    /// Per-run connection state lives in locals of the worker; only the configuration and the two
    /// flags are kept in fields.
    /// </summary>
    public class SimpleFirmwareUpdater
    {
        private readonly IDeviceManager _deviceManager;
        private readonly string _firmwareFile;
        private readonly IProjectContext _projectContext;
        /// <summary>
        /// Optional check run after a successful transfer: true reports UpdateFirmwareCompletedOk,
        /// false reports UpdateFirmwareFailed, and a null result or a null delegate reports
        /// UpdateFirmwareDoneNoResult.
        /// </summary>
        private readonly Func<bool?> _validateFirmwareAfterUpdate;
        /// <summary>
        /// Register name and value written through the LeProt device before the transfer starts;
        /// neither is validated here.
        /// </summary>
        private readonly string _xmodemFileReceiveCmdRegister;
        private readonly double _xmodemFileReceiveCmdValue;
        private readonly ILogger _log = ApplicationLogging.CreateLogger(nameof(SimpleFirmwareUpdater));
        /// <summary>
        /// When set, the worker polls the OS port list every 100 ms, blocking until the configured
        /// port name leaves or returns, instead of sleeping a fixed 500 ms.
        /// </summary>
        private bool _waitForComPort;
        /// <summary>
        /// When set, the transfer drops the file-info block and uses only CRC and 1 KiB blocks.
        /// </summary>
        private bool _legacyXModemSpeed;

        public SimpleFirmwareUpdater(IProjectContext projectContext, string xmodemFileReceiveCmdRegister, double xmodemFileReceiveCmdValue, string firmwareFile, Func<bool?> validateFirmwareAfterUpdate, bool waitForComPort = false, bool legacyXModemSpeed = false)
        {
            // Only the context and firmware path are null-checked; the register name and
            // validation delegate are stored as given.
            if (projectContext == null)
            {
                throw new ArgumentNullException(nameof(projectContext));
            }
            if (firmwareFile == null)
            {
                throw new ArgumentNullException(nameof(firmwareFile));
            }

            // The manager is read from the context once here, so this instance keeps using that
            // object for its whole lifetime.
            _deviceManager = projectContext.DeviceManager;
            _xmodemFileReceiveCmdRegister = xmodemFileReceiveCmdRegister;
            _xmodemFileReceiveCmdValue = xmodemFileReceiveCmdValue;
            _firmwareFile = firmwareFile;
            _projectContext = projectContext;
            _validateFirmwareAfterUpdate = validateFirmwareAfterUpdate;
            WaitForComPort = waitForComPort;
            LegacyXModemSpeed = legacyXModemSpeed;
        }

        public bool WaitForComPort { get => _waitForComPort; set => _waitForComPort = value; }

        public bool LegacyXModemSpeed { get => _legacyXModemSpeed; set => _legacyXModemSpeed = value; }

        /// <summary>
        /// Runs the whole update synchronously on the calling thread, sleeping and waiting on
        /// ConnectAsync; exceptions inside the main block are logged and reported as
        /// UpdateFirmwareFailed instead of propagating.
        /// </summary>
        public void UpdateSimpleFirmwareWorker(PostFirmwareUpdateState postFirmwareUpdateState, PostFirmwareUpdateProgress postFirmwareUpdateProgress)
        {
            // Set to true right after reconnect handling is disabled, so the finally block
            // re-enables it only when it was actually disabled.
            var reconnectHandlerEnabled = false;
            // Declared outside the try so the catch block can still close the port if the transfer
            // throws.
            XYModemCommunicator? communicator = null;
            XYModemDevice? device = null;
            try
            {
                postFirmwareUpdateState(UpdateFirmwareState.UpdateFirmwareSendDeviceBootloaderCommand);
                // Connects only when not already connected; an empty configured port is first
                // passed to UpdateCommunicationtPort.
                if (!_deviceManager.IsConnected)
                {
                    if (string.IsNullOrEmpty(_projectContext.CurrentProject.CommunicationSettings.TransportConfig.Port))
                    {
                        _deviceManager.UpdateCommunicationtPort(_projectContext.CurrentProject.CommunicationSettings);
                    }

                    // Resuming in finally keeps each park matched by a resume even if the connect
                    // throws.
                    var token = _deviceManager.ParkAsyncOperation();
                    try
                    {
                        _deviceManager.ConnectAsync(_projectContext.CurrentProject.CommunicationSettings, _projectContext.CreateDeviceHelperHelper(
                            _projectContext.CurrentProject.ProductSelection,
                            _projectContext.CurrentProject.CommunicationSettings.TransportConfig,
                            _projectContext.CurrentProject.LiveLog)
                            , _projectContext.CurrentProject.LiveLog, false, null!).Wait();
                    }
                    finally
                    {
                        _deviceManager.ResumeAsyncOperation(token);
                    }
                }

                _projectContext.DisableReconnectHandling();
                reconnectHandlerEnabled = true;

                var portname = "";

                // If neither a direct LeProt device nor one resolved through a decorator is found,
                // the command and disconnect are skipped and the code goes straight to the port
                // wait and transfer.
                var leProtDevice = _deviceManager.Device as LeProtDevice;
                if (leProtDevice == null)
                {
                    var decoratorDevice = _deviceManager.Device as IDeviceDecorator;
                    if (decoratorDevice == null)
                    {
                        leProtDevice = null;
                    }
                    else
                    {
                        leProtDevice = decoratorDevice.TryResolveDevice<LeProtDevice>();
                    }
                }
                if (leProtDevice is not null)
                {
                    portname = leProtDevice.SerialPortName;

                    _log.LogDebug("Sending command on LeProtDevice");

                    // Caching, keep-alive and read-after-write are turned off, with pauses, before
                    // the command is written, so the write is not followed by a read-back.
                    leProtDevice.CachingIntervalMs = 0;
                    leProtDevice.KeepAliveIntervalMs = 0;
                    Thread.Sleep(1000);
                    leProtDevice.ReadAfterWrite = false;
                    Thread.Sleep(500);

                    leProtDevice.WriteValueAsDouble(_xmodemFileReceiveCmdRegister, _xmodemFileReceiveCmdValue);

                    _log.LogDebug("Disconnecting from device");

                    // The device manager disconnects here, before the communicator below opens the
                    // configured port itself.
                    var token = _deviceManager.ParkAsyncOperation();
                    _deviceManager.Disconnect();
                    _deviceManager.ResumeAsyncOperation(token);

                    postFirmwareUpdateState(UpdateFirmwareState.UpdateFirmwareFinishedSendingDeviceBootloaderCommand);

                    // With WaitForComPort, block until the configured port name drops out of the
                    // OS list; otherwise pause a fixed 500 ms.
                    if (WaitForComPort)
                    {
                        while (System.IO.Ports.SerialPort.GetPortNames().Contains(_projectContext.CurrentProject.CommunicationSettings.TransportConfig.Port))
                        {
                            Thread.Sleep(100);
                        }
                    }
                    else
                    {
                        Thread.Sleep(500);
                    }
                }

                // This wait for the port to appear runs even when no LeProt device was found, so
                // with WaitForComPort set the transfer only opens a port name the OS lists.
                if (WaitForComPort)
                {
                    //wait for serial port comming up
                    while (!System.IO.Ports.SerialPort.GetPortNames().Contains(_projectContext.CurrentProject.CommunicationSettings.TransportConfig.Port))
                    {
                        Thread.Sleep(100);
                    }
                }

                postFirmwareUpdateState(UpdateFirmwareState.UpdateFirmwareStarted);
                postFirmwareUpdateProgress(0);

                // portname serves only as a flag: when it is empty, because no LeProt device or no
                // name was found, the port settings are refreshed before opening.
                if (string.IsNullOrWhiteSpace(portname))
                {
                    _deviceManager.UpdateCommunicationtPort(_projectContext.CurrentProject.CommunicationSettings);
                }

                // A new communicator with fixed 115200 baud 8-N-1 settings opens the configured
                // port name, not the LeProt device's SerialPortName.
                communicator = new XYModemCommunicator(new TransportConfigCom(115200, System.IO.Ports.Parity.None, 8, System.IO.Ports.StopBits.One));
                communicator.Open(_projectContext.CurrentProject.CommunicationSettings.TransportConfig.Port);
                device = communicator.CreateDevice() as XYModemDevice;
                device.Connect();

                var type = XYModemFeatures.Crc | XYModemFeatures.FileInfoBlock | XYModemFeatures.OneKiloBlocks; // all features

                if (LegacyXModemSpeed)
                {
                    type = XYModemFeatures.Crc | XYModemFeatures.OneKiloBlocks; // 1k blocks
                }
                
                device.TransmitFileBegin(_firmwareFile, type);

                // Each successful status read turns fileDone/fileLength into a percentage, e.g.
                // 512 of 2048 bytes gives 25.0 and reports 25; the cast truncates, so 99.9 reports
                // 99, and a missing or zero length reports 0.
                double progress = 0;
                while (device.IsTransferActive)
                {
                    if (device.GetTransmissionStatus(out int frame, out var filename, out var fileDone, out var fileLength, out var errorCode, out var errorType, out var errorDetails))
                    {
                        if (fileLength is > 0)
                        {
                            progress = (fileDone.Value / (double)fileLength.Value) * 100;
                        }

                        postFirmwareUpdateProgress((int)(fileLength is > 0 ? progress : 0));
                    }
                    Thread.Sleep(1000);
                }

                // Only a status read whose errorType is Ok counts as success; a failed status
                // read, a null errorType or any other error type falls through to the failure path
                // below.
                if (!device.IsTransferActive)
                {
                    if (device.GetTransmissionStatus(out int frame, out var filename, out var fileDone, out var fileLength, out var errorCode, out var errorType, out var errorDetails))
                    {
                        if (errorType is not null)
                        {
                            if (errorType == XYModemTransmissionErrorType.Ok)
                            {
                                postFirmwareUpdateProgress(100);
                                _log.LogDebug("Writing ok - disconnecting from device");
                                // The device is nulled after closing so the catch block does not
                                // close it again if the port wait or validation throws.
                                device.Disconnect();
                                communicator.Close(device);
                                device = null;

                                // First wait for the port to disappear, then for it to come back,
                                // before validating.
                                if (WaitForComPort)
                                {
                                    while (System.IO.Ports.SerialPort.GetPortNames().Contains(_projectContext.CurrentProject.CommunicationSettings.TransportConfig.Port))
                                    {
                                        Thread.Sleep(100);
                                    }

                                    //wait for serial port comming up
                                    while (!System.IO.Ports.SerialPort.GetPortNames().Contains(_projectContext.CurrentProject.CommunicationSettings.TransportConfig.Port))
                                    {
                                        Thread.Sleep(100);
                                    }
                                }

                                Thread.Sleep(500);

                                // Reconnect handling is restored before validation, and the flag
                                // is cleared so the finally block does not enable it a second
                                // time.
                                if (reconnectHandlerEnabled)
                                {
                                    _projectContext.EnableReconnectHandling();
                                }

                                reconnectHandlerEnabled = false;

                                bool? validationResult;
                                // The manager is parked while the validation callback runs and
                                // resumed in finally even if the callback throws.
                                var token = _deviceManager.ParkAsyncOperation();
                                try
                                {
                                    validationResult = _validateFirmwareAfterUpdate?.Invoke() ?? null;
                                }
                                finally
                                {
                                    _deviceManager.ResumeAsyncOperation(token);
                                }

                                if (validationResult.HasValue)
                                {
                                    if (validationResult.Value)
                                    {
                                        postFirmwareUpdateState(UpdateFirmwareState.UpdateFirmwareCompletedOk);
                                    }
                                    else
                                    {
                                        postFirmwareUpdateState(UpdateFirmwareState.UpdateFirmwareFailed);
                                    }
                                }
                                else
                                {
                                    postFirmwareUpdateState(UpdateFirmwareState.UpdateFirmwareDoneNoResult);
                                }

                                return;
                            }
                        }
                    }
                }

                // Reached on any non-Ok outcome; the device is closed and nulled before reporting
                // so the catch block cannot close it twice.
                _log.LogDebug("Writing failed - disconnecting from device");
                device.Disconnect();
                communicator.Close(device);
                device = null;
                Thread.Sleep(500);

                postFirmwareUpdateState(UpdateFirmwareState.UpdateFirmwareFailed);
            }
            catch (Exception ex)
            {
                // Closing is attempted only when both objects exist, and a close error is logged
                // so it does not replace the UpdateFirmwareFailed report.
                _log.LogDebug("Writing failed with exception: {Message} ({Type})", ex.Message, ex.GetType().Name);
                if (communicator != null && device != null)
                {
                    try
                    {
                        communicator.Close(device);
                    }
                    catch (Exception closeEx)
                    {
                        _log.LogDebug("Closing port failed: {Message}", closeEx.Message);
                    }
                }
                postFirmwareUpdateState(UpdateFirmwareState.UpdateFirmwareFailed);
            }
            finally
            {
                if (reconnectHandlerEnabled)
                {
                    _projectContext.EnableReconnectHandling();
                }
            }
        }
    }
}
