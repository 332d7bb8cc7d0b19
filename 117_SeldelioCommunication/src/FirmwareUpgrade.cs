/*
 * Upgrades a scanned device's firmware over the network and reports progress along the way.
 * StartFirmwareUpgrade checks the device flags captured at scan time, then on a worker task
 * StartChangeFirmware puts the device into boot mode, validates the firmware stream, sends it and
 * blocks on _waitUpgradeComplete. The upgrader's TCP and UDP events run
 * fwUpgrader_ReceivedMessage, which maps each message to a status and forwards it to
 * FwUpgradeProgress. For final states it also writes _upgradeOutcome and signals the event, which
 * releases the waiting loop. GetFirmwareVersion uses the same validation path to read a file's
 * version without calling GotoBootMode or SendFwStream.
 */
using System;
using System.Threading;
using System.IO;
using Seldelio.DctEthernetComms;
using Seldelio.DctEthernetComms.Messages;
using Microsoft.Extensions.Logging;
using System.Threading.Tasks;

namespace Seldelio.Communication
{
    public class FirmwareUpgrade
    {
        /// <summary>
        /// May be null when no factory is given; IsLogEnabled then returns false, so every log call
        /// below is skipped.
        /// </summary>
        readonly ILogger _log;

        private bool IsLogEnabled(LogLevel logLevel)
            => _log?.IsEnabled(logLevel) ?? false;

        public FirmwareUpgrade(ILoggerFactory loggerFactory)
        {
            _log = loggerFactory?.CreateLogger("Seldelio.Communication.FirmwareUpgrade");
        }

        /// <summary>
        /// Set by StartFirmwareUpgrade and read by StartChangeFirmware for the local adapter
        /// address.
        /// </summary>
        private SeldelioInfo _seldelioInfo = null;
        /// <summary>
        /// Written from the upgrader's event threads and waited on by the upgrade loop; the handler
        /// stores _upgradeOutcome before calling Set, so the waiter reads the matching outcome.
        /// </summary>
        AutoResetEvent _waitUpgradeComplete = new AutoResetEvent(false);
        FirmwareUpgradeStatus _upgradeOutcome = FirmwareUpgradeStatus.Unknown;
        /// <summary>
        /// Called on whichever thread raises the upgrader's event, once per received message, with
        /// Unknown when the drive state maps to no status.
        /// </summary>
        public Action<FirmwareUpgradeStatus> FwUpgradeProgress { get; set; }

        /// <summary>
        /// Runs on a worker task. The device must be unlocked, not version 1.1 and not running;
        /// otherwise the matching status is returned without touching the device. Stores
        /// seldelioInfo in a field, so one instance should run only one upgrade at a time.
        /// </summary>
        public Task<FirmwareUpgradeStatus> StartFirmwareUpgrade(Stream fileStream, SeldelioInfo seldelioInfo, CancellationToken cancelToken)
        {
            _seldelioInfo = seldelioInfo;

            return Task.Factory.StartNew(() =>
            {
                FirmwareUpgradeStatus result;
                // A token cancelled before the task starts returns UserAborted without any device
                // work.
                if (cancelToken.IsCancellationRequested)
                {
                    return FirmwareUpgradeStatus.UserAborted;
                }
                // Rebuilt from the reply bytes captured during the scan, so the flag checks below
                // use those captured values.
                ResponseMessage device = new ResponseMessage(seldelioInfo.Message);
                result = FirmwareUpgradeStatus.DeviceNotResponding;
                if (device != null)
                {
                    // The checks run in order, so a locked device reports DriveIsLocked even if it
                    // is also running or on version 1.1.
                    if (device.TamperProofSet)
                    {
                        result = FirmwareUpgradeStatus.DriveIsLocked;
                    }
                    else if (device.Version == new Version(1,1))
                    {
                        result = FirmwareUpgradeStatus.NotSupported;
                    }
                    else if (device.DriveRunning)
                    {
                        result = FirmwareUpgradeStatus.DriveIsRunning;
                    }
                    else
                    {
                        // The only branch that contacts the device.
                        result = StartChangeFirmware(device, fileStream, cancelToken);
                    }
                }
                return result;
            });
        }

        public string GetFirmwareVersion(string fileName, SeldelioInfo seldelioInfo)
        {
            string version;
            // Builds a throwaway upgrader only to parse the file; the result is null when the file
            // is not valid firmware.
            using (SeldelioFwUpgrader fwUpgrader = new SeldelioFwUpgrader(new ResponseMessage(seldelioInfo.Message), seldelioInfo.Adapter, seldelioInfo.Subnet, Constants.PORT))
            {
                version = SendFileToFwUpgrader(fwUpgrader, fileName);
            }
            return version;
        }

        private FirmwareUpgradeStatus StartChangeFirmware(ResponseMessage deviceReply, Stream fileStream, CancellationToken cancelToken)
        {
            FirmwareUpgradeStatus result;
            using (SeldelioFwUpgrader fwUpgrader = new SeldelioFwUpgrader(deviceReply, _seldelioInfo.Adapter, deviceReply.Subnet, Constants.PORT))
            {
                // Both transports feed one handler, and subscribing before GotoBootMode means
                // replies to that request are not missed.
                fwUpgrader.TcpReceivedMessage += this.fwUpgrader_ReceivedMessage;
                fwUpgrader.UdpReceivedMessage += this.fwUpgrader_ReceivedMessage;
                fwUpgrader.GotoBootMode(true);
                if (IsLogEnabled(LogLevel.Debug))
                    _log.LogDebug("Setting Seldelio into boot mode");
                // Twenty polls of 500 ms each allow about 10 seconds for the device to reach a
                // boot state.
                int waitForBootMode = 20;
                // The loop stops at either boot state. Only In_BootExecute_mode goes on to send
                // firmware; In_BootProgram_mode or a timeout falls through to NotSupported.
                while (waitForBootMode > 0 && fwUpgrader.FwUpgraderState != FwUpgraderState.In_BootExecute_mode && fwUpgrader.FwUpgraderState != FwUpgraderState.In_BootProgram_mode)
                {
                    Thread.Sleep(500);
                    waitForBootMode--;
                    if (cancelToken.IsCancellationRequested)
                    {
                        return FirmwareUpgradeStatus.UserAborted;
                    }
                    if (IsLogEnabled(LogLevel.Debug))
                        _log.LogDebug("Check that Seldelio is in boot mode");
                }
                if (fwUpgrader.FwUpgraderState == FwUpgraderState.In_BootExecute_mode)
                {
                    // Parses and validates the stream; a null or empty version string yields
                    // FWNotValid.
                    if (!String.IsNullOrEmpty(SendFileToFwUpgrader(fwUpgrader, fileStream)))
                    {
                        if (cancelToken.IsCancellationRequested)
                        {
                            return FirmwareUpgradeStatus.UserAborted;
                        }
                        if (IsLogEnabled(LogLevel.Debug))
                            _log.LogDebug("Sending fw to Seldelio");

                        // Clears any signal left from an earlier upgrade, so the wait below can't
                        // end at once on a stale Set.
                        _waitUpgradeComplete.Reset();
                        fwUpgrader.SendFwStream();
                        int counter = 0;
                        // Waits ten times, each ending on a signal or after 30 s, so up to about 5
                        // minutes. A signal ends the wait with the reported outcome; ten timeouts
                        // return OK. Cancellation is seen only between rounds.
                        do
                        {
                            if (cancelToken.IsCancellationRequested)
                            {
                                return FirmwareUpgradeStatus.UserAborted;
                            }
                            if (_waitUpgradeComplete.WaitOne(TimeSpan.FromSeconds(30)))
                            {
                                // FlashProgramComplete becomes OK; other signalled outcomes such
                                // as FileHeaderWrong or DeviceNotResponding are returned
                                // unchanged.
                                return _upgradeOutcome == FirmwareUpgradeStatus.FlashProgramComplete ? FirmwareUpgradeStatus.OK : _upgradeOutcome;
                            }
                            counter++;
                        } while (counter != 10);
                        return FirmwareUpgradeStatus.OK;
                    }
                    return FirmwareUpgradeStatus.FWNotValid;
                }
                // Reached when boot mode was not In_BootExecute_mode after the polling loop.
                result = FirmwareUpgradeStatus.NotSupported;
            }
            return result;
        }

        private void fwUpgrader_ReceivedMessage(object sender, MessageReceivedEventArgs args)
        {
            // Messages other than TcpConnectFailed are classified by the upgrader's DriveState,
            // not by the message text.
            SeldelioFwUpgrader fwUpgrader = sender as SeldelioFwUpgrader;
            FirmwareUpgradeStatus fwUpgradeStatus = FirmwareUpgradeStatus.Unknown;
            if (IsLogEnabled(LogLevel.Debug))
                _log.LogDebug($"FwUpgrader message: {args.Message} - {fwUpgrader.DriveState}");

            switch (args.Message)
            {
                // Ends the wait with DeviceNotResponding, while the progress callback gets Unknown
                // because fwUpgradeStatus is left unchanged.
                case "TcpConnectFailed":
                    {
                        _upgradeOutcome = FirmwareUpgradeStatus.DeviceNotResponding;
                        _waitUpgradeComplete.Set();
                        if (IsLogEnabled(LogLevel.Error))
                            _log.LogError($"Unknown error: {args.Message}");
                    }
                    break;
                default:
                    switch (fwUpgrader.DriveState)
                    {
                        // Intermediate states are only reported as progress and do not release the
                        // wait.
                        case DriveState.ClientHeaderReceived:
                            {
                                fwUpgradeStatus = FirmwareUpgradeStatus.ClientHeaderReceived;
                            }
                            break;
                        case DriveState.FlashErased:
                            {
                                fwUpgradeStatus = FirmwareUpgradeStatus.FlashErased;
                            }
                            break;
                        // Final state: the outcome is stored before Set so the waiting loop
                        // returns it.
                        case DriveState.ClientNotRecognised:
                            {
                                fwUpgradeStatus = FirmwareUpgradeStatus.ClientNotRecognised;
                                _upgradeOutcome = fwUpgradeStatus;
                                _waitUpgradeComplete.Set();
                            }
                            break;
                        case DriveState.FileHeaderWrong:
                            {
                                fwUpgradeStatus = FirmwareUpgradeStatus.FileHeaderWrong;
                                _upgradeOutcome = fwUpgradeStatus;
                                _waitUpgradeComplete.Set();
                            }
                            break;
                        case DriveState.FlashProgramComplete:
                            {
                                fwUpgradeStatus = FirmwareUpgradeStatus.FlashProgramComplete;
                                _upgradeOutcome = fwUpgradeStatus;
                                _waitUpgradeComplete.Set();
                            }
                            break;
                        case DriveState.ReadyToReceive:
                            {
                                fwUpgradeStatus = FirmwareUpgradeStatus.ReadyToReceive;
                            }
                            break;
                        // Only logged; progress receives Unknown.
                        case DriveState.Unknown:
                            {
                                if (IsLogEnabled(LogLevel.Error))
                                    _log.LogError($"Unknown error: {fwUpgrader.DriveState.ToString()}");
                            }
                            break;
                    }
                    break;
            }
            FwUpgradeProgress?.Invoke(fwUpgradeStatus);
        }

        private string SendFileToFwUpgrader(SeldelioFwUpgrader fwUpgrader, string fileName)
        {
            string version;
            // The reader only opens the file; its raw BaseStream is what the upgrader parses.
            using (StreamReader reader = new StreamReader(fileName))
            {
                version = SendFileToFwUpgrader(fwUpgrader, reader.BaseStream);
            }
            return version;
        }

        private string SendFileToFwUpgrader(SeldelioFwUpgrader fwUpgrader, Stream fileStream)
        {
            // Fills ValidFirmware, FirmwareVersion and IsBootLoaderOnly, which are read below.
            fwUpgrader.GetFwBytes(fileStream);
            string result;
            if (fwUpgrader.ValidFirmware)
            {
                result = (fwUpgrader.FirmwareVersion).ToString();
                // For example, a bootloader-only image whose version prints as 2.3 returns
                // "(BootLoader) 2.3".
                if (fwUpgrader.IsBootLoaderOnly)
                {
                    result = "(BootLoader) " + fwUpgrader.FirmwareVersion.ToString();
                }
            }
            else
            {
                // Null marks an invalid file for both callers.
                result = null;
            }
            return result;
        }
    }
}
