/*
 * Supplies the error checks and source mappings for the Compressor, CompressorSerial and
 * Refrigerant parameters. Each method's attributes name the parameter it maps, the hint key of the
 * error it raises, and the parameters, registers, helper methods or connection state its result
 * depends on. Almost every check returns "1" (or 1) early when the user input or device data it
 * needs is absent, so an error is only raised once enough is known. Firmware registers
 * VerInfoSW.SW_Version and VerInfoSW.XM_SW_Ver are turned into version strings or objects before
 * Major and Minor are compared. Most checks exist once per parameter, so the same condition can be
 * flagged on Compressor, CompressorSerial and Refrigerant.
 */
using System;
using System.Linq;

using Ixnemex.Core.Mapping;
// using Ixnemex.Device.Arguments;
// using Ixnemex.Device.Models;
// using Ixnemex.Device.Server.Interface;
// using Ixnemex.Device.Server.Interface.Device;
// using Ixnemex.Device.Server.Interface.Notifications;
// using Ixnemex.Device.Server.Interface.Notifications.Args;
using Ixnemex.LFC;
// using Ixnemex.LFC.Compressor;
using Ixnemex.LFC.DeviceUpdate;
// using Ixnemex.LFC100.AdaptationLayersIntegration;
// using Ixnemex.LFC100.Compatibility;
// using Ixnemex.LFC100.Compressor;
using Ixnemex.LFC100.DeviceUpdate;
// using Ixnemex.LFC100.Unit102;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Shared.TORDALIO;

namespace Ixnemex.LFC100.Mapping
{
    public partial class LFC100_MappingLibrary : MappingLibrary
    {
        #region Compressor

        /// <summary>
        /// Raises MappingHintCompressorInvalidForLfc on Compressor when IsCompressorValidForLfc
        /// returns false. Its declared dependency is only the User value of Compressor.
        /// </summary>
        [ParameterMapping("Compressor",
            "MappingHintCompressorInvalidForLfc",
            ItemProperty.Error),
            MappingParameterDependency("Compressor",
            ItemProperty.User),
            MappingHelperMethodDependency(nameof(IsCompressorValidForLfc))]
        public string MapParameter_Compressor_Valid_CompresorValidForLfc()
        {
            // A compressor the user has not entered is not judged here, so an untouched parameter
            // never shows this error.
            bool compressorSet = this.Parameter.HasUserValue("Compressor");
            if (!compressorSet)
            {
                return "1";
            }

            return BooleanString(IsCompressorValidForLfc());
        }

        /// <summary>
        /// Checks whether the firmware version read from the device can configure the chosen
        /// compressor. The user value is used, or the actual value if no user value exists.
        /// </summary>
        [ParameterMapping("Compressor",
            "MappingHintCompressorNotSupportedForFirmware",
            ItemProperty.Error)]
        [MappingRegisterDependency("VerInfoSW.SW_Version",
            ItemProperty.Source)]
        [MappingParameterDependency("Compressor",
            ItemProperty.User, ItemProperty.Source)]
        [MappingHelperMethodDependency(nameof(IsOrWillBeSyncRelGen1Compressor))]
        [MappingHelperMethodDependency(nameof(IsCompressorKnown))]
        public string MapParameter_Compressor_Valid_ForFirmwareVersion1()
        {
            // Because in this function, we only check existing compressor information in the LFC Firmware data based on the
            // firmware version, it does not make sense to perform this validation if the compressor model is invalid in
            // the first place.
            if (this.IsOrWillBeSyncRelGen1Compressor())
            {
                return "1";
            }

            // GetActual can return NaN when the register has not been read; the guard below turns
            // that case into a pass.
            double firmware = this.Register.GetActual("VerInfoSW.SW_Version");
            // The user value takes precedence over the actual device value, so a planned
            // compressor is checked against the running firmware.
            string compressor = this.Parameter.GetUserOrActualAsString("Compressor");
            // Value is only read once LFCFirmwareData has already been created, so this check
            // never triggers creation itself; until then, and for missing firmware or compressor,
            // it passes.
            if (LFCFirmwareData == null || !LFCFirmwareData.IsValueCreated || double.IsNaN(firmware) || string.IsNullOrWhiteSpace(compressor))
            {
                // Until we KNOW, return "1" to not make trouble
                return "1";
            }

            // GetLFCFirmwareVersionString turns the numeric register value into a version string,
            // and FirmwareVersion parses it into the Major and Minor used below.
            var firmwareVersion = new Core.Models.FirmwareVersion(
                LFCDeviceUpdateInfo.GetLFCFirmwareVersionString(firmware));
            // An unknown compressor passes here, because IsCompressorKnown false makes the whole
            // expression true; only a known compressor is looked up in the firmware data.
            return BooleanString(!IsCompressorKnown() ||
                                 LFCFirmwareData.Value.IsCompressorConfigurable(firmwareVersion.Major, firmwareVersion.Minor,
                                     compressor));
        }

        /// <summary>
        /// Raises the compressor and refrigerant firmware hint on Compressor from the precomputed
        /// _INT_FirmwareEnvelopeValidity value. MapParameter_Refrigerant_Valid_ForFirmwareVersion
        /// uses the same hint key and the same condition.
        /// </summary>
        [ParameterMapping("Compressor",
            "MappingHintCompressorAndRefrigInvalidForFirmware",
            ItemProperty.Error)]
        [MappingParameterDependency("Refrigerant",
            ItemProperty.User)]
        [MappingParameterDependency("_INT_FirmwareEnvelopeValidity",
            ItemProperty.Source)]
        [MappingHelperMethodDependency(nameof(IsOrWillBeSyncRelGen1Compressor))]
        [MappingHelperMethodDependency(nameof(IsCompressorKnown))]
        [MappingHelperMethodDependency(nameof(IsEnvelopeValid))]
        public string MapParameter_Compressor_Valid_ForFirmwareVersion2()
        {
            // With a user refrigerant entered, this check always passes and the error appears only
            // on Refrigerant. Without one, both parameters carry it.
            if (this.Parameter.HasUserValue("Refrigerant"))
            {
                return "1";
            }

            if (this.IsOrWillBeSyncRelGen1Compressor())
            {
                return "1";
            }

            // Unknown compressors and invalid envelopes pass here because other checks report
            // them. Otherwise the result is whatever IsDoubleTrue makes of the actual
            // _INT_FirmwareEnvelopeValidity value.
            return BooleanString(!IsCompressorKnown() ||
                                 !IsEnvelopeValid() ||
                                 IsDoubleTrue(this.Parameter.GetActual("_INT_FirmwareEnvelopeValidity")));
        }

        /// <summary>
        /// Flags the compressor when DoCheckPreventCSVUpdates reports that updates are prevented
        /// for this compressor, serial and firmware combination.
        /// </summary>
        [ParameterMapping("Compressor",
            "NoUpdatesAvailableForCompressor",
            ItemProperty.Error)]
        [MappingParameterDependency("Compressor",
            ItemProperty.User)]
        [MappingParameterDependency("CompressorSerial",
            ItemProperty.User)]
        [MappingRegisterDependency("VerInfoSW.SW_Version",
            ItemProperty.Source)]
        [MappingRegisterDependency("VerInfoSW.XM_SW_Ver",
            ItemProperty.Source)]
        public string MapParameter_Compressor_Valid_UpdatesAvailableForCompressor()
        {
            var compressorName = this.Parameter.GetUserAsString("Compressor");
            var serialNumber = this.Parameter.GetUserAsString("CompressorSerial");
            // Both the compressor name and the serial must be user values; if either is null or
            // empty, no error is raised.
            if (string.IsNullOrEmpty(compressorName) || string.IsNullOrEmpty(serialNumber))
            {
                return "1";
            }

            // GetFirmwareVersion can return null, and the null-conditional accesses then pass null
            // Major and Minor to the update check.
            var lfcVersion = GetFirmwareVersion(this.Register.GetActual("VerInfoSW.SW_Version"));
            var extensionVersion = GetFirmwareVersion(this.Register.GetActual("VerInfoSW.XM_SW_Ver"));
            // The call returns true when updates are prevented, so it is negated to produce the
            // valid flag. An empty int array is passed and all three out values are discarded.
            return BooleanString(!LFC100DeviceUpdateInfo.DoCheckPreventCSVUpdates(
                compressorName, serialNumber, lfcVersion?.Major, lfcVersion?.Minor,
                extensionVersion?.Major, extensionVersion?.Minor, new int[0], out _, out _, out _));
        }

        /// <summary>
        /// Reports an invalid operating envelope on Compressor, but only after the user has entered
        /// both the compressor and its serial.
        /// </summary>
        [ParameterMapping("Compressor",
            "MappingHintCompressorInvalidEnvelope",
            ItemProperty.Error)]
        [MappingParameterDependency("Compressor",
            ItemProperty.User)]
        [MappingParameterDependency("CompressorSerial",
            ItemProperty.User)]
        [MappingHelperMethodDependency(nameof(IsEnvelopeValid))]
        public string MapParameter_Compressor_Valid_Envelope()
        {
            bool compressorSet = this.Parameter.HasUserValue("Compressor");
            if (!compressorSet)
            {
                return "1";
            }

            // Without a serial the envelope is not judged, even when a compressor has been
            // entered.
            bool compressorSerialSet = this.Parameter.HasUserValue("CompressorSerial");
            if (!compressorSerialSet)
            {
                return "1";
            }

            return BooleanString(IsEnvelopeValid());
        }

        /// <summary>
        /// Commissioning a compressor is only allowed over a direct cable connection. The
        /// connection dependency means the result follows the connection state.
        /// </summary>
        [ParameterMapping("Compressor",
            "MappingHintCommissionCableOnly",
            ItemProperty.Error)]
        [MappingParameterDependency("Compressor",
            ItemProperty.User)]
        [MappingConnectionDependency()]
        public string MapParameter_Compressor_Valid_CableOnly()
        {
            bool compressorSet = this.Parameter.HasUserValue("Compressor");
            if (!compressorSet)
            {
                return "1";
            }

            // Passes when disconnected or when the connection is a direct cable. It fails only
            // when connected some other way, so values can still be prepared offline.
            return BooleanString(!this.Property.IsConnected ||
                                 this.Property.IsConnectedCableDirect);
        }

        /// <summary>
        /// Applies only to compressors with the third-generation sync-rel motor, and flags them
        /// when the current firmware lacks support.
        /// </summary>
        [ParameterMapping("Compressor",
            "MappingHintCompressorNotSupportedForFirmware",
            ItemProperty.Error)]
        [MappingHelperMethodDependency(nameof(IsCompressorWithSyncRelMotorV3))]
        [MappingHelperMethodDependency(nameof(IsCurrentFirmwareSupportingSyncRelMotorV3))]
        public string MapParameter_Compressor_Valid_SyncRelGen3()
        {
            // Other compressors are not affected by this firmware requirement.
            if (!IsCompressorWithSyncRelMotorV3())
            {
                return "1";
            }

            return BooleanString(IsCurrentFirmwareSupportingSyncRelMotorV3());
        }

        /// <summary>
        /// Rejects a serial that belongs to a first-generation sync-rel motor unless the compressor
        /// is CompressorWithFirstGenSyncRelMotor. The compressor name must be a user value; the
        /// serial may be user or actual.
        /// </summary>
        [ParameterMapping("Compressor",
            "Invalid compressor and serial number combination.",
            ItemProperty.Error),
         MappingParameterDependency("Compressor",
             ItemProperty.User),
         MappingParameterDependency("CompressorSerial",
             ItemProperty.User, ItemProperty.Source)]
        public string MapParameter_Compressor_Valid_SyncRelGen1()
        {
            var compressorName = this.Parameter.GetUserAsString("Compressor");
            // The serial falls back to the actual device value, so a newly entered name is still
            // checked against the installed serial.
            var serialNumber = this.Parameter.GetUserOrActualAsString("CompressorSerial");

            // With no user compressor name there is nothing to compare, so the check passes.
            if (string.IsNullOrEmpty(compressorName))
            {
                return "1";
            }

            // First generation motor is only allowed with 26-200
            return BooleanString(!LFC100SystemInfo.IsCSVWCompressorWithSyncRelMotorV1(serialNumber) ||
                                 compressorName == CompressorWithFirstGenSyncRelMotor);
        }

        #endregion Compressor

        #region CompressorSerial

        /// <summary>
        /// Fills the source value of CompressorSerial with the ComprSerialNoInfo parameter read as
        /// a string.
        /// </summary>
        [ParameterMapping("CompressorSerial",
            ItemProperty.Source)]
        [MappingParameterDependency("ComprSerialNoInfo",
            ItemProperty.CompType)]
        public string MapParameter_CompressorSerial()
        {
            return this.Parameter.GetAsString("ComprSerialNoInfo");
        }

        /// <summary>
        /// Reports a malformed serial number entered by the user, as judged by
        /// SerialNumber.IsValid.
        /// </summary>
        [ParameterMapping("CompressorSerial",
            "InvalidCompressorSerialNumber",
            ItemProperty.Error)]
        [MappingParameterDependency("CompressorSerial",
            ItemProperty.User)]
        public string MapParameter_CompressorSerial_Valid_SerialNumber()
        {
            var serialNumber = this.Parameter.GetUserAsString("CompressorSerial");
            // An empty serial is not an error; the serial is optional until entered.
            if (string.IsNullOrEmpty(serialNumber))
            {
                return "1";
            }

            return BooleanString(SerialNumber.IsValid(serialNumber));
        }

        /// <summary>
        /// For serials at or after a fixed threshold, requires LFC firmware that
        /// IsFirmwareSupportingEEV accepts for its Major and Minor.
        /// </summary>
        [ParameterMapping("CompressorSerial",
            "MappingHintCompressorNotSupportedForFirmware",
            ItemProperty.Error)]
        [MappingRegisterDependency("VerInfoSW.SW_Version",
            ItemProperty.Source)]
        [MappingParameterDependency("CompressorSerial",
            ItemProperty.User)]
        public string MapParameter_CompressorSerial_Valid_Firmware()
        {
            var serialNumber = this.Parameter.GetUserAsString("CompressorSerial");
            if (string.IsNullOrEmpty(serialNumber))
            {
                return "1";
            }

            // Malformed serials pass here because MapParameter_CompressorSerial_Valid_SerialNumber
            // already reports them, so they are not flagged twice.
            if (!SerialNumber.IsValid(serialNumber))
            {
                return "1";
            }

            // Inverter with EEV supported from 22/39
            if (SerialNumber.IsEqualOrNewer(serialNumber, "1098800030"))
            {
                // Only serials equal to or newer than the threshold reach this branch; older
                // serials fall through to the pass at the end.
                double lfcFirmware = this.Register.GetActual("VerInfoSW.SW_Version");
                // A NaN register yields a null string, which leads to a pass below instead of
                // parsing an invalid version.
                string fwVersionOfLFC = !double.IsNaN(lfcFirmware)
                    ? LFCDeviceUpdateInfo.GetLFCFirmwareVersionString(lfcFirmware)
                    : null;
                // 'Core.Models.FirmwareVersion is required because 'System.Version' accepts versions such as 0.2 which we want to reject.
                var firmwareLFC = !string.IsNullOrWhiteSpace(fwVersionOfLFC)
                    ? new Core.Models.FirmwareVersion(fwVersionOfLFC)
                    : null;

                // With no readable LFC firmware the check passes until the version is known.
                if (firmwareLFC == null)
                {
                    return "1";
                }
                return BooleanString(LFC100SystemInfo.IsFirmwareSupportingEEV(firmwareLFC.Major, firmwareLFC.Minor));
            }

            // Serials older than the threshold have no firmware requirement here.
            return "1";
        }

        /// <summary>
        /// Checks the same serial threshold as the firmware check above, but against the extension
        /// board firmware in VerInfoSW.XM_SW_Ver.
        /// </summary>
        [ParameterMapping("CompressorSerial",
            "MappingHintCompressorInvalidForLfc",
            ItemProperty.Error)]
        [MappingParameterDependency("CompressorSerial",
            ItemProperty.User)]
        [MappingRegisterDependency("VerInfoSW.XM_SW_Ver",
            ItemProperty.Source)]
        public string MapParameter_CompressorSerial_Valid_Lfc()
        {
            var serialNumber = this.Parameter.GetUserAsString("CompressorSerial");
            if (string.IsNullOrEmpty(serialNumber))
            {
                return "1";
            }

            if (!SerialNumber.IsValid(serialNumber))
            {
                return "1";
            }

            // Inverter with EEV supported from 22/39
            if (SerialNumber.IsEqualOrNewer(serialNumber, "1098800030"))
            {
                // The extension board version uses the same register-to-string conversion as the
                // LFC firmware.
                double extensionFirmware = this.Register.GetActual("VerInfoSW.XM_SW_Ver");
                string fwVersionOfXM = !double.IsNaN(extensionFirmware)
                    ? LFCDeviceUpdateInfo.GetLFCFirmwareVersionString(extensionFirmware)
                    : null;
                // 'Core.Models.FirmwareVersion is required because 'System.Version' accepts versions such as 0.2 which we want to reject.
                var firmwareXM = !string.IsNullOrWhiteSpace(fwVersionOfXM)
                    ? new Core.Models.FirmwareVersion(fwVersionOfXM)
                    : null;

                // No readable extension firmware means the check passes.
                if (firmwareXM == null)
                {
                    return "1";
                }

                // The board generation must be Gen2EevFieldTest or later. The >= comparison relies
                // on the declaration order of ExtensionBoardGeneration.
                return BooleanString(LFC100SystemInfo.GetExtensionBoardGeneration(firmwareXM.Major, firmwareXM.Minor) >=
                                     LFC100SystemInfo.ExtensionBoardGeneration.Gen2EevFieldTest);
            }

            return "1";
        }

        /// <summary>
        /// Mirrors the Compressor update check, but it needs only a user serial; the compressor
        /// name may come from the user or from the device.
        /// </summary>
        [ParameterMapping("CompressorSerial",
            "NoUpdatesAvailableForCompressor",
            ItemProperty.Error)]
        [MappingParameterDependency("CompressorSerial",
            ItemProperty.User)]
        [MappingParameterDependency("Compressor",
            ItemProperty.User, ItemProperty.Source)]
        [MappingRegisterDependency("VerInfoSW.SW_Version",
            ItemProperty.Source)]
        [MappingRegisterDependency("VerInfoSW.XM_SW_Ver",
            ItemProperty.Source)]
        public string MapParameter_CompressorSerial_Valid_UpdatesAvailableForCompressor()
        {
            var serialNumber = this.Parameter.GetUserAsString("CompressorSerial");
            if (string.IsNullOrEmpty(serialNumber))
            {
                return "1";
            }

            // The name can be null or empty here, and it is passed to DoCheckPreventCSVUpdates as
            // it is.
            var compressorName = this.Parameter.GetUserOrActualAsString("Compressor");
            var lfcVersion = GetFirmwareVersion(this.Register.GetActual("VerInfoSW.SW_Version"));
            var extensionVersion = GetFirmwareVersion(this.Register.GetActual("VerInfoSW.XM_SW_Ver"));
            return BooleanString(!LFC100DeviceUpdateInfo.DoCheckPreventCSVUpdates(compressorName, serialNumber,
                lfcVersion?.Major, lfcVersion?.Minor,
                extensionVersion?.Major, extensionVersion?.Minor, new int[0], out _, out _, out _));
        }

        /// <summary>
        /// Applies the cable-only commissioning rule to CompressorSerial once the user has entered
        /// a serial.
        /// </summary>
        [ParameterMapping("CompressorSerial",
            "MappingHintCommissionCableOnly",
            ItemProperty.Error)]
        [MappingParameterDependency("CompressorSerial",
            ItemProperty.User)]
        [MappingConnectionDependency()]
        public string MapParameter_CompressorSerial_Valid_CableOnly()
        {
            bool compressorSet = this.Parameter.HasUserValue("CompressorSerial");
            if (!compressorSet)
            {
                return "1";
            }

            // Same truth table as for Compressor: disconnected or direct cable passes, any other
            // connection fails.
            return BooleanString(!this.Property.IsConnected ||
                                 this.Property.IsConnectedCableDirect);
        }

        /// <summary>
        /// Repeats the third-generation sync-rel firmware check so the error also shows on
        /// CompressorSerial.
        /// </summary>
        [ParameterMapping("CompressorSerial",
            "MappingHintCompressorNotSupportedForFirmware",
            ItemProperty.Error)]
        [MappingHelperMethodDependency(nameof(IsCompressorWithSyncRelMotorV3))]
        [MappingHelperMethodDependency(nameof(IsCurrentFirmwareSupportingSyncRelMotorV3))]
        public string MapParameter_CompressorSerial_Valid_SyncRelGen3()
        {
            if (!IsCompressorWithSyncRelMotorV3())
            {
                return "1";
            }

            return BooleanString(IsCurrentFirmwareSupportingSyncRelMotorV3());
        }

        /// <summary>
        /// Serial-side counterpart of the first-generation motor check; the serial must be a user
        /// value, while the compressor may be user or actual.
        /// </summary>
        [ParameterMapping("CompressorSerial",
            "Invalid compressor and serial number combination.",
            ItemProperty.Error),
         MappingParameterDependency("CompressorSerial",
             ItemProperty.User),
         MappingParameterDependency("Compressor",
             ItemProperty.User, ItemProperty.Source)]
        public string MapParameter_CompressorSerial_Valid_SyncRelGen1()
        {
            // The compressor name is first passed through GetCustomerNeutralCSVCompressorName
            // before it is compared with CompressorWithFirstGenSyncRelMotor.
            var compressorName = LFC100SystemInfo.GetCustomerNeutralCSVCompressorName(this.Parameter.GetUserOrActualAsString("Compressor"));
            var serialNumber = this.Parameter.GetUserAsString("CompressorSerial");

            // With no user serial, the motor generation cannot be judged, so the check passes.
            if (string.IsNullOrEmpty(serialNumber))
            {
                return "1";
            }

            // First generation motor is only allowed with 26-200
            return BooleanString(!LFC100SystemInfo.IsCSVWCompressorWithSyncRelMotorV1(serialNumber) ||
                                 compressorName == CompressorWithFirstGenSyncRelMotor);
        }
        #endregion CompressorSerial

        #region Refrigerant

        /// <summary>
        /// Maps the Source, Actual, Default and Calculated values of Refrigerant straight from the
        /// CompConfig.Refrigerant register as a number.
        /// </summary>
        [MappingRegisterDependency("CompConfig.Refrigerant",
            ItemProperty.CompType),
        ParameterMapping("Refrigerant",
            ItemProperty.Source,
            ItemProperty.Actual,
            ItemProperty.Default,
            ItemProperty.Calculated)]
        public double MapParameter_Refrigerant()
        {
            return this.Register.Get("CompConfig.Refrigerant");
        }

        /// <summary>
        /// Refrigerant-side twin of MapParameter_Compressor_Valid_ForFirmwareVersion2, without its
        /// user-refrigerant guard, so Refrigerant shows this error whether or not a user value
        /// exists.
        /// </summary>
        [ParameterMapping("Refrigerant",
            "MappingHintCompressorAndRefrigInvalidForFirmware",
            ItemProperty.Error)]
        [MappingParameterDependency("_INT_FirmwareEnvelopeValidity",
            ItemProperty.Source)]
        [MappingHelperMethodDependency(nameof(IsOrWillBeSyncRelGen1Compressor))]
        [MappingHelperMethodDependency(nameof(IsCompressorKnown))]
        [MappingHelperMethodDependency(nameof(IsEnvelopeValid))]
        public double MapParameter_Refrigerant_Valid_ForFirmwareVersion()
        {
            if (this.IsOrWillBeSyncRelGen1Compressor())
            {
                return 1;
            }

            // BooleanDouble gives the numeric valid flag that the double-typed Refrigerant
            // mappings return, instead of a string.
            return BooleanDouble(!IsCompressorKnown() ||
                                 !IsEnvelopeValid() ||
                                 IsDoubleTrue(this.Parameter.GetActual("_INT_FirmwareEnvelopeValidity")));
        }

        /// <summary>
        /// Reports an invalid envelope on Refrigerant, but only when the user has chosen a
        /// refrigerant.
        /// </summary>
        [ParameterMapping("Refrigerant",
            "MappingHintCompressorInvalidEnvelope",
            ItemProperty.Error)]
        [MappingParameterDependency("Refrigerant",
            ItemProperty.User)]
        [MappingHelperMethodDependency(nameof(IsEnvelopeValid))]
        public double MapParameter_Refrigerant_Valid_Envelope()
        {
            bool refrigerantSet = this.Parameter.HasUserValue("Refrigerant");
            if (!refrigerantSet)
            {
                return 1;
            }

            return BooleanDouble(IsEnvelopeValid());
        }

        /// <summary>
        /// Flags Refrigerant when updates are prevented, once the user has entered a refrigerant.
        /// </summary>
        [ParameterMapping("Refrigerant",
            "NoUpdatesAvailableForCompressor",
            ItemProperty.Error)]
        [MappingParameterDependency("Refrigerant",
            ItemProperty.User)]
        [MappingRegisterDependency("VerInfoSW.SW_Version",
            ItemProperty.Source)]
        [MappingRegisterDependency("VerInfoSW.XM_SW_Ver",
            ItemProperty.Source)]
        public double MapParameter_Refrigerant_Valid_UpdatesAvailableForCompressor()
        {
            bool refrigerantSet = this.Parameter.HasUserValue("Refrigerant");
            if (!refrigerantSet)
            {
                return 1;
            }

            var lfcVersion = GetFirmwareVersion(this.Register.GetActual("VerInfoSW.SW_Version"));
            var extensionVersion = GetFirmwareVersion(this.Register.GetActual("VerInfoSW.XM_SW_Ver"));
            // The call gets null for the compressor name and serial, unlike the Compressor and
            // CompressorSerial variants, so only firmware versions are passed in.
            return BooleanDouble(!LFC100DeviceUpdateInfo.DoCheckPreventCSVUpdates(
                null, null, lfcVersion?.Major, lfcVersion?.Minor,
                extensionVersion?.Major, extensionVersion?.Minor, new int[0], out _, out _, out _));
        }

        /// <summary>
        /// Cable-only commissioning rule for a user-entered refrigerant.
        /// </summary>
        [ParameterMapping("Refrigerant",
            "MappingHintCommissionCableOnly",
            ItemProperty.Error)]
        [MappingParameterDependency("Refrigerant",
            ItemProperty.User)]
        [MappingConnectionDependency()]
        public double MapParameter_Refrigerant_Valid_CableOnly()
        {
            bool refrigerantSet = this.Parameter.HasUserValue("Refrigerant");
            if (!refrigerantSet)
            {
                return 1;
            }

            return BooleanDouble(!this.Property.IsConnected ||
                                 this.Property.IsConnectedCableDirect);
        }

        /// <summary>
        /// Rejects any refrigerant other than the value 1341 when the serial belongs to a
        /// first-generation sync-rel motor.
        /// </summary>
        [ParameterMapping("Refrigerant",
            "Only R134a supported for this compressor.",
            ItemProperty.Error),
        MappingParameterDependency("Refrigerant",
            ItemProperty.User),
        MappingParameterDependency("Compressor",
            ItemProperty.User, ItemProperty.Source),
        MappingParameterDependency("CompressorSerial",
            ItemProperty.User, ItemProperty.Source)]
        public double MapParameter_Refrigerant_Valid_SyncRelGen1()
        {
            // First generation of synchronous reluctance motors was only used with CSVW and was only with R134a.
            _ = this.Parameter.GetUserOrActualAsString("Compressor");
            // The serial may come from the user or from the device, so an installed
            // first-generation motor still restricts a newly chosen refrigerant.
            var csvName = this.Parameter.GetUserOrActualAsString("CompressorSerial");
            // GetUser returns NaN when no user refrigerant exists, and the check then passes.
            var refrigerant = this.Parameter.GetUser("Refrigerant");
            if (double.IsNaN(refrigerant))
            {
                return 1;
            }

            // Example: a non-first-generation serial passes whatever the refrigerant is; a
            // first-generation serial passes with 1341 and fails with any other value, compared by
            // exact double equality.
            return BooleanDouble(!LFC100SystemInfo.IsCSVWCompressorWithSyncRelMotorV1(csvName) || refrigerant == 1341);
        }

        #endregion Refrigerant
    }
}
