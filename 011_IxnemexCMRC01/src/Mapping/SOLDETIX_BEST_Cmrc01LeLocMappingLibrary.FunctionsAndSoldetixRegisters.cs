using System; using System.Collections; using System.Collections.Generic; using System.Xml; using System.Linq; using System.Threading; using System.Threading.Tasks; using System.IO; using Ixnemex.Core.Mapping; 
// using Ixnemex.Core.ICP; using Ixnemex.Core.Devices; using Ixnemex.Core.DeviceProperties;
using Ixnemex.Mapping.Mapping;
// using Ixnemex.Mapping.Lib;
using Ixnemex.CM_RC_01.Mapping;
// using Ixnemex.Mapping.Util;
// using Ixnemex.Core.GlobalOperations;
using Ixnemex.Mapping.Models;
// using Ixnemex.Core.ParameterHandling;
// using Ixnemex.Mapping.Mapping.ParameterSetMapping;
// using Ixnemex.Mapping.Mapping.ValueMapping;
// using Ixnemex.Core.Mapping.CodeSource;
// using Ixnemex.Core.Configuration;
// using Ixnemex.Mapping.Mapping.RegisterMapping;
namespace Ixnemex.CM_RC_01.Mapping
{
public partial class SOLDETIX_BEST_Cmrc01LeLocMappingLibrary : Cmrc01MappingLibrary
{
[MappingHelperMethodDependency("MapParameterValueNumericDirect")][MappingRegisterDependency("Output.Unloader", new ItemProperty[]{ ItemProperty.Value })][ParameterMapping("_USER.Output.Unloader", MappingAttrFlags.OptionalValue, null, ItemProperty.ReadOnly, ItemProperty.ActualValue, ItemProperty.UserValue, ItemProperty.DefaultValue, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.FractionalDigits)]public  double MapParameter_257()
{
 return ToDouble(base.MapParameterValueNumericDirect(Register.Get("Output.Unloader")));
}
/// <summary>
/// The register name appears twice, in MappingRegisterDependency and in the Register.Get call, and
/// the two strings must stay identical for the declared dependency to describe what the body reads.
/// </summary>
[MappingHelperMethodDependency("MapParameterValueNumericDirect")][MappingRegisterDependency("PresLimit.Enable", new ItemProperty[]{ ItemProperty.Value })][ParameterMapping("_USER.PresLimit.Enable", MappingAttrFlags.OptionalValue, null, ItemProperty.ReadOnly, ItemProperty.ActualValue, ItemProperty.UserValue, ItemProperty.DefaultValue, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.FractionalDigits)]public  double MapParameter_258()
{
 return ToDouble(base.MapParameterValueNumericDirect(Register.Get("PresLimit.Enable")));
}
[MappingHelperMethodDependency("MapParameterValueNumericDirect")][MappingRegisterDependency("PresLimit.HighPdisDiff", new ItemProperty[]{ ItemProperty.Value })][ParameterMapping("_USER.PresLimit.HighPdisDiff", MappingAttrFlags.OptionalValue, null, ItemProperty.ReadOnly, ItemProperty.ActualValue, ItemProperty.UserValue, ItemProperty.DefaultValue, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.FractionalDigits)]public  double MapParameter_259()
{
 return ToDouble(base.MapParameterValueNumericDirect(Register.Get("PresLimit.HighPdisDiff")));
}
[MappingHelperMethodDependency("MapParameterValueNumericDirect")][MappingRegisterDependency("PresLimit.LowPsucDiff", new ItemProperty[]{ ItemProperty.Value })][ParameterMapping("_USER.PresLimit.LowPsucDiff", MappingAttrFlags.OptionalValue, null, ItemProperty.ReadOnly, ItemProperty.ActualValue, ItemProperty.UserValue, ItemProperty.DefaultValue, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.FractionalDigits)]public  double MapParameter_260()
{
 return ToDouble(base.MapParameterValueNumericDirect(Register.Get("PresLimit.LowPsucDiff")));
}
[MappingHelperMethodDependency("MapParameterValueNumericDirect")][MappingRegisterDependency("CprStart.WarningState", new ItemProperty[]{ ItemProperty.Value })][ParameterMapping("_USER.CprStart.WarningState", MappingAttrFlags.OptionalValue, null, ItemProperty.ReadOnly, ItemProperty.ActualValue, ItemProperty.UserValue, ItemProperty.DefaultValue, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.FractionalDigits)]public  double MapParameter_261()
{
 return ToDouble(base.MapParameterValueNumericDirect(Register.Get("CprStart.WarningState")));
}
[MappingHelperMethodDependency("MapParameterValueNumericDirect")][MappingRegisterDependency("CprStart.ShCycRemain", new ItemProperty[]{ ItemProperty.Value })][ParameterMapping("_USER.CprStart.ShCycRemain", MappingAttrFlags.OptionalValue, null, ItemProperty.ReadOnly, ItemProperty.ActualValue, ItemProperty.UserValue, ItemProperty.DefaultValue, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.FractionalDigits)]public  double MapParameter_262()
{
 return ToDouble(base.MapParameterValueNumericDirect(Register.Get("CprStart.ShCycRemain")));
}
[MappingHelperMethodDependency("MapParameterValueNumericDirect")][MappingRegisterDependency("System.ResetCount", new ItemProperty[]{ ItemProperty.Value })][ParameterMapping("_USER.System.ResetCount", MappingAttrFlags.OptionalValue, null, ItemProperty.ReadOnly, ItemProperty.ActualValue, ItemProperty.UserValue, ItemProperty.DefaultValue, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.FractionalDigits)]public  double MapParameter_263()
{
 return ToDouble(base.MapParameterValueNumericDirect(Register.Get("System.ResetCount")));
}
/// <summary>
/// Text variant: reads the register with Register.GetAsString and uses MapParameterValueTextDirect
/// and ToStr, so the method returns string. The MappingHelperMethodDependency name must change
/// along with the helper that is called.
/// </summary>
[MappingHelperMethodDependency("MapParameterValueTextDirect")][MappingRegisterDependency("VerInfoHW.Dev_Serial", new ItemProperty[]{ ItemProperty.Value })][ParameterMapping("_USER.VerInfoHW.Dev_Serial", MappingAttrFlags.OptionalValue, null, ItemProperty.ReadOnly, ItemProperty.ActualValue, ItemProperty.UserValue, ItemProperty.DefaultValue, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.FractionalDigits)]public  string MapParameter_264()
{
 return ToStr(base.MapParameterValueTextDirect(Register.GetAsString("VerInfoHW.Dev_Serial")));
}
/// <summary>
/// Bluetooth.Enable is also read by MapParameter_278 to decide FuncShowBluetooth visibility, so
/// renaming it here means renaming it there too.
/// </summary>
[MappingHelperMethodDependency("MapParameterValueNumericDirect")][MappingRegisterDependency("Bluetooth.Enable", new ItemProperty[]{ ItemProperty.Value })][ParameterMapping("_USER.Bluetooth.Enable", MappingAttrFlags.OptionalValue, null, ItemProperty.ReadOnly, ItemProperty.ActualValue, ItemProperty.UserValue, ItemProperty.DefaultValue, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.FractionalDigits)]public  double MapParameter_265()
{
 return ToDouble(base.MapParameterValueNumericDirect(Register.Get("Bluetooth.Enable")));
}
[MappingHelperMethodDependency("MapParameterValueTextDirect")][MappingRegisterDependency("Bluetooth.IdString", new ItemProperty[]{ ItemProperty.Value })][ParameterMapping("_USER.Bluetooth.IdString", MappingAttrFlags.OptionalValue, null, ItemProperty.ReadOnly, ItemProperty.ActualValue, ItemProperty.UserValue, ItemProperty.DefaultValue, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.FractionalDigits)]public  string MapParameter_266()
{
 return ToStr(base.MapParameterValueTextDirect(Register.GetAsString("Bluetooth.IdString")));
}
[MappingHelperMethodDependency("MapParameterValueNumericDirect")][MappingRegisterDependency("PresLimit.HighPdisVal", new ItemProperty[]{ ItemProperty.Value })][ParameterMapping("_USER.PresLimit.HighPdisVal", MappingAttrFlags.OptionalValue, null, ItemProperty.ReadOnly, ItemProperty.ActualValue, ItemProperty.UserValue, ItemProperty.DefaultValue, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.FractionalDigits)]public  double MapParameter_267()
{
 return ToDouble(base.MapParameterValueNumericDirect(Register.Get("PresLimit.HighPdisVal")));
}
[MappingHelperMethodDependency("MapParameterValueNumericDirect")][MappingRegisterDependency("PresLimit.LowPsucVal", new ItemProperty[]{ ItemProperty.Value })][ParameterMapping("_USER.PresLimit.LowPsucVal", MappingAttrFlags.OptionalValue, null, ItemProperty.ReadOnly, ItemProperty.ActualValue, ItemProperty.UserValue, ItemProperty.DefaultValue, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.FractionalDigits)]public  double MapParameter_268()
{
 return ToDouble(base.MapParameterValueNumericDirect(Register.Get("PresLimit.LowPsucVal")));
}
[MappingHelperMethodDependency("MapParameterValueNumericDirect")][MappingRegisterDependency("Input.Pdis", new ItemProperty[]{ ItemProperty.Value })][ParameterMapping("_USER.Input.Pdis", MappingAttrFlags.OptionalValue, null, ItemProperty.ReadOnly, ItemProperty.ActualValue, ItemProperty.UserValue, ItemProperty.DefaultValue, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.FractionalDigits)]public  double MapParameter_269()
{
 return ToDouble(base.MapParameterValueNumericDirect(Register.Get("Input.Pdis")));
}
[MappingHelperMethodDependency("MapParameterValueNumericDirect")][MappingRegisterDependency("Input.Psuc", new ItemProperty[]{ ItemProperty.Value })][ParameterMapping("_USER.Input.Psuc", MappingAttrFlags.OptionalValue, null, ItemProperty.ReadOnly, ItemProperty.ActualValue, ItemProperty.UserValue, ItemProperty.DefaultValue, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.FractionalDigits)]public  double MapParameter_270()
{
 return ToDouble(base.MapParameterValueNumericDirect(Register.Get("Input.Psuc")));
}
/// <summary>
/// Maps only ActualValue, with flag None rather than OptionalValue. The dependency on AnaIn.CAI3
/// exists only to decide the scaling below.
/// </summary>
[MappingRegisterDependency("AnaIn.CAI3", new ItemProperty[]{ ItemProperty.Value })][MappingRegisterDependency("AnaIn.AI3", new ItemProperty[]{ ItemProperty.ActualValue })][ParameterMapping("_USER.AnaIn.AI3", MappingAttrFlags.None, null, ItemProperty.ActualValue)]public  double MapParameter_271()
{
double v = Register.GetActual("AnaIn.AI3");
 // When AnaIn.CAI3 holds no value, the raw AI3 reading is divided by ten, for example 235 becomes
 // 23.5. When CAI3 has a value, the reading is returned unscaled. A NaN reading stays NaN either
 // way.
 if (!Register.HasValue("AnaIn.CAI3"))
{
v = (v / 10.0);
 }
 return v;
}
/// <summary>
/// Reads two other parameters' actual values, not registers, as the two MappingParameterDependency
/// attributes declare. Only the HP switch itself comes from a register.
/// </summary>
[MappingParameterDependency("DigIn.REULFeedBack", new ItemProperty[]{ ItemProperty.ActualValue })][MappingParameterDependency("DigIn.RunSignal", new ItemProperty[]{ ItemProperty.ActualValue })][MappingRegisterDependency("DigIn.HPswitch", new ItemProperty[]{ ItemProperty.ActualValue })][ParameterMapping("_USER.DigIn.HPswitch", MappingAttrFlags.None, null, ItemProperty.ActualValue)]public  double MapParameter_272()
{
 // If either RunSignal or REULFeedBack is 0, the result is 2 whatever the switch says. For
 // example, RunSignal 1 with REULFeedBack 0 gives 2. Only when both are nonzero does the HPswitch
 // register pass through. A NaN compares unequal to 0, so NaN inputs fall through to the register
 // value.
 if ((Parameter.GetActual("DigIn.RunSignal") == 0)|| (Parameter.GetActual("DigIn.REULFeedBack") == 0))
{
return 2;
 }
 return Register.GetActual("DigIn.HPswitch");
}
[MappingRegisterDependency("Log.RunTime", new ItemProperty[]{ ItemProperty.Value })][ParameterMapping("_USER.Log.RunTime_Formatted", MappingAttrFlags.None, null, ItemProperty.ActualValue)]public  double MapParameter_273()
{
 return ToDouble(Register.Get("Log.RunTime"));
}
[MappingRegisterDependency("Log.OperateTime", new ItemProperty[]{ ItemProperty.Value })][ParameterMapping("_USER.Log.OperateTime_Formatted", MappingAttrFlags.None, null, ItemProperty.ActualValue)]public  double MapParameter_274()
{
 return ToDouble(Register.Get("Log.OperateTime"));
}
/// <summary>
/// The actual values of Input.T0 here and Input.TC in MapParameter_276 go through the base
/// GetNonTranscriticalTemperature helper before feeding the graph parameters.
/// </summary>
[MappingHelperMethodDependency("GetNonTranscriticalTemperature")][MappingRegisterDependency("Input.T0", new ItemProperty[]{ ItemProperty.ActualValue })][ParameterMapping("graphInputT0", MappingAttrFlags.None, null, ItemProperty.ActualValue)]public  double MapParameter_275()
{
 return ToDouble(base.GetNonTranscriticalTemperature(Register.GetActual("Input.T0")));
}
[MappingHelperMethodDependency("GetNonTranscriticalTemperature")][MappingRegisterDependency("Input.TC", new ItemProperty[]{ ItemProperty.ActualValue })][ParameterMapping("graphInputTC", MappingAttrFlags.None, null, ItemProperty.ActualValue)]public  double MapParameter_276()
{
 return ToDouble(base.GetNonTranscriticalTemperature(Register.GetActual("Input.TC")));
}
/// <summary>
/// Visibility is 1 only when the IsOiltypeVisible helper returns true and Config.OilType is active.
/// With short-circuit &amp;&amp;, Register.Active is not queried when the helper returns false.
/// </summary>
[MappingHelperMethodDependency("IsOiltypeVisible")][MappingRegisterDependency("Config.OilType", new ItemProperty[]{ ItemProperty.Active })][ParameterMapping("FuncShowOilType", MappingAttrFlags.None, null, ItemProperty.Visibility)]public  double MapParameter_277()
{
 if (IsOiltypeVisible() && Register.Active("Config.OilType"))
{
 return 1;
 }
 else
{
return 0;
 }
 
}
/// <summary>
/// Visible by default. It is hidden only when all three conditions hold: the register is active, it
/// has an actual value, and that value is 0. For example, an inactive register or an active one
/// reading 1 stays visible, and an active one reading 0 is hidden. An unknown value keeps it
/// visible.
/// </summary>
[MappingRegisterDependency("Bluetooth.Enable", new ItemProperty[]{ ItemProperty.ActualValue, ItemProperty.Active })][ParameterMapping("FuncShowBluetooth", MappingAttrFlags.None, null, ItemProperty.Visibility)]public  double MapParameter_278()
{
 bool v = true;
 if (Register.Active("Bluetooth.Enable") && Register.HasActualValue("Bluetooth.Enable") && (Register.GetActual("Bluetooth.Enable") == 0))
{
v = false;
 }
 return BooleanDouble(v);
}
/// <summary>
/// MappingConnectionDependency matches the Property.IsConnected check. While disconnected the flag
/// stays false and the result is hidden.
/// </summary>
[MappingRegisterDependency("Features.HwFeatures", new ItemProperty[]{ ItemProperty.ActualValue })][ParameterMapping("FuncShowTauxHideExtStart", MappingAttrFlags.None, null, ItemProperty.Visibility)][MappingConnectionDependency]public  double MapParameter_279()
{
 bool v = false;
 if (Property.IsConnected)
{
  double res = Register.GetActual("Features.HwFeatures") ;

 // A NaN feature word counts as visible, so an unread HwFeatures register does not hide the item.
 if (Double.IsNaN(res))
{
v = true;
 }
else
{
 // Convert.ToUInt32 rounds to the nearest integer, with halves going to even (2.5 becomes 2). It
 // throws OverflowException for values below 0 or above UInt32.MaxValue.
 UInt32 ires = Convert.ToUInt32(res);
 // 1 << 0 is 1, so only the lowest feature bit is tested. For example, 6 (binary 110) has it clear
 // and gives visible, while 7 gives hidden.
 if ((ires & (1 << 0)) == 0)
{
v = true;
}
 }
 }
 return BooleanDouble(v);
}
/// <summary>
/// Maps only ActualValue and depends on both the user and actual values of _USER.Config.CprType.
/// The result is 1 or 0.
/// </summary>
[MappingParameterDependency("_USER.Config.CprType", new ItemProperty[]{ ItemProperty.ActualValue, ItemProperty.UserValue })][ParameterMapping("FuncIsCO2_Compressor", MappingAttrFlags.None, null, ItemProperty.ActualValue)]public  double MapParameter_280()
{
 // The net effect of this line and the override below is the user value when one exists, otherwise
 // the actual value, both read as strings.
 string v = Parameter.GetUserOrActualAsString("_USER.Config.CprType")  ;

 if (!Parameter.HasUserValue("_USER.Config.CprType"))
{
 v = Parameter.GetActualAsString("_USER.Config.CprType")  ;
 }
 // The raw value is passed through Property.GetText, and it is that returned text, not the raw
 // value, that the third-character test examines.
 v = Property.GetText(v)  ;

 // Only the third character of the resolved text is tested; EndsWith on a one-character substring
 // is a case-insensitive equality test, so a text whose third character is "T" or "t" yields 1.
 // A text shorter than three characters has no third character to test and yields 0.
 if (((!string.IsNullOrWhiteSpace(v)) && (v.Length > 2) && (v.Substring(2,1).EndsWith("T", StringComparison.OrdinalIgnoreCase))))
{
return 1;
 }
 return 0;
}
/// <summary>
/// Register mappings run in the opposite direction to the _USER parameter mappings above: values
/// flow from SOLDETIX parameters into device registers.
/// </summary>
[MappingParameterDependency("SOLDETIX.ComprSerial", new ItemProperty[]{ ItemProperty.Value })][MappingHelperMethodDependency("MapRegisterValueTextDirect")][RegisterMapping("CompInfo.Serial", MappingAttrFlags.OptionalValue)]public  string MapRegister_281()
{
 // Text register mapping: the parameter string goes through MapRegisterValueTextDirect and ToStr,
 // with OptionalValue on the target register.
 return ToStr(base.MapRegisterValueTextDirect(Parameter.GetAsString("SOLDETIX.ComprSerial")));
}
/// <summary>
/// VerInfoHW.Dev_Serial is both written from SOLDETIX.ModuleSerial here and read into
/// _USER.VerInfoHW.Dev_Serial above; changing either name breaks the round trip.
/// </summary>
[MappingParameterDependency("SOLDETIX.ModuleSerial", new ItemProperty[]{ ItemProperty.Value })][MappingHelperMethodDependency("MapRegisterValueTextDirect")][RegisterMapping("VerInfoHW.Dev_Serial", MappingAttrFlags.OptionalValue)]public  string MapRegister_282()
{
 return ToStr(base.MapRegisterValueTextDirect(Parameter.GetAsString("SOLDETIX.ModuleSerial")));
}
/// <summary>
/// Numeric register mappings pass the source parameter's DisplayFormat along with its value to
/// MapRegisterValueNumericDirect. Each of the following methods reads both from the same parameter
/// name, so that name appears three times per method and all three must match.
/// </summary>
[MappingParameterDependency("SOLDETIX.CondTemp", new ItemProperty[]{ ItemProperty.Value })][MappingHelperMethodDependency("MapRegisterValueNumericDirect")][RegisterMapping("CompStatus.SatTempDis", MappingAttrFlags.OptionalValue)]public  double MapRegister_283()
{
 return ToDouble(base.MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.CondTemp"), Parameter.DisplayFormat("SOLDETIX.CondTemp")));
}
[MappingParameterDependency("SOLDETIX.EvapTemp", new ItemProperty[]{ ItemProperty.Value })][MappingHelperMethodDependency("MapRegisterValueNumericDirect")][RegisterMapping("CompStatus.SatTempSuc", MappingAttrFlags.OptionalValue)]public  double MapRegister_284()
{
 return ToDouble(base.MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.EvapTemp"), Parameter.DisplayFormat("SOLDETIX.EvapTemp")));
}
/// <summary>
/// SOLDETIX.OilDiscGasTemp is written to CompStatus.Tdis by the same numeric pattern.
/// </summary>
[MappingParameterDependency("SOLDETIX.OilDiscGasTemp", new ItemProperty[]{ ItemProperty.Value })][MappingHelperMethodDependency("MapRegisterValueNumericDirect")][RegisterMapping("CompStatus.Tdis", MappingAttrFlags.OptionalValue)]public  double MapRegister_285()
{
 return ToDouble(base.MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.OilDiscGasTemp"), Parameter.DisplayFormat("SOLDETIX.OilDiscGasTemp")));
}
/// <summary>
/// SOLDETIX.Capacity feeds Status.CapacityAvg, while the next method sends SOLDETIX.CapacitySet to
/// Control.Setpoint. The two source names differ only by the suffix, so they are easy to swap by
/// mistake.
/// </summary>
[MappingParameterDependency("SOLDETIX.Capacity", new ItemProperty[]{ ItemProperty.Value })][MappingHelperMethodDependency("MapRegisterValueNumericDirect")][RegisterMapping("Status.CapacityAvg", MappingAttrFlags.OptionalValue)]public  double MapRegister_286()
{
 return ToDouble(base.MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Capacity"), Parameter.DisplayFormat("SOLDETIX.Capacity")));
}
[MappingParameterDependency("SOLDETIX.CapacitySet", new ItemProperty[]{ ItemProperty.Value })][MappingHelperMethodDependency("MapRegisterValueNumericDirect")][RegisterMapping("Control.Setpoint", MappingAttrFlags.OptionalValue)]public  double MapRegister_287()
{
 return ToDouble(base.MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.CapacitySet"), Parameter.DisplayFormat("SOLDETIX.CapacitySet")));
}
/// <summary>
/// Input.Pdis and Input.Psuc are written here from SOLDETIX pressures and also read above as user
/// parameters, so the register name must match in both directions.
/// </summary>
[MappingParameterDependency("SOLDETIX.DischargePressure", new ItemProperty[]{ ItemProperty.Value })][MappingHelperMethodDependency("MapRegisterValueNumericDirect")][RegisterMapping("Input.Pdis", MappingAttrFlags.OptionalValue)]public  double MapRegister_288()
{
 return ToDouble(base.MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.DischargePressure"), Parameter.DisplayFormat("SOLDETIX.DischargePressure")));
}
/// <summary>
/// Same numeric pattern as MapRegister_288. Input.Psuc written here is the register that
/// MapParameter_270 reads into _USER.Input.Psuc.
/// </summary>
[MappingParameterDependency("SOLDETIX.SuctionPressure", new ItemProperty[]{ ItemProperty.Value })][MappingHelperMethodDependency("MapRegisterValueNumericDirect")][RegisterMapping("Input.Psuc", MappingAttrFlags.OptionalValue)]public  double MapRegister_289()
{
 return ToDouble(base.MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.SuctionPressure"), Parameter.DisplayFormat("SOLDETIX.SuctionPressure")));
}
 }
}
