using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;
// using Ixnemex.DataFoundation.Utils;
using Ixnemex.Core;
// using Ixnemex.Core.Icd;
// using Ixnemex.Core.Datapoint;
// using Ixnemex.Core.Utils;
// using Ixnemex.Core.Datalog;
// using Ixnemex.Datalog.Mapping;
// using Ixnemex.Core.Leloc;
using Ixnemex.Core.Mapping;
// using Ixnemex.Core.Alarms;
// using Ixnemex.DataFoundation.Alarms;
// using Ixnemex.DataFoundation.Attributes;
// using Ixnemex.DataFoundation.Provisioning.Upgrade;
// using Ixnemex.DataFoundation.LiveUpdate;
// using Ixnemex.DataFoundation.LiveUpdate.PostbankChangelist;
// using Ixnemex.DataFoundation.IdentificationNumber;
// using Ixnemex.DataFoundation.WifiCredentials;
// using Ixnemex.DataFoundation.WorkHoursCounter;
// using Ixnemex.DataFoundation.Leloc.Datalog;
// using Ixnemex.DataFoundation.Datalog;
using System.Collections.Concurrent;
using Ixnemex.IoC.Core;

namespace Ixnemex.LMC310.Mapping
{
#pragma warning disable 1591

	public partial class BEST_HMI350TW_LMC310LeLocMappingLibrary : LMC310MappingLibrary
	{
		#region Register mapping

		/// <summary>
		/// Register Input.T8_Outdoor is fed from the _MOBILE copy of the parameter, not from a
		/// _USER one. The key in the dependency attribute and the two lookups in the body are the
		/// same string. All three must change together, or the declared dependency names a
		/// different parameter from the one actually read.
		/// </summary>
		[RegisterMapping("Input.T8_Outdoor", MappingAttrFlags.AvailableWhenSerialUSBISP)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_MOBILE.Input.T8_Outdoor", ItemProperty.Value)]
		public double MapRegister_252()

		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_MOBILE.Input.T8_Outdoor"), this.Parameter.DisplayFormat("_MOBILE.Input.T8_Outdoor")));
		}

		/// <summary>
		/// The register name is the key without its prefix; for example, _USER.Input.T9_Heater maps
		/// to Input.T9_Heater. This holds for every method in this region.
		/// </summary>
		[RegisterMapping("Input.T9_Heater", MappingAttrFlags.AvailableWhenSerialUSBISP)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.Input.T9_Heater", ItemProperty.Value)]
		public double MapRegister_253()

		{
			// Both lookups use the literal key. If only one were edited, one parameter's value
			// would be formatted with another parameter's display format.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.T9_Heater"), this.Parameter.DisplayFormat("_USER.Input.T9_Heater")));
		}

		/// <summary>
		/// This is a pure pass-through, like the other Input mappings: the method itself applies no
		/// scaling or offset.
		/// </summary>
		[RegisterMapping("Input.T10_Extern", MappingAttrFlags.AvailableWhenSerialUSBISP)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.Input.T10_Extern", ItemProperty.Value)]
		public double MapRegister_254()

		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.T10_Extern"), this.Parameter.DisplayFormat("_USER.Input.T10_Extern")));
		}

		/// <summary>
		/// Pressure and flow registers follow the same single-key pattern. Each register is tied to
		/// exactly one parameter and returns it as the helper formats it.
		/// </summary>
		[RegisterMapping("Pressure.InletPres", MappingAttrFlags.AvailableWhenSerialUSBISP)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.Pressure.InletPres", ItemProperty.Value)]
		public double MapRegister_255()

		{
			// No default is substituted in this method; the returned double is whatever the helper
			// produces for this key's value and format.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Pressure.InletPres"), this.Parameter.DisplayFormat("_USER.Pressure.InletPres")));
		}

		[RegisterMapping("Pressure.ExhaustPres", MappingAttrFlags.AvailableWhenSerialUSBISP)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.Pressure.ExhaustPres", ItemProperty.Value)]
		public double MapRegister_256()

		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Pressure.ExhaustPres"), this.Parameter.DisplayFormat("_USER.Pressure.ExhaustPres")));
		}

		/// <summary>
		/// The DPT2 group maps two pressures (MapRegister_257, MapRegister_258) and two air flows
		/// (MapRegister_259, MapRegister_260) as four independent registers. None of them reads
		/// another's value.
		/// </summary>
		[RegisterMapping("DPT2.Pressure1", MappingAttrFlags.AvailableWhenSerialUSBISP)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.DPT2.Pressure1", ItemProperty.Value)]
		public double MapRegister_257()

		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.DPT2.Pressure1"), this.Parameter.DisplayFormat("_USER.DPT2.Pressure1")));
		}

		[RegisterMapping("DPT2.Pressure2", MappingAttrFlags.AvailableWhenSerialUSBISP)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.DPT2.Pressure2", ItemProperty.Value)]
		public double MapRegister_258()

		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.DPT2.Pressure2"), this.Parameter.DisplayFormat("_USER.DPT2.Pressure2")));
		}

		[RegisterMapping("DPT2.AirFlow1", MappingAttrFlags.AvailableWhenSerialUSBISP)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.DPT2.AirFlow1", ItemProperty.Value)]
		public double MapRegister_259()

		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.DPT2.AirFlow1"), this.Parameter.DisplayFormat("_USER.DPT2.AirFlow1")));
		}

		[RegisterMapping("DPT2.AirFlow2", MappingAttrFlags.AvailableWhenSerialUSBISP)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.DPT2.AirFlow2", ItemProperty.Value)]
		public double MapRegister_260()

		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.DPT2.AirFlow2"), this.Parameter.DisplayFormat("_USER.DPT2.AirFlow2")));
		}

		/// <summary>
		/// InletFlow and ExhaustFlow keep the Pressure group in both the register name and the key,
		/// so that group name has to be kept as is wherever the register is referenced by name.
		/// </summary>
		[RegisterMapping("Pressure.InletFlow", MappingAttrFlags.AvailableWhenSerialUSBISP)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.Pressure.InletFlow", ItemProperty.Value)]
		public double MapRegister_261()

		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Pressure.InletFlow"), this.Parameter.DisplayFormat("_USER.Pressure.InletFlow")));
		}

		[RegisterMapping("Pressure.ExhaustFlow", MappingAttrFlags.AvailableWhenSerialUSBISP)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.Pressure.ExhaustFlow", ItemProperty.Value)]
		public double MapRegister_262()

		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Pressure.ExhaustFlow"), this.Parameter.DisplayFormat("_USER.Pressure.ExhaustFlow")));
		}

		/// <summary>
		/// Control.ModeAct has a single _USER source, while ModeSet below is mapped twice.
		/// </summary>
		[RegisterMapping("Control.ModeAct", MappingAttrFlags.AvailableWhenSerialUSBISP)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.Control.ModeAct", ItemProperty.Value)]
		public double MapRegister_263()

		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Control.ModeAct"), this.Parameter.DisplayFormat("_USER.Control.ModeAct")));
		}

		/// <summary>
		/// Control.ModeSet is declared both here and by MapRegister_265 under the same register
		/// name. The two differ only in reading the _USER or the _MOBILE parameter. Nothing in this
		/// class chooses between them, so a change meant for ModeSet must be checked against both
		/// methods.
		/// </summary>
		[RegisterMapping("Control.ModeSet", MappingAttrFlags.AvailableWhenSerialUSBISP)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.Control.ModeSet", ItemProperty.Value)]
		public double MapRegister_264()

		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Control.ModeSet"), this.Parameter.DisplayFormat("_USER.Control.ModeSet")));
		}

		/// <summary>
		/// This is the _MOBILE twin of MapRegister_264: same register name, same helper, different
		/// source key.
		/// </summary>
		[RegisterMapping("Control.ModeSet", MappingAttrFlags.AvailableWhenSerialUSBISP)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_MOBILE.Control.ModeSet", ItemProperty.Value)]
		public double MapRegister_265()

		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_MOBILE.Control.ModeSet"), this.Parameter.DisplayFormat("_MOBILE.Control.ModeSet")));
		}

		/// <summary>
		/// Control.RunSet follows the same _USER/_MOBILE pairing as ModeSet, with MapRegister_267
		/// as its _MOBILE counterpart.
		/// </summary>
		[RegisterMapping("Control.RunSet", MappingAttrFlags.AvailableWhenSerialUSBISP)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.Control.RunSet", ItemProperty.Value)]
		public double MapRegister_266()

		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Control.RunSet"), this.Parameter.DisplayFormat("_USER.Control.RunSet")));
		}

		/// <summary>
		/// This is the _MOBILE counterpart of MapRegister_266; only the source key differs.
		/// </summary>
		[RegisterMapping("Control.RunSet", MappingAttrFlags.AvailableWhenSerialUSBISP)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_MOBILE.Control.RunSet", ItemProperty.Value)]
		public double MapRegister_267()

		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_MOBILE.Control.RunSet"), this.Parameter.DisplayFormat("_MOBILE.Control.RunSet")));
		}

		/// <summary>
		/// Control.RunAct, like ModeAct, has only a _USER source.
		/// </summary>
		[RegisterMapping("Control.RunAct", MappingAttrFlags.AvailableWhenSerialUSBISP)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.Control.RunAct", ItemProperty.Value)]
		public double MapRegister_268()

		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Control.RunAct"), this.Parameter.DisplayFormat("_USER.Control.RunAct")));
		}

		/// <summary>
		/// Control.VentSet is paired again: this method reads _USER and MapRegister_270 reads
		/// _MOBILE.
		/// </summary>
		[RegisterMapping("Control.VentSet", MappingAttrFlags.AvailableWhenSerialUSBISP)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.Control.VentSet", ItemProperty.Value)]
		public double MapRegister_269()

		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Control.VentSet"), this.Parameter.DisplayFormat("_USER.Control.VentSet")));
		}

		/// <summary>
		/// This is the _MOBILE counterpart of MapRegister_269, identical apart from the key.
		/// </summary>
		[RegisterMapping("Control.VentSet", MappingAttrFlags.AvailableWhenSerialUSBISP)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_MOBILE.Control.VentSet", ItemProperty.Value)]
		public double MapRegister_270()

		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_MOBILE.Control.VentSet"), this.Parameter.DisplayFormat("_MOBILE.Control.VentSet")));
		}

		/// <summary>
		/// Control.TempSet is the only register here mapped three times. This method reads _USER,
		/// MapRegister_272 reads _GRAPH and MapRegister_273 reads _MOBILE. All three bodies are
		/// identical apart from the key.
		/// </summary>
		[RegisterMapping("Control.TempSet", MappingAttrFlags.AvailableWhenSerialUSBISP)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.Control.TempSet", ItemProperty.Value)]
		public double MapRegister_271()

		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Control.TempSet"), this.Parameter.DisplayFormat("_USER.Control.TempSet")));
		}

		/// <summary>
		/// The _GRAPH prefix appears only in this mapping.
		/// </summary>
		[RegisterMapping("Control.TempSet", MappingAttrFlags.AvailableWhenSerialUSBISP)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_GRAPH.Control.TempSet", ItemProperty.Value)]
		public double MapRegister_272()

		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_GRAPH.Control.TempSet"), this.Parameter.DisplayFormat("_GRAPH.Control.TempSet")));
		}

		/// <summary>
		/// This is the third TempSet source; its _MOBILE prefix matches MapRegister_265, 267 and
		/// 270.
		/// </summary>
		[RegisterMapping("Control.TempSet", MappingAttrFlags.AvailableWhenSerialUSBISP)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_MOBILE.Control.TempSet", ItemProperty.Value)]
		public double MapRegister_273()

		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_MOBILE.Control.TempSet"), this.Parameter.DisplayFormat("_MOBILE.Control.TempSet")));
		}

		/// <summary>
		/// Program.Select is returned as a double like every other register here, so any caller
		/// that needs a whole number has to convert it.
		/// </summary>
		[RegisterMapping("Program.Select", MappingAttrFlags.AvailableWhenSerialUSBISP)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.Program.Select", ItemProperty.Value)]
		public double MapRegister_274()

		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.Select"), this.Parameter.DisplayFormat("_USER.Program.Select")));
		}

		[RegisterMapping("Input.UserFunc", MappingAttrFlags.AvailableWhenSerialUSBISP)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.Input.UserFunc", ItemProperty.Value)]
		public double MapRegister_275()

		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.UserFunc"), this.Parameter.DisplayFormat("_USER.Input.UserFunc")));
		}

		/// <summary>
		/// Input.UserFunc_2 is a separate parameter and register from Input.UserFunc; the two
		/// methods neither share nor combine values.
		/// </summary>
		[RegisterMapping("Input.UserFunc_2", MappingAttrFlags.AvailableWhenSerialUSBISP)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.Input.UserFunc_2", ItemProperty.Value)]
		public double MapRegister_276()

		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.UserFunc_2"), this.Parameter.DisplayFormat("_USER.Input.UserFunc_2")));
		}

		/// <summary>
		/// AirTemp.TempControl is paired like the Control setpoints: this method reads _USER and
		/// MapRegister_278 reads _MOBILE.
		/// </summary>
		[RegisterMapping("AirTemp.TempControl", MappingAttrFlags.AvailableWhenSerialUSBISP)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.AirTemp.TempControl", ItemProperty.Value)]
		public double MapRegister_277()

		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AirTemp.TempControl"), this.Parameter.DisplayFormat("_USER.AirTemp.TempControl")));
		}

		[RegisterMapping("AirTemp.TempControl", MappingAttrFlags.AvailableWhenSerialUSBISP)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_MOBILE.AirTemp.TempControl", ItemProperty.Value)]
		public double MapRegister_278()

		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_MOBILE.AirTemp.TempControl"), this.Parameter.DisplayFormat("_MOBILE.AirTemp.TempControl")));
		}

		/// <summary>
		/// AirTemp.CoolSet has only a _USER source.
		/// </summary>
		[RegisterMapping("AirTemp.CoolSet", MappingAttrFlags.AvailableWhenSerialUSBISP)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.AirTemp.CoolSet", ItemProperty.Value)]
		public double MapRegister_279()

		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AirTemp.CoolSet"), this.Parameter.DisplayFormat("_USER.AirTemp.CoolSet")));
		}

		/// <summary>
		/// The four AirTemp limits (TempMinSum, TempMinWin, TempMaxSum and TempMaxWin) are read
		/// independently. This class checks no ordering between the minimum and maximum values.
		/// </summary>
		[RegisterMapping("AirTemp.TempMinSum", MappingAttrFlags.AvailableWhenSerialUSBISP)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.AirTemp.TempMinSum", ItemProperty.Value)]
		public double MapRegister_280()

		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AirTemp.TempMinSum"), this.Parameter.DisplayFormat("_USER.AirTemp.TempMinSum")));
		}

		[RegisterMapping("AirTemp.TempMinWin", MappingAttrFlags.AvailableWhenSerialUSBISP)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.AirTemp.TempMinWin", ItemProperty.Value)]
		public double MapRegister_281()

		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AirTemp.TempMinWin"), this.Parameter.DisplayFormat("_USER.AirTemp.TempMinWin")));
		}

		[RegisterMapping("AirTemp.TempMaxSum", MappingAttrFlags.AvailableWhenSerialUSBISP)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.AirTemp.TempMaxSum", ItemProperty.Value)]
		public double MapRegister_282()

		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AirTemp.TempMaxSum"), this.Parameter.DisplayFormat("_USER.AirTemp.TempMaxSum")));
		}

		[RegisterMapping("AirTemp.TempMaxWin", MappingAttrFlags.AvailableWhenSerialUSBISP)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.AirTemp.TempMaxWin", ItemProperty.Value)]
		public double MapRegister_283()

		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AirTemp.TempMaxWin"), this.Parameter.DisplayFormat("_USER.AirTemp.TempMaxWin")));
		}

		/// <summary>
		/// The AirQual humidity settings (RH_VentLo, RH_LimLo, RH_VentHi) and the CO2 settings
		/// (CO2_VentHi, CO2_LimHi, CO2_LimLo) are each passed through as read. This class applies
		/// no range check and makes no comparison between them.
		/// </summary>
		[RegisterMapping("AirQual.RH_VentLo", MappingAttrFlags.AvailableWhenSerialUSBISP)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.AirQual.RH_VentLo", ItemProperty.Value)]
		public double MapRegister_284()

		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AirQual.RH_VentLo"), this.Parameter.DisplayFormat("_USER.AirQual.RH_VentLo")));
		}

		[RegisterMapping("AirQual.RH_LimLo", MappingAttrFlags.AvailableWhenSerialUSBISP)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.AirQual.RH_LimLo", ItemProperty.Value)]
		public double MapRegister_285()

		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AirQual.RH_LimLo"), this.Parameter.DisplayFormat("_USER.AirQual.RH_LimLo")));
		}

		[RegisterMapping("AirQual.RH_VentHi", MappingAttrFlags.AvailableWhenSerialUSBISP)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.AirQual.RH_VentHi", ItemProperty.Value)]
		public double MapRegister_286()

		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AirQual.RH_VentHi"), this.Parameter.DisplayFormat("_USER.AirQual.RH_VentHi")));
		}

		[RegisterMapping("AirQual.CO2_VentHi", MappingAttrFlags.AvailableWhenSerialUSBISP)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.AirQual.CO2_VentHi", ItemProperty.Value)]
		public double MapRegister_287()

		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AirQual.CO2_VentHi"), this.Parameter.DisplayFormat("_USER.AirQual.CO2_VentHi")));
		}

		[RegisterMapping("AirQual.CO2_LimHi", MappingAttrFlags.AvailableWhenSerialUSBISP)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.AirQual.CO2_LimHi", ItemProperty.Value)]
		public double MapRegister_288()

		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AirQual.CO2_LimHi"), this.Parameter.DisplayFormat("_USER.AirQual.CO2_LimHi")));
		}

		[RegisterMapping("AirQual.CO2_LimLo", MappingAttrFlags.AvailableWhenSerialUSBISP)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.AirQual.CO2_LimLo", ItemProperty.Value)]
		public double MapRegister_289()

		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AirQual.CO2_LimLo"), this.Parameter.DisplayFormat("_USER.AirQual.CO2_LimLo")));
		}

		/// <summary>
		/// AirQual.RH and AirQual.CO2 use the same direct mapping as the threshold registers above.
		/// </summary>
		[RegisterMapping("AirQual.RH", MappingAttrFlags.AvailableWhenSerialUSBISP)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.AirQual.RH", ItemProperty.Value)]
		public double MapRegister_290()

		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AirQual.RH"), this.Parameter.DisplayFormat("_USER.AirQual.RH")));
		}

		[RegisterMapping("AirQual.CO2", MappingAttrFlags.AvailableWhenSerialUSBISP)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.AirQual.CO2", ItemProperty.Value)]
		public double MapRegister_291()

		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AirQual.CO2"), this.Parameter.DisplayFormat("_USER.AirQual.CO2")));
		}

		/// <summary>
		/// AirFlow.AirExchMode ends the run at MapRegister_292. A register added to this region
		/// needs its own method, all three attributes, and the same key in the attribute and in
		/// both lookups of the body.
		/// </summary>
		[RegisterMapping("AirFlow.AirExchMode", MappingAttrFlags.AvailableWhenSerialUSBISP)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.AirFlow.AirExchMode", ItemProperty.Value)]
		public double MapRegister_292()

		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AirFlow.AirExchMode"), this.Parameter.DisplayFormat("_USER.AirFlow.AirExchMode")));
		}

		#endregion

	}
}
