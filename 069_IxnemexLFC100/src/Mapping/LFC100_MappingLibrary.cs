/*
 * Supplies the mapping helper methods and parameter display-text mappings for an LFC100 device, on
 * top of the generic MappingLibrary base. Each method reads live values through the inherited
 * Register, Parameter and Property accessors, and its attributes name the registers and parameters
 * it reads. The helpers convert compressor speed between rpm and percent of a maximum read from
 * the device. They also decide whether the chosen compressor, inverter type, refrigerant envelope
 * and cold plate valve type fit together, and whether the expansion valve settings should be
 * shown. Missing values arrive as NaN or null and mostly make a check return true. The
 * display-text mappings add the analog input 2 description to the names of related parameters.
 */
using Ixnemex.Core.Models;
using Ixnemex.LFC.DeviceUpdate;
using Ixnemex.LFC100.DeviceUpdate;
using System;
using System.Linq;
using Ixnemex.Core;
using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Graph;
using Ixnemex.Shared.TORDALIO;
using static Ixnemex.LFC100.DeviceUpdate.LFC100SystemInfo;
// using static Ixnemex.LFC.DeviceUpdate.LFCDeviceUpdateInfo;

namespace Ixnemex.LFC100.Mapping

{
    public partial class LFC100_MappingLibrary : MappingLibrary
    {
        protected const string CompressorWithFirstGenSyncRelMotor = "CSVW26-200MY-40M";
        private LFC100SystemInfo _lfcSystemInfo = new LFC100SystemInfo();

        /// <summary>
        /// The three accessors go to the base class, whose Register, Parameter and Property members
        /// are what every method below reads from.
        /// </summary>
        public LFC100_MappingLibrary(IProperty property, IRegister register, IParameter parameter)
            : base(property, register, parameter)
        {
            _lfcSystemInfo = new LFC100SystemInfo();
        }

        /// <summary>
        /// Static, so one value is shared by every instance of this library and by any code that
        /// assigns it; nothing here reads or sets it.
        /// </summary>
        public static Lazy<LFCFirmwareData> LFCFirmwareData { get; set; }

        /// <summary>
        /// Scales an rpm value against the current maximum, e.g. 3000 rpm with a maximum of 6000
        /// gives 3000 / 6000 * 100 = 50. Plain double division, so a maximum of 0 gives infinity,
        /// and a NaN maximum gives NaN.
        /// </summary>
        [MappingHelperMethod]
        [MappingHelperMethodDependency(nameof(GetRpmMax))]
        protected double RpmToPercent(double rpmValue)
        {
            return rpmValue / GetRpmMax() * 100.0;
        }

        /// <summary>
        /// Inverse of RpmToPercent over the same maximum: 50 percent of 6000 gives 50 * 6000 / 100
        /// = 3000 rpm.
        /// </summary>
        [MappingHelperMethodDependency(nameof(GetRpmMax))]
        [MappingHelperMethod]
        protected double PercentToRpm(double percentValue)
        {
            return percentValue * GetRpmMax() / 100.0;
        }

        /// <summary>
        /// NaN from the register accessor marks a value not yet read. The actual compressor maximum
        /// speed therefore wins whenever it is known, and the application default limit is used
        /// otherwise. The result can still be NaN if the default is also missing.
        /// </summary>
        [MappingHelperMethod]
        [MappingRegisterDependency("CompConfig.SpeedMax", ItemProperty.Actual)]
        [MappingRegisterDependency("ApplConfig.SpeedLimHigh", ItemProperty.Default)]
        protected double GetRpmMax()
        {
            double rpmMax = Register.GetActual("CompConfig.SpeedMax");

            if (double.IsNaN(rpmMax))
            {
                // Fall back to the default speed limit from the application configuration
                rpmMax = Register.GetDefault("ApplConfig.SpeedLimHigh");
            }

            return rpmMax;
        }


        /// <summary>
        /// The &amp;&amp; short-circuits, so the inverter-type check only runs for a compressor
        /// name found in the known list.
        /// </summary>
        [MappingHelperMethod]
        [MappingHelperMethodDependency(nameof(IsCompressorValidForLfc))]
        [MappingHelperMethodDependency(nameof(IsCompressorKnown))]
        public bool IsCompressorValid()
        {
            return IsCompressorKnown()
                   && IsCompressorValidForLfc();
        }

        /// <summary>
        /// A null name means no compressor has been chosen or read yet, and this counts as unknown
        /// rather than valid.
        /// </summary>
        [MappingHelperMethod]
        [MappingParameterDependency("Compressor",
            ItemProperty.User,
            ItemProperty.Actual)]
        public bool IsCompressorKnown()
        {
            string compressor = Parameter.GetUserOrActualAsString("Compressor");

            if (compressor == null)
            {
                return false;
            }

            // A fresh LFC100SystemInfo supplies the list each time, and the name must match an
            // entry exactly.
            var knownCompressors = new LFC100SystemInfo().GetKnownCompressorNames();

            return knownCompressors.Contains(compressor);
        }


        /// <summary>
        /// A null compressor name fails here, but an unread inverter type (null FCtype) lets any
        /// compressor pass, because the type cannot be checked yet.
        /// </summary>
        [MappingHelperMethod]
        [MappingParameterDependency("Compressor", ItemProperty.User, ItemProperty.Actual)]
        [MappingRegisterDependency("VerInfoSW.FCtype", ItemProperty.Actual)]
        public bool IsCompressorValidForLfc()
        {
            string compressor = Parameter.GetUserOrActualAsString("Compressor");

            if (compressor == null)
            {
                return false;
            }

            string fcType = Register.GetActualAsString("VerInfoSW.FCtype");

            // If the allowed list for the type is null, ?.Contains yields null, and null != true
            // holds, so an inverter type with no list rejects every compressor. A list that lacks
            // the name rejects it the same way.
            if (fcType != null && new LFC100SystemInfo().GetAllowedCompressorNamesForLFCType(fcType)?.Contains(compressor) != true)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// True if either the pending user serial or the serial read from the device identifies a
        /// first-generation synchronous reluctance motor. This covers a compressor that is about to
        /// be written as well as the one already installed.
        /// </summary>
        [MappingParameterDependency("CompressorSerial", ItemProperty.Actual, ItemProperty.User)]
        [MappingHelperMethod]
        protected bool IsOrWillBeSyncRelGen1Compressor()
        {
            return IsCSVWCompressorWithSyncRelMotorV1(Parameter.GetUserAsString("CompressorSerial")) ||
                IsCSVWCompressorWithSyncRelMotorV1(Parameter.GetActualAsString("CompressorSerial"));
        }


        /// <summary>
        /// A firmware register that has not been read makes the method return true, without
        /// comparing versions.
        /// </summary>
        [MappingHelperMethod]
        [MappingRegisterDependency("VerInfoSW.SW_Version", ItemProperty.Actual)]
        protected bool IsCurrentFirmwareSupportingSyncRelMotorV3()
        {
            double firmwareVersion = Register.GetActual("VerInfoSW.SW_Version");

            if (double.IsNaN(firmwareVersion))
            {
                return true; // Cannot correctly predict what the electrical config is without the FW.
            }

            // The numeric register value is first turned into a version string and then parsed for
            // Major and Minor. There is no try block here, so any exception from either step
            // reaches the caller, unlike GetFirmwareVersion below.
            var firmware = new FirmwareVersion(LFCDeviceUpdateInfo.GetLFCFirmwareVersionString(firmwareVersion));
            return IsFirmwareSupportingSyncRelMotorV3(firmware.Major, firmware.Minor);
        }

        [MappingHelperMethod]
        [MappingParameterDependency("CompressorSerial", ItemProperty.Actual, ItemProperty.User)]
        [MappingParameterDependency("Compressor", ItemProperty.User, ItemProperty.Actual)]
        protected bool IsCompressorWithSyncRelMotorV3()
        {
            // Both values may be null and are passed on unchanged; the shared helper decides what
            // null means.
            string compressor = Parameter.GetUserOrActualAsString("Compressor");
            string compressorSerial = Parameter.GetUserOrActualAsString("CompressorSerial");
            return IsAnyCompressorWithSyncRelMotorV3(compressor, compressorSerial);
        }

        [MappingHelperMethod]
        [MappingParameterDependency("CompressorSerial", ItemProperty.User, ItemProperty.Actual)]
        [MappingParameterDependency("Compressor", ItemProperty.User, ItemProperty.Actual)]
        [MappingParameterDependency("Refrigerant", ItemProperty.User, ItemProperty.Actual)]
        [MappingConnectionDependency]
        public bool IsEnvelopeValid()
        {
            // The compressor name and serial are required, and a null for either fails the
            // envelope check no matter the connection state.
            string compressorName = this.Parameter.GetUserOrActualAsString("Compressor");

            if (compressorName == null)
            {
                return false;
            }

            string compressorSerialNumber = this.Parameter.GetUserOrActualAsString("CompressorSerial");

            if (compressorSerialNumber == null)
            {
                return false;
            }

            // The user refrigerant is taken only when it is non-empty; otherwise the device value
            // is used. An empty user entry therefore does not hide the device value.
            string refrigerantName = this.Parameter.GetUserAsString("Refrigerant");

            if (string.IsNullOrEmpty(refrigerantName))
            {
                refrigerantName = this.Parameter.GetActualAsString("Refrigerant");
            }

            // Null name and serial were already rejected above, so this branch catches empty
            // strings and a missing refrigerant. Example: name "" reaches here and the result then
            // depends only on the connection state.
            if (string.IsNullOrEmpty(compressorName) || string.IsNullOrEmpty(compressorSerialNumber) || string.IsNullOrEmpty(refrigerantName))
            {
                return !Property.IsConnected; // For Devicelog Decoder tests, there won't be a connection. This should always return true if diconnected. 
            }

            // Valid only when the system info finds an envelope for this compressor, refrigerant
            // and serial combination.
            return new LFC100SystemInfo().GetEnvelopeName(compressorName, refrigerantName, compressorSerialNumber) != null;
        }

        /// <summary>
        /// Check if the CompInfo.ValveSetID parameter should be shown, based on the current firmware version (SW_Version), the extension board version (XM_SW_Ver) and the compressor serial number (CompressorSerial) extracted from the device.
        /// </summary>
        /// <param name="includingUserValues">True to make the check on user values or requested values, false to make the check on values actually read from the device only</param>
        /// <returns>True to show the parameter, false to hide it.</returns>
        [MappingHelperMethod]
        [MappingRegisterDependency("VerInfoSW.SW_Version", ItemProperty.Actual)]
        [MappingRegisterDependency("VerInfoSW.XM_SW_Ver", ItemProperty.Actual)]
        [MappingParameterDependency("CompressorSerial", ItemProperty.User, ItemProperty.Actual)]
        [MappingRegisterDependency("CompInfo.ValveSetID", ItemProperty.User, ItemProperty.Actual)]
        public bool CheckShowEEVParameters(bool includingUserValues = false)
        {
            // Any exception inside falls to the catch at the end and shows the parameters, so a
            // failure never hides them.
            try
            {
                // Get SW_Version, XM_SW_Ver and CompressorSerial values. Any value can be null.
                var firmwareVersion = GetFirmwareVersion(this.Register.GetActual("VerInfoSW.SW_Version"));
                // GetFirmwareVersion returns null for NaN, blank or unparsable values instead of
                // throwing.
                var firmwareVersionXm = GetFirmwareVersion(this.Register.GetActual("VerInfoSW.XM_SW_Ver"));
                // We assume null/empty if user tries to program the board before reading it.
                var compressorSerialNumber = includingUserValues ? this.Parameter.GetUserOrActualAsString("CompressorSerial") : this.Parameter.GetActualAsString("CompressorSerial");

                // Without main firmware or a serial, the valve options cannot be worked out, so
                // the parameters stay visible.
                if (firmwareVersion == null
                    || string.IsNullOrWhiteSpace(compressorSerialNumber))
                {
                    return true;
                }

                if (firmwareVersionXm == null)
                {
                    // If XM_SW_Ver is zero/empty it cannot be a valid XM board version
                    firmwareVersionXm = new FirmwareVersion(0, 0);
                }

                // Get the cold plate options supported.
                var possibleColdPlateValveTypes = LFC100SystemInfo.GetPossibleColdPlateValveTypes(
                        LFC100SystemInfo.IsFirmwareSupportingEEV(firmwareVersion.Major, firmwareVersion.Minor),
                        LFC100SystemInfo.GetExtensionBoardGeneration(firmwareVersionXm.Major, firmwareVersionXm.Minor),
                        compressorSerialNumber);

                // Hidden when an electrical valve is not possible at all
                if (!possibleColdPlateValveTypes.Contains(LFC100SystemInfo.ColdPlateValveType.Electrical))
                {
                    // When no electrical valve is possible, ValveSetID is never read.
                    return false;
                }

                // Shown when electrical is the only possible selection
                if (possibleColdPlateValveTypes.Length == 1 && possibleColdPlateValveTypes[0] == LFC100SystemInfo.ColdPlateValveType.Electrical)
                {
                    return true;
                }

                // includingUserValues selects whether a pending user value may stand in for the
                // device value.
                var valveSetId = includingUserValues ? this.Register.GetUserOrActual("CompInfo.ValveSetID") : this.Register.GetActual("CompInfo.ValveSetID");

                // Only 0 and 1 map to a valve type. NaN or any other number leaves the type null.
                LFC100SystemInfo.ColdPlateValveType? currentValveType = null;
                if (!double.IsNaN(valveSetId))
                {
                    if (valveSetId == 0.0)
                        currentValveType = LFC100SystemInfo.ColdPlateValveType.Mechanical;

                    if (valveSetId == 1.0)
                        currentValveType = LFC100SystemInfo.ColdPlateValveType.Electrical;
                }

                // Only a known Mechanical selection hides the parameters. Example: with both types
                // possible, ValveSetID 0 gives false, while 1, 2 or NaN give true.
                return currentValveType == null || currentValveType.Value == LFC100SystemInfo.ColdPlateValveType.Electrical;
            }
            catch
            {
                // Swallows every exception and shows the parameters.
                return true;
            }
        }

        /// <summary>
        /// Checks the selected cold plate valve type against the types the extension board
        /// generation and compressor serial allow. Missing inputs and any exception count as valid.
        /// </summary>
        [MappingHelperMethod]
        [MappingParameterDependency("ColdPlateValveType", ItemProperty.User, ItemProperty.Actual)]
        [MappingRegisterDependency("VerInfoSW.XM_SW_Ver", ItemProperty.Actual)]
        [MappingParameterDependency("CompressorSerial", ItemProperty.User, ItemProperty.Actual)]
        public bool IsColdplateValveTypeSelectionValidForCompressorOrInverter()
        {
            try
            {
                // Get XM_SW_Ver and CompressorSerial values. Any value can be null.
                var firmwareVersionXm = this.Register.GetActual("VerInfoSW.XM_SW_Ver");
                var compressorSerialNumber = this.Parameter.GetUserOrActualAsString("CompressorSerial");
                // A NaN board version becomes null and, like a blank serial, makes the method
                // return true without checking anything.
                var firmwareVersionXmString = !double.IsNaN(firmwareVersionXm) ? LFCDeviceUpdateInfo.GetLFCFirmwareVersionString(firmwareVersionXm) : null;

                if (string.IsNullOrWhiteSpace(firmwareVersionXmString) || string.IsNullOrWhiteSpace(compressorSerialNumber)) return true;
                
                // Only the extension board version is parsed here. EEV firmware support is passed
                // as true below, so the main firmware version plays no part in this check.
                var firmware = new FirmwareVersion(firmwareVersionXmString);

                // Get the cold plate options supported.
                var possibleColdPlateValveTypes = LFC100SystemInfo.GetPossibleColdPlateValveTypes(
                        true,
                        LFC100SystemInfo.GetExtensionBoardGeneration(firmware.Major, firmware.Minor),
                        compressorSerialNumber);

                var coldPlateValveType = this.Parameter.GetUserOrActual("ColdPlateValveType");
                // No selection yet counts as valid.
                if (double.IsNaN(coldPlateValveType)) return true;

                LFC100SystemInfo.ColdPlateValveType? currentValveType = null;
                if (coldPlateValveType == 0.0)
                    currentValveType = LFC100SystemInfo.ColdPlateValveType.Mechanical;

                if (coldPlateValveType == 1.0)
                    currentValveType = LFC100SystemInfo.ColdPlateValveType.Electrical;

                // Unlike CheckShowEEVParameters, a value other than 0 or 1 is treated as invalid.
                // Example: ColdPlateValveType 2 returns false.
                if (currentValveType == null) return false;
                // Valid only if the selected type is among those the board generation and serial
                // allow.
                return possibleColdPlateValveTypes.Contains(currentValveType.Value);
            }
            catch
            {
                return true;
            }
        }

        /// <summary>
        /// Turns a raw version register value into a FirmwareVersion. NaN, a blank version string
        /// and any exception during conversion or parsing all give null, which callers read as
        /// "unknown".
        /// </summary>
        protected FirmwareVersion GetFirmwareVersion(double versionValue)
        {
            try
            {
                var versionAsString = !double.IsNaN(versionValue)
                    ? LFCDeviceUpdateInfo.GetLFCFirmwareVersionString(versionValue)
                    : null;
                return !string.IsNullOrWhiteSpace(versionAsString) ? new FirmwareVersion(versionAsString) : null;
            }
            catch
            {
                return null;
            }
        }

        // IO-Config: Add AI2 mode name to AI2 pressure, temperature, and pressure limit parameter names
        [MappingParameterDependency("LFC100.IO_Config.AI2Mode", ItemProperty.Name)]
        [ParameterMapping("LFC100.IO_Config.AI2Mode", ItemProperty.DisplayText)]
        [MappingRegisterDependency("IO_Config.AI2Descript", ItemProperty.Actual)]
        public string MapParameter_IO_Config_AI2Mode_DisplayText()
        {
            // Example: with a description "X", the name becomes "Name (X)". A null or
            // whitespace-only description leaves the name unchanged.
            string parameterDisplayText = Parameter.GetName("LFC100.IO_Config.AI2Mode");
            string ai2ModeField = Register.GetActualAsString("IO_Config.AI2Descript");

            if (!string.IsNullOrWhiteSpace(ai2ModeField))
            {
                return parameterDisplayText + " (" + ai2ModeField + ")";
            }

            return parameterDisplayText;
        }

        
        /// <summary>
        /// Same rule as the method above, applied to the _USER-prefixed copy of the parameter. Both
        /// copies read the same description register.
        /// </summary>
        [MappingParameterDependency("LFC100._USER.IO_Config.AI2Mode", ItemProperty.Name)]
        [ParameterMapping("LFC100._USER.IO_Config.AI2Mode", ItemProperty.DisplayText)]
        [MappingRegisterDependency("IO_Config.AI2Descript", ItemProperty.Actual)]
        public string MapParameter_USER_IO_Config_AI2Mode_DisplayText()
        {
            string parameterDisplayText = Parameter.GetName("LFC100._USER.IO_Config.AI2Mode");
            string ai2ModeField = Register.GetActualAsString("IO_Config.AI2Descript");

            if (!string.IsNullOrWhiteSpace(ai2ModeField))
            {
                return parameterDisplayText + " (" + ai2ModeField + ")";
            }

            return parameterDisplayText;
        }

        [MappingParameterDependency("LFC100.CompStatus.AI2Pressure", ItemProperty.Name)]
        [ParameterMapping("LFC100.CompStatus.AI2Pressure", ItemProperty.DisplayText)]
        [MappingRegisterDependency("IO_Config.AI2Descript", ItemProperty.Actual)]
        public string MapParameter_CompStatus_AI2Pressure_DisplayText()
        {
            // The pressure reading's label gets the same description suffix, so it matches the
            // configured input mode.
            string parameterDisplayText = Parameter.GetName("LFC100.CompStatus.AI2Pressure");
            string ai2ModeField = Register.GetActualAsString("IO_Config.AI2Descript");

            if (!string.IsNullOrWhiteSpace(ai2ModeField))
            {
                return parameterDisplayText + " (" + ai2ModeField + ")";
            }

            return parameterDisplayText;
        }
        

        [MappingParameterDependency("LFC100._USER.CompStatus.AI2Pressure", ItemProperty.Name)]
        [ParameterMapping("LFC100._USER.CompStatus.AI2Pressure", ItemProperty.DisplayText)]
        [MappingRegisterDependency("IO_Config.AI2Descript", ItemProperty.Actual)]
        public string MapParameter_USER_CompStatus_AI2Pressure_DisplayText()
        {
            // The _USER copy of the pressure reading uses the same suffix rule.
            string parameterDisplayText = Parameter.GetName("LFC100._USER.CompStatus.AI2Pressure");
            string ai2ModeField = Register.GetActualAsString("IO_Config.AI2Descript");

            if (!string.IsNullOrWhiteSpace(ai2ModeField))
            {
                return parameterDisplayText + " (" + ai2ModeField + ")";
            }

            return parameterDisplayText;
        }

        [MappingParameterDependency("LFC100.CompStatus.AI2SatTemp", ItemProperty.Name)]
        [ParameterMapping("LFC100.CompStatus.AI2SatTemp", ItemProperty.DisplayText)]
        [MappingRegisterDependency("IO_Config.AI2Descript", ItemProperty.Actual)]
        public string MapParameter_CompStatus_AI2SatTemp_DisplayText()
        {
            // The saturation temperature label follows the same description rule as the pressure
            // reading.
            string parameterDisplayText = Parameter.GetName("LFC100.CompStatus.AI2SatTemp");
            string ai2ModeField = Register.GetActualAsString("IO_Config.AI2Descript");

            if (!string.IsNullOrWhiteSpace(ai2ModeField))
            {
                return parameterDisplayText + " (" + ai2ModeField + ")";
            }

            return parameterDisplayText;
        }


        [MappingParameterDependency("LFC100._USER.CompStatus.AI2SatTemp", ItemProperty.Name)]
        [ParameterMapping("LFC100._USER.CompStatus.AI2SatTemp", ItemProperty.DisplayText)]
        [MappingRegisterDependency("IO_Config.AI2Descript", ItemProperty.Actual)]
        public string MapParameter_USER_CompStatus_AI2SatTemp_DisplayText()
        {
            // The _USER copy of the saturation temperature, with the suffix built in the same way.
            string parameterDisplayText = Parameter.GetName("LFC100._USER.CompStatus.AI2SatTemp");
            string ai2ModeField = Register.GetActualAsString("IO_Config.AI2Descript");

            if (!string.IsNullOrWhiteSpace(ai2ModeField))
            {
                return parameterDisplayText + " (" + ai2ModeField + ")";
            }

            return parameterDisplayText;
        }

        [MappingParameterDependency("LFC100.IO_Config.AI2LowValue", ItemProperty.Name)]
        [ParameterMapping("LFC100.IO_Config.AI2LowValue", ItemProperty.DisplayText)]
        [MappingRegisterDependency("IO_Config.AI2Descript", ItemProperty.Actual)]
        public string MapParameter_IO_Config_AI2LowValue_DisplayText()
        {
            // The low scaling value label carries the description, so the range it belongs to is
            // visible.
            string parameterDisplayText = Parameter.GetName("LFC100.IO_Config.AI2LowValue");
            string ai2ModeField = Register.GetActualAsString("IO_Config.AI2Descript");

            if (!string.IsNullOrWhiteSpace(ai2ModeField))
            {
                return parameterDisplayText + " (" + ai2ModeField + ")";
            }

            return parameterDisplayText;
        }


        [MappingParameterDependency("LFC100._USER.IO_Config.AI2LowValue", ItemProperty.Name)]
        [ParameterMapping("LFC100._USER.IO_Config.AI2LowValue", ItemProperty.DisplayText)]
        [MappingRegisterDependency("IO_Config.AI2Descript", ItemProperty.Actual)]
        public string MapParameter_USER_IO_Config_AI2LowValue_DisplayText()
        {
            // The _USER copy of the low value, following the same rule.
            string parameterDisplayText = Parameter.GetName("LFC100._USER.IO_Config.AI2LowValue");
            string ai2ModeField = Register.GetActualAsString("IO_Config.AI2Descript");

            if (!string.IsNullOrWhiteSpace(ai2ModeField))
            {
                return parameterDisplayText + " (" + ai2ModeField + ")";
            }

            return parameterDisplayText;
        }

        [MappingParameterDependency("LFC100.IO_Config.AI2HighValue", ItemProperty.Name)]
        [ParameterMapping("LFC100.IO_Config.AI2HighValue", ItemProperty.DisplayText)]
        [MappingRegisterDependency("IO_Config.AI2Descript", ItemProperty.Actual)]
        public string MapParameter_IO_Config_AI2HighValue_DisplayText()
        {
            // The high value label mirrors the low value mapping.
            string parameterDisplayText = Parameter.GetName("LFC100.IO_Config.AI2HighValue");
            string ai2ModeField = Register.GetActualAsString("IO_Config.AI2Descript");

            if (!string.IsNullOrWhiteSpace(ai2ModeField))
            {
                return parameterDisplayText + " (" + ai2ModeField + ")";
            }

            return parameterDisplayText;
        }


        [MappingParameterDependency("LFC100._USER.IO_Config.AI2HighValue", ItemProperty.Name)]
        [MappingRegisterDependency("IO_Config.AI2Descript", ItemProperty.Actual)]
        [ParameterMapping("LFC100._USER.IO_Config.AI2HighValue", ItemProperty.DisplayText)]
        public string MapParameter_USER_IO_Config_AI2HighValue_DisplayText()
        {
            // The _USER copy of the high value, with the same rule.
            string parameterDisplayText = Parameter.GetName("LFC100._USER.IO_Config.AI2HighValue");
            string ai2ModeField = Register.GetActualAsString("IO_Config.AI2Descript");

            if (!string.IsNullOrWhiteSpace(ai2ModeField))
            {
                return parameterDisplayText + " (" + ai2ModeField + ")";
            }

            return parameterDisplayText;
        }


        [MappingParameterDependency("LFC100.CompConfig.AI2PressMin", ItemProperty.Name)]
        [ParameterMapping("LFC100.CompConfig.AI2PressMin", ItemProperty.DisplayText)]
        [MappingRegisterDependency("IO_Config.AI2Descript", ItemProperty.Actual)]
        public string MapParameter_CompConfig_AI2PressMin_DisplayText()
        {
            // The pressure minimum label gets the description suffix like the other AI2
            // parameters.
            string parameterDisplayText = Parameter.GetName("LFC100.CompConfig.AI2PressMin");
            string ai2ModeField = Register.GetActualAsString("IO_Config.AI2Descript");

            if (!string.IsNullOrWhiteSpace(ai2ModeField))
            {
                return parameterDisplayText + " (" + ai2ModeField + ")";
            }

            return parameterDisplayText;
        }


        [MappingParameterDependency("LFC100._USER.CompConfig.AI2PressMin", ItemProperty.Name)]
        [MappingRegisterDependency("IO_Config.AI2Descript", ItemProperty.Actual)]
        [ParameterMapping("LFC100._USER.CompConfig.AI2PressMin", ItemProperty.DisplayText)]
        public string MapParameter_USER_CompConfig_AI2PressMin_DisplayText()
        {
            // The _USER copy of the pressure minimum, with the same suffix logic.
            string parameterDisplayText = Parameter.GetName("LFC100._USER.CompConfig.AI2PressMin");
            string ai2ModeField = Register.GetActualAsString("IO_Config.AI2Descript");

            if (!string.IsNullOrWhiteSpace(ai2ModeField))
            {
                return parameterDisplayText + " (" + ai2ModeField + ")";
            }

            return parameterDisplayText;
        }


        [MappingRegisterDependency("IO_Config.AI2Descript", ItemProperty.Actual)]
        [ParameterMapping("LFC100.CompConfig.AI2PressMax", ItemProperty.DisplayText)]
        [MappingParameterDependency("LFC100.CompConfig.AI2PressMax", ItemProperty.Name)]
        public string MapParameter_CompConfig_AI2PressMax_DisplayText()
        {
            // The pressure maximum label uses the same description suffix; a blank description
            // returns the plain name.
            string parameterDisplayText = Parameter.GetName("LFC100.CompConfig.AI2PressMax");
            string ai2ModeField = Register.GetActualAsString("IO_Config.AI2Descript");

            if (!string.IsNullOrWhiteSpace(ai2ModeField))
            {
                return parameterDisplayText + " (" + ai2ModeField + ")";
            }

            return parameterDisplayText;
        }
    }
}
