/*
 * Computes display texts, values and visibility flags for LFC201 parameters, each from register
 * and parameter data read through the inherited Parameter and Register accessors. Methods tagged
 * ParameterMapping produce one property of one named parameter, and their MappingDependency
 * attributes list the register or parameter properties that result is read from. The display-text
 * methods share one pattern: take the parameter's own name and, if the matching analog input's
 * description register (AI2, AI3 or AI4) holds non-blank text, append it in parentheses. The AI2
 * low and high value methods pass their registers straight through, and their visibility methods
 * show those fields only when the AI2 mode register reads 2 or is NaN. Two helpers convert between
 * rpm and percent against a fixed maximum of 2600.
 */
using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
using static Ixnemex.Mapping.Mapping.MappingLibrary;

namespace Ixnemex.Best.LFC201.Mapping
{
    #pragma warning disable CS1591
    public partial class LFC201MappingLibrary : MappingLibrary
    {
        /// <summary>
        /// Hands the three accessors to the base class; every mapping method below reads through
        /// the inherited Register and Parameter members, so nothing here works without them.
        /// </summary>
        public LFC201MappingLibrary(IProperty property, IRegister register, IParameter parameter)
            : base(property, register, parameter)
        {

        }

        /// <summary>
        /// Scales an rpm value to a percentage of the fixed maximum; for example 1300 rpm gives
        /// 1300 / 2600 * 100 = 50. The divisor is a nonzero constant, so zero input gives 0 and a
        /// NaN input stays NaN.
        /// </summary>
        [MappingHelperMethod]
        double RpmToPercent(double rpmValue)
        {
            // Divides before multiplying, so 2600 rpm comes out as exactly 100 and values above
            // the maximum give percentages above 100.
            return rpmValue / GetDefaultRmpMax() * 100.0;
        }

        /// <summary>
        /// Inverse of RpmToPercent: 50 percent gives 50 * 2600 / 100 = 1300 rpm, so a round trip
        /// returns the input up to floating-point rounding.
        /// </summary>
        [MappingHelperMethod]
        double PercentToRpm(double percentValue)
        {
            return percentValue * GetDefaultRmpMax() / 100.0;
        }

        /// <summary>
        /// The single source of the maximum used by both conversions; changing it rescales both
        /// together and keeps them inverse to each other.
        /// </summary>
        [MappingHelperMethod]
        double GetDefaultRmpMax()
        {
            return 2600;
        }

        /// <summary>
        /// Display text for the AI2 mode parameter, for example name "AI2 Mode" with description
        /// "Suction" gives "AI2 Mode (Suction)". The dependency attributes name the same two keys
        /// the body reads, the parameter's Name and the description register's Value; if one key
        /// changes, the attribute and the string in the body must change together.
        /// </summary>
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.DisplayText, "LFC201.IO_Config.AI2Mode", ItemProperty.Name)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.DisplayText, "IO_Config.AI2Descript", ItemProperty.Value)]
        [ParameterMapping("LFC201.IO_Config.AI2Mode", ItemProperty.DisplayText)]
        public string MapParameter_IO_Config_AI2Mode_DisplayText()
        {
            // The name comes from the parameter's own key, matching the Name dependency above.
            var name = Parameter.GetName("LFC201.IO_Config.AI2Mode");
            // The suffix is read from the register's actual value as text, matching the Value
            // dependency on IO_Config.AI2Descript.
            var descriptionText = Register.GetActualAsString("IO_Config.AI2Descript");

            // Null, empty and whitespace-only descriptions all fall through to the bare name, so
            // no empty "()" is ever appended; a description that has text is inserted untrimmed.
            if (!string.IsNullOrWhiteSpace(descriptionText))
            {
                return $"{name} ({descriptionText})";
            }

            return name;
        }

        /// <summary>
        /// Same rule for the _USER copy of the AI2 mode parameter; it reads the same description
        /// register, so both variants always show the same suffix.
        /// </summary>
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.DisplayText, "IO_Config.AI2Descript", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.DisplayText, "LFC201._USER.IO_Config.AI2Mode", ItemProperty.Name)]
        [ParameterMapping("LFC201._USER.IO_Config.AI2Mode", ItemProperty.DisplayText)]
        public string MapParameter_USER_IO_Config_AI2Mode_DisplayText()
        {
            var name = Parameter.GetName("LFC201._USER.IO_Config.AI2Mode");
            var descriptionText = Register.GetActualAsString("IO_Config.AI2Descript");

            if (!string.IsNullOrWhiteSpace(descriptionText))
            {
                return $"{name} ({descriptionText})";
            }

            return name;
        }



        /// <summary>
        /// AI2 pressure status text takes its suffix from the AI2 description too, so renaming that
        /// input relabels this status alongside the mode setting.
        /// </summary>
        [ParameterMapping("LFC201.CompStatus.AI2Pressure", ItemProperty.DisplayText)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.DisplayText, "IO_Config.AI2Descript", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.DisplayText, "LFC201.CompStatus.AI2Pressure", ItemProperty.Name)]
        public string MapParameter_CompStatus_AI2Pressure_DisplayText()
        {
            var name = Parameter.GetName("LFC201.CompStatus.AI2Pressure");
            var descriptionText = Register.GetActualAsString("IO_Config.AI2Descript");

            if (!string.IsNullOrWhiteSpace(descriptionText))
            {
                return $"{name} ({descriptionText})";
            }

            return name;
        }

        /// <summary>
        /// _USER copy of the AI2 pressure status text, built the same way from its own name and the
        /// shared AI2 description.
        /// </summary>
        [ParameterMapping("LFC201._USER.CompStatus.AI2Pressure", ItemProperty.DisplayText)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.DisplayText, "LFC201._USER.CompStatus.AI2Pressure", ItemProperty.Name)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.DisplayText, "IO_Config.AI2Descript", ItemProperty.Value)]
        public string MapParameter_USER_CompStatus_AI2Pressure_DisplayText()
        {
            var name = Parameter.GetName("LFC201._USER.CompStatus.AI2Pressure");
            var descriptionText = Register.GetActualAsString("IO_Config.AI2Descript");

            if (!string.IsNullOrWhiteSpace(descriptionText))
            {
                return $"{name} ({descriptionText})";
            }

            return name;
        }

        /// <summary>
        /// AI2 saturation temperature status text, again suffixed with the AI2 description when
        /// that register has text.
        /// </summary>
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.DisplayText, "LFC201.CompStatus.AI2SatTemp", ItemProperty.Name)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.DisplayText, "IO_Config.AI2Descript", ItemProperty.Value)]
        [ParameterMapping("LFC201.CompStatus.AI2SatTemp", ItemProperty.DisplayText)]
        public string MapParameter_CompStatus_AI2SatTemp_DisplayText()
        {
            var name = Parameter.GetName("LFC201.CompStatus.AI2SatTemp");
            var descriptionText = Register.GetActualAsString("IO_Config.AI2Descript");

            if (!string.IsNullOrWhiteSpace(descriptionText))
            {
                return $"{name} ({descriptionText})";
            }

            return name;
        }

        /// <summary>
        /// _USER copy of the AI2 saturation temperature text; same register, same fallback to the
        /// bare name.
        /// </summary>
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.DisplayText, "LFC201._USER.CompStatus.AI2SatTemp", ItemProperty.Name)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.DisplayText, "IO_Config.AI2Descript", ItemProperty.Value)]
        [ParameterMapping("LFC201._USER.CompStatus.AI2SatTemp", ItemProperty.DisplayText)]
        public string MapParameter_USER_CompStatus_AI2SatTemp_DisplayText()
        {
            var name = Parameter.GetName("LFC201._USER.CompStatus.AI2SatTemp");
            var descriptionText = Register.GetActualAsString("IO_Config.AI2Descript");

            if (!string.IsNullOrWhiteSpace(descriptionText))
            {
                return $"{name} ({descriptionText})";
            }

            return name;
        }

        /// <summary>
        /// Label for the AI2 minimum pressure setting, suffixed with the AI2 description so the
        /// bound names the input it applies to.
        /// </summary>
        [ParameterMapping("LFC201.CompConfig.AI2PressMin", ItemProperty.DisplayText)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.DisplayText, "LFC201.CompConfig.AI2PressMin", ItemProperty.Name)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.DisplayText, "IO_Config.AI2Descript", ItemProperty.Value)]
        public string MapParameter_CompConfig_AI2PressMin_DisplayText()
        {
            var name = Parameter.GetName("LFC201.CompConfig.AI2PressMin");
            var descriptionText = Register.GetActualAsString("IO_Config.AI2Descript");

            if (!string.IsNullOrWhiteSpace(descriptionText))
            {
                return $"{name} ({descriptionText})";
            }

            return name;
        }

        /// <summary>
        /// _USER copy of the AI2 minimum pressure label.
        /// </summary>
        [ParameterMapping("LFC201._USER.CompConfig.AI2PressMin", ItemProperty.DisplayText)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.DisplayText, "LFC201._USER.CompConfig.AI2PressMin", ItemProperty.Name)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.DisplayText, "IO_Config.AI2Descript", ItemProperty.Value)]
        public string MapParameter_USER_CompConfig_AI2PressMin_DisplayText()
        {
            var name = Parameter.GetName("LFC201._USER.CompConfig.AI2PressMin");
            var descriptionText = Register.GetActualAsString("IO_Config.AI2Descript");

            if (!string.IsNullOrWhiteSpace(descriptionText))
            {
                return $"{name} ({descriptionText})";
            }

            return name;
        }

        /// <summary>
        /// Label for the AI2 maximum pressure setting, built like the minimum.
        /// </summary>
        [ParameterMapping("LFC201.CompConfig.AI2PressMax", ItemProperty.DisplayText)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.DisplayText, "LFC201.CompConfig.AI2PressMax", ItemProperty.Name)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.DisplayText, "IO_Config.AI2Descript", ItemProperty.Value)]
        public string MapParameter_CompConfig_AI2PressMax_DisplayText()
        {
            var name = Parameter.GetName("LFC201.CompConfig.AI2PressMax");
            var descriptionText = Register.GetActualAsString("IO_Config.AI2Descript");

            if (!string.IsNullOrWhiteSpace(descriptionText))
            {
                return $"{name} ({descriptionText})";
            }

            return name;
        }

        /// <summary>
        /// _USER copy of the AI2 maximum pressure label.
        /// </summary>
        [ParameterMapping("LFC201._USER.CompConfig.AI2PressMax", ItemProperty.DisplayText)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.DisplayText, "LFC201._USER.CompConfig.AI2PressMax", ItemProperty.Name)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.DisplayText, "IO_Config.AI2Descript", ItemProperty.Value)]
        public string MapParameter_USER_CompConfig_AI2PressMax_DisplayText()
        {
            var name = Parameter.GetName("LFC201._USER.CompConfig.AI2PressMax");
            var descriptionText = Register.GetActualAsString("IO_Config.AI2Descript");

            if (!string.IsNullOrWhiteSpace(descriptionText))
            {
                return $"{name} ({descriptionText})";
            }

            return name;
        }

        /// <summary>
        /// From here the description register switches to IO_Config.AI3Descript; the body string
        /// and the Register dependency must name the same AI3 register or the label will not
        /// refresh when it changes.
        /// </summary>
        [ParameterMapping("LFC201.IO_Config.AI3Sensor_T", ItemProperty.DisplayText)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.DisplayText, "LFC201.IO_Config.AI3Sensor_T", ItemProperty.Name)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.DisplayText, "IO_Config.AI3Descript", ItemProperty.Value)]

        public string MapParameter_IO_Config_AI3Sensor_T_DisplayText()
        {
            var name = Parameter.GetName("LFC201.IO_Config.AI3Sensor_T");
            var descriptionText = Register.GetActualAsString("IO_Config.AI3Descript");

            if (!string.IsNullOrWhiteSpace(descriptionText))
            {
                return $"{name} ({descriptionText})";
            }

            return name;
        }

        /// <summary>
        /// _USER copy of the AI3 sensor type label, reading the AI3 description.
        /// </summary>
        [ParameterMapping("LFC201._USER.IO_Config.AI3Sensor_T", ItemProperty.DisplayText)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.DisplayText, "LFC201._USER.IO_Config.AI3Sensor_T", ItemProperty.Name)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.DisplayText, "IO_Config.AI3Descript", ItemProperty.Value)]
        public string MapParameter_USER_IO_Config_AI3Sensor_T_DisplayText()
        {
            var name = Parameter.GetName("LFC201._USER.IO_Config.AI3Sensor_T");
            var descriptionText = Register.GetActualAsString("IO_Config.AI3Descript");

            if (!string.IsNullOrWhiteSpace(descriptionText))
            {
                return $"{name} ({descriptionText})";
            }

            return name;
        }

        /// <summary>
        /// Status text for analog input 3, suffixed with the same AI3 description as its
        /// configuration label.
        /// </summary>
        [ParameterMapping("LFC201.IO_Status.AnalogIn3T", ItemProperty.DisplayText)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.DisplayText, "LFC201.IO_Status.AnalogIn3T", ItemProperty.Name)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.DisplayText, "IO_Config.AI3Descript", ItemProperty.Value)]
        public string MapParameter_IO_Status_AnalogIn3T_DisplayText()
        {
            var name = Parameter.GetName("LFC201.IO_Status.AnalogIn3T");
            var descriptionText = Register.GetActualAsString("IO_Config.AI3Descript");

            if (!string.IsNullOrWhiteSpace(descriptionText))
            {
                return $"{name} ({descriptionText})";
            }

            return name;
        }

        /// <summary>
        /// _USER copy of the analog input 3 status text.
        /// </summary>
        [ParameterMapping("LFC201._USER.IO_Status.AnalogIn3T", ItemProperty.DisplayText)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.DisplayText, "LFC201._USER.IO_Status.AnalogIn3T", ItemProperty.Name)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.DisplayText, "IO_Config.AI3Descript", ItemProperty.Value)]
        public string MapParameter_USER_IO_Status_AnalogIn3T_DisplayText()
        {
            var name = Parameter.GetName("LFC201._USER.IO_Status.AnalogIn3T");
            var descriptionText = Register.GetActualAsString("IO_Config.AI3Descript");

            if (!string.IsNullOrWhiteSpace(descriptionText))
            {
                return $"{name} ({descriptionText})";
            }

            return name;
        }
        /// <summary>
        /// AI4 group: the sensor type label now reads IO_Config.AI4Descript, in both the body and
        /// the Register dependency.
        /// </summary>
        [ParameterMapping("LFC201.IO_Config.AI4Sensor_T", ItemProperty.DisplayText)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.DisplayText, "LFC201.IO_Config.AI4Sensor_T", ItemProperty.Name)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.DisplayText, "IO_Config.AI4Descript", ItemProperty.Value)]
        public string MapParameter_IO_Config_AI4Sensor_T_DisplayText()
        {
            var name = Parameter.GetName("LFC201.IO_Config.AI4Sensor_T");
            var descriptionText = Register.GetActualAsString("IO_Config.AI4Descript");

            if (!string.IsNullOrWhiteSpace(descriptionText))
            {
                return $"{name} ({descriptionText})";
            }

            return name;
        }

        /// <summary>
        /// _USER copy of the AI4 sensor type label.
        /// </summary>
        [ParameterMapping("LFC201._USER.IO_Config.AI4Sensor_T", ItemProperty.DisplayText)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.DisplayText, "LFC201._USER.IO_Config.AI4Sensor_T", ItemProperty.Name)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.DisplayText, "IO_Config.AI4Descript", ItemProperty.Value)]
        public string MapParameter_USER_IO_Config_AI4Sensor_T_DisplayText()
        {
            var name = Parameter.GetName("LFC201._USER.IO_Config.AI4Sensor_T");
            var descriptionText = Register.GetActualAsString("IO_Config.AI4Descript");

            if (!string.IsNullOrWhiteSpace(descriptionText))
            {
                return $"{name} ({descriptionText})";
            }

            return name;
        }

        /// <summary>
        /// Status text for analog input 4, suffixed with the AI4 description.
        /// </summary>
        [ParameterMapping("LFC201.IO_Status.AnalogIn4T", ItemProperty.DisplayText)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.DisplayText, "LFC201.IO_Status.AnalogIn4T", ItemProperty.Name)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.DisplayText, "IO_Config.AI4Descript", ItemProperty.Value)]
        public string MapParameter_IO_Status_AnalogIn4T_DisplayText()
        {
            var name = Parameter.GetName("LFC201.IO_Status.AnalogIn4T");
            var descriptionText = Register.GetActualAsString("IO_Config.AI4Descript");

            if (!string.IsNullOrWhiteSpace(descriptionText))
            {
                return $"{name} ({descriptionText})";
            }

            return name;
        }

        /// <summary>
        /// _USER copy of the analog input 4 status text, the last of the display-text methods.
        /// </summary>
        [ParameterMapping("LFC201._USER.IO_Status.AnalogIn4T", ItemProperty.DisplayText)]
        [MappingDependency(MappingDependencyCategory.Parameter, ItemProperty.DisplayText, "LFC201._USER.IO_Status.AnalogIn4T", ItemProperty.Name)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.DisplayText, "IO_Config.AI4Descript", ItemProperty.Value)]
        public string MapParameter_USER_IO_Status_AnalogIn4T_DisplayText()
        {
            var name = Parameter.GetName("LFC201._USER.IO_Status.AnalogIn4T");
            var descriptionText = Register.GetActualAsString("IO_Config.AI4Descript");

            if (!string.IsNullOrWhiteSpace(descriptionText))
            {
                return $"{name} ({descriptionText})";
            }

            return name;
        }

        /// <summary>
        /// Maps the _USER AI2 low value onto the IO_Config.AI2LowValue register. The dependencies
        /// carry the register's description, value, user value, limits, default and unit across
        /// under the same property names, and also list the register's Value as a source of
        /// UserValue.
        /// </summary>
        [ParameterMapping("LFC201._USER.IO_Config.AI2LowValue")]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Description, "IO_Config.AI2LowValue", ItemProperty.Description)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.UserValue, "IO_Config.AI2LowValue", ItemProperty.UserValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "IO_Config.AI2LowValue", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Minimum, "IO_Config.AI2LowValue", ItemProperty.Minimum)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Maximum, "IO_Config.AI2LowValue", ItemProperty.Maximum)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Default, "IO_Config.AI2LowValue", ItemProperty.Default)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Unit, "IO_Config.AI2LowValue", ItemProperty.Unit)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.UserValue, "IO_Config.AI2LowValue", ItemProperty.Value)]
        public double MapParameter__USER_IO_Config_AI2LowValue()
        {
            // The mapped value is whatever Register.Get returns for the register; nothing is
            // scaled or limited here.
            return Register.Get("IO_Config.AI2LowValue");
        }

        /// <summary>
        /// Visibility of the _USER AI2 low value. Both the user and actual value of
        /// IO_Config.AI2Mode are listed as dependencies because the body reads whichever
        /// GetUserOrActual picks.
        /// </summary>
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Visible, "IO_Config.AI2Mode", ItemProperty.UserValue)]
        [ParameterMapping("LFC201._USER.IO_Config.AI2LowValue", ItemProperty.Visible)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Visible, "IO_Config.AI2Mode", ItemProperty.Value)]
        public double MapParameter_USER_CompConfig_AI2LowValue_Visible()
        {
            // Reads the mode through GetUserOrActual, as the UserValue and Value dependencies
            // above declare.
            double value = Register.GetUserOrActual("IO_Config.AI2Mode");
            // Visible when the mode is exactly 2 or NaN, so a mode that does not read as a number
            // still leaves the field shown; 0, 1 or 3 hide it. BooleanDouble turns the test into
            // the double this mapping returns.
            return BooleanDouble(double.IsNaN(value) || value == 2);
        }

        /// <summary>
        /// High-value counterpart of the low-value mapping: the same set of register properties is
        /// forwarded from IO_Config.AI2HighValue.
        /// </summary>
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Minimum, "IO_Config.AI2HighValue", ItemProperty.Minimum)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Maximum, "IO_Config.AI2HighValue", ItemProperty.Maximum)]
        [ParameterMapping("LFC201._USER.IO_Config.AI2HighValue")]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Description, "IO_Config.AI2HighValue", ItemProperty.Description)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.UserValue, "IO_Config.AI2HighValue", ItemProperty.UserValue)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Value, "IO_Config.AI2HighValue", ItemProperty.Value)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Default, "IO_Config.AI2HighValue", ItemProperty.Default)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Unit, "IO_Config.AI2HighValue", ItemProperty.Unit)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.UserValue, "IO_Config.AI2HighValue", ItemProperty.Value)]
        public double MapParameter_USER_IO_Config_AI2HighValue()
        {
            // Passes the high-value register through unchanged, like the low value.
            return Register.Get("IO_Config.AI2HighValue");
        }

        /// <summary>
        /// Visibility of the _USER AI2 high value uses the same mode test as the low value, so both
        /// fields always appear or disappear together.
        /// </summary>
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Visible, "IO_Config.AI2Mode", ItemProperty.UserValue)]
        [ParameterMapping("LFC201._USER.IO_Config.AI2HighValue", ItemProperty.Visible)]
        [MappingDependency(MappingDependencyCategory.Register, ItemProperty.Visible, "IO_Config.AI2Mode", ItemProperty.Value)]
        public double MapParameter_USER_CompConfig_AI2HighValue_Visible()
        {
            // Same mode read as for the low value; changing the condition in only one of the two
            // methods would show one bound without the other.
            double value = Register.GetUserOrActual("IO_Config.AI2Mode");
            // Exact equality with 2 means only a mode of 2.0 shows the field; NaN counts as
            // visible, as in the low-value method.
            return BooleanDouble(double.IsNaN(value) || value == 2);
        }
    }
}
