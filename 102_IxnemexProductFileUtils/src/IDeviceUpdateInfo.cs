using Ixnemex.Core.Models;
using System;
using System.Collections.Generic;
using System.Threading;

namespace Ixnemex.ProductFileUtils
{
    /// <summary>
    /// For interaction with classes and extension methods in Ixnemex ProductFileInfo project.
    /// </summary>
    public interface IDeviceUpdateInfo
    {
        /// <summary>
        /// Identifiers and addressing that the update sequence uses to match files and firmware to
        /// this device.
        /// </summary>
        ushort ApplicationId { get; }
        ushort HardwareId { get; }
        byte ConfigDestinationAddress { get; }
        string MainModuleName { get; }
        string[] DeviceModuleNames { get; }

        /// <summary>
        /// State read from the connected device before any change, used as the baseline for
        /// comparison and confirmation.
        /// </summary>
        IDictionary<string, object> ExistingDeviceRegisterValues { get; }
        IDictionary<string, FirmwareVersion> ExistingFirmwareVersions { get; }
        string ExistingDeviceTypeNumber { get; }
        string ExistingDeviceSerialNumber { get; }
        string ExistingCompressorVariantNumber { get; }
        string ExistingCompressorSerialNumber { get; }
        string ExistingEnvelopeName { get; }
        string NewEnvelopeName { get; }
        string ExistingRefrigerantName { get; }
        string ExistingApplicationTypeStr { get; }

        /// <summary>
        /// Names the update accepts, offered as choices when checking or entering compressor,
        /// device type and envelope values.
        /// </summary>
        IEnumerable<string> KnownDeviceTypeNames { get; }
        IEnumerable<string> KnownCompressorTypeNames { get; }
        IEnumerable<string> KnownEnvelopeNames { get; }

        /// <summary>
        /// Results of the determine steps, read by later transfer steps.
        /// </summary>
        IDictionary<string, FirmwareVersion> NewFirmwareVersions { get; }
        IList<string> DeviceConfigFilesToUpdate { get; }
        IDictionary<string, byte[]> NewDeviceConfigFiles { get; }
        IList<byte[]> NewDeviceConfigLEPFiles { get; }
        IDictionary<string, object> DefaultRegisterUpdateValues { get; }
        string TimeUpdateRegister { get; }
        string DateUpdateRegister { get; }

        /// <summary>
        /// Values entered or confirmed by the user, compared against the existing values before
        /// commissioning.
        /// </summary>
        string UserDeviceTypeNumber { get; set; }
        string UserDeviceSerialNumber { get; set; }
        string UserCompressorVariantNumber { get; set; }
        string UserCompressorSerialNumber { get; set; }
        string UserEnvelopeName { get; set; }
        string UserRefrigerantName { get; }
        string UserApplicationTypeStr { get; }
        FirmwareVersion WantedFirmwareVersion { get; set; }
        string ExistingConfigFilesSaveFolder { get; set; }

        /// <summary>
        /// Switches that let a caller leave out individual stages of the update.
        /// </summary>
        bool SkipFirmwareUpdate { get; set; }
        bool SkipFetchConfigFiles { get; set; }
        bool SkipConfigUpdate { get; set; }
        bool ForceConfigGeneration { get; set; }

        // Firmware update handling
        bool HasFileToSend { get; }
        /// <summary>
        /// Valid only while HasFileToSend is true; AdvanceToNextUploadFile moves both to the next
        /// queued file.
        /// </summary>
        string NextUploadFileName { get; }
        string NextUploadFilePath { get; }
        bool HasMotorDataFault { get; }

        IProductFileDefinitions ProductFileDefinitions { get; }

        /// <summary>
        /// Gets the device configuration file ID.
        /// </summary>
        /// <param name="fileName">The name of the config file, e.g. 'P2_Device_Data_Conf.bin'.</param>
        /// <returns>Unsigned integer.</returns>
        ushort GetConfigFileId(string fileName);

        /// <summary>
        /// Checks if device configuration file should be replaced after update.
        /// </summary>
        /// <param name="fileName">The config file name, e.g. 'P2_Device_Data_Conf.bin'.</param>
        /// <returns>True if this file type is replaced by update. False otherwise.</returns>
        bool IsConfigFileReplaceable(string fileName);

        /// <summary>
        /// Get the file name of other file types in the same group (conf / log / reg).
        /// </summary>
        IEnumerable<string> GetAlternativeConfigFileNames(string fileName);

        /// <summary>
        /// Each step returns false on failure so the caller can stop the sequence before anything
        /// is written to the device.
        /// </summary>
        bool AnalyzeDeviceInfo();

        bool DetermineExistingFirmwareVersions();

        bool CheckExistingDeviceConfigurationValidity();

        bool CheckPreventUpdates();

        bool CheckCompressorAllowed();

        bool CheckEnvelopeAllowed();

        /// <summary>
        /// Fills DeviceConfigFilesToUpdate, which the transfer steps read.
        /// </summary>
        bool DetermineDeviceConfigFilesToUpdate();

        /// <summary>
        /// Fills NewFirmwareVersions, which later firmware comparisons read.
        /// </summary>
        bool DetermineNewFirmwareVersions();

        bool RequestFilesFromDevice();

        /// <summary>
        /// Honours the token so a long transfer can be abandoned.
        /// </summary>
        bool ReceiveFilesFromDevice(string storagePath, CancellationToken cancellationToken);

        void AdvanceToNextUploadFile();

        /// <summary>
        /// Clears the queue that HasFileToSend and NextUploadFileName report on.
        /// </summary>
        void ClearFirmwareFileSendStatus();

        bool PrepareConfigFilesForTransfer(IEnumerable<ushort> fileIds, string folderPath);

        bool PrepareDeviceForConfigUpdate();

        /// <summary>
        /// Queues a file for SendNextFileToDevice; call it after PrepareDeviceForConfigUpdate.
        /// </summary>
        void AddDeviceConfigFileToSend(string fileName, string filePath);

        bool PrepareDeviceToReceiveFile();

        /// <summary>
        /// Sends only the current queued file; advance with AdvanceToNextUploadFile to send the
        /// rest.
        /// </summary>
        bool SendNextFileToDevice(CancellationToken cancellationToken);

        bool UpdateDataLog();

        bool ResetConfigRegisters();

        bool ClearExceptionLog();

        /// <summary>
        /// The current time is passed in instead of read here, so callers decide which clock is
        /// written.
        /// </summary>
        bool SetDeviceDateAndTime(DateTime now);

        /// <param name="moduleName">A IProductFileDefinitions module name.</param>
        FirmwareVersion GetActualFirmwareVersion(string moduleName);

        bool CheckDeviceConfigFilesUpdated();

        bool CheckCommissioningDone();

        string[] GetProductDataXmlFiles(string folderPath);

        /// <summary>
        /// Checks if new config will not be applied because existing firmware version is
        /// considered higher than wanted version.
        /// </summary>
        /// <returns>True if config files (XML based) will not be applied.</returns>
        bool IsNonForcedFirmwareDowngrade();

        /// <summary>
        /// Checks if wanted firmware version is lower than existing.
        /// </summary>
        /// <returns>True if wanted version is lower (is a downgrade).</returns>
        bool IsFirmwareDowngrade();

        FirmwareInfo GetFirmwareUserInfo(FirmwareVersion version);

        /// <summary>
        /// Versions between the existing and new firmware, so the user can see every step the
        /// change passes through.
        /// </summary>
        FirmwareInfo[] GetIntermediateFirmwareUserInfo(
            FirmwareVersion existingVersion, FirmwareVersion newVersion);

        string GetDeviceTypeName(string deviceTypeNumber);

        string GetCompressorVariantName(string compressorVariantNumber);
    }
}
