/*
 * Plans a firmware update for one device model by working out the main module's existing and new
 * firmware versions and checking that the new one can be installed. The existing version is read
 * from the device's version registers into ExistingFirmwareVersions. The new version comes from
 * the wanted version, a default version file or the firmware data directory, and is checked
 * against the versions possible for the CPU type, motor type and compressor serial number, and
 * against compressor and envelope support, before it goes into NewFirmwareVersions. Both
 * dictionaries are keyed by module name, and the firmware file path and product file definitions
 * read them. Several base-class steps are overridden to return fixed results.
 */
using System;
using System.IO;
using System.Linq;
using Ixnemex.Core.Models;
using Ixnemex.LFC.DeviceUpdate;
using Ixnemex.LFC.DeviceUpdate.DeviceUpdating;
using Ixnemex.LFC.Properties;

namespace Ixnemex.LFC202.DeviceUpdate
{
    /// <summary>
    /// Handles only the main module; any other module name gets no version, no file path and no
    /// product data.
    /// </summary>
    public class LFC202DeviceUpdateInfo : LFCDeviceUpdateInfo
    {
        /// <summary>
        /// Cache for ProductFileDefinitions; it stays null until a new main-module version is
        /// known.
        /// </summary>
        private LFCProductFileDefinitions _productFileDefinitions;

        /// <summary>
        /// The register list is fixed here, after the base constructor has run, and the base class
        /// uses it to read device information.
        /// </summary>
        public LFC202DeviceUpdateInfo(
            LFC202FirmwareData lfcFirmwareData,
            ICommDevice communicationDevice,
            string languageCode)
            : base(lfcFirmwareData, communicationDevice, languageCode)
        {
            // Defines which registers should be read from the device.
            InfoCollectRegisters = new[]
            {
                "DataLogApplicationId",
                // The following registers are read here, although some of them are already read 
                // in the base class. This is due to that this application has an updated set of 
                // data definitions.
                "ModelVariantIndex",
                "LFC_F103FirmwareApplicationId",
                "LFC_F103FirmwareBuildDate",
                "LFC_F103FirmwareBuildNumber",
                "F103VersionMajor",
                "F103VersionMinor",
                "F103VersionPatch",
                "SN_Company",
                "SN_Product",
                "SN_Date",
                "SN_Number",
                "SN_Housing",
                "SN_Plug",
                "SN_Pigtail",
                "Envelope",
                "Compressor",
                "Thermistor.TubSensor.Hot",
                "Thermistor.TubSensor.Cold",
                "Thermistor.Airtemp",
                "Thermistor.Antisweat",
                "Feet",
                "ColdplateValveType",
                StateModule.DefaultMainModuleVersionRegisterMajor,
                StateModule.DefaultMainModuleVersionRegisterMinor,
                "RefrigerantCode",
                "StartupState",
                "RunTimeIntervalEnable",
                // IsPUCalibrated is only collected here since it was not present in the base class at the time 
                // this module was completed.
                "IsPUCalibrated",
                "CalResultPlate",
                "ConfigActive",
                "ConfigReady",
                "AliasTStart",
                "AliasDeltaEnd"
            };
        }

        public override LFCProductFileDefinitions ProductFileDefinitions
        {
            get
            {
                // The definitions are built once and then reused, so a new main-module version set
                // after the first build does not rebuild them. If no new version is known yet,
                // null is returned and nothing is cached, so a later call can still build them.
                if (_productFileDefinitions == null)
                {
                    if (NewFirmwareVersions.TryGetValue(MainModuleName, out var fv))
                    {
                        var dataDefPath = FirmwareData.GetLFCDataDefinitionsXmlFilePath(fv.Major, fv.Minor);
                        if (dataDefPath == null)
                        {
                            // For example, new version 3.7 with no matching data definitions file
                            // throws with the text "3.7".
                            throw new FileNotFoundException(
                                $"No data definitions file found for firmware version {fv.Major}.{fv.Minor}");
                        }

                        _productFileDefinitions =
                            new LFC202ProductFileDefinitions(FirmwareData, NewCompressorSerialNumber, dataDefPath);
                    }
                }
                return _productFileDefinitions;
            }
        }

        public override ushort ApplicationId => 30;

        /// <summary>
        ///     Defines which registers should be read from the device.
        /// </summary>
        protected override string[] InfoCollectRegisters { get; }

        /// <summary>
        ///     Possible versions array based on firmware version, CPU, motor type and refrigerant id.
        /// </summary>
        public override FirmwareVersion[] PossibleFirmwareVersionsForInstall
        {
            get
            {
                // Runs the same query as PossibleFirmwareVersionsForConfig except that the third
                // argument is true. The results are then filtered by
                // IsMainModuleVersionPossibleToInstall, which repeats this query and also checks
                // compressor and envelope support.
                var versions =
                    FirmwareData.GetPossibleMainModuleFirmwareVersions(GetCPUType(),
                        SystemInfo.GetMotorType(NewCompressorName),
                        true, false, NewCompressorSerialNumber, true);
                return versions
                    .Select(f => new FirmwareVersion(f))
                    .Where(IsMainModuleVersionPossibleToInstall)
                    .ToArray();
            }
        }

        /// <summary>
        ///     Possible versions array based on firmware version, CPU, motor type and refrigerant id.
        /// </summary>
        public override FirmwareVersion[] PossibleFirmwareVersionsForConfig
        {
            get
            {
                // Unlike the install list, these results are not filtered for compressor or
                // envelope support.
                var versions =
                    FirmwareData.GetPossibleMainModuleFirmwareVersions(GetCPUType(),
                        SystemInfo.GetMotorType(NewCompressorName),
                        false, false, NewCompressorSerialNumber, true);
                return versions
                    .Select(f => new FirmwareVersion(f))
                    .ToArray();
            }
        }

        /// <summary>
        /// Null here means this model has no cold plate valve type.
        /// </summary>
        public override int? ExistingColdPlateValveType => null;

        protected override int? DefaultColdPlateValveType => null;

        /// <summary>
        ///     Find all existing firmware versions from the device.
        /// </summary>
        /// <returns></returns>
        public override bool DetermineExistingFirmwareVersions()
        {
            // Get existing firmware version.
            var majorVer = GetExistingDeviceRegisterValueNumeric(StateModule.DefaultMainModuleVersionRegisterMajor);
            var minorVer = GetExistingDeviceRegisterValueNumeric(StateModule.DefaultMainModuleVersionRegisterMinor);
            // If either version register has no value, a failure is reported and no existing
            // version is recorded. As a result, GetFirmwareFilePathIfNeeded later returns null.
            if (majorVer == null || minorVer == null)
            {
                ProgressHandler?.Report(new ProgressInfo(
                    ProgressLevel.Module,
                    ProgressSeverity.Failed,
                    Resources.CouldNotFindExistingPbFirmwareVerString));
                return false;
            }

            ExistingFirmwareVersions.Add(
                MainModuleName,
                new FirmwareVersion(GetLFCFirmwareVersionString(majorVer.Value, minorVer.Value)));

            return true;
        }

        /// <summary>
        ///     Finds all "NEW" firmware versions that are possible to update or configure with, based on actual device.
        /// </summary>
        /// <returns></returns>
        public override bool DetermineNewFirmwareVersions()
        {
            // When skipping the update, the existing version is reused, so no compressor or
            // firmware file check is needed.
            if (DetermineNewMainModuleFirmwareVersion())
            {
                if (!SkipFirmwareUpdate)
                    return IsFirmwareUpdatePossible(MainModuleName);
                return true;
            }

            // Removes any partly set versions so that later steps do not use them after a failure.
            NewFirmwareVersions.Clear();
            return false;
        }

        public override FirmwareVersion GetActualFirmwareVersion(string moduleName)
        {
            // Reads the registers live from the communication device rather than from the
            // collected device info. Any module other than the main module leaves both values null
            // and gets null.
            object majorVer = null;
            object minorVer = null;
            if (moduleName == MainModuleName)
            {
                majorVer = CommunicationDevice.GetRegisterValue(StateModule.DefaultMainModuleVersionRegisterMajor);
                minorVer = CommunicationDevice.GetRegisterValue(StateModule.DefaultMainModuleVersionRegisterMinor);
            }

            if (majorVer != null)
                return new FirmwareVersion(GetLFCFirmwareVersionString(majorVer, minorVer));

            return null;
        }

        public override bool DoCheckPreventUpdates(out bool failureIfPrevented, out string userMessage,
            out UserChoice possibleChoices)
        {
            // Updates are never blocked: the out values are neutral and false means not prevented.
            failureIfPrevented = false;
            userMessage = null;
            possibleChoices = UserChoice.Nothing;
            return false;
        }

        /// <summary>
        /// There is no data-log update step for this model, so success is reported.
        /// </summary>
        public override bool UpdateDataLog()
        {
            return true;
        }

        protected override bool DetermineNewMainModuleFirmwareVersion()
        {
            // No need to update to new version since we already got one.
            if (SkipFirmwareUpdate)
            {
                // Making the new version equal to the existing one means
                // GetFirmwareFilePathIfNeeded finds no change and returns null, so no file is
                // flashed. This fails if no existing version was determined.
                if (ExistingFirmwareVersions.TryGetValue(MainModuleName, out var existingVersion))
                {
                    NewFirmwareVersions[MainModuleName] = existingVersion;
                    return true;
                }

                return false;
            }

            // The 0.0 value is only a starting point; the out arguments below overwrite it.
            // Because the && stops early, the firmware data directory is tried only when the
            // default version file gives no version.
            var newFirmwareVersion = new FirmwareVersion(0, 0);
            if (IsDefaultLFCFirmwareVersion(WantedFirmwareVersion))
            {
                newFirmwareVersion = WantedFirmwareVersion;
            }
            else if (!DetermineNewFirmwareVersionFromDefaultVersionFile(out newFirmwareVersion) 
                     && !DetermineNewFirmwareVersionFromFirmwareDataDirectory(out newFirmwareVersion))
            {
                return false;
            }

            // Even a version that is wanted or chosen by default must be installable. If it is
            // not, a failure is reported and NewFirmwareVersions is left unchanged.
            if (IsMainModuleVersionPossibleToInstall(newFirmwareVersion))
                NewFirmwareVersions[MainModuleName] = newFirmwareVersion;
            else
            {
                ProgressHandler?.Report(new ProgressInfo(
                    ProgressLevel.Module,
                    ProgressSeverity.Failed,
                    Resources.FirmwareVersionUnsupportedForDeviceString));
                return false;
            }

            return true;
        }

        protected override FirmwareVersion GetNewestPossibleMainModuleVersion(
            FirmwareVersion suggestedFirmwareVersion = null)
        {
            var versions =
                FirmwareData.GetPossibleMainModuleFirmwareVersions(GetCPUType(),
                    SystemInfo.GetMotorType(NewCompressorName),
                    true, false, NewCompressorSerialNumber, true);

            // This takes the first entry of the install list in its returned order. With a
            // suggestion, leading entries whose base version is greater than the suggestion's are
            // skipped: in the list 5.2, 5.1, 4.9 with suggestion 5.1, the first entry is skipped
            // if its base version compares greater, and 5.1 is returned. The result is null when
            // the list is empty or every entry is skipped.
            return suggestedFirmwareVersion != null
                ? versions.Select(v => new FirmwareVersion(v))
                    .SkipWhile(v => LFCSystemInfo.GetBaseVersion(v) > LFCSystemInfo.GetBaseVersion(suggestedFirmwareVersion))
                    .FirstOrDefault()
                : versions.Select(v => new FirmwareVersion(v)).FirstOrDefault();
        }

        protected override bool IsMainModuleVersionPossibleToInstall(
            FirmwareVersion firmwareVersion) =>
                IsMainModuleVersionPossible(firmwareVersion, isForInstall: true);

        protected override bool IsMainModuleVersionPossibleToConfigure(FirmwareVersion firmwareVersion) =>
            IsMainModuleVersionPossible(firmwareVersion, isForInstall: false);
        
        /// <summary>
        /// Needs all three of the following: the version is in the possible list for the mode, the
        /// compressor is configurable unless no compressor name is set, and the envelope is
        /// supported unless no envelope name is set. The single &amp; evaluates both sides. When a
        /// compressor or envelope name is set, firmwareVersion must not be null, because its Major
        /// and Minor are read.
        /// </summary>
        private bool IsMainModuleVersionPossible(FirmwareVersion firmwareVersion, bool isForInstall)
        {
            return
                FirmwareData.GetPossibleMainModuleFirmwareVersions(GetCPUType(),
                        SystemInfo.GetMotorType(NewCompressorName),
                        isForInstall, false, NewCompressorSerialNumber, true)
                    .Select(f => new FirmwareVersion(f))
                    .Any(f => f == firmwareVersion) 
                    & ((string.IsNullOrEmpty(NewCompressorName) || FirmwareData.IsCompressorConfigurable(
                            firmwareVersion.Major, firmwareVersion.Minor, NewCompressorName)) 
                    && (string.IsNullOrEmpty(NewEnvelopeName) || FirmwareData.IsEnvelopeSupported(
                            firmwareVersion.Major, firmwareVersion.Minor, NewEnvelopeName)));
        }

        protected override bool IsFirmwareUpdatePossible(string moduleName)
        {
            // Expects a main-module entry. In this class it is reached only after
            // DetermineNewMainModuleFirmwareVersion succeeded without skipping, and that path
            // always sets the entry.
            var mainModuleVersion = NewFirmwareVersions[MainModuleName];

            var compressorName = NewCompressorName;
            // Only a null name skips this check; an empty name is still checked, unlike in
            // IsMainModuleVersionPossible.
            if (compressorName != null)
            {
                var supported = FirmwareData.IsCompressorConfigurable(mainModuleVersion.Major, 
                    mainModuleVersion.Minor, 
                    compressorName);
                if (!supported)
                {
                    ProgressHandler?.Report(new ProgressInfo(
                        ProgressLevel.Module,
                        ProgressSeverity.Failed,
                        string.Format(Resources.NoFirmwareDataForCompressorFormatStr,
                            $"{mainModuleVersion.Major}.{mainModuleVersion.Minor}", compressorName)));
                    return false;
                }
            }

            // The firmware file lookup applies only to the main module; other modules pass once
            // the compressor check passes.
            if (moduleName == MainModuleName)
            {
                if (string.IsNullOrEmpty(FirmwareData.GetMainModuleFirmwareFile(mainModuleVersion.Major,
                    mainModuleVersion.Minor, GetCPUType())))
                {
                    ProgressHandler?.Report(new ProgressInfo(
                        ProgressLevel.Module,
                        ProgressSeverity.Failed,
                        string.Format(Resources.NoFirmwareFileFormatStr,
                            $"{mainModuleVersion.Major}.{mainModuleVersion.Minor}")));
                    return false;
                }
            }

            return true;
        }

        public override bool CheckColdPlateValveTypeAllowed()
        {
            return true;
        }

        public override bool ResetDeviceModules()
        {
            return true;
        }

        /// <summary>
        ///     Overridden in order to disable module firmware version set.
        /// </summary>
        /// <returns></returns>
        protected override bool DetermineNewModuleFirmwareVersion(string moduleName)
        {
            // Module versions are set only for the main module, so every other module returns
            // false.
            if (moduleName != MainModuleName)
                return false;

            if (SkipFirmwareUpdate)
            {
                if (ExistingFirmwareVersions.TryGetValue(moduleName, out var exsVer))
                {
                    if (exsVer != null)
                    {
                        NewFirmwareVersions[moduleName] = exsVer;
                        return true;
                    }
                }

                return false;
            }

            // Here moduleName equals MainModuleName, so the lookup below is made for the main
            // module itself. Its result replaces the entry that
            // DetermineNewMainModuleFirmwareVersion set.
            if (!NewFirmwareVersions.TryGetValue(MainModuleName, out var newFwVersion) ||
                newFwVersion == null)
                return false;

            var compModFwVersion =
                FirmwareData.GetModuleFirmwareVersion(moduleName, newFwVersion.Major, newFwVersion.Minor, true);

            // An empty lookup result returns false and keeps the earlier entry.
            if (!string.IsNullOrEmpty(compModFwVersion))
                NewFirmwareVersions[moduleName] = new FirmwareVersion(compModFwVersion);
            else
                return false;

            return true;
        }

        protected override string GetFirmwareFilePathIfNeeded(string moduleName)
        {
            // A path is returned only for the main module, only when both the existing and the new
            // versions are known, and only when they differ as compared with ==.
            if (moduleName != MainModuleName)
                return null;

            // Firmware file is only needed if it has been updated.
            if (!ExistingFirmwareVersions.TryGetValue(moduleName, out var exsCompFwVersion) ||
                !NewFirmwareVersions.TryGetValue(moduleName, out var newCompFwVersion))
            {
                return null;
            }

            if (newCompFwVersion == exsCompFwVersion)
                return null;

            // The cast relies on FirmwareData being the LFC202FirmwareData instance given to the
            // constructor.
            return ((LFC202FirmwareData)FirmwareData).GetMainModuleFirmwareFile(newCompFwVersion.Major,
                newCompFwVersion.Minor,
                GetCPUType());
        }

        /// <summary>
        /// There is no refrigerant consolidation step for this model, so success is reported.
        /// </summary>
        public override bool ConsolidateRefrigerantInDevice()
        {
            return true;
        }

        /// <summary>
        /// Null means no legacy refrigerant id maps to the given id for this model.
        /// </summary>
        protected override uint? GetLegacyRefrigerantId(uint refrigerantId, FirmwareVersion mainModuleVersion)
        {
            return null;
        }

        protected override LFCProdDataGenerator GetNewProdDataGenerator(string folderPath)
        {
            // Production data for this model is generated by the model-specific generator, which
            // shares the progress handler and system info.
            return new LFC202ProdDataGenerator(folderPath, ProgressHandler, SystemInfo);
        }
    }
}
