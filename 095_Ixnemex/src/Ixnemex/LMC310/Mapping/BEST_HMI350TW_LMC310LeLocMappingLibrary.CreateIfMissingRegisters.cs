using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;
using System.Diagnostics.CodeAnalysis;

namespace Ixnemex.LMC310.Mapping
{
	/// <summary>
	/// Identifies this library by a hash, a default code-generation time and the tags "BEST" and
	/// "HMI350TW"; the locator matches these tags against the connected panel's manufacturer and
	/// model ids, so changing them changes which panels get this mapping.
	/// </summary>
	// (identity declared on the other half of this class)
	// [MappingLibraryIdentity("d4bd8d46e0609b6ba04260f62dd3005303e1a39d", default(CodeGenTime), new[] { "BEST", "HMI350TW" })]
	public partial class BEST_HMI350TW_LMC310LeLocMappingLibrary : LMC310MappingLibrary
	{

		/// <summary>
		/// The attribute ties the method to register AirFlow.WinterVent and lists
		/// _USER.AirFlow.WinterVent and MapRegisterValueNumericDirect as its dependencies. This
		/// list is declared apart from the body, so a body changed to read another parameter or
		/// call another helper needs the attribute changed with it.
		/// </summary>
		[RegisterMapping("AirFlow.WinterVent", MappingAttrFlags.CreateIfMissing), MappingParameterDependency("_USER.AirFlow.WinterVent", ItemProperty.All), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapRegister_293() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AirFlow.WinterVent"), Parameter.DisplayFormat("_USER.AirFlow.WinterVent"))); }
		/// <summary>
		/// The value from Parameter.Get and the format from Parameter.DisplayFormat are read under
		/// the same key, so renaming the parameter means editing the dependency attribute and both
		/// calls.
		/// </summary>
		[RegisterMapping("AirFlow.WinterTemp", MappingAttrFlags.CreateIfMissing), MappingParameterDependency("_USER.AirFlow.WinterTemp", ItemProperty.All), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapRegister_294() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AirFlow.WinterTemp"), Parameter.DisplayFormat("_USER.AirFlow.WinterTemp"))); }
		/// <summary>
		/// Register AirFlow.ExhaustAct is fed here from the _USER parameter, while MapRegister_296
		/// declares the same register name from the _MOBILE parameter.
		/// </summary>
		[RegisterMapping("AirFlow.ExhaustAct", MappingAttrFlags.CreateIfMissing), MappingParameterDependency("_USER.AirFlow.ExhaustAct", ItemProperty.All), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapRegister_295() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AirFlow.ExhaustAct"), Parameter.DisplayFormat("_USER.AirFlow.ExhaustAct"))); }
		/// <summary>
		/// Same register name as MapRegister_295, but sourced from _MOBILE.AirFlow.ExhaustAct. The
		/// _MOBILE.AirFlow. and _MOBILE. entries in AutomapDirectParameterPrefixes both match this
		/// parameter name.
		/// </summary>
		[RegisterMapping("AirFlow.ExhaustAct", MappingAttrFlags.CreateIfMissing), MappingParameterDependency("_MOBILE.AirFlow.ExhaustAct", ItemProperty.All), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapRegister_296() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_MOBILE.AirFlow.ExhaustAct"), Parameter.DisplayFormat("_MOBILE.AirFlow.ExhaustAct"))); }
		/// <summary>
		/// The four Output registers, InletSpeed through SmokeFlap, each map one-to-one from the
		/// parameter of the same name, and register and parameter names differ only by the _USER.
		/// prefix.
		/// </summary>
		[RegisterMapping("Output.InletSpeed", MappingAttrFlags.CreateIfMissing), MappingParameterDependency("_USER.Output.InletSpeed", ItemProperty.All), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapRegister_297() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Output.InletSpeed"), Parameter.DisplayFormat("_USER.Output.InletSpeed"))); }
		[RegisterMapping("Output.ExhaustSpeed", MappingAttrFlags.CreateIfMissing), MappingParameterDependency("_USER.Output.ExhaustSpeed", ItemProperty.All), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapRegister_298() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Output.ExhaustSpeed"), Parameter.DisplayFormat("_USER.Output.ExhaustSpeed"))); }
		[RegisterMapping("Output.AirFlap", MappingAttrFlags.CreateIfMissing), MappingParameterDependency("_USER.Output.AirFlap", ItemProperty.All), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapRegister_299() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Output.AirFlap"), Parameter.DisplayFormat("_USER.Output.AirFlap"))); }
		[RegisterMapping("Output.SmokeFlap", MappingAttrFlags.CreateIfMissing), MappingParameterDependency("_USER.Output.SmokeFlap", ItemProperty.All), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapRegister_300() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Output.SmokeFlap"), Parameter.DisplayFormat("_USER.Output.SmokeFlap"))); }
		[RegisterMapping("AirBypass.IsOpen", MappingAttrFlags.CreateIfMissing), MappingParameterDependency("_USER.AirBypass.IsOpen", ItemProperty.All), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapRegister_301() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AirBypass.IsOpen"), Parameter.DisplayFormat("_USER.AirBypass.IsOpen"))); }
		[RegisterMapping("AirBypass.CapAct", MappingAttrFlags.CreateIfMissing), MappingParameterDependency("_USER.AirBypass.CapAct", ItemProperty.All), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapRegister_302() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AirBypass.CapAct"), Parameter.DisplayFormat("_USER.AirBypass.CapAct"))); }
		/// <summary>
		/// AirPreHeat.Cap has no Act suffix, unlike AirBypass.CapAct and AirHeat.CapAct around it.
		/// The register name and the parameter tail must match exactly, so the suffix cannot be
		/// added on one side only.
		/// </summary>
		[RegisterMapping("AirPreHeat.Cap", MappingAttrFlags.CreateIfMissing), MappingParameterDependency("_USER.AirPreHeat.Cap", ItemProperty.All), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapRegister_303() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AirPreHeat.Cap"), Parameter.DisplayFormat("_USER.AirPreHeat.Cap"))); }
		[RegisterMapping("AirHeat.CapAct", MappingAttrFlags.CreateIfMissing), MappingParameterDependency("_USER.AirHeat.CapAct", ItemProperty.All), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapRegister_304() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AirHeat.CapAct"), Parameter.DisplayFormat("_USER.AirHeat.CapAct"))); }
		[RegisterMapping("AirFlow.InletAct", MappingAttrFlags.CreateIfMissing), MappingParameterDependency("_USER.AirFlow.InletAct", ItemProperty.All), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapRegister_305() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AirFlow.InletAct"), Parameter.DisplayFormat("_USER.AirFlow.InletAct"))); }
		/// <summary>
		/// The five Time registers, Year through Minute, are each mapped from their own parameter.
		/// Nothing here combines them into a single timestamp, so each register is read on its own.
		/// </summary>
		[RegisterMapping("Time.Year", MappingAttrFlags.CreateIfMissing), MappingParameterDependency("_USER.Time.Year", ItemProperty.All), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapRegister_306() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Time.Year"), Parameter.DisplayFormat("_USER.Time.Year"))); }
		[RegisterMapping("Time.Month", MappingAttrFlags.CreateIfMissing), MappingParameterDependency("_USER.Time.Month", ItemProperty.All), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapRegister_307() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Time.Month"), Parameter.DisplayFormat("_USER.Time.Month"))); }
		[RegisterMapping("Time.Day", MappingAttrFlags.CreateIfMissing), MappingParameterDependency("_USER.Time.Day", ItemProperty.All), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapRegister_308() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Time.Day"), Parameter.DisplayFormat("_USER.Time.Day"))); }
		[RegisterMapping("Time.Hour", MappingAttrFlags.CreateIfMissing), MappingParameterDependency("_USER.Time.Hour", ItemProperty.All), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapRegister_309() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Time.Hour"), Parameter.DisplayFormat("_USER.Time.Hour"))); }
		[RegisterMapping("Time.Minute", MappingAttrFlags.CreateIfMissing), MappingParameterDependency("_USER.Time.Minute", ItemProperty.All), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapRegister_310() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Time.Minute"), Parameter.DisplayFormat("_USER.Time.Minute"))); }
		/// <summary>
		/// The text path differs from the numeric one in four ways. The parameter is read with
		/// GetAsString, no display format is passed, MapRegisterValueTextDirect is the declared
		/// helper, and ToStr gives a string return type. Info.Serial, Info.AppVersion and
		/// Misc.HMI350SWVer are the three mappings on this path.
		/// </summary>
		[RegisterMapping("Info.Serial", MappingAttrFlags.CreateIfMissing), MappingParameterDependency("_USER.Info.Serial", ItemProperty.All), MappingHelperMethodDependency("MapRegisterValueTextDirect")]
		public string MapRegister_311() { return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.Info.Serial"))); }
		[RegisterMapping("Info.AppVersion", MappingAttrFlags.CreateIfMissing), MappingParameterDependency("_USER.Info.AppVersion", ItemProperty.All), MappingHelperMethodDependency("MapRegisterValueTextDirect")]
		public string MapRegister_312() { return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.Info.AppVersion"))); }
		[RegisterMapping("Misc.HMI350SWVer", MappingAttrFlags.CreateIfMissing), MappingParameterDependency("_USER.Misc.HMI350SWVer", ItemProperty.All), MappingHelperMethodDependency("MapRegisterValueTextDirect")]
		public string MapRegister_313() { return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.Misc.HMI350SWVer"))); }
		/// <summary>
		/// Misc.UpdProgress is back on the numeric path while Misc.HMI350SWVer just above is text.
		/// The helper named in each attribute therefore follows the method's return type, not its
		/// register group.
		/// </summary>
		[RegisterMapping("Misc.UpdProgress", MappingAttrFlags.CreateIfMissing), MappingParameterDependency("_USER.Misc.UpdProgress", ItemProperty.All), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapRegister_314() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Misc.UpdProgress"), Parameter.DisplayFormat("_USER.Misc.UpdProgress"))); }
		[RegisterMapping("Misc.HMI350TUpd", MappingAttrFlags.CreateIfMissing), MappingParameterDependency("_USER.Misc.HMI350TUpd", ItemProperty.All), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapRegister_315() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Misc.HMI350TUpd"), Parameter.DisplayFormat("_USER.Misc.HMI350TUpd"))); }
		/// <summary>
		/// Application.SysTime and Application.RunTime are numeric, and like the others they hand
		/// the parameter's display format to the helper alongside its value.
		/// </summary>
		[RegisterMapping("Application.SysTime", MappingAttrFlags.CreateIfMissing), MappingParameterDependency("_USER.Application.SysTime", ItemProperty.All), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapRegister_316() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Application.SysTime"), Parameter.DisplayFormat("_USER.Application.SysTime"))); }
		[RegisterMapping("Application.RunTime", MappingAttrFlags.CreateIfMissing), MappingParameterDependency("_USER.Application.RunTime", ItemProperty.All), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapRegister_317() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Application.RunTime"), Parameter.DisplayFormat("_USER.Application.RunTime"))); }
		/// <summary>
		/// The Modbus registers map the address, the receive, transmit and error counters, and the
		/// exception value one-to-one from _USER.Modbus. parameters, all on the numeric path.
		/// </summary>
		[RegisterMapping("Modbus.Address", MappingAttrFlags.CreateIfMissing), MappingParameterDependency("_USER.Modbus.Address", ItemProperty.All), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapRegister_318() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Modbus.Address"), Parameter.DisplayFormat("_USER.Modbus.Address"))); }
		[RegisterMapping("Modbus.ReceiveCnt", MappingAttrFlags.CreateIfMissing), MappingParameterDependency("_USER.Modbus.ReceiveCnt", ItemProperty.All), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapRegister_319() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Modbus.ReceiveCnt"), Parameter.DisplayFormat("_USER.Modbus.ReceiveCnt"))); }
		[RegisterMapping("Modbus.TransmitCnt", MappingAttrFlags.CreateIfMissing), MappingParameterDependency("_USER.Modbus.TransmitCnt", ItemProperty.All), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapRegister_320() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Modbus.TransmitCnt"), Parameter.DisplayFormat("_USER.Modbus.TransmitCnt"))); }
		[RegisterMapping("Modbus.ErrorCnt", MappingAttrFlags.CreateIfMissing), MappingParameterDependency("_USER.Modbus.ErrorCnt", ItemProperty.All), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapRegister_321() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Modbus.ErrorCnt"), Parameter.DisplayFormat("_USER.Modbus.ErrorCnt"))); }
		/// <summary>
		/// Modbus.Exception is read as a number like the counters, so its register holds the
		/// parameter's numeric value, not text.
		/// </summary>
		[RegisterMapping("Modbus.Exception", MappingAttrFlags.CreateIfMissing), MappingParameterDependency("_USER.Modbus.Exception", ItemProperty.All), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapRegister_322() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Modbus.Exception"), Parameter.DisplayFormat("_USER.Modbus.Exception"))); }
	}	}
