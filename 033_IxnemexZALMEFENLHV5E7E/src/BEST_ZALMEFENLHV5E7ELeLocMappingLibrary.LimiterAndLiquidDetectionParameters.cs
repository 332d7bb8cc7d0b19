using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;
using ItemProperty = Ixnemex.Core.Mapping.ItemProperty;


namespace Ixnemex.ZALMEFEN.LHV5E7E;

public partial class BEST_ZALMEFENLHV5E7ELeLocMappingLibrary : ZALMEFENLHV5E7EMappingLibrary
{
    /// <summary>
    /// Every method below follows this pattern. The mapped path is "_USER." followed by the exact
    /// key given to Register.Get, and the seven ItemProperty values list the properties the mapping
    /// covers. The register dependency names only the Value property of that key. All of these are
    /// string literals, so renaming a key means editing the path, the dependency and the Get
    /// argument together, because the compiler checks none of them.
    /// </summary>
    [ParameterMapping("_USER.Limiter.MaxSlope", MappingAttrFlags.Parameter, null, new[] { ItemProperty.Name, ItemProperty.Description, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Access })]
    [MappingRegisterDependency("Limiter.MaxSlope", new[] { ItemProperty.Value })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapLimiterMaxSlope()
    {
        return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Limiter.MaxSlope")));
    }

    /// <summary>
    /// The key "Psuc_Lim" keeps its underscore while the method name drops it, so when tracing this
    /// parameter, search by the key rather than the method name.
    /// </summary>
    [ParameterMapping("_USER.Limiter.Psuc_Lim", MappingAttrFlags.Parameter, null, new[] { ItemProperty.Name, ItemProperty.Description, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Access })]
    [MappingRegisterDependency("Limiter.Psuc_Lim", new[] { ItemProperty.Value })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapLimiterPsucLim()
    {
        return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Limiter.Psuc_Lim")));
    }

    /// <summary>
    /// SetLimCnt and SetToLimCnt differ by two letters. Each needs its own key in all three
    /// strings, or both methods would read the same register.
    /// </summary>
    [ParameterMapping("_USER.Limiter.SetLimCnt", MappingAttrFlags.Parameter, null, new[] { ItemProperty.Name, ItemProperty.Description, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Access })]
    [MappingRegisterDependency("Limiter.SetLimCnt", new[] { ItemProperty.Value })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapLimiterSetLimCnt()
    {
        // Although the key ends in "Cnt", the value comes back as a double, and this method does
        // not round it or check that it is whole.
        return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Limiter.SetLimCnt")));
    }

    [ParameterMapping("_USER.Limiter.SetToLimCnt", MappingAttrFlags.Parameter, null, new[] { ItemProperty.Name, ItemProperty.Description, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Access })]
    [MappingRegisterDependency("Limiter.SetToLimCnt", new[] { ItemProperty.Value })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapLimiterSetToLimCnt()
    {
        return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Limiter.SetToLimCnt")));
    }

    /// <summary>
    /// TcLimCnt here and Tc_Limit below are separate registers. The underscore is part of the key,
    /// so dropping it would point at a different or absent entry.
    /// </summary>
    [ParameterMapping("_USER.Limiter.TcLimCnt", MappingAttrFlags.Parameter, null, new[] { ItemProperty.Name, ItemProperty.Description, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Access })]
    [MappingRegisterDependency("Limiter.TcLimCnt", new[] { ItemProperty.Value })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapLimiterTcLimCnt()
    {
        return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Limiter.TcLimCnt")));
    }

    [ParameterMapping("_USER.Limiter.Tc_Limit", MappingAttrFlags.Parameter, null, new[] { ItemProperty.Name, ItemProperty.Description, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Access })]
    [MappingRegisterDependency("Limiter.Tc_Limit", new[] { ItemProperty.Value })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapLimiterTcLimit()
    {
        return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Limiter.Tc_Limit")));
    }

    /// <summary>
    /// The Tdis pair matches the Tc pair: TdisLimCnt has no underscore, Tdis_Lim has one, and each
    /// gets its own method.
    /// </summary>
    [ParameterMapping("_USER.Limiter.TdisLimCnt", MappingAttrFlags.Parameter, null, new[] { ItemProperty.Name, ItemProperty.Description, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Access })]
    [MappingRegisterDependency("Limiter.TdisLimCnt", new[] { ItemProperty.Value })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapLimiterTdisLimCnt()
    {
        return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Limiter.TdisLimCnt")));
    }

    [ParameterMapping("_USER.Limiter.Tdis_Lim", MappingAttrFlags.Parameter, null, new[] { ItemProperty.Name, ItemProperty.Description, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Access })]
    [MappingRegisterDependency("Limiter.Tdis_Lim", new[] { ItemProperty.Value })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapLimiterTdisLim()
    {
        return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Limiter.Tdis_Lim")));
    }

    /// <summary>
    /// This is the ninth and last "_USER.Limiter" parameter in this file.
    /// </summary>
    [ParameterMapping("_USER.Limiter.ToLimCnt", MappingAttrFlags.Parameter, null, new[] { ItemProperty.Name, ItemProperty.Description, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Access })]
    [MappingRegisterDependency("Limiter.ToLimCnt", new[] { ItemProperty.Value })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapLimiterToLimCnt()
    {
        return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Limiter.ToLimCnt")));
    }

    /// <summary>
    /// These settings come from the "LinuxUARTCfg" register group even though the method names
    /// shorten it to Uart. The mapped path keeps the full group name.
    /// </summary>
    [ParameterMapping("_USER.LinuxUARTCfg.BaudRate", MappingAttrFlags.Parameter, null, new[] { ItemProperty.Name, ItemProperty.Description, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Access })]
    [MappingRegisterDependency("LinuxUARTCfg.BaudRate", new[] { ItemProperty.Value })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapUartBaudRate()
    {
        // The baud rate is returned as a double like every other value here, so a caller that
        // needs an integer rate has to convert it.
        return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("LinuxUARTCfg.BaudRate")));
    }

    /// <summary>
    /// Parity is mapped as a plain number, not as text or an enumeration, and this method does not
    /// decide what each number means.
    /// </summary>
    [ParameterMapping("_USER.LinuxUARTCfg.Parity", MappingAttrFlags.Parameter, null, new[] { ItemProperty.Name, ItemProperty.Description, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Access })]
    [MappingRegisterDependency("LinuxUARTCfg.Parity", new[] { ItemProperty.Value })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapUartParity()
    {
        return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("LinuxUARTCfg.Parity")));
    }

    /// <summary>
    /// Stop bits go through the same numeric helper, and this method does no rounding of the
    /// returned value.
    /// </summary>
    [ParameterMapping("_USER.LinuxUARTCfg.StopBits", MappingAttrFlags.Parameter, null, new[] { ItemProperty.Name, ItemProperty.Description, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Access })]
    [MappingRegisterDependency("LinuxUARTCfg.StopBits", new[] { ItemProperty.Value })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapUartStopBits()
    {
        return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("LinuxUARTCfg.StopBits")));
    }

    /// <summary>
    /// The method name writes OhTemp where the key has OHTemp. Only the key's exact casing is
    /// passed to Register.Get, so only the string literals must match the register.
    /// </summary>
    [ParameterMapping("_USER.LiqDet.SucMinOHTemp", MappingAttrFlags.Parameter, null, new[] { ItemProperty.Name, ItemProperty.Description, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Access })]
    [MappingRegisterDependency("LiqDet.SucMinOHTemp", new[] { ItemProperty.Value })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapLiqDetSucMinOhTemp()
    {
        return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("LiqDet.SucMinOHTemp")));
    }

    /// <summary>
    /// SucMode shares the numeric helper used by every other value here, and this method turns no
    /// number into a mode name.
    /// </summary>
    [ParameterMapping("_USER.LiqDet.SucMode", MappingAttrFlags.Parameter, null, new[] { ItemProperty.Name, ItemProperty.Description, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Access })]
    [MappingRegisterDependency("LiqDet.SucMode", new[] { ItemProperty.Value })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapLiqDetSucMode()
    {
        return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("LiqDet.SucMode")));
    }

    /// <summary>
    /// SucMulDetCnt, SucMulDetTim and SucSinDetTim differ in only a few letters. A copy-paste slip
    /// in any of their three strings would quietly map the wrong register.
    /// </summary>
    [ParameterMapping("_USER.LiqDet.SucMulDetCnt", MappingAttrFlags.Parameter, null, new[] { ItemProperty.Name, ItemProperty.Description, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Access })]
    [MappingRegisterDependency("LiqDet.SucMulDetCnt", new[] { ItemProperty.Value })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapLiqDetSucMulDetCnt()
    {
        return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("LiqDet.SucMulDetCnt")));
    }

    [ParameterMapping("_USER.LiqDet.SucMulDetTim", MappingAttrFlags.Parameter, null, new[] { ItemProperty.Name, ItemProperty.Description, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Access })]
    [MappingRegisterDependency("LiqDet.SucMulDetTim", new[] { ItemProperty.Value })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapLiqDetSucMulDetTim()
    {
        return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("LiqDet.SucMulDetTim")));
    }

    [ParameterMapping("_USER.LiqDet.SucSinDetTim", MappingAttrFlags.Parameter, null, new[] { ItemProperty.Name, ItemProperty.Description, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Access })]
    [MappingRegisterDependency("LiqDet.SucSinDetTim", new[] { ItemProperty.Value })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapLiqDetSucSinDetTim()
    {
        return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("LiqDet.SucSinDetTim")));
    }

    /// <summary>
    /// The method name says StartDelay but the key is "SucStartDel". The path, the dependency and
    /// the Get call must all use the short key.
    /// </summary>
    [ParameterMapping("_USER.LiqDet.SucStartDel", MappingAttrFlags.Parameter, null, new[] { ItemProperty.Name, ItemProperty.Description, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Access })]
    [MappingRegisterDependency("LiqDet.SucStartDel", new[] { ItemProperty.Value })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapLiqDetSucStartDelay()
    {
        return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("LiqDet.SucStartDel")));
    }

    /// <summary>
    /// This is the seventh and last "_USER.LiqDet" parameter in this file.
    /// </summary>
    [ParameterMapping("_USER.LiqDet.TohCntLimit", MappingAttrFlags.Parameter, null, new[] { ItemProperty.Name, ItemProperty.Description, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Access })]
    [MappingRegisterDependency("LiqDet.TohCntLimit", new[] { ItemProperty.Value })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapLiqDetTohCntLimit()
    {
        // Like every other value here, the limit is returned as a double, with no integer check in
        // this method.
        return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("LiqDet.TohCntLimit")));
    }

    /// <summary>
    /// The manual group starts here. Method names such as MapManualAo1FanSpeed differ from keys
    /// such as "Manual.AO1_FanSp", so the key string, not the method name, ties each method to its
    /// register.
    /// </summary>
    [ParameterMapping("_USER.Manual.AO1_FanSp", MappingAttrFlags.Parameter, null, new[] { ItemProperty.Name, ItemProperty.Description, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Access })]
    [MappingRegisterDependency("Manual.AO1_FanSp", new[] { ItemProperty.Value })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapManualAo1FanSpeed()
    {
        return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Manual.AO1_FanSp")));
    }

    [ParameterMapping("_USER.Manual.AO2_CprSp", MappingAttrFlags.Parameter, null, new[] { ItemProperty.Name, ItemProperty.Description, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Access })]
    [MappingRegisterDependency("Manual.AO2_CprSp", new[] { ItemProperty.Value })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapManualAo2CompressorSpeed()
    {
        return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Manual.AO2_CprSp")));
    }

    /// <summary>
    /// AO3 has no suffix in its key or path, unlike AO1, AO2 and AO4, and its method name carries
    /// none either.
    /// </summary>
    [ParameterMapping("_USER.Manual.AO3", MappingAttrFlags.Parameter, null, new[] { ItemProperty.Name, ItemProperty.Description, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Access })]
    [MappingRegisterDependency("Manual.AO3", new[] { ItemProperty.Value })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapManualAo3()
    {
        return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Manual.AO3")));
    }

    [ParameterMapping("_USER.Manual.AO4_FanSp", MappingAttrFlags.Parameter, null, new[] { ItemProperty.Name, ItemProperty.Description, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Access })]
    [MappingRegisterDependency("Manual.AO4_FanSp", new[] { ItemProperty.Value })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapManualAo4FanSpeed()
    {
        return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Manual.AO4_FanSp")));
    }

    /// <summary>
    /// FCFreq is the only manual entry here without an AO or R prefix, but it is mapped the same
    /// way.
    /// </summary>
    [ParameterMapping("_USER.Manual.FCFreq", MappingAttrFlags.Parameter, null, new[] { ItemProperty.Name, ItemProperty.Description, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Access })]
    [MappingRegisterDependency("Manual.FCFreq", new[] { ItemProperty.Value })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapManualFcFreq()
    {
        return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Manual.FCFreq")));
    }

    /// <summary>
    /// R1_K1, R2_LLV and R3_CCH each become one mapped parameter. Like every value here they are
    /// returned as doubles, with no conversion to another type in this method.
    /// </summary>
    [ParameterMapping("_USER.Manual.R1_K1", MappingAttrFlags.Parameter, null, new[] { ItemProperty.Name, ItemProperty.Description, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Access })]
    [MappingRegisterDependency("Manual.R1_K1", new[] { ItemProperty.Value })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapManualR1K1()
    {
        return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Manual.R1_K1")));
    }

    [ParameterMapping("_USER.Manual.R2_LLV", MappingAttrFlags.Parameter, null, new[] { ItemProperty.Name, ItemProperty.Description, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Access })]
    [MappingRegisterDependency("Manual.R2_LLV", new[] { ItemProperty.Value })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapManualR2Llv()
    {
        return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Manual.R2_LLV")));
    }

    [ParameterMapping("_USER.Manual.R3_CCH", MappingAttrFlags.Parameter, null, new[] { ItemProperty.Name, ItemProperty.Description, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Access })]
    [MappingRegisterDependency("Manual.R3_CCH", new[] { ItemProperty.Value })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapManualR3Cch()
    {
        // This is the final mapping in this file. Adding another parameter means copying one whole
        // method with its three attributes and replacing the key in all three of its places.
        return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Manual.R3_CCH")));
    }
}
