using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Ixnemex.Common.Functional;
using Ixnemex.Core.Models;
using Ixnemex.LFC.DeviceUpdate;
using Ixnemex.LFC.DeviceUpdate.DeviceUpdating;
using Ixnemex.LFC202.DeviceUpdate;
using Xunit;

namespace Best.Tests.P087_Ixnemex
{
    /// <summary>
    /// The LFC device update as the LFC202 plug-in runs it: DeviceUpdater with the product's
    /// update info, against a controller (a register table standing in for the device) and a user
    /// who confirms the commissioning data.
    /// </summary>
    public class LfcDeviceUpdateTests
    {
        /// <summary>A connected LFC controller: register reads and writes, no files.</summary>
        private sealed class Controller : ICommDevice
        {
            public readonly Dictionary<string, object> Registers = new Dictionary<string, object>();
            public readonly List<string> Written = new List<string>();
            public bool IsConnected { get; private set; }
            public string SerialPortName { get; set; }
            public ICommLog CommunicationLog { get; set; }
            public void Begin() { }
            public void End() { IsConnected = false; }
            public void Connect() { IsConnected = true; }
            public void Disconnect() { IsConnected = false; }
            public void ReconnectAfterReboot() { IsConnected = true; }
            public object GetRegisterValue(string registerName) => Registers.TryGetValue(registerName, out var v) ? v : null;
            public bool SetRegisterValue(string registerName, object value) { Written.Add(registerName); Registers[registerName] = value; return true; }
            public Type GetRegisterDataType(string registerName) => Registers.TryGetValue(registerName, out var v) ? v?.GetType() : null;
            public bool BeginFileReception(string storagePath) => false;
            public bool ReceiveFiles(CancellationToken cancellationToken) => false;
            public bool EndFileReception() => false;
            public bool BeginFileTransmission(string filePath) => false;
            public bool TransmitFile(CancellationToken cancellationToken) => false;
            public bool EndFileTransmission() => false;
            public bool ReconnectAfterDeviceReboot() { IsConnected = true; return true; }
        }

        private sealed class User : IDeviceUpdateUserInteraction
        {
            public string ConfirmedDeviceType;
            public bool CheckCommissioningConfirmed(string newDeviceType, string oldDeviceType, string newDeviceSerialNumber, string oldDeviceSerialNumber, string newCompressorType, string oldCompressorType, string newCompressorSerialNumber, string oldCompressorSerialNumber, string newColdPlateValveType, string oldColdPlateValveType, string newEnvelope, string oldEnvelope, string newRefrigerant, string oldRefrigerant)
            {
                ConfirmedDeviceType = newDeviceType;
                return true;
            }
            public FirmwareInfo GetNewFirmwareUserAcceptance(FirmwareInfo suggestedNewVersion, FirmwareInfo[] possibleVersions, FirmwareInfo existingVersion) => suggestedNewVersion;
            public void ShowUserMessage(string userMessage) { }
            public UserChoice GetUserChoice(string userMessage, UserChoice possibleChoices) => UserChoice.Ok;
        }

        private sealed class Progress : IProgress<ProgressInfo>
        {
            public readonly List<string> Texts = new List<string>();
            public void Report(ProgressInfo value) { lock (Texts) Texts.Add(value.StatusText); }
        }

        private static Controller Lfc202(double applicationId)
        {
            var device = new Controller();
            device.Registers["DataLogApplicationId"] = applicationId;
            device.Registers["VerInfoSW.SW_Version"] = 1.0;
            device.Registers["VerInfoSW.SW_BuildNo"] = 23.0;
            device.Registers["Compressor"] = "Embraco EMV7232CL2";
            device.Registers["SN_Number"] = "S0001";
            device.Registers["RefrigerantCode"] = 290.0;
            return device;
        }

        private static (DeviceUpdateResult, string) Run(Controller device, User user, Progress progress)
        {
            var firmwareData = new LFC202FirmwareData(F.None, () => new Dictionary<string, FirmwareVersion>());
            var updateInfo = new LFC202DeviceUpdateInfo(firmwareData, device, "en");
            var updater = new DeviceUpdater("en", progress, updateInfo, user, null, device);
            return updater.ExecuteAsync(() => string.Empty, "COM1", "LFC202-11", null, null, null, "C0001", null, null,
                null, null, skipFirmwareUpdate: true, skipFetchConfigFiles: true, skipConfigUpdate: true,
                forceConfigGeneration: false, version: false, help: false).GetAwaiter().GetResult();
        }

        [Fact]
        public void Update_ReadsTheController_ConfirmsTheNewDeviceType_AndSucceeds()
        {
            var device = Lfc202(30);
            var user = new User();
            var progress = new Progress();

            var (result, tempFolder) = Run(device, user, progress);

            Assert.Equal(DeviceUpdateResult.Success, result);
            Assert.NotNull(tempFolder);
            Assert.Equal("LFC202-11", user.ConfirmedDeviceType);
            // The installed firmware is taken from the version registers and reported.
            Assert.Contains(progress.Texts, t => t != null && t.Contains("\"XIOC\": 1.23"));
            Assert.False(device.IsConnected);
        }

        [Fact]
        public void Update_OfAnotherControllerModel_IsRefusedBeforeAnythingIsWritten()
        {
            var device = Lfc202(31);
            var user = new User();

            var (result, _) = Run(device, user, new Progress());

            Assert.Equal(DeviceUpdateResult.Failed, result);
            Assert.Null(user.ConfirmedDeviceType);
            Assert.Empty(device.Written);
        }

        [Fact]
        public void Help_ShowsTheHelpText_AndUpdatesNothing()
        {
            var device = Lfc202(30);
            var user = new User();
            var progress = new Progress();
            var updateInfo = new LFC202DeviceUpdateInfo(new LFC202FirmwareData(F.None, () => new Dictionary<string, FirmwareVersion>()), device, "en");
            var updater = new DeviceUpdater("en", progress, updateInfo, user, null, device);

            var (result, tempFolder) = updater.ExecuteAsync(() => "usage: update", "COM1", "LFC202-11", null, null, null, "C0001", null, null,
                null, null, skipFirmwareUpdate: true, skipFetchConfigFiles: true, skipConfigUpdate: true,
                forceConfigGeneration: false, version: false, help: true).GetAwaiter().GetResult();

            Assert.Equal(DeviceUpdateResult.Success, result);
            Assert.Null(tempFolder);
            Assert.Contains("usage: update", progress.Texts);
            Assert.Null(user.ConfirmedDeviceType);
            Assert.Null(device.SerialPortName);
        }

        [Fact]
        public void FirmwareVersionText_FollowsTheLfcRules()
        {
            // One register value: whole part major, two decimals minor; or major and minor apart.
            Assert.Equal("1.73", LFCDeviceUpdateInfo.GetLFCFirmwareVersionString(1.73));
            Assert.Equal("2.5", LFCDeviceUpdateInfo.GetLFCFirmwareVersionString((object)2.05, null));
            Assert.Equal("1.23", LFCDeviceUpdateInfo.GetLFCFirmwareVersionString((object)1.0, 23.0));
            Assert.Equal("1.23.4572", LFCDeviceUpdateInfo.GetLFCFirmwareVersionString(new FirmwareVersion("1.23.4572")));
            Assert.Null(LFCDeviceUpdateInfo.GetLFCFirmwareVersionString(double.NaN));
            // Special builds carry the released major in their last digit.
            Assert.Equal("1.56", LFCSystemInfo.GetBaseVersion("11.56"));
            Assert.True(LFCSystemInfo.GetBaseVersion(new FirmwareVersion(12, 1)) > LFCSystemInfo.GetBaseVersion(new FirmwareVersion(1, 99)));
            Assert.False(LFCDeviceUpdateInfo.IsDefaultLFCFirmwareVersion(new FirmwareVersion(0, 0)));
            Assert.True(LFCDeviceUpdateInfo.IsDefaultLFCFirmwareVersion(new FirmwareVersion(1, 73)));
        }
    }
}
