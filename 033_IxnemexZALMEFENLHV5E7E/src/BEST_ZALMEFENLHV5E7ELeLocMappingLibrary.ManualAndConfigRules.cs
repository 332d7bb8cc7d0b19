/*
 * Computes per-parameter display and edit rules for a device mapping: each method returns 1.0 or
 * 0.0 for the item property named in its ParameterMapping attribute, such as support-tool
 * visibility, IsEnabled, or a warning flag. Each method reads registers through base.Register and
 * parameters through base.Parameter, and its dependency attributes name those same items. Rules
 * chain through visibility: SucMode decides SucMulDetCnt's visibility, which four other
 * liquid-detection parameters copy, and PM_Mode decides AO1_FanSp's visibility, which every other
 * manual output copies, some further narrowed by FC_Mode or ZALMEFENCode. A separate group enables
 * configuration parameters from PM_Mode, and one rule checks ModelCode's suffix against the
 * firmware version.
 */
using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Ixnemex.Alarms;
using Ixnemex.Common;
using Ixnemex.Core;
using Ixnemex.Core.Mapping;
using Ixnemex.Datalog;
using Ixnemex.DataFoundation;
using Ixnemex.Device;
using Ixnemex.Graph;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;
using Ixnemex.Shared.TORDALIO;

namespace Ixnemex.ZALMEFEN.LHV5E7E
{
	public partial class BEST_ZALMEFENLHV5E7ELeLocMappingLibrary : ZALMEFENLHV5E7EMappingLibrary
	{
		/// <summary>
		/// SucMinOHTemp takes the support-tool visibility of SucMulDetCnt, so it shows and hides
		/// together with the count and, through SuctionModeEnabled, with SucMode.
		/// </summary>
		[ParameterMapping("_USER.LiqDet.SucMinOHTemp", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.IsVisibleInSupportTool })]
		[MappingParameterDependency("_USER.LiqDet.SucMulDetCnt", new ItemProperty[] { ItemProperty.IsVisibleInSupportTool })]
		public double SuctionMultiDetectCountVisible()
		{
			return ToDouble(base.Parameter.Visible("_USER.LiqDet.SucMulDetCnt"));
		}

		/// <summary>
		/// Decides SucMulDetCnt's visibility, and with it that of the whole liquid-detection group.
		/// A NaN from GetUserOrActual falls back to the register default, and only exactly 1.0
		/// counts. For example, a NaN reading with a default of 1 gives 1.0, while a mode of 2
		/// gives 0.0.
		/// </summary>
		[MappingRegisterDependency("LiqDet.SucMode", new ItemProperty[] { ItemProperty.DefaultValue, ItemProperty.ActualValue, ItemProperty.VirtualValue })]
		[ParameterMapping("_USER.LiqDet.SucMulDetCnt", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.IsVisibleInSupportTool })]
		public double SuctionModeEnabled()
		{
			double num = base.Register.GetUserOrActual("LiqDet.SucMode");
			if (double.IsNaN(num))
			{
				num = base.Register.GetDefault("LiqDet.SucMode");
			}
			return MappingLibrary.BooleanDouble(num == 1.0);
		}

		[ParameterMapping("_USER.LiqDet.SucMulDetTim", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.IsVisibleInSupportTool })]
		[MappingParameterDependency("_USER.LiqDet.SucMulDetCnt", new ItemProperty[] { ItemProperty.IsVisibleInSupportTool })]
		public double SuctionMultiDetectTimeVisible()
		{
			return ToDouble(base.Parameter.Visible("_USER.LiqDet.SucMulDetCnt"));
		}

		/// <summary>
		/// The mapped parameter differs from the one read, so moving the group under another
		/// controlling parameter means editing all five of these liquid-detection rules.
		/// </summary>
		[ParameterMapping("_USER.LiqDet.SucSinDetTim", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.IsVisibleInSupportTool })]
		[MappingParameterDependency("_USER.LiqDet.SucMulDetCnt", new ItemProperty[] { ItemProperty.IsVisibleInSupportTool })]
		public double SuctionSingleDetectTimeVisible()
		{
			return ToDouble(base.Parameter.Visible("_USER.LiqDet.SucMulDetCnt"));
		}

		[MappingParameterDependency("_USER.LiqDet.SucMulDetCnt", new ItemProperty[] { ItemProperty.IsVisibleInSupportTool })]
		[ParameterMapping("_USER.LiqDet.SucStartDel", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.IsVisibleInSupportTool })]
		public double SuctionStartDelayVisible()
		{
			return ToDouble(base.Parameter.Visible("_USER.LiqDet.SucMulDetCnt"));
		}

		[ParameterMapping("_USER.LiqDet.TohCntLimit", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.IsVisibleInSupportTool })]
		[MappingParameterDependency("_USER.LiqDet.SucMulDetCnt", new ItemProperty[] { ItemProperty.IsVisibleInSupportTool })]
		public double TohCountLimitVisible()
		{
			return ToDouble(base.Parameter.Visible("_USER.LiqDet.SucMulDetCnt"));
		}

		/// <summary>
		/// AO1_FanSp is visible only when PM_Mode reads exactly 2.0. There is no default fallback,
		/// so a NaN reading hides it, because NaN == 2.0 is false. Every other manual output rule
		/// reads AO1_FanSp's visibility, so this one register gates the whole manual group.
		/// </summary>
		[ParameterMapping("_USER.Manual.AO1_FanSp", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.IsVisibleInSupportTool })]
		[MappingRegisterDependency("Control.PM_Mode", new ItemProperty[] { ItemProperty.ActualValue, ItemProperty.VirtualValue })]
		public double PumpModeIsTwo()
		{
			return ToDouble(base.Register.GetUserOrActual("Control.PM_Mode") == 2.0);
		}

		/// <summary>
		/// AO2_CprSp needs AO1_FanSp visible and FC_Mode's actual value not equal to 1. A NaN
		/// FC_Mode counts as not 1 and leaves the output shown. Only the actual value is read, so a
		/// user-entered FC_Mode plays no part here.
		/// </summary>
		[MappingRegisterDependency("Control.FC_Mode", new ItemProperty[] { ItemProperty.ActualValue })]
		[MappingParameterDependency("_USER.Manual.AO1_FanSp", new ItemProperty[] { ItemProperty.IsVisibleInSupportTool })]
		[ParameterMapping("_USER.Manual.AO2_CprSp", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.IsVisibleInSupportTool })]
		public double AnalogOutput2CompressorSetpointVisible()
		{
			return ToDouble(base.Parameter.Visible("_USER.Manual.AO1_FanSp") && base.Register.GetActual("Control.FC_Mode") != 1.0);
		}

		/// <summary>
		/// AO3 uses the same FC_Mode gate as AO2_CprSp.
		/// </summary>
		[MappingRegisterDependency("Control.FC_Mode", new ItemProperty[] { ItemProperty.ActualValue })]
		[MappingParameterDependency("_USER.Manual.AO1_FanSp", new ItemProperty[] { ItemProperty.IsVisibleInSupportTool })]
		[ParameterMapping("_USER.Manual.AO3", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.IsVisibleInSupportTool })]
		public double AnalogOutput3Visible()
		{
			return ToDouble(base.Parameter.Visible("_USER.Manual.AO1_FanSp") && base.Register.GetActual("Control.FC_Mode") != 1.0);
		}

		/// <summary>
		/// Unlike AO2 and AO3, this output ignores FC_Mode and is gated only by ZALMEFENCode.
		/// </summary>
		[MappingParameterDependency("_USER.Manual.AO1_FanSp", new ItemProperty[] { ItemProperty.IsVisibleInSupportTool })]
		[MappingRegisterDependency("Param.ZALMEFENCode", new ItemProperty[] { ItemProperty.ActualValue })]
		[ParameterMapping("_USER.Manual.AO4_FanSp", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.IsVisibleInSupportTool })]
		public double AnalogOutput4FanSpeedVisible()
		{
			// Fan output 4 is hidden on units whose ZALMEFENCode is 1. The same rule applies to
			// relay 8, DI2 and RE3.
			return ToDouble(base.Parameter.Visible("_USER.Manual.AO1_FanSp") && base.Register.GetActual("Param.ZALMEFENCode") != 1.0);
		}

		/// <summary>
		/// FCFreq shares the FC_Mode gate of AO2 and AO3. Because the condition is read with
		/// GetActual, a pending user value does not change it.
		/// </summary>
		[MappingParameterDependency("_USER.Manual.AO1_FanSp", new ItemProperty[] { ItemProperty.IsVisibleInSupportTool })]
		[ParameterMapping("_USER.Manual.FCFreq", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.IsVisibleInSupportTool })]
		[MappingRegisterDependency("Control.FC_Mode", new ItemProperty[] { ItemProperty.ActualValue })]
		public double FcFrequencyVisible()
		{
			return ToDouble(base.Parameter.Visible("_USER.Manual.AO1_FanSp") && base.Register.GetActual("Control.FC_Mode") != 1.0);
		}

		/// <summary>
		/// Relays R1 to R7 and R9 copy AO1_FanSp's visibility unchanged. Only R8 adds a further
		/// condition, the ZALMEFENCode check.
		/// </summary>
		[ParameterMapping("_USER.Manual.R1_K1", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.IsVisibleInSupportTool })]
		[MappingParameterDependency("_USER.Manual.AO1_FanSp", new ItemProperty[] { ItemProperty.IsVisibleInSupportTool })]
		public double Relay1KVisible()
		{
			return ToDouble(base.Parameter.Visible("_USER.Manual.AO1_FanSp"));
		}

		[MappingParameterDependency("_USER.Manual.AO1_FanSp", new ItemProperty[] { ItemProperty.IsVisibleInSupportTool })]
		[ParameterMapping("_USER.Manual.R2_LLV", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.IsVisibleInSupportTool })]
		public double Relay2LlvVisible()
		{
			return ToDouble(base.Parameter.Visible("_USER.Manual.AO1_FanSp"));
		}

		[ParameterMapping("_USER.Manual.R3_CCH", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.IsVisibleInSupportTool })]
		[MappingParameterDependency("_USER.Manual.AO1_FanSp", new ItemProperty[] { ItemProperty.IsVisibleInSupportTool })]
		public double Relay3CchVisible()
		{
			return ToDouble(base.Parameter.Visible("_USER.Manual.AO1_FanSp"));
		}

		[ParameterMapping("_USER.Manual.R4_OLC_SE", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.IsVisibleInSupportTool })]
		[MappingParameterDependency("_USER.Manual.AO1_FanSp", new ItemProperty[] { ItemProperty.IsVisibleInSupportTool })]
		public double Relay4OlcSeVisible()
		{
			return ToDouble(base.Parameter.Visible("_USER.Manual.AO1_FanSp"));
		}

		[ParameterMapping("_USER.Manual.R5_CTS", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.IsVisibleInSupportTool })]
		[MappingParameterDependency("_USER.Manual.AO1_FanSp", new ItemProperty[] { ItemProperty.IsVisibleInSupportTool })]
		public double Relay5CtsVisible()
		{
			return ToDouble(base.Parameter.Visible("_USER.Manual.AO1_FanSp"));
		}

		[ParameterMapping("_USER.Manual.R6_CIC", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.IsVisibleInSupportTool })]
		[MappingParameterDependency("_USER.Manual.AO1_FanSp", new ItemProperty[] { ItemProperty.IsVisibleInSupportTool })]
		public double Relay6CicVisible()
		{
			return ToDouble(base.Parameter.Visible("_USER.Manual.AO1_FanSp"));
		}

		[ParameterMapping("_USER.Manual.R7_Fan1", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.IsVisibleInSupportTool })]
		[MappingParameterDependency("_USER.Manual.AO1_FanSp", new ItemProperty[] { ItemProperty.IsVisibleInSupportTool })]
		public double Relay7Fan1Visible()
		{
			return ToDouble(base.Parameter.Visible("_USER.Manual.AO1_FanSp"));
		}

		[MappingParameterDependency("_USER.Manual.AO1_FanSp", new ItemProperty[] { ItemProperty.IsVisibleInSupportTool })]
		[MappingRegisterDependency("Param.ZALMEFENCode", new ItemProperty[] { ItemProperty.ActualValue })]
		[ParameterMapping("_USER.Manual.R8_Fan2", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.IsVisibleInSupportTool })]
		public double Relay8Fan2Visible()
		{
			return ToDouble(base.Parameter.Visible("_USER.Manual.AO1_FanSp") && base.Register.GetActual("Param.ZALMEFENCode") != 1.0);
		}

		[ParameterMapping("_USER.Manual.R9_KrRst", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.IsVisibleInSupportTool })]
		[MappingParameterDependency("_USER.Manual.AO1_FanSp", new ItemProperty[] { ItemProperty.IsVisibleInSupportTool })]
		public double Relay9KrRstVisible()
		{
			return ToDouble(base.Parameter.Visible("_USER.Manual.AO1_FanSp"));
		}

		/// <summary>
		/// Reads PM_Mode with GetActual rather than GetUserOrActual and falls back to the default
		/// only on NaN. Traced: PM_Mode 0 gives 0.0, PM_Mode 2 gives 1.0, and an actual NaN with a
		/// default of 0 gives 0.0.
		/// </summary>
		[ParameterMapping("_USER.PumpDown.Enabled", MappingAttrFlags.None, "TXT_DONT_CHANGE_WHEN_ON", new ItemProperty[] { ItemProperty.IsEnabled })]
		[MappingRegisterDependency("Control.PM_Mode", new ItemProperty[] { ItemProperty.DefaultValue, ItemProperty.ActualValue })]
		public double PumpDownEnabledFromPumpMode()
		{
			double num = base.Register.GetActual("Control.PM_Mode");
			if (double.IsNaN(num))
			{
				num = base.Register.GetDefault("Control.PM_Mode");
			}
			// A return of 1.0 sets IsEnabled with the TXT_DONT_CHANGE_WHEN_ON text. Any nonzero
			// PM_Mode, including a NaN default, yields 1.0. The same block is repeated for
			// ZalmefenCode, ModelCode, FCInterface and FCAOStart, so change them together.
			if (num != 0.0)
			{
				return 1.0;
			}
			return 0.0;
		}

		/// <summary>
		/// CprStopPress is visible only when PumpDown.Enabled reads exactly 1.0. A NaN or any other
		/// value hides it.
		/// </summary>
		[MappingRegisterDependency("PumpDown.Enabled", new ItemProperty[] { ItemProperty.ActualValue, ItemProperty.VirtualValue })]
		[ParameterMapping("_USER.PumpDown.CprStopPress", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.IsVisibleInSupportTool })]
		public double PumpDownCprStopPressureEnabled()
		{
			return ToDouble(base.Register.GetUserOrActual("PumpDown.Enabled") == 1.0);
		}

		/// <summary>
		/// Both conditions must hold. For example, Enabled 1 with CapMode 2 gives 0.0, and Enabled
		/// 1 with CapMode 1 gives 1.0. Because of the &amp;&amp; short-circuit, CapMode is only
		/// read when pump-down is enabled.
		/// </summary>
		[ParameterMapping("_USER.PumpDown.MaxDeviation", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.IsVisibleInSupportTool })]
		[MappingRegisterDependency("PumpDown.Enabled", new ItemProperty[] { ItemProperty.ActualValue, ItemProperty.VirtualValue })]
		[MappingRegisterDependency("Control.CapMode", new ItemProperty[] { ItemProperty.ActualValue, ItemProperty.VirtualValue })]
		public double PumpDownMaxDeviationEnabled()
		{
			return ToDouble(base.Register.GetUserOrActual("PumpDown.Enabled") == 1.0 && base.Register.GetUserOrActual("Control.CapMode") == 1.0);
		}

		/// <summary>
		/// DI2 and RE3 depend on ZALMEFENCode alone, not on AO1_FanSp. A NaN actual value counts as
		/// not 1, so it shows them.
		/// </summary>
		[ParameterMapping("_USER.Opt3.DI2", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.IsVisibleInSupportTool })]
		[MappingRegisterDependency("Param.ZALMEFENCode", new ItemProperty[] { ItemProperty.ActualValue })]
		public double Opt3Di2Enabled()
		{
			return ToDouble(base.Register.GetActual("Param.ZALMEFENCode") != 1.0);
		}

		[ParameterMapping("_USER.Opt3.RE3", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.IsVisibleInSupportTool })]
		[MappingRegisterDependency("Param.ZALMEFENCode", new ItemProperty[] { ItemProperty.ActualValue })]
		public double Opt3Re3Enabled()
		{
			return ToDouble(base.Register.GetActual("Param.ZALMEFENCode") != 1.0);
		}

		/// <summary>
		/// Reads nothing and returns the constant 1.0, which sets both IsReadOnly and IsEnabled
		/// listed in the mapping.
		/// </summary>
		[MappingNoDependency]
		[ParameterMapping("_USER.Param.IO_Config", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.IsReadOnly, ItemProperty.IsEnabled })]
		public double IoConfigAlwaysVisible()
		{
			return ToDouble(true);
		}

		/// <summary>
		/// Computes exactly what PumpDownEnabledFromPumpMode computes, for the ZALMEFENCode
		/// parameter.
		/// </summary>
		[MappingRegisterDependency("Control.PM_Mode", new ItemProperty[] { ItemProperty.DefaultValue, ItemProperty.ActualValue })]
		[ParameterMapping("_USER.Param.ZALMEFENCode", MappingAttrFlags.None, "TXT_DONT_CHANGE_WHEN_ON", new ItemProperty[] { ItemProperty.IsEnabled })]
		public double ZalmefenCodeFromPumpMode()
		{
			double num = base.Register.GetActual("Control.PM_Mode");
			if (double.IsNaN(num))
			{
				num = base.Register.GetDefault("Control.PM_Mode");
			}
			if (num != 0.0)
			{
				return 1.0;
			}
			return 0.0;
		}

		/// <summary>
		/// These three compressor parameters read FC_Mode through GetUserOrActual, so unlike the
		/// manual outputs a user-entered FC_Mode of 1 hides them. A NaN leaves them shown.
		/// </summary>
		[MappingRegisterDependency("Control.FC_Mode", new ItemProperty[] { ItemProperty.ActualValue, ItemProperty.VirtualValue })]
		[ParameterMapping("_USER.Compres.U_Min_1", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.IsVisibleInSupportTool })]
		public double CompressorUMin1Enabled()
		{
			return ToDouble(base.Register.GetUserOrActual("Control.FC_Mode") != 1.0);
		}

		[ParameterMapping("_USER.Compres.U_Max_2", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.IsVisibleInSupportTool })]
		[MappingRegisterDependency("Control.FC_Mode", new ItemProperty[] { ItemProperty.ActualValue, ItemProperty.VirtualValue })]
		public double CompressorUMax2Enabled()
		{
			return ToDouble(base.Register.GetUserOrActual("Control.FC_Mode") != 1.0);
		}

		[ParameterMapping("_USER.Compres.FC_StMax", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.IsVisibleInSupportTool })]
		[MappingRegisterDependency("Control.FC_Mode", new ItemProperty[] { ItemProperty.ActualValue, ItemProperty.VirtualValue })]
		public double CompressorFcStartMaxEnabled()
		{
			return ToDouble(base.Register.GetUserOrActual("Control.FC_Mode") != 1.0);
		}

		/// <summary>
		/// ModelCode gets two rules from this class: this IsEnabled rule from PM_Mode, and the
		/// HasWarning rule that follows.
		/// </summary>
		[MappingRegisterDependency("Control.PM_Mode", new ItemProperty[] { ItemProperty.DefaultValue, ItemProperty.ActualValue })]
		[ParameterMapping("_USER.Param.ModelCode", MappingAttrFlags.None, "TXT_DONT_CHANGE_WHEN_ON", new ItemProperty[] { ItemProperty.IsEnabled })]
		public double ModelCodeFromPumpMode()
		{
			double num = base.Register.GetActual("Control.PM_Mode");
			if (double.IsNaN(num))
			{
				num = base.Register.GetDefault("Control.PM_Mode");
			}
			if (num != 0.0)
			{
				return 1.0;
			}
			return 0.0;
		}

		/// <summary>
		/// Returns 1.0 to raise the warning whenever the version or model code is missing or
		/// unusable, or the suffix does not match. Returning 0.0 needs a parsed firmware version
		/// and a non-empty model code with the matching suffix.
		/// </summary>
		[MappingHelperMethodDependency("Version")]
		[ParameterMapping("_USER.Param.ModelCode", MappingAttrFlags.None, "TXT_HINT_MODELCODE_FC", new ItemProperty[] { ItemProperty.HasWarning })]
		[MappingParameterDependency("_USER.Param.ModelCode", new ItemProperty[] { ItemProperty.VirtualValue })]
		[MappingRegisterDependency("Info.AppVersion", new ItemProperty[] { ItemProperty.ActualValue })]
		[MappingHelperMethodDependency("Version")]
		public double ModelCodeVersionValid()
		{
			string actualAsString = base.Register.GetActualAsString("Info.AppVersion");
			string userAsString = base.Parameter.GetUserAsString("_USER.Param.ModelCode");
			if (string.IsNullOrEmpty(actualAsString))
			{
				return 1.0;
			}
			// Text that is not two to four dot-separated numbers does not parse, and such a
			// firmware version shows the warning like a missing one.
			Version version;
			if (!Version.TryParse(actualAsString, out version))
			{
				return 1.0;
			}
			if (string.IsNullOrEmpty(userAsString))
			{
				return 1.0;
			}
			if (version <= new Version(5, 0, 3, 0))
			{
				// EndsWith with a string argument is case-sensitive, so a lowercase suffix does
				// not match and raises the warning.
				if (!userAsString.EndsWith("F"))
				{
					return 1.0;
				}
			}
			else if (!userAsString.EndsWith("F3"))
			{
				return 1.0;
			}
			return 0.0;
		}

		/// <summary>
		/// Same PM_Mode rule as the other TXT_DONT_CHANGE_WHEN_ON mappings.
		/// </summary>
		[ParameterMapping("_USER.Param.FCInterface", MappingAttrFlags.None, "TXT_DONT_CHANGE_WHEN_ON", new ItemProperty[] { ItemProperty.IsEnabled })]
		[MappingRegisterDependency("Control.PM_Mode", new ItemProperty[] { ItemProperty.DefaultValue, ItemProperty.ActualValue })]
		public double FcInterfaceFromPumpMode()
		{
			double num = base.Register.GetActual("Control.PM_Mode");
			if (double.IsNaN(num))
			{
				num = base.Register.GetDefault("Control.PM_Mode");
			}
			if (num != 0.0)
			{
				return 1.0;
			}
			return 0.0;
		}

		/// <summary>
		/// FCInterface is shown when FC_Mode is not 1 and the Param.FCInterface register is active.
		/// A NaN FC_Mode does not hide it, but an inactive register does.
		/// </summary>
		[MappingRegisterDependency("Control.FC_Mode", new ItemProperty[] { ItemProperty.ActualValue, ItemProperty.VirtualValue })]
		[ParameterMapping("_USER.Param.FCInterface", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.IsVisibleInSupportTool })]
		[MappingRegisterDependency("Param.FCInterface", new ItemProperty[] { ItemProperty.IsActive })]
		public double FcInterfaceActive()
		{
			double actual = base.Register.GetUserOrActual("Control.FC_Mode");
			bool flag = base.Register.Active("Param.FCInterface");
			return MappingLibrary.BooleanDouble(actual != 1.0 && flag);
		}

		/// <summary>
		/// Same PM_Mode rule, for FCAOStart.
		/// </summary>
		[ParameterMapping("_USER.Param.FCAOStart", MappingAttrFlags.None, "TXT_DONT_CHANGE_WHEN_ON", new ItemProperty[] { ItemProperty.IsEnabled })]
		[MappingRegisterDependency("Control.PM_Mode", new ItemProperty[] { ItemProperty.DefaultValue, ItemProperty.ActualValue })]
		public double FcAoStartFromPumpMode()
		{
			double num = base.Register.GetActual("Control.PM_Mode");
			if (double.IsNaN(num))
			{
				num = base.Register.GetDefault("Control.PM_Mode");
			}
			if (num != 0.0)
			{
				return 1.0;
			}
			return 0.0;
		}

		/// <summary>
		/// First repeats FcInterfaceActive's test, then also requires FCInterface's own value to be
		/// exactly 1. For example, with FC_Mode 0 and an active register, FCInterface 0 gives 0.0
		/// and FCInterface 1 gives 1.0.
		/// </summary>
		[ParameterMapping("_USER.Param.FCAOStart", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.IsVisibleInSupportTool })]
		[MappingRegisterDependency("Control.FC_Mode", new ItemProperty[] { ItemProperty.ActualValue, ItemProperty.VirtualValue })]
		[MappingRegisterDependency("Param.FCInterface", new ItemProperty[] { ItemProperty.ActualValue, ItemProperty.VirtualValue, ItemProperty.IsActive })]
		public double FcAoStartActive()
		{
			double num = base.Register.GetUserOrActual("Control.FC_Mode");
			bool flag = base.Register.Active("Param.FCInterface");
			double val = MappingLibrary.BooleanDouble(num != 1.0 && flag);
			double userOrActual = base.Register.GetUserOrActual("Param.FCInterface");
			return MappingLibrary.BooleanDouble(val == 1.0 && userOrActual == 1.0);
		}

		/// <summary>
		/// Program.Clear is shown only when Program.Select reads exactly 1.0.
		/// </summary>
		[ParameterMapping("_USER.Program.Clear", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.IsVisibleInSupportTool })]
		[MappingRegisterDependency("Program.Select", new ItemProperty[] { ItemProperty.ActualValue, ItemProperty.VirtualValue })]
		public double ProgramSelectClearVisible()
		{
			return ToDouble(base.Register.GetUserOrActual("Program.Select") == 1.0);
		}

		/// <summary>
		/// Enabled, with the slave text, when the slave parameter is exactly 1 or PM_Mode is
		/// positive. Unlike the != 0 rules above, &gt; 0 makes a negative PM_Mode, or a NaN
		/// default, give 0.0. For example, slave 1 with PM_Mode 0 gives 1.0, while slave NaN with
		/// PM_Mode 0 gives 0.0.
		/// </summary>
		[MappingRegisterDependency("Control.PM_Mode", new ItemProperty[] { ItemProperty.DefaultValue, ItemProperty.ActualValue })]
		[MappingParameterDependency("sysdwg_Pseudo_IsSlave", new ItemProperty[] { ItemProperty.ActualValue })]
		[ParameterMapping("_USER.Program.Select", MappingAttrFlags.None, "TXT_DONT_CHANGE_WHEN_SLAVE", new ItemProperty[] { ItemProperty.IsEnabled })]
		public double ProgramSelectFromPumpMode()
		{
			double num = base.Register.GetActual("Control.PM_Mode");
			double actual = base.Parameter.GetActual("sysdwg_Pseudo_IsSlave");
			if (double.IsNaN(num))
			{
				num = base.Register.GetDefault("Control.PM_Mode");
			}
			if ((!double.IsNaN(actual) && actual == 1.0) || num > 0.0)
			{
				return 1.0;
			}
			return 0.0;
		}
	}
}
