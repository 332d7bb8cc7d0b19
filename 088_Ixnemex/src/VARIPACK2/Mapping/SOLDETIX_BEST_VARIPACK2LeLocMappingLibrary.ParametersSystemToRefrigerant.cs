/*
 * Turns controller register readings into named parameter values for one device mapping library,
 * one public method per parameter. Each method's attributes declare the parameter key, its flags
 * and item properties, the registers it reads and the helper methods it calls. Some methods pass a
 * single register straight through a text or numeric helper. Others scale or format one numeric
 * register. The rest join two neighbouring P6 registers into one coefficient with
 * CoefficientCombine. No method keeps state of its own; every read goes through the shared
 * Register object.
 */
namespace Ixnemex.VARIPACK2.Mapping
{
    using System;
    using System.IO;
    using Ixnemex.Mapping.Mapping;
    using Ixnemex.Core.Mapping;
    using Ixnemex.Mapping.Models;

    public partial class SOLDETIX_BEST_VARIPACK2LeLocMappingLibrary : VARIPACK2_MappingLibrary
    {
    
        /// <summary>
        /// The register named in MappingRegisterDependency matches the name read in the body.
        /// Change both together, or the declared dependency will no longer match what the method
        /// actually reads. Text parameters read through Register.GetAsString and pass the string
        /// through MapParameterValueTextDirect and ToStr.
        /// </summary>
        [ParameterMapping("System_ComprModel", MappingAttrFlags.NOT_SENT, null, ItemProperty.Settings, ItemProperty.Env, ItemProperty.FW01, ItemProperty.FW02, ItemProperty.HW01, ItemProperty.SW01, ItemProperty.ZZZ)]
        [MappingRegisterDependency("System.ComprModel", ItemProperty.Values)]
        [MappingHelperMethodDependency("MapParameterValueTextDirect")]
        public string MapCompressorModel()
        {
            // Nothing here checks for null or empty. Whatever MapParameterValueTextDirect and
            // ToStr do with a missing register is what the caller receives.
            return ToStr(MapParameterValueTextDirect(Register.GetAsString("System.ComprModel")));
        }

        /// <summary>
        /// Numeric pass-through mappings read through Register.Get instead of GetAsString. The
        /// helper named in MappingHelperMethodDependency changes to MapParameterValueNumericDirect
        /// to match the call in the body.
        /// </summary>
        [ParameterMapping("Modbus_ComprLoad", MappingAttrFlags.NOT_SENT, null, ItemProperty.Settings, ItemProperty.Env, ItemProperty.FW01, ItemProperty.FW02, ItemProperty.HW01, ItemProperty.SW01, ItemProperty.ZZZ)]
        [MappingRegisterDependency("Modbus.ComprLoad", ItemProperty.Values)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapCompressorLoad()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Modbus.ComprLoad")));
        }

        /// <summary>
        /// This register is read as a number and returned as a double, unlike the drive serial
        /// below, which is read as text.
        /// </summary>
        [ParameterMapping("System_ComprSerial", MappingAttrFlags.NOT_SENT, null, ItemProperty.Settings, ItemProperty.Env, ItemProperty.FW01, ItemProperty.FW02, ItemProperty.HW01, ItemProperty.SW01, ItemProperty.ZZZ)]
        [MappingRegisterDependency("System.ComprSerial", ItemProperty.Values)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapCompressorSerial()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("System.ComprSerial")));
        }

        /// <summary>
        /// Same text pass-through pattern as the compressor model, against a different register.
        /// </summary>
        [ParameterMapping("System_DriveSerial", MappingAttrFlags.NOT_SENT, null, ItemProperty.Settings, ItemProperty.Env, ItemProperty.FW01, ItemProperty.FW02, ItemProperty.HW01, ItemProperty.SW01, ItemProperty.ZZZ)]
        [MappingRegisterDependency("System.DriveSerial", ItemProperty.Values)]
        [MappingHelperMethodDependency("MapParameterValueTextDirect")]
        public string MapDriveSerial()
        {
            return ToStr(MapParameterValueTextDirect(Register.GetAsString("System.DriveSerial")));
        }

        /// <summary>
        /// Text pass-through. Keep the attribute's register name and the GetAsString argument
        /// identical.
        /// </summary>
        [ParameterMapping("System_Refrigerant", MappingAttrFlags.NOT_SENT, null, ItemProperty.Settings, ItemProperty.Env, ItemProperty.FW01, ItemProperty.FW02, ItemProperty.HW01, ItemProperty.SW01, ItemProperty.ZZZ)]
        [MappingRegisterDependency("System.Refrigerant", ItemProperty.Values)]
        [MappingHelperMethodDependency("MapParameterValueTextDirect")]
        public string MapRefrigerant()
        {
            return ToStr(MapParameterValueTextDirect(Register.GetAsString("System.Refrigerant")));
        }

        /// <summary>
        /// Text pass-through of one register, with no further processing in this method.
        /// </summary>
        [ParameterMapping("System_SystemName", MappingAttrFlags.NOT_SENT, null, ItemProperty.Settings, ItemProperty.Env, ItemProperty.FW01, ItemProperty.FW02, ItemProperty.HW01, ItemProperty.SW01, ItemProperty.ZZZ)]
        [MappingRegisterDependency("System.SystemName", ItemProperty.Values)]
        [MappingHelperMethodDependency("MapParameterValueTextDirect")]
        public string MapSystemName()
        {
            return ToStr(MapParameterValueTextDirect(Register.GetAsString("System.SystemName")));
        }

        /// <summary>
        /// This text mapping shares its final word with MapDriveTypeCode further down, but the two
        /// read different registers and return different types.
        /// </summary>
        [ParameterMapping("System_DriveType", MappingAttrFlags.NOT_SENT, null, ItemProperty.Settings, ItemProperty.Env, ItemProperty.FW01, ItemProperty.FW02, ItemProperty.HW01, ItemProperty.SW01, ItemProperty.ZZZ)]
        [MappingRegisterDependency("System.DriveType", ItemProperty.Values)]
        [MappingHelperMethodDependency("MapParameterValueTextDirect")]
        public string MapDriveType()
        {
            return ToStr(MapParameterValueTextDirect(Register.GetAsString("System.DriveType")));
        }

        /// <summary>
        /// Here the parameter key "AnalogOut" and the register "Extension.AnalogOut" differ. Only
        /// the register name in the attribute and the Get call decide what is read.
        /// </summary>
        [ParameterMapping("AnalogOut", MappingAttrFlags.NOT_SENT, null, ItemProperty.Settings, ItemProperty.Env, ItemProperty.FW01, ItemProperty.FW02, ItemProperty.HW01, ItemProperty.SW01, ItemProperty.ZZZ)]
        [MappingRegisterDependency("Extension.AnalogOut", ItemProperty.Values)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapAnalogOut()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Extension.AnalogOut")));
        }

        /// <summary>
        /// The "_USER." key is a plain parameter name here. The register read is "DriveInfo.04",
        /// which is separate from the DriveInfo.02, .07 and .09 registers used below.
        /// </summary>
        [ParameterMapping("_USER.DriveInfo.04", MappingAttrFlags.NOT_SENT, null, ItemProperty.Settings, ItemProperty.Env, ItemProperty.FW01, ItemProperty.FW02, ItemProperty.HW01, ItemProperty.SW01, ItemProperty.ZZZ)]
        [MappingRegisterDependency("DriveInfo.04", ItemProperty.Values)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDriveInfo04()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("DriveInfo.04")));
        }

        /// <summary>
        /// Numeric counterpart to MapDriveType. It reads "DriveType.00" with Register.Get, so the
        /// result is a double, not text.
        /// </summary>
        [ParameterMapping("_USER.DriveType.00", MappingAttrFlags.NOT_SENT, null, ItemProperty.Settings, ItemProperty.Env, ItemProperty.FW01, ItemProperty.FW02, ItemProperty.HW01, ItemProperty.SW01, ItemProperty.ZZZ)]
        [MappingRegisterDependency("DriveType.00", ItemProperty.Values)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDriveTypeCode()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("DriveType.00")));
        }

        /// <summary>
        /// Numeric pass-through of "Energy.00". MapEnergy02 below repeats this pattern for
        /// "Energy.02".
        /// </summary>
        [ParameterMapping("_MODBUSDOC.Energy-00", MappingAttrFlags.NOT_SENT, null, ItemProperty.Settings, ItemProperty.Env, ItemProperty.FW01, ItemProperty.FW02, ItemProperty.HW01, ItemProperty.SW01, ItemProperty.ZZZ)]
        [MappingRegisterDependency("Energy.00", ItemProperty.Values)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapEnergy00()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Energy.00")));
        }

        /// <summary>
        /// Same pattern as MapEnergy00, with only the register name changed.
        /// </summary>
        [ParameterMapping("_MODBUSDOC.Energy-02", MappingAttrFlags.NOT_SENT, null, ItemProperty.Settings, ItemProperty.Env, ItemProperty.FW01, ItemProperty.FW02, ItemProperty.HW01, ItemProperty.SW01, ItemProperty.ZZZ)]
        [MappingRegisterDependency("Energy.02", ItemProperty.Values)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapEnergy02()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Energy.02")));
        }

        /// <summary>
        /// The parameter key ends in "ActiveAlarm" while the register read is "DriveStatus.01".
        /// Both names are kept as written.
        /// </summary>
        [ParameterMapping("_MODBUSDOC.ActiveAlarm", MappingAttrFlags.NOT_SENT, null, ItemProperty.Settings, ItemProperty.Env, ItemProperty.FW01, ItemProperty.FW02, ItemProperty.HW01, ItemProperty.SW01, ItemProperty.ZZZ)]
        [MappingRegisterDependency("DriveStatus.01", ItemProperty.Values)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDriveStatus()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("DriveStatus.01")));
        }

        /// <summary>
        /// From here on the flags are NONE and only ItemProperty.Env is listed. These methods do
        /// their conversion inline, so they declare no helper dependency unless they call one.
        /// </summary>
        [ParameterMapping("_USER.DriveInfo.02", MappingAttrFlags.NONE, null, ItemProperty.Env)]
        [MappingRegisterDependency("DriveInfo.02", ItemProperty.Values)]
        public double MapDriveInfo02()
        {
            double temp1 = Register.Get("DriveInfo.02");
            // A NaN reading skips the division and is returned as NaN. For a number, dividing by
            // 100 shifts two decimal places, e.g. 2350 becomes 23.5.
            if (!double.IsNaN(temp1)) {
                return (temp1 / 100.0);
            } else {
                return temp1;
            }
        }

        /// <summary>
        /// Builds a version label from one numeric register. The hundreds and above become the
        /// major part, and the last two digits become the minor part.
        /// </summary>
        [ParameterMapping("_USER.DriveInfo.IOFirmware", MappingAttrFlags.NONE, null, ItemProperty.Env)]
        [MappingRegisterDependency("DriveInfo.07", ItemProperty.Values)]
        public string MapIoFirmwareVersion()
        {
            double temp1 = Register.Get("DriveInfo.07");
            // A missing reading gives an empty string instead of being formatted.
            if (double.IsNaN(temp1)) {
                return "";
            }
            // Worked example: 412 gives Math.Floor(4.12) = 4 and 412 % 100 = 12, so "v4.12". For
            // 1005, 1005 % 100 = 5 and ToString("00") pads it, so "v10.05".
            return string.Format("v{0}.{1}", Math.Floor(temp1 / 100), (temp1 % 100).ToString("00"));
        }

        [ParameterMapping("_USER.DriveInfo.PowerFirmware", MappingAttrFlags.NONE, null, ItemProperty.Env)]
        [MappingRegisterDependency("DriveInfo.09", ItemProperty.Values)]
        public string MapPowerFirmwareVersion()
        {
            // Same NaN guard as the IO firmware mapping. A missing reading yields an empty string.
            double temp1 = Register.Get("DriveInfo.09");
            if (double.IsNaN(temp1)) {
                return "";
            }
            // Same major.minor layout as above, e.g. 230 becomes "v2.30".
            return string.Format("v{0}.{1}", Math.Floor(temp1 / 100), (temp1 % 100).ToString("00"));
        }

        [ParameterMapping("_USER.DriveInfo.DisplayFirmware", MappingAttrFlags.NONE, null, ItemProperty.Env)]
        [MappingRegisterDependency("DisplayInfo.00", ItemProperty.Values)]
        public string MapDisplayFirmwareVersion()
        {
            // This reading comes from the DisplayInfo group, not DriveInfo, but the empty-string
            // result for NaN is the same.
            double temp1 = Register.Get("DisplayInfo.00");
            if (double.IsNaN(temp1)) {
                return "";
            }
            // Same two-digit minor formatting, so 307 becomes "v3.07".
            return string.Format("v{0}.{1}", Math.Floor(temp1 / 100), (temp1 % 100).ToString("00"));
        }

        /// <summary>
        /// Each coefficient parameter joins two neighbouring P6 registers. Coefficient_n reads
        /// P6-(2n+2) and P6-(2n+3), so Coefficient_01 uses 04 and 05 and Coefficient_11 uses 24 and
        /// 25. Both registers are declared with Values and Env.
        /// </summary>
        [ParameterMapping("_USER.Refrigerant.Coefficient_01", MappingAttrFlags.NONE, null, ItemProperty.Env)]
        [MappingRegisterDependency("P6.P6-04", ItemProperty.Values, ItemProperty.Env)]
        [MappingRegisterDependency("P6.P6-05", ItemProperty.Values, ItemProperty.Env)]
        [MappingHelperMethodDependency("CoefficientCombine")]
        public double MapRefrigerantCoefficient01()
        {
            // Both registers must hold an actual value before CoefficientCombine is called. If
            // either one is missing, the result is NaN.
            if (!Register.HasActualValue("P6.P6-05") || !Register.HasActualValue("P6.P6-04")) { return double.NaN; }
            // The higher-numbered register is always passed first and the lower one second. Keep
            // that order when adding or changing a pair.
            return CoefficientCombine(Register.Get("P6.P6-05"), Register.Get("P6.P6-04"));
        }

        [ParameterMapping("_USER.Refrigerant.Coefficient_02", MappingAttrFlags.NONE, null, ItemProperty.Env)]
        [MappingRegisterDependency("P6.P6-06", ItemProperty.Values, ItemProperty.Env)]
        [MappingRegisterDependency("P6.P6-07", ItemProperty.Values, ItemProperty.Env)]
        [MappingHelperMethodDependency("CoefficientCombine")]
        public double MapRefrigerantCoefficient02()
        {
            // Same guard for the P6-06/P6-07 pair. Either one missing gives NaN.
            if (!Register.HasActualValue("P6.P6-07") || !Register.HasActualValue("P6.P6-06")) { return double.NaN; }
            // P6-07 comes first and P6-06 second, in the same order as the first coefficient.
            return CoefficientCombine(Register.Get("P6.P6-07"), Register.Get("P6.P6-06"));
        }

        [ParameterMapping("_USER.Refrigerant.Coefficient_03", MappingAttrFlags.NONE, null, ItemProperty.Env)]
        [MappingRegisterDependency("P6.P6-08", ItemProperty.Values, ItemProperty.Env)]
        [MappingRegisterDependency("P6.P6-09", ItemProperty.Values, ItemProperty.Env)]
        [MappingHelperMethodDependency("CoefficientCombine")]
        public double MapRefrigerantCoefficient03()
        {
            // Checks both P6-08 and P6-09 before combining them.
            if (!Register.HasActualValue("P6.P6-09") || !Register.HasActualValue("P6.P6-08")) { return double.NaN; }
            return CoefficientCombine(Register.Get("P6.P6-09"), Register.Get("P6.P6-08"));
        }

        [ParameterMapping("_USER.Refrigerant.Coefficient_04", MappingAttrFlags.NONE, null, ItemProperty.Env)]
        [MappingRegisterDependency("P6.P6-10", ItemProperty.Values, ItemProperty.Env)]
        [MappingRegisterDependency("P6.P6-11", ItemProperty.Values, ItemProperty.Env)]
        [MappingHelperMethodDependency("CoefficientCombine")]
        public double MapRefrigerantCoefficient04()
        {
            // Guard for the P6-10/P6-11 pair. The combine call below keeps the higher register
            // first.
            if (!Register.HasActualValue("P6.P6-11") || !Register.HasActualValue("P6.P6-10")) { return double.NaN; }
            return CoefficientCombine(Register.Get("P6.P6-11"), Register.Get("P6.P6-10"));
        }

        [ParameterMapping("_USER.Refrigerant.Coefficient_05", MappingAttrFlags.NONE, null, ItemProperty.Env)]
        [MappingRegisterDependency("P6.P6-12", ItemProperty.Values, ItemProperty.Env)]
        [MappingRegisterDependency("P6.P6-13", ItemProperty.Values, ItemProperty.Env)]
        [MappingHelperMethodDependency("CoefficientCombine")]
        public double MapRefrigerantCoefficient05()
        {
            // Guard for the P6-12/P6-13 pair. A missing register yields NaN.
            if (!Register.HasActualValue("P6.P6-13") || !Register.HasActualValue("P6.P6-12")) { return double.NaN; }
            return CoefficientCombine(Register.Get("P6.P6-13"), Register.Get("P6.P6-12"));
        }

        [ParameterMapping("_USER.Refrigerant.Coefficient_06", MappingAttrFlags.NONE, null, ItemProperty.Env)]
        [MappingRegisterDependency("P6.P6-14", ItemProperty.Values, ItemProperty.Env)]
        [MappingRegisterDependency("P6.P6-15", ItemProperty.Values, ItemProperty.Env)]
        [MappingHelperMethodDependency("CoefficientCombine")]
        public double MapRefrigerantCoefficient06()
        {
            // Guard for P6-14 and P6-15. Both must have an actual value.
            if (!Register.HasActualValue("P6.P6-15") || !Register.HasActualValue("P6.P6-14")) { return double.NaN; }
            return CoefficientCombine(Register.Get("P6.P6-15"), Register.Get("P6.P6-14"));
        }

        [ParameterMapping("_USER.Refrigerant.Coefficient_07", MappingAttrFlags.NONE, null, ItemProperty.Env)]
        [MappingRegisterDependency("P6.P6-16", ItemProperty.Values, ItemProperty.Env)]
        [MappingRegisterDependency("P6.P6-17", ItemProperty.Values, ItemProperty.Env)]
        [MappingHelperMethodDependency("CoefficientCombine")]
        public double MapRefrigerantCoefficient07()
        {
            // Guard for P6-16 and P6-17, which feed Coefficient_07.
            if (!Register.HasActualValue("P6.P6-17") || !Register.HasActualValue("P6.P6-16")) { return double.NaN; }
            return CoefficientCombine(Register.Get("P6.P6-17"), Register.Get("P6.P6-16"));
        }

        [ParameterMapping("_USER.Refrigerant.Coefficient_08", MappingAttrFlags.NONE, null, ItemProperty.Env)]
        [MappingRegisterDependency("P6.P6-18", ItemProperty.Values, ItemProperty.Env)]
        [MappingRegisterDependency("P6.P6-19", ItemProperty.Values, ItemProperty.Env)]
        [MappingHelperMethodDependency("CoefficientCombine")]
        public double MapRefrigerantCoefficient08()
        {
            // Guard for P6-18 and P6-19. The attributes declare both registers.
            if (!Register.HasActualValue("P6.P6-19") || !Register.HasActualValue("P6.P6-18")) { return double.NaN; }
            return CoefficientCombine(Register.Get("P6.P6-19"), Register.Get("P6.P6-18"));
        }

        [ParameterMapping("_USER.Refrigerant.Coefficient_09", MappingAttrFlags.NONE, null, ItemProperty.Env)]
        [MappingRegisterDependency("P6.P6-20", ItemProperty.Values, ItemProperty.Env)]
        [MappingRegisterDependency("P6.P6-21", ItemProperty.Values, ItemProperty.Env)]
        [MappingHelperMethodDependency("CoefficientCombine")]
        public double MapRefrigerantCoefficient09()
        {
            // Guard for P6-20 and P6-21. Coefficient_09 follows the 2n+2 and 2n+3 numbering.
            if (!Register.HasActualValue("P6.P6-21") || !Register.HasActualValue("P6.P6-20")) { return double.NaN; }
            return CoefficientCombine(Register.Get("P6.P6-21"), Register.Get("P6.P6-20"));
        }

        [ParameterMapping("_USER.Refrigerant.Coefficient_10", MappingAttrFlags.NONE, null, ItemProperty.Env)]
        [MappingRegisterDependency("P6.P6-22", ItemProperty.Values, ItemProperty.Env)]
        [MappingRegisterDependency("P6.P6-23", ItemProperty.Values, ItemProperty.Env)]
        [MappingHelperMethodDependency("CoefficientCombine")]
        public double MapRefrigerantCoefficient10()
        {
            // Guard for P6-22 and P6-23, which feed Coefficient_10.
            if (!Register.HasActualValue("P6.P6-23") || !Register.HasActualValue("P6.P6-22")) { return double.NaN; }
            return CoefficientCombine(Register.Get("P6.P6-23"), Register.Get("P6.P6-22"));
        }

        [ParameterMapping("_USER.Refrigerant.Coefficient_11", MappingAttrFlags.NONE, null, ItemProperty.Env)]
        [MappingRegisterDependency("P6.P6-24", ItemProperty.Values, ItemProperty.Env)]
        [MappingRegisterDependency("P6.P6-25", ItemProperty.Values, ItemProperty.Env)]
        [MappingHelperMethodDependency("CoefficientCombine")]
        public double MapRefrigerantCoefficient11()
        {
            // The last pair is P6-24 and P6-25. A new coefficient would continue with P6-26 and
            // P6-27 in the same order.
            if (!Register.HasActualValue("P6.P6-25") || !Register.HasActualValue("P6.P6-24")) { return double.NaN; }
            return CoefficientCombine(Register.Get("P6.P6-25"), Register.Get("P6.P6-24"));
        }
    }
}
