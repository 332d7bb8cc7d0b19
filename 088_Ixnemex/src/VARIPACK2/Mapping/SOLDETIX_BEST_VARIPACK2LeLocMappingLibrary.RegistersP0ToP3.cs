using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;
using Ixnemex.Core.Mapping;

namespace Ixnemex.VARIPACK2.Mapping
{
    public partial class SOLDETIX_BEST_VARIPACK2LeLocMappingLibrary : VARIPACK2.Mapping.VARIPACK2_MappingLibrary
    {
        /// <summary>
        /// Register key "P0.P0-42" is the group "P0", a dot, then the full parameter name "P0-42";
        /// the method name swaps the hyphen for an underscore because C# identifiers cannot contain
        /// one.
        /// </summary>
        [RegisterMapping("P0.P0-42", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("P0-42", ItemProperty.ValueNumeric)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadParameterP0_42()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("P0-42"), Parameter.DisplayFormat("P0-42")));
        }

        /// <summary>
        /// The parameter name appears four times in this block (mapping key, dependency, Get,
        /// DisplayFormat); renaming it means changing every occurrence together.
        /// </summary>
        [RegisterMapping("P0.P0-43", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("P0-43", ItemProperty.ValueNumeric)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadParameterP0_43()
        {
            // Reads P0-43's value and display format and returns the helper's result as a double.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("P0-43"), Parameter.DisplayFormat("P0-43")));
        }

        /// <summary>
        /// ReadOnly marks the mapping as read-only, and no setter for this key is declared in this
        /// class part.
        /// </summary>
        [RegisterMapping("P0.P0-44", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("P0-44", ItemProperty.ValueNumeric)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadParameterP0_44()
        {
            // Same read path as P0-43; only the parameter name differs.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("P0-44"), Parameter.DisplayFormat("P0-44")));
        }

        /// <summary>
        /// The dependency attribute lists only ValueNumeric, which matches the single property the
        /// helper is meant to read.
        /// </summary>
        [RegisterMapping("P0.P0-46", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("P0-46", ItemProperty.ValueNumeric)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadParameterP0_46()
        {
            // The display format is passed along with the value, so the helper has both inputs for
            // P0-46.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("P0-46"), Parameter.DisplayFormat("P0-46")));
        }

        /// <summary>
        /// This key uses the "Modbus" group instead of a P group, and the parameter name "Setpoint"
        /// carries no group prefix of its own.
        /// </summary>
        [RegisterMapping("Modbus.Setpoint", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("Setpoint", ItemProperty.ValueNumeric)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadSetpoint()
        {
            // Reads the Setpoint parameter through the same helper as the P-group entries, so
            // Modbus entries follow no separate conversion path.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Setpoint"), Parameter.DisplayFormat("Setpoint")));
        }

        /// <summary>
        /// Key "Modbus.ActualValue" maps to the parameter "ActualValue"; the part after the dot
        /// equals the parameter name, as in every entry here.
        /// </summary>
        [RegisterMapping("Modbus.ActualValue", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("ActualValue", ItemProperty.ValueNumeric)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadActualValue()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("ActualValue"), Parameter.DisplayFormat("ActualValue")));
        }

        /// <summary>
        /// ControlWord is mapped read-only here like the other entries, even though its name
        /// suggests a command value.
        /// </summary>
        [RegisterMapping("Modbus.ControlWord", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("ControlWord", ItemProperty.ValueNumeric)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadControlWord()
        {
            // Reads ControlWord's value and display format and returns the helper's result as a
            // double.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("ControlWord"), Parameter.DisplayFormat("ControlWord")));
        }

        /// <summary>
        /// StatusWord is the last of the four Modbus-group entries; the P0 entries resume after it.
        /// </summary>
        [RegisterMapping("Modbus.StatusWord", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("StatusWord", ItemProperty.ValueNumeric)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadStatusWord()
        {
            // Same lookup, helper and conversion as ControlWord, for the StatusWord parameter.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("StatusWord"), Parameter.DisplayFormat("StatusWord")));
        }

        /// <summary>
        /// Back in the "P0" group: the key prefix must match the group in the parameter name, here
        /// "P0" for "P0-59".
        /// </summary>
        [RegisterMapping("P0.P0-59", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("P0-59", ItemProperty.ValueNumeric)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadParameterP0_59()
        {
            // Reads P0-59 by name; a mismatch between this literal and the attribute literals
            // would register one name but read another.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("P0-59"), Parameter.DisplayFormat("P0-59")));
        }

        /// <summary>
        /// Key "P0.P0-60" binds this method; the dependency attribute names the same parameter.
        /// </summary>
        [RegisterMapping("P0.P0-60", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("P0-60", ItemProperty.ValueNumeric)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadParameterP0_60()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("P0-60"), Parameter.DisplayFormat("P0-60")));
        }

        /// <summary>
        /// Each mapping method takes no arguments, so all input comes from the Parameter lookups
        /// inside it.
        /// </summary>
        [RegisterMapping("P0.P0-61", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("P0-61", ItemProperty.ValueNumeric)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadParameterP0_61()
        {
            // Reads P0-61 with its display format and converts the result to double.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("P0-61"), Parameter.DisplayFormat("P0-61")));
        }

        /// <summary>
        /// Mapping for P0-62, declared read-only with a ValueNumeric dependency.
        /// </summary>
        [RegisterMapping("P0.P0-62", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("P0-62", ItemProperty.ValueNumeric)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadParameterP0_62()
        {
            // Same read path as P0-61, using the name "P0-62".
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("P0-62"), Parameter.DisplayFormat("P0-62")));
        }

        /// <summary>
        /// Last entry in the P0 group; its key "P0.P0-65" follows the group-dot-name pattern.
        /// </summary>
        [RegisterMapping("P0.P0-65", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("P0-65", ItemProperty.ValueNumeric)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadParameterP0_65()
        {
            // Reads P0-65 through the shared helper and returns a double.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("P0-65"), Parameter.DisplayFormat("P0-65")));
        }

        /// <summary>
        /// First entry of the "P1" group; key "P1.P1-01" yields the method name ReadParameterP1_01.
        /// </summary>
        [RegisterMapping("P1.P1-01", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("P1-01", ItemProperty.ValueNumeric)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadParameterP1_01()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("P1-01"), Parameter.DisplayFormat("P1-01")));
        }

        /// <summary>
        /// P1-02 mapping: read-only, depends on ValueNumeric, calls MapRegisterValueNumericDirect.
        /// </summary>
        [RegisterMapping("P1.P1-02", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("P1-02", ItemProperty.ValueNumeric)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadParameterP1_02()
        {
            // Identical to the P1-01 body except for the parameter name.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("P1-02"), Parameter.DisplayFormat("P1-02")));
        }

        /// <summary>
        /// Key "P1.P1-03" maps to this method.
        /// </summary>
        [RegisterMapping("P1.P1-03", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("P1-03", ItemProperty.ValueNumeric)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadParameterP1_03()
        {
            // Passes P1-03's value and display format to the helper, then returns the result as a
            // double.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("P1-03"), Parameter.DisplayFormat("P1-03")));
        }

        /// <summary>
        /// P1-04 mapping with the same three attributes as every other method in this class part.
        /// </summary>
        [RegisterMapping("P1.P1-04", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("P1-04", ItemProperty.ValueNumeric)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadParameterP1_04()
        {
            // Reads P1-04 via the shared helper.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("P1-04"), Parameter.DisplayFormat("P1-04")));
        }

        /// <summary>
        /// Key "P1.P1-06" maps to this read-only method.
        /// </summary>
        [RegisterMapping("P1.P1-06", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("P1-06", ItemProperty.ValueNumeric)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadParameterP1_06()
        {
            // Reads P1-06 and returns it as a double.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("P1-06"), Parameter.DisplayFormat("P1-06")));
        }

        /// <summary>
        /// P1-07 mapping; the helper dependency attribute names the method the body actually calls.
        /// </summary>
        [RegisterMapping("P1.P1-07", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("P1-07", ItemProperty.ValueNumeric)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadParameterP1_07()
        {
            // Reads P1-07's value and display format through the helper.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("P1-07"), Parameter.DisplayFormat("P1-07")));
        }

        /// <summary>
        /// Key "P1.P1-08" binds this method.
        /// </summary>
        [RegisterMapping("P1.P1-08", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("P1-08", ItemProperty.ValueNumeric)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadParameterP1_08()
        {
            // Returns P1-08 as a double via the same path.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("P1-08"), Parameter.DisplayFormat("P1-08")));
        }

        /// <summary>
        /// P1-09 mapping, read-only with a ValueNumeric dependency.
        /// </summary>
        [RegisterMapping("P1.P1-09", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("P1-09", ItemProperty.ValueNumeric)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadParameterP1_09()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("P1-09"), Parameter.DisplayFormat("P1-09")));
        }

        /// <summary>
        /// Key "P1.P1-10"; the two-digit suffix keeps the method name ReadParameterP1_10.
        /// </summary>
        [RegisterMapping("P1.P1-10", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("P1-10", ItemProperty.ValueNumeric)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadParameterP1_10()
        {
            // Reads P1-10 through the shared helper.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("P1-10"), Parameter.DisplayFormat("P1-10")));
        }

        /// <summary>
        /// P1-12 mapping in the P1 group.
        /// </summary>
        [RegisterMapping("P1.P1-12", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("P1-12", ItemProperty.ValueNumeric)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadParameterP1_12()
        {
            // Reads P1-12's value and display format and returns a double.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("P1-12"), Parameter.DisplayFormat("P1-12")));
        }

        /// <summary>
        /// Last P1 entry, key "P1.P1-13".
        /// </summary>
        [RegisterMapping("P1.P1-13", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("P1-13", ItemProperty.ValueNumeric)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadParameterP1_13()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("P1-13"), Parameter.DisplayFormat("P1-13")));
        }

        /// <summary>
        /// First entry of the "P2" group; key "P2.P2-03" becomes method ReadParameterP2_03.
        /// </summary>
        [RegisterMapping("P2.P2-03", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("P2-03", ItemProperty.ValueNumeric)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadParameterP2_03()
        {
            // Reads P2-03's value and display format through the helper.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("P2-03"), Parameter.DisplayFormat("P2-03")));
        }

        /// <summary>
        /// P2-04 mapping, read-only.
        /// </summary>
        [RegisterMapping("P2.P2-04", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("P2-04", ItemProperty.ValueNumeric)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadParameterP2_04()
        {
            // Same body shape as P2-03 with the name "P2-04".
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("P2-04"), Parameter.DisplayFormat("P2-04")));
        }

        /// <summary>
        /// Key "P2.P2-05" binds this method.
        /// </summary>
        [RegisterMapping("P2.P2-05", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("P2-05", ItemProperty.ValueNumeric)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadParameterP2_05()
        {
            // Reads P2-05 and returns it as a double.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("P2-05"), Parameter.DisplayFormat("P2-05")));
        }

        /// <summary>
        /// P2-06 mapping with the standard three attributes.
        /// </summary>
        [RegisterMapping("P2.P2-06", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("P2-06", ItemProperty.ValueNumeric)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadParameterP2_06()
        {
            // Reads P2-06 via the shared helper.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("P2-06"), Parameter.DisplayFormat("P2-06")));
        }

        /// <summary>
        /// Key "P2.P2-07".
        /// </summary>
        [RegisterMapping("P2.P2-07", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("P2-07", ItemProperty.ValueNumeric)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadParameterP2_07()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("P2-07"), Parameter.DisplayFormat("P2-07")));
        }

        /// <summary>
        /// P2-08 mapping, read-only.
        /// </summary>
        [RegisterMapping("P2.P2-08", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("P2-08", ItemProperty.ValueNumeric)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadParameterP2_08()
        {
            // Reads P2-08's value and display format.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("P2-08"), Parameter.DisplayFormat("P2-08")));
        }

        /// <summary>
        /// Key "P2.P2-15" binds this method.
        /// </summary>
        [RegisterMapping("P2.P2-15", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("P2-15", ItemProperty.ValueNumeric)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadParameterP2_15()
        {
            // Reads P2-15 through the helper.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("P2-15"), Parameter.DisplayFormat("P2-15")));
        }

        /// <summary>
        /// P2-21 mapping with a ValueNumeric dependency.
        /// </summary>
        [RegisterMapping("P2.P2-21", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("P2-21", ItemProperty.ValueNumeric)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadParameterP2_21()
        {
            // Reads P2-21 and returns a double.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("P2-21"), Parameter.DisplayFormat("P2-21")));
        }

        /// <summary>
        /// Key "P2.P2-26".
        /// </summary>
        [RegisterMapping("P2.P2-26", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("P2-26", ItemProperty.ValueNumeric)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadParameterP2_26()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("P2-26"), Parameter.DisplayFormat("P2-26")));
        }

        /// <summary>
        /// P2-27 mapping, read-only.
        /// </summary>
        [RegisterMapping("P2.P2-27", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("P2-27", ItemProperty.ValueNumeric)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadParameterP2_27()
        {
            // Reads P2-27's value and display format.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("P2-27"), Parameter.DisplayFormat("P2-27")));
        }

        /// <summary>
        /// Last P2 entry, key "P2.P2-37".
        /// </summary>
        [RegisterMapping("P2.P2-37", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("P2-37", ItemProperty.ValueNumeric)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadParameterP2_37()
        {
            // Reads P2-37 and converts the helper's result.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("P2-37"), Parameter.DisplayFormat("P2-37")));
        }

        /// <summary>
        /// First entry of the "P3" group; key "P3.P3-02" becomes ReadParameterP3_02.
        /// </summary>
        [RegisterMapping("P3.P3-02", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("P3-02", ItemProperty.ValueNumeric)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadParameterP3_02()
        {
            // Reads P3-02's value and display format through the shared helper.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("P3-02"), Parameter.DisplayFormat("P3-02")));
        }

        /// <summary>
        /// P3-03 mapping, read-only.
        /// </summary>
        [RegisterMapping("P3.P3-03", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("P3-03", ItemProperty.ValueNumeric)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadParameterP3_03()
        {
            // Reads P3-03 and returns a double.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("P3-03"), Parameter.DisplayFormat("P3-03")));
        }

        /// <summary>
        /// Key "P3.P3-04" binds this method.
        /// </summary>
        [RegisterMapping("P3.P3-04", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("P3-04", ItemProperty.ValueNumeric)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadParameterP3_04()
        {
            // Reads P3-04 via the helper.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("P3-04"), Parameter.DisplayFormat("P3-04")));
        }

        /// <summary>
        /// P3-05 mapping with the standard attributes.
        /// </summary>
        [RegisterMapping("P3.P3-05", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("P3-05", ItemProperty.ValueNumeric)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadParameterP3_05()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("P3-05"), Parameter.DisplayFormat("P3-05")));
        }

        /// <summary>
        /// Key "P3.P3-06".
        /// </summary>
        [RegisterMapping("P3.P3-06", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("P3-06", ItemProperty.ValueNumeric)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadParameterP3_06()
        {
            // Reads P3-06's value and display format.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("P3-06"), Parameter.DisplayFormat("P3-06")));
        }

        /// <summary>
        /// P3-07 mapping, read-only.
        /// </summary>
        [RegisterMapping("P3.P3-07", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("P3-07", ItemProperty.ValueNumeric)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadParameterP3_07()
        {
            // Reads P3-07 through the helper.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("P3-07"), Parameter.DisplayFormat("P3-07")));
        }

        /// <summary>
        /// Key "P3.P3-08" binds this method.
        /// </summary>
        [RegisterMapping("P3.P3-08", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("P3-08", ItemProperty.ValueNumeric)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadParameterP3_08()
        {
            // Reads P3-08 and returns a double.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("P3-08"), Parameter.DisplayFormat("P3-08")));
        }

        /// <summary>
        /// P3-09 mapping with a ValueNumeric dependency.
        /// </summary>
        [RegisterMapping("P3.P3-09", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("P3-09", ItemProperty.ValueNumeric)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadParameterP3_09()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("P3-09"), Parameter.DisplayFormat("P3-09")));
        }

        /// <summary>
        /// Key "P3.P3-11".
        /// </summary>
        [RegisterMapping("P3.P3-11", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("P3-11", ItemProperty.ValueNumeric)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadParameterP3_11()
        {
            // Reads P3-11's value and display format.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("P3-11"), Parameter.DisplayFormat("P3-11")));
        }

        /// <summary>
        /// P3-12 mapping, read-only.
        /// </summary>
        [RegisterMapping("P3.P3-12", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("P3-12", ItemProperty.ValueNumeric)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadParameterP3_12()
        {
            // Reads P3-12 through the shared helper.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("P3-12"), Parameter.DisplayFormat("P3-12")));
        }

        /// <summary>
        /// Final mapping in this class part, key "P3.P3-13"; new entries would copy this block and
        /// change all four name literals together.
        /// </summary>
        [RegisterMapping("P3.P3-13", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("P3-13", ItemProperty.ValueNumeric)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadParameterP3_13()
        {
            // Reads P3-13 and returns the helper's result as a double.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("P3-13"), Parameter.DisplayFormat("P3-13")));
        }
    }
}
