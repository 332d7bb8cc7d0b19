/*
 * Turns controller register and parameter values into 0.0/1.0 flags, one public method per mapped
 * parameter, with attributes naming the mapped parameter and the registers or parameters the
 * method reads. Values are read through the Register and Parameter accessors that the constructor
 * hands to the base class, and no state is kept between calls. Several methods read a
 * user-or-actual or actual register value, fall back to the register default when the read is NaN,
 * and compare the result to a small code. Others return the Parameter.Visible result of another
 * mapped parameter, so their outcome follows whatever that parameter's own mapping method yields.
 */
using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;

namespace Ixnemex.ZALMEFEN.LHV5E7E
{
	[MappingLibraryIdentity("217b8068f57d16c4170df5f02ff10990465892d9", 0, new[] { "BEST" })]
	public partial class BEST_ZALMEFENLHV5E7ELeLocMappingLibrary : ZALMEFENLHV5E7EMappingLibrary
	{
		// Only forwards the three accessors to the base class; all later reads go through
		// base.Register and base.Parameter.
		public BEST_ZALMEFENLHV5E7ELeLocMappingLibrary(IProperty property, IRegister register, IParameter parameter)
			: base(property, register, parameter)
		{
		}

		// Converts a comparison result into the numeric flag form the mapping methods return: true
		// gives 1.0 and false gives 0.0.
		private double ToDouble(bool value)
		{
			return value ? 1.0 : 0.0;
		}

		private double ToDouble(double value)
		{
			return value;
		}

		private string ToStr(bool value)
		{
			return value ? "1" : "0";
		}

		private string ToStr(string value)
		{
			return value;
		}

		[MappingRegisterDependency("Control.OilUseRelay", (ItemProperty)3, (ItemProperty)4)]
		[MappingRegisterDependency("Control.OilReturn", (ItemProperty)3, (ItemProperty)4)]
		[ParameterMapping("_USER.CIC_LiqInj.Enable", (MappingAttrFlags)0, null, (ItemProperty)11)]
		public double OilReturnAllowed()
		{
			// Yields 1.0 unless OilReturn is nonzero and OilUseRelay is exactly 3.0. For example,
			// OilReturn 1 with relay 3 gives 0.0, while OilReturn 1 with relay 2 gives 1.0. There
			// is no NaN fallback, and a NaN relay value compares unequal to 3.0, so it gives 1.0.
			return ToDouble((base.Register.GetUserOrActual("Control.OilReturn") == 0.0) || !(base.Register.GetUserOrActual("Control.OilUseRelay") == 3.0));
		}

		[ParameterMapping("_USER.Capacity.ActTset", (MappingAttrFlags)0, null, (ItemProperty)11)]
		[MappingRegisterDependency("Animation.AutoEmgSpd", (ItemProperty)3, (ItemProperty)4)]
		public double AutoEmergSpeedOff()
		{
			// 1.0 whenever AutoEmgSpd is anything but exactly 1.0, including NaN, because NaN
			// never compares equal.
			return ToDouble(!(base.Register.GetUserOrActual("Animation.AutoEmgSpd") == 1.0));
		}

		[MappingRegisterDependency("Control.FC_Mode", (ItemProperty)3, (ItemProperty)4)]
		[ParameterMapping("_USER.Compres.AutoEmergEna", (MappingAttrFlags)0, null, (ItemProperty)11)]
		public double FcModeInactive()
		{
			// Same pattern on FC_Mode: only an exact 1.0 gives 0.0, and a NaN read gives 1.0.
			return ToDouble(!(base.Register.GetUserOrActual("Control.FC_Mode") == 1.0));
		}

		[ParameterMapping("_USER.Compres.AutoEmergEna", (MappingAttrFlags)0, "TXT_DONT_CHANGE_WHEN_ON", (ItemProperty)7)]
		[MappingRegisterDependency("Control.PM_Mode", (ItemProperty)2, (ItemProperty)3)]
		public double PmModeActive()
		{
			// Reads the actual value only, ignoring any user-entered value, and uses the register
			// default when the actual value is NaN.
			double actual = base.Register.GetActual("Control.PM_Mode");
			if (double.IsNaN(actual))
			{
				actual = base.Register.GetDefault("Control.PM_Mode");
			}
			// Any nonzero value, negative ones included, maps to 1.0. If the default is also NaN,
			// the equality test fails and the result is 1.0.
			return (actual == 0.0) ? 0.0 : 1.0;
		}

		[MappingRegisterDependency("Control.OilReturn", (ItemProperty)2, (ItemProperty)3, (ItemProperty)4)]
		[ParameterMapping("_USER.Control.OilUseRelay", (MappingAttrFlags)0, null, (ItemProperty)11)]
		public double OilReturnActive()
		{
			// Unlike PmModeActive, this prefers the user value over the actual one, and falls back
			// to the default on NaN.
			double actual = base.Register.GetUserOrActual("Control.OilReturn");
			if (double.IsNaN(actual))
			{
				actual = base.Register.GetDefault("Control.OilReturn");
			}
			// Nonzero gives true. A NaN default also gives true, because NaN == 0.0 is false.
			return MappingLibrary.BooleanDouble(!(actual == 0.0));
		}

		[ParameterMapping("_USER.Control.OilUseRelay", (MappingAttrFlags)0, null, (ItemProperty)7)]
		[MappingParameterDependency("sysdwg_Pseudo_IsSlave", (ItemProperty)3)]
		[MappingRegisterDependency("Control.OilReturn", (ItemProperty)1)]
		public double OilReturnOrSlave()
		{
			// When the slave pseudo-parameter reads exactly 1.0, the register is not consulted at
			// all.
			double actual = base.Parameter.GetActual("sysdwg_Pseudo_IsSlave");
			if (!double.IsNaN(actual) && actual == 1.0)
			{
				return 1.0;
			}
			// The raw register value is returned without converting it to a flag, so a stored 2.0
			// comes back as 2.0 rather than 1.0.
			return base.Register.Get("Control.OilReturn");
		}

		[ParameterMapping("_USER.Compres.OilRLimTim", (MappingAttrFlags)0, null, (ItemProperty)11)]
		[MappingRegisterDependency("Control.OilReturn", (ItemProperty)3, (ItemProperty)4)]
		public double OilReturnOn()
		{
			// Only an exact 1.0 counts; 0.0, 2.0 or NaN all give 0.0.
			return ToDouble(base.Register.GetUserOrActual("Control.OilReturn") == 1.0);
		}

		[ParameterMapping("_USER.Compres.OilRRun", (MappingAttrFlags)0, null, (ItemProperty)11)]
		[MappingParameterDependency("_USER.Compres.OilRLimTim", (ItemProperty)11)]
		public double OilReturnLimitVisible()
		{
			// Visibility of this parameter mirrors that of OilRLimTim, which OilReturnOn maps, so
			// it is 1.0 only while OilReturn reads 1.0 in that method.
			return ToDouble(base.Parameter.Visible("_USER.Compres.OilRLimTim"));
		}

		[ParameterMapping("_USER.Compres.OilRetFreq", (MappingAttrFlags)0, null, (ItemProperty)11)]
		[MappingParameterDependency("_USER.Compres.OilRLimTim", (ItemProperty)11)]
		public double OilReturnFreqVisible()
		{
			// Same chained visibility on OilRLimTim as OilReturnLimitVisible.
			return ToDouble(base.Parameter.Visible("_USER.Compres.OilRLimTim"));
		}

		[ParameterMapping("_USER.Compres.OilSwitchEna", (MappingAttrFlags)0, null, (ItemProperty)11)]
		[MappingRegisterDependency("Param.FCInterface", (ItemProperty)2, (ItemProperty)3, (ItemProperty)4)]
		public double FcInterfaceEnabled()
		{
			// Flag is 1.0 only for an FCInterface value of exactly 1.0 after the NaN-to-default
			// fallback.
			double userOrActual = base.Register.GetUserOrActual("Param.FCInterface");
			if (double.IsNaN(userOrActual))
			{
				userOrActual = base.Register.GetDefault("Param.FCInterface");
			}
			return MappingLibrary.BooleanDouble(userOrActual == 1.0);
		}

		[ParameterMapping("_USER.Compres.CprOhSwEna", (MappingAttrFlags)0, null, (ItemProperty)11)]
		[MappingRegisterDependency("Param.FCInterface", (ItemProperty)2, (ItemProperty)3, (ItemProperty)4)]
		public double CompressorOhSwitchEnabled()
		{
			// Same computation as FcInterfaceEnabled on the same register, so the two mapped
			// parameters always agree.
			double userOrActual = base.Register.GetUserOrActual("Param.FCInterface");
			if (double.IsNaN(userOrActual))
			{
				userOrActual = base.Register.GetDefault("Param.FCInterface");
			}
			return MappingLibrary.BooleanDouble(userOrActual == 1.0);
		}

		[ParameterMapping("_USER.Compres.OilRetRst", (MappingAttrFlags)0, null, (ItemProperty)11)]
		[MappingParameterDependency("_USER.Compres.OilRLimTim", (ItemProperty)11)]
		public double OilReturnResetVisible()
		{
			// Third parameter sharing OilRLimTim's visibility.
			return ToDouble(base.Parameter.Visible("_USER.Compres.OilRLimTim"));
		}

		[MappingRegisterDependency("Compres.AutoEmergEna", (ItemProperty)3, (ItemProperty)4)]
		[MappingParameterDependency("_USER.Compres.AutoEmergEna", (ItemProperty)11)]
		[ParameterMapping("_USER.Compres.PsucFCFreq", (MappingAttrFlags)0, null, (ItemProperty)11)]
		public double PsucFcFreqVisible()
		{
			// Both conditions must hold. Because && short-circuits, Parameter.Visible is not
			// queried when the register value is nonzero; for example, a value of 1 gives 0.0
			// without touching the parameter.
			return ToDouble(base.Register.GetUserOrActual("Compres.AutoEmergEna") == 0.0 && base.Parameter.Visible("_USER.Compres.AutoEmergEna"));
		}

		[MappingRegisterDependency("Compres.AutoEmergEna", (ItemProperty)3, (ItemProperty)4)]
		[ParameterMapping("_USER.Compres.TcFanSpeed", (MappingAttrFlags)0, null, (ItemProperty)11)]
		[MappingParameterDependency("_USER.Compres.AutoEmergEna", (ItemProperty)11)]
		public double TcFanSpeedVisible()
		{
			// Identical condition to PsucFcFreqVisible, so TcFanSpeed and PsucFCFreq are always
			// shown or hidden together.
			return ToDouble(base.Register.GetUserOrActual("Compres.AutoEmergEna") == 0.0 && base.Parameter.Visible("_USER.Compres.AutoEmergEna"));
		}

		[MappingRegisterDependency("Control.DI_Func_1", (ItemProperty)2, (ItemProperty)3, (ItemProperty)4)]
		[MappingRegisterDependency("Control.ForceStart", (ItemProperty)2, (ItemProperty)3, (ItemProperty)4)]
		[MappingRegisterDependency("Control.CapMode", (ItemProperty)2, (ItemProperty)3, (ItemProperty)4)]
		[MappingRegisterDependency("Control.DI_Func_2", (ItemProperty)2, (ItemProperty)3, (ItemProperty)4)]
		[ParameterMapping("_USER.Compres.WinStRst", (MappingAttrFlags)0, null, (ItemProperty)11)]
		public double WinterStartResetActive()
		{
			// All four values are read first, then each NaN is replaced by that register's default
			// independently.
			double capMode = base.Register.GetUserOrActual("Control.CapMode");
			double forceStart = base.Register.GetUserOrActual("Control.ForceStart");
			double diFunc1 = base.Register.GetUserOrActual("Control.DI_Func_1");
			double diFunc2 = base.Register.GetUserOrActual("Control.DI_Func_2");
			if (double.IsNaN(capMode))
			{
				capMode = base.Register.GetDefault("Control.CapMode");
			}
			if (double.IsNaN(forceStart))
			{
				forceStart = base.Register.GetDefault("Control.ForceStart");
			}
			if (double.IsNaN(diFunc1))
			{
				diFunc1 = base.Register.GetDefault("Control.DI_Func_1");
			}
			if (double.IsNaN(diFunc2))
			{
				diFunc2 = base.Register.GetDefault("Control.DI_Func_2");
			}
			// CapMode 1.0 forces false regardless of the others; otherwise one trigger is enough.
			// For example, CapMode 0, ForceStart 0 and DI_Func_1 3 give true.
			return MappingLibrary.BooleanDouble(capMode != 1.0 && (forceStart == 1.0 || diFunc1 == 3.0 || diFunc2 == 3.0));
		}

		[MappingParameterDependency("_USER.Compres.WinStRst", (ItemProperty)11)]
		[ParameterMapping("_USER.Compres.WinStRun", (MappingAttrFlags)0, null, (ItemProperty)11)]
		public double WinterStartRunVisible()
		{
			// Follows the visibility of WinStRst, the parameter that WinterStartResetActive maps.
			return ToDouble(base.Parameter.Visible("_USER.Compres.WinStRst"));
		}

		[MappingParameterDependency("_USER.Compres.WinStRst", (ItemProperty)11)]
		[ParameterMapping("_USER.Compres.dtToTamb", (MappingAttrFlags)0, null, (ItemProperty)11)]
		public double DtToTambVisible()
		{
			// Same WinStRst-based visibility as WinterStartRunVisible.
			return ToDouble(base.Parameter.Visible("_USER.Compres.WinStRst"));
		}

		[ParameterMapping("_USER.CondNet.Enabled", (MappingAttrFlags)0, "TXT_DONT_CHANGE_WHEN_ON", (ItemProperty)7)]
		[MappingRegisterDependency("Control.PM_Mode", (ItemProperty)2, (ItemProperty)3)]
		public double CondNetEnableMapped()
		{
			// Same actual-then-default PM_Mode test as PmModeActive, applied to the
			// CondNet.Enabled parameter.
			double actual = base.Register.GetActual("Control.PM_Mode");
			if (double.IsNaN(actual))
			{
				actual = base.Register.GetDefault("Control.PM_Mode");
			}
			return (actual == 0.0) ? 0.0 : 1.0;
		}

		[MappingRegisterDependency("CondNet.Enabled", (ItemProperty)2, (ItemProperty)3, (ItemProperty)4)]
		[ParameterMapping("_USER.CondNet.NodeType", (MappingAttrFlags)0, null, (ItemProperty)11)]
		public double CondNetEnabled()
		{
			// CondNet.Enabled must be exactly 1.0 after the default fallback; 0.0, 2.0 or a NaN
			// default give false.
			double userOrActual = base.Register.GetUserOrActual("CondNet.Enabled");
			if (double.IsNaN(userOrActual))
			{
				userOrActual = base.Register.GetDefault("CondNet.Enabled");
			}
			return MappingLibrary.BooleanDouble(userOrActual == 1.0);
		}

		[ParameterMapping("_USER.Condens.TC_StartDiff", (MappingAttrFlags)0, null, (ItemProperty)11)]
		[MappingRegisterDependency("Condens.AmbComp", (ItemProperty)2, (ItemProperty)3, (ItemProperty)4)]
		public double AmbientCompEnabled()
		{
			// Paired with AmbientCompDisabled: for any one AmbComp value exactly one of the two is
			// true. For example, 1.0 enables this flag and 2.0 enables the other.
			double userOrActual = base.Register.GetUserOrActual("Condens.AmbComp");
			if (double.IsNaN(userOrActual))
			{
				userOrActual = base.Register.GetDefault("Condens.AmbComp");
			}
			return MappingLibrary.BooleanDouble(userOrActual == 1.0);
		}

		[ParameterMapping("_USER.Condens.HeatRecover", (MappingAttrFlags)0, null, (ItemProperty)11)]
		[MappingRegisterDependency("Control.DI_Func_2", (ItemProperty)3, (ItemProperty)4)]
		[MappingRegisterDependency("Control.DI_Func_1", (ItemProperty)3, (ItemProperty)4)]
		public double DiFuncFourActive()
		{
			// No default fallback here, so a NaN in both DI registers gives 0.0.
			return ToDouble(base.Register.GetUserOrActual("Control.DI_Func_1") == 4.0 || base.Register.GetUserOrActual("Control.DI_Func_2") == 4.0);
		}

		[ParameterMapping("_USER.Condens.TC_set", (MappingAttrFlags)0, null, (ItemProperty)11)]
		[MappingRegisterDependency("Condens.AmbComp", (ItemProperty)2, (ItemProperty)3, (ItemProperty)4)]
		public double AmbientCompDisabled()
		{
			// Negation of AmbientCompEnabled's test, so a default that is itself NaN makes this
			// flag true.
			double userOrActual = base.Register.GetUserOrActual("Condens.AmbComp");
			if (double.IsNaN(userOrActual))
			{
				userOrActual = base.Register.GetDefault("Condens.AmbComp");
			}
			return MappingLibrary.BooleanDouble(!(userOrActual == 1.0));
		}

		[MappingRegisterDependency("Control.PM_Mode", (ItemProperty)2, (ItemProperty)3)]
		[ParameterMapping("_USER.Control.FC_Mode", (MappingAttrFlags)0, "TXT_DONT_CHANGE_WHEN_ON", (ItemProperty)7)]
		public double FcModeFlagFromPm()
		{
			// Another copy of the PM_Mode actual-or-default test, here for the FC_Mode parameter.
			double actual = base.Register.GetActual("Control.PM_Mode");
			if (double.IsNaN(actual))
			{
				actual = base.Register.GetDefault("Control.PM_Mode");
			}
			return (actual == 0.0) ? 0.0 : 1.0;
		}

		[MappingRegisterDependency("Control.DI_Func_2", (ItemProperty)2, (ItemProperty)3, (ItemProperty)4)]
		[MappingRegisterDependency("Control.DI_Func_1", (ItemProperty)2, (ItemProperty)3, (ItemProperty)4)]
		[MappingRegisterDependency("Control.CapMode", (ItemProperty)2, (ItemProperty)3, (ItemProperty)4)]
		[ParameterMapping("_USER.Control.ForceStart", (MappingAttrFlags)0, null, (ItemProperty)11)]
		public double CapModeWithoutDi()
		{
			// Unlike WinterStartResetActive, ForceStart is not read.
			double capMode = base.Register.GetUserOrActual("Control.CapMode");
			double diFunc1 = base.Register.GetUserOrActual("Control.DI_Func_1");
			double diFunc2 = base.Register.GetUserOrActual("Control.DI_Func_2");
			if (double.IsNaN(capMode))
			{
				capMode = base.Register.GetDefault("Control.CapMode");
			}
			if (double.IsNaN(diFunc1))
			{
				diFunc1 = base.Register.GetDefault("Control.DI_Func_1");
			}
			if (double.IsNaN(diFunc2))
			{
				diFunc2 = base.Register.GetDefault("Control.DI_Func_2");
			}
			// True only when CapMode is not 1.0 and neither DI function is 3.0. For example,
			// CapMode 0, DI_Func_1 0 and DI_Func_2 3 give false.
			return MappingLibrary.BooleanDouble(capMode != 1.0 && diFunc1 != 3.0 && !(diFunc2 == 3.0));
		}

		[ParameterMapping("_USER.Control.MaxOffs", (MappingAttrFlags)0, null, (ItemProperty)11)]
		[MappingRegisterDependency("Control.ExtRef", (ItemProperty)3, (ItemProperty)4)]
		public double ExtRefPositive()
		{
			// Strictly positive only: 0.0, negative values and NaN all give 0.0.
			return ToDouble(base.Register.GetUserOrActual("Control.ExtRef") > 0.0);
		}

		[MappingRegisterDependency("Control.PM_Mode", (ItemProperty)2, (ItemProperty)3)]
		[ParameterMapping("_USER.Control.RFGtype", (MappingAttrFlags)0, "TXT_DONT_CHANGE_WHEN_ON", (ItemProperty)7)]
		public double RfgTypeFromPm()
		{
			// Same PM_Mode actual-or-default test as PmModeActive, for the RFGtype parameter.
			double actual = base.Register.GetActual("Control.PM_Mode");
			if (double.IsNaN(actual))
			{
				actual = base.Register.GetDefault("Control.PM_Mode");
			}
			return (actual == 0.0) ? 0.0 : 1.0;
		}

		[MappingNoDependency]
		[ParameterMapping("_USER.Control.Runtime", (MappingAttrFlags)0, null, (ItemProperty)11)]
		public double RuntimeAlwaysOff()
		{
			// Constant 0.0 that reads no register or parameter.
			return ToDouble(false);
		}

		[ParameterMapping("_USER.FCAPI.Current", (MappingAttrFlags)0, null, (ItemProperty)11)]
		[MappingRegisterDependency("Control.FC_Mode", (ItemProperty)2, (ItemProperty)3)]
		[MappingRegisterDependency("Param.FCInterface", (ItemProperty)2, (ItemProperty)3, (ItemProperty)4)]
		public double FcModeAndInterfaceOff()
		{
			// FC_Mode is read as the actual value only, while FCInterface prefers the user value;
			// each falls back to its default on NaN.
			double fcMode = base.Register.GetActual("Control.FC_Mode");
			double fcInterface = base.Register.GetUserOrActual("Param.FCInterface");
			if (double.IsNaN(fcMode))
			{
				fcMode = base.Register.GetDefault("Control.FC_Mode");
			}
			if (double.IsNaN(fcInterface))
			{
				fcInterface = base.Register.GetDefault("Param.FCInterface");
			}
			// Both must differ from 1.0. For example, FC_Mode 0 with FCInterface 1 gives false,
			// and FC_Mode 0 with FCInterface 0 gives true.
			return MappingLibrary.BooleanDouble(fcMode != 1.0 && fcInterface != 1.0);
		}

		[MappingParameterDependency("_USER.FCAPI.Current", (ItemProperty)11)]
		[ParameterMapping("_USER.FCAPI.DCVoltage", (MappingAttrFlags)0, null, (ItemProperty)11)]
		public double FcApiDcVoltageVisible()
		{
			// Follows the visibility of FCAPI.Current, the parameter FcModeAndInterfaceOff maps.
			return ToDouble(base.Parameter.Visible("_USER.FCAPI.Current"));
		}

		[ParameterMapping("_USER.FCAPI.FrqAct", (MappingAttrFlags)0, null, (ItemProperty)11)]
		[MappingRegisterDependency("Control.FC_Mode", (ItemProperty)3)]
		public double FcFrequencyInactive()
		{
			// Actual value only, with no default fallback; a NaN read differs from 1.0 and gives
			// 1.0.
			return ToDouble(base.Register.GetActual("Control.FC_Mode") != 1.0);
		}

		[ParameterMapping("_USER.FCAPI.Power", (MappingAttrFlags)0, null, (ItemProperty)11)]
		[MappingParameterDependency("_USER.FCAPI.Current", (ItemProperty)11)]
		public double FcApiPowerVisible()
		{
			// Shares the FCAPI.Current visibility chain with the DC voltage and temperature flags.
			return ToDouble(base.Parameter.Visible("_USER.FCAPI.Current"));
		}

		[MappingParameterDependency("_USER.FCAPI.Current", (ItemProperty)11)]
		[ParameterMapping("_USER.FCAPI.Temp", (MappingAttrFlags)0, null, (ItemProperty)11)]
		public double FcApiTempVisible()
		{
			// Same FCAPI.Current-based visibility.
			return ToDouble(base.Parameter.Visible("_USER.FCAPI.Current"));
		}

		[ParameterMapping("_USER.Input.Troom", (MappingAttrFlags)0, null, (ItemProperty)11)]
		[MappingRegisterDependency("Control.CapMode", (ItemProperty)3)]
		public double CapModeActive()
		{
			// Exact 1.0 on the actual CapMode value; NaN or any other value gives 0.0.
			return ToDouble(base.Register.GetActual("Control.CapMode") == 1.0);
		}

		[ParameterMapping("_USER.Limiter.IFCLimCnt", (MappingAttrFlags)0, null, (ItemProperty)11)]
		[MappingParameterDependency("_USER.FCAPI.Current", (ItemProperty)11)]
		public double IfcLimitCountVisible()
		{
			// Also tied to FCAPI.Current visibility, so it changes together with the other
			// FCAPI-derived flags.
			return ToDouble(base.Parameter.Visible("_USER.FCAPI.Current"));
		}
	}
}
