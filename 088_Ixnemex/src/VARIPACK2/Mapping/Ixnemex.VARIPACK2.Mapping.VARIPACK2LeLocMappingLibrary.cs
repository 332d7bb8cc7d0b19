/*
 * Converts between a drive's raw register values and the named parameters shown for it, in both
 * directions. Parameter mappings read registers through base.Register and return NaN when a needed
 * register has no actual value. They build each value in one of three ways: joining a register
 * pair through the inherited CoefficientCombine helper, taking single bits from the DriveStatus.02
 * and DriveStatus.03 words, or merging two energy registers. Visibility mappings for some of those
 * same parameters depend only on parameter P1-12. Register mappings go the other way, passing one
 * parameter value and its display format to MapRegisterValueNumericDirect. The attributes on each
 * method list the registers, parameters and helper methods its result reads.
 */
using Ixnemex.Core;
using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;

namespace Ixnemex.VARIPACK2.Mapping
{
	public partial class BEST_VARIPACK2LeLocMappingLibrary : VARIPACK2_MappingLibrary
	{
		#region Parameter mapping

		/// <summary>
		/// Every coefficient mapping follows the same pattern: two P6 registers, both needed,
		/// combined by CoefficientCombine with the higher-numbered register passed first. For
		/// Coefficient_02 that is P6-07, then P6-06. The dependency attributes name both registers
		/// and the helper, so the list stays complete whatever order the attributes are written in.
		/// </summary>
		[MappingRegisterDependency("P6.P6-06", ItemProperty.ActualValue, ItemProperty.SigFigs)]
		[MappingRegisterDependency("P6.P6-07", ItemProperty.ActualValue, ItemProperty.SigFigs)]
		[ParameterMapping("_USER.Refrigerant.Coefficient_02", MappingAttrFlags.Unspecified, null, ItemProperty.SigFigs)]
		[MappingHelperMethodDependency("CoefficientCombine")]
		public double MapCoefficient02()
		{
			// Both halves must carry an actual value, so CoefficientCombine is never called with
			// only one register of the pair.
			if (base.Register.HasActualValue("P6.P6-07") && base.Register.HasActualValue("P6.P6-06"))
			{
				return base.CoefficientCombine(base.Register.Get("P6.P6-07"), base.Register.Get("P6.P6-06"));
			}

			// NaN is the "no value yet" result used throughout this class. Callers get it instead
			// of a partial or zero coefficient.
			return double.NaN;
		}

		// _USER.Refrigerant.Coefficient_03 => P6-08 P6-09
		[MappingRegisterDependency("P6.P6-09", ItemProperty.ActualValue, ItemProperty.SigFigs)]
		[ParameterMapping("_USER.Refrigerant.Coefficient_03", MappingAttrFlags.Unspecified, null, ItemProperty.SigFigs)]
		[MappingRegisterDependency("P6.P6-08", ItemProperty.ActualValue, ItemProperty.SigFigs)]
		[MappingHelperMethodDependency("CoefficientCombine")]
		public double MapCoefficient03()
		{
			if (base.Register.HasActualValue("P6.P6-09") && base.Register.HasActualValue("P6.P6-08"))
			{
				// Same argument order as the other coefficients: odd register P6-09 first, even
				// register P6-08 second. Swapping them would feed the helper its inputs in reverse
				// roles.
				return base.CoefficientCombine(base.Register.Get("P6.P6-09"), base.Register.Get("P6.P6-08"));
			}

			return double.NaN;
		}

		// _USER.Refrigerant.Coefficient_04 => P6-10 P6-11
		[MappingRegisterDependency("P6.P6-10", ItemProperty.ActualValue, ItemProperty.SigFigs)]
		[MappingRegisterDependency("P6.P6-11", ItemProperty.ActualValue, ItemProperty.SigFigs)]
		[MappingHelperMethodDependency("CoefficientCombine")]
		[ParameterMapping("_USER.Refrigerant.Coefficient_04", MappingAttrFlags.Unspecified, null, ItemProperty.SigFigs)]
		public double MapCoefficient04()
		{
			if (base.Register.HasActualValue("P6.P6-11") && base.Register.HasActualValue("P6.P6-10"))
			{
				// P6-11 first, P6-10 second, matching the higher-then-lower order of every other
				// pair.
				return base.CoefficientCombine(base.Register.Get("P6.P6-11"), base.Register.Get("P6.P6-10"));
			}

			return double.NaN;
		}

		// _USER.Refrigerant.Coefficient_05 => P6-12 P6-13
		[MappingRegisterDependency("P6.P6-13", ItemProperty.ActualValue, ItemProperty.SigFigs)]
		[ParameterMapping("_USER.Refrigerant.Coefficient_05", MappingAttrFlags.Unspecified, null, ItemProperty.SigFigs)]
		[MappingHelperMethodDependency("CoefficientCombine")]
		[MappingRegisterDependency("P6.P6-12", ItemProperty.ActualValue, ItemProperty.SigFigs)]
		public double MapCoefficient05()
		{
			if (base.Register.HasActualValue("P6.P6-13") && base.Register.HasActualValue("P6.P6-12"))
			{
				// P6-13 is passed before P6-12, as the shared pattern requires.
				return base.CoefficientCombine(base.Register.Get("P6.P6-13"), base.Register.Get("P6.P6-12"));
			}

			return double.NaN;
		}

		// _USER.Refrigerant.Coefficient_06 => P6-14 P6-15
		[MappingHelperMethodDependency("CoefficientCombine")]
		[ParameterMapping("_USER.Refrigerant.Coefficient_06", MappingAttrFlags.Unspecified, null, ItemProperty.SigFigs)]
		[MappingRegisterDependency("P6.P6-14", ItemProperty.ActualValue, ItemProperty.SigFigs)]
		[MappingRegisterDependency("P6.P6-15", ItemProperty.ActualValue, ItemProperty.SigFigs)]
		public double MapCoefficient06()
		{
			if (base.Register.HasActualValue("P6.P6-15") && base.Register.HasActualValue("P6.P6-14"))
			{
				// P6-15 first, then P6-14, for Coefficient_06.
				return base.CoefficientCombine(base.Register.Get("P6.P6-15"), base.Register.Get("P6.P6-14"));
			}

			return double.NaN;
		}

		// _USER.Refrigerant.Coefficient_07 => P6-16 P6-17
		[MappingHelperMethodDependency("CoefficientCombine")]
		[MappingRegisterDependency("P6.P6-16", ItemProperty.ActualValue, ItemProperty.SigFigs)]
		[ParameterMapping("_USER.Refrigerant.Coefficient_07", MappingAttrFlags.Unspecified, null, ItemProperty.SigFigs)]
		[MappingRegisterDependency("P6.P6-17", ItemProperty.ActualValue, ItemProperty.SigFigs)]
		public double MapCoefficient07()
		{
			if (base.Register.HasActualValue("P6.P6-17") && base.Register.HasActualValue("P6.P6-16"))
			{
				// P6-17 first, then P6-16, for Coefficient_07.
				return base.CoefficientCombine(base.Register.Get("P6.P6-17"), base.Register.Get("P6.P6-16"));
			}

			return double.NaN;
		}

		// Coefficient_08 => P6-18 P6-19
		[MappingHelperMethodDependency("CoefficientCombine")]
		[MappingRegisterDependency("P6.P6-18", ItemProperty.ActualValue, ItemProperty.SigFigs)]
		[ParameterMapping("_USER.Refrigerant.Coefficient_08", MappingAttrFlags.Unspecified, null, ItemProperty.SigFigs)]
		[MappingRegisterDependency("P6.P6-19", ItemProperty.ActualValue, ItemProperty.SigFigs)]
		public double MapCoefficient08()
		{
			if (base.Register.HasActualValue("P6.P6-19") && base.Register.HasActualValue("P6.P6-18"))
			{
				// P6-19 first, then P6-18, for Coefficient_08.
				return base.CoefficientCombine(base.Register.Get("P6.P6-19"), base.Register.Get("P6.P6-18"));
			}

			return double.NaN;
		}

		// _USER.Refrigerant.Coefficient_09 => P6-20 P6-21
		[MappingRegisterDependency("P6.P6-21", ItemProperty.ActualValue, ItemProperty.SigFigs)]
		[ParameterMapping("_USER.Refrigerant.Coefficient_09", MappingAttrFlags.Unspecified, null, ItemProperty.SigFigs)]
		[MappingHelperMethodDependency("CoefficientCombine")]
		[MappingRegisterDependency("P6.P6-20", ItemProperty.ActualValue, ItemProperty.SigFigs)]
		public double MapCoefficient09()
		{
			if (base.Register.HasActualValue("P6.P6-21") && base.Register.HasActualValue("P6.P6-20"))
			{
				// P6-21 first, then P6-20, for Coefficient_09.
				return base.CoefficientCombine(base.Register.Get("P6.P6-21"), base.Register.Get("P6.P6-20"));
			}

			return double.NaN;
		}

		// _USER.Refrigerant.Coefficient_10 => P6-22 P6-23
		[MappingRegisterDependency("P6.P6-23", ItemProperty.ActualValue, ItemProperty.SigFigs)]
		[MappingHelperMethodDependency("CoefficientCombine")]
		[ParameterMapping("_USER.Refrigerant.Coefficient_10", MappingAttrFlags.Unspecified, null, ItemProperty.SigFigs)]
		[MappingRegisterDependency("P6.P6-22", ItemProperty.ActualValue, ItemProperty.SigFigs)]
		public double MapCoefficient10()
		{
			if (base.Register.HasActualValue("P6.P6-23") && base.Register.HasActualValue("P6.P6-22"))
			{
				// P6-23 first, then P6-22, for Coefficient_10.
				return base.CoefficientCombine(base.Register.Get("P6.P6-23"), base.Register.Get("P6.P6-22"));
			}

			return double.NaN;
		}

		// _USER.Refrigerant.Coefficient_11 => P6-24 P6-25
		[MappingRegisterDependency("P6.P6-25", ItemProperty.ActualValue, ItemProperty.SigFigs)]
		[ParameterMapping("_USER.Refrigerant.Coefficient_11", MappingAttrFlags.Unspecified, null, ItemProperty.SigFigs)]
		[MappingRegisterDependency("P6.P6-24", ItemProperty.ActualValue, ItemProperty.SigFigs)]
		[MappingHelperMethodDependency("CoefficientCombine")]
		public double MapCoefficient11()
		{
			if (base.Register.HasActualValue("P6.P6-25") && base.Register.HasActualValue("P6.P6-24"))
			{
				// P6-25 first, then P6-24, for Coefficient_11.
				return base.CoefficientCombine(base.Register.Get("P6.P6-25"), base.Register.Get("P6.P6-24"));
			}

			return double.NaN;
		}

		// _USER.Refrigerant.PressureOffset => P6-26 P6-27
		[MappingRegisterDependency("P6.P6-27", ItemProperty.ActualValue, ItemProperty.SigFigs)]
		[MappingRegisterDependency("P6.P6-26", ItemProperty.ActualValue, ItemProperty.SigFigs)]
		[ParameterMapping("_USER.Refrigerant.PressureOffset", MappingAttrFlags.Unspecified, null, ItemProperty.SigFigs)]
		[MappingHelperMethodDependency("CoefficientCombine")]
		public double MapPressureOffset()
		{
			// The pressure offset reuses the coefficient helper unchanged, with P6-27 first and
			// P6-26 second. A missing half still yields NaN.
			if (base.Register.HasActualValue("P6.P6-27") && base.Register.HasActualValue("P6.P6-26"))
			{
				return base.CoefficientCombine(base.Register.Get("P6.P6-27"), base.Register.Get("P6.P6-26"));
			}

			return double.NaN;
		}

		// _USER.Refrigerant.PressureScaling => P6-29 P6-28
		[MappingHelperMethodDependency("CoefficientCombine")]
		[ParameterMapping("_USER.Refrigerant.PressureScaling", MappingAttrFlags.Unspecified, null, ItemProperty.SigFigs)]
		[MappingRegisterDependency("P6.P6-29", ItemProperty.ActualValue, ItemProperty.SigFigs)]
		[MappingRegisterDependency("P6.P6-28", ItemProperty.ActualValue, ItemProperty.SigFigs)]
		public double MapPressureScaling()
		{
			// The pressure scaling pair follows the same scheme: P6-29 passed first and P6-28
			// second, as the comment above the attributes lists it.
			if (base.Register.HasActualValue("P6.P6-29") && base.Register.HasActualValue("P6.P6-28"))
			{
				return base.CoefficientCombine(base.Register.Get("P6.P6-29"), base.Register.Get("P6.P6-28"));
			}

			return double.NaN;
		}

		// Drive Status 02
		[MappingRegisterDependency("DriveStatus.02", ItemProperty.ActualValue, ItemProperty.SigFigs)]
		[ParameterMapping("DI1_Start", MappingAttrFlags.Unspecified, null, ItemProperty.SigFigs)]
		public double MapDi1Start()
		{
			// DriveStatus.02 holds several digital-input flags packed into one word. Each DI
			// mapping below checks for it separately, so any one of them returns NaN on its own
			// when the word is absent.
			if (!base.Register.HasActualValue("DriveStatus.02")) {
				return double.NaN;
			}

			// Narrowing to a 16-bit unsigned word lets the following masks treat the register as a
			// plain bit field.
			ushort word = (ushort)base.Register.Get("DriveStatus.02");

			// Masking with 1 keeps only bit 0, so the result is always 0 or 1. For example, a word
			// of 0x0025 (binary 100101) gives 1.
			return ((int)word & 1);
		}
		[MappingRegisterDependency("DriveStatus.02", ItemProperty.ActualValue, ItemProperty.SigFigs)]
		[ParameterMapping("DI2_Force", MappingAttrFlags.Unspecified, null, ItemProperty.SigFigs)]
		public double MapDi2Force()
		{
			if (!base.Register.HasActualValue("DriveStatus.02")) {
				return double.NaN;
			}

			ushort word = (ushort)base.Register.Get("DriveStatus.02");

			// Shifting right by one and masking isolates bit 1. With the same 0x0025 word the
			// result is 0.
			return ((int)word >> 1 & 1);
		}
		[MappingRegisterDependency("DriveStatus.02", ItemProperty.ActualValue, ItemProperty.SigFigs)]
		[ParameterMapping("DI3_Reset", MappingAttrFlags.Unspecified, null, ItemProperty.SigFigs)]
		public double MapDi3Reset()
		{
			if (!base.Register.HasActualValue("DriveStatus.02")) {
				return double.NaN;
			}

			ushort word = (ushort)base.Register.Get("DriveStatus.02");

			// Bit 2 of the status word. For 0x0025 this is 1, because that word has value 4 set.
			return ((int)word >> 2 & 1);
		}

		[ParameterMapping("DI4_p02", MappingAttrFlags.Unspecified, null, ItemProperty.SigFigs)]
		[MappingRegisterDependency("DriveStatus.02", ItemProperty.ActualValue, ItemProperty.SigFigs)]
		public double MapDi4p02()
		{
			if (!base.Register.HasActualValue("DriveStatus.02")) {
				return double.NaN;
			}

			ushort word = (ushort)base.Register.Get("DriveStatus.02");

			// DI4 comes from bit 5; bits 3 and 4 are not read by any mapping here. For 0x0025, bit
			// 5 (value 32) is set, so the result is 1.
			return ((int)word >> 5 & 1);
		}

		[ParameterMapping("DI4_p02", MappingAttrFlags.Unspecified, null, ItemProperty.Visible)]
		[MappingParameterDependency("P1-12", ItemProperty.SigFigs, ItemProperty.UserValue)]
		public double MapDi4p02Mode()
		{
			return ToDouble(base.Parameter.GetUserOrActual("P1-12") == 2d);
		}

		[MappingRegisterDependency("DriveStatus.02", ItemProperty.ActualValue, ItemProperty.SigFigs)]
		[ParameterMapping("DI5_pc2", MappingAttrFlags.Unspecified, null, ItemProperty.SigFigs)]
		public double MapDi5pc2()
		{
			if (!base.Register.HasActualValue("DriveStatus.02")) {
				return double.NaN;
			}

			ushort word = (ushort)base.Register.Get("DriveStatus.02");

			// DI5 uses bit 6. For 0x0025, bit 6 (value 64) is clear, so the result is 0; a word of
			// 0x0065 would give 1.
			return ((int)word >> 6 & 1);
		}
		[MappingParameterDependency("P1-12", ItemProperty.SigFigs, ItemProperty.UserValue)]
		[ParameterMapping("DI5_pc2", MappingAttrFlags.Unspecified, null, ItemProperty.Visible)]
		public double MapDi5pc2Mode()
		{
			// Same P1-12 == 2 test as the DI4 visibility, so the DI4 and DI5 entries are driven by
			// the same setting.
			return ToDouble(base.Parameter.GetUserOrActual("P1-12") == 2d);
		}

		// Drive Status 03
		[ParameterMapping("RL1", MappingAttrFlags.Unspecified, null, ItemProperty.SigFigs)]
		[MappingRegisterDependency("DriveStatus.03", ItemProperty.ActualValue, ItemProperty.SigFigs)]
		public double MapRl1()
		{
			// Relay states come from a second status word, DriveStatus.03, checked here
			// independently of DriveStatus.02.
			if (!base.Register.HasActualValue("DriveStatus.03")) {
				return double.NaN;
			}

			ushort word = (ushort)base.Register.Get("DriveStatus.03");

			// RL1 is bit 0 of DriveStatus.03. A word of 6 (binary 110) gives 0 here.
			return ((int)word & 1);
		}
		[MappingRegisterDependency("DriveStatus.03", ItemProperty.ActualValue, ItemProperty.SigFigs)]
		[ParameterMapping("RL2", MappingAttrFlags.Unspecified, null, ItemProperty.SigFigs)]
		public double MapRl2()
		{
			if (!base.Register.HasActualValue("DriveStatus.03")) {
				return double.NaN;
			}

			ushort word = (ushort)base.Register.Get("DriveStatus.03");

			// RL2 is bit 1; for a word of 6 the result is 1.
			return ((int)word >> 1 & 1);
		}

		// P1-12 
		[MappingParameterDependency("P1-12", ItemProperty.SigFigs, ItemProperty.UserValue)]
		[ParameterMapping("RL3", MappingAttrFlags.Unspecified, null, ItemProperty.Visible)]
		public double MapRl3Mode()
		{
			// RL3 visibility uses the same exact-equality test on P1-12 as the DI4 and DI5
			// visibility mappings, while its value comes from the method below.
			return ToDouble(base.Parameter.GetUserOrActual("P1-12") == 2d);
		}


		[ParameterMapping("RL3", MappingAttrFlags.Unspecified, null, ItemProperty.SigFigs)]
		[MappingRegisterDependency("DriveStatus.03", ItemProperty.ActualValue, ItemProperty.SigFigs)]
		public double MapRl3()
		{
			if (!base.Register.HasActualValue("DriveStatus.03")) {
				return double.NaN;
			}

			ushort word = (ushort)base.Register.Get("DriveStatus.03");

			// RL3 is bit 2 of DriveStatus.03; a word of 6 gives 1.
			return ((int)word >> 2 & 1);
		}

		// Energy total => Energy.02 * 1000 + Energy.00
		[ParameterMapping("EnergyTotal", MappingAttrFlags.Unspecified, null, ItemProperty.SigFigs)]
		[MappingRegisterDependency("Energy.02", ItemProperty.ActualValue, ItemProperty.SigFigs)]
		[MappingRegisterDependency("Energy.00", ItemProperty.ActualValue, ItemProperty.SigFigs)]
		public double MapEnergyTotal()
		{
			// Either energy register missing yields NaN, so the total is never built from just one
			// half.
			if (!base.Register.HasActualValue("Energy.00") || !base.Register.HasActualValue("Energy.02")) {
				return double.NaN;
			}

			double msd = (double)base.Register.Get("Energy.02");
			double lsd = (double)base.Register.Get("Energy.00");

			// Energy.02 is scaled by 1000 and Energy.00 added. For example, 12 and 345 give 12345.
			// Nothing limits Energy.00 to below 1000, so a larger low part still adds in directly.
			return msd * 1000d + lsd;
		}

		#endregion

		#region Register mapping

		[RegisterMapping("DriveVars.00", MappingAttrFlags.Writeable)]
		[MappingParameterDependency("DriveVars-00", ItemProperty.ActualValue)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapDriveVars002()
		{
			return ToDouble(base.MapRegisterValueNumericDirect(base.Parameter.Get("DriveVars-00"), base.Parameter.DisplayFormat("DriveVars-00")));
		}

		/// <summary>
		/// Same direct path for DriveVars.02, fed by the DriveVars-02 parameter. The register uses
		/// a dot and the parameter a dash, so the two names must be kept distinct.
		/// </summary>
		[RegisterMapping("DriveVars.02", MappingAttrFlags.Writeable)]
		[MappingParameterDependency("DriveVars-02", ItemProperty.ActualValue)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapDriveVars022()
		{
			return ToDouble(base.MapRegisterValueNumericDirect(base.Parameter.Get("DriveVars-02"), base.Parameter.DisplayFormat("DriveVars-02")));
		}
		/// <summary>
		/// DriveStatus.02 is also the word that the DI mappings above read bits from. Whatever this
		/// method produces is what those bit extractions later see in the register.
		/// </summary>
		[RegisterMapping("DriveStatus.02", MappingAttrFlags.Writeable)]
		[MappingParameterDependency("DriveStatus-02", ItemProperty.ActualValue)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapDriveStatus023()
		{
			return ToDouble(base.MapRegisterValueNumericDirect(base.Parameter.Get("DriveStatus-02"), base.Parameter.DisplayFormat("DriveStatus-02")));
		}
		/// <summary>
		/// Writes DriveStatus.03, the word the RL1 to RL3 relay bits are read from.
		/// </summary>
		[RegisterMapping("DriveStatus.03", MappingAttrFlags.Writeable)]
		[MappingParameterDependency("DriveStatus-03", ItemProperty.ActualValue)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapDriveStatus033()
		{
			return ToDouble(base.MapRegisterValueNumericDirect(base.Parameter.Get("DriveStatus-03"), base.Parameter.DisplayFormat("DriveStatus-03")));
		}
		/// <summary>
		/// DriveStatus.08 is written here but read by no parameter mapping in this class.
		/// </summary>
		[RegisterMapping("DriveStatus.08", MappingAttrFlags.Writeable)]
		[MappingParameterDependency("DriveStatus-08", ItemProperty.ActualValue)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapDriveStatus082()
		{
			return ToDouble(base.MapRegisterValueNumericDirect(base.Parameter.Get("DriveStatus-08"), base.Parameter.DisplayFormat("DriveStatus-08")));
		}
		/// <summary>
		/// Error codes map one parameter to one register. The parameter names use underscores
		/// without a dash, while the register names use a dash before the index.
		/// </summary>
		[RegisterMapping("Alarms.ErrorCode-1", MappingAttrFlags.Writeable)]
		[MappingParameterDependency("Alarms_ErrorCode1", ItemProperty.ActualValue)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapAlarmsErrorCode12()
		{
			return ToDouble(base.MapRegisterValueNumericDirect(base.Parameter.Get("Alarms_ErrorCode1"), base.Parameter.DisplayFormat("Alarms_ErrorCode1")));
		}
		/// <summary>
		/// The second error-code slot follows the same naming pattern as the first.
		/// </summary>
		[RegisterMapping("Alarms.ErrorCode-2", MappingAttrFlags.Writeable)]
		[MappingParameterDependency("Alarms_ErrorCode2", ItemProperty.ActualValue)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapAlarmsErrorCode22()
		{
			return ToDouble(base.MapRegisterValueNumericDirect(base.Parameter.Get("Alarms_ErrorCode2"), base.Parameter.DisplayFormat("Alarms_ErrorCode2")));
		}
		/// <summary>
		/// The third slot is handled identically. Only the names change between slots.
		/// </summary>
		[RegisterMapping("Alarms.ErrorCode-3", MappingAttrFlags.Writeable)]
		[MappingParameterDependency("Alarms_ErrorCode3", ItemProperty.ActualValue)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapAlarmsErrorCode32()
		{
			return ToDouble(base.MapRegisterValueNumericDirect(base.Parameter.Get("Alarms_ErrorCode3"), base.Parameter.DisplayFormat("Alarms_ErrorCode3")));
		}
		/// <summary>
		/// The fourth slot is the last error code mapped here.
		/// </summary>
		[RegisterMapping("Alarms.ErrorCode-4", MappingAttrFlags.Writeable)]
		[MappingParameterDependency("Alarms_ErrorCode4", ItemProperty.ActualValue)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapAlarmsErrorCode42()
		{
			return ToDouble(base.MapRegisterValueNumericDirect(base.Parameter.Get("Alarms_ErrorCode4"), base.Parameter.DisplayFormat("Alarms_ErrorCode4")));
		}

		/// <summary>
		/// Only the first alarm time slot is mapped, using the same direct conversion as the error
		/// codes.
		/// </summary>
		[RegisterMapping("Alarms.Time-1", MappingAttrFlags.Writeable)]
		[MappingParameterDependency("Alarms_Time1", ItemProperty.ActualValue)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapAlarmsTime12()
		{
			return ToDouble(base.MapRegisterValueNumericDirect(base.Parameter.Get("Alarms_Time1"), base.Parameter.DisplayFormat("Alarms_Time1")));
		}

		#endregion

	} // BEST_VARIPACK2LeLocMappingLibrary
} // Ixnemex.VARIPACK2.Mapping
