using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;

using Ixnemex.Core.Models;
using Ixnemex.LFC.DeviceUpdate.DeviceUpdating;

namespace Ixnemex.LFC.DeviceUpdate
{
    /// <summary>
    /// Everything one device update run knows about the device: the register values read from it,
    /// its installed and new firmware versions, the commissioning data the user gave, and the
    /// queue of files to send. The update steps (DeviceUpdateRunner) call it; each controller model
    /// supplies the version and file rules.
    /// </summary>
    public abstract class LFCDeviceUpdateInfo
    {
        /// <summary>
        /// Passed as a minor version (or held as a register value) when the device has none; the
        /// version text is then made from the major value alone.
        /// </summary>
        protected const object UnavailableFirmwareMinorVersion = null;
        protected const object UnavailableLFCRegisterValue = null;

        private IDictionary<string, object> _existingDeviceRegisterValues;
        private readonly List<(string Name, string Path)> _filesToSend = new List<(string Name, string Path)>();
        private int _nextFileToSendIndex;

        protected LFCDeviceUpdateInfo(LFCFirmwareData lfcFirmwareData, ICommDevice communicationDevice, string languageCode)
        {
            FirmwareData = lfcFirmwareData;
            CommunicationDevice = communicationDevice;
            LanguageCode = languageCode;
        }

        #region Abstract and virtual members

        public abstract LFCProductFileDefinitions ProductFileDefinitions { get; }

        /// <summary>
        /// Identifies the controller model; compared with the DataLogApplicationId read from the
        /// device.
        /// </summary>
        public abstract ushort ApplicationId { get; }

        /// <summary>
        /// The registers read from the device when the run starts.
        /// </summary>
        protected abstract string[] InfoCollectRegisters { get; }

        public abstract FirmwareVersion[] PossibleFirmwareVersionsForInstall { get; }

        public abstract FirmwareVersion[] PossibleFirmwareVersionsForConfig { get; }

        /// <summary>
        /// The valve type read from the device ("ColdplateValveType" or
        /// "system_overview_valvetype"); null when not read.
        /// </summary>
        public virtual int? ExistingColdPlateValveType
        {
            get
            {
                var value = GetExistingDeviceRegisterValueNumeric("ColdplateValveType")
                            ?? GetExistingDeviceRegisterValueNumeric("system_overview_valvetype");
                return value.HasValue ? (int?)Convert.ToInt32(value.Value) : null;
            }
        }

        protected abstract int? DefaultColdPlateValveType { get; }

        public abstract bool DetermineExistingFirmwareVersions();

        public abstract bool DetermineNewFirmwareVersions();

        public abstract FirmwareVersion GetActualFirmwareVersion(string moduleName);

        public abstract bool DoCheckPreventUpdates(out bool failureIfPrevented, out string userMessage, out UserChoice possibleChoices);

        public abstract bool UpdateDataLog();

        public abstract bool ResetDeviceModules();

        public abstract bool ConsolidateRefrigerantInDevice();

        protected abstract bool DetermineNewMainModuleFirmwareVersion();

        protected abstract bool DetermineNewModuleFirmwareVersion(string moduleName);

        protected abstract FirmwareVersion GetNewestPossibleMainModuleVersion(FirmwareVersion suggestedFirmwareVersion = null);

        protected abstract bool IsMainModuleVersionPossibleToInstall(FirmwareVersion firmwareVersion);

        protected abstract bool IsMainModuleVersionPossibleToConfigure(FirmwareVersion firmwareVersion);

        protected abstract bool IsFirmwareUpdatePossible(string moduleName);

        /// <summary>
        /// The firmware file to send for a module; null when the module needs no new firmware.
        /// </summary>
        protected abstract string GetFirmwareFilePathIfNeeded(string moduleName);

        protected abstract uint? GetLegacyRefrigerantId(uint refrigerantId, FirmwareVersion mainModuleVersion);

        protected abstract LFCProdDataGenerator GetNewProdDataGenerator(string folderPath);

        /// <summary>
        /// A known valve type (or none given) is allowed.
        /// </summary>
        public virtual bool CheckColdPlateValveTypeAllowed()
        {
            if (NewColdPlateValveType == null)
                return true;

            if (SystemInfo.GetKnownColdPlateValveTypes().Contains(NewColdPlateValveType.Value))
                return true;

            ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Error, ProgressSeverity.Error,
                string.Format(Properties.Resources.InvalidInfoValueFormatStr, Properties.Resources.ValvesString, NewColdPlateValveType)));
            return false;
        }

        /// <summary>
        /// Config files named in the definitions are supported unless a model says otherwise.
        /// </summary>
        protected virtual bool IsConfigFileSupported(string fileName, FirmwareVersion mainModuleFirmwareVersion)
        {
            return !string.IsNullOrWhiteSpace(fileName) && mainModuleFirmwareVersion != null;
        }

        /// <summary>
        /// Registers that hold the device date and time; null when the model has no clock to set.
        /// </summary>
        protected virtual string DateUpdateRegister => null;

        protected virtual string TimeUpdateRegister => null;

        #endregion

        #region Properties

        public LFCFirmwareData FirmwareData { get; }

        public LFCSystemInfo SystemInfo => FirmwareData.SystemInfo;

        public ICommDevice CommunicationDevice { get; }

        public string LanguageCode { get; }

        public IProgress<ProgressInfo> ProgressHandler { get; set; }

        public string MainModuleName => SystemInfo.MainModuleName;

        public virtual ushort HardwareId
        {
            get
            {
                var value = GetExistingDeviceRegisterValueNumeric("HardwareId")
                            ?? GetExistingDeviceRegisterValueNumeric("info_cb2_board_generation");
                return value.HasValue ? Convert.ToUInt16(value.Value) : (ushort)0;
            }
        }

        /// <summary>
        /// Config packages are addressed to the controller itself.
        /// </summary>
        public virtual byte ConfigDestinationAddress => 0;

        /// <summary>
        /// The values read from the device, keyed by register name. The keys are the model's
        /// collect registers; the values stay null until read.
        /// </summary>
        public IDictionary<string, object> ExistingDeviceRegisterValues
        {
            get
            {
                if (_existingDeviceRegisterValues == null)
                {
                    _existingDeviceRegisterValues = new Dictionary<string, object>();
                    foreach (var register in InfoCollectRegisters ?? new string[0])
                    {
                        _existingDeviceRegisterValues[register] = null;
                    }
                }
                return _existingDeviceRegisterValues;
            }
        }

        public IDictionary<string, FirmwareVersion> ExistingFirmwareVersions { get; } = new Dictionary<string, FirmwareVersion>();

        public IDictionary<string, FirmwareVersion> NewFirmwareVersions { get; } = new Dictionary<string, FirmwareVersion>();

        public IList<string> DeviceConfigFilesToUpdate { get; } = new List<string>();

        // Existing commissioning data, read from the device by AnalyzeDeviceInfo.
        public string ExistingDeviceTypeName { get; protected set; }
        public string ExistingDeviceTypeNumber { get; protected set; }
        public string ExistingDeviceSerialNumber { get; protected set; }
        public string ExistingCompressorName { get; protected set; }
        public string ExistingCompressorVariantNumber { get; protected set; }
        public string ExistingCompressorSerialNumber { get; protected set; }
        public string ExistingEnvelopeName { get; protected set; }
        public string ExistingRefrigerantName { get; protected set; }

        // Commissioning data given by the user; null or blank means "keep the existing value".
        public string UserDeviceTypeName { get; set; }
        public string UserDeviceTypeNumber { get; set; }
        public string UserDeviceSerialNumber { get; set; }
        public string UserCompressorName { get; set; }
        public string UserCompressorVariantNumber { get; set; }
        public string UserCompressorSerialNumber { get; set; }
        public int? UserColdPlateValveType { get; set; }
        public string UserEnvelopeName { get; set; }
        public string UserRefrigerantName { get; set; }

        // The values the update applies: the user's value, else the existing one.
        public string NewDeviceTypeName => Pick(UserDeviceTypeName, ExistingDeviceTypeName);
        public string NewDeviceSerialNumber => Pick(UserDeviceSerialNumber, ExistingDeviceSerialNumber);
        public string NewCompressorName => Pick(UserCompressorName, ExistingCompressorName);
        public string NewCompressorSerialNumber => Pick(UserCompressorSerialNumber, ExistingCompressorSerialNumber);
        public string NewRefrigerantName => Pick(UserRefrigerantName, ExistingRefrigerantName);
        public int? NewColdPlateValveType => UserColdPlateValveType ?? ExistingColdPlateValveType ?? DefaultColdPlateValveType;

        /// <summary>
        /// The user's envelope; else, on models with envelopes, the envelope of the new compressor
        /// and refrigerant; else the existing one.
        /// </summary>
        public string NewEnvelopeName
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(UserEnvelopeName))
                    return UserEnvelopeName;

                if (SystemInfo.IsSupportingEnvelopes && !string.IsNullOrWhiteSpace(NewCompressorName) && !string.IsNullOrWhiteSpace(NewRefrigerantName))
                {
                    var envelope = SystemInfo.GetEnvelopeName(NewCompressorName, NewRefrigerantName, NewCompressorSerialNumber);
                    if (!string.IsNullOrWhiteSpace(envelope))
                        return envelope;
                }

                return string.IsNullOrWhiteSpace(ExistingEnvelopeName) ? null : ExistingEnvelopeName;
            }
        }

        public IEnumerable<string> KnownDeviceTypeNames => SystemInfo.GetKnownLFCTypes();
        public IEnumerable<string> KnownCompressorTypeNames => SystemInfo.GetKnownCompressorNames();
        public IEnumerable<string> KnownEnvelopeNames => SystemInfo.GetKnownEnvelopeNames(false);
        public IEnumerable<string> KnownColdPlateValveTypeNames => SystemInfo.GetKnownColdPlateValveTypeNames();

        public FirmwareVersion WantedFirmwareVersion { get; set; }
        public string ExistingConfigFilesSaveFolder { get; set; }
        public bool SkipFirmwareUpdate { get; set; }
        public bool SkipFetchConfigFiles { get; set; }
        public bool SkipConfigUpdate { get; set; }
        public bool ForceConfigGeneration { get; set; }
        public bool IsFirmwareUpdated { get; set; }

        /// <summary>
        /// A motor data fault reported by the device ("MotorDataFault" register not 0) forces the
        /// registers to be reset.
        /// </summary>
        public bool HasMotorDataFault => (GetExistingDeviceRegisterValueNumeric("MotorDataFault") ?? 0) != 0;

        // The send queue: firmware files first (ClearFirmwareFileSendStatus), then config files.
        public bool HasFileToSend => _nextFileToSendIndex < _filesToSend.Count;
        public string NextUploadFileName => HasFileToSend ? _filesToSend[_nextFileToSendIndex].Name : null;
        public string NextUploadFilePath => HasFileToSend ? _filesToSend[_nextFileToSendIndex].Path : null;

        #endregion

        #region Version text

        /// <summary>
        /// "major.minor" of a version, with ".build" when a build number is given (or the version
        /// holds one). Null gives null.
        /// </summary>
        public static string GetLFCFirmwareVersionString(FirmwareVersion firmwareVersion)
        {
            return GetLFCFirmwareVersionString(firmwareVersion, null);
        }

        public static string GetLFCFirmwareVersionString(FirmwareVersion firmwareVersion, object buildNumber)
        {
            if (firmwareVersion == null)
                return null;

            var build = buildNumber != null ? (int?)Convert.ToInt32(buildNumber, CultureInfo.InvariantCulture) : firmwareVersion.BuildNumber;
            return build.HasValue
                ? string.Format(CultureInfo.InvariantCulture, "{0}.{1}.{2}", firmwareVersion.Major, firmwareVersion.Minor, build.Value)
                : string.Format(CultureInfo.InvariantCulture, "{0}.{1}", firmwareVersion.Major, firmwareVersion.Minor);
        }

        /// <summary>
        /// A version held in one register value: the whole part is the major version and the
        /// first two decimals the minor, so 1.73 gives "1.73" and 2.05 gives "2.5".
        /// </summary>
        public static string GetLFCFirmwareVersionString(double version)
        {
            return GetLFCFirmwareVersionString(version, 2);
        }

        /// <summary>
        /// As above with the given number of minor decimals, e.g. (1.073, 3) gives "1.73".
        /// </summary>
        public static string GetLFCFirmwareVersionString(double version, int minorDigits)
        {
            if (double.IsNaN(version) || double.IsInfinity(version))
                return null;

            var scale = Math.Pow(10, minorDigits);
            var scaled = (long)Math.Round(Math.Abs(version) * scale, MidpointRounding.AwayFromZero);
            var major = scaled / (long)scale;
            var minor = scaled % (long)scale;
            return string.Format(CultureInfo.InvariantCulture, "{0}.{1}", major, minor);
        }

        /// <summary>
        /// Version text from register values: major and minor values give "major.minor"; with no
        /// minor (null or unavailable) the major value holds the whole version as above. A missing
        /// or unreadable major gives null.
        /// </summary>
        public static string GetLFCFirmwareVersionString(object majorVersion, object minorVersion)
        {
            if (majorVersion == null)
                return null;

            if (majorVersion is FirmwareVersion firmwareVersion)
                return GetLFCFirmwareVersionString(firmwareVersion, minorVersion);

            double major;
            try
            {
                major = Convert.ToDouble(majorVersion, CultureInfo.InvariantCulture);
            }
            catch
            {
                return null;
            }

            if (minorVersion == null)
                return GetLFCFirmwareVersionString(major);

            double minor = Convert.ToDouble(minorVersion, CultureInfo.InvariantCulture);
            if (double.IsNaN(major) || double.IsNaN(minor))
                return null;

            return string.Format(CultureInfo.InvariantCulture, "{0}.{1}", (long)major, (long)minor);
        }

        /// <summary>
        /// True when a version was really chosen: given and not the 0.0 "unknown" version.
        /// </summary>
        public static bool IsDefaultLFCFirmwareVersion(FirmwareVersion firmwareVersion)
        {
            return firmwareVersion != null && (firmwareVersion.Major != 0 || firmwareVersion.Minor != 0);
        }

        #endregion

        #region Device info

        public double? GetExistingDeviceRegisterValueNumeric(string registerName)
        {
            if (registerName == null || !ExistingDeviceRegisterValues.TryGetValue(registerName, out var value) || value == null)
                return null;

            try
            {
                var number = Convert.ToDouble(value, CultureInfo.InvariantCulture);
                return double.IsNaN(number) ? (double?)null : number;
            }
            catch
            {
                return null;
            }
        }

        protected string GetExistingDeviceRegisterValueString(params string[] registerNames)
        {
            foreach (var registerName in registerNames)
            {
                if (ExistingDeviceRegisterValues.TryGetValue(registerName, out var value) && value != null)
                {
                    var text = Convert.ToString(value, CultureInfo.InvariantCulture)?.Trim();
                    if (!string.IsNullOrEmpty(text) && text != "NaN")
                        return text;
                }
            }
            return null;
        }

        public FirmwareVersion GetExistingFirmwareVersion(string moduleName)
        {
            return moduleName != null && ExistingFirmwareVersions.TryGetValue(moduleName, out var version) ? version : null;
        }

        public string GetCPUType()
        {
            return SystemInfo.GetCPUTypeFromHardwareId(HardwareId);
        }

        public string GetColdPlateValveTypeName(int? valveTypeNo) => SystemInfo.GetColdPlateValveTypeName(valveTypeNo);

        public string GetColdPlateValveTypeProductName(int? valveTypeNo) => SystemInfo.GetColdPlateValveTypeProductName(valveTypeNo);

        public ushort GetConfigFileId(string fileName) => SystemInfo.GetConfigFileId(fileName);

        /// <summary>
        /// Checks the model of the device (a DataLogApplicationId that was read must match
        /// ApplicationId) and takes the existing commissioning data from the registers read.
        /// </summary>
        public virtual bool AnalyzeDeviceInfo()
        {
            if (ExistingDeviceRegisterValues.Values.All(value => value == null))
                return false;

            var applicationId = GetExistingDeviceRegisterValueNumeric("DataLogApplicationId");
            if (applicationId.HasValue && applicationId.Value != ApplicationId)
            {
                ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Error, ProgressSeverity.Error,
                    string.Format(Properties.Resources.InvalidInfoValueFormatStr, "DataLogApplicationId", applicationId.Value)));
                return false;
            }

            ExistingDeviceTypeName = GetExistingDeviceRegisterValueString("LFCType", "DeviceType");
            ExistingDeviceTypeNumber = GetExistingDeviceRegisterValueString("ModelVariantIndex", "info_cb2_label_number_0_2");
            ExistingDeviceSerialNumber = GetExistingDeviceRegisterValueString("SN_Number", "info_cb2_serial_number_a");
            ExistingCompressorName = GetExistingDeviceRegisterValueString("Compressor", "system_overview_motor_setting");
            ExistingCompressorSerialNumber = GetExistingDeviceRegisterValueString("CompressorSerial", "info_cb2_serial_number_b");
            ExistingEnvelopeName = GetExistingDeviceRegisterValueString("Envelope", "system_overview_my_agent_envelope");
            ExistingRefrigerantName = GetExistingDeviceRegisterValueString("Refrigerant", "RefrigerantCode");
            return true;
        }

        /// <summary>
        /// The existing compressor must be one the model knows, unless the user gives a new one.
        /// </summary>
        public virtual bool CheckExistingDeviceConfigurationValidity()
        {
            if (!string.IsNullOrWhiteSpace(ExistingCompressorName) && string.IsNullOrWhiteSpace(UserCompressorName)
                && !KnownCompressorTypeNames.Contains(ExistingCompressorName))
            {
                ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Error, ProgressSeverity.Error,
                    string.Format(Properties.Resources.InvalidInfoValueFormatStr, Properties.Resources.CompressorTypeNameEntryDescr, ExistingCompressorName)));
                return false;
            }
            return true;
        }

        public bool CheckPreventUpdates(out bool failureIfPrevented, out string userMessage, out UserChoice possibleChoices)
        {
            return DoCheckPreventUpdates(out failureIfPrevented, out userMessage, out possibleChoices);
        }

        /// <summary>
        /// The new compressor must be one allowed for the new controller type (any known one when
        /// the type is not known).
        /// </summary>
        public virtual bool CheckCompressorAllowed()
        {
            var compressor = NewCompressorName;
            var allowed = !string.IsNullOrWhiteSpace(NewDeviceTypeName) && KnownDeviceTypeNames.Contains(NewDeviceTypeName)
                ? SystemInfo.GetAllowedCompressorNamesForLFCType(NewDeviceTypeName)
                : SystemInfo.GetKnownCompressorNames();
            if (compressor != null && allowed.Contains(compressor))
                return true;

            ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Error, ProgressSeverity.Error,
                string.Format(Properties.Resources.InvalidInfoValueFormatStr, Properties.Resources.CompressorTypeNameEntryDescr, compressor)));
            return false;
        }

        /// <summary>
        /// The new envelope must be a known envelope of a model that supports envelopes.
        /// </summary>
        public virtual bool CheckEnvelopeAllowed()
        {
            var envelope = NewEnvelopeName;
            if (SystemInfo.IsSupportingEnvelopes && envelope != null && SystemInfo.GetKnownEnvelopeNames(false).Contains(envelope))
                return true;

            ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Error, ProgressSeverity.Error,
                string.Format(Properties.Resources.InvalidInfoValueFormatStr, Properties.Resources.EnvelopeNameEntryDescr, envelope)));
            return false;
        }

        #endregion

        #region Firmware versions

        /// <summary>
        /// The version named in the firmware data's default version file
        /// ("DefaultVersion.txt" in the product folder or the root folder), else the model's
        /// specified default when the firmware data holds no versions.
        /// </summary>
        protected bool DetermineNewFirmwareVersionFromDefaultVersionFile(out FirmwareVersion firmwareVersion)
        {
            firmwareVersion = null;
            try
            {
                var candidates = new[]
                {
                    Path.Combine(FirmwareData.FirmwareDataRootFolder, SystemInfo.LFCProductPrefix, "DefaultVersion.txt"),
                    Path.Combine(FirmwareData.FirmwareDataRootFolder, "DefaultVersion.txt")
                };
                var file = candidates.FirstOrDefault(File.Exists);
                var text = file != null
                    ? File.ReadLines(file).Select(line => line.Trim()).FirstOrDefault(line => line.Length > 0)
                    : (FirmwareData.GetAllMainModuleFirmwareVersions(false).Length == 0 ? FirmwareData.SpecifiedDefaultMainModuleVersion : null);
                if (string.IsNullOrWhiteSpace(text))
                    return false;

                firmwareVersion = new FirmwareVersion(text);
                return true;
            }
            catch (Exception ex)
            {
                ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Error, ProgressSeverity.Warning, ex.Message));
                firmwareVersion = null;
                return false;
            }
        }

        /// <summary>
        /// The newest installable version found in the firmware data folder.
        /// </summary>
        protected bool DetermineNewFirmwareVersionFromFirmwareDataDirectory(out FirmwareVersion firmwareVersion)
        {
            firmwareVersion = GetNewestPossibleMainModuleVersion(null);
            return firmwareVersion != null;
        }

        public FirmwareInfo GetFirmwareUserInfo(FirmwareVersion version)
        {
            if (version == null)
                return null;

            var existing = GetExistingFirmwareVersion(MainModuleName);
            return new FirmwareInfo
            {
                MainModuleVersion = version.ToString(),
                ReleaseNotesRtfFilePath = FirmwareData.GetFirmwareVersionReleaseNoteRtfFilePath(version.Major, version.Minor, LanguageCode),
                IsSpecialVersion = LFCSystemInfo.GetBaseMajorVersion(version.Major) != version.Major,
                IsDowngrade = existing != null && LFCSystemInfo.GetBaseVersion(version) < LFCSystemInfo.GetBaseVersion(existing),
            };
        }

        #endregion

        #region Files

        /// <summary>
        /// Restarts the send queue with the firmware file of every module that needs one.
        /// </summary>
        public void ClearFirmwareFileSendStatus()
        {
            _filesToSend.Clear();
            _nextFileToSendIndex = 0;
            foreach (var moduleName in SystemInfo.ModuleNames)
            {
                var path = GetFirmwareFilePathIfNeeded(moduleName);
                if (!string.IsNullOrEmpty(path))
                    _filesToSend.Add((Path.GetFileName(path), path));
            }
        }

        public void AddDeviceConfigFileToSend(string fileName, string filePath)
        {
            _filesToSend.Add((fileName, filePath));
        }

        public void AdvanceToNextUploadFile()
        {
            if (HasFileToSend)
                _nextFileToSendIndex++;
        }

        public bool PrepareDeviceToReceiveFile()
        {
            return HasFileToSend && CommunicationDevice.BeginFileTransmission(NextUploadFilePath);
        }

        public bool SendNextFileToDevice(CancellationToken cancellationToken)
        {
            var sent = CommunicationDevice.TransmitFile(cancellationToken);
            return CommunicationDevice.EndFileTransmission() && sent;
        }

        /// <summary>
        /// The device sends its config files on request once it is connected.
        /// </summary>
        public bool RequestFilesFromDevice()
        {
            return CommunicationDevice.IsConnected;
        }

        public bool ReceiveFilesFromDevice(string storagePath, CancellationToken cancellationToken)
        {
            if (!CommunicationDevice.BeginFileReception(storagePath))
                return false;

            var received = CommunicationDevice.ReceiveFiles(cancellationToken);
            return CommunicationDevice.EndFileReception() && received;
        }

        /// <summary>
        /// Fills DeviceConfigFilesToUpdate with the config files of the new main module version:
        /// all of them after a firmware change, a forced generation or a new device type, only the
        /// compressor dependent ones after a compressor, envelope, valve or refrigerant change,
        /// none otherwise. False when the definitions of the new version cannot be had.
        /// </summary>
        public virtual bool DetermineDeviceConfigFilesToUpdate()
        {
            DeviceConfigFilesToUpdate.Clear();
            if (!NewFirmwareVersions.TryGetValue(MainModuleName, out var newVersion) || newVersion == null)
                return false;

            var fileNames = ProductFileDefinitions?.BinFileConfigDef?.FileDefs?.Keys;
            if (fileNames == null)
                return false;

            ExistingFirmwareVersions.TryGetValue(MainModuleName, out var existingVersion);
            bool all = ForceConfigGeneration || newVersion != existingVersion
                       || (!string.IsNullOrWhiteSpace(UserDeviceTypeName) && UserDeviceTypeName != ExistingDeviceTypeName);
            bool compressorDependent = all
                       || (!string.IsNullOrWhiteSpace(UserCompressorName) && UserCompressorName != ExistingCompressorName)
                       || (!string.IsNullOrWhiteSpace(UserEnvelopeName) && UserEnvelopeName != ExistingEnvelopeName)
                       || (!string.IsNullOrWhiteSpace(UserRefrigerantName) && UserRefrigerantName != ExistingRefrigerantName)
                       || (UserColdPlateValveType != null && UserColdPlateValveType != ExistingColdPlateValveType);

            foreach (var fileName in fileNames)
            {
                if (!IsConfigFileSupported(fileName, newVersion))
                    continue;

                if (all || (compressorDependent && SystemInfo.IsConfigFileReplaceableForCompressor(fileName)))
                    DeviceConfigFilesToUpdate.Add(fileName);
            }
            return true;
        }

        /// <summary>
        /// Writes the production data files of the new configuration to the folder; null when
        /// nothing could be generated.
        /// </summary>
        public string[] GetProductDataXmlFiles(string folderPath)
        {
            if (!NewFirmwareVersions.TryGetValue(MainModuleName, out var newVersion) || newVersion == null)
                return null;

            var refrigerantId = (uint)(GetExistingDeviceRegisterValueNumeric("RefrigerantCode") ?? 0);
            var files = GetNewProdDataGenerator(folderPath).GenerateXmlFiles(
                FirmwareData.GetFirmwareVersionFolder(newVersion.Major, newVersion.Minor),
                NewCompressorName,
                NewCompressorSerialNumber,
                (int)SystemInfo.GetMotorType(NewCompressorName),
                NewDeviceTypeName,
                Pick(UserDeviceTypeNumber, ExistingDeviceTypeNumber),
                NewDeviceSerialNumber,
                NewEnvelopeName,
                SystemInfo.IsSupportingEnvelopes && !string.IsNullOrEmpty(NewEnvelopeName),
                (ushort)refrigerantId,
                (byte)(GetLegacyRefrigerantId(refrigerantId, newVersion) ?? 0));
            return files != null && files.Length > 0 ? files : null;
        }

        /// <summary>
        /// The package of config files exists in the folder; the device takes it as the next file.
        /// </summary>
        public bool PrepareConfigFilesForTransfer(IEnumerable<ushort> fileIds, string folderPath)
        {
            return fileIds != null && fileIds.Any() && Directory.Exists(folderPath) && CommunicationDevice.IsConnected;
        }

        public bool CheckDeviceConfigFilesUpdated()
        {
            return CommunicationDevice.IsConnected || CommunicationDevice.ReconnectAfterDeviceReboot();
        }

        /// <summary>
        /// Commissioning is done when the device reports its configuration ready ("ConfigReady"
        /// not 0); models without that register count as done once connected.
        /// </summary>
        public bool CheckCommissioningDone()
        {
            if (!CommunicationDevice.IsConnected)
                return false;

            if (!ExistingDeviceRegisterValues.ContainsKey("ConfigReady"))
                return true;

            var value = CommunicationDevice.GetRegisterValue("ConfigReady");
            return value != null && Convert.ToDouble(value, CultureInfo.InvariantCulture) != 0;
        }

        #endregion

        #region Device registers

        /// <summary>
        /// Resets the configuration registers by restarting the device modules.
        /// </summary>
        public bool ResetConfigRegisters()
        {
            return ResetDeviceModules();
        }

        /// <summary>
        /// After the reset the device must answer again.
        /// </summary>
        public bool PostCheckConfigRegisters()
        {
            return CommunicationDevice.IsConnected || CommunicationDevice.ReconnectAfterDeviceReboot();
        }

        /// <summary>
        /// Clears the device exception log ("ClearExceptionLog" register) where the model has one.
        /// </summary>
        public bool ClearExceptionLog()
        {
            if (CommunicationDevice.GetRegisterDataType("ClearExceptionLog") == null)
                return true;

            return CommunicationDevice.SetRegisterValue("ClearExceptionLog", 1);
        }

        /// <summary>
        /// Writes the date and the time of day as ticks to the model's date and time registers.
        /// </summary>
        public bool SetDeviceDateAndTime(DateTime now)
        {
            bool ok = true;
            if (DateUpdateRegister != null)
                ok &= CommunicationDevice.SetRegisterValue(DateUpdateRegister, Convert.ToDouble(now.Date.Ticks));
            if (TimeUpdateRegister != null)
                ok &= CommunicationDevice.SetRegisterValue(TimeUpdateRegister, Convert.ToDouble(now.TimeOfDay.Ticks));
            return ok;
        }

        /// <summary>
        /// Writes the refrigerant code of the new refrigerant (the digits of its name, e.g. 290 for
        /// "R290") to the "RefrigerantCode" register.
        /// </summary>
        protected bool DoSetRefrigerantInDevice()
        {
            var digits = new string((NewRefrigerantName ?? string.Empty).Where(char.IsDigit).ToArray());
            if (digits.Length == 0)
                return true;

            return CommunicationDevice.SetRegisterValue("RefrigerantCode", Convert.ToDouble(digits, CultureInfo.InvariantCulture));
        }

        #endregion

        private static string Pick(string userValue, string existingValue)
        {
            return !string.IsNullOrWhiteSpace(userValue) ? userValue : existingValue;
        }
    }
}
