using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;

namespace Ixnemex.ZALMEFEN.LHV5E7E
{
    public partial class SOLDETIX_BEST_ZALMEFENLHV5E7ELeLocMappingLibrary
    {
        /// <summary>
        /// The three attributes must describe the body. The helper they name is the one called, and
        /// the register key also appears in the Get call and, after the _USER. prefix, as the
        /// parameter name. Every mapping in this file follows that pattern; for example,
        /// FanExtra.PreRunSpeed becomes _USER.FanExtra.PreRunSpeed.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.FanExtra.PreRunSpeed", MappingAttrFlags.DEBUG, null, ItemProperty.MIN, ItemProperty.MAX, ItemProperty.DEFAULT, ItemProperty.UNIT, ItemProperty.DECIMALS, ItemProperty.READONLY, ItemProperty.VISIBLE)]
        [MappingRegisterDependency("FanExtra.PreRunSpeed", ItemProperty.VALUE)]
        public double MapFanExtraPreRunSpeed()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("FanExtra.PreRunSpeed")));
        }

        /// <summary>
        /// Attribute order differs between methods in this file, with ParameterMapping placed
        /// before or after MappingRegisterDependency. C# attaches attributes regardless of their
        /// written order, so this difference carries no meaning.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.PumpDown.Enabled", MappingAttrFlags.DEBUG, null, ItemProperty.MIN, ItemProperty.MAX, ItemProperty.DEFAULT, ItemProperty.UNIT, ItemProperty.DECIMALS, ItemProperty.READONLY, ItemProperty.VISIBLE)]
        [MappingRegisterDependency("PumpDown.Enabled", ItemProperty.VALUE)]
        public double MapPumpDownEnabled()
        {
            // The value comes back as a double through the same numeric path, not as a bool, so
            // callers receive whatever number the helper yields.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("PumpDown.Enabled")));
        }

        /// <summary>
        /// Every ParameterMapping here passes MappingAttrFlags.DEBUG, null as its third argument,
        /// and the same seven ItemProperty values from MIN to VISIBLE. A mapping copied from these
        /// keeps that list unless it is changed on purpose.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("PumpDown.CprStopPress", ItemProperty.VALUE)]
        [ParameterMapping("_USER.PumpDown.CprStopPress", MappingAttrFlags.DEBUG, null, ItemProperty.MIN, ItemProperty.MAX, ItemProperty.DEFAULT, ItemProperty.UNIT, ItemProperty.DECIMALS, ItemProperty.READONLY, ItemProperty.VISIBLE)]
        public double MapPumpDownCprStopPress()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("PumpDown.CprStopPress")));
        }

        /// <summary>
        /// ItemProperty.VALUE appears only in the register dependency, while the ParameterMapping
        /// list holds the other properties. The value read in the body is therefore declared as the
        /// dependency, and the listed properties stay on the parameter attribute.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("PumpDown.MaxDeviation", ItemProperty.VALUE)]
        [ParameterMapping("_USER.PumpDown.MaxDeviation", MappingAttrFlags.DEBUG, null, ItemProperty.MIN, ItemProperty.MAX, ItemProperty.DEFAULT, ItemProperty.UNIT, ItemProperty.DECIMALS, ItemProperty.READONLY, ItemProperty.VISIBLE)]
        public double MapPumpDownMaxDeviation()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("PumpDown.MaxDeviation")));
        }

        /// <summary>
        /// Numeric mapping with the same shape as the PumpDown entries above; only the key
        /// Misc.ExtOffAlarm differs.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Misc.ExtOffAlarm", ItemProperty.VALUE)]
        [ParameterMapping("_USER.Misc.ExtOffAlarm", MappingAttrFlags.DEBUG, null, ItemProperty.MIN, ItemProperty.MAX, ItemProperty.DEFAULT, ItemProperty.UNIT, ItemProperty.DECIMALS, ItemProperty.READONLY, ItemProperty.VISIBLE)]
        public double MapMiscExtOffAlarm()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Misc.ExtOffAlarm")));
        }

        /// <summary>
        /// Text mapping: the helper dependency names MapParameterValueTextDirect, which matches the
        /// call below. Moving the body to the numeric path would require changing this attribute
        /// and the string return type along with it.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueTextDirect")]
        [MappingRegisterDependency("Misc.LOM320SWVer", ItemProperty.VALUE)]
        [ParameterMapping("_USER.Misc.LOM320SWVer", MappingAttrFlags.DEBUG, null, ItemProperty.MIN, ItemProperty.MAX, ItemProperty.DEFAULT, ItemProperty.UNIT, ItemProperty.DECIMALS, ItemProperty.READONLY, ItemProperty.VISIBLE)]
        public string MapMiscLom320SoftwareVersion()
        {
            // GetAsString is used here instead of Get so that the text helper receives the
            // register value as a string; ToStr then produces the returned string.
            return ToStr(MapParameterValueTextDirect(Register.GetAsString("Misc.LOM320SWVer")));
        }

        /// <summary>
        /// The second text mapping. The key keeps its upper-case SWVer spelling while the method
        /// name spells it out, and the key, not the method name, is what the attributes and the
        /// read use.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueTextDirect")]
        [ParameterMapping("_USER.Misc.LUP200SWVer", MappingAttrFlags.DEBUG, null, ItemProperty.MIN, ItemProperty.MAX, ItemProperty.DEFAULT, ItemProperty.UNIT, ItemProperty.DECIMALS, ItemProperty.READONLY, ItemProperty.VISIBLE)]
        [MappingRegisterDependency("Misc.LUP200SWVer", ItemProperty.VALUE)]
        public string MapMiscLup200SoftwareVersion()
        {
            // Same text path as the previous method: GetAsString, then the text helper, then
            // ToStr.
            return ToStr(MapParameterValueTextDirect(Register.GetAsString("Misc.LUP200SWVer")));
        }

        /// <summary>
        /// Misc.ModbusNode is read as a double like every numeric mapping. No rounding to an
        /// integer happens in this method.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Misc.ModbusNode", ItemProperty.VALUE)]
        [ParameterMapping("_USER.Misc.ModbusNode", MappingAttrFlags.DEBUG, null, ItemProperty.MIN, ItemProperty.MAX, ItemProperty.DEFAULT, ItemProperty.UNIT, ItemProperty.DECIMALS, ItemProperty.READONLY, ItemProperty.VISIBLE)]
        public double MapMiscModbusNode()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Misc.ModbusNode")));
        }

        /// <summary>
        /// Numeric mapping for Misc.SumTimeMode. Any conversion from mode number to meaning is left
        /// to the helper or the caller; this body adds none.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Misc.SumTimeMode", ItemProperty.VALUE)]
        [ParameterMapping("_USER.Misc.SumTimeMode", MappingAttrFlags.DEBUG, null, ItemProperty.MIN, ItemProperty.MAX, ItemProperty.DEFAULT, ItemProperty.UNIT, ItemProperty.DECIMALS, ItemProperty.READONLY, ItemProperty.VISIBLE)]
        public double MapMiscSumTimeMode()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Misc.SumTimeMode")));
        }

        /// <summary>
        /// The Opt3 group, DI1 to DI6 and RE1 to RE4, is ten mappings that differ only in the key.
        /// Each key is written three times, so changing one copy without the other two leaves the
        /// declared dependency naming a different register from the one read.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Opt3.DI1", MappingAttrFlags.DEBUG, null, ItemProperty.MIN, ItemProperty.MAX, ItemProperty.DEFAULT, ItemProperty.UNIT, ItemProperty.DECIMALS, ItemProperty.READONLY, ItemProperty.VISIBLE)]
        [MappingRegisterDependency("Opt3.DI1", ItemProperty.VALUE)]
        public double MapOpt3Di1()
        {
            // Register key and parameter suffix are both Opt3.DI1, as the pattern requires.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Opt3.DI1")));
        }

        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Opt3.DI2", MappingAttrFlags.DEBUG, null, ItemProperty.MIN, ItemProperty.MAX, ItemProperty.DEFAULT, ItemProperty.UNIT, ItemProperty.DECIMALS, ItemProperty.READONLY, ItemProperty.VISIBLE)]
        [MappingRegisterDependency("Opt3.DI2", ItemProperty.VALUE)]
        public double MapOpt3Di2()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Opt3.DI2")));
        }

        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Opt3.DI3", ItemProperty.VALUE)]
        [ParameterMapping("_USER.Opt3.DI3", MappingAttrFlags.DEBUG, null, ItemProperty.MIN, ItemProperty.MAX, ItemProperty.DEFAULT, ItemProperty.UNIT, ItemProperty.DECIMALS, ItemProperty.READONLY, ItemProperty.VISIBLE)]
        public double MapOpt3Di3()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Opt3.DI3")));
        }

        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Opt3.DI4", ItemProperty.VALUE)]
        [ParameterMapping("_USER.Opt3.DI4", MappingAttrFlags.DEBUG, null, ItemProperty.MIN, ItemProperty.MAX, ItemProperty.DEFAULT, ItemProperty.UNIT, ItemProperty.DECIMALS, ItemProperty.READONLY, ItemProperty.VISIBLE)]
        public double MapOpt3Di4()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Opt3.DI4")));
        }

        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Opt3.DI5", ItemProperty.VALUE)]
        [ParameterMapping("_USER.Opt3.DI5", MappingAttrFlags.DEBUG, null, ItemProperty.MIN, ItemProperty.MAX, ItemProperty.DEFAULT, ItemProperty.UNIT, ItemProperty.DECIMALS, ItemProperty.READONLY, ItemProperty.VISIBLE)]
        public double MapOpt3Di5()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Opt3.DI5")));
        }

        /// <summary>
        /// Last of the DI mappings; the RE mappings that follow use the identical numeric path.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Opt3.DI6", ItemProperty.VALUE)]
        [ParameterMapping("_USER.Opt3.DI6", MappingAttrFlags.DEBUG, null, ItemProperty.MIN, ItemProperty.MAX, ItemProperty.DEFAULT, ItemProperty.UNIT, ItemProperty.DECIMALS, ItemProperty.READONLY, ItemProperty.VISIBLE)]
        public double MapOpt3Di6()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Opt3.DI6")));
        }

        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Opt3.RE1", ItemProperty.VALUE)]
        [ParameterMapping("_USER.Opt3.RE1", MappingAttrFlags.DEBUG, null, ItemProperty.MIN, ItemProperty.MAX, ItemProperty.DEFAULT, ItemProperty.UNIT, ItemProperty.DECIMALS, ItemProperty.READONLY, ItemProperty.VISIBLE)]
        public double MapOpt3Re1()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Opt3.RE1")));
        }

        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Opt3.RE2", MappingAttrFlags.DEBUG, null, ItemProperty.MIN, ItemProperty.MAX, ItemProperty.DEFAULT, ItemProperty.UNIT, ItemProperty.DECIMALS, ItemProperty.READONLY, ItemProperty.VISIBLE)]
        [MappingRegisterDependency("Opt3.RE2", ItemProperty.VALUE)]
        public double MapOpt3Re2()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Opt3.RE2")));
        }

        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Opt3.RE3", MappingAttrFlags.DEBUG, null, ItemProperty.MIN, ItemProperty.MAX, ItemProperty.DEFAULT, ItemProperty.UNIT, ItemProperty.DECIMALS, ItemProperty.READONLY, ItemProperty.VISIBLE)]
        [MappingRegisterDependency("Opt3.RE3", ItemProperty.VALUE)]
        public double MapOpt3Re3()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Opt3.RE3")));
        }

        /// <summary>
        /// Last of the Opt3 mappings; its key Opt3.RE4 appears in the dependency, the parameter
        /// name and the Get call.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Opt3.RE4", ItemProperty.VALUE)]
        [ParameterMapping("_USER.Opt3.RE4", MappingAttrFlags.DEBUG, null, ItemProperty.MIN, ItemProperty.MAX, ItemProperty.DEFAULT, ItemProperty.UNIT, ItemProperty.DECIMALS, ItemProperty.READONLY, ItemProperty.VISIBLE)]
        public double MapOpt3Re4()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Opt3.RE4")));
        }

        /// <summary>
        /// Output.Fan1Speed and Output.Fan2Speed form a pair whose keys differ in one digit, so a
        /// copied mapping must have that digit updated in all three places.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Output.Fan1Speed", MappingAttrFlags.DEBUG, null, ItemProperty.MIN, ItemProperty.MAX, ItemProperty.DEFAULT, ItemProperty.UNIT, ItemProperty.DECIMALS, ItemProperty.READONLY, ItemProperty.VISIBLE)]
        [MappingRegisterDependency("Output.Fan1Speed", ItemProperty.VALUE)]
        public double MapOutputFan1Speed()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Output.Fan1Speed")));
        }

        /// <summary>
        /// Second fan speed mapping, the same as the one above except for the key.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Output.Fan2Speed", MappingAttrFlags.DEBUG, null, ItemProperty.MIN, ItemProperty.MAX, ItemProperty.DEFAULT, ItemProperty.UNIT, ItemProperty.DECIMALS, ItemProperty.READONLY, ItemProperty.VISIBLE)]
        [MappingRegisterDependency("Output.Fan2Speed", ItemProperty.VALUE)]
        public double MapOutputFan2Speed()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Output.Fan2Speed")));
        }

        /// <summary>
        /// Only AO2 and AO3 of the AnaOut group are mapped in this file, each through the numeric
        /// path.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.AnaOut.AO2", MappingAttrFlags.DEBUG, null, ItemProperty.MIN, ItemProperty.MAX, ItemProperty.DEFAULT, ItemProperty.UNIT, ItemProperty.DECIMALS, ItemProperty.READONLY, ItemProperty.VISIBLE)]
        [MappingRegisterDependency("AnaOut.AO2", ItemProperty.VALUE)]
        public double MapAnaOutAo2()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("AnaOut.AO2")));
        }

        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("AnaOut.AO3", ItemProperty.VALUE)]
        [ParameterMapping("_USER.AnaOut.AO3", MappingAttrFlags.DEBUG, null, ItemProperty.MIN, ItemProperty.MAX, ItemProperty.DEFAULT, ItemProperty.UNIT, ItemProperty.DECIMALS, ItemProperty.READONLY, ItemProperty.VISIBLE)]
        public double MapAnaOutAo3()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("AnaOut.AO3")));
        }

        /// <summary>
        /// The key Param.IO_Config keeps its underscore, while the method name drops it. The
        /// register is looked up by the string, so the method name can be changed freely without
        /// affecting the read.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Param.IO_Config", MappingAttrFlags.DEBUG, null, ItemProperty.MIN, ItemProperty.MAX, ItemProperty.DEFAULT, ItemProperty.UNIT, ItemProperty.DECIMALS, ItemProperty.READONLY, ItemProperty.VISIBLE)]
        [MappingRegisterDependency("Param.IO_Config", ItemProperty.VALUE)]
        public double MapParamIoConfig()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Param.IO_Config")));
        }

        /// <summary>
        /// The ZALMEFEN code register is mapped like any other numeric value.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Param.ZALMEFENCode", ItemProperty.VALUE)]
        [ParameterMapping("_USER.Param.ZALMEFENCode", MappingAttrFlags.DEBUG, null, ItemProperty.MIN, ItemProperty.MAX, ItemProperty.DEFAULT, ItemProperty.UNIT, ItemProperty.DECIMALS, ItemProperty.READONLY, ItemProperty.VISIBLE)]
        public double MapParamZalmefenCode()
        {
            // The key keeps its upper-case spelling, Param.ZALMEFENCode, while the method name
            // uses Zalmefen, so a search for the method name will not find the key string.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Param.ZALMEFENCode")));
        }

        /// <summary>
        /// The key Compres.U_Min_1 keeps underscores and a trailing digit that the method name
        /// flattens to UMin1. Register.Get and the attributes use the key string, not the method
        /// name.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Compres.U_Min_1", MappingAttrFlags.DEBUG, null, ItemProperty.MIN, ItemProperty.MAX, ItemProperty.DEFAULT, ItemProperty.UNIT, ItemProperty.DECIMALS, ItemProperty.READONLY, ItemProperty.VISIBLE)]
        [MappingRegisterDependency("Compres.U_Min_1", ItemProperty.VALUE)]
        public double MapCompresUMin1()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Compres.U_Min_1")));
        }

        /// <summary>
        /// Compres.U_Max_2 follows the same spelling pattern as U_Min_1, with its own digit suffix.
        /// Both must be kept exact in the attribute and the call.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Compres.U_Max_2", ItemProperty.VALUE)]
        [ParameterMapping("_USER.Compres.U_Max_2", MappingAttrFlags.DEBUG, null, ItemProperty.MIN, ItemProperty.MAX, ItemProperty.DEFAULT, ItemProperty.UNIT, ItemProperty.DECIMALS, ItemProperty.READONLY, ItemProperty.VISIBLE)]
        public double MapCompresUMax2()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Compres.U_Max_2")));
        }

        /// <summary>
        /// Final mapping in the file, reading Compres.FC_StMax through the numeric path like the
        /// other Compres entries.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Compres.FC_StMax", ItemProperty.VALUE)]
        [ParameterMapping("_USER.Compres.FC_StMax", MappingAttrFlags.DEBUG, null, ItemProperty.MIN, ItemProperty.MAX, ItemProperty.DEFAULT, ItemProperty.UNIT, ItemProperty.DECIMALS, ItemProperty.READONLY, ItemProperty.VISIBLE)]
        public double MapCompresFcStMax()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Compres.FC_StMax")));
        }
    }
}
