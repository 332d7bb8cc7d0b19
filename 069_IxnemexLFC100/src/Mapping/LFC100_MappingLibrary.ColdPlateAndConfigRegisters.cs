/*
 * Maps between user-facing compressor parameters and device registers for one part of a mapping
 * library. Each method is bound by attributes to a parameter property or a register, and the
 * attributes list the parameters, registers and helper methods it reads. Parameter-side methods
 * read registers and firmware versions to decide the cold plate valve type's value, visibility,
 * read-only state and validity reasons, along with firmware envelope validity, compressor status
 * and capacity. Register-side methods go the other way: they scale percentages against GetRpmMax
 * or PercentToRpm, encode date and time, or copy the parameter unchanged. Flags come back as 1 or
 * 0 through BooleanDouble, and NaN stands for an unknown value.
 */
using System;
using Ixnemex.Core;
using Ixnemex.Core.Mapping;
using Ixnemex.Core.Models;
using Ixnemex.LFC.DeviceUpdate;
using Ixnemex.LFC.DeviceUpdate.DeviceUpdating;
using Ixnemex.LFC100.DeviceUpdate;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Shared.TORDALIO;

namespace Ixnemex.LFC100.Mapping
{
    public partial class LFC100_MappingLibrary : MappingLibrary
    {
        #region Valve Type

        /// <summary>
        /// Mapping method for ColdPlateValveType
        /// </summary>
        /// <returns></returns>
        [ParameterMapping("ColdPlateValveType", ItemProperty.Actual)]
        [MappingRegisterDependency("VerInfoSW.SW_Version", ItemProperty.Actual)]
        [MappingRegisterDependency("CompInfo.ValveSetID", ItemProperty.Value)]
        public double MapParameter_ColdPlateValveType()
        {
            // A NaN valve set ID means no value is stored, and only then is the type derived from
            // the firmware version.
            var valveSetId = Register.Get("CompInfo.ValveSetID");
            var swVersion = GetFirmwareVersion(Register.GetActual("VerInfoSW.SW_Version"));

            // If the valve set ID is NaN and the firmware version can't be parsed, neither branch
            // applies and the NaN is returned by the last line.
            if (double.IsNaN(valveSetId) && swVersion != null)
            {
                // Example: a parsed firmware major version of 70 gives 1, and any other major,
                // such as 69 or 71, gives 0.
                if (swVersion.Major == 70)
                    return 1; // CCVA
                return 0;
            }

            // A stored valve set ID always wins over the firmware-based value, whatever the
            // firmware version.
            return valveSetId;
        }

        /// <summary>
        /// Mapping method for ColdPlateValveType visibility
        /// </summary>
        /// <returns></returns>
        [ParameterMapping("ColdPlateValveType", ItemProperty.Visible)]
        [MappingParameterDependency("CompressorSerial", ItemProperty.ChangedByUser, ItemProperty.Actual)]
        [MappingParameterDependency("ColdPlateValveType", ItemProperty.ChangedByUser, ItemProperty.Visible)]
        public double MapParameter_ColdPlateValveType_Visible()
        {
            // A user choice forces visibility, so the field doesn't disappear once the user has
            // set it.
            if (Parameter.HasUserValue("ColdPlateValveType"))
                return 1; // Was selected by user in SCT
            var sn = Parameter.GetUserOrActualAsString("CompressorSerial");
            // With no serial from either the user or the device, the field stays hidden.
            if (string.IsNullOrEmpty(sn))
                return 0;
            // If compressor SN is an illegal SN (i.e. not known to us) the current visibility is kept.
            if (!SerialNumber.IsValid(sn))
                return BooleanDouble(Parameter.Visible("ColdPlateValveType"));
            // A valid serial shows the field only when it is older than the reference serial
            // passed here; equal or newer serials hide it.
            return BooleanDouble(!SerialNumber.IsEqualOrNewer(sn, "1098800030"));
        }

        /// <summary>
        /// Mapping method for ColdPlateValveType read only (without support from firmware: EEV extension board and firmware version)
        /// </summary>
        /// <returns></returns>
        [ParameterMapping("ColdPlateValveType", "InverterOrFirmwareNotSupportingEEVHint", ItemProperty.ReadOnly)]
        [MappingParameterDependency("ColdPlateValveType", ItemProperty.ChangedByUser)]
        [MappingRegisterDependency("VerInfoSW.SW_Version", ItemProperty.Actual)]
        [MappingRegisterDependency("VerInfoSW.XM_SW_Ver", ItemProperty.Actual)]
        public double MapParameter_ColdPlateValveType_ReadOnly()
        {
            // Returning 0 keeps a user-chosen value editable, so it can still be changed.
            if (Parameter.HasUserValue("ColdPlateValveType"))
                return 0;
            
            // Any exception while reading or comparing versions is caught below and treated as not
            // read-only.
            try
            {
                var fwVersion = GetFirmwareVersion(Register.GetActual("VerInfoSW.SW_Version"));
                // The extension board version may be null; the generation lookup below then
                // receives 0 for both major and minor.
                var xmSwVersion = GetFirmwareVersion(Register.GetActual("VerInfoSW.XM_SW_Ver"));

                // Without a readable main firmware version the field stays editable.
                if (fwVersion == null)
                    return 0;

                // Read-only when the firmware lacks EEV support or the extension board generation
                // ranks below Gen2EevFieldTest; either condition alone is enough.
                return BooleanDouble(!LFC100SystemInfo.IsFirmwareSupportingEEV(fwVersion.Major, fwVersion.Minor) ||
                       LFC100SystemInfo.GetExtensionBoardGeneration(xmSwVersion?.Major ?? 0, xmSwVersion?.Minor ?? 0) < LFC100SystemInfo.ExtensionBoardGeneration.Gen2EevFieldTest);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Validity reason shown only for a user-set valve type; an unset value is always valid
        /// here.
        /// </summary>
        [MappingConnectionDependency]
        [ParameterMapping("ColdPlateValveType", "MappingHintCommissionCableOnly",
            ItemProperty.ValidityReason)]
        [MappingParameterDependency("ColdPlateValveType", ItemProperty.ChangedByUser)]
        public double MapParameter_ColdPlateValveType_Valid_CableOnly()
        {
            if (!Parameter.HasUserValue("ColdPlateValveType"))
                return 1;
            // A user value is valid when offline or when connected by direct cable; any other
            // connection marks it invalid with the cable-only hint.
            return BooleanDouble(!Property.IsConnected || Property.IsConnectedCableDirect);
        }


        /// <summary>
        /// All checks live in the helper method named in the dependency attribute; this method only
        /// converts its bool to 1 or 0.
        /// </summary>
        [ParameterMapping("ColdPlateValveType", "MappingHintColdPlateValveTypeInvalid", ItemProperty.ValidityReason)]
        [MappingHelperMethodDependency("IsColdplateValveTypeSelectionValidForCompressorOrInverter")]
        public double MapParameter_ColdPlateValveType_Valid()
        {
            //General: Is device supporting EEV control? Only enable if yes
            return BooleanDouble(IsColdplateValveTypeSelectionValidForCompressorOrInverter());
        }

        /// <summary>
        /// Only a user value of exactly 1 is checked against the firmware's EEV support; other
        /// values and unreadable firmware count as valid.
        /// </summary>
        [ParameterMapping("ColdPlateValveType", "MappingHintColdPlateValveTypeRequiresFirmwareUpdate",
            ItemProperty.ValidityReason)]
        [MappingParameterDependency("ColdPlateValveType", ItemProperty.ChangedByUser)]
        [MappingRegisterDependency("VerInfoSW.SW_Version", ItemProperty.Actual)]
        public double MapParameter_ColdPlateValveType_ValidFirmware()
        {
            var userColdplateValveType = Parameter.GetUser("ColdPlateValveType");
            var firmwareVersion =
                Register.GetActual("VerInfoSW.SW_Version");
            // A NaN firmware register yields no version string, so no FirmwareVersion is built and
            // the check below returns 1.
            var swVersion = !double.IsNaN(firmwareVersion)
                ? LFCDeviceUpdateInfo.GetLFCFirmwareVersionString(firmwareVersion)
                : null;
            // A blank or whitespace version string also leaves the version null, which defaults
            // the result to valid.
            var firmwareSwVersion = !string.IsNullOrWhiteSpace(swVersion) ? new FirmwareVersion(swVersion) : null;

            // Example: user value 1 with firmware that IsFirmwareSupportingEEV rejects gives 0;
            // user value 0 gives 1 whatever the firmware.
            if (userColdplateValveType != 1 || firmwareSwVersion == null)
                return 1;

            return BooleanDouble(LFC100SystemInfo.IsFirmwareSupportingEEV(firmwareSwVersion.Major, firmwareSwVersion.Minor));
        }

        /// <summary>
        /// Flags a user-set valve type as invalid when the device update check, fed with the
        /// current main and extension board versions, returns true.
        /// </summary>
        [ParameterMapping("ColdPlateValveType", "NoUpdatesAvailableForCompressor", ItemProperty.ValidityReason)]
        [MappingParameterDependency("ColdPlateValveType", ItemProperty.ChangedByUser)]
        [MappingRegisterDependency("VerInfoSW.SW_Version", ItemProperty.Actual)]
        [MappingRegisterDependency("VerInfoSW.XM_SW_Ver", ItemProperty.Actual)]
        public double MapParameter_ColdPlateValveType_Valid_UpdatesAvailableForCompressor()
        {
            if (!Parameter.HasUserValue("ColdPlateValveType"))
                return 1;

            var fwVersion = GetFirmwareVersion(Register.GetActual("VerInfoSW.SW_Version"));
            var xmSwVersion = GetFirmwareVersion(Register.GetActual("VerInfoSW.XM_SW_Ver"));

            // The first two arguments are null and the int array is empty, so only the main and
            // extension board major and minor versions feed the check; missing versions are passed
            // as null, and all three out values are discarded.
            var result = LFC100DeviceUpdateInfo.DoCheckPreventCSVUpdates(null, null,
                fwVersion?.Major, fwVersion?.Minor,
                xmSwVersion?.Major,
                xmSwVersion?.Minor, new int[] { }, out _, out _, out _);

            return BooleanDouble(!result);
        }

        #endregion

        #region FirmwareEnvelopeValidity

        /// <summary>
        /// Returns 0 only when firmware data exists, all inputs are present and the firmware
        /// doesn't support the derived envelope; every other path returns 1.
        /// </summary>
        [ParameterMapping("_INT_FirmwareEnvelopeValidity", ItemProperty.Actual)]
        [MappingParameterDependency("CompressorSerial", ItemProperty.ChangedByUser, ItemProperty.Actual)]
        [MappingParameterDependency("Compressor", ItemProperty.ChangedByUser, ItemProperty.Actual)]
        [MappingParameterDependency("Refrigerant", ItemProperty.ChangedByUser, ItemProperty.Actual)]
        [MappingRegisterDependency("VerInfoSW.SW_Version", ItemProperty.Actual)]
        public double MapParameter_INT_FirmwareEnvelopeValidity_Value()
        {
            var firmwareVersion =
                Register.GetActual("VerInfoSW.SW_Version");


            var compressor = Parameter.GetUserOrActualAsString("Compressor");
            var compressorSerial = Parameter.GetUserOrActualAsString("CompressorSerial");
            var refrigerant = Parameter.GetUserOrActualAsString("Refrigerant");
            // Any missing input counts as valid: absent or not yet created firmware data, a NaN
            // firmware register, or a blank compressor, serial or refrigerant. Value is read only
            // after IsValueCreated reports true.
            if (LFCFirmwareData == null || !LFCFirmwareData.IsValueCreated || double.IsNaN(firmwareVersion) || string.IsNullOrWhiteSpace(compressor) || string.IsNullOrWhiteSpace(compressorSerial) || string.IsNullOrWhiteSpace(refrigerant))
                return 1;
            var swVersion =
                LFCDeviceUpdateInfo.GetLFCFirmwareVersionString(firmwareVersion);
            var swFirmwareVersion = new FirmwareVersion(swVersion);

            // The envelope name is derived from compressor, refrigerant and serial together, then
            // checked against the firmware's major and minor version.
            var envelope = _lfcSystemInfo.GetEnvelopeName(compressor, refrigerant, compressorSerial);

            // If the firmware data isn't an LFC100FirmwareData, the cast gives null and the ??
            // true below treats the envelope as supported.
            var lfc100FirmwareData = LFCFirmwareData.Value as LFC100FirmwareData;

            return BooleanDouble(lfc100FirmwareData?.IsEnvelopeSupported(swFirmwareVersion.Major, swFirmwareVersion.Minor, envelope) ?? true);
        }

        #endregion

        /// <summary>
        /// Mapping method for Bluetooth password 
        /// </summary>
        /// <returns></returns>
        [ParameterMapping("LFC100.Bluetooth.Password", ItemProperty.IgnoreDiffAllValues)]
        [ParameterMapping("LFC100.Bluetooth.PasswordSet", ItemProperty.IgnoreDiffAllValues)]
        [ParameterMapping("LFC100.Bluetooth.ParamAccess", ItemProperty.IgnoreDiffAllValues)]
        [ParameterMapping("LFC100.Bluetooth.Enable", ItemProperty.IgnoreDiffAllValues)]
        public double MapParameter_BluetoothIgnoreDiffs()
        {
            // One method serves all four Bluetooth parameters, so returning 1 sets
            // IgnoreDiffAllValues for each of them.
            return 1;
        }

        /// <summary>
        /// Turns the status word into display code 3, 2 or 1, or NaN when the status is unknown.
        /// </summary>
        [ParameterMapping("_INT_CompressorStatus", ItemProperty.Actual)]
        [MappingRegisterDependency("Control.FC_StatusWrd", ItemProperty.Value)]
        public double MapParameter_INT_CompressorStatus_Actual()
        {
            // Bits are tested in order, so a trip wins: status 0x808 has bits 3 and 11 set and
            // returns 3, 0x800 returns 2, and 0x001 returns 1. The double is cast to int before
            // masking, so any fraction is dropped.
            var status = Register.Get("Control.FC_StatusWrd");
            // NaN is passed on before any int cast, so an unknown status stays unknown instead of
            // being masked.
            if (double.IsNaN(status))
                return double.NaN;
            // bit 3 [Hex 8] indicates "Compressor trip" - display as Stopped 
            if ((((int)status) & (1 << 3)) == (1 << 3))
                return 3;

            //bit 11 [Hex 800] indicates normal speed control within envelope limits - display as MinMaxSpeed
            if ((((int)status) & (1 << 11)) == (1 << 11))
                return 2;

            // Else compressor is running - display as Running
            return 1;
        }

        #region SOLDETIX

        /// <summary>
        /// Mapping for Compressor->Capacity actual value
        /// </summary>
        /// <returns></returns>
        [ParameterMapping("SOLDETIX.Capacity", ItemProperty.Actual)]
        [MappingHelperMethodDependency("GetRpmMax")]
        [MappingRegisterDependency("ApplStatus.MotorSpeed", ItemProperty.Value)]
        [MappingRegisterDependency("CompStatus.CapacityLoad", ItemProperty.UnsupportedHide, ItemProperty.Value)]
        public double MapParameter_SOLDETIX_Capacity_ActualValue()
        {
            // When the device reports CompStatus.CapacityLoad, it is returned as is. Otherwise
            // capacity is motor speed as a percentage of GetRpmMax; for example, 3000 with a
            // maximum of 6000 gives 50.
            if (Register.Active("CompStatus.CapacityLoad"))
                return Register.Get("CompStatus.CapacityLoad");
            return 100 * Register.Get("ApplStatus.MotorSpeed") / GetRpmMax();
        }

        /// <summary>
        /// Mapping method for Compressor -> Capacity (read only)
        /// </summary>
        /// <returns></returns>
        [ParameterMapping("SOLDETIX.Capacity", ItemProperty.ReadOnly, ItemProperty.IgnoreDiffAllValues)]
        public double MapParameter_SOLDETIX_Capacity_ReadOnly()
        {
            // Returns 1 for both mapped properties, ReadOnly and IgnoreDiffAllValues.
            return 1;
        }

        /// <summary>
        /// Mapping for Compressor->CapacitySet actual value
        /// </summary>
        /// <returns></returns>
        [ParameterMapping("SOLDETIX.CapacitySet", ItemProperty.Actual)]
        [MappingHelperMethodDependency("GetRpmMax")]
        [MappingRegisterDependency("Control.RO_Setpoint", ItemProperty.UnsupportedHide, ItemProperty.Value)]
        [MappingRegisterDependency("ApplStatus.SpdSetpoint", ItemProperty.Value)]
        public double MapParameter_SOLDETIX_CapacitySet_ActualValue()
        {
            // RO_Setpoint is used directly when active. Otherwise SpdSetpoint is scaled against
            // GetRpmMax; for example, 1500 of 6000 gives 25.
            if (Register.Active("Control.RO_Setpoint"))
                return Register.Get("Control.RO_Setpoint");
            return 100 * Register.Get("ApplStatus.SpdSetpoint") / GetRpmMax();
        }

        /// <summary>
        /// Mapping method for Compressor -> CapacitySet (read only)
        /// </summary>
        /// <returns></returns>
        [ParameterMapping("SOLDETIX.CapacitySet", ItemProperty.ReadOnly, ItemProperty.IgnoreDiffAllValues)]
        public double MapParameter_SOLDETIX_CapacitySet_ReadOnly()
        {
            // Returns 1 for both ReadOnly and IgnoreDiffAllValues, matching the capacity read-only
            // mapping.
            return 1;
        }

        /// <summary>
        /// Mapping method for Compressor->RampTimeUp
        /// </summary>
        /// <returns></returns>
        [RegisterMapping("ApplConfig.RampTimeUp")]
        [MappingParameterDependency("RampUpTime", ItemProperty.Value)]
        [MappingHelperMethodDependency("GetRpmMax")]
        public double MapRegister_ApplConfig_RampTimeUp()
        {
            // Net effect is register = 10000 × RampUpTime / GetRpmMax; for example, RampUpTime 5
            // with GetRpmMax 5000 gives 100 × 500 / 5000 = 10.
            var rampTimeRpmPerSec = 100 * Parameter.Get("RampUpTime");
            // Convert from %/s to rpm/s then %/1E-2 s).
            return 100 * rampTimeRpmPerSec / GetRpmMax();
        }

        /// <summary>
        /// Mapping method for Compressor->RampTimeDown
        /// </summary>
        /// <returns></returns>
        [RegisterMapping("ApplConfig.RampTimeDown")]
        [MappingParameterDependency("RampDownTime", ItemProperty.Value)]
        [MappingHelperMethodDependency("GetRpmMax")]
        public double MapRegister_ApplConfig_RampTimeDown()
        {
            // Same scaling as the ramp-up register: RampDownTime 2 with GetRpmMax 4000 gives 100 ×
            // 200 / 4000 = 5.
            var rampTimeRpmPerSec = 100 * Parameter.Get("RampDownTime");
            // Convert from %/s to rpm/s then %/1E-2 s).
            return 100 * rampTimeRpmPerSec / GetRpmMax();
        }

        /// <summary>
        /// Mapping method for Compressor->Bypass1Low
        /// </summary>
        /// <returns></returns>
        [RegisterMapping("ApplConfig.Bypass1Low")]
        [MappingParameterDependency("CRRange1Start", ItemProperty.Value)]
        [MappingHelperMethodDependency("GetRpmMax")]
        public double MapRegister_ApplConfig_Bypass1Low()
        {
            // Percent parameter to rpm; for example, GetRpmMax 6000 with CRRange1Start 25 gives
            // 6000 × 25 / 100 = 1500.
            return GetRpmMax() * Parameter.Get("CRRange1Start") / 100F;
        }

        /// <summary>
        /// Mapping method for Compressor->Bypass1High
        /// </summary>
        /// <returns></returns>
        [RegisterMapping("ApplConfig.Bypass1High")]
        [MappingParameterDependency("CRRange1End", ItemProperty.Value)]
        [MappingHelperMethodDependency("GetRpmMax")]
        public double MapRegister_ApplConfig_Bypass1High()
        {
            // Range ends use the same percent-to-rpm formula as the starts; for example, 40 % of
            // 6000 gives 2400.
            return GetRpmMax() * Parameter.Get("CRRange1End") / 100F;
        }

        /// <summary>
        /// Mapping method for Compressor->Bypass2Low
        /// </summary>
        /// <returns></returns>
        [RegisterMapping("ApplConfig.Bypass2Low")]
        [MappingParameterDependency("CRRange2Start", ItemProperty.Value)]
        [MappingHelperMethodDependency("GetRpmMax")]
        public double MapRegister_ApplConfig_Bypass2Low()
        {
            // Second bypass range, scaled exactly like the first.
            return GetRpmMax() * Parameter.Get("CRRange2Start") / 100F;
        }

        /// <summary>
        /// Mapping method for Compressor->Bypass2High
        /// </summary>
        /// <returns></returns>
        [RegisterMapping("ApplConfig.Bypass2High")]
        [MappingParameterDependency("CRRange2End", ItemProperty.Value)]
        [MappingHelperMethodDependency("GetRpmMax")]
        public double MapRegister_ApplConfig_Bypass2High()
        {
            // End of the second bypass range, same formula.
            return GetRpmMax() * Parameter.Get("CRRange2End") / 100F;
        }

        /// <summary>
        /// Mapping method for Compressor->Bypass3Low
        /// </summary>
        /// <returns></returns>
        [RegisterMapping("ApplConfig.Bypass3Low")]
        [MappingParameterDependency("CRRange3Start", ItemProperty.Value)]
        [MappingHelperMethodDependency("GetRpmMax")]
        public double MapRegister_ApplConfig_Bypass3Low()
        {
            // Third bypass range, same formula.
            return GetRpmMax() * Parameter.Get("CRRange3Start") / 100F;
        }

        /// <summary>
        /// Mapping method for Compressor->Bypass3High
        /// </summary>
        /// <returns></returns>
        [RegisterMapping("ApplConfig.Bypass3High")]
        [MappingParameterDependency("CRRange3End", ItemProperty.Value)]
        [MappingHelperMethodDependency("GetRpmMax")]
        public double MapRegister_ApplConfig_Bypass3High()
        {
            // End of the third bypass range, same formula.
            return GetRpmMax() * Parameter.Get("CRRange3End") / 100F;
        }

        /// <summary>
        /// Mapping method for Compressor->SpeedLimLow
        /// </summary>
        /// <returns></returns>
        [RegisterMapping("ApplConfig.SpeedLimLow")]
        [MappingParameterDependency("MinLoad", ItemProperty.Value)]
        [MappingHelperMethodDependency("PercentToRpm")]
        public double MapRegister_ApplConfig_SpeedLimLow()
        {
            // Conversion is left to PercentToRpm, unlike the bypass registers, which scale against
            // GetRpmMax inline.
            return PercentToRpm(Parameter.Get("MinLoad"));
        }

        /// <summary>
        /// Mapping method for Compressor->SpeedLimHigh
        /// </summary>
        /// <returns></returns>
        [RegisterMapping("ApplConfig.SpeedLimHigh")]
        [MappingParameterDependency("MaxLoad", ItemProperty.Value)]
        [MappingHelperMethodDependency("PercentToRpm")]
        public double MapRegister_ApplConfig_SpeedLimHigh()
        {
            // Uses the same PercentToRpm helper as SpeedLimLow, so both speed limits share one
            // scaling.
            return PercentToRpm(Parameter.Get("MaxLoad"));
        }

        /// <summary>
        /// Mapping method for Compressor->Strt2StrtMin
        /// </summary>
        /// <returns></returns>
        [RegisterMapping("ApplConfig.StartToStart")]
        [MappingParameterDependency("StartInterval", ItemProperty.Value)]
        public double MapRegister_ApplConfig_Strt2StrtMin()
        {
            // Passed through without any scaling or range check.
            return Parameter.Get("StartInterval");
        }
        #endregion

        #region SCT - Other

        /// <summary>
        /// Mapping method for DateAndTime->Date
        /// </summary>
        /// <returns></returns>
        [RegisterMapping("DateAndTime.Date")]
        [MappingParameterDependency("Date", ItemProperty.Value)]
        public double MapRegister_DateAndTime_Date()
        {
            // EncodeRegister returns a nullable; when it has no value, NaN is written instead of
            // the 0 that GetValueOrDefault would give.
            var register = ValueFormConverter.EncodeRegister(
                      Parameter.Get("Date"),
                      "FORM_DATE_DDMMYY");
            if (!register.HasValue)
                return double.NaN;
            // HasValue was checked above, so this always returns the encoded value.
            return register.GetValueOrDefault();
        }
        /// <summary>
        /// Mapping method for DateAndTime->Time
        /// </summary>
        /// <returns></returns>
        [RegisterMapping("DateAndTime.Time")]
        [MappingParameterDependency("Time", ItemProperty.Value)]
        public double MapRegister_DateAndTime_Time()
        {
            // Same nullable handling as the date register, using the FORM_TIME_HHMMSS form.
            var register = ValueFormConverter.EncodeRegister(
                      Parameter.Get("Time"),
                      "FORM_TIME_HHMMSS");
            if (!register.HasValue)
                return double.NaN;
            return register.GetValueOrDefault();
        }

        /// <summary>
        /// Mapping method for Modbus Slave Timeout Function -> NIU
        /// </summary>
        /// <returns></returns>
        [RegisterMapping("SerialCtlCfg.TimeoutFnct")]
        [MappingParameterDependency("ModbusCtrlTOFunc", ItemProperty.Value)]
        public double MapRegister_SerialCtlCfg_TimeoutFnct()
        {
            // This method and the communication and timed reset mappings that follow copy their
            // parameter value to the register unchanged, with no range check here.
            return Parameter.Get("ModbusCtrlTOFunc");
        }

        /// <summary>
        /// Mapping method for Modbus Slave Timeout Time (sec)
        /// </summary>
        /// <returns></returns>
        [RegisterMapping("SerialCtlCfg.TimeoutTm")]
        [MappingParameterDependency("ModbusCtrlTO", ItemProperty.Value)]
        public double MapRegister_SerialCtlCfg_TimeoutTm()
        {
            return Parameter.Get("ModbusCtrlTO");
        }

        /// <summary>
        /// Mapping method for Address
        /// </summary>
        /// <returns></returns>
        [RegisterMapping("COM_Config.Address")]
        [MappingParameterDependency("ModbusAddr", ItemProperty.Value)]
        public double MapRegister_COM_Config_Address()
        {
            return Parameter.Get("ModbusAddr");
        }

        /// <summary>
        /// Mapping method for Modbus Port Baudrate
        /// </summary>
        /// <returns></returns>
        [RegisterMapping("COM_Config.Baudrate")]
        [MappingParameterDependency("ModbusBaudRate", ItemProperty.Value)]
        public double MapRegister_COM_Config_Baudrate()
        {
            return Parameter.Get("ModbusBaudRate");
        }

        /// <summary>
        /// Mapping method for Modbus Port parity
        /// </summary>
        /// <returns></returns>
        [RegisterMapping("COM_Config.Parity")]
        [MappingParameterDependency("ModbusParity", ItemProperty.Value)]
        public double MapRegister_COM_Config_Parity()
        {
            return Parameter.Get("ModbusParity");
        }

        /// <summary>
        /// Mapping method for Modbus Port stopBits
        /// </summary>
        /// <returns></returns>
        [RegisterMapping("COM_Config.StopBits")]
        [MappingParameterDependency("ModbusStopBits", ItemProperty.Value)]
        public double MapRegister_COM_Config_StopBits()
        {
            return Parameter.Get("ModbusStopBits");
        }

        /// <summary>
        /// Mapping method for Enable
        /// </summary>
        /// <returns></returns>
        [RegisterMapping("TimedRsetCfg.Enabled")]
        [MappingParameterDependency("TimedRsetCfg.Enabled", ItemProperty.Value)]
        public double MapRegister_TimedRsetCfgEnabled()
        {
            return Parameter.Get("TimedRsetCfg.Enabled");
        }

        /// <summary>
        /// Copies the interval parameter unchanged, like the enable flag above.
        /// </summary>
        [RegisterMapping("TimedRsetCfg.Interval")]
        [MappingParameterDependency("TimedRsetCfg.Interval", ItemProperty.Value)]
        public double MapRegister_TimedRsetCfgInterval()
        {
            return Parameter.Get("TimedRsetCfg.Interval");
        }

        /// <summary>
        /// Mapping method for Analog snap 2 low
        /// </summary>
        /// <returns></returns>
        [RegisterMapping("IO_Config.AI2LowValue")]
        [MappingParameterDependency("LFC100._USER.IO_Config.AI2LowValue", ItemProperty.Value)]
        public double MapRegister_USER_IO_Config_AI2LowValue()
        {
            // The analog input and pressure limit registers below are each fed unchanged from a
            // parameter under the LFC100._USER prefix.
            return Parameter.Get("LFC100._USER.IO_Config.AI2LowValue");
        }

        /// <summary>
        /// Mapping method for Analog->snap2 high
        /// </summary>
        /// <returns></returns>
        [RegisterMapping("IO_Config.AI2HighValue")]
        [MappingParameterDependency("LFC100._USER.IO_Config.AI2HighValue", ItemProperty.Value)]
        public double MapRegister_USER_IO_Config_AI2HighValue()
        {
            return Parameter.Get("LFC100._USER.IO_Config.AI2HighValue");
        }

        /// <summary>
        /// Mapping method evaporating temp sat low
        /// </summary>
        /// <returns></returns>
        [RegisterMapping("CompConfig.AI2PressMin")]
        [MappingParameterDependency("LFC100._USER.CompConfig.AI2PressMin", ItemProperty.Value)]
        public double MapRegister_USER_CompConfig_AI2PressMin()
        {
            // Minimum and maximum pressure are copied independently, so nothing here keeps the
            // minimum below the maximum.
            return Parameter.Get("LFC100._USER.CompConfig.AI2PressMin");
        }

        /// <summary>
        /// Mapping method evaporating temp sat high
        /// </summary>
        /// <returns></returns>
        [RegisterMapping("CompConfig.AI2PressMax")]
        [MappingParameterDependency("LFC100._USER.CompConfig.AI2PressMax", ItemProperty.Value)]
        public double MapRegister_USER_CompConfig_AI2PressMax()
        {
            return Parameter.Get("LFC100._USER.CompConfig.AI2PressMax");
        }
        #endregion
    }
}
