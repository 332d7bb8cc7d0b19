/*
 * Supplies rule methods for a partial mapping library. Each method returns 1 or 0 as a double, and
 * that value drives one property (editability, visibility, argument text or help text) of the user
 * parameter named in its ParameterMapping attribute. The values are read through the Register and
 * Parameter accessors inherited from the base library, and the dependency attributes name the
 * items and properties each method reads. The methods keep no state of their own, so the order of
 * calls does not matter. Several rules repeat the same logic: reading PM_Mode with a fallback to
 * its default, or returning a fixed result for the schedule entries.
 */
using System;
using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;

namespace Ixnemex.ZALMEFEN.LHV5E7E
{
	public partial class SOLDETIX_BEST_ZALMEFENLHV5E7ELeLocMappingLibrary : ZALMEFENLHV5E7EMappingLibrary
	{
		#region Mapping Parameters
		/// <summary>
		/// The R5 manual entry is editable exactly when the manual fan speed parameter is visible;
		/// the next three methods and the R9 rule apply the same condition to R6, R7 and R9.
		/// </summary>
		[MappingParameterDependency("_USER.Manual.AO1_FanSp", ItemProperty.Editability)]
		[ParameterMapping("_USER.Manual.R5_CTS", 0, null, ItemProperty.Editability)]
		public double ManualFanSpeedVisible()
		{
			return ToDouble((this.Parameter.Visible("_USER.Manual.AO1_FanSp")));
		}

		[ParameterMapping("_USER.Manual.R6_CIC", 0, null, ItemProperty.Editability)]
		[MappingParameterDependency("_USER.Manual.AO1_FanSp", ItemProperty.Editability)]
		public double CicManualFanSpeedVisible()
		{
			return ToDouble((this.Parameter.Visible("_USER.Manual.AO1_FanSp")));
		}

		[ParameterMapping("_USER.Manual.R7_Fan1", 0, null, ItemProperty.Editability)]
		[MappingParameterDependency("_USER.Manual.AO1_FanSp", ItemProperty.Editability)]
		public double Fan1ManualFanSpeedVisible()
		{
			return ToDouble((this.Parameter.Visible("_USER.Manual.AO1_FanSp")));
		}

		/// <summary>
		/// Adds a second condition to the fan speed visibility: ZALMEFENCode must not read exactly
		/// 1. A NaN actual value compares unequal to 1, so an unreadable code does not block
		/// editing.
		/// </summary>
		[MappingParameterDependency("_USER.Manual.AO1_FanSp", ItemProperty.Editability)]
		[ParameterMapping("_USER.Manual.R8_Fan2", 0, null, ItemProperty.Editability)]
		[MappingRegisterDependency("Param.ZALMEFENCode", ItemProperty.Presence)]
		public double Fan2ManualNotZalmefenVisible()
		{
			return ToDouble((this.Parameter.Visible("_USER.Manual.AO1_FanSp")) && !(this.Register.GetActual("Param.ZALMEFENCode") == 1));
		}

		[MappingParameterDependency("_USER.Manual.AO1_FanSp", ItemProperty.Editability)]
		[ParameterMapping("_USER.Manual.R9_KrRst", 0, null, ItemProperty.Editability)]
		public double KrResetManualFanSpeedVisible()
		{
			return ToDouble((this.Parameter.Visible("_USER.Manual.AO1_FanSp")));
		}

		/// <summary>
		/// Chooses the "don't change when on" argument text from PM_Mode. A NaN actual value falls
		/// back to the register default, and any nonzero result gives 1, negative values included.
		/// If the default is NaN as well, NaN != 0 is true, so the method also returns 1.
		/// </summary>
		[ParameterMapping("_USER.PumpDown.Enabled", 0, "TXT_DONT_CHANGE_WHEN_ON", ItemProperty.ArgumentsText)]
		[MappingRegisterDependency("Control.PM_Mode", ItemProperty.Value, ItemProperty.Presence)]
		public double PumpDownPmModeActive()
		{
			double v = this.Register.GetActual("Control.PM_Mode");
			if (Double.IsNaN(v))
			{
				v = this.Register.GetDefault("Control.PM_Mode");
			}
			if (v != 0)
			{
				return 1;
			}
			return 0;
		}

		/// <summary>
		/// Editable only when PumpDown.Enabled reads exactly 1; a value of 2 or NaN gives 0.
		/// </summary>
		[ParameterMapping("_USER.PumpDown.CprStopPress", 0, null, ItemProperty.Editability)]
		[MappingRegisterDependency("PumpDown.Enabled", ItemProperty.Presence, ItemProperty.Active)]
		public double PumpDownEnabledFlag()
		{
			return ToDouble((this.Register.GetUserOrActual("PumpDown.Enabled") == 1));
		}

		/// <summary>
		/// Both PumpDown.Enabled and Control.CapMode must equal 1; if either one fails, for example
		/// CapMode = 0, the result is 0.
		/// </summary>
		[ParameterMapping("_USER.PumpDown.MaxDeviation", 0, null, ItemProperty.Editability)]
		[MappingRegisterDependency("Control.CapMode", ItemProperty.Presence, ItemProperty.Active)]
		[MappingRegisterDependency("PumpDown.Enabled", ItemProperty.Presence, ItemProperty.Active)]
		public double PumpDownCapModeEnabled()
		{
			return ToDouble((this.Register.GetUserOrActual("PumpDown.Enabled") == 1) && (this.Register.GetUserOrActual("Control.CapMode") == 1));
		}

		/// <summary>
		/// Editable unless the actual ZALMEFENCode is exactly 1, so NaN or 2 both give 1; the RE3
		/// rule below is identical.
		/// </summary>
		[MappingRegisterDependency("Param.ZALMEFENCode", ItemProperty.Presence)]
		[ParameterMapping("_USER.Opt3.DI2", 0, null, ItemProperty.Editability)]
		public double Opt3Di2NotZalmefen()
		{
			return ToDouble(!(this.Register.GetActual("Param.ZALMEFENCode") == 1));
		}

		[MappingRegisterDependency("Param.ZALMEFENCode", ItemProperty.Presence)]
		[ParameterMapping("_USER.Opt3.RE3", 0, null, ItemProperty.Editability)]
		public double Opt3Re3NotZalmefen()
		{
			return ToDouble(!(this.Register.GetActual("Param.ZALMEFENCode") == 1));
		}

		/// <summary>
		/// Has no dependencies and always gives 1, so the IO_Config visibility and argument text
		/// never change at run time.
		/// </summary>
		[ParameterMapping("_USER.Param.IO_Config", 0, null, ItemProperty.Visible, ItemProperty.ArgumentsText)]
		[MappingNoDependency()]
		public double IoConfigAlwaysVisible()
		{
			return ToDouble(true);
		}

		/// <summary>
		/// Same PM_Mode test as PumpDownPmModeActive, with the same NaN fallback and the same
		/// result when both values are NaN.
		/// </summary>
		[ParameterMapping("_USER.Param.ZALMEFENCode", 0, "TXT_DONT_CHANGE_WHEN_ON", ItemProperty.ArgumentsText)]
		[MappingRegisterDependency("Control.PM_Mode", ItemProperty.Value, ItemProperty.Presence)]
		public double UserModelCodePmModeActive()
		{
			double v = this.Register.GetActual("Control.PM_Mode");
			if (Double.IsNaN(v))
			{
				v = this.Register.GetDefault("Control.PM_Mode");
			}
			if (v != 0)
			{
				return 1;
			}
			return 0;
		}

		/// <summary>
		/// Editable unless FC_Mode is exactly 1. A NaN value compares unequal to 1, so it leaves
		/// the entry editable. The U_Max_2 and FC_StMax rules below repeat this test.
		/// </summary>
		[ParameterMapping("_USER.Compres.U_Min_1", 0, null, ItemProperty.Editability)]
		[MappingRegisterDependency("Control.FC_Mode", ItemProperty.Presence, ItemProperty.Active)]
		public double CompresMinOneNotFcMode()
		{
			return ToDouble(!(this.Register.GetUserOrActual("Control.FC_Mode") == 1));
		}

		[MappingRegisterDependency("Control.FC_Mode", ItemProperty.Presence, ItemProperty.Active)]
		[ParameterMapping("_USER.Compres.U_Max_2", 0, null, ItemProperty.Editability)]
		public double CompresMaxTwoNotFcMode()
		{
			return ToDouble(!(this.Register.GetUserOrActual("Control.FC_Mode") == 1));
		}

		[ParameterMapping("_USER.Compres.FC_StMax", 0, null, ItemProperty.Editability)]
		[MappingRegisterDependency("Control.FC_Mode", ItemProperty.Presence, ItemProperty.Active)]
		public double CompresFcStartMaxNotFcMode()
		{
			return ToDouble(!(this.Register.GetUserOrActual("Control.FC_Mode") == 1));
		}

		/// <summary>
		/// Same PM_Mode rule as the other "don't change when on" methods, applied here to the
		/// ModelCode argument text.
		/// </summary>
		[ParameterMapping("_USER.Param.ModelCode", 0, "TXT_DONT_CHANGE_WHEN_ON", ItemProperty.ArgumentsText)]
		[MappingRegisterDependency("Control.PM_Mode", ItemProperty.Value, ItemProperty.Presence)]
		public double ModelCodePmModeActive()
		{
			double v = this.Register.GetActual("Control.PM_Mode");
			if (Double.IsNaN(v))
			{
				v = this.Register.GetDefault("Control.PM_Mode");
			}
			if (v != 0)
			{
				return 1;
			}
			return 0;
		}

		/// <summary>
		/// Returns 1 (show the hint) when the app version is missing or not parseable, when the
		/// model code is empty, or when the code's ending does not match the suffix the version
		/// requires. Example: version "5.1" with model code "X-F" fails the "F3" test and returns
		/// 1.
		/// </summary>
		[MappingRegisterDependency("Info.AppVersion", ItemProperty.Presence)]
		[ParameterMapping("_USER.Param.ModelCode", 0, "TXT_HINT_MODELCODE_FC", ItemProperty.HelpText)]
		[MappingParameterDependency("_USER.Param.ModelCode", ItemProperty.Active)]
		[MappingHelperMethodDependency("Version"), MappingHelperMethodDependency("Version")]
		public double ModelCodeVersionCheck()
		{
			const string FAN_CONTROLLER_SHORT = "F";
			const string FAN_CONTROLLER_LONG = "F3";
			string v = this.Register.GetActualAsString("Info.AppVersion");
			string m = this.Parameter.GetUserAsString("_USER.Param.ModelCode");
			if (String.IsNullOrEmpty(v))
			{
				return 1;
			}
			// A version text that is not in a dotted numeric form shows the hint like a missing
			// one.
			Version v1;
			if (!Version.TryParse(v, out v1))
			{
				return 1;
			}
			if (String.IsNullOrEmpty(m))
			{
				return 1;
			}
			if (v1 <= new Version(5, 0, 3, 0))
			{
				if (!m.EndsWith(FAN_CONTROLLER_SHORT))
				{
					return 1;
				}
			}
			else
			{
				if (!m.EndsWith(FAN_CONTROLLER_LONG))
				{
					return 1;
				}
			}
			return 0;
		}

		/// <summary>
		/// Same PM_Mode rule as above, here for the FCInterface argument text.
		/// </summary>
		[MappingRegisterDependency("Control.PM_Mode", ItemProperty.Value, ItemProperty.Presence)]
		[ParameterMapping("_USER.Param.FCInterface", 0, "TXT_DONT_CHANGE_WHEN_ON", ItemProperty.ArgumentsText)]
		public double FcInterfacePmModeActive()
		{
			double v = this.Register.GetActual("Control.PM_Mode");
			if (Double.IsNaN(v))
			{
				v = this.Register.GetDefault("Control.PM_Mode");
			}
			if (v != 0)
			{
				return 1;
			}
			return 0;
		}

		/// <summary>
		/// Editable when FC_Mode is not exactly 1 and the Param.FCInterface register is active. The
		/// non-short-circuit &amp; evaluates both reads in every case.
		/// </summary>
		[ParameterMapping("_USER.Param.FCInterface", 0, null, ItemProperty.Editability)]
		[MappingRegisterDependency("Control.FC_Mode", ItemProperty.Presence, ItemProperty.Active)]
		[MappingRegisterDependency("Param.FCInterface", ItemProperty.Writeable)]
		public double FcInterfaceActive()
		{
			double v1 = this.Register.GetUserOrActual("Control.FC_Mode");
			bool v2 = this.Register.Active("Param.FCInterface");
			return BooleanDouble((!(v1 == 1)) & (v2));
		}

		/// <summary>
		/// Same PM_Mode argument-text rule, applied to FCAOStart.
		/// </summary>
		[ParameterMapping("_USER.Param.FCAOStart", 0, "TXT_DONT_CHANGE_WHEN_ON", ItemProperty.ArgumentsText)]
		[MappingRegisterDependency("Control.PM_Mode", ItemProperty.Value, ItemProperty.Presence)]
		public double FcAoStartPmModeActive()
		{
			double v = this.Register.GetActual("Control.PM_Mode");
			if (Double.IsNaN(v))
			{
				v = this.Register.GetDefault("Control.PM_Mode");
			}
			if (v != 0)
			{
				return 1;
			}
			return 0;
		}

		/// <summary>
		/// Repeats FcInterfaceActive's condition inline and then also requires the FCInterface
		/// register value to be exactly 1. Example: FC_Mode 0, register active, value 0 gives 0.
		/// </summary>
		[MappingRegisterDependency("Param.FCInterface", ItemProperty.Presence, ItemProperty.Active, ItemProperty.Writeable)]
		[MappingRegisterDependency("Control.FC_Mode", ItemProperty.Presence, ItemProperty.Active)]
		[ParameterMapping("_USER.Param.FCAOStart", 0, null, ItemProperty.Editability)]
		public double FcAoStartActive()
		{
			double v1 = this.Register.GetUserOrActual("Control.FC_Mode");
			bool v2 = this.Register.Active("Param.FCInterface");
			// v3 carries the FcInterfaceActive condition, and it is compared with 1 below to
			// combine it with the register value.
			double v3 = BooleanDouble((!(v1 == 1)) & (v2));
			double v4 = this.Register.GetUserOrActual("Param.FCInterface");
			return BooleanDouble((v3 == 1) & (v4 == 1));
		}

		/// <summary>
		/// Clearing a program is editable only while Program.Select reads exactly 1.
		/// </summary>
		[ParameterMapping("_USER.Program.Clear", 0, null, ItemProperty.Editability)]
		[MappingRegisterDependency("Program.Select", ItemProperty.Presence, ItemProperty.Active)]
		public double ProgramSelectFlag()
		{
			return ToDouble((this.Register.GetUserOrActual("Program.Select") == 1));
		}

		/// <summary>
		/// Unlike the other PM_Mode rules, this one tests v &gt; 0, so a negative PM_Mode gives 0,
		/// and so does a NaN default, because NaN &gt; 0 is false. An actual slave flag of exactly
		/// 1 gives 1 whatever the mode is. A NaN slave flag is ignored.
		/// </summary>
		[ParameterMapping("_USER.Program.Select", 0, "TXT_DONT_CHANGE_WHEN_SLAVE", ItemProperty.ArgumentsText)]
		[MappingParameterDependency("sysdwg_Pseudo_IsSlave", ItemProperty.Presence)]
		[MappingRegisterDependency("Control.PM_Mode", ItemProperty.Value, ItemProperty.Presence)]
		public double PumpSlaveOrPmModeActive()
		{
			double v = this.Register.GetActual("Control.PM_Mode");
			double s = this.Parameter.GetActual("sysdwg_Pseudo_IsSlave");
			if (Double.IsNaN(v))
			{
				v = this.Register.GetDefault("Control.PM_Mode");
			}
			// Example: slave flag NaN and PM_Mode actual NaN with default 2 gives 1; slave flag 0
			// and PM_Mode -1 gives 0.
			if ((!Double.IsNaN(s) && s == 1) || v > 0)
			{
				return 1;
			}
			return 0;
		}

		/// <summary>
		/// Editable only for night mode value 2; values 0, 1 or NaN give 0.
		/// </summary>
		[ParameterMapping("_USER.Animation.NightMode", 0, null, ItemProperty.Editability)]
		[MappingRegisterDependency("Animation.NightMode", ItemProperty.Presence, ItemProperty.Active)]
		public double AnimationNightModeTwo()
		{
			return ToDouble(this.Register.GetUserOrActual("Animation.NightMode") == 2);
		}

		/// <summary>
		/// Editable only when AutoEmgSpd reads exactly 1.
		/// </summary>
		[MappingRegisterDependency("Animation.AutoEmgSpd", ItemProperty.Presence, ItemProperty.Active)]
		[ParameterMapping("_USER.Animation.AutoEmgSpd", 0, null, ItemProperty.Editability)]
		public double AutoEmergencySpeedEnabled()
		{
			return ToDouble(this.Register.GetUserOrActual("Animation.AutoEmgSpd") == 1);
		}

		/// <summary>
		/// Editable only when WinterStart reads exactly 2, the same pattern as the night mode rule.
		/// </summary>
		[ParameterMapping("_USER.Animation.WinterStart", 0, null, ItemProperty.Editability)]
		[MappingRegisterDependency("Animation.WinterStart", ItemProperty.Presence, ItemProperty.Active)]
		public double WinterStartModeTwo()
		{
			return ToDouble(this.Register.GetUserOrActual("Animation.WinterStart") == 2);
		}

		/// <summary>
		/// Each program fan mode and setpoint entry from P1 to P10 returns a constant 0 with no
		/// dependency, so none of these entries can be edited through this mapping, whatever the
		/// register state.
		/// </summary>
		[ParameterMapping("_USER.Program.P1FanMode", 0, null, ItemProperty.Editability)]
		[MappingNoDependency()]
		public double Program1FanModeDisabled()
		{
			return ToDouble(false);
		}

		[MappingNoDependency()]
		[ParameterMapping("_USER.Program.P1Setpoint", 0, null, ItemProperty.Editability)]
		public double Program1SetpointDisabled()
		{
			return ToDouble(false);
		}

		[MappingNoDependency()]
		[ParameterMapping("_USER.Program.P2FanMode", 0, null, ItemProperty.Editability)]
		public double Program2FanModeDisabled()
		{
			return ToDouble(false);
		}

		[ParameterMapping("_USER.Program.P2Setpoint", 0, null, ItemProperty.Editability)]
		[MappingNoDependency()]
		public double Program2SetpointDisabled()
		{
			return ToDouble(false);
		}

		[MappingNoDependency()]
		[ParameterMapping("_USER.Program.P3FanMode", 0, null, ItemProperty.Editability)]
		public double Program3FanModeDisabled()
		{
			return ToDouble(false);
		}

		[MappingNoDependency()]
		[ParameterMapping("_USER.Program.P3Setpoint", 0, null, ItemProperty.Editability)]
		public double Program3SetpointDisabled()
		{
			return ToDouble(false);
		}

		[MappingNoDependency()]
		[ParameterMapping("_USER.Program.P4FanMode", 0, null, ItemProperty.Editability)]
		public double Program4FanModeDisabled()
		{
			return ToDouble(false);
		}

		[ParameterMapping("_USER.Program.P4Setpoint", 0, null, ItemProperty.Editability)]
		[MappingNoDependency()]
		public double Program4SetpointDisabled()
		{
			return ToDouble(false);
		}

		[MappingNoDependency()]
		[ParameterMapping("_USER.Program.P5FanMode", 0, null, ItemProperty.Editability)]
		public double Program5FanModeDisabled()
		{
			return ToDouble(false);
		}

		[MappingNoDependency()]
		[ParameterMapping("_USER.Program.P5Setpoint", 0, null, ItemProperty.Editability)]
		public double Program5SetpointDisabled()
		{
			return ToDouble(false);
		}

		[MappingNoDependency()]
		[ParameterMapping("_USER.Program.P6FanMode", 0, null, ItemProperty.Editability)]
		public double Program6FanModeDisabled()
		{
			return ToDouble(false);
		}

		[ParameterMapping("_USER.Program.P6Setpoint", 0, null, ItemProperty.Editability)]
		[MappingNoDependency()]
		public double Program6SetpointDisabled()
		{
			return ToDouble(false);
		}

		[MappingNoDependency()]
		[ParameterMapping("_USER.Program.P7FanMode", 0, null, ItemProperty.Editability)]
		public double Program7FanModeDisabled()
		{
			return ToDouble(false);
		}

		[ParameterMapping("_USER.Program.P7Setpoint", 0, null, ItemProperty.Editability)]
		[MappingNoDependency()]
		public double Program7SetpointDisabled()
		{
			return ToDouble(false);
		}

		[ParameterMapping("_USER.Program.P8FanMode", 0, null, ItemProperty.Editability)]
		[MappingNoDependency()]
		public double Program8FanModeDisabled()
		{
			return ToDouble(false);
		}

		[MappingNoDependency()]
		[ParameterMapping("_USER.Program.P8Setpoint", 0, null, ItemProperty.Editability)]
		public double Program8SetpointDisabled()
		{
			return ToDouble(false);
		}

		[ParameterMapping("_USER.Program.P9FanMode", 0, null, ItemProperty.Editability)]
		[MappingNoDependency()]
		public double Program9FanModeDisabled()
		{
			return ToDouble(false);
		}

		[MappingNoDependency()]
		[ParameterMapping("_USER.Program.P9Setpoint", 0, null, ItemProperty.Editability)]
		public double Program9SetpointDisabled()
		{
			return ToDouble(false);
		}

		[ParameterMapping("_USER.Program.P10FanMode", 0, null, ItemProperty.Editability)]
		[MappingNoDependency()]
		public double Program10FanModeDisabled()
		{
			return ToDouble(false);
		}

		[ParameterMapping("_USER.Program.P10Setpoint", 0, null, ItemProperty.Editability)]
		[MappingNoDependency()]
		public double Program10SetpointDisabled()
		{
			return ToDouble(false);
		}

		/// <summary>
		/// The D1 period and start entries follow the same fixed rule as the program entries and
		/// are never editable here.
		/// </summary>
		[ParameterMapping("_USER.Program.D1Period1", 0, null, ItemProperty.Editability)]
		[MappingNoDependency()]
		public double D1Period1Disabled()
		{
			return ToDouble(false);
		}

		/// <summary>
		/// As with D1Period1, this constant result has no dependency, so it does not change when
		/// register values change.
		/// </summary>
		[ParameterMapping("_USER.Program.D1Start1", 0, null, ItemProperty.Editability)]
		[MappingNoDependency()]
		public double D1Start1Disabled()
		{
			return ToDouble(false);
		}
		#endregion
	}
}
