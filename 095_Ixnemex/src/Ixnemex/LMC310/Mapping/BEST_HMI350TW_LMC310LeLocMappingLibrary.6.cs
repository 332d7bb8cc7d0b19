using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;

namespace Ixnemex.LMC310.Mapping
{
  public partial class BEST_HMI350TW_LMC310LeLocMappingLibrary : LMC310MappingLibrary
  {
    [ParameterMapping("_USER.Output.AirFlap", MappingAttrFlags.SetMap, null, (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9)]
    [MappingRegisterDependency("Output.AirFlap", (ItemProperty)1)]
    [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
    public double MapParameter_139()
    {
      // The key passed to Register.Get must stay equal to the one in MappingRegisterDependency
      // above, because nothing in the method checks that they match.
      return ToDouble(MapParameterValueNumericDirect(Register.Get("Output.AirFlap")));
    }

    /// <summary>
    /// Same numeric path as MapParameter_139, keyed on Output.SmokeFlap in both the attribute and
    /// the body.
    /// </summary>
    [ParameterMapping("_USER.Output.SmokeFlap", MappingAttrFlags.SetMap, null, (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9)]
    [MappingRegisterDependency("Output.SmokeFlap", (ItemProperty)1)]
    [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
    public double MapParameter_140()
    {
      return ToDouble(MapParameterValueNumericDirect(Register.Get("Output.SmokeFlap")));
    }

    /// <summary>
    /// Although the name reads as an open or closed state, the register is fetched and returned as
    /// a number through the numeric helper, like the capacity and flow readings that follow.
    /// </summary>
    [ParameterMapping("_USER.AirBypass.IsOpen", MappingAttrFlags.SetMap, null, (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9)]
    [MappingRegisterDependency("AirBypass.IsOpen", (ItemProperty)1)]
    [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
    public double MapParameter_141()
    {
      return ToDouble(MapParameterValueNumericDirect(Register.Get("AirBypass.IsOpen")));
    }

    /// <summary>
    /// The register key and the parameter key differ only by the _USER prefix. This holds for every
    /// parameter mapping here, so the prefix is the only change needed when deriving one name from
    /// the other.
    /// </summary>
    [ParameterMapping("_USER.AirBypass.CapAct", MappingAttrFlags.SetMap, null, (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9)]
    [MappingRegisterDependency("AirBypass.CapAct", (ItemProperty)1)]
    [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
    public double MapParameter_142()
    {
      return ToDouble(MapParameterValueNumericDirect(Register.Get("AirBypass.CapAct")));
    }

    [ParameterMapping("_USER.AirPreHeat.Cap", MappingAttrFlags.SetMap, null, (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9)]
    [MappingRegisterDependency("AirPreHeat.Cap", (ItemProperty)1)]
    [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
    public double MapParameter_143()
    {
      return ToDouble(MapParameterValueNumericDirect(Register.Get("AirPreHeat.Cap")));
    }

    [ParameterMapping("_USER.AirHeat.CapAct", MappingAttrFlags.SetMap, null, (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9)]
    [MappingRegisterDependency("AirHeat.CapAct", (ItemProperty)1)]
    [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
    public double MapParameter_144()
    {
      return ToDouble(MapParameterValueNumericDirect(Register.Get("AirHeat.CapAct")));
    }

    [ParameterMapping("_USER.AirFlow.InletAct", MappingAttrFlags.SetMap, null, (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9)]
    [MappingRegisterDependency("AirFlow.InletAct", (ItemProperty)1)]
    [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
    public double MapParameter_145()
    {
      return ToDouble(MapParameterValueNumericDirect(Register.Get("AirFlow.InletAct")));
    }

    /// <summary>
    /// Year through Minute are five separate parameters, each mapped from its own register. None of
    /// these methods combines them into one timestamp, so a reader needing a consistent time must
    /// fetch them together itself.
    /// </summary>
    [ParameterMapping("_USER.Time.Year", MappingAttrFlags.SetMap, null, (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9)]
    [MappingRegisterDependency("Time.Year", (ItemProperty)1)]
    [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
    public double MapParameter_146()
    {
      return ToDouble(MapParameterValueNumericDirect(Register.Get("Time.Year")));
    }

    [ParameterMapping("_USER.Time.Month", MappingAttrFlags.SetMap, null, (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9)]
    [MappingRegisterDependency("Time.Month", (ItemProperty)1)]
    [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
    public double MapParameter_147()
    {
      return ToDouble(MapParameterValueNumericDirect(Register.Get("Time.Month")));
    }

    /// <summary>
    /// Day is read independently of Month and Year, so no range check against the month length
    /// happens here.
    /// </summary>
    [ParameterMapping("_USER.Time.Day", MappingAttrFlags.SetMap, null, (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9)]
    [MappingRegisterDependency("Time.Day", (ItemProperty)1)]
    [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
    public double MapParameter_148()
    {
      return ToDouble(MapParameterValueNumericDirect(Register.Get("Time.Day")));
    }

    [ParameterMapping("_USER.Time.Hour", MappingAttrFlags.SetMap, null, (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9)]
    [MappingRegisterDependency("Time.Hour", (ItemProperty)1)]
    [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
    public double MapParameter_149()
    {
      return ToDouble(MapParameterValueNumericDirect(Register.Get("Time.Hour")));
    }

    /// <summary>
    /// Minute is the last time field in this part; no separate seconds mapping appears among these
    /// methods.
    /// </summary>
    [ParameterMapping("_USER.Time.Minute", MappingAttrFlags.SetMap, null, (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9)]
    [MappingRegisterDependency("Time.Minute", (ItemProperty)1)]
    [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
    public double MapParameter_150()
    {
      return ToDouble(MapParameterValueNumericDirect(Register.Get("Time.Minute")));
    }

    /// <summary>
    /// Text mappings differ from the numeric ones in three places that must change together. The
    /// register is read with Register.GetAsString rather than Register.Get. The helper is
    /// MapParameterValueTextDirect, and it is named in the dependency attribute as well. The return
    /// type is string, produced by ToStr.
    /// </summary>
    [ParameterMapping("_USER.Info.Serial", MappingAttrFlags.SetMap, null, (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9)]
    [MappingRegisterDependency("Info.Serial", (ItemProperty)1)]
    [MappingHelperMethodDependency(nameof(MapParameterValueTextDirect))]
    public string MapParameter_151()
    {
      // GetAsString and the text helper must be used as a pair; switching only one of them to the
      // numeric form would hand the helper a value of the wrong kind.
      return ToStr(MapParameterValueTextDirect(Register.GetAsString("Info.Serial")));
    }

    /// <summary>
    /// Same text path as MapParameter_151, keyed on Info.AppVersion.
    /// </summary>
    [ParameterMapping("_USER.Info.AppVersion", MappingAttrFlags.SetMap, null, (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9)]
    [MappingRegisterDependency("Info.AppVersion", (ItemProperty)1)]
    [MappingHelperMethodDependency(nameof(MapParameterValueTextDirect))]
    public string MapParameter_152()
    {
      // The version is kept as text, so any comparison between versions has to be done by the
      // caller.
      return ToStr(MapParameterValueTextDirect(Register.GetAsString("Info.AppVersion")));
    }

    /// <summary>
    /// Third and last text mapping here; the software version string follows the same GetAsString
    /// and ToStr pair.
    /// </summary>
    [ParameterMapping("_USER.Misc.HMI350SWVer", MappingAttrFlags.SetMap, null, (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9)]
    [MappingRegisterDependency("Misc.HMI350SWVer", (ItemProperty)1)]
    [MappingHelperMethodDependency(nameof(MapParameterValueTextDirect))]
    public string MapParameter_153()
    {
      return ToStr(MapParameterValueTextDirect(Register.GetAsString("Misc.HMI350SWVer")));
    }

    /// <summary>
    /// Update progress goes back to the numeric path, so the attribute names
    /// MapParameterValueNumericDirect again rather than the text helper.
    /// </summary>
    [ParameterMapping("_USER.Misc.UpdProgress", MappingAttrFlags.SetMap, null, (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9)]
    [MappingRegisterDependency("Misc.UpdProgress", (ItemProperty)1)]
    [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
    public double MapParameter_154()
    {
      return ToDouble(MapParameterValueNumericDirect(Register.Get("Misc.UpdProgress")));
    }

    [ParameterMapping("_USER.Misc.HMI350TUpd", MappingAttrFlags.SetMap, null, (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9)]
    [MappingRegisterDependency("Misc.HMI350TUpd", (ItemProperty)1)]
    [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
    public double MapParameter_155()
    {
      return ToDouble(MapParameterValueNumericDirect(Register.Get("Misc.HMI350TUpd")));
    }

    /// <summary>
    /// The system time arrives as a single numeric register, unlike the split Year to Minute fields
    /// above, and is returned as a double without conversion to a date type.
    /// </summary>
    [ParameterMapping("_USER.Application.SysTime", MappingAttrFlags.SetMap, null, (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9)]
    [MappingRegisterDependency("Application.SysTime", (ItemProperty)1)]
    [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
    public double MapParameter_156()
    {
      return ToDouble(MapParameterValueNumericDirect(Register.Get("Application.SysTime")));
    }

    [ParameterMapping("_USER.Application.RunTime", MappingAttrFlags.SetMap, null, (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9)]
    [MappingRegisterDependency("Application.RunTime", (ItemProperty)1)]
    [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
    public double MapParameter_157()
    {
      return ToDouble(MapParameterValueNumericDirect(Register.Get("Application.RunTime")));
    }

    [ParameterMapping("_USER.Modbus.Address", MappingAttrFlags.SetMap, null, (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9)]
    [MappingRegisterDependency("Modbus.Address", (ItemProperty)1)]
    [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
    public double MapParameter_158()
    {
      return ToDouble(MapParameterValueNumericDirect(Register.Get("Modbus.Address")));
    }

    [ParameterMapping("_USER.Modbus.ReceiveCnt", MappingAttrFlags.SetMap, null, (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9)]
    [MappingRegisterDependency("Modbus.ReceiveCnt", (ItemProperty)1)]
    [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
    public double MapParameter_159()
    {
      return ToDouble(MapParameterValueNumericDirect(Register.Get("Modbus.ReceiveCnt")));
    }

    [ParameterMapping("_USER.Modbus.TransmitCnt", MappingAttrFlags.SetMap, null, (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9)]
    [MappingRegisterDependency("Modbus.TransmitCnt", (ItemProperty)1)]
    [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
    public double MapParameter_160()
    {
      return ToDouble(MapParameterValueNumericDirect(Register.Get("Modbus.TransmitCnt")));
    }

    [ParameterMapping("_USER.Modbus.ErrorCnt", MappingAttrFlags.SetMap, null, (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9)]
    [MappingRegisterDependency("Modbus.ErrorCnt", (ItemProperty)1)]
    [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
    public double MapParameter_161()
    {
      return ToDouble(MapParameterValueNumericDirect(Register.Get("Modbus.ErrorCnt")));
    }

    /// <summary>
    /// Last parameter mapping in this part; the methods after it map in the opposite direction.
    /// </summary>
    [ParameterMapping("_USER.Modbus.Exception", MappingAttrFlags.SetMap, null, (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9)]
    [MappingRegisterDependency("Modbus.Exception", (ItemProperty)1)]
    [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
    public double MapParameter_162()
    {
      return ToDouble(MapParameterValueNumericDirect(Register.Get("Modbus.Exception")));
    }

    [RegisterMapping("Input.T1_Intake", MappingAttrFlags.SetMap)]
    [MappingParameterDependency("_GRAPH.Input.T1_Intake", (ItemProperty)1)]
    [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
    public double MapRegister_163()
    {
      // Both calls must use the same parameter key, or the helper would receive a value and a
      // display format taken from different parameters.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_GRAPH.Input.T1_Intake"), Parameter.DisplayFormat("_GRAPH.Input.T1_Intake")));
    }

    [RegisterMapping("Input.T7_Inlet", MappingAttrFlags.SetMap)]
    [MappingParameterDependency("_GRAPH.Input.T7_Inlet", (ItemProperty)1)]
    [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
    public double MapRegister_164()
    {
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_GRAPH.Input.T7_Inlet"), Parameter.DisplayFormat("_GRAPH.Input.T7_Inlet")));
    }

    /// <summary>
    /// Exhaust temperature follows the same _GRAPH-sourced pattern as MapRegister_163, with the
    /// register name equal to the parameter key minus its _GRAPH prefix.
    /// </summary>
    [RegisterMapping("Input.T3_Exhaust", MappingAttrFlags.SetMap)]
    [MappingParameterDependency("_GRAPH.Input.T3_Exhaust", (ItemProperty)1)]
    [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
    public double MapRegister_165()
    {
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_GRAPH.Input.T3_Exhaust"), Parameter.DisplayFormat("_GRAPH.Input.T3_Exhaust")));
    }

    [RegisterMapping("Input.T4_Outlet", MappingAttrFlags.SetMap)]
    [MappingParameterDependency("_GRAPH.Input.T4_Outlet", (ItemProperty)1)]
    [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
    public double MapRegister_166()
    {
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_GRAPH.Input.T4_Outlet"), Parameter.DisplayFormat("_GRAPH.Input.T4_Outlet")));
    }

    /// <summary>
    /// Input.T1_Intake is mapped here a second time, from the _USER parameter instead of the _GRAPH
    /// one used by MapRegister_163. Input.T7_Inlet is likewise mapped from both prefixes, while
    /// T3_Exhaust and T4_Outlet have only the _GRAPH source among these methods.
    /// </summary>
    [RegisterMapping("Input.T1_Intake", MappingAttrFlags.SetMap)]
    [MappingParameterDependency("_USER.Input.T1_Intake", (ItemProperty)1)]
    [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
    public double MapRegister_167()
    {
      // Only the prefix changes from MapRegister_163; the helper, the display-format argument and
      // the conversion stay the same.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.T1_Intake"), Parameter.DisplayFormat("_USER.Input.T1_Intake")));
    }

    /// <summary>
    /// Second source for Input.T7_Inlet, pairing with MapRegister_164, which reads the _GRAPH
    /// parameter of the same name.
    /// </summary>
    [RegisterMapping("Input.T7_Inlet", MappingAttrFlags.SetMap)]
    [MappingParameterDependency("_USER.Input.T7_Inlet", (ItemProperty)1)]
    [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
    public double MapRegister_168()
    {
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.T7_Inlet"), Parameter.DisplayFormat("_USER.Input.T7_Inlet")));
    }
  }
}
