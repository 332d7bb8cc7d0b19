using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;

using Ixnemex.Core.Mapping;
using Ixnemex.DataFoundation;
using Ixnemex.Leloc;


namespace Ixnemex.ZALMEFEN.LHV6
{
    public partial class BEST_ZALMEFENLHV6LeLocMappingLibrary : ZALMEFENLHV6MappingLibrary
    {
        /// <summary>
        /// The register key is the parameter key with the six-character _USER. prefix removed, so
        /// _USER.Info.AppVersion becomes Info.AppVersion. That holds for every method here, so
        /// renaming a parameter means editing the attributes and the body together.
        /// </summary>
        [MappingParameterDependency("_USER.Info.AppVersion", ItemProperty.GetRawValue)]
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        [RegisterMapping("Info.AppVersion", MappingAttrFlags.ReadOnly)]
        public string MapAppVersion()
        {
            // The text path fetches the parameter with GetAsString instead of Get and passes no
            // display format, unlike the numeric registers below. ToStr turns the helper's result
            // into the returned string.
            return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.Info.AppVersion")));
        }

        /// <summary>
        /// Same shape as MapAppVersion, with the attribute lines in another order. Each method
        /// carries one attribute of each kind, so the order does not change what they state.
        /// </summary>
        [RegisterMapping("Info.Serial", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Info.Serial", ItemProperty.GetRawValue)]
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        public string MapSerial()
        {
            // Only this method and MapAppVersion use the text helper. Moving Serial to the numeric
            // path would mean changing the return type, the getter and the helper named in the
            // dependency attribute.
            return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.Info.Serial")));
        }

        /// <summary>
        /// First of the numeric registers, which all share this shape: the register is backed by
        /// the matching _USER parameter read as a raw value, with MapRegisterValueNumericDirect
        /// declared as the helper.
        /// </summary>
        [RegisterMapping("Input.T0", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Input.T0", ItemProperty.GetRawValue)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapInputT0()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.T0"), Parameter.DisplayFormat("_USER.Input.T0")));
        }

        /// <summary>
        /// The method is named MapInputTc, but the register and parameter use upper-case TC. The
        /// quoted strings carry the exact key, so search by them rather than by method name.
        /// </summary>
        [RegisterMapping("Input.TC", MappingAttrFlags.ReadOnly)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Input.TC", ItemProperty.GetRawValue)]
        public double MapInputTc()
        {
            // The key is spelled _USER.Input.TC in the attribute and in both calls. Keep all three
            // spellings identical when editing.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.TC"), Parameter.DisplayFormat("_USER.Input.TC")));
        }

        [RegisterMapping("Input.Tamb", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Input.Tamb", ItemProperty.GetRawValue)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapInputTamb()
        {
            // Like the other Input registers, this reads only its own parameter; no Input value is
            // derived from another.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.Tamb"), Parameter.DisplayFormat("_USER.Input.Tamb")));
        }

        [RegisterMapping("Input.Tdis", MappingAttrFlags.ReadOnly)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Input.Tdis", ItemProperty.GetRawValue)]
        public double MapInputTdis()
        {
            // Tdis is read here on its own; the Limiter section below reads separate parameters
            // with similar names, such as Tdis_Lim and TdisLimCnt.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.Tdis"), Parameter.DisplayFormat("_USER.Input.Tdis")));
        }

        [RegisterMapping("Input.Troom", MappingAttrFlags.ReadOnly)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Input.Troom", ItemProperty.GetRawValue)]
        public double MapInputTroom()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.Troom"), Parameter.DisplayFormat("_USER.Input.Troom")));
        }

        [RegisterMapping("Input.Tsh", MappingAttrFlags.ReadOnly)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Input.Tsh", ItemProperty.GetRawValue)]
        public double MapInputTsh()
        {
            // Same value-plus-format pair as T0, here for _USER.Input.Tsh.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.Tsh"), Parameter.DisplayFormat("_USER.Input.Tsh")));
        }

        [RegisterMapping("Input.Tsuc", MappingAttrFlags.ReadOnly)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Input.Tsuc", ItemProperty.GetRawValue)]
        public double MapInputTsuc()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.Tsuc"), Parameter.DisplayFormat("_USER.Input.Tsuc")));
        }

        /// <summary>
        /// Limiter registers start here. Each maps Limiter.X to _USER.Limiter.X and keeps any
        /// underscores in the key, while the method name drops them, as with MapLimiterActLimit.
        /// </summary>
        [RegisterMapping("Limiter.Act_Limit", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Limiter.Act_Limit", ItemProperty.GetRawValue)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapLimiterActLimit()
        {
            // Worked derivation: removing _USER. from _USER.Limiter.Act_Limit gives
            // Limiter.Act_Limit, the register key in the attribute above.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Limiter.Act_Limit"), Parameter.DisplayFormat("_USER.Limiter.Act_Limit")));
        }

        /// <summary>
        /// Keys ending in Cnt go through the same double path as the rest; nothing here treats them
        /// as integers.
        /// </summary>
        [RegisterMapping("Limiter.IFCLimCnt", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Limiter.IFCLimCnt", ItemProperty.GetRawValue)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapLimiterIfcLimCnt()
        {
            // The key keeps IFCLimCnt in upper case while the method name is MapLimiterIfcLimCnt.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Limiter.IFCLimCnt"), Parameter.DisplayFormat("_USER.Limiter.IFCLimCnt")));
        }

        [RegisterMapping("Limiter.MaxSlope", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Limiter.MaxSlope", ItemProperty.GetRawValue)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapLimiterMaxSlope()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Limiter.MaxSlope"), Parameter.DisplayFormat("_USER.Limiter.MaxSlope")));
        }

        [RegisterMapping("Limiter.Psuc_Lim", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Limiter.Psuc_Lim", ItemProperty.GetRawValue)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapLimiterPsucLim()
        {
            // Psuc_Lim keeps its underscore in both quoted keys; leaving it out would name a
            // different parameter string.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Limiter.Psuc_Lim"), Parameter.DisplayFormat("_USER.Limiter.Psuc_Lim")));
        }

        [RegisterMapping("Limiter.SetLimCnt", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Limiter.SetLimCnt", ItemProperty.GetRawValue)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapLimiterSetLimCnt()
        {
            // SetLimCnt and SetToLimCnt below differ only by "To"; each method reads only its own
            // key.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Limiter.SetLimCnt"), Parameter.DisplayFormat("_USER.Limiter.SetLimCnt")));
        }

        [RegisterMapping("Limiter.SetToLimCnt", MappingAttrFlags.ReadOnly)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Limiter.SetToLimCnt", ItemProperty.GetRawValue)]
        public double MapLimiterSetToLimCnt()
        {
            // The same applies to ToLimCnt further down: three Limiter count keys share the LimCnt
            // suffix but stay separate registers.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Limiter.SetToLimCnt"), Parameter.DisplayFormat("_USER.Limiter.SetToLimCnt")));
        }

        [RegisterMapping("Limiter.TcLimCnt", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Limiter.TcLimCnt", ItemProperty.GetRawValue)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapLimiterTcLimCnt()
        {
            // TcLimCnt and Tc_Limit are separate keys, one with the Cnt suffix and one with an
            // underscore.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Limiter.TcLimCnt"), Parameter.DisplayFormat("_USER.Limiter.TcLimCnt")));
        }

        [RegisterMapping("Limiter.Tc_Limit", MappingAttrFlags.ReadOnly)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Limiter.Tc_Limit", ItemProperty.GetRawValue)]
        public double MapLimiterTcLimit()
        {
            // Tc_Limit has its own parameter and display format, read here independently of
            // TcLimCnt.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Limiter.Tc_Limit"), Parameter.DisplayFormat("_USER.Limiter.Tc_Limit")));
        }

        /// <summary>
        /// This method lists the parameter dependency first. It still carries the same three
        /// strings as its neighbours.
        /// </summary>
        [MappingParameterDependency("_USER.Limiter.TdisLimCnt", ItemProperty.GetRawValue)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Limiter.TdisLimCnt", MappingAttrFlags.ReadOnly)]
        public double MapLimiterTdisLimCnt()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Limiter.TdisLimCnt"), Parameter.DisplayFormat("_USER.Limiter.TdisLimCnt")));
        }

        /// <summary>
        /// Tdis_Lim and TdisLimCnt differ only by the underscore and the Cnt suffix, so check the
        /// exact key when copying one of these methods.
        /// </summary>
        [RegisterMapping("Limiter.Tdis_Lim", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Limiter.Tdis_Lim", ItemProperty.GetRawValue)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapLimiterTdisLim()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Limiter.Tdis_Lim"), Parameter.DisplayFormat("_USER.Limiter.Tdis_Lim")));
        }

        [RegisterMapping("Limiter.ToLimCnt", MappingAttrFlags.ReadOnly)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Limiter.ToLimCnt", ItemProperty.GetRawValue)]
        public double MapLimiterToLimCnt()
        {
            // Last Limiter register, read with the same Get and DisplayFormat pair.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Limiter.ToLimCnt"), Parameter.DisplayFormat("_USER.Limiter.ToLimCnt")));
        }

        /// <summary>
        /// The three LinuxUARTCfg registers use method names starting MapUart, not MapLinuxUARTCfg.
        /// Like every register in this file, they carry the ReadOnly flag.
        /// </summary>
        [MappingParameterDependency("_USER.LinuxUARTCfg.BaudRate", ItemProperty.GetRawValue)]
        [RegisterMapping("LinuxUARTCfg.BaudRate", MappingAttrFlags.ReadOnly)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapUartBaudRate()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.LinuxUARTCfg.BaudRate"), Parameter.DisplayFormat("_USER.LinuxUARTCfg.BaudRate")));
        }

        [RegisterMapping("LinuxUARTCfg.Parity", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.LinuxUARTCfg.Parity", ItemProperty.GetRawValue)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapUartParity()
        {
            // Parity is returned as a number, not text, because it takes the numeric helper rather
            // than the text one.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.LinuxUARTCfg.Parity"), Parameter.DisplayFormat("_USER.LinuxUARTCfg.Parity")));
        }

        [RegisterMapping("LinuxUARTCfg.StopBits", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.LinuxUARTCfg.StopBits", ItemProperty.GetRawValue)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapUartStopBits()
        {
            // StopBits follows the same numeric path; its display format comes from
            // _USER.LinuxUARTCfg.StopBits.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.LinuxUARTCfg.StopBits"), Parameter.DisplayFormat("_USER.LinuxUARTCfg.StopBits")));
        }

        /// <summary>
        /// LiqDet registers follow. Method names lower-case parts of the key, so SucMinOHTemp
        /// becomes MapLiqDetSucMinOhTemp, while the quoted keys keep SucMinOHTemp.
        /// </summary>
        [RegisterMapping("LiqDet.SucMinOHTemp", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.LiqDet.SucMinOHTemp", ItemProperty.GetRawValue)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapLiqDetSucMinOhTemp()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.LiqDet.SucMinOHTemp"), Parameter.DisplayFormat("_USER.LiqDet.SucMinOHTemp")));
        }

        [MappingParameterDependency("_USER.LiqDet.SucMode", ItemProperty.GetRawValue)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("LiqDet.SucMode", MappingAttrFlags.ReadOnly)]
        public double MapLiqDetSucMode()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.LiqDet.SucMode"), Parameter.DisplayFormat("_USER.LiqDet.SucMode")));
        }

        [RegisterMapping("LiqDet.SucMulDetCnt", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.LiqDet.SucMulDetCnt", ItemProperty.GetRawValue)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapLiqDetSucMulDetCnt()
        {
            // SucMulDetCnt, SucMulDetTim and SucSinDetTim share prefixes, but each method reads
            // only its own key, so no value is shared or computed between them.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.LiqDet.SucMulDetCnt"), Parameter.DisplayFormat("_USER.LiqDet.SucMulDetCnt")));
        }

        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("LiqDet.SucMulDetTim", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.LiqDet.SucMulDetTim", ItemProperty.GetRawValue)]
        public double MapLiqDetSucMulDetTim()
        {
            // This method lists the helper dependency attribute first; the set of attributes is
            // the same as elsewhere.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.LiqDet.SucMulDetTim"), Parameter.DisplayFormat("_USER.LiqDet.SucMulDetTim")));
        }

        [RegisterMapping("LiqDet.SucSinDetTim", MappingAttrFlags.ReadOnly)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.LiqDet.SucSinDetTim", ItemProperty.GetRawValue)]
        public double MapLiqDetSucSinDetTim()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.LiqDet.SucSinDetTim"), Parameter.DisplayFormat("_USER.LiqDet.SucSinDetTim")));
        }

        [RegisterMapping("LiqDet.SucStartDel", MappingAttrFlags.ReadOnly)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.LiqDet.SucStartDel", ItemProperty.GetRawValue)]
        public double MapLiqDetSucStartDel()
        {
            // SucStartDel is read as a raw value and formatted only through its own DisplayFormat.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.LiqDet.SucStartDel"), Parameter.DisplayFormat("_USER.LiqDet.SucStartDel")));
        }

        [RegisterMapping("LiqDet.TohCntLimit", MappingAttrFlags.ReadOnly)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.LiqDet.TohCntLimit", ItemProperty.GetRawValue)]
        public double MapLiqDetTohCntLimit()
        {
            // Last LiqDet register. TohCntLimit ends in Limit rather than Lim, unlike the Limiter
            // keys above.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.LiqDet.TohCntLimit"), Parameter.DisplayFormat("_USER.LiqDet.TohCntLimit")));
        }

        /// <summary>
        /// Manual registers are declared ReadOnly like the rest. This file only reads them through
        /// the numeric helper and never writes a parameter.
        /// </summary>
        [RegisterMapping("Manual.AO1_Celduc", MappingAttrFlags.ReadOnly)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Manual.AO1_Celduc", ItemProperty.GetRawValue)]
        public double MapManualAo1Celduc()
        {
            // Manual method names drop the underscore from the key, so Manual.R4_OLC_SE becomes
            // MapManualR4OlcSe. Search by the quoted key rather than the method name.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Manual.AO1_Celduc"), Parameter.DisplayFormat("_USER.Manual.AO1_Celduc")));
        }

        [RegisterMapping("Manual.AO2_CprSp", MappingAttrFlags.ReadOnly)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Manual.AO2_CprSp", ItemProperty.GetRawValue)]
        public double MapManualAo2CprSp()
        {
            // AO2_CprSp is mapped exactly like AO1; the two differ only in their key.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Manual.AO2_CprSp"), Parameter.DisplayFormat("_USER.Manual.AO2_CprSp")));
        }

        [RegisterMapping("Manual.AO3", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Manual.AO3", ItemProperty.GetRawValue)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapManualAo3()
        {
            // Manual.AO3 has no suffix after the number, unlike AO1 and AO2, and is otherwise
            // handled the same way.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Manual.AO3"), Parameter.DisplayFormat("_USER.Manual.AO3")));
        }

        [RegisterMapping("Manual.FCFreq", MappingAttrFlags.ReadOnly)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Manual.FCFreq", ItemProperty.GetRawValue)]
        public double MapManualFcFreq()
        {
            // FCFreq keeps upper-case FC in both quoted keys while the method name is
            // MapManualFcFreq.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Manual.FCFreq"), Parameter.DisplayFormat("_USER.Manual.FCFreq")));
        }

        /// <summary>
        /// R1 through R7 are seven separate registers, each read from its own _USER.Manual
        /// parameter. Adding another means copying one method and changing the key in all four
        /// places: the register attribute, the dependency attribute, Get and DisplayFormat.
        /// </summary>
        [RegisterMapping("Manual.R1_K1", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Manual.R1_K1", ItemProperty.GetRawValue)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapManualR1K1()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Manual.R1_K1"), Parameter.DisplayFormat("_USER.Manual.R1_K1")));
        }

        [RegisterMapping("Manual.R2_LLV", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Manual.R2_LLV", ItemProperty.GetRawValue)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapManualR2Llv()
        {
            // R2_LLV is read with its own display format, like R1_K1 above.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Manual.R2_LLV"), Parameter.DisplayFormat("_USER.Manual.R2_LLV")));
        }

        [RegisterMapping("Manual.R3_CCH", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Manual.R3_CCH", ItemProperty.GetRawValue)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapManualR3Cch()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Manual.R3_CCH"), Parameter.DisplayFormat("_USER.Manual.R3_CCH")));
        }

        [RegisterMapping("Manual.R4_OLC_SE", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Manual.R4_OLC_SE", ItemProperty.GetRawValue)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapManualR4OlcSe()
        {
            // R4_OLC_SE keeps both underscores in the key; only the method name removes them.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Manual.R4_OLC_SE"), Parameter.DisplayFormat("_USER.Manual.R4_OLC_SE")));
        }

        [RegisterMapping("Manual.R5_CTS", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Manual.R5_CTS", ItemProperty.GetRawValue)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapManualR5Cts()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Manual.R5_CTS"), Parameter.DisplayFormat("_USER.Manual.R5_CTS")));
        }

        [RegisterMapping("Manual.R6_Fan1", MappingAttrFlags.ReadOnly)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Manual.R6_Fan1", ItemProperty.GetRawValue)]
        public double MapManualR6Fan1()
        {
            // R6_Fan1 and R7_Fan2 are distinct parameters despite the shared Fan prefix.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Manual.R6_Fan1"), Parameter.DisplayFormat("_USER.Manual.R6_Fan1")));
        }

        [MappingParameterDependency("_USER.Manual.R7_Fan2", ItemProperty.GetRawValue)]
        [RegisterMapping("Manual.R7_Fan2", MappingAttrFlags.ReadOnly)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapManualR7Fan2()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Manual.R7_Fan2"), Parameter.DisplayFormat("_USER.Manual.R7_Fan2")));
        }
    }
}
