/*
 * Supplies the LFC100 firmware rules on top of the shared LFC firmware data: a default main-module
 * version, a check of whether a candidate main-module firmware fits the attached compressor, and a
 * mapping from module names to micro names. The support check runs its rules in order, and the
 * first failing rule rejects the version: first the compressor's motor type, then the versions
 * already saved on the device, then EEV support. All fixed strings (default version, dictionary
 * keys, module and micro names) are read from the packed string table by byte offset.
 */
using Support;
using Ixnemex.Core.Models;
using Ixnemex.LFC.DeviceUpdate;
using Ixnemex.LFC100.DeviceUpdate;
using System;
using System.Collections.Generic;

namespace Ixnemex.LFC100.DeviceUpdate
{
    public class LFC100FirmwareData : LFCFirmwareData
    {
        #region " Constructors "

        /// <summary>
        /// The base class receives a new LFC100SystemInfo, so shared logic uses the LFC100 system
        /// rules.
        /// </summary>
        public LFC100FirmwareData(Common.Functional.Option<string> firmwareDataRootFolder, Func<IDictionary<string, FirmwareVersion>> getExistingFirmwareVersionsFunc)
            : base(firmwareDataRootFolder, new LFC100SystemInfo(), getExistingFirmwareVersionsFunc)
        {
        }

        #endregion

        #region " Properties - Controller App FW"

        public override string SpecifiedDefaultMainModuleVersion
        {
            get
            {
                // Any exception while reading the packed string makes the getter return null
                // instead of throwing.
                try
                {
                    // Get the default LFC FW version.
                    return StringResources.ReadPackedString(12932);
                }
                catch (Exception)
                {
                    // Do nothing - Return null at end of function
                }

                return null;
            }
        }

        #endregion

        #region " Methods "

        public override bool IsMainModuleFirmwareVersionSupported(int majorVersion, int minorVersion, IDictionary<string, FirmwareVersion> existingFirmwareVersions, LFC.DeviceUpdate.LFCSystemInfo.MotorType motorType, bool isEevRequired, string compressorSerialNumber)
        {
            // Delegates to the static check so callers without an instance can apply the same
            // rules.
            return IsCbFirmwareVersionSupported(majorVersion, minorVersion, existingFirmwareVersions, motorType, isEevRequired, compressorSerialNumber);
        }

        public static bool IsCbFirmwareVersionSupported(int majorVersion, int minorVersion, IDictionary<string, FirmwareVersion> existingFirmwareVersions, LFC.DeviceUpdate.LFCSystemInfo.MotorType motorType, bool isEevRequired, string compressorSerialNumber)
        {
            int baseMajorVersion = LFC.DeviceUpdate.LFCSystemInfo.GetBaseMajorVersion(majorVersion);
            // True only for exactly 1.56, the one version accepted for V1-motor compressors.
            bool isMcFw100105 = (majorVersion == 1 && minorVersion == 56);
            // For example, base major 1 with minor 73 gives true, 1.72 gives false, and any base
            // major of 2 or more gives true.
            bool supportsSyncRelMotorV3 = baseMajorVersion > 1 || (baseMajorVersion == 1 && minorVersion >= 73);

            // If compressor serial number available then check whether compressor requires motor V3 support (like sync. solenoids v3)
            if (!string.IsNullOrWhiteSpace(compressorSerialNumber))
            {
                // Tested before the V3 check, so a matching compressor accepts only 1.56, even
                // where a later version supports V3.
                if (LFC100SystemInfo.IsCSVWCompressorWithSyncRelMotorV1(compressorSerialNumber))
                {
                    if (!isMcFw100105)
                        return false;
                }
                else if (LFC100SystemInfo.IsAnyCompressorWithSyncRelMotorV3(motorType, compressorSerialNumber))
                {
                    if (!LFC100SystemInfo.IsFirmwareSupportingSyncRelMotorV3(baseMajorVersion, minorVersion))
                        return false;
                }
                else
                {
                    // Compressors matching neither test still need the 1.73-or-later threshold.
                    if (!supportsSyncRelMotorV3)
                        return false;
                }
            }
            else if (!supportsSyncRelMotorV3 && !isMcFw100105)
            {
                // Fallback in case no compressor given
                return false;
            }

            // A null dictionary skips the saved-version check entirely.
            if (existingFirmwareVersions != null)
            {
                bool savedMainModuleVersionOk = true;

                if (!existingFirmwareVersions.TryGetValue(StringResources.ReadPackedString(10511), out FirmwareVersion savedMainModuleVersion))
                {
                    // A missing key falls back to CurrentFirmwareVersion, so the comparison below
                    // is against itself.
                    savedMainModuleVersion = FirmwareVersionHolder.CurrentFirmwareVersion;
                }

                // Only versions below 1.99 are checked: for example, 1.98 is checked, while 1.99
                // and 2.x skip this step. The saved version must equal the current one or be 0.0.
                if (baseMajorVersion <= 1 && minorVersion < 99)
                {
                    savedMainModuleVersionOk = !FirmwareVersionInequality.IsNotEqual(savedMainModuleVersion, FirmwareVersionHolder.CurrentFirmwareVersion)
                                                || (savedMainModuleVersion.Major == 0 && savedMainModuleVersion.Minor == 0);
                }

                if (!savedMainModuleVersionOk)
                {
                    return false;
                }
            }

            // EEV support is checked last and only when the caller requires it.
            if (isEevRequired && !LFC100SystemInfo.IsFirmwareSupportingEEV(majorVersion, minorVersion))
            {
                return false;
            }

            return true;
        }

        protected override string GetMicroName(string moduleName)
        {
            if (StringEquality.IsEqual(moduleName, StringResources.ReadPackedString(10328)))
                return StringResources.ReadPackedString(12941);
            if (StringEquality.IsEqual(moduleName, StringResources.ReadPackedString(10504)))
                return StringResources.ReadPackedString(12946);
            if (StringEquality.IsEqual(moduleName, StringResources.ReadPackedString(10511)))
                return StringResources.ReadPackedString(12951);
            // Unrecognised module names give null.
            return null;
        }

        #endregion
    }
}
