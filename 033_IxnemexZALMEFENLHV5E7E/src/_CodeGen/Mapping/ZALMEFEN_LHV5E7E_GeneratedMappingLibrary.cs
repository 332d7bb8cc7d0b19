using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

using Ixnemex.Core;
using Ixnemex.Core.Mapping;
using Ixnemex.Core.Utility;
using Ixnemex.Mapping.Mapping;

namespace Ixnemex.ZALMEFEN.LHV5E7E._CodeGen.Mapping
{
	/// <summary>
	/// Every mapping method here is public, takes no arguments and returns a double; the Register
	/// and Parameter members they use are not declared in this class.
	/// </summary>
	[MappingLibraryIdentity("29c20e5929090c474cddb571c488811c215c3ec2")]
	public class ZALMEFEN_LHV5E7E_GeneratedMappingLibrary : ZALMEFENLHV5E7EMappingLibrary
	{
		#region Code for Property Mapping

		/// <summary>
		/// Turns a comparison result into the value returned by most visibility and lock methods:
		/// true gives 1.0 and false gives 0.0.
		/// </summary>
		private double ToDouble(bool value)
		{
			return value ? 1.0d : 0.0d;
		}

		private double ToDouble(double value)
		{
			return value;
		}

		/// <summary>
		/// Text form of a flag: true gives "1" and false gives "0".
		/// </summary>
		private string ToStr(bool value)
		{
			return value ? "1" : "0";
		}

		/// <summary>
		/// Identity overload for strings; the argument is returned as given, null included.
		/// </summary>
		private string ToStr(string value)
		{
			return value;
		}

		/// <summary>
		/// Hands the property, register and parameter objects straight to the base constructor;
		/// this class declares no fields and does no setup of its own.
		/// </summary>
		public ZALMEFEN_LHV5E7E_GeneratedMappingLibrary(IProperty property, IRegister register, IParameter parameter)
            : base(property, register, parameter)
        {
        }

		#endregion

		#region Code for Register Mapping

		#endregion

		#region Code for Parameter Mapping

		/// <summary>
		/// Visibility of _USER.CIC_LiqInj.Enable: hidden only when Control.OilReturn is non-zero
		/// and Control.OilUseRelay is exactly 3. Example: OilReturn 1 with OilUseRelay 3 gives 0.0,
		/// OilReturn 0 gives 1.0 whatever the relay holds, and OilReturn 1 with relay 2 gives 1.0.
		/// </summary>
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.User_VisibleRw, "Control.OilUseRelay", ItemProperty.Actual_NUSValue)]
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.User_VisibleRw, "Control.OilUseRelay", ItemProperty.Actual_MinMax)]
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.User_VisibleRw, "Control.OilReturn", ItemProperty.Actual_MinMax)]
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.User_VisibleRw, "Control.OilReturn", ItemProperty.Actual_NUSValue)]
		[ParameterMapping("_USER.CIC_LiqInj.Enable", ItemProperty.User_VisibleRw)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_CIC_LiqInj_Enable_Visible()
		{
			// There is no NaN fallback here. A NaN OilReturn fails the == 0 test, so the result
			// then rests on the relay alone, and a NaN relay makes the negated second term true,
			// giving 1.0.
			return ToDouble((((Register.GetUserOrActual("Control.OilReturn") == 0)) || !((Register.GetUserOrActual("Control.OilUseRelay") == 3))));
		}

		/// <summary>
		/// Shows _USER.Capacity.ActTset unless Animation.AutoEmgSpd reads exactly 1. This is the
		/// complement of _USER.Animation.AutoEmgSpd's visibility, which tests the same register for
		/// == 1, so for any one reading exactly one of the two is shown.
		/// </summary>
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.User_VisibleRw, "Animation.AutoEmgSpd", ItemProperty.Actual_NUSValue)]
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.User_VisibleRw, "Animation.AutoEmgSpd", ItemProperty.Actual_MinMax)]
		[ParameterMapping("_USER.Capacity.ActTset", ItemProperty.User_VisibleRw)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Capacity_ActTset_Visible()
		{
			// A NaN AutoEmgSpd fails == 1, so the negation shows this parameter;
			// _USER.Animation.AutoEmgSpd is then hidden, because the same comparison is false
			// there too.
			return ToDouble(!((Register.GetUserOrActual("Animation.AutoEmgSpd") == 1)));
		}

		/// <summary>
		/// Hides _USER.Compres.AutoEmergEna when Control.FC_Mode (user or actual) is 1. The same
		/// !(FC_Mode == 1) test also drives FC_StMax, FCSpeedMax and FCSpeedMin, so changing the
		/// code here without the others would split that group.
		/// </summary>
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.User_VisibleRw, "Control.FC_Mode", ItemProperty.Actual_NUSValue)]
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.User_VisibleRw, "Control.FC_Mode", ItemProperty.Actual_MinMax)]
		[ParameterMapping("_USER.Compres.AutoEmergEna", ItemProperty.User_VisibleRw)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Compres_AutoEmergEna_Visible()
		{
			// FC_Mode 0 or 2 gives 1.0, FC_Mode 1 gives 0.0, and NaN gives 1.0 because NaN == 1 is
			// false.
			return ToDouble(!((Register.GetUserOrActual("Control.FC_Mode") == 1)));
		}

		/// <summary>
		/// Lock flag for _USER.Compres.AutoEmergEna's User_Default, paired with the
		/// TXT_DONT_CHANGE_WHEN_ON text: 1.0 while the actual Control.PM_Mode is non-zero and 0.0
		/// when it is 0. The same body serves CondNet.Enabled, Control.FC_Mode, Control.RFGtype,
		/// Param.ZALMEFENCode, Param.ModelCode, Param.FCInterface and Param.FCAOStart.
		/// </summary>
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.User_Default, "Control.PM_Mode", ItemProperty.Actual_NUSValue)]
		[ParameterMapping("_USER.Compres.AutoEmergEna", "TXT_DONT_CHANGE_WHEN_ON", ItemProperty.User_Default)]
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.User_Default, "Control.PM_Mode", ItemProperty.Actual_BitDescription0)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Compres_AutoEmergEna_ReadOnly()
		{
			// Reads the actual PM_Mode rather than the user-or-actual value, so a user entry for
			// PM_Mode does not enter this result; only a NaN actual reading falls back to the
			// register default.
			double actualValue = Register.GetActual("Control.PM_Mode");

			if (double.IsNaN(actualValue))
			{
				actualValue = Register.GetDefault("Control.PM_Mode");
			}

			// A NaN default survives the fallback, and NaN != 0 is true, so an unknown PM_Mode
			// yields the lock value 1.0. Example: actual 2 gives 1.0, and actual NaN with default
			// 0 gives 0.0.
			if (actualValue != 0)
			{
				return 1.0d;
			}

			return 0.0d;
		}

		/// <summary>
		/// Same FC_Mode rule as _USER.Compres.AutoEmergEna: shown unless Control.FC_Mode (user or
		/// actual) is 1.
		/// </summary>
		[ParameterMapping("_USER.Compres.FC_StMax", ItemProperty.User_VisibleRw)]
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.User_VisibleRw, "Control.FC_Mode", ItemProperty.Actual_NUSValue)]
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.User_VisibleRw, "Control.FC_Mode", ItemProperty.Actual_MinMax)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Compres_FC_StMax_Visible()
		{
			return ToDouble(!((Register.GetUserOrActual("Control.FC_Mode") == 1)));
		}

		/// <summary>
		/// Shows _USER.Control.OilUseRelay only when Control.OilReturn is non-zero. Example:
		/// OilReturn 0 gives false and hides the relay setting; OilReturn 1 or 2 shows it.
		/// </summary>
		[ParameterMapping("_USER.Control.OilUseRelay", ItemProperty.User_VisibleRw)]
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.User_VisibleRw, "Control.OilReturn", ItemProperty.Actual_BitDescription0)]
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.User_VisibleRw, "Control.OilReturn", ItemProperty.Actual_NUSValue)]
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.User_VisibleRw, "Control.OilReturn", ItemProperty.Actual_MinMax)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Control_OilUseRelay_Visible()
		{
			// A NaN user-or-actual OilReturn is replaced with the register default before the
			// comparison; without this step NaN would fail == 0, the negation would be true, and
			// the relay setting would show for an unknown value.
			double dependency = Register.GetUserOrActual("Control.OilReturn");

			if (double.IsNaN(dependency))
			{
				dependency = Register.GetDefault("Control.OilReturn");
			}

			return MappingLibrary.BooleanDouble(!((dependency == 0)));
		}

		/// <summary>
		/// Default mapping for _USER.Control.OilUseRelay. When the sysdwg_Pseudo_IsSlave
		/// parameter's actual value is exactly 1 it returns 1.0; otherwise it returns the
		/// Control.OilReturn reading from Register.Get, so the result is that raw value rather than
		/// a 0/1 flag.
		/// </summary>
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.User_Default, "Control.OilReturn", ItemProperty.User_Default)]
		[MappingDependency(MappingDependencyCategory.DependentOnParameter, ItemProperty.User_Default, "sysdwg_Pseudo_IsSlave", ItemProperty.Actual_NUSValue)]
		[ParameterMapping("_USER.Control.OilUseRelay", ItemProperty.User_Default)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Control_OilUseRelay_ReadOnly()
		{
			// The slave flag is read from Parameter, not Register, matching the
			// DependentOnParameter attribute; NaN or any value other than 1 falls through to the
			// OilReturn reading.
			double sysdwg_Pseudo_IsSlave = Parameter.GetActual("sysdwg_Pseudo_IsSlave");

			if (!double.IsNaN(sysdwg_Pseudo_IsSlave) && sysdwg_Pseudo_IsSlave == 1)
			{
				return 1.0d;
			}

			// Example: IsSlave 0 with OilReturn 2 returns 2.0, and IsSlave 1 returns 1.0 whatever
			// OilReturn holds.
			return Register.Get("Control.OilReturn");
		}

		/// <summary>
		/// Shows _USER.Compres.OilRLimTim only when Control.OilReturn is exactly 1; 0, 2 or NaN
		/// hide it. OilRRun, OilRetFreq and OilRetRst read this parameter's visibility through
		/// Parameter.Visible.
		/// </summary>
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.User_VisibleRw, "Control.OilReturn", ItemProperty.Actual_NUSValue)]
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.User_VisibleRw, "Control.OilReturn", ItemProperty.Actual_MinMax)]
		[ParameterMapping("_USER.Compres.OilRLimTim", ItemProperty.User_VisibleRw)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Compres_OilRLimTim_Visible()
		{
			// Unlike the OilUseRelay rule there is no default fallback, so a NaN OilReturn simply
			// gives 0.0 here.
			return ToDouble(((Register.GetUserOrActual("Control.OilReturn") == 1)));
		}

		/// <summary>
		/// Follows _USER.Compres.OilRLimTim: 1.0 exactly when Parameter.Visible reports that
		/// parameter visible, 0.0 otherwise.
		/// </summary>
		[ParameterMapping("_USER.Compres.OilRRun", ItemProperty.User_VisibleRw)]
		[MappingDependency(MappingDependencyCategory.DependentOnParameter, ItemProperty.User_VisibleRw, "_USER.Compres.OilRLimTim", ItemProperty.User_VisibleRw)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Compres_OilRRun_Visible()
		{
			return ToDouble(Parameter.Visible("_USER.Compres.OilRLimTim"));
		}

		/// <summary>
		/// Another copy of the OilRLimTim chain; its dependency attribute names only that
		/// parameter's User_VisibleRw, which matches the single read in the body.
		/// </summary>
		[ParameterMapping("_USER.Compres.OilRetFreq", ItemProperty.User_VisibleRw)]
		[MappingDependency(MappingDependencyCategory.DependentOnParameter, ItemProperty.User_VisibleRw, "_USER.Compres.OilRLimTim", ItemProperty.User_VisibleRw)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Compres_OilRetFreq_Visible()
		{
			return ToDouble(Parameter.Visible("_USER.Compres.OilRLimTim"));
		}

		/// <summary>
		/// Shows _USER.Compres.OilSwitchEna when Param.FCInterface is 1, with the register default
		/// used for a NaN user-or-actual value. _USER.Compres.CprOhSwEna has the identical body,
		/// and _USER.FCAPI.Current is hidden for that same FCInterface value of 1.
		/// </summary>
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.User_VisibleRw, "Param.FCInterface", ItemProperty.Actual_NUSValue)]
		[ParameterMapping("_USER.Compres.OilSwitchEna", ItemProperty.User_VisibleRw)]
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.User_VisibleRw, "Param.FCInterface", ItemProperty.Actual_MinMax)]
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.User_VisibleRw, "Param.FCInterface", ItemProperty.Actual_BitDescription0)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Compres_OilSwitchEna_Visible()
		{
			// Without the default fallback a NaN reading would just hide the switch, since NaN ==
			// 1 is false; with it, a default of 1 still shows it.
			double dependency = Register.GetUserOrActual("Param.FCInterface");

			if (double.IsNaN(dependency))
			{
				dependency = Register.GetDefault("Param.FCInterface");
			}

			return MappingLibrary.BooleanDouble((dependency == 1));
		}

		/// <summary>
		/// Duplicate of the OilSwitchEna rule; keep the two in step if the FCInterface code value
		/// changes.
		/// </summary>
		[ParameterMapping("_USER.Compres.CprOhSwEna", ItemProperty.User_VisibleRw)]
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.User_VisibleRw, "Param.FCInterface", ItemProperty.Actual_BitDescription0)]
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.User_VisibleRw, "Param.FCInterface", ItemProperty.Actual_NUSValue)]
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.User_VisibleRw, "Param.FCInterface", ItemProperty.Actual_MinMax)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Compres_CprOhSwEna_Visible()
		{
			double dependency = Register.GetUserOrActual("Param.FCInterface");

			if (double.IsNaN(dependency))
			{
				dependency = Register.GetDefault("Param.FCInterface");
			}

			return MappingLibrary.BooleanDouble((dependency == 1));
		}

		/// <summary>
		/// Third parameter chained to _USER.Compres.OilRLimTim's visibility, alongside OilRRun and
		/// OilRetFreq.
		/// </summary>
		[ParameterMapping("_USER.Compres.OilRetRst", ItemProperty.User_VisibleRw)]
		[MappingDependency(MappingDependencyCategory.DependentOnParameter, ItemProperty.User_VisibleRw, "_USER.Compres.OilRLimTim", ItemProperty.User_VisibleRw)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Compres_OilRetRst_Visible()
		{
			return ToDouble(Parameter.Visible("_USER.Compres.OilRLimTim"));
		}

		/// <summary>
		/// Shows _USER.Compres.PsucFCFreq when the Compres.AutoEmergEna register reads 0 and the
		/// _USER.Compres.AutoEmergEna parameter is visible; this class maps that parameter's
		/// visibility from Control.FC_Mode.
		/// </summary>
		[ParameterMapping("_USER.Compres.PsucFCFreq", ItemProperty.User_VisibleRw)]
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.User_VisibleRw, "Compres.AutoEmergEna", ItemProperty.Actual_NUSValue)]
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.User_VisibleRw, "Compres.AutoEmergEna", ItemProperty.Actual_MinMax)]
		[MappingDependency(MappingDependencyCategory.DependentOnParameter, ItemProperty.User_VisibleRw, "_USER.Compres.AutoEmergEna", ItemProperty.User_VisibleRw)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Compres_PsucFCFreq_Visible()
		{
			// && stops at a false left side, so Parameter.Visible is only asked when the register
			// reads 0. Example: AutoEmergEna 0 with the parameter visible gives 1.0, AutoEmergEna
			// 1 gives 0.0, and NaN fails == 0 and gives 0.0.
			return ToDouble(((Register.GetUserOrActual("Compres.AutoEmergEna") == 0) && Parameter.Visible("_USER.Compres.AutoEmergEna")));
		}

		/// <summary>
		/// Same rule as PsucFCFreq, applied to _USER.Compres.TcFanSpeed.
		/// </summary>
		[ParameterMapping("_USER.Compres.TcFanSpeed", ItemProperty.User_VisibleRw)]
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.User_VisibleRw, "Compres.AutoEmergEna", ItemProperty.Actual_NUSValue)]
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.User_VisibleRw, "Compres.AutoEmergEna", ItemProperty.Actual_MinMax)]
		[MappingDependency(MappingDependencyCategory.DependentOnParameter, ItemProperty.User_VisibleRw, "_USER.Compres.AutoEmergEna", ItemProperty.User_VisibleRw)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Compres_TcFanSpeed_Visible()
		{
			return ToDouble(((Register.GetUserOrActual("Compres.AutoEmergEna") == 0) && Parameter.Visible("_USER.Compres.AutoEmergEna")));
		}

		/// <summary>
		/// Shows _USER.Compres.ToMinTime when Control.CapMode is not 1 and at least one of
		/// ForceStart == 1, DI_Func_1 == 3 or DI_Func_2 == 3 holds. WinStRst, WinStRun and dtToTamb
		/// read this parameter's visibility.
		/// </summary>
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.User_VisibleRw, "Control.DI_Func_2", ItemProperty.Actual_MinMax)]
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.User_VisibleRw, "Control.DI_Func_1", ItemProperty.Actual_MinMax)]
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.User_VisibleRw, "Control.CapMode", ItemProperty.Actual_NUSValue)]
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.User_VisibleRw, "Control.DI_Func_2", ItemProperty.Actual_NUSValue)]
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.User_VisibleRw, "Control.ForceStart", ItemProperty.Actual_NUSValue)]
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.User_VisibleRw, "Control.CapMode", ItemProperty.Actual_MinMax)]
		[ParameterMapping("_USER.Compres.ToMinTime", ItemProperty.User_VisibleRw)]
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.User_VisibleRw, "Control.ForceStart", ItemProperty.Actual_MinMax)]
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.User_VisibleRw, "Control.CapMode", ItemProperty.Actual_BitDescription0)]
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.User_VisibleRw, "Control.ForceStart", ItemProperty.Actual_BitDescription0)]
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.User_VisibleRw, "Control.DI_Func_1", ItemProperty.Actual_NUSValue)]
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.User_VisibleRw, "Control.DI_Func_2", ItemProperty.Actual_BitDescription0)]
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.User_VisibleRw, "Control.DI_Func_1", ItemProperty.Actual_BitDescription0)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Compres_ToMinTime_Visible()
		{
			// All four user-or-actual readings are taken first; each NaN is then replaced with
			// that register's default before the combined test.
			double dependency = Register.GetUserOrActual("Control.CapMode");
			double dependency2 = Register.GetUserOrActual("Control.ForceStart");
			double dependency3 = Register.GetUserOrActual("Control.DI_Func_1");
			double dependency4 = Register.GetUserOrActual("Control.DI_Func_2");

			// A default that is also NaN stays NaN: CapMode then passes != 1, while the ForceStart
			// == 1 and the two == 3 tests fail.
			if (double.IsNaN(dependency))
			{
				dependency = Register.GetDefault("Control.CapMode");
			}

			if (double.IsNaN(dependency2))
			{
				dependency2 = Register.GetDefault("Control.ForceStart");
			}

			if (double.IsNaN(dependency3))
			{
				dependency3 = Register.GetDefault("Control.DI_Func_1");
			}

			if (double.IsNaN(dependency4))
			{
				dependency4 = Register.GetDefault("Control.DI_Func_2");
			}

			// Example: CapMode 0, ForceStart 0, DI_Func_1 3 and DI_Func_2 0 give true; CapMode 1
			// gives false whatever the others hold; CapMode 0 with ForceStart 0 and both inputs at
			// 2 gives false.
			return MappingLibrary.BooleanDouble(((dependency != 1)) && (dependency2 == 1 || dependency3 == 3 || dependency4 == 3));
		}

		/// <summary>
		/// Chained to _USER.Compres.ToMinTime's visibility, like WinStRun and dtToTamb.
		/// </summary>
		[ParameterMapping("_USER.Compres.WinStRst", ItemProperty.User_VisibleRw)]
		[MappingDependency(MappingDependencyCategory.DependentOnParameter, ItemProperty.User_VisibleRw, "_USER.Compres.ToMinTime", ItemProperty.User_VisibleRw)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Compres_WinStRst_Visible()
		{
			return ToDouble(Parameter.Visible("_USER.Compres.ToMinTime"));
		}

		[ParameterMapping("_USER.Compres.WinStRun", ItemProperty.User_VisibleRw)]
		[MappingDependency(MappingDependencyCategory.DependentOnParameter, ItemProperty.User_VisibleRw, "_USER.Compres.ToMinTime", ItemProperty.User_VisibleRw)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Compres_WinStRun_Visible()
		{
			return ToDouble(Parameter.Visible("_USER.Compres.ToMinTime"));
		}

		/// <summary>
		/// Last of the three parameters that follow _USER.Compres.ToMinTime.
		/// </summary>
		[ParameterMapping("_USER.Compres.dtToTamb", ItemProperty.User_VisibleRw)]
		[MappingDependency(MappingDependencyCategory.DependentOnParameter, ItemProperty.User_VisibleRw, "_USER.Compres.ToMinTime", ItemProperty.User_VisibleRw)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Compres_dtToTamb_Visible()
		{
			return ToDouble(Parameter.Visible("_USER.Compres.ToMinTime"));
		}

		/// <summary>
		/// PM_Mode lock for _USER.CondNet.Enabled, with the same steps as the AutoEmergEna lock.
		/// </summary>
		[ParameterMapping("_USER.CondNet.Enabled", "TXT_DONT_CHANGE_WHEN_ON", ItemProperty.User_Default)]
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.User_Default, "Control.PM_Mode", ItemProperty.Actual_NUSValue)]
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.User_Default, "Control.PM_Mode", ItemProperty.Actual_BitDescription0)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_CondNet_Enabled_ReadOnly()
		{
			double actualValue = Register.GetActual("Control.PM_Mode");

			if (double.IsNaN(actualValue))
			{
				actualValue = Register.GetDefault("Control.PM_Mode");
			}

			if (actualValue != 0)
			{
				return 1.0d;
			}

			return 0.0d;
		}

		/// <summary>
		/// Shows _USER.CondNet.NodeType when CondNet.Enabled is 1, using the default when the
		/// user-or-actual value is NaN; 0 or 2 hide it.
		/// </summary>
		[ParameterMapping("_USER.CondNet.NodeType", ItemProperty.User_VisibleRw)]
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.User_VisibleRw, "CondNet.Enabled", ItemProperty.Actual_NUSValue)]
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.User_VisibleRw, "CondNet.Enabled", ItemProperty.Actual_MinMax)]
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.User_VisibleRw, "CondNet.Enabled", ItemProperty.Actual_BitDescription0)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_CondNet_NodeType_Visible()
		{
			double dependency = Register.GetUserOrActual("CondNet.Enabled");

			if (double.IsNaN(dependency))
			{
				dependency = Register.GetDefault("CondNet.Enabled");
			}

			return MappingLibrary.BooleanDouble((dependency == 1));
		}

		/// <summary>
		/// Shows _USER.Condens.TC_StartDiff when Condens.AmbComp is 1. _USER.Condens.TC_set applies
		/// the negated test to the same value after the same fallback, so one of the two is shown
		/// and the other hidden.
		/// </summary>
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.User_VisibleRw, "Condens.AmbComp", ItemProperty.Actual_NUSValue)]
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.User_VisibleRw, "Condens.AmbComp", ItemProperty.Actual_MinMax)]
		[ParameterMapping("_USER.Condens.TC_StartDiff", ItemProperty.User_VisibleRw)]
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.User_VisibleRw, "Condens.AmbComp", ItemProperty.Actual_BitDescription0)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Condens_TC_StartDiff_Visible()
		{
			// When both the reading and the default are NaN, == 1 fails, so TC_StartDiff hides and
			// TC_set shows.
			double dependency = Register.GetUserOrActual("Condens.AmbComp");

			if (double.IsNaN(dependency))
			{
				dependency = Register.GetDefault("Condens.AmbComp");
			}

			return MappingLibrary.BooleanDouble((dependency == 1));
		}

		/// <summary>
		/// Shows _USER.Condens.HeatRecover when Control.DI_Func_1 or Control.DI_Func_2 equals 4.
		/// </summary>
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.User_VisibleRw, "Control.DI_Func_2", ItemProperty.Actual_MinMax)]
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.User_VisibleRw, "Control.DI_Func_2", ItemProperty.Actual_NUSValue)]
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.User_VisibleRw, "Control.DI_Func_1", ItemProperty.Actual_NUSValue)]
		[ParameterMapping("_USER.Condens.HeatRecover", ItemProperty.User_VisibleRw)]
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.User_VisibleRw, "Control.DI_Func_1", ItemProperty.Actual_MinMax)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Condens_HeatRecover_Visible()
		{
			// No NaN fallback: a NaN on one input leaves the decision to the other. Example:
			// DI_Func_1 4 gives 1.0, DI_Func_1 3 with DI_Func_2 4 gives 1.0, and both at 3 give
			// 0.0.
			return ToDouble((((Register.GetUserOrActual("Control.DI_Func_1") == 4)) || ((Register.GetUserOrActual("Control.DI_Func_2") == 4))));
		}

		/// <summary>
		/// Complement of TC_StartDiff: shown whenever Condens.AmbComp, after the default fallback,
		/// is anything other than 1.
		/// </summary>
		[ParameterMapping("_USER.Condens.TC_set", ItemProperty.User_VisibleRw)]
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.User_VisibleRw, "Condens.AmbComp", ItemProperty.Actual_MinMax)]
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.User_VisibleRw, "Condens.AmbComp", ItemProperty.Actual_NUSValue)]
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.User_VisibleRw, "Condens.AmbComp", ItemProperty.Actual_BitDescription0)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Condens_TC_set_Visible()
		{
			double dependency = Register.GetUserOrActual("Condens.AmbComp");

			if (double.IsNaN(dependency))
			{
				dependency = Register.GetDefault("Condens.AmbComp");
			}

			return MappingLibrary.BooleanDouble(!((dependency == 1)));
		}

		/// <summary>
		/// PM_Mode lock for _USER.Control.FC_Mode, with the same steps as the other locks; many
		/// visibility rules in this class read Control.FC_Mode.
		/// </summary>
		[ParameterMapping("_USER.Control.FC_Mode", "TXT_DONT_CHANGE_WHEN_ON", ItemProperty.User_Default)]
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.User_Default, "Control.PM_Mode", ItemProperty.Actual_BitDescription0)]
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.User_Default, "Control.PM_Mode", ItemProperty.Actual_NUSValue)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Control_FC_Mode_ReadOnly()
		{
			double actualValue = Register.GetActual("Control.PM_Mode");

			if (double.IsNaN(actualValue))
			{
				actualValue = Register.GetDefault("Control.PM_Mode");
			}

			if (actualValue != 0)
			{
				return 1.0d;
			}

			return 0.0d;
		}

		/// <summary>
		/// Shows _USER.Control.ForceStart when Control.CapMode is not 1 and neither DI_Func_1 nor
		/// DI_Func_2 is 3. This differs from ToMinTime: an input set to 3 hides ForceStart but can
		/// show ToMinTime.
		/// </summary>
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.User_VisibleRw, "Control.DI_Func_2", ItemProperty.Actual_NUSValue)]
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.User_VisibleRw, "Control.DI_Func_1", ItemProperty.Actual_NUSValue)]
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.User_VisibleRw, "Control.CapMode", ItemProperty.Actual_BitDescription0)]
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.User_VisibleRw, "Control.DI_Func_2", ItemProperty.Actual_BitDescription0)]
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.User_VisibleRw, "Control.DI_Func_1", ItemProperty.Actual_BitDescription0)]
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.User_VisibleRw, "Control.CapMode", ItemProperty.Actual_MinMax)]
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.User_VisibleRw, "Control.DI_Func_2", ItemProperty.Actual_MinMax)]
		[ParameterMapping("_USER.Control.ForceStart", ItemProperty.User_VisibleRw)]
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.User_VisibleRw, "Control.DI_Func_1", ItemProperty.Actual_MinMax)]
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.User_VisibleRw, "Control.CapMode", ItemProperty.Actual_NUSValue)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Control_ForceStart_Visible()
		{
			// Readings are taken before the NaN checks, in the same order as the ToMinTime rule.
			double dependency = Register.GetUserOrActual("Control.CapMode");
			double dependency2 = Register.GetUserOrActual("Control.DI_Func_1");
			double dependency3 = Register.GetUserOrActual("Control.DI_Func_2");

			if (double.IsNaN(dependency))
			{
				dependency = Register.GetDefault("Control.CapMode");
			}

			if (double.IsNaN(dependency2))
			{
				dependency2 = Register.GetDefault("Control.DI_Func_1");
			}

			if (double.IsNaN(dependency3))
			{
				dependency3 = Register.GetDefault("Control.DI_Func_2");
			}

			// Example: CapMode 0, DI_Func_1 2 and DI_Func_2 0 give true; DI_Func_2 3 gives false.
			// A value that stays NaN after the fallback passes each != 3 test, and the !(== 3)
			// form on DI_Func_2 gives the same outcome.
			return MappingLibrary.BooleanDouble(((dependency != 1)) && ((dependency2 != 3) && (!(dependency3 == 3))));
		}

		/// <summary>
		/// Shows _USER.Control.MaxOffs only for a positive Control.ExtRef.
		/// </summary>
		[ParameterMapping("_USER.Control.MaxOffs", ItemProperty.User_VisibleRw)]
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.User_VisibleRw, "Control.ExtRef", ItemProperty.Actual_NUSValue)]
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.User_VisibleRw, "Control.ExtRef", ItemProperty.Actual_MinMax)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Control_MaxOffs_Visible()
		{
			// 0, negative values and NaN all fail > 0 and hide the parameter; ExtRef 1 or 2 shows
			// it.
			return ToDouble(((Register.GetUserOrActual("Control.ExtRef") > 0)));
		}

		/// <summary>
		/// PM_Mode lock for _USER.Control.RFGtype, with the same steps as the other locks.
		/// </summary>
		[ParameterMapping("_USER.Control.RFGtype", "TXT_DONT_CHANGE_WHEN_ON", ItemProperty.User_Default)]
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.User_Default, "Control.PM_Mode", ItemProperty.Actual_NUSValue)]
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.User_Default, "Control.PM_Mode", ItemProperty.Actual_BitDescription0)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Control_RFGtype_ReadOnly()
		{
			double actualValue = Register.GetActual("Control.PM_Mode");

			if (double.IsNaN(actualValue))
			{
				actualValue = Register.GetDefault("Control.PM_Mode");
			}

			if (actualValue != 0)
			{
				return 1.0d;
			}

			return 0.0d;
		}

		/// <summary>
		/// Shows _USER.FCAPI.Current when the actual Control.FC_Mode is not 1 and Param.FCInterface
		/// is not 1. DCVoltage, Power, Temp and _USER.Limiter.IFCLimCnt read this parameter's
		/// visibility.
		/// </summary>
		[ParameterMapping("_USER.FCAPI.Current", ItemProperty.User_VisibleRw)]
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.User_VisibleRw, "Param.FCInterface", ItemProperty.Actual_MinMax)]
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.User_VisibleRw, "Control.FC_Mode", ItemProperty.Actual_NUSValue)]
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.User_VisibleRw, "Control.FC_Mode", ItemProperty.Actual_BitDescription0)]
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.User_VisibleRw, "Param.FCInterface", ItemProperty.Actual_BitDescription0)]
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.User_VisibleRw, "Param.FCInterface", ItemProperty.Actual_NUSValue)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_FCAPI_Current_Visible()
		{
			// FC_Mode comes from GetActual while FCInterface comes from GetUserOrActual; each NaN
			// then falls back to its register default.
			double dependency = Register.GetActual("Control.FC_Mode");
			double dependency2 = Register.GetUserOrActual("Param.FCInterface");

			if (double.IsNaN(dependency))
			{
				dependency = Register.GetDefault("Control.FC_Mode");
			}

			if (double.IsNaN(dependency2))
			{
				dependency2 = Register.GetDefault("Param.FCInterface");
			}

			// Example: FC_Mode 0 with FCInterface 0 gives true. FCInterface 1, the value that
			// shows OilSwitchEna and CprOhSwEna, hides this parameter, and FC_Mode 1 hides it as
			// well.
			return MappingLibrary.BooleanDouble(((dependency != 1)) && ((!(dependency2 == 1))));
		}

		/// <summary>
		/// Chained to _USER.FCAPI.Current's visibility, as are Power, Temp and Limiter.IFCLimCnt.
		/// </summary>
		[ParameterMapping("_USER.FCAPI.DCVoltage", ItemProperty.User_VisibleRw)]
		[MappingDependency(MappingDependencyCategory.DependentOnParameter, ItemProperty.User_VisibleRw, "_USER.FCAPI.Current", ItemProperty.User_VisibleRw)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_FCAPI_DCVoltage_Visible()
		{
			return ToDouble(Parameter.Visible("_USER.FCAPI.Current"));
		}

		/// <summary>
		/// Shows _USER.FCAPI.FrqSet unless the actual Control.FC_Mode is 1, with no default
		/// fallback.
		/// </summary>
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.User_VisibleRw, "Control.FC_Mode", ItemProperty.Actual_NUSValue)]
		[ParameterMapping("_USER.FCAPI.FrqSet", ItemProperty.User_VisibleRw)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_FCAPI_FrqSet_Visible()
		{
			// Compare sysdwg_FCfreqVisible, which needs FC_Mode == 0: with FC_Mode 2 or NaN this
			// parameter is shown while that flag is 0.0.
			return ToDouble(!((Register.GetActual("Control.FC_Mode") == 1)));
		}

		/// <summary>
		/// Same _USER.FCAPI.Current chain, applied to the Power reading.
		/// </summary>
		[ParameterMapping("_USER.FCAPI.Power", ItemProperty.User_VisibleRw)]
		[MappingDependency(MappingDependencyCategory.DependentOnParameter, ItemProperty.User_VisibleRw, "_USER.FCAPI.Current", ItemProperty.User_VisibleRw)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_FCAPI_Power_Visible()
		{
			return ToDouble(Parameter.Visible("_USER.FCAPI.Current"));
		}

		[ParameterMapping("_USER.FCAPI.Temp", ItemProperty.User_VisibleRw)]
		[MappingDependency(MappingDependencyCategory.DependentOnParameter, ItemProperty.User_VisibleRw, "_USER.FCAPI.Current", ItemProperty.User_VisibleRw)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_FCAPI_Temp_Visible()
		{
			return ToDouble(Parameter.Visible("_USER.FCAPI.Current"));
		}

		/// <summary>
		/// Shows _USER.Input.Troom when the actual Control.CapMode is 1, the CapMode value that
		/// hides both ForceStart and ToMinTime.
		/// </summary>
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.User_VisibleRw, "Control.CapMode", ItemProperty.Actual_NUSValue)]
		[ParameterMapping("_USER.Input.Troom", ItemProperty.User_VisibleRw)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Input_Troom_Visible()
		{
			// Uses GetActual with no fallback, so a NaN reading hides the input.
			return ToDouble((Register.GetActual("Control.CapMode") == 1));
		}

		/// <summary>
		/// Chained to _USER.FCAPI.Current's visibility even though it sits under the Limiter name.
		/// </summary>
		[ParameterMapping("_USER.Limiter.IFCLimCnt", ItemProperty.User_VisibleRw)]
		[MappingDependency(MappingDependencyCategory.DependentOnParameter, ItemProperty.User_VisibleRw, "_USER.FCAPI.Current", ItemProperty.User_VisibleRw)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Limiter_IFCLimCnt_Visible()
		{
			return ToDouble(Parameter.Visible("_USER.FCAPI.Current"));
		}

		/// <summary>
		/// Chained to _USER.LiqDet.SucMulDetCnt's visibility, which this class maps from
		/// LiqDet.SucMode in the next method.
		/// </summary>
		[ParameterMapping("_USER.LiqDet.SucMinOHTemp", ItemProperty.User_VisibleRw)]
		[MappingDependency(MappingDependencyCategory.DependentOnParameter, ItemProperty.User_VisibleRw, "_USER.LiqDet.SucMulDetCnt", ItemProperty.User_VisibleRw)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_LiqDet_SucMinOHTemp_Visible()
		{
			return ToDouble(Parameter.Visible("_USER.LiqDet.SucMulDetCnt"));
		}

		/// <summary>
		/// Shows _USER.LiqDet.SucMulDetCnt when LiqDet.SucMode is 1, using the default for a NaN
		/// reading. SucMinOHTemp, SucMulDetTim, SucSinDetTim, SucStartDel and TohCntLimit read this
		/// parameter's visibility.
		/// </summary>
		[ParameterMapping("_USER.LiqDet.SucMulDetCnt", ItemProperty.User_VisibleRw)]
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.User_VisibleRw, "LiqDet.SucMode", ItemProperty.Actual_BitDescription0)]
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.User_VisibleRw, "LiqDet.SucMode", ItemProperty.Actual_NUSValue)]
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.User_VisibleRw, "LiqDet.SucMode", ItemProperty.Actual_MinMax)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_LiqDet_SucMulDetCnt_Visible()
		{
			double dependency = Register.GetUserOrActual("LiqDet.SucMode");

			if (double.IsNaN(dependency))
			{
				dependency = Register.GetDefault("LiqDet.SucMode");
			}

			// Example: SucMode 1 shows the parameter; 0 or 2 hide it.
			return MappingLibrary.BooleanDouble((dependency == 1));
		}

		[ParameterMapping("_USER.LiqDet.SucMulDetTim", ItemProperty.User_VisibleRw)]
		[MappingDependency(MappingDependencyCategory.DependentOnParameter, ItemProperty.User_VisibleRw, "_USER.LiqDet.SucMulDetCnt", ItemProperty.User_VisibleRw)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_LiqDet_SucMulDetTim_Visible()
		{
			return ToDouble(Parameter.Visible("_USER.LiqDet.SucMulDetCnt"));
		}

		/// <summary>
		/// Another member of the SucMulDetCnt chain, with the same body as SucMulDetTim.
		/// </summary>
		[ParameterMapping("_USER.LiqDet.SucSinDetTim", ItemProperty.User_VisibleRw)]
		[MappingDependency(MappingDependencyCategory.DependentOnParameter, ItemProperty.User_VisibleRw, "_USER.LiqDet.SucMulDetCnt", ItemProperty.User_VisibleRw)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_LiqDet_SucSinDetTim_Visible()
		{
			return ToDouble(Parameter.Visible("_USER.LiqDet.SucMulDetCnt"));
		}

		[ParameterMapping("_USER.LiqDet.SucStartDel", ItemProperty.User_VisibleRw)]
		[MappingDependency(MappingDependencyCategory.DependentOnParameter, ItemProperty.User_VisibleRw, "_USER.LiqDet.SucMulDetCnt", ItemProperty.User_VisibleRw)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_LiqDet_SucStartDel_Visible()
		{
			return ToDouble(Parameter.Visible("_USER.LiqDet.SucMulDetCnt"));
		}

		/// <summary>
		/// Last member of the SucMulDetCnt chain.
		/// </summary>
		[ParameterMapping("_USER.LiqDet.TohCntLimit", ItemProperty.User_VisibleRw)]
		[MappingDependency(MappingDependencyCategory.DependentOnParameter, ItemProperty.User_VisibleRw, "_USER.LiqDet.SucMulDetCnt", ItemProperty.User_VisibleRw)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_LiqDet_TohCntLimit_Visible()
		{
			return ToDouble(Parameter.Visible("_USER.LiqDet.SucMulDetCnt"));
		}

		/// <summary>
		/// Shows _USER.Manual.AO1_FanSp when Control.PM_Mode (user or actual) is exactly 2. Every
		/// other _USER.Manual parameter here starts its test with this parameter's visibility.
		/// </summary>
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.User_VisibleRw, "Control.PM_Mode", ItemProperty.Actual_NUSValue)]
		[ParameterMapping("_USER.Manual.AO1_FanSp", ItemProperty.User_VisibleRw)]
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.User_VisibleRw, "Control.PM_Mode", ItemProperty.Actual_MinMax)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Manual_AO1_FanSp_Visible()
		{
			// The lock methods test the actual PM_Mode for non-zero, while this tests the
			// user-or-actual value for exactly 2. With PM_Mode 1 those lock methods return 1.0
			// while this returns 0.0.
			return ToDouble((Register.GetUserOrActual("Control.PM_Mode") == 2));
		}

		/// <summary>
		/// Shows _USER.Manual.AO2_CprSp when the manual group head is visible and the actual
		/// Control.FC_Mode is not 1; AO3 and FCFreq use the same test.
		/// </summary>
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.User_VisibleRw, "Control.FC_Mode", ItemProperty.Actual_NUSValue)]
		[ParameterMapping("_USER.Manual.AO2_CprSp", ItemProperty.User_VisibleRw)]
		[MappingDependency(MappingDependencyCategory.DependentOnParameter, ItemProperty.User_VisibleRw, "_USER.Manual.AO1_FanSp", ItemProperty.User_VisibleRw)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Manual_AO2_CprSp_Visible()
		{
			// Parameter.Visible is checked first and the && stops there when it is false; a NaN
			// FC_Mode passes the negated test, so only a reading of exactly 1 hides this output.
			return ToDouble(((Parameter.Visible("_USER.Manual.AO1_FanSp") && !((Register.GetActual("Control.FC_Mode") == 1)))));
		}

		/// <summary>
		/// Same gate as AO2_CprSp, applied to _USER.Manual.AO3.
		/// </summary>
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.User_VisibleRw, "Control.FC_Mode", ItemProperty.Actual_NUSValue)]
		[ParameterMapping("_USER.Manual.AO3", ItemProperty.User_VisibleRw)]
		[MappingDependency(MappingDependencyCategory.DependentOnParameter, ItemProperty.User_VisibleRw, "_USER.Manual.AO1_FanSp", ItemProperty.User_VisibleRw)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Manual_AO3_Visible()
		{
			return ToDouble(((Parameter.Visible("_USER.Manual.AO1_FanSp") && !((Register.GetActual("Control.FC_Mode") == 1)))));
		}

		/// <summary>
		/// The two dependency attributes name the inputs the body reads: the manual group head's
		/// visibility and Param.ZALMEFENCode's actual value.
		/// </summary>
		[MappingDependency(MappingDependencyCategory.DependentOnParameter, ItemProperty.User_VisibleRw, "_USER.Manual.AO1_FanSp", ItemProperty.User_VisibleRw)]
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.User_VisibleRw, "Param.ZALMEFENCode", ItemProperty.Actual_NUSValue)]
		[ParameterMapping("_USER.Manual.AO4_FanSp", ItemProperty.User_VisibleRw)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Manual_AO4_FanSp_Visible()
		{
			// Needs the manual group to be visible and the actual ZALMEFENCode to be other than 1.
			// R8_Fan2 uses this same test.
			return ToDouble(((Parameter.Visible("_USER.Manual.AO1_FanSp") && !((Register.GetActual("Param.ZALMEFENCode") == 1)))));
		}

		/// <summary>
		/// _USER.Manual.FCFreq shares the AO2_CprSp gate on the actual FC_Mode.
		/// </summary>
		[ParameterMapping("_USER.Manual.FCFreq", ItemProperty.User_VisibleRw)]
		[MappingDependency(MappingDependencyCategory.DependentOnParameter, ItemProperty.User_VisibleRw, "_USER.Manual.AO1_FanSp", ItemProperty.User_VisibleRw)]
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.User_VisibleRw, "Control.FC_Mode", ItemProperty.Actual_NUSValue)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Manual_FCFreq_Visible()
		{
			return ToDouble(((Parameter.Visible("_USER.Manual.AO1_FanSp") && !((Register.GetActual("Control.FC_Mode") == 1)))));
		}

		/// <summary>
		/// _USER.Manual.R1_K1 follows the manual group head's visibility alone, with no further
		/// register test; R2 to R7 and R9 do the same.
		/// </summary>
		[MappingDependency(MappingDependencyCategory.DependentOnParameter, ItemProperty.User_VisibleRw, "_USER.Manual.AO1_FanSp", ItemProperty.User_VisibleRw)]
		[ParameterMapping("_USER.Manual.R1_K1", ItemProperty.User_VisibleRw)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Manual_R1_K1_Visible()
		{
			return ToDouble(Parameter.Visible("_USER.Manual.AO1_FanSp"));
		}

		[ParameterMapping("_USER.Manual.R2_LLV", ItemProperty.User_VisibleRw)]
		[MappingDependency(MappingDependencyCategory.DependentOnParameter, ItemProperty.User_VisibleRw, "_USER.Manual.AO1_FanSp", ItemProperty.User_VisibleRw)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Manual_R2_LLV_Visible()
		{
			return ToDouble(Parameter.Visible("_USER.Manual.AO1_FanSp"));
		}

		[ParameterMapping("_USER.Manual.R3_CCH", ItemProperty.User_VisibleRw)]
		[MappingDependency(MappingDependencyCategory.DependentOnParameter, ItemProperty.User_VisibleRw, "_USER.Manual.AO1_FanSp", ItemProperty.User_VisibleRw)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Manual_R3_CCH_Visible()
		{
			return ToDouble(Parameter.Visible("_USER.Manual.AO1_FanSp"));
		}

		/// <summary>
		/// R4_OLC_SE, another plain copy of the manual-group rule.
		/// </summary>
		[ParameterMapping("_USER.Manual.R4_OLC_SE", ItemProperty.User_VisibleRw)]
		[MappingDependency(MappingDependencyCategory.DependentOnParameter, ItemProperty.User_VisibleRw, "_USER.Manual.AO1_FanSp", ItemProperty.User_VisibleRw)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Manual_R4_OLC_SE_Visible()
		{
			return ToDouble(Parameter.Visible("_USER.Manual.AO1_FanSp"));
		}

		[ParameterMapping("_USER.Manual.R5_CTS", ItemProperty.User_VisibleRw)]
		[MappingDependency(MappingDependencyCategory.DependentOnParameter, ItemProperty.User_VisibleRw, "_USER.Manual.AO1_FanSp", ItemProperty.User_VisibleRw)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Manual_R5_CTS_Visible()
		{
			return ToDouble(Parameter.Visible("_USER.Manual.AO1_FanSp"));
		}

		[MappingDependency(MappingDependencyCategory.DependentOnParameter, ItemProperty.User_VisibleRw, "_USER.Manual.AO1_FanSp", ItemProperty.User_VisibleRw)]
		[ParameterMapping("_USER.Manual.R6_CIC", ItemProperty.User_VisibleRw)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Manual_R6_CIC_Visible()
		{
			return ToDouble(Parameter.Visible("_USER.Manual.AO1_FanSp"));
		}

		[ParameterMapping("_USER.Manual.R7_Fan1", ItemProperty.User_VisibleRw)]
		[MappingDependency(MappingDependencyCategory.DependentOnParameter, ItemProperty.User_VisibleRw, "_USER.Manual.AO1_FanSp", ItemProperty.User_VisibleRw)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Manual_R7_Fan1_Visible()
		{
			return ToDouble(Parameter.Visible("_USER.Manual.AO1_FanSp"));
		}

		[MappingDependency(MappingDependencyCategory.DependentOnParameter, ItemProperty.User_VisibleRw, "_USER.Manual.AO1_FanSp", ItemProperty.User_VisibleRw)]
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.User_VisibleRw, "Param.ZALMEFENCode", ItemProperty.Actual_NUSValue)]
		[ParameterMapping("_USER.Manual.R8_Fan2", ItemProperty.User_VisibleRw)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Manual_R8_Fan2_Visible()
		{
			// Same ZALMEFENCode gate as AO4_FanSp.
			return ToDouble(((Parameter.Visible("_USER.Manual.AO1_FanSp") && !((Register.GetActual("Param.ZALMEFENCode") == 1)))));
		}

		/// <summary>
		/// R9_KrRst goes back to the plain manual-group rule, without the ZALMEFENCode test.
		/// </summary>
		[ParameterMapping("_USER.Manual.R9_KrRst", ItemProperty.User_VisibleRw)]
		[MappingDependency(MappingDependencyCategory.DependentOnParameter, ItemProperty.User_VisibleRw, "_USER.Manual.AO1_FanSp", ItemProperty.User_VisibleRw)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Manual_R9_KrRst_Visible()
		{
			return ToDouble(Parameter.Visible("_USER.Manual.AO1_FanSp"));
		}

		/// <summary>
		/// The single attribute names only Param.ZALMEFENCode's Actual_NUSValue, matching the one
		/// GetActual read below.
		/// </summary>
		[ParameterMapping("_USER.Opt3.DI2", ItemProperty.User_VisibleRw)]
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.User_VisibleRw, "Param.ZALMEFENCode", ItemProperty.Actual_NUSValue)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Opt3_DI2_Visible()
		{
			// Hidden only when the actual ZALMEFENCode is 1. A NaN code keeps it shown. Opt3.RE3
			// and Output.Fan2Speed use the same test.
			return ToDouble(!((Register.GetActual("Param.ZALMEFENCode") == 1)));
		}

		/// <summary>
		/// Same ZALMEFENCode test as Opt3.DI2.
		/// </summary>
		[ParameterMapping("_USER.Opt3.RE3", ItemProperty.User_VisibleRw)]
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.User_VisibleRw, "Param.ZALMEFENCode", ItemProperty.Actual_NUSValue)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Opt3_RE3_Visible()
		{
			return ToDouble(!((Register.GetActual("Param.ZALMEFENCode") == 1)));
		}

		[ParameterMapping("_USER.Output.Fan2Speed", ItemProperty.User_VisibleRw)]
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.User_VisibleRw, "Param.ZALMEFENCode", ItemProperty.Actual_NUSValue)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Output_Fan2Speed_Visible()
		{
			return ToDouble(!((Register.GetActual("Param.ZALMEFENCode") == 1)));
		}

		/// <summary>
		/// For _USER.Param.IO_Config both the IgnorePropertyDiffs flag and the User_Default flag
		/// are the constant 1.0 and read nothing, so neither method carries a MappingDependency.
		/// </summary>
		[ParameterMapping("_USER.Param.IO_Config", ItemProperty.User_IgnorePropertyDiffs)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Param_IO_Config_IgnorePropertyDiffs()
		{
			return ToDouble(true);
		}

		/// <summary>
		/// Constant 1.0 with no PM_Mode test, unlike the lock methods that carry
		/// TXT_DONT_CHANGE_WHEN_ON.
		/// </summary>
		[ParameterMapping("_USER.Param.IO_Config", ItemProperty.User_Default)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Param_IO_Config_ReadOnly()
		{
			return ToDouble(true);
		}

		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.User_Default, "Control.PM_Mode", ItemProperty.Actual_BitDescription0)]
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.User_Default, "Control.PM_Mode", ItemProperty.Actual_NUSValue)]
		[ParameterMapping("_USER.Param.ZALMEFENCode", "TXT_DONT_CHANGE_WHEN_ON", ItemProperty.User_Default)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Param_ZALMEFENCode_ReadOnly()
		{
			// ZALMEFENCode has the same PM_Mode lock. It decides sysdwg_twofans and the visibility
			// of AO4_FanSp, R8_Fan2, Opt3 and Fan2Speed.
			double actualValue = Register.GetActual("Control.PM_Mode");

			if (double.IsNaN(actualValue))
			{
				actualValue = Register.GetDefault("Control.PM_Mode");
			}

			if (actualValue != 0)
			{
				return 1.0d;
			}

			return 0.0d;
		}

		/// <summary>
		/// Shows _USER.Param.FCSpeedMax unless Control.FC_Mode is 1; FCSpeedMin uses the same test.
		/// </summary>
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.User_VisibleRw, "Control.FC_Mode", ItemProperty.Actual_MinMax)]
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.User_VisibleRw, "Control.FC_Mode", ItemProperty.Actual_NUSValue)]
		[ParameterMapping("_USER.Param.FCSpeedMax", ItemProperty.User_VisibleRw)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Param_FCSpeedMax_Visible()
		{
			return ToDouble(!((Register.GetUserOrActual("Control.FC_Mode") == 1)));
		}

		[ParameterMapping("_USER.Param.FCSpeedMin", ItemProperty.User_VisibleRw)]
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.User_VisibleRw, "Control.FC_Mode", ItemProperty.Actual_MinMax)]
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.User_VisibleRw, "Control.FC_Mode", ItemProperty.Actual_NUSValue)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Param_FCSpeedMin_Visible()
		{
			return ToDouble(!((Register.GetUserOrActual("Control.FC_Mode") == 1)));
		}

		/// <summary>
		/// PM_Mode lock for _USER.Param.ModelCode, with the same steps as the other locks.
		/// </summary>
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.User_Default, "Control.PM_Mode", ItemProperty.Actual_NUSValue)]
		[ParameterMapping("_USER.Param.ModelCode", "TXT_DONT_CHANGE_WHEN_ON", ItemProperty.User_Default)]
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.User_Default, "Control.PM_Mode", ItemProperty.Actual_BitDescription0)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Param_ModelCode_ReadOnly()
		{
			double actualValue = Register.GetActual("Control.PM_Mode");

			if (double.IsNaN(actualValue))
			{
				actualValue = Register.GetDefault("Control.PM_Mode");
			}

			if (actualValue != 0)
			{
				return 1.0d;
			}

			return 0.0d;
		}

		/// <summary>
		/// PM_Mode lock for _USER.Param.FCInterface; the same parameter's visibility is mapped in
		/// the next method.
		/// </summary>
		[ParameterMapping("_USER.Param.FCInterface", "TXT_DONT_CHANGE_WHEN_ON", ItemProperty.User_Default)]
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.User_Default, "Control.PM_Mode", ItemProperty.Actual_NUSValue)]
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.User_Default, "Control.PM_Mode", ItemProperty.Actual_BitDescription0)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Param_FCInterface_ReadOnly()
		{
			double actualValue = Register.GetActual("Control.PM_Mode");

			if (double.IsNaN(actualValue))
			{
				actualValue = Register.GetDefault("Control.PM_Mode");
			}

			if (actualValue != 0)
			{
				return 1.0d;
			}

			return 0.0d;
		}

		/// <summary>
		/// Shows _USER.Param.FCInterface only when Control.FC_Mode is not 1 and Register.Active
		/// reports Param.FCInterface, matching the Actual_Availability dependency.
		/// </summary>
		[ParameterMapping("_USER.Param.FCInterface", ItemProperty.User_VisibleRw)]
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.User_VisibleRw, "Control.FC_Mode", ItemProperty.Actual_NUSValue)]
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.User_VisibleRw, "Control.FC_Mode", ItemProperty.Actual_MinMax)]
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.User_VisibleRw, "Param.FCInterface", ItemProperty.Actual_Availability)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Param_FCInterface_Visible()
		{
			// There is no NaN fallback on FC_Mode: a NaN reading is not 1, so the result then
			// comes from the Active check.
			double dependency = Register.GetUserOrActual("Control.FC_Mode");
			bool dependency2 = Register.Active("Param.FCInterface");

			// Active is called even when FC_Mode is 1, because both reads happen before the test.
			// Example: FC_Mode 1 gives false, and FC_Mode 0 gives whatever Active returned.
			return MappingLibrary.BooleanDouble((dependency == 1) ? false : dependency2);
		}

		/// <summary>
		/// PM_Mode lock for _USER.Param.FCAOStart, with the same steps as the other locks.
		/// </summary>
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.User_Default, "Control.PM_Mode", ItemProperty.Actual_NUSValue)]
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.User_Default, "Control.PM_Mode", ItemProperty.Actual_BitDescription0)]
		[ParameterMapping("_USER.Param.FCAOStart", "TXT_DONT_CHANGE_WHEN_ON", ItemProperty.User_Default)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Param_FCAOStart_ReadOnly()
		{
			double actualValue = Register.GetActual("Control.PM_Mode");

			if (double.IsNaN(actualValue))
			{
				actualValue = Register.GetDefault("Control.PM_Mode");
			}

			if (actualValue != 0)
			{
				return 1.0d;
			}

			return 0.0d;
		}

		/// <summary>
		/// Shows _USER.Param.FCAOStart when the FCInterface visibility expression holds and the
		/// Param.FCInterface value is 1.
		/// </summary>
		[ParameterMapping("_USER.Param.FCAOStart", ItemProperty.User_VisibleRw)]
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.User_VisibleRw, "Param.FCInterface", ItemProperty.Actual_Availability)]
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.User_VisibleRw, "Control.FC_Mode", ItemProperty.Actual_NUSValue)]
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.User_VisibleRw, "Param.FCInterface", ItemProperty.Actual_NUSValue)]
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.User_VisibleRw, "Control.FC_Mode", ItemProperty.Actual_MinMax)]
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.User_VisibleRw, "Param.FCInterface", ItemProperty.Actual_MinMax)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Param_FCAOStart_Visible()
		{
			double dependency = Register.GetUserOrActual("Control.FC_Mode");
			bool dependency2 = Register.Active("Param.FCInterface");
			// Recomputes the expression that ParameterMap__USER_Param_FCInterface_Visible returns
			// instead of asking Parameter.Visible, so the two must be edited together; the result
			// is then compared with 1.
			double dependency3 = MappingLibrary.BooleanDouble((dependency == 1) ? false : dependency2);
			// The FCInterface value is read without a default fallback; NaN fails == 1 and hides
			// the parameter.
			double dependency4 = Register.GetUserOrActual("Param.FCInterface");

			// Example, taking dependency3 as 1: FCInterface set to 1 gives true, while FCInterface
			// 0 gives false even though it is active.
			return MappingLibrary.BooleanDouble((dependency3 == 1) && (dependency4 == 1));
		}

		/// <summary>
		/// Shows _USER.Program.Clear when Program.Select is 1; _USER.Program.Setup uses the same
		/// test.
		/// </summary>
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.User_VisibleRw, "Program.Select", ItemProperty.Actual_NUSValue)]
		[ParameterMapping("_USER.Program.Clear", ItemProperty.User_VisibleRw)]
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.User_VisibleRw, "Program.Select", ItemProperty.Actual_MinMax)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Program_Clear_Visible()
		{
			return ToDouble((Register.GetUserOrActual("Program.Select") == 1));
		}

		/// <summary>
		/// Shows _USER.Animation.NightMode when the Animation.NightMode register is 2, so this
		/// parameter's visibility rests on its own register value.
		/// </summary>
		[ParameterMapping("_USER.Animation.NightMode", ItemProperty.User_VisibleRw)]
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.User_VisibleRw, "Animation.NightMode", ItemProperty.Actual_MinMax)]
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.User_VisibleRw, "Animation.NightMode", ItemProperty.Actual_NUSValue)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Animation_NightMode_Visible()
		{
			return ToDouble((Register.GetUserOrActual("Animation.NightMode") == 2));
		}

		/// <summary>
		/// Shows _USER.Animation.AutoEmgSpd when its register is 1, the case that hides
		/// _USER.Capacity.ActTset.
		/// </summary>
		[ParameterMapping("_USER.Animation.AutoEmgSpd", ItemProperty.User_VisibleRw)]
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.User_VisibleRw, "Animation.AutoEmgSpd", ItemProperty.Actual_MinMax)]
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.User_VisibleRw, "Animation.AutoEmgSpd", ItemProperty.Actual_NUSValue)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Animation_AutoEmgSpd_Visible()
		{
			return ToDouble((Register.GetUserOrActual("Animation.AutoEmgSpd") == 1));
		}

		/// <summary>
		/// Shows _USER.Animation.WinterStart when its register is 2; 0, 1 and NaN hide it.
		/// </summary>
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.User_VisibleRw, "Animation.WinterStart", ItemProperty.Actual_NUSValue)]
		[ParameterMapping("_USER.Animation.WinterStart", ItemProperty.User_VisibleRw)]
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.User_VisibleRw, "Animation.WinterStart", ItemProperty.Actual_MinMax)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Animation_WinterStart_Visible()
		{
			return ToDouble((Register.GetUserOrActual("Animation.WinterStart") == 2));
		}

		[ParameterMapping("_USER.Program.P1FanMode", ItemProperty.User_VisibleRw)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Program_P1FanMode_Visible()
		{
			return ToDouble(false);
		}

		[ParameterMapping("_USER.Program.P1Setpoint", ItemProperty.User_VisibleRw)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Program_P1Setpoint_Visible()
		{
			return ToDouble(false);
		}

		[ParameterMapping("_USER.Program.P2FanMode", ItemProperty.User_VisibleRw)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Program_P2FanMode_Visible()
		{
			return ToDouble(false);
		}

		[ParameterMapping("_USER.Program.P2Setpoint", ItemProperty.User_VisibleRw)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Program_P2Setpoint_Visible()
		{
			return ToDouble(false);
		}

		[ParameterMapping("_USER.Program.P3FanMode", ItemProperty.User_VisibleRw)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Program_P3FanMode_Visible()
		{
			return ToDouble(false);
		}

		[ParameterMapping("_USER.Program.P3Setpoint", ItemProperty.User_VisibleRw)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Program_P3Setpoint_Visible()
		{
			return ToDouble(false);
		}

		[ParameterMapping("_USER.Program.P4FanMode", ItemProperty.User_VisibleRw)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Program_P4FanMode_Visible()
		{
			return ToDouble(false);
		}

		[ParameterMapping("_USER.Program.P4Setpoint", ItemProperty.User_VisibleRw)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Program_P4Setpoint_Visible()
		{
			return ToDouble(false);
		}

		[ParameterMapping("_USER.Program.P5FanMode", ItemProperty.User_VisibleRw)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Program_P5FanMode_Visible()
		{
			return ToDouble(false);
		}

		[ParameterMapping("_USER.Program.P5Setpoint", ItemProperty.User_VisibleRw)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Program_P5Setpoint_Visible()
		{
			return ToDouble(false);
		}

		[ParameterMapping("_USER.Program.P6FanMode", ItemProperty.User_VisibleRw)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Program_P6FanMode_Visible()
		{
			return ToDouble(false);
		}

		[ParameterMapping("_USER.Program.P6Setpoint", ItemProperty.User_VisibleRw)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Program_P6Setpoint_Visible()
		{
			return ToDouble(false);
		}

		[ParameterMapping("_USER.Program.P7FanMode", ItemProperty.User_VisibleRw)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Program_P7FanMode_Visible()
		{
			return ToDouble(false);
		}

		[ParameterMapping("_USER.Program.P7Setpoint", ItemProperty.User_VisibleRw)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Program_P7Setpoint_Visible()
		{
			return ToDouble(false);
		}

		[ParameterMapping("_USER.Program.P8FanMode", ItemProperty.User_VisibleRw)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Program_P8FanMode_Visible()
		{
			return ToDouble(false);
		}

		[ParameterMapping("_USER.Program.P8Setpoint", ItemProperty.User_VisibleRw)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Program_P8Setpoint_Visible()
		{
			return ToDouble(false);
		}

		[ParameterMapping("_USER.Program.P9FanMode", ItemProperty.User_VisibleRw)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Program_P9FanMode_Visible()
		{
			return ToDouble(false);
		}

		[ParameterMapping("_USER.Program.P9Setpoint", ItemProperty.User_VisibleRw)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Program_P9Setpoint_Visible()
		{
			return ToDouble(false);
		}

		/// <summary>
		/// P10FanMode, the same constant 0.0.
		/// </summary>
		[ParameterMapping("_USER.Program.P10FanMode", ItemProperty.User_VisibleRw)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Program_P10FanMode_Visible()
		{
			return ToDouble(false);
		}

		/// <summary>
		/// Last of the P group; the day schedule entries that follow are also the constant 0.0.
		/// </summary>
		[ParameterMapping("_USER.Program.P10Setpoint", ItemProperty.User_VisibleRw)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Program_P10Setpoint_Visible()
		{
			return ToDouble(false);
		}

		/// <summary>
		/// The day schedule entries D1 to D7, Period1 to Period4 and Start1 to Start4 for each,
		/// follow the same pattern: a constant 0.0 visibility with no dependencies.
		/// </summary>
		[ParameterMapping("_USER.Program.D1Period1", ItemProperty.User_VisibleRw)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Program_D1Period1_Visible()
		{
			return ToDouble(false);
		}

		[ParameterMapping("_USER.Program.D1Start1", ItemProperty.User_VisibleRw)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Program_D1Start1_Visible()
		{
			return ToDouble(false);
		}

		[ParameterMapping("_USER.Program.D1Period2", ItemProperty.User_VisibleRw)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Program_D1Period2_Visible()
		{
			return ToDouble(false);
		}

		[ParameterMapping("_USER.Program.D1Start2", ItemProperty.User_VisibleRw)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Program_D1Start2_Visible()
		{
			return ToDouble(false);
		}

		[ParameterMapping("_USER.Program.D1Period3", ItemProperty.User_VisibleRw)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Program_D1Period3_Visible()
		{
			return ToDouble(false);
		}

		[ParameterMapping("_USER.Program.D1Start3", ItemProperty.User_VisibleRw)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Program_D1Start3_Visible()
		{
			return ToDouble(false);
		}

		[ParameterMapping("_USER.Program.D1Period4", ItemProperty.User_VisibleRw)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Program_D1Period4_Visible()
		{
			return ToDouble(false);
		}

		[ParameterMapping("_USER.Program.D1Start4", ItemProperty.User_VisibleRw)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Program_D1Start4_Visible()
		{
			return ToDouble(false);
		}

		/// <summary>
		/// D2 entries, with the same constant 0.0.
		/// </summary>
		[ParameterMapping("_USER.Program.D2Period1", ItemProperty.User_VisibleRw)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Program_D2Period1_Visible()
		{
			return ToDouble(false);
		}

		[ParameterMapping("_USER.Program.D2Start1", ItemProperty.User_VisibleRw)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Program_D2Start1_Visible()
		{
			return ToDouble(false);
		}

		[ParameterMapping("_USER.Program.D2Period2", ItemProperty.User_VisibleRw)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Program_D2Period2_Visible()
		{
			return ToDouble(false);
		}

		[ParameterMapping("_USER.Program.D2Start2", ItemProperty.User_VisibleRw)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Program_D2Start2_Visible()
		{
			return ToDouble(false);
		}

		[ParameterMapping("_USER.Program.D2Period3", ItemProperty.User_VisibleRw)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Program_D2Period3_Visible()
		{
			return ToDouble(false);
		}

		[ParameterMapping("_USER.Program.D2Start3", ItemProperty.User_VisibleRw)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Program_D2Start3_Visible()
		{
			return ToDouble(false);
		}

		[ParameterMapping("_USER.Program.D2Period4", ItemProperty.User_VisibleRw)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Program_D2Period4_Visible()
		{
			return ToDouble(false);
		}

		[ParameterMapping("_USER.Program.D2Start4", ItemProperty.User_VisibleRw)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Program_D2Start4_Visible()
		{
			return ToDouble(false);
		}

		/// <summary>
		/// D3 entries, with the same constant 0.0.
		/// </summary>
		[ParameterMapping("_USER.Program.D3Period1", ItemProperty.User_VisibleRw)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Program_D3Period1_Visible()
		{
			return ToDouble(false);
		}

		[ParameterMapping("_USER.Program.D3Start1", ItemProperty.User_VisibleRw)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Program_D3Start1_Visible()
		{
			return ToDouble(false);
		}

		[ParameterMapping("_USER.Program.D3Period2", ItemProperty.User_VisibleRw)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Program_D3Period2_Visible()
		{
			return ToDouble(false);
		}

		[ParameterMapping("_USER.Program.D3Start2", ItemProperty.User_VisibleRw)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Program_D3Start2_Visible()
		{
			return ToDouble(false);
		}

		[ParameterMapping("_USER.Program.D3Period3", ItemProperty.User_VisibleRw)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Program_D3Period3_Visible()
		{
			return ToDouble(false);
		}

		[ParameterMapping("_USER.Program.D3Start3", ItemProperty.User_VisibleRw)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Program_D3Start3_Visible()
		{
			return ToDouble(false);
		}

		[ParameterMapping("_USER.Program.D3Period4", ItemProperty.User_VisibleRw)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Program_D3Period4_Visible()
		{
			return ToDouble(false);
		}

		[ParameterMapping("_USER.Program.D3Start4", ItemProperty.User_VisibleRw)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Program_D3Start4_Visible()
		{
			return ToDouble(false);
		}

		/// <summary>
		/// D4 entries, with the same constant 0.0.
		/// </summary>
		[ParameterMapping("_USER.Program.D4Period1", ItemProperty.User_VisibleRw)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Program_D4Period1_Visible()
		{
			return ToDouble(false);
		}

		[ParameterMapping("_USER.Program.D4Start1", ItemProperty.User_VisibleRw)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Program_D4Start1_Visible()
		{
			return ToDouble(false);
		}

		[ParameterMapping("_USER.Program.D4Period2", ItemProperty.User_VisibleRw)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Program_D4Period2_Visible()
		{
			return ToDouble(false);
		}

		[ParameterMapping("_USER.Program.D4Start2", ItemProperty.User_VisibleRw)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Program_D4Start2_Visible()
		{
			return ToDouble(false);
		}

		[ParameterMapping("_USER.Program.D4Period3", ItemProperty.User_VisibleRw)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Program_D4Period3_Visible()
		{
			return ToDouble(false);
		}

		[ParameterMapping("_USER.Program.D4Start3", ItemProperty.User_VisibleRw)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Program_D4Start3_Visible()
		{
			return ToDouble(false);
		}

		[ParameterMapping("_USER.Program.D4Period4", ItemProperty.User_VisibleRw)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Program_D4Period4_Visible()
		{
			return ToDouble(false);
		}

		[ParameterMapping("_USER.Program.D4Start4", ItemProperty.User_VisibleRw)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Program_D4Start4_Visible()
		{
			return ToDouble(false);
		}

		/// <summary>
		/// D5 entries, with the same constant 0.0.
		/// </summary>
		[ParameterMapping("_USER.Program.D5Period1", ItemProperty.User_VisibleRw)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Program_D5Period1_Visible()
		{
			return ToDouble(false);
		}

		[ParameterMapping("_USER.Program.D5Start1", ItemProperty.User_VisibleRw)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Program_D5Start1_Visible()
		{
			return ToDouble(false);
		}

		[ParameterMapping("_USER.Program.D5Period2", ItemProperty.User_VisibleRw)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Program_D5Period2_Visible()
		{
			return ToDouble(false);
		}

		[ParameterMapping("_USER.Program.D5Start2", ItemProperty.User_VisibleRw)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Program_D5Start2_Visible()
		{
			return ToDouble(false);
		}

		[ParameterMapping("_USER.Program.D5Period3", ItemProperty.User_VisibleRw)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Program_D5Period3_Visible()
		{
			return ToDouble(false);
		}

		[ParameterMapping("_USER.Program.D5Start3", ItemProperty.User_VisibleRw)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Program_D5Start3_Visible()
		{
			return ToDouble(false);
		}

		[ParameterMapping("_USER.Program.D5Period4", ItemProperty.User_VisibleRw)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Program_D5Period4_Visible()
		{
			return ToDouble(false);
		}

		[ParameterMapping("_USER.Program.D5Start4", ItemProperty.User_VisibleRw)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Program_D5Start4_Visible()
		{
			return ToDouble(false);
		}

		/// <summary>
		/// D6 entries, with the same constant 0.0.
		/// </summary>
		[ParameterMapping("_USER.Program.D6Period1", ItemProperty.User_VisibleRw)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Program_D6Period1_Visible()
		{
			return ToDouble(false);
		}

		[ParameterMapping("_USER.Program.D6Start1", ItemProperty.User_VisibleRw)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Program_D6Start1_Visible()
		{
			return ToDouble(false);
		}

		[ParameterMapping("_USER.Program.D6Period2", ItemProperty.User_VisibleRw)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Program_D6Period2_Visible()
		{
			return ToDouble(false);
		}

		[ParameterMapping("_USER.Program.D6Start2", ItemProperty.User_VisibleRw)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Program_D6Start2_Visible()
		{
			return ToDouble(false);
		}

		[ParameterMapping("_USER.Program.D6Period3", ItemProperty.User_VisibleRw)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Program_D6Period3_Visible()
		{
			return ToDouble(false);
		}

		[ParameterMapping("_USER.Program.D6Start3", ItemProperty.User_VisibleRw)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Program_D6Start3_Visible()
		{
			return ToDouble(false);
		}

		[ParameterMapping("_USER.Program.D6Period4", ItemProperty.User_VisibleRw)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Program_D6Period4_Visible()
		{
			return ToDouble(false);
		}

		[ParameterMapping("_USER.Program.D6Start4", ItemProperty.User_VisibleRw)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Program_D6Start4_Visible()
		{
			return ToDouble(false);
		}

		/// <summary>
		/// D7 entries, with the same constant 0.0.
		/// </summary>
		[ParameterMapping("_USER.Program.D7Period1", ItemProperty.User_VisibleRw)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Program_D7Period1_Visible()
		{
			return ToDouble(false);
		}

		[ParameterMapping("_USER.Program.D7Start1", ItemProperty.User_VisibleRw)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Program_D7Start1_Visible()
		{
			return ToDouble(false);
		}

		[ParameterMapping("_USER.Program.D7Period2", ItemProperty.User_VisibleRw)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Program_D7Period2_Visible()
		{
			return ToDouble(false);
		}

		[ParameterMapping("_USER.Program.D7Start2", ItemProperty.User_VisibleRw)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Program_D7Start2_Visible()
		{
			return ToDouble(false);
		}

		[ParameterMapping("_USER.Program.D7Period3", ItemProperty.User_VisibleRw)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Program_D7Period3_Visible()
		{
			return ToDouble(false);
		}

		[ParameterMapping("_USER.Program.D7Start3", ItemProperty.User_VisibleRw)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Program_D7Start3_Visible()
		{
			return ToDouble(false);
		}

		[ParameterMapping("_USER.Program.D7Period4", ItemProperty.User_VisibleRw)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Program_D7Period4_Visible()
		{
			return ToDouble(false);
		}

		/// <summary>
		/// Last day schedule entry; the sysdwg_ mappings below compute actual values rather than
		/// visibility.
		/// </summary>
		[ParameterMapping("_USER.Program.D7Start4", ItemProperty.User_VisibleRw)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Program_D7Start4_Visible()
		{
			return ToDouble(false);
		}

		/// <summary>
		/// Derived actual value sysdwg_twofans, computed from Param.ZALMEFENCode through
		/// Register.Get rather than GetActual or GetUserOrActual; a NaN code fails == 0 and gives
		/// 0.0.
		/// </summary>
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.Actual_NUSValue, "Param.ZALMEFENCode", ItemProperty.Actual_NUSValue)]
		[ParameterMapping("sysdwg_twofans", ItemProperty.Actual_NUSValue)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap_sysdwg_twofans_ActualValue()
		{
			// This is 1 only for ZALMEFENCode 0. AO4_FanSp, R8_Fan2 and Fan2Speed hide only for
			// code 1, so a code of 2 gives twofans 0 while those settings stay shown.
			return ToDouble((Register.Get("Param.ZALMEFENCode") == 0));
		}

		[ParameterMapping("sysdwg_twofans", ItemProperty.User_Default)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap_sysdwg_twofans_ReadOnly()
		{
			return ToDouble(1.0d);
		}

		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.Actual_NUSValue, "FCAPI.FrqSet", ItemProperty.Actual_NUSValue)]
		[ParameterMapping("sysdwg_FCfreq", ItemProperty.Actual_NUSValue)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap_sysdwg_FCfreq_ActualValue()
		{
			return ToDouble(Register.GetActual("FCAPI.FrqSet"));
		}

		/// <summary>
		/// Constant 1.0 default, as for sysdwg_twofans.
		/// </summary>
		[ParameterMapping("sysdwg_FCfreq", ItemProperty.User_Default)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap_sysdwg_FCfreq_ReadOnly()
		{
			return ToDouble(1.0d);
		}

		/// <summary>
		/// sysdwg_FCfreqVisible is 1.0 only when the actual Control.FC_Mode is exactly 0; FC_Mode
		/// 1, 2 or NaN give 0.0.
		/// </summary>
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.Actual_NUSValue, "Control.FC_Mode", ItemProperty.Actual_NUSValue)]
		[ParameterMapping("sysdwg_FCfreqVisible", ItemProperty.Actual_NUSValue)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap_sysdwg_FCfreqVisible_ActualValue()
		{
			return ToDouble((Register.GetActual("Control.FC_Mode") == 0));
		}

		[ParameterMapping("sysdwg_FCfreqVisible", ItemProperty.User_Default)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap_sysdwg_FCfreqVisible_ReadOnly()
		{
			return ToDouble(1.0d);
		}

		/// <summary>
		/// _USER.Program.Setup shares the Program.Select == 1 test with Program.Clear.
		/// </summary>
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.User_VisibleRw, "Program.Select", ItemProperty.Actual_MinMax)]
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.User_VisibleRw, "Program.Select", ItemProperty.Actual_NUSValue)]
		[ParameterMapping("_USER.Program.Setup", ItemProperty.User_VisibleRw)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap__USER_Program_Setup_Visible()
		{
			return ToDouble((Register.GetUserOrActual("Program.Select") == 1));
		}

		/// <summary>
		/// Actual value of FCCapacity scales Capacity.FC_Freq so that a reading of 87 gives 100:
		/// the register value is divided by 87 and then multiplied by 100.
		/// </summary>
		[MappingDependency(MappingDependencyCategory.DependentOnUserOrActual, ItemProperty.Actual_NUSValue, "Capacity.FC_Freq", ItemProperty.Actual_NUSValue)]
		[ParameterMapping("FCCapacity", ItemProperty.Actual_NUSValue)]
		[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
		public double ParameterMap_FCCapacity_ActualValue()
		{
			// Example: FC_Freq 43.5 gives 43.5 / 87 * 100 = 50.0, and 0 gives 0.0. A NaN reading
			// stays NaN, and values above 87 give more than 100, since nothing clamps the result.
			return ToDouble(Register.Get("Capacity.FC_Freq") / 87.0d * 100.0d);
		}
		#endregion
	}
}
