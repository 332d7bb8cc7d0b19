/*
 * Derives what the configuration screens show for the LFC100 analog inputs, digital I/O labels,
 * serial-control timeout, operating hours, date, time and minimum load, all from controller
 * registers and other parameters. Each public method is bound by its ParameterMapping attributes
 * to one or more parameter properties, such as display text, visibility, validity, enabled,
 * read-only or value. Its dependency attributes name the registers, parameters and helper that its
 * body reads. No fields are kept, and every input comes through the inherited Parameter, Register
 * and Property accessors. Some results feed others: AI4Sensor_T visibility reads the validity
 * mapped just below it, and the ModbusCtrlTOFunc value checks a read-only state that is mapped
 * from the same register.
 */
using Ixnemex.Core.Mapping;
using Ixnemex.Core.Models;
using Ixnemex.Mapping.Mapping;
using System;

namespace Ixnemex.LFC100.Mapping
{
    public partial class LFC100_MappingLibrary : MappingLibrary
    {
        /// <summary>
        /// AI2 pressure max
        /// </summary>
        [ParameterMapping("LFC100._USER.CompConfig.AI2PressMax", ItemProperty.ItemDisplayText)]
        [MappingParameterDependency("LFC100._USER.CompConfig.AI2PressMax", ItemProperty.BlockSettings)]
        [MappingRegisterDependency("IO_Config.AI2Descript", ItemProperty.ActualValue)]
        public string MapParameter_USER_CompConfig_AI2PressMax_DisplayText()
        {
            // Starts from the parameter's own name and appends the register description in
            // parentheses only when one is set, so a name stays unchanged until a description is
            // configured.
            var originalDisplayText = Parameter.GetName("LFC100._USER.CompConfig.AI2PressMax");
            var descript = Register.GetActualAsString("IO_Config.AI2Descript");

            // A null, empty or whitespace-only description keeps the plain name. For example, name
            // "AI2 pressure max" with description "Suction" gives "AI2 pressure max (Suction)",
            // while "  " gives "AI2 pressure max".
            if (!string.IsNullOrWhiteSpace(descript))
                return $"{originalDisplayText} ({descript})";

            return originalDisplayText;
        }

        /// <summary>
        /// Same name-plus-description pattern as above, applied to the non-user AI3 sensor type
        /// parameter and fed by the AI3 description register.
        /// </summary>
        [MappingRegisterDependency("IO_Config.AI3Descript", ItemProperty.ActualValue)]
        [MappingParameterDependency("LFC100.IO_Config.AI3Sensor_T", ItemProperty.BlockSettings)]
        [ParameterMapping("LFC100.IO_Config.AI3Sensor_T", ItemProperty.ItemDisplayText)]
        public string MapParameter_IO_Config_AI3Sensor_T_DisplayText()
        {
            var originalDisplayText = Parameter.GetName("LFC100.IO_Config.AI3Sensor_T");
            var descript = Register.GetActualAsString("IO_Config.AI3Descript");

            if (!string.IsNullOrWhiteSpace(descript))
                return $"{originalDisplayText} ({descript})";

            return originalDisplayText;
        }

        /// <summary>
        /// Same pattern for the user copy of the AI3 sensor type; it shares the AI3 description
        /// register with the non-user copy, so both labels change together.
        /// </summary>
        [MappingRegisterDependency("IO_Config.AI3Descript", ItemProperty.ActualValue)]
        [MappingParameterDependency("LFC100._USER.IO_Config.AI3Sensor_T", ItemProperty.BlockSettings)]
        [ParameterMapping("LFC100._USER.IO_Config.AI3Sensor_T", ItemProperty.ItemDisplayText)]
        public string MapParameter_USER_IO_Config_AI3Sensor_T_DisplayText()
        {
            var originalDisplayText = Parameter.GetName("LFC100._USER.IO_Config.AI3Sensor_T");
            var descript = Register.GetActualAsString("IO_Config.AI3Descript");

            if (!string.IsNullOrWhiteSpace(descript))
                return $"{originalDisplayText} ({descript})";

            return originalDisplayText;
        }



        /// <summary>
        /// Calculate if AI3 is enabled
        /// </summary>
        /// <returns>Value of visibility</returns>
        [MappingRegisterDependency("IO_Config.AI3Sensor_T", ItemProperty.UserValue, ItemProperty.ActualValue)]
        [ParameterMapping("LFC100._USER.IO_Config.AI3Descript", ItemProperty.Visibility)]
        public string MapParameter_USER_IO_Config_AI3Descript_Visible()
        {
            // Visibility follows the configured AI3 sensor code: NaN (no value) and 0 both hide
            // the description field, while any other code such as 3 shows it.
            var code = Register.GetUserOrActual("IO_Config.AI3Sensor_T");
            // The NaN test is needed because NaN != 0 is true, so without it an unread register
            // would count as an enabled input.
            return BooleanString(!double.IsNaN(code) && code != 0);
        }

        /// <summary>
        /// Calculate if AI3 is enabled
        /// </summary>
        /// <returns>Value of visibility</returns>
        [MappingRegisterDependency("IO_Config.AI3Sensor_T", ItemProperty.UserValue, ItemProperty.ActualValue)]
        [ParameterMapping("LFC100._USER.IO_Status.AnalogIn3T", ItemProperty.Visibility)]
        public double MapParameter_USER_IO_Status_AnalogIn3T_Visible()
        {
            // Same rule as the AI3 description visibility, but returned as a double through
            // BooleanDouble for the AI3 status reading.
            var code = Register.GetUserOrActual("IO_Config.AI3Sensor_T");
            return BooleanDouble(!double.IsNaN(code) && code != 0);
        }

        /// <summary>
        /// Calculate if AI4 is enabled
        /// </summary>
        /// <returns>Value of visibility</returns>
        [MappingRegisterDependency("IO_Config.AI4Sensor_T", ItemProperty.UserValue, ItemProperty.ActualValue)]
        [MappingParameterDependency("ColdPlateValveType", ItemProperty.UserValue, ItemProperty.ActualValue)]
        [ParameterMapping("LFC100._USER.IO_Config.AI4Descript", ItemProperty.Visibility)]
        public string MapParameter_USER_IO_Config_AI4Descript_Visible()
        {
            // The cold plate valve type check runs before the sensor code is read. Type 1 gives
            // "0" whatever the AI4 sensor code is, and a NaN type fails the == 1 test, so it falls
            // through to the sensor rule.
            if (Parameter.GetUserOrActual("ColdPlateValveType") == 1)
                return "0";

            // Reached only when the valve type is not 1: a NaN or 0 sensor code gives false, and
            // any other code gives true.
            var code = Register.GetUserOrActual("IO_Config.AI4Sensor_T");
            return BooleanString(!double.IsNaN(code) && code != 0);
        }

        /// <summary>
        /// Calculate if AI4 is enabled
        /// </summary>
        /// <returns>Value of visibility</returns>
        [MappingRegisterDependency("IO_Config.AI4Sensor_T", ItemProperty.UserValue, ItemProperty.ActualValue)]
        [MappingParameterDependency("ColdPlateValveType", ItemProperty.UserValue, ItemProperty.ActualValue)]
        [ParameterMapping("LFC100._USER.IO_Status.AnalogIn4T", ItemProperty.Visibility)]
        public double MapParameter_USER_IO_Status_AnalogIn4T_Visible()
        {
            // Numeric twin of the AI4 description visibility: valve type 1 returns 0 directly, and
            // otherwise the AI4 sensor code decides as above.
            if (Parameter.GetUserOrActual("ColdPlateValveType") == 1)
                return 0;

            var code = Register.GetUserOrActual("IO_Config.AI4Sensor_T");
            return BooleanDouble(!double.IsNaN(code) && code != 0);
        }

        /// <summary>
        /// Calculate if AI4 is visible
        /// </summary>
        /// <returns>Value of visibility</returns>
        [MappingParameterDependency("LFC100._USER.IO_Config.AI4Sensor_T", ItemProperty.Valid)]
        [MappingParameterDependency("ColdPlateValveType", ItemProperty.UserValue, ItemProperty.ActualValue)]
        [ParameterMapping("LFC100._USER.IO_Config.AI4Sensor_T", ItemProperty.Visibility)]
        public double MapParameter_USER_IO_Config_AI4Sensor_T_Visible()
        {
            // Reads the combined validity of the user's AI4 sensor entry, whose Valid property is
            // mapped by MapParameter_USER_IO_Config_AI4Sensor_T_Valid below, as the first
            // dependency attribute records.
            var lInputValid = Parameter.UserValueCombinationValid("LFC100._USER.IO_Config.AI4Sensor_T");

            // When that validity check fails, the field is forced visible and the valve type is
            // not consulted.
            if (!lInputValid) return 1;
            // Otherwise the field is hidden only when the valve type equals 1; a NaN valve type
            // fails the comparison and leaves it visible.
            return BooleanDouble(Parameter.GetUserOrActual("ColdPlateValveType") != 1);
        }

        /// <summary>
        /// Calculate if AI4 input is valid
        /// </summary>
        /// <returns>Value of validity</returns>
        [MappingParameterDependency("LFC100._USER.IO_Config.AI4Sensor_T", ItemProperty.UserValue)]
        [MappingParameterDependency("ColdPlateValveType", ItemProperty.UserValue, ItemProperty.ActualValue)]
        [ParameterMapping("LFC100._USER.IO_Config.AI4Sensor_T", "MappingHintAi4InputUsedForColdPlateTempControl", ItemProperty.Valid)]
        public double MapParameter_USER_IO_Config_AI4Sensor_T_Valid()
        {
            // Validity depends only on whether a user value has been entered: with none, the
            // method returns 1 and the valve type is not read.
            var lInputValid = Parameter.HasUserValue("LFC100._USER.IO_Config.AI4Sensor_T");

            if (!lInputValid) return 1;
            // With a user value present, the entry is valid unless the valve type is 1; for
            // example, valve type 1 gives false and valve type 0 gives true.
            return BooleanDouble(Parameter.GetUserOrActual("ColdPlateValveType") != 1);
        }




        /// <summary>
        /// AI3 temperature
        /// </summary>
        [ParameterMapping("LFC100.IO_Status.AnalogIn3T", ItemProperty.ItemDisplayText)]
        [MappingParameterDependency("LFC100.IO_Status.AnalogIn3T", ItemProperty.BlockSettings)]
        [MappingRegisterDependency("IO_Config.AI3Descript", ItemProperty.ActualValue)]
        public string MapParameter_IO_Status_AnalogIn3T_DisplayText()
        {
            // Status reading for AI3 gets the AI3 description appended the same way as the AI3
            // configuration labels.
            var originalDisplayText = Parameter.GetName("LFC100.IO_Status.AnalogIn3T");
            var descript = Register.GetActualAsString("IO_Config.AI3Descript");

            if (!string.IsNullOrWhiteSpace(descript))
                return $"{originalDisplayText} ({descript})";

            return originalDisplayText;
        }
        /// <summary>
        /// AI3 temperature
        /// </summary>
        [ParameterMapping("LFC100._USER.IO_Status.AnalogIn3T", ItemProperty.ItemDisplayText)]
        [MappingParameterDependency("LFC100._USER.IO_Status.AnalogIn3T", ItemProperty.BlockSettings)]
        [MappingRegisterDependency("IO_Config.AI3Descript", ItemProperty.ActualValue)]
        public string MapParameter_USER_IO_Status_AnalogIn3T_DisplayText()
        {
            // User copy of the AI3 status label; it reads the same AI3 description register as the
            // non-user copy above.
            var originalDisplayText = Parameter.GetName("LFC100._USER.IO_Status.AnalogIn3T");
            var descript = Register.GetActualAsString("IO_Config.AI3Descript");

            if (!string.IsNullOrWhiteSpace(descript))
                return $"{originalDisplayText} ({descript})";

            return originalDisplayText;
        }
        /// <summary>
        /// AI4 temperature
        /// </summary>
        [ParameterMapping("LFC100.IO_Config.AI4Sensor_T", ItemProperty.ItemDisplayText)]
        [MappingParameterDependency("LFC100.IO_Config.AI4Sensor_T", ItemProperty.BlockSettings)]
        [MappingRegisterDependency("IO_Config.AI4Descript", ItemProperty.ActualValue)]
        public string MapParameter_IO_Config_AI4Sensor_T_DisplayText()
        {
            // Non-user AI4 sensor type label, suffixed with the AI4 description when one is set.
            var originalDisplayText = Parameter.GetName("LFC100.IO_Config.AI4Sensor_T");
            var descript = Register.GetActualAsString("IO_Config.AI4Descript");

            if (!string.IsNullOrWhiteSpace(descript))
                return $"{originalDisplayText} ({descript})";

            return originalDisplayText;
        }

        /// <summary>
        /// AI4 temperature
        /// </summary>
        [ParameterMapping("LFC100._USER.IO_Config.AI4Sensor_T", ItemProperty.ItemDisplayText)]
        [MappingParameterDependency("LFC100._USER.IO_Config.AI4Sensor_T", ItemProperty.BlockSettings)]
        [MappingRegisterDependency("IO_Config.AI4Descript", ItemProperty.ActualValue)]
        public string MapParameter_USER_IO_Config_AI4Sensor_T_DisplayText()
        {
            // User copy of the AI4 sensor type label, built from the same AI4 description
            // register.
            var originalDisplayText = Parameter.GetName("LFC100._USER.IO_Config.AI4Sensor_T");
            var descript = Register.GetActualAsString("IO_Config.AI4Descript");

            if (!string.IsNullOrWhiteSpace(descript))
                return $"{originalDisplayText} ({descript})";

            return originalDisplayText;
        }

        /// <summary>
        /// AI4 temperature
        /// </summary>
        [ParameterMapping("LFC100.IO_Status.AnalogIn4T", ItemProperty.ItemDisplayText)]
        [MappingParameterDependency("LFC100.IO_Status.AnalogIn4T", ItemProperty.BlockSettings)]
        [MappingRegisterDependency("IO_Config.AI4Descript", ItemProperty.ActualValue)]
        public string MapParameter_IO_Status_AnalogIn4T_DisplayText()
        {
            // AI4 status reading label; name plus AI4 description, or the bare name when the
            // description is blank.
            var originalDisplayText = Parameter.GetName("LFC100.IO_Status.AnalogIn4T");
            var descript = Register.GetActualAsString("IO_Config.AI4Descript");

            if (!string.IsNullOrWhiteSpace(descript))
                return $"{originalDisplayText} ({descript})";

            return originalDisplayText;
        }
        /// <summary>
        /// AI4 temperature
        /// </summary>
        [ParameterMapping("LFC100._USER.IO_Status.AnalogIn4T", ItemProperty.ItemDisplayText)]
        [MappingParameterDependency("LFC100._USER.IO_Status.AnalogIn4T", ItemProperty.BlockSettings)]
        [MappingRegisterDependency("IO_Config.AI4Descript", ItemProperty.ActualValue)]
        public string MapParameter_USER_IO_Status_AnalogIn4T_DisplayText()
        {
            // User copy of the AI4 status label, matching the non-user label above.
            var originalDisplayText = Parameter.GetName("LFC100._USER.IO_Status.AnalogIn4T");
            var descript = Register.GetActualAsString("IO_Config.AI4Descript");

            if (!string.IsNullOrWhiteSpace(descript))
                return $"{originalDisplayText} ({descript})";

            return originalDisplayText;
        }


        /// <summary>
        /// low signal value for AI2
        /// </summary>
        [ParameterMapping("LFC100._USER.IO_Config.AI2LowValue")]
        [MappingRegisterDependency("IO_Config.AI2LowValue", ItemProperty.Value)]
        public double MapParameter__USER_IO_Config_AI2LowValue()
        {
            // Passes the raw register value through for every property this single-argument
            // mapping covers; no scaling is done here.
            return Register.Get("IO_Config.AI2LowValue");
        }

        /// <summary>
        /// high signal value for AI2
        /// </summary>
        [ParameterMapping("LFC100._USER.IO_Config.AI2HighValue")]
        [MappingRegisterDependency("IO_Config.AI2HighValue", ItemProperty.Value)]
        public double MapParameter_USER_IO_Config_AI2HighValue()
        {
            // Raw pass-through of the AI2 high signal value, the counterpart of the low value
            // above.
            return Register.Get("IO_Config.AI2HighValue");
        }

        /// <summary>
        /// Calculate if Voltage scale fields are visible
        /// </summary>
        /// <returns>Value of visibility</returns>
        [MappingRegisterDependency("IO_Config.AI2Mode", ItemProperty.UserValue, ItemProperty.ActualValue, ItemProperty.DefaultValue)]
        [ParameterMapping("LFC100._USER.IO_Config.AI2HighValue", ItemProperty.Visibility)]
        [ParameterMapping("LFC100._USER.IO_Config.AI2LowValue", ItemProperty.Visibility)]
        public double MapParameter_USER_CompConfig_AI2Voltage_Visible()
        {
            // Reads the AI2 mode from the user value, actual value or default, in the order the
            // helper's name gives.
            var code = Register.GetUserOrActualOrDefault("IO_Config.AI2Mode");
            // Mode 2 shows the low/high voltage fields. An unresolved (NaN) mode also shows them,
            // so they are hidden only for a known mode other than 2.
            return BooleanDouble(double.IsNaN(code) || code == 2);
        }



        /// <summary>
        /// Raw pass-through of the AI2 pressure scale minimum register.
        /// </summary>
        [MappingRegisterDependency("CompConfig.AI2PressMin", ItemProperty.Value)]
        [ParameterMapping("LFC100._USER.CompConfig.AI2PressMin")]
        public double MapParameter_USER_CompConfig_AI2PressMin()
        {
            return Register.Get("CompConfig.AI2PressMin");
        }

        /// <summary>
        /// Raw pass-through of the AI2 pressure scale maximum register.
        /// </summary>
        [MappingRegisterDependency("CompConfig.AI2PressMax", ItemProperty.Value)]
        [ParameterMapping("LFC100._USER.CompConfig.AI2PressMax")]
        public double MapParameter_USER_CompConfig_AI2PressMax()
        {
            return Register.Get("CompConfig.AI2PressMax");
        }

        /// <summary>
        /// Calculate if pressure scale fields are visible
        /// </summary>
        /// <returns>Value of visibility</returns>
        [MappingRegisterDependency("IO_Config.AI2Mode", ItemProperty.UserValue, ItemProperty.ActualValue, ItemProperty.DefaultValue)]
        [ParameterMapping("LFC100._USER.CompConfig.AI2PressMax", ItemProperty.Visibility)]
        [ParameterMapping("LFC100._USER.CompConfig.AI2PressMin", ItemProperty.Visibility)]
        [ParameterMapping("LFC100._USER.CompStatus.AI2Pressure", ItemProperty.Visibility)]
        [ParameterMapping("LFC100._USER.CompStatus.AI2SatTemp", ItemProperty.Visibility)]
        [ParameterMapping("LFC100.CompStatus.AI2Pressure", ItemProperty.Visibility)]
        [ParameterMapping("LFC100.CompStatus.AI2SatTemp", ItemProperty.Visibility)]
        public double MapParameter_USER_CompConfig_AI2Pressure_Visible()
        {
            // Uses the same AI2 mode lookup as the voltage fields, but with its own target mode.
            var code = Register.GetUserOrActualOrDefault("IO_Config.AI2Mode");
            // Mode 4 shows all six pressure fields, and NaN shows them too. Because of that, an
            // unresolved mode shows both the voltage and the pressure groups at once, while mode 2
            // and mode 4 each show only their own group.
            return BooleanDouble(double.IsNaN(code) || code == 4);
        }

        /// <summary>
        /// The label's text before the colon is kept, and what follows it is replaced by the
        /// configured function text of digital output 1.
        /// </summary>
        [MappingParameterDependency("IO_Config.DigOutput1", ItemProperty.ActualValue)]
        [MappingParameterDependency("IO_Status_DigOutput1", ItemProperty.BlockSettings)]
        [ParameterMapping("IO_Status_DigOutput1", ItemProperty.ItemDisplayText)]
        public string MapParameter_IO_Status_DigOutput1_DisplayText()
        {
            var originalDisplayText = Parameter.GetName("IO_Status_DigOutput1");
            var actual = Parameter.GetActualAsString("IO_Config.DigOutput1");

            // The colon position decides what is kept. "Output 1: Spare" with function "Alarm"
            // becomes "Output 1: Alarm". A name without a colon, or a blank function text, returns
            // the name unchanged.
            var lIndex = originalDisplayText.IndexOf(':');
            // Substring(0, lIndex + 1) keeps the colon itself, and the interpolation inserts one
            // space before the function text.
            if (!string.IsNullOrWhiteSpace(actual) && lIndex >= 0)
                return $"{originalDisplayText.Substring(0, lIndex + 1)} {actual}";

            return originalDisplayText;
        }

        /// <summary>
        /// Same colon-replacement rule for digital output 2, reading its own configured function.
        /// </summary>
        [MappingParameterDependency("IO_Config.DigOutput2", ItemProperty.ActualValue)]
        [MappingParameterDependency("IO_Status_DigOutput2", ItemProperty.BlockSettings)]
        [ParameterMapping("IO_Status_DigOutput2", ItemProperty.ItemDisplayText)]
        public string MapParameter_IO_Status_DigOutput2_DisplayText()
        {
            var originalDisplayText = Parameter.GetName("IO_Status_DigOutput2");
            var actual = Parameter.GetActualAsString("IO_Config.DigOutput2");

            var lIndex = originalDisplayText.IndexOf(':');
            if (!string.IsNullOrWhiteSpace(actual) && lIndex >= 0)
                return $"{originalDisplayText.Substring(0, lIndex + 1)} {actual}";

            return originalDisplayText;
        }

        /// <summary>
        /// The label is trimmed unless the coast command register is set to 2.
        /// </summary>
        [MappingRegisterDependency("IO_Config.DigCmdCoast", ItemProperty.ActualValue)]
        [MappingParameterDependency("IO_Status_DigInput2", ItemProperty.BlockSettings)]
        [ParameterMapping("IO_Status_DigInput2", ItemProperty.ItemDisplayText)]
        public string MapParameter_IO_Status_DigInput2_DisplayText()
        {
            var originalDisplayText = Parameter.GetName("IO_Status_DigInput2");
            var actual = Register.GetActual("IO_Config.DigCmdCoast");
            // The NaN check must come first because Convert.ToInt32 throws OverflowException on
            // NaN. Convert.ToInt32 also rounds to the nearest even integer, so 1.5 and 2.5 both
            // count as 2.
            var isForInVent = !double.IsNaN(actual) && Convert.ToInt32(actual) == 2;

            var lIndex = originalDisplayText.IndexOf(':');
            // Unless the register value is 2, the colon and all text after it are dropped, for
            // example "Input 2: Vent" becomes "Input 2". A name without a colon is returned as it
            // is.
            if (!isForInVent && lIndex >= 0)
                return $"{originalDisplayText.Substring(0, lIndex)}";

            return originalDisplayText;
        }

        /// <summary>
        /// Raw pass-through of the motor operating hours register.
        /// </summary>
        [MappingRegisterDependency("OperatioData.MotorOprHrs", ItemProperty.Value)]
        [ParameterMapping("CprOpTimeH")]
        public double MapParameter_CprOpTimeH()
        {
            return Register.Get("OperatioData.MotorOprHrs");
        }

        /// <summary>
        /// Raw pass-through of the frequency converter operating hours register.
        /// </summary>
        [ParameterMapping("FCOpTimeH")]
        [MappingRegisterDependency("OperatioData.FC_OprHrs", ItemProperty.Value)]
        public double MapParameter_FCOpTimeH()
        {
            return Register.Get("OperatioData.FC_OprHrs");
        }

        /// <summary>
        /// One body serves the default, actual, user, minimum and maximum properties, and all of
        /// them come from the same timeout function register.
        /// </summary>
        [MappingRegisterDependency("SerialCtlCfg.TimeoutFnct", ItemProperty.Value)]
        [MappingParameterDependency("ModbusCtrlTOFunc", ItemProperty.ReadOnly)]
        [ParameterMapping("ModbusCtrlTOFunc", ItemProperty.DefaultValue, ItemProperty.ActualValue, ItemProperty.UserValue, ItemProperty.MinValue, ItemProperty.MaxValue)]
        public double MapParameter_ModbusCtrlTOFunc_Value()
        {
            // Property.Current tells which of those properties is being computed. The user value
            // alone becomes NaN while the parameter is read-only, and that read-only state is
            // itself mapped from the same register by MapParameter_ModbusCtrlTOFunc_ReadOnly.
            if (Property.Current == ItemProperty.UserValue && Parameter.ReadOnly("ModbusCtrlTOFunc"))
                return double.NaN;

            return Register.Get("SerialCtlCfg.TimeoutFnct");
        }

        [MappingRegisterDependency("SerialCtlCfg.SerCtrlSrc", ItemProperty.UserValue, ItemProperty.ActualValue)]
        [ParameterMapping("ModbusCtrlTOFunc", ItemProperty.Enabled)]
        public double MapParameter_ModbusCtrlTOFunc_Enabled()
        {
            // Only an exact 0 serial control source disables the field. NaN == 0.0 is false, so a
            // missing source leaves it enabled (1).
            return Register.GetUserOrActual("SerialCtlCfg.SerCtrlSrc") == 0.0 ? (double)0 : (double)1;
        }

        [MappingRegisterDependency("SerialCtlCfg.TimeoutFnct", ItemProperty.Value)]
        [ParameterMapping("ModbusCtrlTOFunc", ItemProperty.ReadOnly)]
        public double MapParameter_ModbusCtrlTOFunc_ReadOnly()
        {
            // The raw timeout function register value is returned directly as the read-only
            // result.
            return Register.Get("SerialCtlCfg.TimeoutFnct");
        }

        [ParameterMapping("ModbusCtrlTO")]
        [MappingRegisterDependency("SerialCtlCfg.TimeoutTm", ItemProperty.Value)]
        [MappingParameterDependency("ModbusCtrlTO", ItemProperty.ReadOnly)]
        public double MapParameter_ModbusCtrlTO()
        {
            // Same user-value rule as ModbusCtrlTOFunc: NaN while the parameter reports read-only,
            // and the raw timeout time register otherwise.
            if (Property.Current == ItemProperty.UserValue && Parameter.ReadOnly("ModbusCtrlTO"))
                return double.NaN;

            return Register.Get("SerialCtlCfg.TimeoutTm");
        }



        /// <summary>
        /// Date in DDMMYY format
        /// </summary>
        [ParameterMapping("Date")]
        [MappingRegisterDependency("DateAndTime.Date", ItemProperty.Value)]
        public double MapParameter_Date()
        {
            // For value properties the register is decoded with the DDMMYY form, and a null decode
            // result becomes NaN.
            if (IsCurrentMappingValueProperty())
                return ValueFormConverter.DecodeRegister(Register.Get("DateAndTime.Date"), "FORM_DATE_DDMMYY") ?? double.NaN;

            // Any other property gets the undecoded register value.
            return Register.Get("DateAndTime.Date");
        }

        /// <summary>
        /// Time in HHMMSS format
        /// </summary>
        [MappingRegisterDependency("DateAndTime.Time", ItemProperty.Value)]
        [ParameterMapping("Time")]
        public double MapParameter_Time()
        {
            // Same split as the date mapping: value properties get the register decoded with the
            // HHMMSS form, or NaN when decoding yields null, and other properties get the raw
            // register.
            if (IsCurrentMappingValueProperty())
                return ValueFormConverter.DecodeRegister(Register.Get("DateAndTime.Time"), "FORM_TIME_HHMMSS") ?? double.NaN;

            return Register.Get("DateAndTime.Time");
        }

        /// <summary>
        /// Set minimum load limit in percent from rpm value max and min value
        /// </summary>
        /// <returns>Percent [%]</returns>
        [MappingHelperMethodDependency("RpmToPercent")]
        [MappingRegisterDependency("ApplConfig.SpeedLimLow", ItemProperty.Value)]
        [ParameterMapping("MinLoad", ItemProperty.ActualValue, ItemProperty.UserValue, ItemProperty.DefaultValue)]
        public double MapParameter_MinLoad_Value()
        {
            // The low speed limit register is converted by the RpmToPercent helper named in the
            // helper dependency attribute. The actual, user and default properties all receive
            // this same converted value.
            return RpmToPercent(Register.Get("ApplConfig.SpeedLimLow"));
        }
    }
}
