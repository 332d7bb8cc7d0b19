/*
 * Drives an LFC202 device over the LeProt protocol for the shared device-helper base. The
 * constructor builds the communicator and the device. The connected unit is identified by its
 * product-version line and by its MasterNaming value, and downloaded log files get an LeProt
 * datalog appended. Writes run as a Pre, Write, Post sequence: PreWriteValues clears a flag, each
 * successful WriteValue of a reset id sets it, and PostWriteValues then sends the value 2 to
 * COM_Config.Cmd once, however many reset ids were written.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Ixnemex.Best.Common.Device;
using Ixnemex.Best.Common.Utilities;
using Ixnemex.Communication;
using static Ixnemex.Communication.Device;
using Ixnemex.Communication.LeProt;
using Ixnemex.Core.Data;
using Ixnemex.IO;

namespace Ixnemex.Best.LFC202
{
    public class LFC202DeviceHelper : DeviceHelper
    {
        private readonly Guid _projectGuid;
        /// <summary>
        /// Ids whose successful write arms the follow-up COM_Config.Cmd command in PostWriteValues;
        /// Contains matches them by exact, case-sensitive string comparison.
        /// </summary>
        private readonly string[] _resetBLUMaster = new[] { "Service.ResetParams", "Service.ResetParamsCommon", "Service.ResetParamsCommunication", "Service.ResetParamsProtocol" };
        const string PRODUCTVERSION = "LFC202";
        const string COM_CONFIG_CMD = "COM_Config.Cmd";
        const string SERVICE_RESET_PARAMS = "Service.ResetParams";
        const double RESET_BLU_MASTER = 2;

        /// <summary>
        /// Set by WriteValue and cleared only in PreWriteValues, so Pre must run before a batch of
        /// writes for the flag to reflect just that batch.
        /// </summary>
        private bool _resetBLUMasterTriggered = false;

        public LFC202DeviceHelper(ITransportConfig transportConfig, Guid projectGuid, int fallbackBaudRate) : base(transportConfig)
        {
            _projectGuid = projectGuid;
            Communicator = LeProtBaseCommunicator.CreateCommunicator(transportConfig, fallbackBaudRate);
            // The device at address 1 is cast to LeProtDevice here and in DownloadDatalog, so the
            // communicator must return an LeProtDevice.
            Device = Communicator.CreateDevice(1);
            CanDownloadDatalog = true;
            ((LeProtDevice)Device).CompatibilityMode = LeProtCompatibilityMode.Auto;
        }

        public override void ConnectDevice(Action<int> progress = null)
        {
            // CheckDeviceInformation is passed to Connect as the validator for the raw
            // identification data.
            Device.Connect(progress == null ? null : new Communication.Device.ProgressCallback(value => progress(value)), CheckDeviceInformation);
        }

        /// <summary>
        /// Returns valid only when a CRLF-separated line reads exactly PV:LFC202; for example
        /// "SN:7\r\nPV:LFC202\r\n" matches on its second line. Non-string or empty input gives an
        /// invalid result with an empty actual version; otherwise the actual version is the last
        /// PV: value seen.
        /// </summary>
        private DeviceInformationResult CheckDeviceInformation(object deviceInformationRaw)
        {
            if (string.IsNullOrEmpty(deviceInformationRaw as string)) return new DeviceInformationResult(false, PRODUCTVERSION, "");

            var parts = ((string)deviceInformationRaw).Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            var productVersion = "";
            foreach (var line in parts)
            {
                if (line.StartsWith("PV:"))
                {
                    productVersion = line.Substring(3);
                    if (productVersion.Equals(PRODUCTVERSION)) return new DeviceInformationResult(true, PRODUCTVERSION, productVersion);
                }
            }
            return new DeviceInformationResult(false, PRODUCTVERSION, productVersion);
        }

        public override bool ResetAllAlarms()
        {
            // ushort.MaxValue (65535) is written as the command value; the method returns true
            // whenever the write does not throw.
            Device.WriteValueAsDouble(BEST.LFC202.Constants.LeProt.Cmd_Alarm_RESET_MEM, ushort.MaxValue);
            return true;
        }

        public override void PreWriteValues_UseDeviceHandlingModifyWriteSetsToShareWithMobile(IDictionary<string, object> values, bool isDefaultValues)
        {
            base.PreWriteValues_UseDeviceHandlingModifyWriteSetsToShareWithMobile(values, isDefaultValues);
            _resetBLUMasterTriggered = false;
        }

        public override bool WriteValue(string id, object value)
        {
            var written = base.WriteValue(id, value);
            if (written)
            {
                // Only ids whose write the base reported as successful arm the flag.
                if (_resetBLUMaster.Contains(id))
                {
                    _resetBLUMasterTriggered = true;
                }
            }
            return written;
        }

        public override void PostWriteValues_UseDeviceHandlingModifyWriteSetsToShareWithMobile(bool valuesAltered, bool isDefaultValues)
        {
            base.PostWriteValues_UseDeviceHandlingModifyWriteSetsToShareWithMobile(valuesAltered, isDefaultValues);

            if (_resetBLUMasterTriggered)
            {
                // The command is sent only if ValueExists reports COM_Config.Cmd; a communication
                // failure is reported and then rethrown to the caller.
                if (ValueExists(COM_CONFIG_CMD))
                {
                    try { Device.WriteValueAsDouble(COM_CONFIG_CMD, RESET_BLU_MASTER); }
                    catch (CommunicationException ex) { Error.Instance.Report(ex); throw; }
                }
            }

            if (isDefaultValues)
            {
                // After default values are written, the value 2 is also sent to
                // Operation.ResetParameters if it exists; any exception from that write is caught
                // and discarded.
                if (ValueExists("Operation.ResetParameters"))
                {
                    try
                    {
                        Device.WriteValueAsDouble("Operation.ResetParameters", RESET_BLU_MASTER);
                    }
                    catch (Exception) { }

                }
            }
        }

        public override void DownloadDatalog(DevicelogFile file, Communication.Device.ProgressCallback progressCallback, System.Threading.CancellationToken token, DownloadDatalogSettings settings)
        {
            // The settings are converted before the base download runs.
            var infoLogSpec = GenericDownloadSettings.DatalogDownloadSettingsToLogSpecConverter(settings);

            base.DownloadDatalog(file, progressCallback, token, settings);

            var leProtDevice = ((LeProtDevice)Device);
            var memoryStream = new MemoryStream();
            leProtDevice.DownloadDataLog(memoryStream, progressCallback, token, infoLogSpec, true);
            // An empty stream means no LeProt log data was read, and then no sub-stream is added.
            if (memoryStream.Length > 0)
            {
                file.AddSubStream(memoryStream);
            }
        }

        public override DeviceInformationResult CheckDeviceValid()
        {
            var expectedResult = "LFC202Master";
            var expectedResult_OtherMaster = "LFC202OtherMaster";
            try
            {
                // Valid when MasterNaming equals LFC202Master or LFC202OtherMaster; a read failure
                // yields an invalid result carrying the exception instead of throwing.
                var value = Device.ReadValue("MasterNaming", false);
                var isValidMaster = value.Content.Equals(expectedResult);
                var isValidMaster2 = value.Content.Equals(expectedResult_OtherMaster);
                return new DeviceInformationResult(isValidMaster || isValidMaster2, expectedResult, value.Content.ToString());
            }
            catch (Exception ex)
            {
                return new DeviceInformationResult(false, expectedResult, "", ex);
            }
        }
    }
}
