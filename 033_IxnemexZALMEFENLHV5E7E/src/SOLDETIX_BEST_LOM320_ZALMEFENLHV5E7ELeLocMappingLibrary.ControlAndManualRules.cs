/*
 * Computes a flag for each mapped parameter from controller register values and from whether other
 * parameters are visible. Each public method carries a ParameterMappingAttribute naming the
 * parameter it serves, plus dependency attributes that match what its body reads. CurrentValue
 * appears where GetUserOrActual is called, DefaultValue where a NaN read falls back to GetDefault,
 * and parameter dependencies match the Parameter.Visible calls. Several rules chain: one method is
 * bound to a parameter whose visibility other methods then test, as with _USER.Compres.WinStRst,
 * _USER.FCAPI.Current, _USER.LiqDet.SucMulDetCnt and _USER.Manual.AO1_FanSp. The class holds no
 * fields, so all input comes through base.Register and base.Parameter.
 */
using System;
using Ixnemex.Core;
using Ixnemex.Core.Mapping;
using Ixnemex.DataFoundation;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;
using LMC = Ixnemex.Mapping.Mapping.MappingLibrary;
// This file is generated. Copy it to any project but don't make changes
// To generate a new file you click rule Detect Parameters and Measure Points Mapping in DataFoundation
namespace Ixnemex.ZALMEFEN.LHV5E7E
{
	// GENERATED
	public	partial class SOLDETIX_BEST_LOM320_ZALMEFENLHV5E7ELeLocMappingLibrary : ZALMEFENLHV5E7EMappingLibrary
	{
		/// <summary>
		/// For _USER.Compres.TcFanSpeed, this needs the AutoEmergEna register to read exactly 0 and
		/// the _USER.Compres.AutoEmergEna parameter to be visible. The register has no default
		/// fallback, so a NaN read compares unequal to 0 and gives false. Because &amp;&amp;
		/// short-circuits, Parameter.Visible is consulted only after the register test passes.
		/// </summary>
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Compres.TcFanSpeed",default(Ixnemex.Mapping.Models.MappingAttrFlags),null, Ixnemex.Core.Mapping.ItemProperty.ProtectionLevel0)]
		[Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Compres.AutoEmergEna", Ixnemex.Core.Mapping.ItemProperty.ProtectionLevel0)]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Compres.AutoEmergEna", Ixnemex.Core.Mapping.ItemProperty.OresysRead, Ixnemex.Core.Mapping.ItemProperty.CurrentValue)]
		public double AutoEmergEnaVisible()
		{
			return ToDouble((base.Register.GetUserOrActual("Compres.AutoEmergEna") == 0) && base.Parameter.Visible("_USER.Compres.AutoEmergEna"));
		}

		/// <summary>
		/// Bound to _USER.Compres.WinStRst. Each of the four register dependencies lists
		/// DefaultValue because each read below can fall back to GetDefault.
		/// </summary>
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Compres.WinStRst",default(Ixnemex.Mapping.Models.MappingAttrFlags),null, Ixnemex.Core.Mapping.ItemProperty.ProtectionLevel0)]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Control.CapMode", Ixnemex.Core.Mapping.ItemProperty.DefaultValue, Ixnemex.Core.Mapping.ItemProperty.OresysRead, Ixnemex.Core.Mapping.ItemProperty.CurrentValue)]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Control.DI_Func_1", Ixnemex.Core.Mapping.ItemProperty.DefaultValue, Ixnemex.Core.Mapping.ItemProperty.OresysRead, Ixnemex.Core.Mapping.ItemProperty.CurrentValue)]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Control.DI_Func_2", Ixnemex.Core.Mapping.ItemProperty.DefaultValue, Ixnemex.Core.Mapping.ItemProperty.OresysRead, Ixnemex.Core.Mapping.ItemProperty.CurrentValue)]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Control.ForceStart", Ixnemex.Core.Mapping.ItemProperty.DefaultValue, Ixnemex.Core.Mapping.ItemProperty.OresysRead, Ixnemex.Core.Mapping.ItemProperty.CurrentValue)]
		public double CapacityLimitActive()
		{
			// Each register is read as its user-or-actual value first; any NaN is then replaced by
			// that register's default, each one on its own, before the combined test.
			double cm=base.Register.GetUserOrActual("Control.CapMode");
			double fs=base.Register.GetUserOrActual("Control.ForceStart");
			double df1=base.Register.GetUserOrActual("Control.DI_Func_1");
			double df2=base.Register.GetUserOrActual("Control.DI_Func_2");
			
			if(Double.IsNaN(cm))
			{
				cm = base.Register.GetDefault("Control.CapMode");
			}
			
			if(Double.IsNaN(fs))
			{
				fs = base.Register.GetDefault("Control.ForceStart");
			}
			
			if(Double.IsNaN(df1))
			{
				df1 = base.Register.GetDefault("Control.DI_Func_1");
			}
			
			if(Double.IsNaN(df2))
			{
				df2 = base.Register.GetDefault("Control.DI_Func_2");
			}
			
			// CapMode 1 forces false. Otherwise the result is true when ForceStart is 1 or either
			// DI function is 3. For example, cm=0, fs=0, df1=3, df2=0 gives true, while cm=1 with
			// fs=1 still gives false.
			return LMC.BooleanDouble(cm!=1 && (fs==1 || df1==3 || df2==3));
		}

		/// <summary>
		/// Follows the visibility of _USER.Compres.WinStRst, the parameter CapacityLimitActive is
		/// bound to, so these two rules form a chain.
		/// </summary>
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Compres.WinStRun",default(Ixnemex.Mapping.Models.MappingAttrFlags),null, Ixnemex.Core.Mapping.ItemProperty.ProtectionLevel0)]
		[Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Compres.WinStRst", Ixnemex.Core.Mapping.ItemProperty.ProtectionLevel0)]
		public double WinStRunVisible()
		{
			return ToDouble(base.Parameter.Visible("_USER.Compres.WinStRst"));
		}

		/// <summary>
		/// Same visibility test as WinStRunVisible, applied to _USER.Compres.dtToTamb.
		/// </summary>
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Compres.dtToTamb",default(Ixnemex.Mapping.Models.MappingAttrFlags),null, Ixnemex.Core.Mapping.ItemProperty.ProtectionLevel0)]
		[Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Compres.WinStRst", Ixnemex.Core.Mapping.ItemProperty.ProtectionLevel0)]
		public double DtToTambVisible()
		{
			return ToDouble(base.Parameter.Visible("_USER.Compres.WinStRst"));
		}

		/// <summary>
		/// Reads only the actual PM_Mode, never the user value, and falls back to the default when
		/// that read is NaN. Any resolved value other than exactly 0 yields 1, including a NaN
		/// default: pm=2 gives 1, pm=0 gives 0. FcModePmActive and RfgTypePmActive repeat this body
		/// and these attribute arguments.
		/// </summary>
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.CondNet.Enabled",default(Ixnemex.Mapping.Models.MappingAttrFlags),"TXT_DONT_CHANGE_WHEN_ON", Ixnemex.Core.Mapping.ItemProperty.Browseable)]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Control.PM_Mode", Ixnemex.Core.Mapping.ItemProperty.DefaultValue, Ixnemex.Core.Mapping.ItemProperty.OresysRead)]
		public double CondNetPmModeActive()
		{
			double pm=base.Register.GetActual("Control.PM_Mode");
			
			if(Double.IsNaN(pm))
			{
				pm = base.Register.GetDefault("Control.PM_Mode");
			}
			
			return pm==0 ? 0 : 1;
		}

		/// <summary>
		/// CondNet.Enabled must resolve to exactly 1 after the NaN-to-default step; a value of 2 or
		/// a NaN default both give false.
		/// </summary>
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.CondNet.NodeType",default(Ixnemex.Mapping.Models.MappingAttrFlags),null, Ixnemex.Core.Mapping.ItemProperty.ProtectionLevel0)]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("CondNet.Enabled", Ixnemex.Core.Mapping.ItemProperty.DefaultValue, Ixnemex.Core.Mapping.ItemProperty.OresysRead, Ixnemex.Core.Mapping.ItemProperty.CurrentValue)]
		public double CondNetNodeTypeEnabled()
		{
			double cnc=base.Register.GetUserOrActual("CondNet.Enabled");
			
			if(Double.IsNaN(cnc))
			{
				cnc = base.Register.GetDefault("CondNet.Enabled");
			}
			
			return LMC.BooleanDouble(cnc==1);
		}

		/// <summary>
		/// This method and CondensTcSetEnabled test the same resolved AmbComp value with == 1 and
		/// != 1. For any reading, NaN included, exactly one of the two conditions holds, since !=
		/// is the negation of == in C#.
		/// </summary>
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Condens.TC_StartDiff",default(Ixnemex.Mapping.Models.MappingAttrFlags),null, Ixnemex.Core.Mapping.ItemProperty.ProtectionLevel0)]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Condens.AmbComp", Ixnemex.Core.Mapping.ItemProperty.DefaultValue, Ixnemex.Core.Mapping.ItemProperty.OresysRead, Ixnemex.Core.Mapping.ItemProperty.CurrentValue)]
		public double CondensStartDiffEnabled()
		{
			double Cond=base.Register.GetUserOrActual("Condens.AmbComp");

			if(Double.IsNaN(Cond))
			{
				Cond = base.Register.GetDefault("Condens.AmbComp");
			}

			return LMC.BooleanDouble(Cond==1);
		}

		/// <summary>
		/// True when either DI function register equals 4. There is no default fallback and no
		/// DefaultValue dependency, so a NaN read counts as not 4. The || short-circuits, so
		/// DI_Func_2 is read only when DI_Func_1 is not 4.
		/// </summary>
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Condens.HeatRecover",default(Ixnemex.Mapping.Models.MappingAttrFlags),null, Ixnemex.Core.Mapping.ItemProperty.ProtectionLevel0)]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Control.DI_Func_1", Ixnemex.Core.Mapping.ItemProperty.OresysRead, Ixnemex.Core.Mapping.ItemProperty.CurrentValue)]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Control.DI_Func_2", Ixnemex.Core.Mapping.ItemProperty.OresysRead, Ixnemex.Core.Mapping.ItemProperty.CurrentValue)]
		public double HeatRecoverActive()
		{
			return ToDouble(base.Register.GetUserOrActual("Control.DI_Func_1")==4 || base.Register.GetUserOrActual("Control.DI_Func_2")==4);
		}

		/// <summary>
		/// Counterpart of CondensStartDiffEnabled: true for any AmbComp value other than 1, such as
		/// 0 or 2.
		/// </summary>
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Condens.TC_set",default(Ixnemex.Mapping.Models.MappingAttrFlags),null, Ixnemex.Core.Mapping.ItemProperty.ProtectionLevel0)]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Condens.AmbComp", Ixnemex.Core.Mapping.ItemProperty.DefaultValue, Ixnemex.Core.Mapping.ItemProperty.OresysRead, Ixnemex.Core.Mapping.ItemProperty.CurrentValue)]
		public double CondensTcSetEnabled()
		{
			double Cond=base.Register.GetUserOrActual("Condens.AmbComp");

			if(Double.IsNaN(Cond))
			{
				Cond = base.Register.GetDefault("Condens.AmbComp");
			}

			return LMC.BooleanDouble(Cond!=1);
		}

		/// <summary>
		/// Same PM_Mode rule as CondNetPmModeActive, here for _USER.Control.FC_Mode.
		/// </summary>
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Control.FC_Mode",default(Ixnemex.Mapping.Models.MappingAttrFlags),"TXT_DONT_CHANGE_WHEN_ON", Ixnemex.Core.Mapping.ItemProperty.Browseable)]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Control.PM_Mode", Ixnemex.Core.Mapping.ItemProperty.DefaultValue, Ixnemex.Core.Mapping.ItemProperty.OresysRead)]
		public double FcModePmActive()
		{
			double pm=base.Register.GetActual("Control.PM_Mode");
			
			if(Double.IsNaN(pm))
			{
				pm = base.Register.GetDefault("Control.PM_Mode");
			}
			
			return pm==0 ? 0 : 1;
		}

		/// <summary>
		/// Uses the same inputs and NaN-to-default steps as CapacityLimitActive, minus ForceStart,
		/// and is true only when CapMode is not 1 and neither DI function is 3. With CapMode not 1
		/// and ForceStart 0, the two methods are exact opposites: df1=3 makes CapacityLimitActive
		/// true and this false. With ForceStart 1 both can be true, for example cm=0, df1=0, df2=0.
		/// </summary>
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Control.ForceStart",default(Ixnemex.Mapping.Models.MappingAttrFlags),null, Ixnemex.Core.Mapping.ItemProperty.ProtectionLevel0)]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Control.CapMode", Ixnemex.Core.Mapping.ItemProperty.DefaultValue, Ixnemex.Core.Mapping.ItemProperty.OresysRead, Ixnemex.Core.Mapping.ItemProperty.CurrentValue)]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Control.DI_Func_1", Ixnemex.Core.Mapping.ItemProperty.DefaultValue, Ixnemex.Core.Mapping.ItemProperty.OresysRead, Ixnemex.Core.Mapping.ItemProperty.CurrentValue)]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Control.DI_Func_2", Ixnemex.Core.Mapping.ItemProperty.DefaultValue, Ixnemex.Core.Mapping.ItemProperty.OresysRead, Ixnemex.Core.Mapping.ItemProperty.CurrentValue)]
		public double ForceStartAllowed()
		{
			double cm=base.Register.GetUserOrActual("Control.CapMode");
			double df1=base.Register.GetUserOrActual("Control.DI_Func_1");
			double df2=base.Register.GetUserOrActual("Control.DI_Func_2");
			
			if(Double.IsNaN(cm))
			{
				cm = base.Register.GetDefault("Control.CapMode");
			}
			
			if(Double.IsNaN(df1))
			{
				df1 = base.Register.GetDefault("Control.DI_Func_1");
			}
			
			if(Double.IsNaN(df2))
			{
				df2 = base.Register.GetDefault("Control.DI_Func_2");
			}
			
			return LMC.BooleanDouble(cm!=1 && df1!=3 && df2!=3);
		}

		/// <summary>
		/// True only for an ExtRef strictly above 0. Zero, negative values and a NaN read (there is
		/// no fallback here) all give false.
		/// </summary>
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Control.MaxOffs",default(Ixnemex.Mapping.Models.MappingAttrFlags),null, Ixnemex.Core.Mapping.ItemProperty.ProtectionLevel0)]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Control.ExtRef", Ixnemex.Core.Mapping.ItemProperty.OresysRead, Ixnemex.Core.Mapping.ItemProperty.CurrentValue)]
		public double MaxOffsExtRefActive()
		{
			return ToDouble((base.Register.GetUserOrActual("Control.ExtRef")>0));
		}

		/// <summary>
		/// Same PM_Mode rule as CondNetPmModeActive, here for _USER.Control.RFGtype.
		/// </summary>
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Control.RFGtype",default(Ixnemex.Mapping.Models.MappingAttrFlags),"TXT_DONT_CHANGE_WHEN_ON", Ixnemex.Core.Mapping.ItemProperty.Browseable)]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Control.PM_Mode", Ixnemex.Core.Mapping.ItemProperty.DefaultValue, Ixnemex.Core.Mapping.ItemProperty.OresysRead)]
		public double RfgTypePmActive()
		{
			double pm=base.Register.GetActual("Control.PM_Mode");
			
			if(Double.IsNaN(pm))
			{
				pm = base.Register.GetDefault("Control.PM_Mode");
			}
			
			return pm==0 ? 0 : 1;
		}

		/// <summary>
		/// Returns the false value unconditionally; MappingNoDependencyAttribute matches the fact
		/// that nothing is read.
		/// </summary>
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Control.Runtime",default(Ixnemex.Mapping.Models.MappingAttrFlags),null, Ixnemex.Core.Mapping.ItemProperty.ProtectionLevel0)]
		[Ixnemex.Mapping.Mapping.MappingNoDependencyAttribute]
		public double RuntimeDisabled()
		{
			return ToDouble(false);
		}

		/// <summary>
		/// FC_Mode comes from the actual value only, while FCInterface may take the user value;
		/// each falls back to its default on NaN. The result is true only when neither equals 1:
		/// fcm=0, fcint=2 gives true, and fcint=1 gives false whatever fcm is. Bound to
		/// _USER.FCAPI.Current, whose visibility four rules below test.
		/// </summary>
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.FCAPI.Current",default(Ixnemex.Mapping.Models.MappingAttrFlags),null, Ixnemex.Core.Mapping.ItemProperty.ProtectionLevel0)]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Control.FC_Mode", Ixnemex.Core.Mapping.ItemProperty.DefaultValue, Ixnemex.Core.Mapping.ItemProperty.OresysRead)]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Param.FCInterface", Ixnemex.Core.Mapping.ItemProperty.DefaultValue, Ixnemex.Core.Mapping.ItemProperty.OresysRead, Ixnemex.Core.Mapping.ItemProperty.CurrentValue)]
		public double FcApiCurrentAvailable()
		{
			double fcm=base.Register.GetActual("Control.FC_Mode");
			double fcint=base.Register.GetUserOrActual("Param.FCInterface");
			
			if(Double.IsNaN(fcm))
			{
				fcm = base.Register.GetDefault("Control.FC_Mode");
			}
			
			if(Double.IsNaN(fcint))
			{
				fcint = base.Register.GetDefault("Param.FCInterface");
			}
			
			return LMC.BooleanDouble(fcm!=1 && fcint!=1);
		}

		/// <summary>
		/// Visible exactly when _USER.FCAPI.Current is. FcPowerVisible, FcTempVisible and
		/// IfcLimCntVisible use the same test.
		/// </summary>
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.FCAPI.DCVoltage",default(Ixnemex.Mapping.Models.MappingAttrFlags),null, Ixnemex.Core.Mapping.ItemProperty.ProtectionLevel0)]
		[Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.FCAPI.Current", Ixnemex.Core.Mapping.ItemProperty.ProtectionLevel0)]
		public double DcVoltageVisible()
		{
			return ToDouble(base.Parameter.Visible("_USER.FCAPI.Current"));
		}

		/// <summary>
		/// Reads the actual FC_Mode with no fallback, so any value other than 1, a NaN read
		/// included, yields true.
		/// </summary>
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.FCAPI.FrqAct",default(Ixnemex.Mapping.Models.MappingAttrFlags),null, Ixnemex.Core.Mapping.ItemProperty.ProtectionLevel0)]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Control.FC_Mode", Ixnemex.Core.Mapping.ItemProperty.OresysRead)]
		public double FrqActFcModeOff()
		{
			return ToDouble(base.Register.GetActual("Control.FC_Mode")!=1);
		}

		/// <summary>
		/// Shares the _USER.FCAPI.Current visibility chain with DcVoltageVisible.
		/// </summary>
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.FCAPI.Power",default(Ixnemex.Mapping.Models.MappingAttrFlags),null, Ixnemex.Core.Mapping.ItemProperty.ProtectionLevel0)]
		[Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.FCAPI.Current", Ixnemex.Core.Mapping.ItemProperty.ProtectionLevel0)]
		public double FcPowerVisible()
		{
			return ToDouble(base.Parameter.Visible("_USER.FCAPI.Current"));
		}

		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.FCAPI.Temp",default(Ixnemex.Mapping.Models.MappingAttrFlags),null, Ixnemex.Core.Mapping.ItemProperty.ProtectionLevel0)]
		[Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.FCAPI.Current", Ixnemex.Core.Mapping.ItemProperty.ProtectionLevel0)]
		public double FcTempVisible()
		{
			return ToDouble(base.Parameter.Visible("_USER.FCAPI.Current"));
		}

		/// <summary>
		/// True only when the actual CapMode is exactly 1. There is no default fallback, so a NaN
		/// read gives false; this is the reverse of the cm!=1 tests above.
		/// </summary>
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Input.Troom",default(Ixnemex.Mapping.Models.MappingAttrFlags),null, Ixnemex.Core.Mapping.ItemProperty.ProtectionLevel0)]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Control.CapMode", Ixnemex.Core.Mapping.ItemProperty.OresysRead)]
		public double TroomCapModeActive()
		{
			return ToDouble(base.Register.GetActual("Control.CapMode")==1);
		}

		/// <summary>
		/// Shares the _USER.FCAPI.Current visibility chain, here for _USER.Limiter.IFCLimCnt.
		/// </summary>
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Limiter.IFCLimCnt",default(Ixnemex.Mapping.Models.MappingAttrFlags),null, Ixnemex.Core.Mapping.ItemProperty.ProtectionLevel0)]
		[Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.FCAPI.Current", Ixnemex.Core.Mapping.ItemProperty.ProtectionLevel0)]
		public double IfcLimCntVisible()
		{
			return ToDouble(base.Parameter.Visible("_USER.FCAPI.Current"));
		}

		/// <summary>
		/// Follows the visibility of _USER.LiqDet.SucMulDetCnt, the parameter SucMulDetCntEnabled
		/// is bound to. SucMulDetTim, SucSinDetTim, SucStartDel and TohCntLimit below use the same
		/// test.
		/// </summary>
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.LiqDet.SucMinOHTemp",default(Ixnemex.Mapping.Models.MappingAttrFlags),null, Ixnemex.Core.Mapping.ItemProperty.ProtectionLevel0)]
		[Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.LiqDet.SucMulDetCnt", Ixnemex.Core.Mapping.ItemProperty.ProtectionLevel0)]
		public double SucMinOhTempVisible()
		{
			return ToDouble(base.Parameter.Visible("_USER.LiqDet.SucMulDetCnt"));
		}

		/// <summary>
		/// LiqDet.SucMode must resolve to exactly 1 after the NaN-to-default step; 0 or 2 gives
		/// false.
		/// </summary>
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.LiqDet.SucMulDetCnt",default(Ixnemex.Mapping.Models.MappingAttrFlags),null, Ixnemex.Core.Mapping.ItemProperty.ProtectionLevel0)]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("LiqDet.SucMode", Ixnemex.Core.Mapping.ItemProperty.DefaultValue, Ixnemex.Core.Mapping.ItemProperty.OresysRead, Ixnemex.Core.Mapping.ItemProperty.CurrentValue)]
		public double SucMulDetCntEnabled()
		{
			double sucs=base.Register.GetUserOrActual("LiqDet.SucMode");
			
			if(Double.IsNaN(sucs))
			{
				sucs = base.Register.GetDefault("LiqDet.SucMode");
			}
			
			return LMC.BooleanDouble(sucs==1);
		}

		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.LiqDet.SucMulDetTim",default(Ixnemex.Mapping.Models.MappingAttrFlags),null, Ixnemex.Core.Mapping.ItemProperty.ProtectionLevel0)]
		[Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.LiqDet.SucMulDetCnt", Ixnemex.Core.Mapping.ItemProperty.ProtectionLevel0)]
		public double SucMulDetTimVisible()
		{
			return ToDouble(base.Parameter.Visible("_USER.LiqDet.SucMulDetCnt"));
		}

		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.LiqDet.SucSinDetTim",default(Ixnemex.Mapping.Models.MappingAttrFlags),null, Ixnemex.Core.Mapping.ItemProperty.ProtectionLevel0)]
		[Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.LiqDet.SucMulDetCnt", Ixnemex.Core.Mapping.ItemProperty.ProtectionLevel0)]
		public double SucSinDetTimVisible()
		{
			return ToDouble(base.Parameter.Visible("_USER.LiqDet.SucMulDetCnt"));
		}

		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.LiqDet.SucStartDel",default(Ixnemex.Mapping.Models.MappingAttrFlags),null, Ixnemex.Core.Mapping.ItemProperty.ProtectionLevel0)]
		[Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.LiqDet.SucMulDetCnt", Ixnemex.Core.Mapping.ItemProperty.ProtectionLevel0)]
		public double SucStartDelVisible()
		{
			return ToDouble(base.Parameter.Visible("_USER.LiqDet.SucMulDetCnt"));
		}

		/// <summary>
		/// Last member of the SucMulDetCnt visibility chain, here for _USER.LiqDet.TohCntLimit.
		/// </summary>
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.LiqDet.TohCntLimit",default(Ixnemex.Mapping.Models.MappingAttrFlags),null, Ixnemex.Core.Mapping.ItemProperty.ProtectionLevel0)]
		[Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.LiqDet.SucMulDetCnt", Ixnemex.Core.Mapping.ItemProperty.ProtectionLevel0)]
		public double TohCntLimitVisible()
		{
			return ToDouble(base.Parameter.Visible("_USER.LiqDet.SucMulDetCnt"));
		}

		/// <summary>
		/// Head of the manual-output chain: true only when PM_Mode, as a user or actual value,
		/// equals 2, with no default fallback. Unlike the nonzero PM_Mode tests above, PM_Mode 1
		/// gives false here. Every other _USER.Manual rule below tests the visibility of
		/// _USER.Manual.AO1_FanSp, the parameter this method is bound to.
		/// </summary>
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Manual.AO1_FanSp",default(Ixnemex.Mapping.Models.MappingAttrFlags),null, Ixnemex.Core.Mapping.ItemProperty.ProtectionLevel0)]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Control.PM_Mode", Ixnemex.Core.Mapping.ItemProperty.OresysRead, Ixnemex.Core.Mapping.ItemProperty.CurrentValue)]
		public double Ao1FanSpPmModeTwo()
		{
			return ToDouble(base.Register.GetUserOrActual("Control.PM_Mode")==2);
		}

		/// <summary>
		/// Needs AO1_FanSp to be visible and the actual FC_Mode to differ from 1. Because
		/// &amp;&amp; short-circuits, FC_Mode is read only when the visibility test passes, and a
		/// NaN FC_Mode counts as not 1. Ao3Visible and FcFreqVisible repeat this test.
		/// </summary>
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Manual.AO2_CprSp",default(Ixnemex.Mapping.Models.MappingAttrFlags),null, Ixnemex.Core.Mapping.ItemProperty.ProtectionLevel0)]
		[Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Manual.AO1_FanSp", Ixnemex.Core.Mapping.ItemProperty.ProtectionLevel0)]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Control.FC_Mode", Ixnemex.Core.Mapping.ItemProperty.OresysRead)]
		public double Ao2CprSpVisible()
		{
			return ToDouble(base.Parameter.Visible("_USER.Manual.AO1_FanSp") && base.Register.GetActual("Control.FC_Mode")!=1);
		}

		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Manual.AO3",default(Ixnemex.Mapping.Models.MappingAttrFlags),null, Ixnemex.Core.Mapping.ItemProperty.ProtectionLevel0)]
		[Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Manual.AO1_FanSp", Ixnemex.Core.Mapping.ItemProperty.ProtectionLevel0)]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Control.FC_Mode", Ixnemex.Core.Mapping.ItemProperty.OresysRead)]
		public double Ao3Visible()
		{
			return ToDouble(base.Parameter.Visible("_USER.Manual.AO1_FanSp") && base.Register.GetActual("Control.FC_Mode")!=1);
		}

		/// <summary>
		/// Same shape as Ao2CprSpVisible, but the register condition is on Param.ZALMEFENCode
		/// instead of FC_Mode.
		/// </summary>
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Manual.AO4_FanSp",default(Ixnemex.Mapping.Models.MappingAttrFlags),null, Ixnemex.Core.Mapping.ItemProperty.ProtectionLevel0)]
		[Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Manual.AO1_FanSp", Ixnemex.Core.Mapping.ItemProperty.ProtectionLevel0)]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Param.ZALMEFENCode", Ixnemex.Core.Mapping.ItemProperty.OresysRead)]
		public double Ao4FanSpVisible()
		{
			// This reads the actual ZALMEFENCode with no fallback. A NaN code passes the !=1 test.
			return ToDouble(base.Parameter.Visible("_USER.Manual.AO1_FanSp") && base.Register.GetActual("Param.ZALMEFENCode")!=1);
		}

		/// <summary>
		/// Identical test to Ao2CprSpVisible, here for _USER.Manual.FCFreq.
		/// </summary>
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Manual.FCFreq",default(Ixnemex.Mapping.Models.MappingAttrFlags),null, Ixnemex.Core.Mapping.ItemProperty.ProtectionLevel0)]
		[Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Manual.AO1_FanSp", Ixnemex.Core.Mapping.ItemProperty.ProtectionLevel0)]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Control.FC_Mode", Ixnemex.Core.Mapping.ItemProperty.OresysRead)]
		public double FcFreqVisible()
		{
			return ToDouble(base.Parameter.Visible("_USER.Manual.AO1_FanSp") && base.Register.GetActual("Control.FC_Mode")!=1);
		}

		/// <summary>
		/// R1_K1, R2_LLV, R3_CCH and R4_OLC_SE depend only on AO1_FanSp visibility, with no
		/// register condition of their own.
		/// </summary>
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Manual.R1_K1",default(Ixnemex.Mapping.Models.MappingAttrFlags),null, Ixnemex.Core.Mapping.ItemProperty.ProtectionLevel0)]
		[Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Manual.AO1_FanSp", Ixnemex.Core.Mapping.ItemProperty.ProtectionLevel0)]
		public double R1K1Visible()
		{
			return ToDouble(base.Parameter.Visible("_USER.Manual.AO1_FanSp"));
		}

		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Manual.R2_LLV",default(Ixnemex.Mapping.Models.MappingAttrFlags),null, Ixnemex.Core.Mapping.ItemProperty.ProtectionLevel0)]
		[Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Manual.AO1_FanSp", Ixnemex.Core.Mapping.ItemProperty.ProtectionLevel0)]
		public double R2LlvVisible()
		{
			return ToDouble(base.Parameter.Visible("_USER.Manual.AO1_FanSp"));
		}

		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Manual.R3_CCH",default(Ixnemex.Mapping.Models.MappingAttrFlags),null, Ixnemex.Core.Mapping.ItemProperty.ProtectionLevel0)]
		[Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Manual.AO1_FanSp", Ixnemex.Core.Mapping.ItemProperty.ProtectionLevel0)]
		public double R3CchVisible()
		{
			return ToDouble(base.Parameter.Visible("_USER.Manual.AO1_FanSp"));
		}

		/// <summary>
		/// Last rule of the AO1_FanSp chain; it uses the same plain visibility test as R1K1Visible.
		/// </summary>
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Manual.R4_OLC_SE",default(Ixnemex.Mapping.Models.MappingAttrFlags),null, Ixnemex.Core.Mapping.ItemProperty.ProtectionLevel0)]
		[Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Manual.AO1_FanSp", Ixnemex.Core.Mapping.ItemProperty.ProtectionLevel0)]
		public double R4OlcSeVisible()
		{
			return ToDouble(base.Parameter.Visible("_USER.Manual.AO1_FanSp"));
		}
	}
//GEN-END:Code
}
