// Texts of this part, with the keys and texts of the same messages in 087 (Ixnemex.LFC.Properties.Resources).
namespace Ixnemex.ProductFileUtils.Properties {
    using System;

    public class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources() {
        }

        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Ixnemex.ProductFileUtils.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        public static string AllFirmwareAlreadyUpToDateString {
            get {
                return ResourceManager.GetString("AllFirmwareAlreadyUpToDate", resourceCulture);
            }
        }

        public static string ArchivedReportButNoBinFilesGeneratedString {
            get {
                return ResourceManager.GetString("ArchivedReportButNoBinFilesGenerated", resourceCulture);
            }
        }

        public static string AwaitingCommissioningConfirmationString {
            get {
                return ResourceManager.GetString("AwaitingCommissioningConfirmation", resourceCulture);
            }
        }

        public static string AwaitingFirmwareVersionsAcceptanceString {
            get {
                return ResourceManager.GetString("AwaitingFirmwareVersionsAcceptance", resourceCulture);
            }
        }

        public static string ChangingInfoToValueFormatStr {
            get {
                return ResourceManager.GetString("ChangingInfoToValue", resourceCulture);
            }
        }

        public static string ClearingInfoFormatStr {
            get {
                return ResourceManager.GetString("ClearingInfo", resourceCulture);
            }
        }

        public static string CommissioningCancelledString {
            get {
                return ResourceManager.GetString("CommissioningCancelled", resourceCulture);
            }
        }

        public static string CommissioningConfirmedString {
            get {
                return ResourceManager.GetString("CommissioningConfirmed", resourceCulture);
            }
        }

        public static string ConfigFilesString {
            get {
                return ResourceManager.GetString("ConfigFiles", resourceCulture);
            }
        }

        public static string ConnectingString {
            get {
                return ResourceManager.GetString("Connecting", resourceCulture);
            }
        }

        public static string CouldNoDeleteOldTempFilesFormatStr {
            get {
                return ResourceManager.GetString("CouldNoDeleteOldTempFiles", resourceCulture);
            }
        }

        public static string CouldNoFindFileIdForConfigFileFormatStr {
            get {
                return ResourceManager.GetString("CouldNoFindFileIdForConfigFile", resourceCulture);
            }
        }

        public static string DataElementExceedsFileDataSizeString {
            get {
                return ResourceManager.GetString("DataElementExceedsFileDataSize", resourceCulture);
            }
        }

        public static string DeviceConfigAlreadyUpToDateString {
            get {
                return ResourceManager.GetString("DeviceConfigAlreadyUpToDate", resourceCulture);
            }
        }

        public static string DeviceConfigUpdatedSuccessfullyString {
            get {
                return ResourceManager.GetString("DeviceConfigUpdatedSuccessfully", resourceCulture);
            }
        }

        public static string DeviceConnectFailedString {
            get {
                return ResourceManager.GetString("DeviceConnectFailed", resourceCulture);
            }
        }

        public static string DeviceConnectionLostString {
            get {
                return ResourceManager.GetString("DeviceConnectionLost", resourceCulture);
            }
        }

        public static string DeviceUpdateStateFailedFormatString {
            get {
                return ResourceManager.GetString("DeviceUpdateStateFailed", resourceCulture);
            }
        }

        public static string DeviceUpdateStateProgressAnalyzeExistingDeviceConfig {
            get {
                return ResourceManager.GetString("DeviceUpdateStateProgress.AnalyzeExistingDeviceConfig", resourceCulture);
            }
        }

        public static string DeviceUpdateStateProgressAnalyzeInput {
            get {
                return ResourceManager.GetString("DeviceUpdateStateProgress.AnalyzeInput", resourceCulture);
            }
        }

        public static string DeviceUpdateStateProgressCollectDeviceInfo {
            get {
                return ResourceManager.GetString("DeviceUpdateStateProgress.CollectDeviceInfo", resourceCulture);
            }
        }

        public static string DeviceUpdateStateProgressDetermineFirmwareUpdate {
            get {
                return ResourceManager.GetString("DeviceUpdateStateProgress.DetermineFirmwareUpdate", resourceCulture);
            }
        }

        public static string DeviceUpdateStateProgressDownloadExistingConfigFiles {
            get {
                return ResourceManager.GetString("DeviceUpdateStateProgress.DownloadExistingConfigFiles", resourceCulture);
            }
        }

        public static string DeviceUpdateStateProgressFormatString {
            get {
                return ResourceManager.GetString("DeviceUpdateStateProgress", resourceCulture);
            }
        }

        public static string DeviceUpdateStateProgressGenerateDeviceFiles {
            get {
                return ResourceManager.GetString("DeviceUpdateStateProgress.GenerateDeviceFiles", resourceCulture);
            }
        }

        public static string DeviceUpdateStateProgressSetDateAndTime {
            get {
                return ResourceManager.GetString("DeviceUpdateStateProgress.SetDateAndTime", resourceCulture);
            }
        }

        public static string DeviceUpdateStateProgressSetDefaultValues {
            get {
                return ResourceManager.GetString("DeviceUpdateStateProgress.SetDefaultValues", resourceCulture);
            }
        }

        public static string DeviceUpdateStateProgressUpdateDeviceConfigFiles {
            get {
                return ResourceManager.GetString("DeviceUpdateStateProgress.UpdateDeviceConfigFiles", resourceCulture);
            }
        }

        public static string DeviceUpdateStateProgressUpdateDeviceFirmware {
            get {
                return ResourceManager.GetString("DeviceUpdateStateProgress.UpdateDeviceFirmware", resourceCulture);
            }
        }

        public static string ExistingFirmwareVerFormatStr {
            get {
                return ResourceManager.GetString("ExistingFirmwareVer", resourceCulture);
            }
        }

        public static string FailedGenerateDeviceConfigFilesString {
            get {
                return ResourceManager.GetString("FailedGenerateDeviceConfigFiles", resourceCulture);
            }
        }

        public static string FailedGettingRegisterValuesString {
            get {
                return ResourceManager.GetString("FailedGettingRegisterValues", resourceCulture);
            }
        }

        public static string FailedPrepareDeviceConfigFilesForTransferString {
            get {
                return ResourceManager.GetString("FailedPrepareDeviceConfigFilesForTransfer", resourceCulture);
            }
        }

        public static string FailedPrepareDeviceToReceiveFileString {
            get {
                return ResourceManager.GetString("FailedPrepareDeviceToReceiveFile", resourceCulture);
            }
        }

        public static string FailedPrepareDeviceToReceiveFilesString {
            get {
                return ResourceManager.GetString("FailedPrepareDeviceToReceiveFiles", resourceCulture);
            }
        }

        public static string FailedReceivingConfigFilesFromDevice {
            get {
                return ResourceManager.GetString("FailedReceivingConfigFilesFromDevice", resourceCulture);
            }
        }

        public static string FailedRequestingConfigFilesFromDevice {
            get {
                return ResourceManager.GetString("FailedRequestingConfigFilesFromDevice", resourceCulture);
            }
        }

        public static string FailedSendFileToDeviceString {
            get {
                return ResourceManager.GetString("FailedSendFileToDevice", resourceCulture);
            }
        }

        public static string FailedToCheckExistingDeviceConfigString {
            get {
                return ResourceManager.GetString("FailedToCheckExistingDeviceConfig", resourceCulture);
            }
        }

        public static string FailedToClearExceptionLogString {
            get {
                return ResourceManager.GetString("FailedToClearExceptionLog", resourceCulture);
            }
        }

        public static string FailedToDetermineConfigFilesToUpdateString {
            get {
                return ResourceManager.GetString("FailedToDetermineConfigFilesToUpdate", resourceCulture);
            }
        }

        public static string FailedToDetermineExistingFirmwareVerString {
            get {
                return ResourceManager.GetString("FailedToDetermineExistingFirmwareVer", resourceCulture);
            }
        }

        public static string FailedToDetermineFirmwareVerToApplyString {
            get {
                return ResourceManager.GetString("FailedToDetermineFirmwareVerToApply", resourceCulture);
            }
        }

        public static string FailedToLocateFileDataFormatStr {
            get {
                return ResourceManager.GetString("FailedToLocateFileData", resourceCulture);
            }
        }

        public static string FailedToSetDateOrTimeString {
            get {
                return ResourceManager.GetString("FailedToSetDateOrTime", resourceCulture);
            }
        }

        public static string FailedToUpdateDatalogString {
            get {
                return ResourceManager.GetString("FailedToUpdateDatalog", resourceCulture);
            }
        }

        public static string FailedToUpdateDeviceConfigString {
            get {
                return ResourceManager.GetString("FailedToUpdateDeviceConfig", resourceCulture);
            }
        }

        public static string FailedToUpdateRegistersString {
            get {
                return ResourceManager.GetString("FailedToUpdateRegisters", resourceCulture);
            }
        }

        public static string FileFormatStr {
            get {
                return ResourceManager.GetString("File", resourceCulture);
            }
        }

        public static string FileIdForConfigFileInvalidFormatStr {
            get {
                return ResourceManager.GetString("FileIdForConfigFileInvalid", resourceCulture);
            }
        }

        public static string FirmwareUpdatedSuccessfullyString {
            get {
                return ResourceManager.GetString("FirmwareUpdatedSuccessfully", resourceCulture);
            }
        }

        public static string FirmwareVerAcceptedString {
            get {
                return ResourceManager.GetString("FirmwareVerAccepted", resourceCulture);
            }
        }

        public static string FirmwareVerRejectedString {
            get {
                return ResourceManager.GetString("FirmwareVerRejected", resourceCulture);
            }
        }

        public static string FirmwareVersionsToBeAppliedFormatStr {
            get {
                return ResourceManager.GetString("FirmwareVersionsToBeApplied", resourceCulture);
            }
        }

        public static string GotRegisterValueFormatStr {
            get {
                return ResourceManager.GetString("GotRegisterValue", resourceCulture);
            }
        }

        public static string HardwareIdUnknownString {
            get {
                return ResourceManager.GetString("HardwareIdUnknown", resourceCulture);
            }
        }

        public static string HeaderElementExceedsHeaderSizeString {
            get {
                return ResourceManager.GetString("HeaderElementExceedsHeaderSize", resourceCulture);
            }
        }

        public static string IntUnhandledDataElementSourceString {
            get {
                return ResourceManager.GetString("IntUnhandledDataElementSource", resourceCulture);
            }
        }

        public static string IntUnhandledHeaderElementSourceString {
            get {
                return ResourceManager.GetString("IntUnhandledHeaderElementSource", resourceCulture);
            }
        }

        public static string InvalidInfoValueFormatStr {
            get {
                return ResourceManager.GetString("InvalidInfoValue", resourceCulture);
            }
        }

        public static string InvalidPathForExistingConfigFilesString {
            get {
                return ResourceManager.GetString("InvalidPathForExistingConfigFiles", resourceCulture);
            }
        }

        public static string MissingOrInvalidDeviceInformationString {
            get {
                return ResourceManager.GetString("MissingOrInvalidDeviceInformation", resourceCulture);
            }
        }

        public static string MissingParamValueForFileString {
            get {
                return ResourceManager.GetString("MissingParamValueForFile", resourceCulture);
            }
        }

        public static string ModuleVersionIsExpectedFormatStr {
            get {
                return ResourceManager.GetString("ModuleVersionIsExpected", resourceCulture);
            }
        }

        public static string NewFirmwareClearingExceptionLogString {
            get {
                return ResourceManager.GetString("NewFirmwareClearingExceptionLog", resourceCulture);
            }
        }

        public static string NewFirmwareUpdatingDatalogString {
            get {
                return ResourceManager.GetString("NewFirmwareUpdatingDatalog", resourceCulture);
            }
        }

        public static string NoDefinitionFoundForFileString {
            get {
                return ResourceManager.GetString("NoDefinitionFoundForFile", resourceCulture);
            }
        }

        public static string NoParameterValuesToResetString {
            get {
                return ResourceManager.GetString("NoParameterValuesToReset", resourceCulture);
            }
        }

        public static string NoProductionXMLFileUnableGenerateBinFileFormatStr {
            get {
                return ResourceManager.GetString("NoProductionXMLFileUnableGenerateBinFile", resourceCulture);
            }
        }

        public static string PreparingDeviceForConfigUpdateString {
            get {
                return ResourceManager.GetString("PreparingDeviceForConfigUpdate", resourceCulture);
            }
        }

        public static string ProgressEndFailed {
            get {
                return ResourceManager.GetString("ProgressEndFailed", resourceCulture);
            }
        }

        public static string ProgressEndSuccess {
            get {
                return ResourceManager.GetString("ProgressEndSuccess", resourceCulture);
            }
        }

        public static string ReportButNoBinFilesGeneratedString {
            get {
                return ResourceManager.GetString("ReportButNoBinFilesGenerated", resourceCulture);
            }
        }

        public static string ResettingRegistersFormatStr {
            get {
                return ResourceManager.GetString("ResettingRegisters", resourceCulture);
            }
        }

        public static string RetrievingExistingConfigFromDeviceString {
            get {
                return ResourceManager.GetString("RetrievingExistingConfigFromDevice", resourceCulture);
            }
        }

        public static string SavingReceivedConfigFilesString {
            get {
                return ResourceManager.GetString("SavingReceivedConfigFiles", resourceCulture);
            }
        }

        public static string SendingConfigFilesToDeviceString {
            get {
                return ResourceManager.GetString("SendingConfigFilesToDevice", resourceCulture);
            }
        }

        public static string SendingFirmwareFilesToDeviceString {
            get {
                return ResourceManager.GetString("SendingFirmwareFilesToDevice", resourceCulture);
            }
        }

        public static string SettingInfoToValueFormatStr {
            get {
                return ResourceManager.GetString("SettingInfoToValue", resourceCulture);
            }
        }

        public static string TempFolderFormatStr {
            get {
                return ResourceManager.GetString("TempFolder", resourceCulture);
            }
        }

        public static string UnhandledHeaderVersionInFileString {
            get {
                return ResourceManager.GetString("UnhandledHeaderVersionInFile", resourceCulture);
            }
        }

        public static string UnhandledTypeOfBaseTypeString {
            get {
                return ResourceManager.GetString("UnhandledTypeOfBaseType", resourceCulture);
            }
        }

        public static string VerifyingUpdatedDeviceConfigFilesString {
            get {
                return ResourceManager.GetString("VerifyingUpdatedDeviceConfigFiles", resourceCulture);
            }
        }

        public static string VerifyingUpdatedFirmwareString {
            get {
                return ResourceManager.GetString("VerifyingUpdatedFirmware", resourceCulture);
            }
        }
    }
}
