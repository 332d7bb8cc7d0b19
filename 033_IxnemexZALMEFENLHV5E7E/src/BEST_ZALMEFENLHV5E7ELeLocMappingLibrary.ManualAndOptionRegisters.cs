namespace Ixnemex.ZALMEFEN.LHV5E7E
{
    using Ixnemex.Mapping.Mapping;
    using Ixnemex.Mapping.Models;
    using Ixnemex.Core.Mapping;


    public partial class BEST_ZALMEFENLHV5E7ELeLocMappingLibrary : ZALMEFENLHV5E7EMappingLibrary
    {
        /// <summary>
        /// The parameter name appears three times in every mapping: once in
        /// MappingParameterDependency and twice in the body. Keep all three copies equal to
        /// "_USER." followed by the RegisterMapping key, so that the declared dependency names the
        /// parameter the body actually reads. For example, key "LiqDet.SucSinDetTim" pairs with
        /// "_USER.LiqDet.SucSinDetTim".
        /// </summary>
        [RegisterMapping("LiqDet.SucSinDetTim", MappingAttrFlags.RefreshFrequentlyWhileVisible)]
        [MappingParameterDependency("_USER.LiqDet.SucSinDetTim", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapLiqDetSucSinDetTim2()
        {
            // The value and the display format are both looked up on every call, and nothing is
            // cached. A changed format therefore shows in the next result. The helper receives the
            // value first and the format second.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.LiqDet.SucSinDetTim"), Parameter.DisplayFormat("_USER.LiqDet.SucSinDetTim")));
        }


        /// <summary>
        /// Same pattern for key "LiqDet.SucStartDel". The body reads "_USER.LiqDet.SucStartDel" and
        /// returns the helper's result as a double.
        /// </summary>
        [RegisterMapping("LiqDet.SucStartDel", MappingAttrFlags.RefreshFrequentlyWhileVisible)]
        [MappingParameterDependency("_USER.LiqDet.SucStartDel", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapLiqDetSucStartDel()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.LiqDet.SucStartDel"), Parameter.DisplayFormat("_USER.LiqDet.SucStartDel")));
        }


        /// <summary>
        /// Every mapping here passes the same RefreshFrequentlyWhileVisible flag. Each dependency
        /// lists only ItemProperty.Value as the property of its parameter that the mapping relies
        /// on.
        /// </summary>
        [RegisterMapping("LiqDet.TohCntLimit", MappingAttrFlags.RefreshFrequentlyWhileVisible)]
        [MappingParameterDependency("_USER.LiqDet.TohCntLimit", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapLiqDetTohCntLimit2()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.LiqDet.TohCntLimit"), Parameter.DisplayFormat("_USER.LiqDet.TohCntLimit")));
        }


        /// <summary>
        /// Start of the "Manual." entries. Each one maps a "_USER.Manual." parameter under the same
        /// name without the prefix, so key "Manual.AO1_FanSp" reads "_USER.Manual.AO1_FanSp".
        /// </summary>
        [RegisterMapping("Manual.AO1_FanSp", MappingAttrFlags.RefreshFrequentlyWhileVisible)]
        [MappingParameterDependency("_USER.Manual.AO1_FanSp", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapManualAo1FanSp()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Manual.AO1_FanSp"), Parameter.DisplayFormat("_USER.Manual.AO1_FanSp")));
        }


        /// <summary>
        /// The helper named in MappingHelperMethodDependency is the one the body calls. If a body
        /// is switched to the text helper, this attribute must change with it, as it does on the
        /// two text mappings further down.
        /// </summary>
        [RegisterMapping("Manual.AO2_CprSp", MappingAttrFlags.RefreshFrequentlyWhileVisible)]
        [MappingParameterDependency("_USER.Manual.AO2_CprSp", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapManualAo2CprSp()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Manual.AO2_CprSp"), Parameter.DisplayFormat("_USER.Manual.AO2_CprSp")));
        }


        [RegisterMapping("Manual.AO3", MappingAttrFlags.RefreshFrequentlyWhileVisible)]
        [MappingParameterDependency("_USER.Manual.AO3", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapManualAo32()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Manual.AO3"), Parameter.DisplayFormat("_USER.Manual.AO3")));
        }


        /// <summary>
        /// The method name appears in no attribute string. Only the RegisterMapping key and the
        /// parameter name tie this method to "Manual.AO4_FanSp", so renaming the method leaves both
        /// untouched.
        /// </summary>
        [RegisterMapping("Manual.AO4_FanSp", MappingAttrFlags.RefreshFrequentlyWhileVisible)]
        [MappingParameterDependency("_USER.Manual.AO4_FanSp", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapManualAo4FanSp()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Manual.AO4_FanSp"), Parameter.DisplayFormat("_USER.Manual.AO4_FanSp")));
        }


        [RegisterMapping("Manual.FCFreq", MappingAttrFlags.RefreshFrequentlyWhileVisible)]
        [MappingParameterDependency("_USER.Manual.FCFreq", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapManualFcFreq2()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Manual.FCFreq"), Parameter.DisplayFormat("_USER.Manual.FCFreq")));
        }


        /// <summary>
        /// The R1 to R9 entries follow in sequence, each with its own key. To add a similar
        /// mapping, copy the three attributes and the body, then change every copy of the name
        /// together.
        /// </summary>
        [RegisterMapping("Manual.R1_K1", MappingAttrFlags.RefreshFrequentlyWhileVisible)]
        [MappingParameterDependency("_USER.Manual.R1_K1", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapManualR1K12()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Manual.R1_K1"), Parameter.DisplayFormat("_USER.Manual.R1_K1")));
        }


        /// <summary>
        /// Key "Manual.R2_LLV" reads the parameter "_USER.Manual.R2_LLV"; the suffix after the dot
        /// is carried over unchanged.
        /// </summary>
        [RegisterMapping("Manual.R2_LLV", MappingAttrFlags.RefreshFrequentlyWhileVisible)]
        [MappingParameterDependency("_USER.Manual.R2_LLV", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapManualR2Llv2()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Manual.R2_LLV"), Parameter.DisplayFormat("_USER.Manual.R2_LLV")));
        }


        [RegisterMapping("Manual.R3_CCH", MappingAttrFlags.RefreshFrequentlyWhileVisible)]
        [MappingParameterDependency("_USER.Manual.R3_CCH", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapManualR3Cch2()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Manual.R3_CCH"), Parameter.DisplayFormat("_USER.Manual.R3_CCH")));
        }


        /// <summary>
        /// Underscores inside a key are kept as they are. Key "Manual.R4_OLC_SE" reads
        /// "_USER.Manual.R4_OLC_SE", with no other rewriting.
        /// </summary>
        [RegisterMapping("Manual.R4_OLC_SE", MappingAttrFlags.RefreshFrequentlyWhileVisible)]
        [MappingParameterDependency("_USER.Manual.R4_OLC_SE", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapManualR4OlcSe2()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Manual.R4_OLC_SE"), Parameter.DisplayFormat("_USER.Manual.R4_OLC_SE")));
        }


        [RegisterMapping("Manual.R5_CTS", MappingAttrFlags.RefreshFrequentlyWhileVisible)]
        [MappingParameterDependency("_USER.Manual.R5_CTS", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapManualR5Cts2()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Manual.R5_CTS"), Parameter.DisplayFormat("_USER.Manual.R5_CTS")));
        }


        [RegisterMapping("Manual.R6_CIC", MappingAttrFlags.RefreshFrequentlyWhileVisible)]
        [MappingParameterDependency("_USER.Manual.R6_CIC", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapManualR6Cic2()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Manual.R6_CIC"), Parameter.DisplayFormat("_USER.Manual.R6_CIC")));
        }


        /// <summary>
        /// R7 and R8 differ only in their key strings, "Manual.R7_Fan1" and "Manual.R8_Fan2". Each
        /// reads only its own parameter and has no link to the other.
        /// </summary>
        [RegisterMapping("Manual.R7_Fan1", MappingAttrFlags.RefreshFrequentlyWhileVisible)]
        [MappingParameterDependency("_USER.Manual.R7_Fan1", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapManualR7Fan12()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Manual.R7_Fan1"), Parameter.DisplayFormat("_USER.Manual.R7_Fan1")));
        }


        [RegisterMapping("Manual.R8_Fan2", MappingAttrFlags.RefreshFrequentlyWhileVisible)]
        [MappingParameterDependency("_USER.Manual.R8_Fan2", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapManualR8Fan22()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Manual.R8_Fan2"), Parameter.DisplayFormat("_USER.Manual.R8_Fan2")));
        }


        /// <summary>
        /// Last of the "Manual." entries. Key "Manual.R9_KrRst" reads "_USER.Manual.R9_KrRst" and
        /// returns a double like the rest of the group.
        /// </summary>
        [RegisterMapping("Manual.R9_KrRst", MappingAttrFlags.RefreshFrequentlyWhileVisible)]
        [MappingParameterDependency("_USER.Manual.R9_KrRst", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapManualR9KrRst2()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Manual.R9_KrRst"), Parameter.DisplayFormat("_USER.Manual.R9_KrRst")));
        }


        [RegisterMapping("FanExtra.PreRunEn", MappingAttrFlags.RefreshFrequentlyWhileVisible)]
        [MappingParameterDependency("_USER.FanExtra.PreRunEn", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapFanExtraPreRunEn()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.FanExtra.PreRunEn"), Parameter.DisplayFormat("_USER.FanExtra.PreRunEn")));
        }


        [RegisterMapping("FanExtra.PreRunActive", MappingAttrFlags.RefreshFrequentlyWhileVisible)]
        [MappingParameterDependency("_USER.FanExtra.PreRunActive", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapFanExtraPreRunActive2()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.FanExtra.PreRunActive"), Parameter.DisplayFormat("_USER.FanExtra.PreRunActive")));
        }


        /// <summary>
        /// Key "FanExtra.Setpoint" reads "_USER.FanExtra.Setpoint". This method only returns the
        /// value; no code here writes to the parameter.
        /// </summary>
        [RegisterMapping("FanExtra.Setpoint", MappingAttrFlags.RefreshFrequentlyWhileVisible)]
        [MappingParameterDependency("_USER.FanExtra.Setpoint", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapFanExtraSetpoint2()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.FanExtra.Setpoint"), Parameter.DisplayFormat("_USER.FanExtra.Setpoint")));
        }


        [RegisterMapping("FanExtra.AmbTemp", MappingAttrFlags.RefreshFrequentlyWhileVisible)]
        [MappingParameterDependency("_USER.FanExtra.AmbTemp", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapFanExtraAmbTemp()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.FanExtra.AmbTemp"), Parameter.DisplayFormat("_USER.FanExtra.AmbTemp")));
        }


        /// <summary>
        /// Key "FanExtra.PreRunSec" is mapped independently of "FanExtra.PreRunEn" and
        /// "FanExtra.PreRunActive". No method in this group reads another group member's parameter
        /// or calls another mapping.
        /// </summary>
        [RegisterMapping("FanExtra.PreRunSec", MappingAttrFlags.RefreshFrequentlyWhileVisible)]
        [MappingParameterDependency("_USER.FanExtra.PreRunSec", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapFanExtraPreRunSec()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.FanExtra.PreRunSec"), Parameter.DisplayFormat("_USER.FanExtra.PreRunSec")));
        }


        [RegisterMapping("FanExtra.PreRunSpeed", MappingAttrFlags.RefreshFrequentlyWhileVisible)]
        [MappingParameterDependency("_USER.FanExtra.PreRunSpeed", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapFanExtraPreRunSpeed2()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.FanExtra.PreRunSpeed"), Parameter.DisplayFormat("_USER.FanExtra.PreRunSpeed")));
        }


        /// <summary>
        /// Start of the "PumpDown." entries, three numeric mappings keyed "PumpDown.Enabled",
        /// "PumpDown.CprStopPress" and "PumpDown.MaxDeviation".
        /// </summary>
        [RegisterMapping("PumpDown.Enabled", MappingAttrFlags.RefreshFrequentlyWhileVisible)]
        [MappingParameterDependency("_USER.PumpDown.Enabled", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapPumpDownEnabled2()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.PumpDown.Enabled"), Parameter.DisplayFormat("_USER.PumpDown.Enabled")));
        }


        [RegisterMapping("PumpDown.CprStopPress", MappingAttrFlags.RefreshFrequentlyWhileVisible)]
        [MappingParameterDependency("_USER.PumpDown.CprStopPress", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapPumpDownCprStopPress()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.PumpDown.CprStopPress"), Parameter.DisplayFormat("_USER.PumpDown.CprStopPress")));
        }


        [RegisterMapping("PumpDown.MaxDeviation", MappingAttrFlags.RefreshFrequentlyWhileVisible)]
        [MappingParameterDependency("_USER.PumpDown.MaxDeviation", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapPumpDownMaxDeviation2()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.PumpDown.MaxDeviation"), Parameter.DisplayFormat("_USER.PumpDown.MaxDeviation")));
        }


        /// <summary>
        /// Start of the "Misc." entries. This group mixes return types: two of them return text and
        /// the rest return doubles.
        /// </summary>
        [RegisterMapping("Misc.ExtOffAlarm", MappingAttrFlags.RefreshFrequentlyWhileVisible)]
        [MappingParameterDependency("_USER.Misc.ExtOffAlarm", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapMiscExtOffAlarm2()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Misc.ExtOffAlarm"), Parameter.DisplayFormat("_USER.Misc.ExtOffAlarm")));
        }


        /// <summary>
        /// This is a text mapping and returns a string. It reads the parameter with GetAsString
        /// instead of Get and passes no display format. The string goes straight to
        /// MapRegisterValueTextDirect, and ToStr produces the result.
        /// </summary>
        [RegisterMapping("Misc.LOM320SWVer", MappingAttrFlags.RefreshFrequentlyWhileVisible)]
        [MappingParameterDependency("_USER.Misc.LOM320SWVer", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        public string MapMiscLom320SwVer()
        {
            // Trace for key "Misc.LOM320SWVer": Parameter.GetAsString("_USER.Misc.LOM320SWVer") is
            // passed to MapRegisterValueTextDirect, and ToStr converts that result into the
            // returned string.
            return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.Misc.LOM320SWVer")));
        }


        /// <summary>
        /// The second text mapping, with the same shape as the one above. Its helper dependency
        /// also names MapRegisterValueTextDirect, matching the call in the body.
        /// </summary>
        [RegisterMapping("Misc.LUP200SWVer", MappingAttrFlags.RefreshFrequentlyWhileVisible)]
        [MappingParameterDependency("_USER.Misc.LUP200SWVer", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        public string MapMiscLup200SwVer()
        {
            return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.Misc.LUP200SWVer")));
        }


        /// <summary>
        /// Back to the numeric path. The return type follows the helper that is called, not the
        /// group, so key "Misc.ModbusNode" returns a double despite sitting next to the text
        /// entries.
        /// </summary>
        [RegisterMapping("Misc.ModbusNode", MappingAttrFlags.RefreshFrequentlyWhileVisible)]
        [MappingParameterDependency("_USER.Misc.ModbusNode", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapMiscModbusNode2()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Misc.ModbusNode"), Parameter.DisplayFormat("_USER.Misc.ModbusNode")));
        }


        /// <summary>
        /// Key "Misc.SumTimeMode" reads "_USER.Misc.SumTimeMode" and returns the helper's result as
        /// a double.
        /// </summary>
        [RegisterMapping("Misc.SumTimeMode", MappingAttrFlags.RefreshFrequentlyWhileVisible)]
        [MappingParameterDependency("_USER.Misc.SumTimeMode", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapMiscSumTimeMode2()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Misc.SumTimeMode"), Parameter.DisplayFormat("_USER.Misc.SumTimeMode")));
        }


        /// <summary>
        /// Start of the "Opt3." entries: six keyed "Opt3.DI1" to "Opt3.DI6", then four keyed
        /// "Opt3.RE1" to "Opt3.RE4". All ten are numeric, and each reads its own "_USER.Opt3."
        /// parameter.
        /// </summary>
        [RegisterMapping("Opt3.DI1", MappingAttrFlags.RefreshFrequentlyWhileVisible)]
        [MappingParameterDependency("_USER.Opt3.DI1", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapOpt3Di12()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Opt3.DI1"), Parameter.DisplayFormat("_USER.Opt3.DI1")));
        }


        [RegisterMapping("Opt3.DI2", MappingAttrFlags.RefreshFrequentlyWhileVisible)]
        [MappingParameterDependency("_USER.Opt3.DI2", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapOpt3Di22()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Opt3.DI2"), Parameter.DisplayFormat("_USER.Opt3.DI2")));
        }


        [RegisterMapping("Opt3.DI3", MappingAttrFlags.RefreshFrequentlyWhileVisible)]
        [MappingParameterDependency("_USER.Opt3.DI3", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapOpt3Di32()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Opt3.DI3"), Parameter.DisplayFormat("_USER.Opt3.DI3")));
        }


        [RegisterMapping("Opt3.DI4", MappingAttrFlags.RefreshFrequentlyWhileVisible)]
        [MappingParameterDependency("_USER.Opt3.DI4", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapOpt3Di42()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Opt3.DI4"), Parameter.DisplayFormat("_USER.Opt3.DI4")));
        }


        /// <summary>
        /// Key "Opt3.DI5" reads "_USER.Opt3.DI5"; the digit in the key is part of the parameter
        /// name and is not computed.
        /// </summary>
        [RegisterMapping("Opt3.DI5", MappingAttrFlags.RefreshFrequentlyWhileVisible)]
        [MappingParameterDependency("_USER.Opt3.DI5", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapOpt3Di52()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Opt3.DI5"), Parameter.DisplayFormat("_USER.Opt3.DI5")));
        }


        [RegisterMapping("Opt3.DI6", MappingAttrFlags.RefreshFrequentlyWhileVisible)]
        [MappingParameterDependency("_USER.Opt3.DI6", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapOpt3Di62()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Opt3.DI6"), Parameter.DisplayFormat("_USER.Opt3.DI6")));
        }


        /// <summary>
        /// The "RE" entries keep the same structure as the "DI" entries above. For example, key
        /// "Opt3.RE1" reads "_USER.Opt3.RE1" through the numeric helper.
        /// </summary>
        [RegisterMapping("Opt3.RE1", MappingAttrFlags.RefreshFrequentlyWhileVisible)]
        [MappingParameterDependency("_USER.Opt3.RE1", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapOpt3Re12()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Opt3.RE1"), Parameter.DisplayFormat("_USER.Opt3.RE1")));
        }


        [RegisterMapping("Opt3.RE2", MappingAttrFlags.RefreshFrequentlyWhileVisible)]
        [MappingParameterDependency("_USER.Opt3.RE2", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapOpt3Re2()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Opt3.RE2"), Parameter.DisplayFormat("_USER.Opt3.RE2")));
        }


        [RegisterMapping("Opt3.RE3", MappingAttrFlags.RefreshFrequentlyWhileVisible)]
        [MappingParameterDependency("_USER.Opt3.RE3", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapOpt3Re3()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Opt3.RE3"), Parameter.DisplayFormat("_USER.Opt3.RE3")));
        }


        /// <summary>
        /// Last mapping in the class: key "Opt3.RE4" reads "_USER.Opt3.RE4" and returns it as a
        /// double, like every other numeric entry.
        /// </summary>
        [RegisterMapping("Opt3.RE4", MappingAttrFlags.RefreshFrequentlyWhileVisible)]
        [MappingParameterDependency("_USER.Opt3.RE4", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapOpt3Re4()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Opt3.RE4"), Parameter.DisplayFormat("_USER.Opt3.RE4")));
        }
    }
}
