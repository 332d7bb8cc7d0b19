using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;

namespace Ixnemex.ZALMEFEN.LHV5E7E
{
  public partial class BEST_LOM320_ZALMEFENLHV5E7ELeLocMappingLibrary : ZALMEFENLHV5E7EMappingLibrary
  {
    /// <summary>
    /// The key _USER.LiqDet.SucSinDetTim appears once in the dependency attribute and twice in the
    /// body, and all three copies must match. The register name is that key without its _USER.
    /// prefix.
    /// </summary>
    [MappingParameterDependency("_USER.LiqDet.SucSinDetTim", ItemProperty.Displayformat)]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    [RegisterMapping("LiqDet.SucSinDetTim", MappingAttrFlags.Mapped)]
    public double MapLiqDetSucSinDetTime()
            => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.LiqDet.SucSinDetTim"), Parameter.DisplayFormat("_USER.LiqDet.SucSinDetTim")));

    /// <summary>
    /// The method name spells Delay in full, while the key and the register LiqDet.SucStartDel keep
    /// the short form. To find the mapping by register, search for the string literal.
    /// </summary>
    [MappingParameterDependency("_USER.LiqDet.SucStartDel", ItemProperty.Displayformat)]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    [RegisterMapping("LiqDet.SucStartDel", MappingAttrFlags.Mapped)]
    public double MapLiqDetSucStartDelay()
            => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.LiqDet.SucStartDel"), Parameter.DisplayFormat("_USER.LiqDet.SucStartDel")));

    /// <summary>
    /// MapRegisterValueNumericDirect receives both the value and the display format of
    /// _USER.LiqDet.TohCntLimit. The ItemProperty.Displayformat dependency attribute declares that
    /// second read.
    /// </summary>
    [MappingParameterDependency("_USER.LiqDet.TohCntLimit", ItemProperty.Displayformat)]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    [RegisterMapping("LiqDet.TohCntLimit", MappingAttrFlags.Mapped)]
    public double MapLiqDetTohCntLimit()
            => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.LiqDet.TohCntLimit"), Parameter.DisplayFormat("_USER.LiqDet.TohCntLimit")));

    /// <summary>
    /// This is the first of the Manual group. The trailing 2 in the method name has no counterpart
    /// in Manual.AO1_FanSp, so only the RegisterMapping string ties the method to its register.
    /// </summary>
    [MappingParameterDependency("_USER.Manual.AO1_FanSp", ItemProperty.Displayformat)]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    [RegisterMapping("Manual.AO1_FanSp", MappingAttrFlags.Mapped)]
    public double MapManualAo1FanSpeed2()
            => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Manual.AO1_FanSp"), Parameter.DisplayFormat("_USER.Manual.AO1_FanSp")));

    [MappingParameterDependency("_USER.Manual.AO2_CprSp", ItemProperty.Displayformat)]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    [RegisterMapping("Manual.AO2_CprSp", MappingAttrFlags.Mapped)]
    public double MapManualAo2CprSetpoint()
            => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Manual.AO2_CprSp"), Parameter.DisplayFormat("_USER.Manual.AO2_CprSp")));

    /// <summary>
    /// The register Manual.AO3 has no suffix after its number, and the method name MapManualAo32 is
    /// followed here exactly as written.
    /// </summary>
    [MappingParameterDependency("_USER.Manual.AO3", ItemProperty.Displayformat)]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    [RegisterMapping("Manual.AO3", MappingAttrFlags.Mapped)]
    public double MapManualAo32()
            => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Manual.AO3"), Parameter.DisplayFormat("_USER.Manual.AO3")));

    /// <summary>
    /// This reads _USER.Manual.AO4_FanSp the same way as the AO1 mapping. Each method holds its own
    /// literal, so changing one key leaves the other untouched.
    /// </summary>
    [MappingParameterDependency("_USER.Manual.AO4_FanSp", ItemProperty.Displayformat)]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    [RegisterMapping("Manual.AO4_FanSp", MappingAttrFlags.Mapped)]
    public double MapManualAo4FanSpeed2()
            => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Manual.AO4_FanSp"), Parameter.DisplayFormat("_USER.Manual.AO4_FanSp")));

    /// <summary>
    /// Every method in this class sets MappingAttrFlags.Mapped and no other flag, including this
    /// one for Manual.FCFreq.
    /// </summary>
    [MappingParameterDependency("_USER.Manual.FCFreq", ItemProperty.Displayformat)]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    [RegisterMapping("Manual.FCFreq", MappingAttrFlags.Mapped)]
    public double MapManualFcFrequency2()
            => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Manual.FCFreq"), Parameter.DisplayFormat("_USER.Manual.FCFreq")));

    /// <summary>
    /// Manual.R1_K1 begins the R-numbered registers, R1 through R9. Each is read through the
    /// numeric helper like the AO registers above.
    /// </summary>
    [MappingParameterDependency("_USER.Manual.R1_K1", ItemProperty.Displayformat)]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    [RegisterMapping("Manual.R1_K1", MappingAttrFlags.Mapped)]
    public double MapManualR1K12()
            => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Manual.R1_K1"), Parameter.DisplayFormat("_USER.Manual.R1_K1")));

    /// <summary>
    /// The helper is named as a string in MappingHelperMethodDependency, so renaming
    /// MapRegisterValueNumericDirect means changing this literal as well as the call.
    /// </summary>
    [MappingParameterDependency("_USER.Manual.R2_LLV", ItemProperty.Displayformat)]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    [RegisterMapping("Manual.R2_LLV", MappingAttrFlags.Mapped)]
    public double MapManualR2Llv2()
            => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Manual.R2_LLV"), Parameter.DisplayFormat("_USER.Manual.R2_LLV")));

    /// <summary>
    /// The key passed to Parameter.Get and to Parameter.DisplayFormat must be identical. Otherwise
    /// the value and its format would come from different parameters.
    /// </summary>
    [MappingParameterDependency("_USER.Manual.R3_CCH", ItemProperty.Displayformat)]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    [RegisterMapping("Manual.R3_CCH", MappingAttrFlags.Mapped)]
    public double MapManualR3Cch2()
            => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Manual.R3_CCH"), Parameter.DisplayFormat("_USER.Manual.R3_CCH")));

    /// <summary>
    /// From Manual.R4_OLC_SE onward, the method names drop the trailing 2 used on the earlier
    /// Manual mappings.
    /// </summary>
    [MappingParameterDependency("_USER.Manual.R4_OLC_SE", ItemProperty.Displayformat)]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    [RegisterMapping("Manual.R4_OLC_SE", MappingAttrFlags.Mapped)]
    public double MapManualR4OlcSe()
            => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Manual.R4_OLC_SE"), Parameter.DisplayFormat("_USER.Manual.R4_OLC_SE")));

    /// <summary>
    /// This method adds no check or clamp of its own between reading _USER.Manual.R5_CTS and
    /// converting it.
    /// </summary>
    [MappingParameterDependency("_USER.Manual.R5_CTS", ItemProperty.Displayformat)]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    [RegisterMapping("Manual.R5_CTS", MappingAttrFlags.Mapped)]
    public double MapManualR5Cts()
            => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Manual.R5_CTS"), Parameter.DisplayFormat("_USER.Manual.R5_CTS")));

    [MappingParameterDependency("_USER.Manual.R6_CIC", ItemProperty.Displayformat)]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    [RegisterMapping("Manual.R6_CIC", MappingAttrFlags.Mapped)]
    public double MapManualR6Cic()
            => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Manual.R6_CIC"), Parameter.DisplayFormat("_USER.Manual.R6_CIC")));

    /// <summary>
    /// The method name MapManualR7Fan1 differs from the register Manual.R7_Fan1 only in case and
    /// the missing underscore.
    /// </summary>
    [MappingParameterDependency("_USER.Manual.R7_Fan1", ItemProperty.Displayformat)]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    [RegisterMapping("Manual.R7_Fan1", MappingAttrFlags.Mapped)]
    public double MapManualR7Fan1()
            => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Manual.R7_Fan1"), Parameter.DisplayFormat("_USER.Manual.R7_Fan1")));

    /// <summary>
    /// The Fan2 at the end of MapManualR8Fan2 comes from the register name Manual.R8_Fan2.
    /// </summary>
    [MappingParameterDependency("_USER.Manual.R8_Fan2", ItemProperty.Displayformat)]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    [RegisterMapping("Manual.R8_Fan2", MappingAttrFlags.Mapped)]
    public double MapManualR8Fan2()
            => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Manual.R8_Fan2"), Parameter.DisplayFormat("_USER.Manual.R8_Fan2")));

    /// <summary>
    /// This is the last of the Manual group. Manual.R9_KrRst is mapped like R1 through R8, with the
    /// numeric helper and display format.
    /// </summary>
    [MappingParameterDependency("_USER.Manual.R9_KrRst", ItemProperty.Displayformat)]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    [RegisterMapping("Manual.R9_KrRst", MappingAttrFlags.Mapped)]
    public double MapManualR9KrRst()
            => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Manual.R9_KrRst"), Parameter.DisplayFormat("_USER.Manual.R9_KrRst")));

    /// <summary>
    /// This starts the FanExtra group: six numeric registers, each read through the same helper
    /// together with its display format.
    /// </summary>
    [MappingParameterDependency("_USER.FanExtra.PreRunEn", ItemProperty.Displayformat)]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    [RegisterMapping("FanExtra.PreRunEn", MappingAttrFlags.Mapped)]
    public double MapFanExtraPreRunEnable()
            => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.FanExtra.PreRunEn"), Parameter.DisplayFormat("_USER.FanExtra.PreRunEn")));

    /// <summary>
    /// FanExtra.PreRunActive is returned as a double, like every numeric register here, whatever
    /// the value represents.
    /// </summary>
    [MappingParameterDependency("_USER.FanExtra.PreRunActive", ItemProperty.Displayformat)]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    [RegisterMapping("FanExtra.PreRunActive", MappingAttrFlags.Mapped)]
    public double MapFanExtraPreRunActive()
            => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.FanExtra.PreRunActive"), Parameter.DisplayFormat("_USER.FanExtra.PreRunActive")));

    /// <summary>
    /// The key suffix, register and method name all use Setpoint, so MapFanExtraSetpoint matches
    /// both strings directly.
    /// </summary>
    [MappingParameterDependency("_USER.FanExtra.Setpoint", ItemProperty.Displayformat)]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    [RegisterMapping("FanExtra.Setpoint", MappingAttrFlags.Mapped)]
    public double MapFanExtraSetpoint()
            => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.FanExtra.Setpoint"), Parameter.DisplayFormat("_USER.FanExtra.Setpoint")));

    /// <summary>
    /// The method name spells AmbientTemp, but the key and register use AmbTemp. Lookups by
    /// register must use the AmbTemp string.
    /// </summary>
    [MappingParameterDependency("_USER.FanExtra.AmbTemp", ItemProperty.Displayformat)]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    [RegisterMapping("FanExtra.AmbTemp", MappingAttrFlags.Mapped)]
    public double MapFanExtraAmbientTemp()
            => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.FanExtra.AmbTemp"), Parameter.DisplayFormat("_USER.FanExtra.AmbTemp")));

    /// <summary>
    /// Both arguments come from _USER.FanExtra.PreRunSec and are evaluated left to right: the value
    /// first, then the display format.
    /// </summary>
    [MappingParameterDependency("_USER.FanExtra.PreRunSec", ItemProperty.Displayformat)]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    [RegisterMapping("FanExtra.PreRunSec", MappingAttrFlags.Mapped)]
    public double MapFanExtraPreRunSeconds()
            => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.FanExtra.PreRunSec"), Parameter.DisplayFormat("_USER.FanExtra.PreRunSec")));

    /// <summary>
    /// This is the last of the FanExtra group. No fallback is coded here if Parameter has nothing
    /// usable for _USER.FanExtra.PreRunSpeed.
    /// </summary>
    [MappingParameterDependency("_USER.FanExtra.PreRunSpeed", ItemProperty.Displayformat)]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    [RegisterMapping("FanExtra.PreRunSpeed", MappingAttrFlags.Mapped)]
    public double MapFanExtraPreRunSpeed()
            => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.FanExtra.PreRunSpeed"), Parameter.DisplayFormat("_USER.FanExtra.PreRunSpeed")));

    /// <summary>
    /// This begins the three PumpDown registers. Enabled is read through the numeric helper, not as
    /// text, and returned as a double.
    /// </summary>
    [MappingParameterDependency("_USER.PumpDown.Enabled", ItemProperty.Displayformat)]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    [RegisterMapping("PumpDown.Enabled", MappingAttrFlags.Mapped)]
    public double MapPumpDownEnabled()
            => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.PumpDown.Enabled"), Parameter.DisplayFormat("_USER.PumpDown.Enabled")));

    /// <summary>
    /// MapPumpDownCprStopPressure reads _USER.PumpDown.CprStopPress. When editing, keep the
    /// dependency attribute, Get and DisplayFormat keys identical.
    /// </summary>
    [MappingParameterDependency("_USER.PumpDown.CprStopPress", ItemProperty.Displayformat)]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    [RegisterMapping("PumpDown.CprStopPress", MappingAttrFlags.Mapped)]
    public double MapPumpDownCprStopPressure()
            => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.PumpDown.CprStopPress"), Parameter.DisplayFormat("_USER.PumpDown.CprStopPress")));

    [MappingParameterDependency("_USER.PumpDown.MaxDeviation", ItemProperty.Displayformat)]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    [RegisterMapping("PumpDown.MaxDeviation", MappingAttrFlags.Mapped)]
    public double MapPumpDownMaxDeviation()
            => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.PumpDown.MaxDeviation"), Parameter.DisplayFormat("_USER.PumpDown.MaxDeviation")));

    /// <summary>
    /// The Misc group mixes numeric and text mappings, and ExtOffAlarm takes the numeric path.
    /// </summary>
    [MappingParameterDependency("_USER.Misc.ExtOffAlarm", ItemProperty.Displayformat)]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    [RegisterMapping("Misc.ExtOffAlarm", MappingAttrFlags.Mapped)]
    public double MapMiscExtOffAlarm()
            => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Misc.ExtOffAlarm"), Parameter.DisplayFormat("_USER.Misc.ExtOffAlarm")));

    /// <summary>
    /// This is the text path: the value is read with GetAsString, and only that string reaches
    /// MapRegisterValueTextDirect. The body reads no display format, and ToStr produces the string
    /// result.
    /// </summary>
    [MappingParameterDependency("_USER.Misc.LOM320SWVer", ItemProperty.Displayformat)]
    [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
    [RegisterMapping("Misc.LOM320SWVer", MappingAttrFlags.Mapped)]
    public string MapMiscLom320SwVersion()
            => ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.Misc.LOM320SWVer")));

    /// <summary>
    /// This mirrors the text mapping above for Misc.LUP200SWVer. These two methods return string
    /// rather than double, so callers get a different type from them.
    /// </summary>
    [MappingParameterDependency("_USER.Misc.LUP200SWVer", ItemProperty.Displayformat)]
    [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
    [RegisterMapping("Misc.LUP200SWVer", MappingAttrFlags.Mapped)]
    public string MapMiscLup200SwVersion()
            => ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.Misc.LUP200SWVer")));

    [MappingParameterDependency("_USER.Misc.ModbusNode", ItemProperty.Displayformat)]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    [RegisterMapping("Misc.ModbusNode", MappingAttrFlags.Mapped)]
    public double MapMiscModbusNode()
            => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Misc.ModbusNode"), Parameter.DisplayFormat("_USER.Misc.ModbusNode")));

    /// <summary>
    /// This is the last Misc mapping, and Misc.SumTimeMode is read numerically like ExtOffAlarm and
    /// ModbusNode.
    /// </summary>
    [MappingParameterDependency("_USER.Misc.SumTimeMode", ItemProperty.Displayformat)]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    [RegisterMapping("Misc.SumTimeMode", MappingAttrFlags.Mapped)]
    public double MapMiscSumTimeMode()
            => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Misc.SumTimeMode"), Parameter.DisplayFormat("_USER.Misc.SumTimeMode")));

    /// <summary>
    /// This begins the Opt3 group of ten registers, DI1 to DI6 and then RE1 to RE4, each with its
    /// own method and key.
    /// </summary>
    [MappingParameterDependency("_USER.Opt3.DI1", ItemProperty.Displayformat)]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    [RegisterMapping("Opt3.DI1", MappingAttrFlags.Mapped)]
    public double MapOpt3Di1()
            => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Opt3.DI1"), Parameter.DisplayFormat("_USER.Opt3.DI1")));

    /// <summary>
    /// Apart from the digit, this matches the Opt3.DI1 mapping. Adding another by copying means
    /// changing all four strings and the method name.
    /// </summary>
    [MappingParameterDependency("_USER.Opt3.DI2", ItemProperty.Displayformat)]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    [RegisterMapping("Opt3.DI2", MappingAttrFlags.Mapped)]
    public double MapOpt3Di2()
            => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Opt3.DI2"), Parameter.DisplayFormat("_USER.Opt3.DI2")));

    /// <summary>
    /// Register Opt3.DI3 is read from _USER.Opt3.DI3, following the rule that the key is the
    /// register name with _USER. in front.
    /// </summary>
    [MappingParameterDependency("_USER.Opt3.DI3", ItemProperty.Displayformat)]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    [RegisterMapping("Opt3.DI3", MappingAttrFlags.Mapped)]
    public double MapOpt3Di3()
            => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Opt3.DI3"), Parameter.DisplayFormat("_USER.Opt3.DI3")));

    /// <summary>
    /// The method name writes Di4 in mixed case, while the strings keep DI4. Only the strings carry
    /// the register's exact spelling.
    /// </summary>
    [MappingParameterDependency("_USER.Opt3.DI4", ItemProperty.Displayformat)]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    [RegisterMapping("Opt3.DI4", MappingAttrFlags.Mapped)]
    public double MapOpt3Di4()
            => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Opt3.DI4"), Parameter.DisplayFormat("_USER.Opt3.DI4")));

    /// <summary>
    /// Nothing is cached in this method: each call to MapOpt3Di5 reads _USER.Opt3.DI5 through
    /// Parameter again.
    /// </summary>
    [MappingParameterDependency("_USER.Opt3.DI5", ItemProperty.Displayformat)]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    [RegisterMapping("Opt3.DI5", MappingAttrFlags.Mapped)]
    public double MapOpt3Di5()
            => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Opt3.DI5"), Parameter.DisplayFormat("_USER.Opt3.DI5")));

    /// <summary>
    /// This is the last DI register in Opt3. The RE registers that follow use the same numeric
    /// helper and display format.
    /// </summary>
    [MappingParameterDependency("_USER.Opt3.DI6", ItemProperty.Displayformat)]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    [RegisterMapping("Opt3.DI6", MappingAttrFlags.Mapped)]
    public double MapOpt3Di6()
            => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Opt3.DI6"), Parameter.DisplayFormat("_USER.Opt3.DI6")));

    /// <summary>
    /// Opt3.RE1 starts the four RE mappings, which differ from the DI ones only in their strings
    /// and method names.
    /// </summary>
    [MappingParameterDependency("_USER.Opt3.RE1", ItemProperty.Displayformat)]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    [RegisterMapping("Opt3.RE1", MappingAttrFlags.Mapped)]
    public double MapOpt3Re1()
            => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Opt3.RE1"), Parameter.DisplayFormat("_USER.Opt3.RE1")));

    /// <summary>
    /// This maps _USER.Opt3.RE2 to Opt3.RE2, with the Mapped flag and a declared dependency on that
    /// key's display format.
    /// </summary>
    [MappingParameterDependency("_USER.Opt3.RE2", ItemProperty.Displayformat)]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    [RegisterMapping("Opt3.RE2", MappingAttrFlags.Mapped)]
    public double MapOpt3Re2()
            => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Opt3.RE2"), Parameter.DisplayFormat("_USER.Opt3.RE2")));

    /// <summary>
    /// The literal _USER.Opt3.RE3 appears three times here, and all copies must be updated
    /// together.
    /// </summary>
    [MappingParameterDependency("_USER.Opt3.RE3", ItemProperty.Displayformat)]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    [RegisterMapping("Opt3.RE3", MappingAttrFlags.Mapped)]
    public double MapOpt3Re3()
            => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Opt3.RE3"), Parameter.DisplayFormat("_USER.Opt3.RE3")));

    /// <summary>
    /// This is the final mapping. Opt3.RE4 follows the numeric pattern of the nine Opt3 registers
    /// before it.
    /// </summary>
    [MappingParameterDependency("_USER.Opt3.RE4", ItemProperty.Displayformat)]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    [RegisterMapping("Opt3.RE4", MappingAttrFlags.Mapped)]
    public double MapOpt3Re4()
            => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Opt3.RE4"), Parameter.DisplayFormat("_USER.Opt3.RE4")));
  }
}
