namespace Ixnemex.ZALMEFEN.LHV5E7E {
    using Ixnemex.Mapping.Mapping;
    using Ixnemex.Mapping.Models;
    using Ixnemex.Core.Mapping;

    public partial class SOLDETIX_BEST_LOM320_ZALMEFENLHV5E7ELeLocMappingLibrary : ZALMEFENLHV5E7EMappingLibrary {
        
        /// <summary>
        /// Every mapping here uses the same three attributes. RegisterMapping gives the register
        /// name and the ReadOnly flag. MappingHelperMethodDependency names the helper the body
        /// calls. MappingParameterDependency names the key the body reads, with ItemProperty.Data.
        /// Here "Manual.R2_LLV" pairs with "_USER.Manual.R2_LLV". If you rename a register or a
        /// parameter, change the attribute strings and the body strings together, so the declared
        /// dependencies keep matching what the method reads.
        /// </summary>
        [RegisterMapping("Manual.R2_LLV", MappingAttrFlags.ReadOnly)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Manual.R2_LLV", ItemProperty.Data)]
        public double MapRegister_561() {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Manual.R2_LLV"), this.Parameter.DisplayFormat("_USER.Manual.R2_LLV")));
        }
        
        /// <summary>
        /// From here to MapRegister_568, the Manual registers R3_CCH to R9_KrRst repeat the R2_LLV
        /// pattern exactly. Only the register name and the matching "_USER." key change, and each
        /// key appears in the attribute and in both calls of the body.
        /// </summary>
        [RegisterMapping("Manual.R3_CCH", MappingAttrFlags.ReadOnly)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Manual.R3_CCH", ItemProperty.Data)]
        public double MapRegister_562() {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Manual.R3_CCH"), this.Parameter.DisplayFormat("_USER.Manual.R3_CCH")));
        }
        
        [RegisterMapping("Manual.R4_OLC_SE", MappingAttrFlags.ReadOnly)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Manual.R4_OLC_SE", ItemProperty.Data)]
        public double MapRegister_563() {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Manual.R4_OLC_SE"), this.Parameter.DisplayFormat("_USER.Manual.R4_OLC_SE")));
        }
        
        [RegisterMapping("Manual.R5_CTS", MappingAttrFlags.ReadOnly)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Manual.R5_CTS", ItemProperty.Data)]
        public double MapRegister_564() {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Manual.R5_CTS"), this.Parameter.DisplayFormat("_USER.Manual.R5_CTS")));
        }
        
        /// <summary>
        /// The method number comes from declaration order, not from the register name.
        /// Manual.R6_CIC is 565 because it is the fifth Manual entry after 561, so inserting a
        /// mapping in the middle would not renumber the others by itself.
        /// </summary>
        [RegisterMapping("Manual.R6_CIC", MappingAttrFlags.ReadOnly)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Manual.R6_CIC", ItemProperty.Data)]
        public double MapRegister_565() {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Manual.R6_CIC"), this.Parameter.DisplayFormat("_USER.Manual.R6_CIC")));
        }
        
        [RegisterMapping("Manual.R7_Fan1", MappingAttrFlags.ReadOnly)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Manual.R7_Fan1", ItemProperty.Data)]
        public double MapRegister_566() {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Manual.R7_Fan1"), this.Parameter.DisplayFormat("_USER.Manual.R7_Fan1")));
        }
        
        [RegisterMapping("Manual.R8_Fan2", MappingAttrFlags.ReadOnly)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Manual.R8_Fan2", ItemProperty.Data)]
        public double MapRegister_567() {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Manual.R8_Fan2"), this.Parameter.DisplayFormat("_USER.Manual.R8_Fan2")));
        }
        
        /// <summary>
        /// Last of the Manual group. The key "_USER.Manual.R9_KrRst" must match in the dependency
        /// attribute, in Get and in DisplayFormat.
        /// </summary>
        [RegisterMapping("Manual.R9_KrRst", MappingAttrFlags.ReadOnly)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Manual.R9_KrRst", ItemProperty.Data)]
        public double MapRegister_568() {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Manual.R9_KrRst"), this.Parameter.DisplayFormat("_USER.Manual.R9_KrRst")));
        }
        
        [RegisterMapping("FanExtra.PreRunEn", MappingAttrFlags.ReadOnly)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.FanExtra.PreRunEn", ItemProperty.Data)]
        public double MapRegister_569() {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.FanExtra.PreRunEn"), this.Parameter.DisplayFormat("_USER.FanExtra.PreRunEn")));
        }
        
        [RegisterMapping("FanExtra.PreRunActive", MappingAttrFlags.ReadOnly)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.FanExtra.PreRunActive", ItemProperty.Data)]
        public double MapRegister_570() {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.FanExtra.PreRunActive"), this.Parameter.DisplayFormat("_USER.FanExtra.PreRunActive")));
        }
        
        /// <summary>
        /// FanExtra.Setpoint is handled no differently from the flag-like FanExtra entries around
        /// it. The code applies no range check or scaling; any formatting comes only from the
        /// display format passed to the helper.
        /// </summary>
        [RegisterMapping("FanExtra.Setpoint", MappingAttrFlags.ReadOnly)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.FanExtra.Setpoint", ItemProperty.Data)]
        public double MapRegister_571() {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.FanExtra.Setpoint"), this.Parameter.DisplayFormat("_USER.FanExtra.Setpoint")));
        }
        
        [RegisterMapping("FanExtra.AmbTemp", MappingAttrFlags.ReadOnly)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.FanExtra.AmbTemp", ItemProperty.Data)]
        public double MapRegister_572() {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.FanExtra.AmbTemp"), this.Parameter.DisplayFormat("_USER.FanExtra.AmbTemp")));
        }
        
        /// <summary>
        /// PreRunSec and PreRunSpeed follow AmbTemp in the numbering, 573 and 574, and use the
        /// identical numeric path.
        /// </summary>
        [RegisterMapping("FanExtra.PreRunSec", MappingAttrFlags.ReadOnly)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.FanExtra.PreRunSec", ItemProperty.Data)]
        public double MapRegister_573() {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.FanExtra.PreRunSec"), this.Parameter.DisplayFormat("_USER.FanExtra.PreRunSec")));
        }
        
        [RegisterMapping("FanExtra.PreRunSpeed", MappingAttrFlags.ReadOnly)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.FanExtra.PreRunSpeed", ItemProperty.Data)]
        public double MapRegister_574() {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.FanExtra.PreRunSpeed"), this.Parameter.DisplayFormat("_USER.FanExtra.PreRunSpeed")));
        }
        
        /// <summary>
        /// The PumpDown group covers MapRegister_575 to MapRegister_577. Enabled, CprStopPress and
        /// MaxDeviation all go through MapRegisterValueNumericDirect, with each key used in three
        /// places.
        /// </summary>
        [RegisterMapping("PumpDown.Enabled", MappingAttrFlags.ReadOnly)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.PumpDown.Enabled", ItemProperty.Data)]
        public double MapRegister_575() {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.PumpDown.Enabled"), this.Parameter.DisplayFormat("_USER.PumpDown.Enabled")));
        }
        
        [RegisterMapping("PumpDown.CprStopPress", MappingAttrFlags.ReadOnly)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.PumpDown.CprStopPress", ItemProperty.Data)]
        public double MapRegister_576() {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.PumpDown.CprStopPress"), this.Parameter.DisplayFormat("_USER.PumpDown.CprStopPress")));
        }
        
        /// <summary>
        /// The last PumpDown entry. The next number, 578, starts the Misc group.
        /// </summary>
        [RegisterMapping("PumpDown.MaxDeviation", MappingAttrFlags.ReadOnly)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.PumpDown.MaxDeviation", ItemProperty.Data)]
        public double MapRegister_577() {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.PumpDown.MaxDeviation"), this.Parameter.DisplayFormat("_USER.PumpDown.MaxDeviation")));
        }
        
        /// <summary>
        /// Misc.ExtOffAlarm is numeric. The Misc group mixes numeric and text registers, so check
        /// the return type and helper of each Misc entry before copying one as a template.
        /// </summary>
        [RegisterMapping("Misc.ExtOffAlarm", MappingAttrFlags.ReadOnly)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Misc.ExtOffAlarm", ItemProperty.Data)]
        public double MapRegister_578() {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Misc.ExtOffAlarm"), this.Parameter.DisplayFormat("_USER.Misc.ExtOffAlarm")));
        }
        
        /// <summary>
        /// One of the two text mappings in this file. It declares MapRegisterValueTextDirect as its
        /// helper dependency, where the numeric mappings declare MapRegisterValueNumericDirect. Its
        /// return type is string, so the attribute and the signature change together when a
        /// register switches between text and numeric.
        /// </summary>
        [RegisterMapping("Misc.LOM320SWVer", MappingAttrFlags.ReadOnly)]
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        [MappingParameterDependency("_USER.Misc.LOM320SWVer", ItemProperty.Data)]
        public string MapRegister_579() {
            // Text registers read the parameter with GetAsString and pass no display format, so
            // the numeric-path format argument has no counterpart here. ToStr converts the
            // helper's result to the declared string return.
            return this.ToStr(this.MapRegisterValueTextDirect(this.Parameter.GetAsString("_USER.Misc.LOM320SWVer")));
        }
        
        [RegisterMapping("Misc.LUP200SWVer", MappingAttrFlags.ReadOnly)]
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        [MappingParameterDependency("_USER.Misc.LUP200SWVer", ItemProperty.Data)]
        public string MapRegister_580() {
            // Same text path as MapRegister_579. Only the key "_USER.Misc.LUP200SWVer" differs,
            // and it must match the dependency attribute above.
            return this.ToStr(this.MapRegisterValueTextDirect(this.Parameter.GetAsString("_USER.Misc.LUP200SWVer")));
        }
        
        /// <summary>
        /// Back to the numeric path after the two text registers. Misc.ModbusNode and
        /// Misc.SumTimeMode, 581 and 582, use Get plus DisplayFormat like every other
        /// double-returning mapping here.
        /// </summary>
        [RegisterMapping("Misc.ModbusNode", MappingAttrFlags.ReadOnly)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Misc.ModbusNode", ItemProperty.Data)]
        public double MapRegister_581() {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Misc.ModbusNode"), this.Parameter.DisplayFormat("_USER.Misc.ModbusNode")));
        }
        
        [RegisterMapping("Misc.SumTimeMode", MappingAttrFlags.ReadOnly)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Misc.SumTimeMode", ItemProperty.Data)]
        public double MapRegister_582() {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Misc.SumTimeMode"), this.Parameter.DisplayFormat("_USER.Misc.SumTimeMode")));
        }
        
        /// <summary>
        /// The Opt3 group runs from DI1 (583) to DI6 (588) and then RE1 (589) to RE4 (592). Each
        /// entry differs only in the suffix, and for every method the register name plus the
        /// "_USER." prefix gives exactly the key read in the body.
        /// </summary>
        [RegisterMapping("Opt3.DI1", MappingAttrFlags.ReadOnly)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Opt3.DI1", ItemProperty.Data)]
        public double MapRegister_583() {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Opt3.DI1"), this.Parameter.DisplayFormat("_USER.Opt3.DI1")));
        }
        
        [RegisterMapping("Opt3.DI2", MappingAttrFlags.ReadOnly)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Opt3.DI2", ItemProperty.Data)]
        public double MapRegister_584() {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Opt3.DI2"), this.Parameter.DisplayFormat("_USER.Opt3.DI2")));
        }
        
        [RegisterMapping("Opt3.DI3", MappingAttrFlags.ReadOnly)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Opt3.DI3", ItemProperty.Data)]
        public double MapRegister_585() {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Opt3.DI3"), this.Parameter.DisplayFormat("_USER.Opt3.DI3")));
        }
        
        /// <summary>
        /// Take care when extending the DI series: the method number, the register name, the
        /// attribute key and both body keys all have to be set for each new entry, because nothing
        /// here derives one from another.
        /// </summary>
        [RegisterMapping("Opt3.DI4", MappingAttrFlags.ReadOnly)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Opt3.DI4", ItemProperty.Data)]
        public double MapRegister_586() {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Opt3.DI4"), this.Parameter.DisplayFormat("_USER.Opt3.DI4")));
        }
        
        [RegisterMapping("Opt3.DI5", MappingAttrFlags.ReadOnly)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Opt3.DI5", ItemProperty.Data)]
        public double MapRegister_587() {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Opt3.DI5"), this.Parameter.DisplayFormat("_USER.Opt3.DI5")));
        }
        
        [RegisterMapping("Opt3.DI6", MappingAttrFlags.ReadOnly)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Opt3.DI6", ItemProperty.Data)]
        public double MapRegister_588() {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Opt3.DI6"), this.Parameter.DisplayFormat("_USER.Opt3.DI6")));
        }
        
        /// <summary>
        /// The RE entries continue the Opt3 numbering straight after DI6, so RE1 is 589 and RE4 is
        /// 592. The mapping itself is the same numeric pass-through.
        /// </summary>
        [RegisterMapping("Opt3.RE1", MappingAttrFlags.ReadOnly)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Opt3.RE1", ItemProperty.Data)]
        public double MapRegister_589() {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Opt3.RE1"), this.Parameter.DisplayFormat("_USER.Opt3.RE1")));
        }
        
        [RegisterMapping("Opt3.RE2", MappingAttrFlags.ReadOnly)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Opt3.RE2", ItemProperty.Data)]
        public double MapRegister_590() {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Opt3.RE2"), this.Parameter.DisplayFormat("_USER.Opt3.RE2")));
        }
        
        [RegisterMapping("Opt3.RE3", MappingAttrFlags.ReadOnly)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Opt3.RE3", ItemProperty.Data)]
        public double MapRegister_591() {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Opt3.RE3"), this.Parameter.DisplayFormat("_USER.Opt3.RE3")));
        }
        
        [RegisterMapping("Opt3.RE4", MappingAttrFlags.ReadOnly)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Opt3.RE4", ItemProperty.Data)]
        public double MapRegister_592() {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Opt3.RE4"), this.Parameter.DisplayFormat("_USER.Opt3.RE4")));
        }
        
        [RegisterMapping("Output.Fan1Speed", MappingAttrFlags.ReadOnly)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Output.Fan1Speed", ItemProperty.Data)]
        public double MapRegister_593() {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Output.Fan1Speed"), this.Parameter.DisplayFormat("_USER.Output.Fan1Speed")));
        }
        
        [RegisterMapping("Output.Fan2Speed", MappingAttrFlags.ReadOnly)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Output.Fan2Speed", ItemProperty.Data)]
        public double MapRegister_594() {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Output.Fan2Speed"), this.Parameter.DisplayFormat("_USER.Output.Fan2Speed")));
        }
        
        /// <summary>
        /// The AnaOut registers skip from AO2 to AO3; no AO1 mapping is declared in this file. Each
        /// of the two maps its own "_USER.AnaOut" key with the numeric helper.
        /// </summary>
        [RegisterMapping("AnaOut.AO2", MappingAttrFlags.ReadOnly)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.AnaOut.AO2", ItemProperty.Data)]
        public double MapRegister_595() {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.AnaOut.AO2"), this.Parameter.DisplayFormat("_USER.AnaOut.AO2")));
        }
        
        [RegisterMapping("AnaOut.AO3", MappingAttrFlags.ReadOnly)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.AnaOut.AO3", ItemProperty.Data)]
        public double MapRegister_596() {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.AnaOut.AO3"), this.Parameter.DisplayFormat("_USER.AnaOut.AO3")));
        }
        
        /// <summary>
        /// Param.IO_Config and Param.ZALMEFENCode, 597 and 598, are mapped as numbers like the
        /// rest. Any meaning carried in their values is left to whatever reads the returned double.
        /// </summary>
        [RegisterMapping("Param.IO_Config", MappingAttrFlags.ReadOnly)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Param.IO_Config", ItemProperty.Data)]
        public double MapRegister_597() {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Param.IO_Config"), this.Parameter.DisplayFormat("_USER.Param.IO_Config")));
        }
        
        [RegisterMapping("Param.ZALMEFENCode", MappingAttrFlags.ReadOnly)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Param.ZALMEFENCode", ItemProperty.Data)]
        public double MapRegister_598() {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Param.ZALMEFENCode"), this.Parameter.DisplayFormat("_USER.Param.ZALMEFENCode")));
        }
        
        /// <summary>
        /// The Compres group, U_Min_1, U_Max_2 and FC_StMax, fills 599 to 601 and closes this part
        /// of the partial class. The other parts of
        /// SOLDETIX_BEST_LOM320_ZALMEFENLHV5E7ELeLocMappingLibrary can use other numbers, so check
        /// for clashes before adding 602.
        /// </summary>
        [RegisterMapping("Compres.U_Min_1", MappingAttrFlags.ReadOnly)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Compres.U_Min_1", ItemProperty.Data)]
        public double MapRegister_599() {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Compres.U_Min_1"), this.Parameter.DisplayFormat("_USER.Compres.U_Min_1")));
        }
        
        [RegisterMapping("Compres.U_Max_2", MappingAttrFlags.ReadOnly)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Compres.U_Max_2", ItemProperty.Data)]
        public double MapRegister_600() {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Compres.U_Max_2"), this.Parameter.DisplayFormat("_USER.Compres.U_Max_2")));
        }
        
        [RegisterMapping("Compres.FC_StMax", MappingAttrFlags.ReadOnly)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Compres.FC_StMax", ItemProperty.Data)]
        public double MapRegister_601() {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Compres.FC_StMax"), this.Parameter.DisplayFormat("_USER.Compres.FC_StMax")));
        }
    }
}
