using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;

namespace Ixnemex.ZALMEFEN.LHV6
{
    public partial class BEST_ZALMEFENLHV6LeLocMappingLibrary : ZALMEFENLHV6MappingLibrary
    {
        /// <summary>
        /// The key "Limiter.TcLimCnt" is written three times for this getter: in this dependency,
        /// in the ParameterMapping key after "_USER.", and in the Register.Get call. If one copy is
        /// renamed without the others, the declared dependency no longer matches the register the
        /// method actually reads.
        /// </summary>
        [MappingRegisterDependency("Limiter.TcLimCnt", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Limiter.TcLimCnt", MappingAttrFlags.CreateKeyValueBind, null, ItemProperty.LowerBound, ItemProperty.UpperBound, ItemProperty.Multiple, ItemProperty.Unit, ItemProperty.DefaultValue, ItemProperty.Description, ItemProperty.Identifier)]
        public double GetTcLimitCount() 
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Limiter.TcLimCnt")));
        }

        /// <summary>
        /// This getter differs from the one above only in its key. "Limiter.Tc_Limit" and
        /// "Limiter.TcLimCnt" are separate registers, each bound to its own "_USER."-prefixed
        /// parameter.
        /// </summary>
        [MappingRegisterDependency("Limiter.Tc_Limit", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Limiter.Tc_Limit", MappingAttrFlags.CreateKeyValueBind, null, ItemProperty.LowerBound, ItemProperty.UpperBound, ItemProperty.Multiple, ItemProperty.Unit, ItemProperty.DefaultValue, ItemProperty.Description, ItemProperty.Identifier)]
        public double GetTcLimit() 
        {
            // Each call goes through Register.Get again instead of reading a stored field. Two
            // calls can therefore return different values if the register entry changes between
            // them.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Limiter.Tc_Limit")));
        }

        /// <summary>
        /// ParameterMapping passes CreateKeyValueBind, then null, then seven ItemProperty values:
        /// LowerBound, UpperBound, Multiple, Unit, DefaultValue, Description and Identifier. Value
        /// is not in that list; it is the one property named in MappingRegisterDependency.
        /// </summary>
        [MappingRegisterDependency("Limiter.TdisLimCnt", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Limiter.TdisLimCnt", MappingAttrFlags.CreateKeyValueBind, null, ItemProperty.LowerBound, ItemProperty.UpperBound, ItemProperty.Multiple, ItemProperty.Unit, ItemProperty.DefaultValue, ItemProperty.Description, ItemProperty.Identifier)]
        public double GetTdisLimitCount() 
        {
            // For this entry the register is read as "Limiter.TdisLimCnt" and the parameter is
            // bound as "_USER.Limiter.TdisLimCnt". The only difference between the two keys is the
            // prefix.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Limiter.TdisLimCnt")));
        }

        /// <summary>
        /// "Limiter.Tdis_Lim" pairs with "Limiter.TdisLimCnt" in the same way that Tc_Limit pairs
        /// with TcLimCnt. The names are similar, but they are two registers and two getters.
        /// </summary>
        [MappingRegisterDependency("Limiter.Tdis_Lim", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Limiter.Tdis_Lim", MappingAttrFlags.CreateKeyValueBind, null, ItemProperty.LowerBound, ItemProperty.UpperBound, ItemProperty.Multiple, ItemProperty.Unit, ItemProperty.DefaultValue, ItemProperty.Description, ItemProperty.Identifier)]
        public double GetTdisLimit() 
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Limiter.Tdis_Lim")));
        }

        /// <summary>
        /// This is the last Limiter entry. Its helper dependency names
        /// MapParameterValueNumericDirect as a plain string. If that helper method is renamed, the
        /// string here and in every other getter will no longer match the method name.
        /// </summary>
        [MappingRegisterDependency("Limiter.ToLimCnt", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Limiter.ToLimCnt", MappingAttrFlags.CreateKeyValueBind, null, ItemProperty.LowerBound, ItemProperty.UpperBound, ItemProperty.Multiple, ItemProperty.Unit, ItemProperty.DefaultValue, ItemProperty.Description, ItemProperty.Identifier)]
        public double GetToLimitCount() 
        {
            // The count comes back as a double, like every value in this set. A caller that needs
            // an integer has to convert the result itself.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Limiter.ToLimCnt")));
        }

        [MappingRegisterDependency("LinuxUARTCfg.BaudRate", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.LinuxUARTCfg.BaudRate", MappingAttrFlags.CreateKeyValueBind, null, ItemProperty.LowerBound, ItemProperty.UpperBound, ItemProperty.Multiple, ItemProperty.Unit, ItemProperty.DefaultValue, ItemProperty.Description, ItemProperty.Identifier)]
        public double GetUartBaudRate() 
        {
            // No table of allowed baud rates is checked here. Whatever numeric value the helper
            // yields is returned unchanged.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("LinuxUARTCfg.BaudRate")));
        }

        /// <summary>
        /// Parity is returned as a raw number. This getter does not turn the number into a name or
        /// an enum value.
        /// </summary>
        [MappingRegisterDependency("LinuxUARTCfg.Parity", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.LinuxUARTCfg.Parity", MappingAttrFlags.CreateKeyValueBind, null, ItemProperty.LowerBound, ItemProperty.UpperBound, ItemProperty.Multiple, ItemProperty.Unit, ItemProperty.DefaultValue, ItemProperty.Description, ItemProperty.Identifier)]
        public double GetUartParity() 
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("LinuxUARTCfg.Parity")));
        }

        /// <summary>
        /// Stop bits also pass through as a number with no translation or range check. This is the
        /// last of the LinuxUARTCfg entries.
        /// </summary>
        [MappingRegisterDependency("LinuxUARTCfg.StopBits", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.LinuxUARTCfg.StopBits", MappingAttrFlags.CreateKeyValueBind, null, ItemProperty.LowerBound, ItemProperty.UpperBound, ItemProperty.Multiple, ItemProperty.Unit, ItemProperty.DefaultValue, ItemProperty.Description, ItemProperty.Identifier)]
        public double GetUartStopBits() 
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("LinuxUARTCfg.StopBits")));
        }

        /// <summary>
        /// The LiqDet keys start here. This getter applies no unit conversion; Unit is one of the
        /// item properties listed in ParameterMapping, not a value this code uses.
        /// </summary>
        [MappingRegisterDependency("LiqDet.SucMinOHTemp", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.LiqDet.SucMinOHTemp", MappingAttrFlags.CreateKeyValueBind, null, ItemProperty.LowerBound, ItemProperty.UpperBound, ItemProperty.Multiple, ItemProperty.Unit, ItemProperty.DefaultValue, ItemProperty.Description, ItemProperty.Identifier)]
        public double GetSucMinOhTemperature() 
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("LiqDet.SucMinOHTemp")));
        }

        /// <summary>
        /// The mode is returned as a number through the same numeric helper. Any meaning attached
        /// to particular values is not handled in this getter.
        /// </summary>
        [MappingRegisterDependency("LiqDet.SucMode", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.LiqDet.SucMode", MappingAttrFlags.CreateKeyValueBind, null, ItemProperty.LowerBound, ItemProperty.UpperBound, ItemProperty.Multiple, ItemProperty.Unit, ItemProperty.DefaultValue, ItemProperty.Description, ItemProperty.Identifier)]
        public double GetSucMode() 
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("LiqDet.SucMode")));
        }

        /// <summary>
        /// "LiqDet.SucMulDetCnt" and "LiqDet.SucMulDetTim" are neighbouring registers that differ
        /// only at the end of the key. Each one is read by its own getter.
        /// </summary>
        [MappingRegisterDependency("LiqDet.SucMulDetCnt", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.LiqDet.SucMulDetCnt", MappingAttrFlags.CreateKeyValueBind, null, ItemProperty.LowerBound, ItemProperty.UpperBound, ItemProperty.Multiple, ItemProperty.Unit, ItemProperty.DefaultValue, ItemProperty.Description, ItemProperty.Identifier)]
        public double GetSucMultiDetectCount() 
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("LiqDet.SucMulDetCnt")));
        }

        /// <summary>
        /// The time value is returned exactly as the helper chain yields it. No scaling or
        /// conversion between time units happens here.
        /// </summary>
        [MappingRegisterDependency("LiqDet.SucMulDetTim", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.LiqDet.SucMulDetTim", MappingAttrFlags.CreateKeyValueBind, null, ItemProperty.LowerBound, ItemProperty.UpperBound, ItemProperty.Multiple, ItemProperty.Unit, ItemProperty.DefaultValue, ItemProperty.Description, ItemProperty.Identifier)]
        public double GetSucMultiDetectTime() 
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("LiqDet.SucMulDetTim")));
        }

        /// <summary>
        /// This entry uses "SucSinDetTim", while the one above uses "SucMulDetTim". The two keys
        /// differ only in the segment after "Suc", so check the key carefully when editing either
        /// one.
        /// </summary>
        [MappingRegisterDependency("LiqDet.SucSinDetTim", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.LiqDet.SucSinDetTim", MappingAttrFlags.CreateKeyValueBind, null, ItemProperty.LowerBound, ItemProperty.UpperBound, ItemProperty.Multiple, ItemProperty.Unit, ItemProperty.DefaultValue, ItemProperty.Description, ItemProperty.Identifier)]
        public double GetSucSingleDetectTime() 
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("LiqDet.SucSinDetTim")));
        }

        [MappingRegisterDependency("LiqDet.SucStartDel", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.LiqDet.SucStartDel", MappingAttrFlags.CreateKeyValueBind, null, ItemProperty.LowerBound, ItemProperty.UpperBound, ItemProperty.Multiple, ItemProperty.Unit, ItemProperty.DefaultValue, ItemProperty.Description, ItemProperty.Identifier)]
        public double GetSucStartDelay() 
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("LiqDet.SucStartDel")));
        }

        /// <summary>
        /// This is the last LiqDet entry, and its key ends in "Limit" rather than "LimCnt". Its
        /// value is still returned as a plain double.
        /// </summary>
        [MappingRegisterDependency("LiqDet.TohCntLimit", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.LiqDet.TohCntLimit", MappingAttrFlags.CreateKeyValueBind, null, ItemProperty.LowerBound, ItemProperty.UpperBound, ItemProperty.Multiple, ItemProperty.Unit, ItemProperty.DefaultValue, ItemProperty.Description, ItemProperty.Identifier)]
        public double GetTohCountLimit() 
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("LiqDet.TohCntLimit")));
        }

        /// <summary>
        /// The Manual keys start here. This first one is followed by AO2_CprSp, AO3 and FCFreq,
        /// then R1_K1 through R8_KrRst. Each key is a separate register read by its own getter.
        /// </summary>
        [MappingRegisterDependency("Manual.AO1_Celduc", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Manual.AO1_Celduc", MappingAttrFlags.CreateKeyValueBind, null, ItemProperty.LowerBound, ItemProperty.UpperBound, ItemProperty.Multiple, ItemProperty.Unit, ItemProperty.DefaultValue, ItemProperty.Description, ItemProperty.Identifier)]
        public double GetManualAo1Celduc() 
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Manual.AO1_Celduc")));
        }

        /// <summary>
        /// In this key the setpoint part is "CprSp"; the method name spells it out as
        /// "CprSetpoint". The string passed to Register.Get is what decides which register is read.
        /// </summary>
        [MappingRegisterDependency("Manual.AO2_CprSp", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Manual.AO2_CprSp", MappingAttrFlags.CreateKeyValueBind, null, ItemProperty.LowerBound, ItemProperty.UpperBound, ItemProperty.Multiple, ItemProperty.Unit, ItemProperty.DefaultValue, ItemProperty.Description, ItemProperty.Identifier)]
        public double GetManualAo2CprSetpoint() 
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Manual.AO2_CprSp")));
        }

        /// <summary>
        /// "Manual.AO3" has no suffix after the number, unlike AO1 and AO2. The same exact string
        /// is used in all three places where the key appears.
        /// </summary>
        [MappingRegisterDependency("Manual.AO3", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Manual.AO3", MappingAttrFlags.CreateKeyValueBind, null, ItemProperty.LowerBound, ItemProperty.UpperBound, ItemProperty.Multiple, ItemProperty.Unit, ItemProperty.DefaultValue, ItemProperty.Description, ItemProperty.Identifier)]
        public double GetManualAo3() 
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Manual.AO3")));
        }

        /// <summary>
        /// The frequency is returned as a double with no bound checks in the getter, even though
        /// LowerBound and UpperBound are listed in the mapping attribute.
        /// </summary>
        [MappingRegisterDependency("Manual.FCFreq", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Manual.FCFreq", MappingAttrFlags.CreateKeyValueBind, null, ItemProperty.LowerBound, ItemProperty.UpperBound, ItemProperty.Multiple, ItemProperty.Unit, ItemProperty.DefaultValue, ItemProperty.Description, ItemProperty.Identifier)]
        public double GetManualFcFrequency() 
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Manual.FCFreq")));
        }

        /// <summary>
        /// Eight getters follow in a row, keyed "Manual.R1_K1" through "Manual.R8_KrRst". The digit
        /// after R in each key matches the one in the method name.
        /// </summary>
        [MappingRegisterDependency("Manual.R1_K1", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Manual.R1_K1", MappingAttrFlags.CreateKeyValueBind, null, ItemProperty.LowerBound, ItemProperty.UpperBound, ItemProperty.Multiple, ItemProperty.Unit, ItemProperty.DefaultValue, ItemProperty.Description, ItemProperty.Identifier)]
        public double GetManualR1K1() 
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Manual.R1_K1")));
        }

        /// <summary>
        /// The suffix "LLV" is kept as-is in the key; the method name writes it as "Llv". Only the
        /// string passed to Register.Get matters for the lookup.
        /// </summary>
        [MappingRegisterDependency("Manual.R2_LLV", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Manual.R2_LLV", MappingAttrFlags.CreateKeyValueBind, null, ItemProperty.LowerBound, ItemProperty.UpperBound, ItemProperty.Multiple, ItemProperty.Unit, ItemProperty.DefaultValue, ItemProperty.Description, ItemProperty.Identifier)]
        public double GetManualR2Llv() 
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Manual.R2_LLV")));
        }

        /// <summary>
        /// The pattern is the same as for the other R entries: a key-value bind under
        /// "_USER.Manual.R3_CCH", with the value read through the numeric helper.
        /// </summary>
        [MappingRegisterDependency("Manual.R3_CCH", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Manual.R3_CCH", MappingAttrFlags.CreateKeyValueBind, null, ItemProperty.LowerBound, ItemProperty.UpperBound, ItemProperty.Multiple, ItemProperty.Unit, ItemProperty.DefaultValue, ItemProperty.Description, ItemProperty.Identifier)]
        public double GetManualR3Cch() 
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Manual.R3_CCH")));
        }

        /// <summary>
        /// This key has two segments after the number, "OLC_SE", and the method name merges them
        /// into "OlcSe". The register lookup uses the underscored form.
        /// </summary>
        [MappingRegisterDependency("Manual.R4_OLC_SE", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Manual.R4_OLC_SE", MappingAttrFlags.CreateKeyValueBind, null, ItemProperty.LowerBound, ItemProperty.UpperBound, ItemProperty.Multiple, ItemProperty.Unit, ItemProperty.DefaultValue, ItemProperty.Description, ItemProperty.Identifier)]
        public double GetManualR4OlcSe() 
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Manual.R4_OLC_SE")));
        }

        /// <summary>
        /// The R5 entry returns its register value through the same chain as all the others. There
        /// is nothing specific to this key in the code.
        /// </summary>
        [MappingRegisterDependency("Manual.R5_CTS", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Manual.R5_CTS", MappingAttrFlags.CreateKeyValueBind, null, ItemProperty.LowerBound, ItemProperty.UpperBound, ItemProperty.Multiple, ItemProperty.Unit, ItemProperty.DefaultValue, ItemProperty.Description, ItemProperty.Identifier)]
        public double GetManualR5Cts() 
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Manual.R5_CTS")));
        }

        /// <summary>
        /// R6_Fan1 and R7_Fan2 are two separate registers, and each has its own getter and its own
        /// "_USER." binding.
        /// </summary>
        [MappingRegisterDependency("Manual.R6_Fan1", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Manual.R6_Fan1", MappingAttrFlags.CreateKeyValueBind, null, ItemProperty.LowerBound, ItemProperty.UpperBound, ItemProperty.Multiple, ItemProperty.Unit, ItemProperty.DefaultValue, ItemProperty.Description, ItemProperty.Identifier)]
        public double GetManualR6Fan1() 
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Manual.R6_Fan1")));
        }

        /// <summary>
        /// The value comes back as a double, the same as for the analog-named Manual entries. The
        /// getter code does not treat any register type differently.
        /// </summary>
        [MappingRegisterDependency("Manual.R7_Fan2", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Manual.R7_Fan2", MappingAttrFlags.CreateKeyValueBind, null, ItemProperty.LowerBound, ItemProperty.UpperBound, ItemProperty.Multiple, ItemProperty.Unit, ItemProperty.DefaultValue, ItemProperty.Description, ItemProperty.Identifier)]
        public double GetManualR7Fan2() 
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Manual.R7_Fan2")));
        }

        /// <summary>
        /// This is the last entry, and the set ends here. A new getter with this same shape would
        /// need the same three attributes, the same call chain, and its key written identically in
        /// MappingRegisterDependency, the "_USER." ParameterMapping key and Register.Get.
        /// </summary>
        [MappingRegisterDependency("Manual.R8_KrRst", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Manual.R8_KrRst", MappingAttrFlags.CreateKeyValueBind, null, ItemProperty.LowerBound, ItemProperty.UpperBound, ItemProperty.Multiple, ItemProperty.Unit, ItemProperty.DefaultValue, ItemProperty.Description, ItemProperty.Identifier)]
        public double GetManualR8KrRst() 
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Manual.R8_KrRst")));
        }
    }
}
