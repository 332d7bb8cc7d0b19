/*
 * Updates device firmware over LeProt itself by uploading the firmware file to the device under a
 * configured name and then writing a reboot register value. The worker connects through the device
 * manager if needed and reports failure if that still leaves it unconnected. It resolves the
 * LeProt device directly or through a decorator and disables reconnect handling while it works.
 * After an Ok upload it writes the reboot value, disconnects the project context and runs the
 * optional validation callback, mapping its result to a final state; the finally block restores
 * reconnect handling once it was disabled.
 */
using Ixnemex.Best.Common.Models;
using Ixnemex.Common.Logging;
using Ixnemex.Communication;
using Ixnemex.Communication.DeviceDecorator;
using Ixnemex.Communication.LeProt;
using Microsoft.Extensions.Logging;
using System;

namespace Ixnemex.Best.Common.Device
{
    public class SimpleFirmwareUpdaterLeProt
    {
        private readonly IDeviceManager _deviceManager;
        private readonly string _firmwareFile;
        private readonly IProjectContext _projectContext;
        private readonly Func<bool?> _validateFirmwareAfterUpdate;
        /// <summary>
        /// Register and value written after a successful upload; a TimeoutException from that write
        /// is tolerated.
        /// </summary>
        private readonly string _leProtRebootCmdRegister;
        private readonly double _leProtRebootCmdValue;
        /// <summary>
        /// Name the firmware is stored under on the device, separate from the local file path.
        /// </summary>
        private readonly string _leProtTargetFileName;
        private readonly ILogger _log = ApplicationLogging.CreateLogger(nameof(SimpleFirmwareUpdaterLeProt));
        private bool _waitForComPort;

        /// <summary>
        /// Only the context and firmware path are null-checked; a null validation delegate later
        /// yields UpdateFirmwareDoneNoResult.
        /// </summary>
        public SimpleFirmwareUpdaterLeProt(IProjectContext projectContext, string leProtRebootCmdRegister, double leProtRebootCmdValue, string leProtTargetFileName, string firmwareFile, Func<bool?> validateFirmwareAfterUpdate)
        {
            if (projectContext == null)
            {
                throw new ArgumentNullException(nameof(projectContext));
            }
            if (firmwareFile == null)
            {
                throw new ArgumentNullException(nameof(firmwareFile));
            }

            _deviceManager = projectContext.DeviceManager;
            _leProtRebootCmdRegister = leProtRebootCmdRegister;
            _leProtRebootCmdValue = leProtRebootCmdValue;
            _leProtTargetFileName = leProtTargetFileName;
            _firmwareFile = firmwareFile;
            _projectContext = projectContext;
            _validateFirmwareAfterUpdate = validateFirmwareAfterUpdate;
        }

        public bool WaitForComPort { get => _waitForComPort; set => _waitForComPort = value; }

        /// <summary>
        /// Blocks the caller until the upload and validation finish; results are reported only
        /// through the two callbacks.
        /// </summary>
        public void UpdateSimpleFirmwareWorkerLeProt(PostFirmwareUpdateState postFirmwareUpdateState,
            PostFirmwareUpdateProgress postFirmwareUpdateProgress)
        {
            var reconnectHandlerEnabled = false;

            // This port refresh runs outside the try block, so an exception from it reaches the
            // caller with no Failed state and no log entry.
            if (string.IsNullOrEmpty(_projectContext.CurrentProject.CommunicationSettings.TransportConfig.Port))
            {
                _deviceManager.UpdateCommunicationtPort(_projectContext.CurrentProject.CommunicationSettings);
            }

            try
            {
                postFirmwareUpdateState(UpdateFirmwareState.UpdateFirmwareStarted);

                if (!_deviceManager.IsConnected)
                {
                    var token = _deviceManager.ParkAsyncOperation();
                    try
                    {
                        _deviceManager.ConnectAsync(_projectContext.CurrentProject.CommunicationSettings,
                            _projectContext.CreateDeviceHelperHelper(
                                _projectContext.CurrentProject.ProductSelection,
                                _projectContext.CurrentProject.CommunicationSettings.TransportConfig,
                                _projectContext.CurrentProject.LiveLog), _projectContext.CurrentProject.LiveLog, false, null!).Wait();
                    }
                    finally
                    {
                        _deviceManager.ResumeAsyncOperation(token);
                    }
                }

                // The connect attempt can complete without a connection; Failed is then reported
                // before reconnect handling was touched, so the finally block does nothing.
                if (!_deviceManager.IsConnected)
                {
                    postFirmwareUpdateState(UpdateFirmwareState.UpdateFirmwareFailed);
                    return;
                }

                var portname = "";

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

                    _log.LogDebug("Sending file on LeProtDevice");
                }

                _projectContext.DisableReconnectHandling();
                reconnectHandlerEnabled = true;

                postFirmwareUpdateState(UpdateFirmwareState.UpdateFirmwareStarted);
                postFirmwareUpdateProgress(0);

                // portname serves only as a flag: an empty name triggers a refresh of the port
                // settings.
                if (string.IsNullOrWhiteSpace(portname))
                {
                    _deviceManager.UpdateCommunicationtPort(_projectContext.CurrentProject.CommunicationSettings);
                }

                // The stream stays open through the upload, the reboot write and validation, and
                // is disposed when the block ends.
                using (var fs = System.IO.File.OpenRead(_firmwareFile))
                {
                    try
                    {
                        var filename = _leProtTargetFileName;
                        // Upload progress values are forwarded unchanged; 100 is posted afterwards
                        // regardless of the result status.
                        var result = leProtDevice.UploadFile(filename, fs,
                            progress => postFirmwareUpdateProgress(progress));

                        postFirmwareUpdateProgress(100);
                        // Only LeProtResultStatus.Ok goes on to the reboot write; any other status
                        // reports Failed without writing it.
                        if (result.Status == LeProtResultStatus.Ok)
                        {
                            try
                            {
                                leProtDevice.WriteValueAsDouble(_leProtRebootCmdRegister, _leProtRebootCmdValue);
                                _log.LogDebug("Sent command");
                            }
                            catch (TimeoutException ex)
                            {
                                Console.WriteLine(ex.Message);
                                // ignore this as it means device rebooted
                            }
                            postFirmwareUpdateState(UpdateFirmwareState.UpdateFirmwareWaitForProgramming);

                            bool? validationResult;
                            // The manager is parked and the project context disconnected before
                            // validation; the resume in finally runs even if the callback throws.
                            var token = _deviceManager.ParkAsyncOperation();
                            _projectContext.Disconnect();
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
                        }
                        else
                        {
                            postFirmwareUpdateState(UpdateFirmwareState.UpdateFirmwareFailed);
                        }
                    }
                    catch (Exception)
                    {
                        postFirmwareUpdateState(UpdateFirmwareState.UpdateFirmwareFailed);
                    }
                }
            }
            catch (Exception ex)
            {
                _log.LogDebug("Writing failed with exception: {Message} ({Type})", ex.Message, ex.GetType().Name);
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

    /// <summary>
    /// Carries one UpdateFirmwareState value; SubState stays settable after construction.
    /// </summary>
    public class UpdateFirmwareEventArgs : EventArgs
    {
        public UpdateFirmwareState SubState { get; set; }

        public UpdateFirmwareEventArgs(UpdateFirmwareState state) => SubState = state;
    }
}
