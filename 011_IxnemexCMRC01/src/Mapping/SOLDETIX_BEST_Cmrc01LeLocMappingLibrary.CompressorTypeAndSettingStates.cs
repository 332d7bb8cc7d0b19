/*
 * Each public method here computes one property of one named parameter (its value, visibility,
 * maximum, invalid flag or warning) from controller registers and other parameters, and returns it
 * as a double or a string. The attributes above each method declare the target parameter, the
 * property it fills, an optional hint key, and the registers, parameters and helper methods its
 * body reads. Several mappings feed others: the visibility of _USER.CapacityReg.Enable is read by
 * the capacity status and setpoint mappings, and the maximum of _USER.CapacityReg.Valves is read
 * by a model check. Most results are conditions converted to numbers, and one method also writes
 * custom metadata onto the parameter it maps.
 */
using System;
using Ixnemex.CM_RC_01;
using Ixnemex.CM_RC_01.Mapping;
using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;


namespace Ixnemex.CM_RC_01.Mapping {
    /// <summary>
    /// Mapping library in C# for CM-RC-01-leloc.
    /// </summary>
// Version String: 2.17.19.0
// SWID: SOLDETIX-BEST
// File Checksum: 76df9afb1190b057e824f5cac26f96095d4907fd
#pragma warning disable S101 // Class name should comply with a naming convention
    public partial class SOLDETIX_BEST_Cmrc01LeLocMappingLibrary : Cmrc01MappingLibrary {

        #region SOLDETIX

        #region Group 1

        /// <summary>
        /// Mapping for Envelope_Y9 [77]
        /// </summary>
        [ParameterMapping("SOLDETIX.Envelope_Y9", MappingAttrFlags.IsAlwaysHeader, null, ItemProperty.Default, ItemProperty.User, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Warning, ItemProperty.Invalid)]
        [MappingRegisterDependency("Envelope.Y9", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_76() {
            // The register value is passed through the MapParameterValueNumericDirect helper named
            // in the attribute and then converted, and the header flag marks this parameter as
            // always a header.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y9")));
        }

        #endregion

        #region Group 3

        /// <summary>
        /// Mapping for ComprStatus [78]
        /// </summary>
        [ParameterMapping("SOLDETIX.ComprStatus", MappingAttrFlags.None, null, ItemProperty.Actual)]
        [MappingParameterDependency("_INT_CompressorStatus", ItemProperty.Value)]
        public double MapParameter_77() {
            // The actual value comes from the internal parameter _INT_CompressorStatus rather than
            // from a register.
            return ToDouble(Parameter.Get("_INT_CompressorStatus"));
        }

        /// <summary>
        /// Mapping for ComprType [79]
        /// </summary>
        [ParameterMapping("SOLDETIX.ComprType", MappingAttrFlags.None, null, ItemProperty.Actual)]
        [MappingParameterDependency("Config.CprType", ItemProperty.Actual)]
        public string MapParameter_78() {
            // Returns the toggle text of Config.CprType rather than its number, so the result is a
            // string.
            return ToStr(Parameter.GetToggleText("Config.CprType"));
        }

        /// <summary>
        /// Mapping for RefrType [80]
        /// </summary>
        [ParameterMapping("SOLDETIX.RefrType", MappingAttrFlags.None, null, ItemProperty.Actual)]
        [MappingParameterDependency("Config.RfgType", ItemProperty.Actual)]
        public string MapParameter_79() {
            // Same as the compressor type mapping, but reads the toggle text of Config.RfgType.
            return ToStr(Parameter.GetToggleText("Config.RfgType"));
        }


        #endregion

        #region Group 7

        /// <summary>
        /// Mapping for _USER.Control.SerSetpoint [81]
        /// </summary>
        [ParameterMapping("_USER.Control.SerSetpoint", MappingAttrFlags.None, null, ItemProperty.Visibility)]
        [MappingRegisterDependency("SerCtlCfg.SerCtrlSrc", ItemProperty.Default, ItemProperty.Actual, ItemProperty.User)]
        public double MapParameter_80() {
            // Visible when the serial control source (user, else actual, else default) is
            // non-zero. A NaN source also counts as non-zero, because NaN != 0 is true in C#.
            return ToDouble(Register.GetUserOrActualOrDefault("SerCtlCfg.SerCtrlSrc") != 0 ? true : false);
        }


        /// <summary>
        /// Mapping for _USER.Control.Setpoint_modbus [82]
        /// </summary>
        [MappingRegisterDependency("SerCtlCfg.SerCtrlSrc", ItemProperty.Default, ItemProperty.Actual, ItemProperty.User)]
        [ParameterMapping("_USER.Control.Setpoint_modbus", MappingAttrFlags.None, null, ItemProperty.Visibility)]
        public double MapParameter_81() {
            // Uses the same rule as the serial setpoint visibility, so these two parameters and
            // the two timeout parameters below always show and hide together.
            return ToDouble(Register.GetUserOrActualOrDefault("SerCtlCfg.SerCtrlSrc") != 0 ? true : false);
        }

        /// <summary>
        /// Mapping for _USER.COM1.StopBits [83]
        /// </summary>
        [ParameterMapping("_USER.COM1.StopBits", MappingAttrFlags.None, null, ItemProperty.Maximum)]
        [MappingRegisterDependency("COM1.Parity", ItemProperty.Default, ItemProperty.Actual, ItemProperty.User)]
        public double MapParameter_82() {
            // Gives the maximum stop bits. Parity 0 allows 2.0 and any other parity value allows
            // 1.0, and a NaN parity also yields 1.0 because NaN == 0 is false.
            return ToDouble(Register.GetUserOrActualOrDefault("COM1.Parity") == 0 ? 2.0 : 1.0);
        }

        /// <summary>
        /// Mapping for _USER.SerCtlCfg.TimeoutFnct [84]
        /// </summary>
        [MappingRegisterDependency("SerCtlCfg.SerCtrlSrc", ItemProperty.Default, ItemProperty.Actual, ItemProperty.User)]
        [ParameterMapping("_USER.SerCtlCfg.TimeoutFnct", MappingAttrFlags.None, null, ItemProperty.Visibility)]
        public double MapParameter_83() {
            // Shares the serial control source rule, so the timeout function appears only when the
            // serial control source is non-zero.
            return ToDouble(Register.GetUserOrActualOrDefault("SerCtlCfg.SerCtrlSrc") != 0 ? true : false);
        }

        /// <summary>
        /// Mapping for _USER.SerCtlCfg.TimeoutTm [85]
        /// </summary>
        [ParameterMapping("_USER.SerCtlCfg.TimeoutTm", MappingAttrFlags.None, null, ItemProperty.Visibility)]
        [MappingRegisterDependency("SerCtlCfg.SerCtrlSrc", ItemProperty.Default, ItemProperty.Actual, ItemProperty.User)]
        public double MapParameter_84() {
            // Same condition as the timeout function, so the time and the function are shown or
            // hidden as a pair.
            return ToDouble(Register.GetUserOrActualOrDefault("SerCtlCfg.SerCtrlSrc") != 0 ? true : false);
        }

        /// <summary>
        /// Mapping for _USER.ResetTypeCfg.PressLimits [86]
        /// </summary>
        [ParameterMapping("_USER.ResetTypeCfg.PressLimits", MappingAttrFlags.None, null, ItemProperty.Visibility)]
        [MappingRegisterDependency("PresLimit.Enable", ItemProperty.Default, ItemProperty.Actual, ItemProperty.User)]
        public double MapParameter_85() {
            // The register value itself is returned as the visibility, with no comparison, so any
            // non-zero value passes through as it is.
            return ToDouble(Register.GetUserOrActualOrDefault("PresLimit.Enable"));
        }

        /// <summary>
        /// Mapping for _USER.Status.CapacityAct [87]
        /// </summary>
        [ParameterMapping("_USER.Status.CapacityAct", MappingAttrFlags.None, null, ItemProperty.Visibility)]
        [MappingParameterDependency("_USER.CapacityReg.Enable", ItemProperty.Visibility)]
        [MappingRegisterDependency("CapacityReg.Enable", ItemProperty.Default, ItemProperty.Actual, ItemProperty.User)]
        public double MapParameter_86() {
            // Needs both the register to equal exactly 1 and _USER.CapacityReg.Enable to be
            // visible, so it depends on the result of MapParameter_88.
            return ToDouble(Register.GetUserOrActualOrDefault("CapacityReg.Enable") == 1 && Parameter.Visible("_USER.CapacityReg.Enable"));
        }

        /// <summary>
        /// Mapping for _USER.Status.CapacityAvg [88]
        /// </summary>
        [MappingParameterDependency("_USER.CapacityReg.Enable", ItemProperty.Visibility)]
        [ParameterMapping("_USER.Status.CapacityAvg", MappingAttrFlags.None, null, ItemProperty.Visibility)]
        [MappingRegisterDependency("CapacityReg.Enable", ItemProperty.Default, ItemProperty.Actual, ItemProperty.User)]
        public double MapParameter_87() {
            // Same two-part condition as the actual capacity status, so the average and the actual
            // capacity show together.
            return ToDouble(Register.GetUserOrActualOrDefault("CapacityReg.Enable") == 1 && Parameter.Visible("_USER.CapacityReg.Enable"));
        }

        /// <summary>
        /// Mapping for _USER.CapacityReg.Enable [89]
        /// </summary>
        [MappingRegisterDependency("MotorStart.Type", ItemProperty.Default, ItemProperty.Actual, ItemProperty.User)]
        [ParameterMapping("_USER.CapacityReg.Enable", MappingAttrFlags.None, null, ItemProperty.Visibility)]
        public double MapParameter_88() {
            // Capacity regulation is shown for every motor start type except 3. A NaN type still
            // shows it, because NaN != 3 is true.
            return ToDouble(Register.GetUserOrActualOrDefault("MotorStart.Type") != 3 ? true : false);
        }

        /// <summary>
        /// Mapping for _USER.CapacityReg.Valves [90]
        /// </summary>
        [ParameterMapping("_USER.CapacityReg.Valves", MappingAttrFlags.None, null, ItemProperty.Visibility)]
        [MappingParameterDependency("_USER.CapacityReg.Enable", ItemProperty.Visibility)]
        [MappingRegisterDependency("CapacityReg.Enable", ItemProperty.Default, ItemProperty.Actual, ItemProperty.User)]
        public double MapParameter_89() {
            // Shares the capacity status condition, so the valve setting is hidden whenever
            // capacity regulation itself is hidden.
            return ToDouble(Register.GetUserOrActualOrDefault("CapacityReg.Enable") == 1 && Parameter.Visible("_USER.CapacityReg.Enable"));
        }

        /// <summary>
        /// Mapping for _USER.CapacityReg.Valves [91]
        /// </summary>
        [ParameterMapping("_USER.CapacityReg.Valves", MappingAttrFlags.None, null, ItemProperty.Maximum)]
        [MappingRegisterDependency("CapacityReg.CylHeads", ItemProperty.Default)]
        [MappingRegisterDependency("MotorStart.UnlType", ItemProperty.Actual, ItemProperty.User)]
        public double MapParameter_90() {
            // The maximum starts from the register default only, not from a user or actual value.
            var cylHeads = Register.GetDefault("CapacityReg.CylHeads");
            // When the unloading type is 1, one cylinder head is not counted. For example, a
            // default of 4 heads with unloading type 1 gives a maximum of 3, and with any other
            // type it gives 4.
            if (Register.GetUserOrActual("MotorStart.UnlType") == 1)
                cylHeads--;
            // A NaN default stays NaN after the decrement, so callers such as MapParameter_93 must
            // treat a NaN maximum as unknown.
            return cylHeads;
        }

        #endregion

        #region Group 12

        /// <summary>
        /// Mapping for _USER.CompInfo.Serial [92]
        /// </summary>
        [ParameterMapping("_USER.CompInfo.Serial", MappingAttrFlags.None, "InvalidCompressorSerialNumber", ItemProperty.Invalid)]
        [MappingParameterDependency("_USER.CompInfo.Serial", ItemProperty.User)]
        [MappingHelperMethodDependency("IsCompressorSerialValid")]
        public string MapParameter_91() {
            // The user-entered serial is read as a string and passed to IsCompressorSerialValid,
            // and that result is converted to text for the Invalid property, with the hint key
            // named in the attribute.
            return ToStr(IsCompressorSerialValid(Parameter.GetUserAsString("_USER.CompInfo.Serial")));
        }

        /// <summary>
        /// Mapping for _USER.CompInfo.UserSerial [93]
        /// </summary>
        [ParameterMapping("_USER.CompInfo.UserSerial", MappingAttrFlags.None, "InvalidCompressorSerialNumber", ItemProperty.Invalid)]
        [MappingParameterDependency("_USER.CompInfo.UserSerial", ItemProperty.User)]
        [MappingHelperMethodDependency("IsCompressorSerialValid")]
        public string MapParameter_92() {
            // Same check as the serial mapping above, applied to the user serial field.
            return ToStr(IsCompressorSerialValid(Parameter.GetUserAsString("_USER.CompInfo.UserSerial")));
        }

        /// <summary>
        /// Mapping for _USER.Config.CprType [94]
        /// </summary>
        [MappingParameterDependency("_USER.CapacityReg.Valves", ItemProperty.Actual, ItemProperty.User, ItemProperty.Maximum)]
        [ParameterMapping("_USER.Config.CprType", MappingAttrFlags.None, "PARAMETER_ComprModel_hint", ItemProperty.Invalid)]
        [MappingRegisterDependency("CapacityReg.Enable", ItemProperty.Actual, ItemProperty.User)]
        public double MapParameter_93() {
            // With capacity regulation set to 0 the valve count is not checked and 1 is returned
            // at once. A NaN register does not match 0, so it goes on to the check.
            if (Register.GetUserOrActual("CapacityReg.Enable") == 0)
                return 1;

            // The valve count is taken from the user value, or else the actual value, of the
            // parameter whose maximum MapParameter_90 provides.
            var valves = Parameter.GetUserOrActual("_USER.CapacityReg.Valves");
            // The maximum depends on the cylinder head count and the unloading type.
            var max = Parameter.GetMaximum("_USER.CapacityReg.Valves");
            // If either value is unknown, no comparison is made and 1 is returned.
            if (double.IsNaN(valves) || double.IsNaN(max))
                return 1;

            // This is the only case that yields 0. For example, 4 valves against a maximum of 3
            // gives 0, while 3 against 3 gives 1.
            if (valves > max)
                return 0;

            // Reached when the count is within the maximum.
            return 1;
        }

        /// <summary>
        /// Mapping for _USER.Config.CprType [95]
        /// </summary>
        [MappingParameterDependency("_USER.Config.CprType", ItemProperty.User)]
        [ParameterMapping("_USER.Config.CprType", MappingAttrFlags.None, "PARAMETER_NoCompressorSerialNumber_hint", ItemProperty.Invalid)]
        [MappingParameterDependency("_USER.CompInfo.UserSerial", ItemProperty.User)]
        public double MapParameter_94() {
            // Only user model values of 1000 or more go through the serial rule. A NaN user value
            // fails the comparison and falls through to 1.
            if (Parameter.GetUser("_USER.Config.CprType") >= 1000) {
                // Records whether the model came from the user or only reached 1000 without a user
                // entry.
                var hasUserModel = Parameter.HasUserValue("_USER.Config.CprType");
                // Only the presence of a user serial is tested here, not whether it is valid.
                var hasUserSerial = Parameter.HasUserValue("_USER.CompInfo.UserSerial");
                // Yields 0 only when the user set the model and gave no user serial. For example,
                // a user model of 1200 with no user serial gives !true || false, which is 0.
                return BooleanDouble(!hasUserModel || hasUserSerial);
            }
            // Models below 1000 never need a user serial.
            return 1;
        }

        /// <summary>
        /// Mapping for _USER.Config.OilType [96]
        /// </summary>
        [ParameterMapping("_USER.Config.OilType", MappingAttrFlags.None, null, ItemProperty.Visibility)]
        [MappingParameterDependency("FuncShowOilType", ItemProperty.Visibility)]
        public double MapParameter_95() {
            // Visibility is copied from the FuncShowOilType parameter, so the oil type follows
            // that parameter's visibility.
            return ToDouble(Parameter.Visible("FuncShowOilType"));
        }

        /// <summary>
        /// Mapping for _USER.Config.CapMin [97]
        /// </summary>
        [ParameterMapping("_USER.Config.CapMin", MappingAttrFlags.None, null, ItemProperty.Visibility)]
        [MappingRegisterDependency("CapacityReg.Enable", ItemProperty.Default, ItemProperty.Actual, ItemProperty.User)]
        [MappingRegisterDependency("MotorStart.Type", ItemProperty.Default, ItemProperty.Actual, ItemProperty.User)]
        public double MapParameter_96() {
            // Capacity regulation is read from user, actual or default, in the same way as the
            // other visibility rules.
            var capReg = Register.GetUserOrActualOrDefault("CapacityReg.Enable");
            // MotorStart.Type is the same register that hides _USER.CapacityReg.Enable when it
            // equals 3.
            var type = Register.GetUserOrActualOrDefault("MotorStart.Type");
            // Shown when capacity regulation is exactly 1 and the start type is not 3, or when the
            // start type is NaN. For example, capReg 1 and type 2 gives 1, capReg 0 and type 2
            // gives 0, and an unknown type gives 1 whatever capReg is.
            return (capReg == 1 && type != 3) || double.IsNaN(type) ? 1 : 0;
        }

        /// <summary>
        /// Mapping for _USER.Config.CapMax [98]
        /// </summary>
        [ParameterMapping("_USER.Config.CapMax", MappingAttrFlags.None, null, ItemProperty.Visibility)]
        [MappingRegisterDependency("CapacityReg.Enable", ItemProperty.Default, ItemProperty.Actual, ItemProperty.User)]
        [MappingRegisterDependency("MotorStart.Type", ItemProperty.Default, ItemProperty.Actual, ItemProperty.User)]
        public double MapParameter_97() {
            // Same inputs as the minimum capacity mapping, so both limits are decided together.
            var capReg = Register.GetUserOrActualOrDefault("CapacityReg.Enable");
            // Start type 3 hides the maximum just as it hides the minimum.
            var type = Register.GetUserOrActualOrDefault("MotorStart.Type");
            // The expression is the same as for the minimum, so the minimum and the maximum can
            // never differ in visibility.
            return (capReg == 1 && type != 3) || double.IsNaN(type) ? 1 : 0;
        }

        /// <summary>
        /// Mapping for _USER.Config.SetpointCtrl [99]
        /// </summary>
        [MappingParameterDependency("_USER.CapacityReg.Enable", ItemProperty.Visibility)]
        [ParameterMapping("_USER.Config.SetpointCtrl", MappingAttrFlags.None, null, ItemProperty.Visibility)]
        [MappingRegisterDependency("CapacityReg.Enable", ItemProperty.Default, ItemProperty.Actual, ItemProperty.User)]
        public double MapParameter_98() {
            // Uses the same condition as the capacity status and valve mappings, so the setpoint
            // control follows capacity regulation and the visibility of its enable parameter.
            return ToDouble(Register.GetUserOrActualOrDefault("CapacityReg.Enable") == 1 && Parameter.Visible("_USER.CapacityReg.Enable"));
        }

        #endregion

        #region Group 43

        /// <summary>
        /// Mapping for _USER.Envelope.Enable [100]
        /// </summary>
        [MappingRegisterDependency("Envelope.Type", ItemProperty.Active)]
        [MappingParameterDependency("FuncIsCO2_Compressor", ItemProperty.Actual)]
        [ParameterMapping("_USER.Envelope.Enable", MappingAttrFlags.None, "PARAMETER_EnvelopeEnable_hint", ItemProperty.Warning)]
        public double MapParameter_99() {
            // A warning is raised when the CO2 compressor function is non-zero and the envelope
            // type register is not active, using the hint key in the attribute.
            return ToDouble(Parameter.GetActual("FuncIsCO2_Compressor") != 0 && !Register.Active("Envelope.Type"));
        }

        /// <summary>
        /// Mapping for _USER.HeadFan.Enable [101]
        /// </summary>
        [ParameterMapping("_USER.HeadFan.Enable", MappingAttrFlags.None, null, ItemProperty.Visibility)]
        [MappingParameterDependency("FuncIsCO2_Compressor", ItemProperty.Actual)]
        public double MapParameter_100() {
            // The head fan setting is visible only when the CO2 compressor function has an actual
            // value of exactly 0. A NaN actual value hides it.
            return ToDouble(Parameter.GetActual("FuncIsCO2_Compressor") == 0);
        }

        /// <summary>
        /// Mapping for _USER.HeadFan.RunTimeLeft [102]
        /// </summary>
        [ParameterMapping("_USER.HeadFan.RunTimeLeft", MappingAttrFlags.None, null, ItemProperty.Visibility)]
        [MappingRegisterDependency("HeadFan.Enable", ItemProperty.Default, ItemProperty.Actual, ItemProperty.User)]
        public double MapParameter_101() {
            // The head fan enable register value becomes the visibility directly, so the remaining
            // run time shows whenever that value is non-zero.
            return ToDouble(Register.GetUserOrActualOrDefault("HeadFan.Enable"));
        }

        /// <summary>
        /// Mapping for _CO2.Input.Psuc [103]
        /// </summary>
        [MappingParameterDependency("FuncIsCO2_Compressor", ItemProperty.Actual)]
        [ParameterMapping("_CO2.Input.Psuc", MappingAttrFlags.None, null, ItemProperty.Visibility)]
        [MappingRegisterDependency("Config.PsucSenType", ItemProperty.Default, ItemProperty.Actual, ItemProperty.User)]
        public double MapParameter_102() {
            // Visible only for a non-zero CO2 function together with a non-zero suction sensor
            // type.
            return ToDouble(Parameter.GetActual("FuncIsCO2_Compressor") != 0 && Register.GetUserOrActualOrDefault("Config.PsucSenType") != 0 ? true : false);
        }

        /// <summary>
        /// Mapping for _CO2.Input.Pdis [104]
        /// </summary>
        [MappingParameterDependency("FuncIsCO2_Compressor", ItemProperty.Actual)]
        [MappingRegisterDependency("Config.PdisSenType", ItemProperty.Default, ItemProperty.Actual, ItemProperty.User)]
        [ParameterMapping("_CO2.Input.Pdis", MappingAttrFlags.None, null, ItemProperty.Visibility)]
        public double MapParameter_103() {
            // Same rule as the suction input, but applied to the discharge sensor type register.
            return ToDouble(Parameter.GetActual("FuncIsCO2_Compressor") != 0 && Register.GetUserOrActualOrDefault("Config.PdisSenType") != 0 ? true : false);
        }

        /// <summary>
        /// Mapping for _USER.Config.PdisMin [105]
        /// </summary>
        [ParameterMapping("_USER.Config.PdisMin", MappingAttrFlags.None, null, ItemProperty.Visibility)]
        [MappingRegisterDependency("Config.PdisSenType", ItemProperty.Default, ItemProperty.Actual, ItemProperty.User)]
        public double MapParameter_104() {
            // Only sensor type 100 shows the discharge minimum, and every other value, including 0
            // or NaN, hides it.
            return ToDouble(Register.GetUserOrActualOrDefault("Config.PdisSenType") == 100 ? true : false);
        }

        /// <summary>
        /// Mapping for _USER.Config.PdisMax [106]
        /// </summary>
        [ParameterMapping("_USER.Config.PdisMax", MappingAttrFlags.None, null, ItemProperty.Visibility)]
        [MappingRegisterDependency("Config.PdisSenType", ItemProperty.Default, ItemProperty.Actual, ItemProperty.User)]
        public double MapParameter_105() {
            // Uses the discharge minimum's rule, so the two discharge limits are shown as a pair.
            return ToDouble(Register.GetUserOrActualOrDefault("Config.PdisSenType") == 100 ? true : false);
        }

        /// <summary>
        /// Mapping for _USER.Config.PsucMin [107]
        /// </summary>
        [ParameterMapping("_USER.Config.PsucMin", MappingAttrFlags.None, null, ItemProperty.Visibility)]
        [MappingRegisterDependency("Config.PsucSenType", ItemProperty.Default, ItemProperty.Actual, ItemProperty.User)]
        public double MapParameter_106() {
            // Suction limits follow the same type 100 rule, but based on the suction sensor type.
            return ToDouble(Register.GetUserOrActualOrDefault("Config.PsucSenType") == 100 ? true : false);
        }

        /// <summary>
        /// Mapping for _USER.Config.PsucMax [108]
        /// </summary>
        [ParameterMapping("_USER.Config.PsucMax", MappingAttrFlags.None, null, ItemProperty.Visibility)]
        [MappingRegisterDependency("Config.PsucSenType", ItemProperty.Default, ItemProperty.Actual, ItemProperty.User)]
        public double MapParameter_107() {
            // Same condition as the suction minimum, so both suction limits show together.
            return ToDouble(Register.GetUserOrActualOrDefault("Config.PsucSenType") == 100 ? true : false);
        }

        /// <summary>
        /// Mapping for _USER.CompStatus.SatTempSuc [109]
        /// </summary>
        [MappingRegisterDependency("Config.PsucSenType", ItemProperty.Default, ItemProperty.Actual, ItemProperty.User)]
        [ParameterMapping("_USER.CompStatus.SatTempSuc", MappingAttrFlags.None, null, ItemProperty.Visibility)]
        [MappingParameterDependency("FuncIsCO2_Compressor", ItemProperty.Actual)]
        public double MapParameter_108() {
            // Shown for non-CO2 compressors regardless of sensor, or for CO2 compressors that have
            // a non-zero suction sensor type. This is the opposite of the suction input rule only
            // in the non-CO2 case.
            return ToDouble(Parameter.GetActual("FuncIsCO2_Compressor") == 0 || Register.GetUserOrActualOrDefault("Config.PsucSenType") != 0 ? true : false);
        }

        /// <summary>
        /// Mapping for _USER.CompStatus.SatTempSuc [110]
        /// </summary>
        [ParameterMapping("_USER.CompStatus.SatTempSuc", MappingAttrFlags.None, null, ItemProperty.Actual)]
        [MappingRegisterDependency("CompStatus.SatTempSuc", ItemProperty.Value)]
        [MappingHelperMethodDependency("GetNonTranscriticalTemperature")]
        public double MapParameter_109() {
            // The raw register value is read without choosing among user, actual or default.
            var actTemp = Register.Get("CompStatus.SatTempSuc");
            // The TRANSCRITICAL_AREA metadata is set true only when the temperature is a number
            // but GetNonTranscriticalTemperature returns NaN for it. A NaN reading sets it false,
            // and the metadata is written on every call before returning.
            Parameter.SetCustomMetadata("_USER.CompStatus.SatTempSuc", "TRANSCRITICAL_AREA", !double.IsNaN(actTemp) && double.IsNaN(GetNonTranscriticalTemperature(actTemp)));
            // The reading is returned unchanged, and only the metadata reflects the transcritical
            // check.
            return actTemp;
        }

        #endregion

        #endregion
    }
#pragma warning restore S101 // Class name should comply with a naming convention
}
