/*
 * Supplies attribute-tagged methods that the mapping framework evaluates to produce item
 * properties and register values for this device library. Some return fixed flags: NaN for value
 * properties, or 1 or true for read-only and ignore-differences properties. Others compute
 * results: validity checks for digital-input function pairs, an ignore rule for one limiter, a
 * compressor status code, clock and date registers split out of tick counts, and speed and limit
 * values that depend on the FC type or the firmware version. Each body reads only through the
 * Register and Parameter accessors or helper methods, and the dependency attributes on a method
 * list exactly the values and helpers its body reads.
 */
using System;
using Ixnemex.Core;
using Ixnemex.Mapping.Mapping;
using static Ixnemex.Core.Mapping.ItemProperty;

namespace Ixnemex.ZALMEFEN.LHV5E7E
{
	public partial class ZALMEFENLHV5E7EMappingLibrary : MappingLibrary
	{
		#region IgnorePropertyDiffs

		[ParameterMapping("sysdwg_Pseudo_UnitType", Actual, Default, Minimum, Maximum)]
		[ParameterMapping("_USER.SelfTest.TestResultStepNames", Actual, Default, Minimum, Maximum)]
		public double MapParameter_USER_SelfTest_TestResultStepNames_Value()
		{
			// With NaN for Actual, Default, Minimum and Maximum, neither listed item carries a
			// number for these properties.
			return Double.NaN;
		}

		[ParameterMapping("sysdwg_Pseudo_UnitType", RO)]
		[ParameterMapping("_USER.SelfTest.TestResultStepNames", RO)]
		public double MapParameter_USER_SelfTest_TestResultStepNames_RO()
		{
			// A constant 1 marks both items read-only in every state; nothing is read to decide
			// it.
			return 1;
		}

		/// <summary>
		/// One constant method covers every listed Program day slot (Start and Period) and program
		/// entry (Setpoint and FanMode). To make another Program item ignore property differences,
		/// add an attribute line here; the body stays as it is.
		/// </summary>
		[ParameterMapping("Program.D6Start1", Ixnemex.Core.Mapping.ItemProperty.IgnorePropertyDiffs)]
		[ParameterMapping("Program.D7Period2", Ixnemex.Core.Mapping.ItemProperty.IgnorePropertyDiffs)]
		[ParameterMapping("Program.D6Period2", Ixnemex.Core.Mapping.ItemProperty.IgnorePropertyDiffs)]
		[ParameterMapping("Program.D7Period3", Ixnemex.Core.Mapping.ItemProperty.IgnorePropertyDiffs)]
		[ParameterMapping("Program.D7Start2", Ixnemex.Core.Mapping.ItemProperty.IgnorePropertyDiffs)]
		[ParameterMapping("Program.D6Period1", Ixnemex.Core.Mapping.ItemProperty.IgnorePropertyDiffs)]
		[ParameterMapping("Program.D6Period4", Ixnemex.Core.Mapping.ItemProperty.IgnorePropertyDiffs)]
		[ParameterMapping("Program.D6Start4", Ixnemex.Core.Mapping.ItemProperty.IgnorePropertyDiffs)]
		[ParameterMapping("Program.D7Period1", Ixnemex.Core.Mapping.ItemProperty.IgnorePropertyDiffs)]
		[ParameterMapping("Program.D7Start1", Ixnemex.Core.Mapping.ItemProperty.IgnorePropertyDiffs)]
		[ParameterMapping("Program.D6Start2", Ixnemex.Core.Mapping.ItemProperty.IgnorePropertyDiffs)]
		[ParameterMapping("Program.D6Period3", Ixnemex.Core.Mapping.ItemProperty.IgnorePropertyDiffs)]
		[ParameterMapping("Program.D6Start3", Ixnemex.Core.Mapping.ItemProperty.IgnorePropertyDiffs)]
		[ParameterMapping("Program.D7Start3", Ixnemex.Core.Mapping.ItemProperty.IgnorePropertyDiffs)]
		[ParameterMapping("Program.P3Setpoint", Ixnemex.Core.Mapping.ItemProperty.IgnorePropertyDiffs)]
		[ParameterMapping("Program.P3FanMode", Ixnemex.Core.Mapping.ItemProperty.IgnorePropertyDiffs)]
		[ParameterMapping("Program.P2Setpoint", Ixnemex.Core.Mapping.ItemProperty.IgnorePropertyDiffs)]
		[ParameterMapping("Program.P5FanMode", Ixnemex.Core.Mapping.ItemProperty.IgnorePropertyDiffs)]
		[ParameterMapping("Program.P4Setpoint", Ixnemex.Core.Mapping.ItemProperty.IgnorePropertyDiffs)]
		[ParameterMapping("Program.P4FanMode", Ixnemex.Core.Mapping.ItemProperty.IgnorePropertyDiffs)]
		[ParameterMapping("Program.P2FanMode", Ixnemex.Core.Mapping.ItemProperty.IgnorePropertyDiffs)]
		[ParameterMapping("Program.P6FanMode", Ixnemex.Core.Mapping.ItemProperty.IgnorePropertyDiffs)]
		[ParameterMapping("Program.D7Start4", Ixnemex.Core.Mapping.ItemProperty.IgnorePropertyDiffs)]
		[ParameterMapping("Program.D7Period4", Ixnemex.Core.Mapping.ItemProperty.IgnorePropertyDiffs)]
		[ParameterMapping("Program.P1Setpoint", Ixnemex.Core.Mapping.ItemProperty.IgnorePropertyDiffs)]
		[ParameterMapping("Program.P1FanMode", Ixnemex.Core.Mapping.ItemProperty.IgnorePropertyDiffs)]
		[ParameterMapping("Program.P5Setpoint", Ixnemex.Core.Mapping.ItemProperty.IgnorePropertyDiffs)]
		[ParameterMapping("Program.D2Period2", Ixnemex.Core.Mapping.ItemProperty.IgnorePropertyDiffs)]
		[ParameterMapping("Program.D2Start2", Ixnemex.Core.Mapping.ItemProperty.IgnorePropertyDiffs)]
		[ParameterMapping("Program.D2Period3", Ixnemex.Core.Mapping.ItemProperty.IgnorePropertyDiffs)]
		[ParameterMapping("Program.D2Start1", Ixnemex.Core.Mapping.ItemProperty.IgnorePropertyDiffs)]
		[ParameterMapping("Program.D1Period4", Ixnemex.Core.Mapping.ItemProperty.IgnorePropertyDiffs)]
		[ParameterMapping("Program.D1Start4", Ixnemex.Core.Mapping.ItemProperty.IgnorePropertyDiffs)]
		[ParameterMapping("Program.D2Period1", Ixnemex.Core.Mapping.ItemProperty.IgnorePropertyDiffs)]
		[ParameterMapping("Program.D3Start1", Ixnemex.Core.Mapping.ItemProperty.IgnorePropertyDiffs)]
		[ParameterMapping("Program.D3Period2", Ixnemex.Core.Mapping.ItemProperty.IgnorePropertyDiffs)]
		[ParameterMapping("Program.D3Start2", Ixnemex.Core.Mapping.ItemProperty.IgnorePropertyDiffs)]
		[ParameterMapping("Program.D3Period1", Ixnemex.Core.Mapping.ItemProperty.IgnorePropertyDiffs)]
		[ParameterMapping("Program.D2Start3", Ixnemex.Core.Mapping.ItemProperty.IgnorePropertyDiffs)]
		[ParameterMapping("Program.D2Period4", Ixnemex.Core.Mapping.ItemProperty.IgnorePropertyDiffs)]
		[ParameterMapping("Program.D2Start4", Ixnemex.Core.Mapping.ItemProperty.IgnorePropertyDiffs)]
		[ParameterMapping("Program.D1Start3", Ixnemex.Core.Mapping.ItemProperty.IgnorePropertyDiffs)]
		[ParameterMapping("Program.P8Setpoint", Ixnemex.Core.Mapping.ItemProperty.IgnorePropertyDiffs)]
		[ParameterMapping("Program.P9FanMode", Ixnemex.Core.Mapping.ItemProperty.IgnorePropertyDiffs)]
		[ParameterMapping("Program.P9Setpoint", Ixnemex.Core.Mapping.ItemProperty.IgnorePropertyDiffs)]
		[ParameterMapping("Program.P8FanMode", Ixnemex.Core.Mapping.ItemProperty.IgnorePropertyDiffs)]
		[ParameterMapping("Program.P6Setpoint", Ixnemex.Core.Mapping.ItemProperty.IgnorePropertyDiffs)]
		[ParameterMapping("Program.P7FanMode", Ixnemex.Core.Mapping.ItemProperty.IgnorePropertyDiffs)]
		[ParameterMapping("Program.P7Setpoint", Ixnemex.Core.Mapping.ItemProperty.IgnorePropertyDiffs)]
		[ParameterMapping("Program.D1Period2", Ixnemex.Core.Mapping.ItemProperty.IgnorePropertyDiffs)]
		[ParameterMapping("Program.D1Start2", Ixnemex.Core.Mapping.ItemProperty.IgnorePropertyDiffs)]
		[ParameterMapping("Program.D1Period3", Ixnemex.Core.Mapping.ItemProperty.IgnorePropertyDiffs)]
		[ParameterMapping("Program.D1Start1", Ixnemex.Core.Mapping.ItemProperty.IgnorePropertyDiffs)]
		[ParameterMapping("Program.P10FanMode", Ixnemex.Core.Mapping.ItemProperty.IgnorePropertyDiffs)]
		[ParameterMapping("Program.P10Setpoint", Ixnemex.Core.Mapping.ItemProperty.IgnorePropertyDiffs)]
		[ParameterMapping("Program.D1Period1", Ixnemex.Core.Mapping.ItemProperty.IgnorePropertyDiffs)]
		[ParameterMapping("Program.D4Period4", Ixnemex.Core.Mapping.ItemProperty.IgnorePropertyDiffs)]
		[ParameterMapping("Program.D4Start4", Ixnemex.Core.Mapping.ItemProperty.IgnorePropertyDiffs)]
		[ParameterMapping("Program.D5Period1", Ixnemex.Core.Mapping.ItemProperty.IgnorePropertyDiffs)]
		[ParameterMapping("Program.D4Start3", Ixnemex.Core.Mapping.ItemProperty.IgnorePropertyDiffs)]
		[ParameterMapping("Program.D4Period2", Ixnemex.Core.Mapping.ItemProperty.IgnorePropertyDiffs)]
		[ParameterMapping("Program.D4Start2", Ixnemex.Core.Mapping.ItemProperty.IgnorePropertyDiffs)]
		[ParameterMapping("Program.D4Period3", Ixnemex.Core.Mapping.ItemProperty.IgnorePropertyDiffs)]
		[ParameterMapping("Program.D5Start3", Ixnemex.Core.Mapping.ItemProperty.IgnorePropertyDiffs)]
		[ParameterMapping("Program.D5Period4", Ixnemex.Core.Mapping.ItemProperty.IgnorePropertyDiffs)]
		[ParameterMapping("Program.D5Start4", Ixnemex.Core.Mapping.ItemProperty.IgnorePropertyDiffs)]
		[ParameterMapping("Program.D5Period3", Ixnemex.Core.Mapping.ItemProperty.IgnorePropertyDiffs)]
		[ParameterMapping("Program.D5Start1", Ixnemex.Core.Mapping.ItemProperty.IgnorePropertyDiffs)]
		[ParameterMapping("Program.D5Period2", Ixnemex.Core.Mapping.ItemProperty.IgnorePropertyDiffs)]
		[ParameterMapping("Program.D5Start2", Ixnemex.Core.Mapping.ItemProperty.IgnorePropertyDiffs)]
		[ParameterMapping("Program.D4Start1", Ixnemex.Core.Mapping.ItemProperty.IgnorePropertyDiffs)]
		[ParameterMapping("Program.D3Start4", Ixnemex.Core.Mapping.ItemProperty.IgnorePropertyDiffs)]
		[ParameterMapping("Program.D3Period3", Ixnemex.Core.Mapping.ItemProperty.IgnorePropertyDiffs)]
		[ParameterMapping("Program.D3Start3", Ixnemex.Core.Mapping.ItemProperty.IgnorePropertyDiffs)]
		[ParameterMapping("Program.D3Period4", Ixnemex.Core.Mapping.ItemProperty.IgnorePropertyDiffs)]
		[ParameterMapping("Program.D4Period1", Ixnemex.Core.Mapping.ItemProperty.IgnorePropertyDiffs)]
		public double MapParameter_Program_IgnorePropertyDiffs()
		{
			return 1;
		}

		#endregion

		#region Userlevel based stuff

		/// <summary>
		/// Returns true whatever the state, so both listed parameters are always read-only; no user
		/// level or register is consulted.
		/// </summary>
		[ParameterMapping("Compres.CprModeSet", RO)]
		[ParameterMapping("FCAPI.FCTypeForced", RO)]
		public double ExpertReadOnlys()
		{
			return BooleanDouble(true);
		}

		#endregion

		#region CombinationValidation

		// excluding FC_off for Cap_mode 1 (cool/heat) 
		[ParameterMapping("Control.DI_Func_1", UserValueCombinationValid)]
		[ParameterMapping("_USER.Control.DI_Func_1", UserValueCombinationValid)]
		[MappingRegisterDependency("Control.CapMode", Actual, User)]
		[MappingRegisterDependency("Control.DI_Func_2", Actual, User)]
		[MappingRegisterDependency("Control.DI_Func_1", User)]
		public double Control_DI_Func_1_UserValueCombinationValid()
		{
			// The edited input is read as a user value only, with no fallback, so NaN here means
			// nothing has been entered yet and the check passes.
			var func1 = Register.GetUser("Control.DI_Func_1");
			// The other input and CapMode fall back to their actual values when no user value is
			// pending, so an edit is checked against the device's current setting.
			var func2 = Register.GetUserOrActual("Control.DI_Func_2");
			var capmode = Register.GetUserOrActual("Control.CapMode");
			if (Double.IsNaN(func1))
			{
				//cant check, because user value not set
				return 1.0;
			}
			// Function 0 is the only value two inputs may share; the final comparison rejects any
			// other equal pair.
			if (func1 == 0 && func2 == 0)
			{
				//thats ok
				return 1.0;
			}
			// This rejection runs before the comparison, so with CapMode 1 a value of 3 fails even
			// when DI_Func_2 differs, e.g. func1=3, func2=0 gives 0.
			if (capmode == 1 && func1 == 3)
			{
				return 0.0;
			}
			// Worked: func1=2, func2=2 gives 0 (invalid); func1=2, func2=4 gives 1.
			return BooleanDouble(func1 != func2);
		}

		// excluding FC_off for Cap_mode 1 (cool/heat) 
		[ParameterMapping("Control.DI_Func_2", UserValueCombinationValid)]
		[ParameterMapping("_USER.Control.DI_Func_2", UserValueCombinationValid)]
		[MappingRegisterDependency("Control.CapMode", Actual, User)]
		[MappingRegisterDependency("Control.DI_Func_1", Actual, User)]
		[MappingRegisterDependency("Control.DI_Func_2", User)]
		public double Control_DI_Func_2_UserValueCombinationValid()
		{
			// Mirrors the DI_Func_1 check with the roles swapped: DI_Func_2 is read user-only and
			// DI_Func_1 falls back to actual. Any rule change must be made in both methods to keep
			// them symmetric.
			var func1 = Register.GetUserOrActual("Control.DI_Func_1");
			var func2 = Register.GetUser("Control.DI_Func_2");
			var capmode = Register.GetUserOrActual("Control.CapMode");
			if (Double.IsNaN(func2))
			{
				//cant check, because user value not set
				return 1.0;
			}
			if (func1 == 0 && func2 == 0)
			{
				//thats ok
				return 1.0;
			}
			// Only this method's own input is tested against 3, so a 3 on DI_Func_1 is caught by
			// the other method, not here.
			if (capmode == 1 && func2 == 3)
			{
				return 0.0;
			}
			return BooleanDouble(func1 != func2);
		}

		/// <summary>
		/// Returns 1 (ignore differences) only when the helper reports an Lfc210 inverter and the
		/// actual limit sits one above the default. Every other case returns 0, so differences are
		/// reported.
		/// </summary>
		[MappingHelperMethodDependency("IsLfc210Inverter")]
		[MappingParameterDependency("Limiter.IFC_Lim", Default, Actual)]
		[ParameterMapping("Limiter.IFC_Lim", Ixnemex.Core.Mapping.ItemProperty.IgnorePropertyDiffs)]
		public double MapParameter_Limiter_IFCLim_IgnorePropertyDiffs()
		{
			if (IsLfc210Inverter() == false)
			{
				// Without that inverter, IFC_Lim differences are never ignored, and neither
				// Default nor Actual is read.
				return 0;
			}
			double expDefValue = Parameter.GetDefault("Limiter.IFC_Lim");
			double actValue = Parameter.GetActual("Limiter.IFC_Lim");
			// If either value is NaN, the method falls through to 0.
			if (!Double.IsNaN(expDefValue) && !Double.IsNaN(actValue))
			{
				// Worked: default 50, actual 51 gives |51-1-50| = 0 < 0.1, so 1; actual 50 gives
				// |-1| = 1, so 0. The 0.1 tolerance absorbs floating-point noise in the offset.
				if (Math.Abs((actValue - 1.0) - expDefValue) < 0.1)
				{
					return 1.0;
				}
			}
			return 0;
		}
        
		#endregion

		#region ExpertFunc

		[MappingParameterDependency("FCCapacity", Value)]
		[MappingParameterDependency("_USER.Animation.StatusIcon", Value)]
		[ParameterMapping("_INT_CompressorStatus", Actual)]
		public double MapParameter_INT_CompressorStatus_Actual()
		{
			// Returns a status code of 1, 2 or 3, or NaN when either input is missing.
			double fCCapacity = Parameter.Get("FCCapacity");
			double dTRUN = Parameter.Get("_USER.Animation.StatusIcon");
			if (Double.IsNaN(fCCapacity) || Double.IsNaN(dTRUN))
			{
				return Double.NaN;
			}
			// The order of these tests decides the result. A StatusIcon of 1 or less gives 1 even
			// when FCCapacity is positive, and 3 gives 3 regardless of capacity. Only other values
			// reach the capacity test: StatusIcon 2 with FCCapacity 40 gives 2, and with
			// FCCapacity 0 it gives 1.
			if (dTRUN <= 1.0)
			{
				return 1; // state 0-3% of runtime
			}
			if (dTRUN == 3)
			{
				return 3; // state 5-97% of time
			}
			if (fCCapacity > 0.0)
			{
				return 2; // is running, but less than 5% of time
			}
			return 1; // 0-3% of runtime
		}

		#endregion

		#region User

		/// <summary>
		/// A constant 1 ignores property differences on the four user code items in every state.
		/// </summary>
		[ParameterMapping("User.Code_G", Ixnemex.Core.Mapping.ItemProperty.IgnorePropertyDiffs)]
		[ParameterMapping("User.Code_S", Ixnemex.Core.Mapping.ItemProperty.IgnorePropertyDiffs)]
		[ParameterMapping("User.Code_F", Ixnemex.Core.Mapping.ItemProperty.IgnorePropertyDiffs)]
		[ParameterMapping("User.Code_U", Ixnemex.Core.Mapping.ItemProperty.IgnorePropertyDiffs)]
		public double User_Code_IgnorePropertyDiffs()
		{
			return 1;
		}

		#endregion

		#region ZALMEFEN

		/// <summary>
		/// _USER.Time is treated as DateTime ticks: the double is cast to long, which truncates
		/// toward zero, and only one component is taken. A tick count outside DateTime's range
		/// makes the constructor throw ArgumentOutOfRangeException.
		/// </summary>
		[MappingParameterDependency("_USER.Time", Value)]
		[RegisterMapping("Time.Second")]
		public double MapRegister_ZALMEFEN_Time_Second()
		{
			double time = Parameter.Get("_USER.Time");
			if(Double.IsNaN(time))
            {
				return Double.NaN;
            }
			// Worked: 0 ticks is 0001-01-01 00:00:00, so Second is 0.
			return (new System.DateTime((long)time)).Second;
		}

		[MappingParameterDependency("_USER.Time", Value)]
		[RegisterMapping("Time.Minute")]
		public double MapRegister_ZALMEFEN_Time_Minute()
		{
			double time = Parameter.Get("_USER.Time");
			if (Double.IsNaN(time))
			{
				return Double.NaN;
			}
			// Same tick decoding as Time.Second; only the Minute component (0-59) is returned.
			return (new System.DateTime((long)time)).Minute;
		}

		[MappingParameterDependency("_USER.Time", Value)]
		[RegisterMapping("Time.Hour")]
		public double MapRegister_ZALMEFEN_Time_Hour()
		{
			double time = Parameter.Get("_USER.Time");
			if (Double.IsNaN(time))
			{
				return Double.NaN;
			}
			// Hour is 0-23 from the same ticks; no time-zone conversion is applied.
			return (new System.DateTime((long)time)).Hour;
		}

		/// <summary>
		/// Day, Month and Year come from _USER.Date, not _USER.Time, so the clock and date
		/// registers are fed by separate parameters. Worked: 0 ticks gives Day 1, Month 1, Year 1.
		/// </summary>
		[MappingParameterDependency("_USER.Date", Value)]
		[RegisterMapping("Time.Day")]
		public double MapRegister_ZALMEFEN_Time_Day()
		{
			double time = Parameter.Get("_USER.Date");
			if (Double.IsNaN(time))
			{
				return Double.NaN;
			}
			return (new System.DateTime((long)time)).Day;
		}

		[MappingParameterDependency("_USER.Date", Value)]
		[RegisterMapping("Time.Month")]
		public double MapRegister_ZALMEFEN_Time_Month()
		{
			double time = Parameter.Get("_USER.Date");
			if (Double.IsNaN(time))
			{
				return Double.NaN;
			}
			// Month is 1-12 from the _USER.Date ticks.
			return (new System.DateTime((long)time)).Month;
		}

		[MappingParameterDependency("_USER.Date", Value)]
		[RegisterMapping("Time.Year")]
		public double MapRegister_ZALMEFEN_Time_Year()
		{
			double time = Parameter.Get("_USER.Date");
			if (Double.IsNaN(time))
			{
				return Double.NaN;
			}
			// Year is 1-9999, the full range DateTime allows.
			return (new System.DateTime((long)time)).Year;
		}

		[MappingHelperMethodDependency("GetFCType")]
		[MappingParameterDependency("MinFreq", Value)]
		[RegisterMapping("FC.MinSpeed")]
		public double MapRegister_FC_MinSpeed()
		{
			// Only the _FCT_DORREVIA type gets a speed from MinFreq. Every other FC type maps to
			// NaN.
			if(GetFCType() == FCType._FCT_DORREVIA)
            {
				// MinFreq is passed through unchanged, with no NaN check or unit conversion.
				return Parameter.Get("MinFreq");
			}
			return Double.NaN;
		}

		[MappingHelperMethodDependency("GetFCType")]
		[MappingParameterDependency("MaxFreq", Value)]
		[RegisterMapping("FC.MaxSpeed")]
		public double MapRegister_FC_MaxSpeed()
		{
			// Only the _FCT_DORREVIA type gets a speed from MaxFreq. Every other FC type maps to
			// NaN.
			if (GetFCType() == FCType._FCT_DORREVIA)
			{
				// As with MinSpeed, MaxFreq is passed through unchanged for this FC type only.
				return Parameter.Get("MaxFreq");
			}
			return Double.NaN;
		}

		#endregion

		#region Misc

		[ParameterMapping("_USER.Misc.ModbusNode", Enabled)]
		[ParameterMapping("Misc.ModbusNode", Enabled)]
		[MappingRegisterDependency("Misc.ModbusNode", Active)]
		public double Misc_ModbusNode_Enabled()
		{
			// The Enabled property tracks the register's Active state directly, for both the plain
			// and the _USER names.
			return BooleanDouble(Register.Active("Misc.ModbusNode"));
		}

		[ParameterMapping("Limiter.Tdis_Lim", Maximum)]
		[ParameterMapping("_USER.Limiter.Tdis_Lim", Maximum)]
		[MappingRegisterDependency("Limiter.Tdis_Lim", Maximum)]
		[MappingRegisterDependency("Info.AppVersion", Actual)]
		public double Limiter_TdisLim_MaxValue()
		{
			double max = Register.GetMaximum("Limiter.Tdis_Lim");
			string serverAppVersion = Register.GetActualAsString("Info.AppVersion");
			// Without an actual AppVersion, the version string read above is not used.
			if (Register.HasActualValue("Info.AppVersion"))
			{
				// A version text that does not parse keeps the register maximum.
				Version aktAppVersion;
				Version verAppVersion = new Version("4.4.1.0");
				if (Version.TryParse(serverAppVersion, out aktAppVersion) && aktAppVersion < verAppVersion)
				{
					// if firmware is already loaded and firmware version is older than ver
					return 135;
				}
			}
			return max;
		}

		#endregion

	}
}
