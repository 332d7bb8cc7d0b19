using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;

namespace Ixnemex.ZALMEFEN.LHV5E7E {
    public partial class SOLDETIX_BEST_ZALMEFENLHV5E7ELeLocMappingLibrary : ZALMEFENLHV5E7EMappingLibrary {

		/// <summary>
		/// Every mapping in this file carries the same three attributes: the register name with its
		/// flag, the parameter key with the property it depends on, and the helper it calls. The
		/// key is always "_USER." followed by the register name, so register "Manual.R2_LLV" reads
		/// parameter "_USER.Manual.R2_LLV".
		/// </summary>
		[RegisterMapping("Manual.R2_LLV", MappingAttrFlags.ReadOnly)]
		[MappingParameterDependency("_USER.Manual.R2_LLV", ItemProperty.PresentStartValue)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapRegister_561() {
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Manual.R2_LLV"), Parameter.DisplayFormat("_USER.Manual.R2_LLV")));
		}

		/// <summary>
		/// No attribute uses the method suffix, here 562. Within this file, the name string in
		/// RegisterMapping is what ties a method to its register. The suffixes run consecutively
		/// from 561 to 601 in declaration order.
		/// </summary>
		[RegisterMapping("Manual.R3_CCH", MappingAttrFlags.ReadOnly)]
		[MappingParameterDependency("_USER.Manual.R3_CCH", ItemProperty.PresentStartValue)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapRegister_562() {
			// The key literal appears three times per method: once in the dependency attribute and
			// twice in this call. Renaming a register means changing all three together. Otherwise
			// the declared dependency no longer names the parameter the method actually reads.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Manual.R3_CCH"), Parameter.DisplayFormat("_USER.Manual.R3_CCH")));
		}

		/// <summary>
		/// The prefix rule ignores underscores and dots inside the name, so "Manual.R4_OLC_SE"
		/// becomes "_USER.Manual.R4_OLC_SE" with no other change.
		/// </summary>
		[RegisterMapping("Manual.R4_OLC_SE", MappingAttrFlags.ReadOnly)]
		[MappingParameterDependency("_USER.Manual.R4_OLC_SE", ItemProperty.PresentStartValue)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapRegister_563() {
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Manual.R4_OLC_SE"), Parameter.DisplayFormat("_USER.Manual.R4_OLC_SE")));
		}

		/// <summary>
		/// MappingAttrFlags.ReadOnly is set on every register here, and the file declares no method
		/// that writes a value back. These mappings only report a parameter's present value.
		/// </summary>
		[RegisterMapping("Manual.R5_CTS", MappingAttrFlags.ReadOnly)]
		[MappingParameterDependency("_USER.Manual.R5_CTS", ItemProperty.PresentStartValue)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapRegister_564() {
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Manual.R5_CTS"), Parameter.DisplayFormat("_USER.Manual.R5_CTS")));
		}

		[RegisterMapping("Manual.R6_CIC", MappingAttrFlags.ReadOnly)]
		[MappingParameterDependency("_USER.Manual.R6_CIC", ItemProperty.PresentStartValue)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapRegister_565() {
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Manual.R6_CIC"), Parameter.DisplayFormat("_USER.Manual.R6_CIC")));
		}

		/// <summary>
		/// The Manual registers R2 through R9 take suffixes 561 to 568, one method per register and
		/// in name order.
		/// </summary>
		[RegisterMapping("Manual.R7_Fan1", MappingAttrFlags.ReadOnly)]
		[MappingParameterDependency("_USER.Manual.R7_Fan1", ItemProperty.PresentStartValue)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapRegister_566() {
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Manual.R7_Fan1"), Parameter.DisplayFormat("_USER.Manual.R7_Fan1")));
		}

		[RegisterMapping("Manual.R8_Fan2", MappingAttrFlags.ReadOnly)]
		[MappingParameterDependency("_USER.Manual.R8_Fan2", ItemProperty.PresentStartValue)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapRegister_567() {
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Manual.R8_Fan2"), Parameter.DisplayFormat("_USER.Manual.R8_Fan2")));
		}

		[RegisterMapping("Manual.R9_KrRst", MappingAttrFlags.ReadOnly)]
		[MappingParameterDependency("_USER.Manual.R9_KrRst", ItemProperty.PresentStartValue)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapRegister_568() {
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Manual.R9_KrRst"), Parameter.DisplayFormat("_USER.Manual.R9_KrRst")));
		}

		/// <summary>
		/// The FanExtra registers take the six suffixes 569 to 574 and follow the numeric pattern
		/// unchanged.
		/// </summary>
		[RegisterMapping("FanExtra.PreRunEn", MappingAttrFlags.ReadOnly)]
		[MappingParameterDependency("_USER.FanExtra.PreRunEn", ItemProperty.PresentStartValue)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapRegister_569() {
			// PreRunEn takes the same numeric path as every other numeric register here. No
			// register in this file gets its own scaling or rounding, so any formatting comes only
			// through the display format passed in.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.FanExtra.PreRunEn"), Parameter.DisplayFormat("_USER.FanExtra.PreRunEn")));
		}

		[RegisterMapping("FanExtra.PreRunActive", MappingAttrFlags.ReadOnly)]
		[MappingParameterDependency("_USER.FanExtra.PreRunActive", ItemProperty.PresentStartValue)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapRegister_570() {
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.FanExtra.PreRunActive"), Parameter.DisplayFormat("_USER.FanExtra.PreRunActive")));
		}

		[RegisterMapping("FanExtra.Setpoint", MappingAttrFlags.ReadOnly)]
		[MappingParameterDependency("_USER.FanExtra.Setpoint", ItemProperty.PresentStartValue)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapRegister_571() {
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.FanExtra.Setpoint"), Parameter.DisplayFormat("_USER.FanExtra.Setpoint")));
		}

		[RegisterMapping("FanExtra.AmbTemp", MappingAttrFlags.ReadOnly)]
		[MappingParameterDependency("_USER.FanExtra.AmbTemp", ItemProperty.PresentStartValue)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapRegister_572() {
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.FanExtra.AmbTemp"), Parameter.DisplayFormat("_USER.FanExtra.AmbTemp")));
		}

		[RegisterMapping("FanExtra.PreRunSec", MappingAttrFlags.ReadOnly)]
		[MappingParameterDependency("_USER.FanExtra.PreRunSec", ItemProperty.PresentStartValue)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapRegister_573() {
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.FanExtra.PreRunSec"), Parameter.DisplayFormat("_USER.FanExtra.PreRunSec")));
		}

		[RegisterMapping("FanExtra.PreRunSpeed", MappingAttrFlags.ReadOnly)]
		[MappingParameterDependency("_USER.FanExtra.PreRunSpeed", ItemProperty.PresentStartValue)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapRegister_574() {
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.FanExtra.PreRunSpeed"), Parameter.DisplayFormat("_USER.FanExtra.PreRunSpeed")));
		}

		/// <summary>
		/// The PumpDown registers take suffixes 575 to 577, three numeric mappings in a row.
		/// </summary>
		[RegisterMapping("PumpDown.Enabled", MappingAttrFlags.ReadOnly)]
		[MappingParameterDependency("_USER.PumpDown.Enabled", ItemProperty.PresentStartValue)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapRegister_575() {
			// As with the other numeric mappings, the display format is fetched on every call
			// rather than stored. A format change on the parameter is picked up the next time this
			// method runs.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.PumpDown.Enabled"), Parameter.DisplayFormat("_USER.PumpDown.Enabled")));
		}

		[RegisterMapping("PumpDown.CprStopPress", MappingAttrFlags.ReadOnly)]
		[MappingParameterDependency("_USER.PumpDown.CprStopPress", ItemProperty.PresentStartValue)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapRegister_576() {
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.PumpDown.CprStopPress"), Parameter.DisplayFormat("_USER.PumpDown.CprStopPress")));
		}

		[RegisterMapping("PumpDown.MaxDeviation", MappingAttrFlags.ReadOnly)]
		[MappingParameterDependency("_USER.PumpDown.MaxDeviation", ItemProperty.PresentStartValue)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapRegister_577() {
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.PumpDown.MaxDeviation"), Parameter.DisplayFormat("_USER.PumpDown.MaxDeviation")));
		}

		/// <summary>
		/// The Misc group mixes kinds. Suffix 578 is numeric, 579 and 580 are text, and 581 and 582
		/// are numeric again. The attribute set and the body change together at each switch.
		/// </summary>
		[RegisterMapping("Misc.ExtOffAlarm", MappingAttrFlags.ReadOnly)]
		[MappingParameterDependency("_USER.Misc.ExtOffAlarm", ItemProperty.PresentStartValue)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapRegister_578() {
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Misc.ExtOffAlarm"), Parameter.DisplayFormat("_USER.Misc.ExtOffAlarm")));
		}

		/// <summary>
		/// This is the first text mapping. The helper dependency names MapRegisterValueTextDirect
		/// instead of the numeric helper, and the method returns string rather than double.
		/// </summary>
		[RegisterMapping("Misc.LOM320SWVer", MappingAttrFlags.ReadOnly)]
		[MappingParameterDependency("_USER.Misc.LOM320SWVer", ItemProperty.PresentStartValue)]
		[MappingHelperMethodDependency("MapRegisterValueTextDirect")]
		public string MapRegister_579() {
			// Unlike the numeric mappings, the value is fetched with GetAsString and no display
			// format is requested. The text helper receives only the string, and ToStr gives the
			// string returned.
			return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.Misc.LOM320SWVer")));
		}

		[RegisterMapping("Misc.LUP200SWVer", MappingAttrFlags.ReadOnly)]
		[MappingParameterDependency("_USER.Misc.LUP200SWVer", ItemProperty.PresentStartValue)]
		[MappingHelperMethodDependency("MapRegisterValueTextDirect")]
		public string MapRegister_580() {
			return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.Misc.LUP200SWVer")));
		}

		/// <summary>
		/// The numeric pattern resumes here after the two text registers.
		/// </summary>
		[RegisterMapping("Misc.ModbusNode", MappingAttrFlags.ReadOnly)]
		[MappingParameterDependency("_USER.Misc.ModbusNode", ItemProperty.PresentStartValue)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapRegister_581() {
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Misc.ModbusNode"), Parameter.DisplayFormat("_USER.Misc.ModbusNode")));
		}

		[RegisterMapping("Misc.SumTimeMode", MappingAttrFlags.ReadOnly)]
		[MappingParameterDependency("_USER.Misc.SumTimeMode", ItemProperty.PresentStartValue)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapRegister_582() {
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Misc.SumTimeMode"), Parameter.DisplayFormat("_USER.Misc.SumTimeMode")));
		}

		/// <summary>
		/// The Opt3 group has six DI registers, at suffixes 583 to 588, and four RE registers, at
		/// 589 to 592, all numeric.
		/// </summary>
		[RegisterMapping("Opt3.DI1", MappingAttrFlags.ReadOnly)]
		[MappingParameterDependency("_USER.Opt3.DI1", ItemProperty.PresentStartValue)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapRegister_583() {
			// For Opt3.DI1 this call reads "_USER.Opt3.DI1" twice: first for the value, then for
			// its display format.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Opt3.DI1"), Parameter.DisplayFormat("_USER.Opt3.DI1")));
		}

		[RegisterMapping("Opt3.DI2", MappingAttrFlags.ReadOnly)]
		[MappingParameterDependency("_USER.Opt3.DI2", ItemProperty.PresentStartValue)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapRegister_584() {
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Opt3.DI2"), Parameter.DisplayFormat("_USER.Opt3.DI2")));
		}

		[RegisterMapping("Opt3.DI3", MappingAttrFlags.ReadOnly)]
		[MappingParameterDependency("_USER.Opt3.DI3", ItemProperty.PresentStartValue)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapRegister_585() {
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Opt3.DI3"), Parameter.DisplayFormat("_USER.Opt3.DI3")));
		}

		[RegisterMapping("Opt3.DI4", MappingAttrFlags.ReadOnly)]
		[MappingParameterDependency("_USER.Opt3.DI4", ItemProperty.PresentStartValue)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapRegister_586() {
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Opt3.DI4"), Parameter.DisplayFormat("_USER.Opt3.DI4")));
		}

		[RegisterMapping("Opt3.DI5", MappingAttrFlags.ReadOnly)]
		[MappingParameterDependency("_USER.Opt3.DI5", ItemProperty.PresentStartValue)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapRegister_587() {
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Opt3.DI5"), Parameter.DisplayFormat("_USER.Opt3.DI5")));
		}

		[RegisterMapping("Opt3.DI6", MappingAttrFlags.ReadOnly)]
		[MappingParameterDependency("_USER.Opt3.DI6", ItemProperty.PresentStartValue)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapRegister_588() {
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Opt3.DI6"), Parameter.DisplayFormat("_USER.Opt3.DI6")));
		}

		/// <summary>
		/// The RE registers follow the DI registers directly. They use the identical attribute set,
		/// so a DI and an RE mapping differ only in their key string.
		/// </summary>
		[RegisterMapping("Opt3.RE1", MappingAttrFlags.ReadOnly)]
		[MappingParameterDependency("_USER.Opt3.RE1", ItemProperty.PresentStartValue)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapRegister_589() {
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Opt3.RE1"), Parameter.DisplayFormat("_USER.Opt3.RE1")));
		}

		[RegisterMapping("Opt3.RE2", MappingAttrFlags.ReadOnly)]
		[MappingParameterDependency("_USER.Opt3.RE2", ItemProperty.PresentStartValue)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapRegister_590() {
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Opt3.RE2"), Parameter.DisplayFormat("_USER.Opt3.RE2")));
		}

		[RegisterMapping("Opt3.RE3", MappingAttrFlags.ReadOnly)]
		[MappingParameterDependency("_USER.Opt3.RE3", ItemProperty.PresentStartValue)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapRegister_591() {
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Opt3.RE3"), Parameter.DisplayFormat("_USER.Opt3.RE3")));
		}

		[RegisterMapping("Opt3.RE4", MappingAttrFlags.ReadOnly)]
		[MappingParameterDependency("_USER.Opt3.RE4", ItemProperty.PresentStartValue)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapRegister_592() {
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Opt3.RE4"), Parameter.DisplayFormat("_USER.Opt3.RE4")));
		}

		/// <summary>
		/// The Output registers take suffixes 593 and 594, one per fan speed name.
		/// </summary>
		[RegisterMapping("Output.Fan1Speed", MappingAttrFlags.ReadOnly)]
		[MappingParameterDependency("_USER.Output.Fan1Speed", ItemProperty.PresentStartValue)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapRegister_593() {
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Output.Fan1Speed"), Parameter.DisplayFormat("_USER.Output.Fan1Speed")));
		}

		[RegisterMapping("Output.Fan2Speed", MappingAttrFlags.ReadOnly)]
		[MappingParameterDependency("_USER.Output.Fan2Speed", ItemProperty.PresentStartValue)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapRegister_594() {
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Output.Fan2Speed"), Parameter.DisplayFormat("_USER.Output.Fan2Speed")));
		}

		/// <summary>
		/// The AnaOut group holds AO2 and AO3 at suffixes 595 and 596.
		/// </summary>
		[RegisterMapping("AnaOut.AO2", MappingAttrFlags.ReadOnly)]
		[MappingParameterDependency("_USER.AnaOut.AO2", ItemProperty.PresentStartValue)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapRegister_595() {
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AnaOut.AO2"), Parameter.DisplayFormat("_USER.AnaOut.AO2")));
		}

		[RegisterMapping("AnaOut.AO3", MappingAttrFlags.ReadOnly)]
		[MappingParameterDependency("_USER.AnaOut.AO3", ItemProperty.PresentStartValue)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapRegister_596() {
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AnaOut.AO3"), Parameter.DisplayFormat("_USER.AnaOut.AO3")));
		}

		/// <summary>
		/// The Param registers take suffixes 597 and 598 and are mapped numerically like the rest.
		/// </summary>
		[RegisterMapping("Param.IO_Config", MappingAttrFlags.ReadOnly)]
		[MappingParameterDependency("_USER.Param.IO_Config", ItemProperty.PresentStartValue)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapRegister_597() {
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Param.IO_Config"), Parameter.DisplayFormat("_USER.Param.IO_Config")));
		}

		[RegisterMapping("Param.ZALMEFENCode", MappingAttrFlags.ReadOnly)]
		[MappingParameterDependency("_USER.Param.ZALMEFENCode", ItemProperty.PresentStartValue)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapRegister_598() {
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Param.ZALMEFENCode"), Parameter.DisplayFormat("_USER.Param.ZALMEFENCode")));
		}

		/// <summary>
		/// The Compres group closes the file with three registers, at suffixes 599 to 601.
		/// </summary>
		[RegisterMapping("Compres.U_Min_1", MappingAttrFlags.ReadOnly)]
		[MappingParameterDependency("_USER.Compres.U_Min_1", ItemProperty.PresentStartValue)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapRegister_599() {
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Compres.U_Min_1"), Parameter.DisplayFormat("_USER.Compres.U_Min_1")));
		}

		[RegisterMapping("Compres.U_Max_2", MappingAttrFlags.ReadOnly)]
		[MappingParameterDependency("_USER.Compres.U_Max_2", ItemProperty.PresentStartValue)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapRegister_600() {
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Compres.U_Max_2"), Parameter.DisplayFormat("_USER.Compres.U_Max_2")));
		}

		[RegisterMapping("Compres.FC_StMax", MappingAttrFlags.ReadOnly)]
		[MappingParameterDependency("_USER.Compres.FC_StMax", ItemProperty.PresentStartValue)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapRegister_601() {
			// This is the last mapping, and 601 ends the sequence. A register added after it keeps
			// this file's attribute set and "_USER." key convention.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Compres.FC_StMax"), Parameter.DisplayFormat("_USER.Compres.FC_StMax")));
		}
	}
}
