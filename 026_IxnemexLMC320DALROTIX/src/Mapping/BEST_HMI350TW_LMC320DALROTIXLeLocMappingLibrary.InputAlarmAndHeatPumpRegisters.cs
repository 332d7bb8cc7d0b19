using System;
// using Ixnemex.Communication;
// using Ixnemex.MappingEngine;
// using Ixnemex.DeviceContracts;
// using Ixnemex.DeviceContracts.LMC320DALROTIX;
using Ixnemex.Core.Mapping;
// using Ixnemex.Core.Communication;
using Ixnemex.Datalog;
// using Ixnemex.DevicelogDecoder;
// using Ixnemex.Data.Access;
using Ixnemex.Leloc;
// using Ixnemex.Leloc.Data;
// using XmppAdapter.Primitives;
using Ixnemex.Mapping.Mapping;
// using Ixnemex.Mapping.Annotations;
using Ixnemex.Mapping.Models;
// using Ixnemex.Mapping.Classes;
// using Ixnemex.Mapping.Interfaces;
// using Ixnemex.Mapping.Exceptions;
using Ixnemex.Mapping;
using static Ixnemex.Mapping.Mapping.MappingLibraryIdentityAttribute;




namespace Ixnemex.LMC320DALROTIX.Mapping
{
	public partial class BEST_HMI350TW_LMC320DALROTIXLeLocMappingLibrary : LMC320DALROTIXMappingLibrary
	{
		/// <summary>
		/// Each register name maps to a parameter key made by prefixing that name with "_USER.", or
		/// with "_MOBILE." for four registers. For example, register "Input.LPSwitch" reads
		/// parameter "_USER.Input.LPSwitch". The key is written both in the dependency attribute
		/// and in the body, so renaming it means editing both strings.
		/// </summary>
		[RegisterMappingAttribute("Input.LPSwitch", MappingAttrFlags.MapToDevice)]
		[MappingParameterDependency("_USER.Input.LPSwitch", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public Double MapInputLpSwitch()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.LPSwitch"), Parameter.DisplayFormat("_USER.Input.LPSwitch")));
		}
		
		/// <summary>
		/// Same steps as MapInputLpSwitch, but for register "Input.HPSwitch" and its "_USER."
		/// parameter.
		/// </summary>
		[RegisterMappingAttribute("Input.HPSwitch", MappingAttrFlags.MapToDevice)]
		[MappingParameterDependency("_USER.Input.HPSwitch", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public Double MapInputHpSwitch()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.HPSwitch"), Parameter.DisplayFormat("_USER.Input.HPSwitch")));
		}
		
		/// <summary>
		/// Output registers such as "Output.ColdPump" use the same MapToDevice flag and direct
		/// numeric helper as the inputs around them. Nothing in the body tells an input register
		/// from an output one.
		/// </summary>
		[RegisterMappingAttribute("Output.ColdPump", MappingAttrFlags.MapToDevice)]
		[MappingParameterDependency("_USER.Output.ColdPump", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public Double MapOutputColdPump()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Output.ColdPump"), Parameter.DisplayFormat("_USER.Output.ColdPump")));
		}
		
		/// <summary>
		/// The method name mirrors the register with changed letter case, so BPSwitch becomes
		/// MapInputBpSwitch. The register string in the attribute, not the method name, is what
		/// names the target.
		/// </summary>
		[RegisterMappingAttribute("Input.BPSwitch", MappingAttrFlags.MapToDevice)]
		[MappingParameterDependency("_USER.Input.BPSwitch", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public Double MapInputBpSwitch()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.BPSwitch"), Parameter.DisplayFormat("_USER.Input.BPSwitch")));
		}
		
		/// <summary>
		/// Input.Tsuc, Input.Tdis and Input.Tmixing each get their own method. This body adds no
		/// scaling or offset, so any adjustment of these values can only come from the display
		/// format or the helper.
		/// </summary>
		[RegisterMappingAttribute("Input.Tsuc", MappingAttrFlags.MapToDevice)]
		[MappingParameterDependency("_USER.Input.Tsuc", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public Double MapInputTsuc()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.Tsuc"), Parameter.DisplayFormat("_USER.Input.Tsuc")));
		}
		
		[RegisterMappingAttribute("Input.Tdis", MappingAttrFlags.MapToDevice)]
		[MappingParameterDependency("_USER.Input.Tdis", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public Double MapInputTdis()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.Tdis"), Parameter.DisplayFormat("_USER.Input.Tdis")));
		}
		
		[RegisterMappingAttribute("Input.Tmixing", MappingAttrFlags.MapToDevice)]
		[MappingParameterDependency("_USER.Input.Tmixing", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public Double MapInputTmixing()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.Tmixing"), Parameter.DisplayFormat("_USER.Input.Tmixing")));
		}
		
		[RegisterMappingAttribute("Output.MixingVolt", MappingAttrFlags.MapToDevice)]
		[MappingParameterDependency("_USER.Output.MixingVolt", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public Double MapOutputMixingVolt()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Output.MixingVolt"), Parameter.DisplayFormat("_USER.Output.MixingVolt")));
		}
		
		/// <summary>
		/// The alarm registers start here. Method names carry trailing digits, as in
		/// MapAlarmCount3, that appear in neither the register nor the parameter string. Only the
		/// attribute strings tie a method to its register.
		/// </summary>
		[RegisterMappingAttribute("Alarm.Count", MappingAttrFlags.MapToDevice)]
		[MappingParameterDependency("_USER.Alarm.Count", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public Double MapAlarmCount3()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Alarm.Count"), Parameter.DisplayFormat("_USER.Alarm.Count")));
		}
		
		[RegisterMappingAttribute("Alarm.CountActive", MappingAttrFlags.MapToDevice)]
		[MappingParameterDependency("_USER.Alarm.CountActive", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public Double MapAlarmCountActive2()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Alarm.CountActive"), Parameter.DisplayFormat("_USER.Alarm.CountActive")));
		}
		
		[RegisterMappingAttribute("Alarm.Level", MappingAttrFlags.MapToDevice)]
		[MappingParameterDependency("_USER.Alarm.Level", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public Double MapAlarmLevel3()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Alarm.Level"), Parameter.DisplayFormat("_USER.Alarm.Level")));
		}
		
		/// <summary>
		/// Alarm.Reset is read from "_USER.Alarm.Reset" the same way as the alarm counters above.
		/// The body gives it no special handling as a command.
		/// </summary>
		[RegisterMappingAttribute("Alarm.Reset", MappingAttrFlags.MapToDevice)]
		[MappingParameterDependency("_USER.Alarm.Reset", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public Double MapAlarmReset3()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Alarm.Reset"), Parameter.DisplayFormat("_USER.Alarm.Reset")));
		}
		
		/// <summary>
		/// Alarm.Code1 to Alarm.Code6 are six separate methods, one per code slot. The digit right
		/// after "Code" in the method name matches the slot, and the final digit does not:
		/// MapAlarmCode24 maps Alarm.Code2.
		/// </summary>
		[RegisterMappingAttribute("Alarm.Code1", MappingAttrFlags.MapToDevice)]
		[MappingParameterDependency("_USER.Alarm.Code1", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public Double MapAlarmCode13()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Alarm.Code1"), Parameter.DisplayFormat("_USER.Alarm.Code1")));
		}
		
		[RegisterMappingAttribute("Alarm.Code2", MappingAttrFlags.MapToDevice)]
		[MappingParameterDependency("_USER.Alarm.Code2", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public Double MapAlarmCode24()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Alarm.Code2"), Parameter.DisplayFormat("_USER.Alarm.Code2")));
		}
		
		[RegisterMappingAttribute("Alarm.Code3", MappingAttrFlags.MapToDevice)]
		[MappingParameterDependency("_USER.Alarm.Code3", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public Double MapAlarmCode34()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Alarm.Code3"), Parameter.DisplayFormat("_USER.Alarm.Code3")));
		}
		
		[RegisterMappingAttribute("Alarm.Code4", MappingAttrFlags.MapToDevice)]
		[MappingParameterDependency("_USER.Alarm.Code4", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public Double MapAlarmCode44()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Alarm.Code4"), Parameter.DisplayFormat("_USER.Alarm.Code4")));
		}
		
		/// <summary>
		/// Each code slot has its own method and its own pair of attribute strings. No loop or
		/// index creates them.
		/// </summary>
		[RegisterMappingAttribute("Alarm.Code5", MappingAttrFlags.MapToDevice)]
		[MappingParameterDependency("_USER.Alarm.Code5", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public Double MapAlarmCode54()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Alarm.Code5"), Parameter.DisplayFormat("_USER.Alarm.Code5")));
		}
		
		[RegisterMappingAttribute("Alarm.Code6", MappingAttrFlags.MapToDevice)]
		[MappingParameterDependency("_USER.Alarm.Code6", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public Double MapAlarmCode64()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Alarm.Code6"), Parameter.DisplayFormat("_USER.Alarm.Code6")));
		}
		
		/// <summary>
		/// Year, Month, Day, Hour and Minute are each mapped to their own register. Each value is
		/// read when its own method runs, and nothing here joins them into one date or checks that
		/// they form a valid one.
		/// </summary>
		[RegisterMappingAttribute("Time.Year", MappingAttrFlags.MapToDevice)]
		[MappingParameterDependency("_USER.Time.Year", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public Double MapTimeYear4()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Time.Year"), Parameter.DisplayFormat("_USER.Time.Year")));
		}
		
		[RegisterMappingAttribute("Time.Month", MappingAttrFlags.MapToDevice)]
		[MappingParameterDependency("_USER.Time.Month", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public Double MapTimeMonth4()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Time.Month"), Parameter.DisplayFormat("_USER.Time.Month")));
		}
		
		[RegisterMappingAttribute("Time.Day", MappingAttrFlags.MapToDevice)]
		[MappingParameterDependency("_USER.Time.Day", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public Double MapTimeDay4()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Time.Day"), Parameter.DisplayFormat("_USER.Time.Day")));
		}
		
		[RegisterMappingAttribute("Time.Hour", MappingAttrFlags.MapToDevice)]
		[MappingParameterDependency("_USER.Time.Hour", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public Double MapTimeHour4()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Time.Hour"), Parameter.DisplayFormat("_USER.Time.Hour")));
		}
		
		[RegisterMappingAttribute("Time.Minute", MappingAttrFlags.MapToDevice)]
		[MappingParameterDependency("_USER.Time.Minute", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public Double MapTimeMinute4()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Time.Minute"), Parameter.DisplayFormat("_USER.Time.Minute")));
		}
		
		/// <summary>
		/// Parameters.MainSwitch has two mappings: this one reads the _USER parameter and the next
		/// reads the _MOBILE parameter. Both name the same register with the same MapToDevice flag,
		/// and nothing in this code chooses between them.
		/// </summary>
		[RegisterMappingAttribute("Parameters.MainSwitch", MappingAttrFlags.MapToDevice)]
		[MappingParameterDependency("_USER.Parameters.MainSwitch", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public Double MapParametersMainSwitch()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Parameters.MainSwitch"), Parameter.DisplayFormat("_USER.Parameters.MainSwitch")));
		}
		
		/// <summary>
		/// Differs from MapParametersMainSwitch only in the "_MOBILE." prefix of the parameter key,
		/// used in both the dependency attribute and the two lookups. The register string, flag and
		/// helper are the same.
		/// </summary>
		[RegisterMappingAttribute("Parameters.MainSwitch", MappingAttrFlags.MapToDevice)]
		[MappingParameterDependency("_MOBILE.Parameters.MainSwitch", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public Double MapMobileParametersMainSwitch()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_MOBILE.Parameters.MainSwitch"), Parameter.DisplayFormat("_MOBILE.Parameters.MainSwitch")));
		}
		
		/// <summary>
		/// Parameters.SeasonMode has only a _USER mapping, unlike MainSwitch above and
		/// HeatPump.SeasonState below.
		/// </summary>
		[RegisterMappingAttribute("Parameters.SeasonMode", MappingAttrFlags.MapToDevice)]
		[MappingParameterDependency("_USER.Parameters.SeasonMode", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public Double MapParametersSeasonMode()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Parameters.SeasonMode"), Parameter.DisplayFormat("_USER.Parameters.SeasonMode")));
		}
		
		/// <summary>
		/// HeatPump.SeasonState is the second register fed by both a _USER and a _MOBILE parameter.
		/// </summary>
		[RegisterMappingAttribute("HeatPump.SeasonState", MappingAttrFlags.MapToDevice)]
		[MappingParameterDependency("_USER.HeatPump.SeasonState", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public Double MapHeatPumpSeasonState3()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.HeatPump.SeasonState"), Parameter.DisplayFormat("_USER.HeatPump.SeasonState")));
		}
		
		[RegisterMappingAttribute("HeatPump.SeasonState", MappingAttrFlags.MapToDevice)]
		[MappingParameterDependency("_MOBILE.HeatPump.SeasonState", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public Double MapMobileHeatPumpSeasonState3()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_MOBILE.HeatPump.SeasonState"), Parameter.DisplayFormat("_MOBILE.HeatPump.SeasonState")));
		}
		
		/// <summary>
		/// RunTime, State and CapacityAct below each read only a _USER parameter.
		/// </summary>
		[RegisterMappingAttribute("HeatPump.RunTime", MappingAttrFlags.MapToDevice)]
		[MappingParameterDependency("_USER.HeatPump.RunTime", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public Double MapHeatPumpRunTime6()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.HeatPump.RunTime"), Parameter.DisplayFormat("_USER.HeatPump.RunTime")));
		}
		
		[RegisterMappingAttribute("HeatPump.State", MappingAttrFlags.MapToDevice)]
		[MappingParameterDependency("_USER.HeatPump.State", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public Double MapHeatPumpState4()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.HeatPump.State"), Parameter.DisplayFormat("_USER.HeatPump.State")));
		}
		
		[RegisterMappingAttribute("HeatPump.CapacityAct", MappingAttrFlags.MapToDevice)]
		[MappingParameterDependency("_USER.HeatPump.CapacityAct", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public Double MapHeatPumpCapacityAct3()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.HeatPump.CapacityAct"), Parameter.DisplayFormat("_USER.HeatPump.CapacityAct")));
		}
		
		/// <summary>
		/// HeatSPCtrl.TsetAct and HeatSPCtrl.ToffSet are the third and fourth registers with paired
		/// _USER and _MOBILE methods. The four pairs in this class are MainSwitch, SeasonState,
		/// TsetAct and ToffSet.
		/// </summary>
		[RegisterMappingAttribute("HeatSPCtrl.TsetAct", MappingAttrFlags.MapToDevice)]
		[MappingParameterDependency("_USER.HeatSPCtrl.TsetAct", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public Double MapHeatSpCtrlTsetAct()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.HeatSPCtrl.TsetAct"), Parameter.DisplayFormat("_USER.HeatSPCtrl.TsetAct")));
		}
		
		[RegisterMappingAttribute("HeatSPCtrl.TsetAct", MappingAttrFlags.MapToDevice)]
		[MappingParameterDependency("_MOBILE.HeatSPCtrl.TsetAct", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public Double MapMobileHeatSpCtrlTsetAct()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_MOBILE.HeatSPCtrl.TsetAct"), Parameter.DisplayFormat("_MOBILE.HeatSPCtrl.TsetAct")));
		}
		
		[RegisterMappingAttribute("HeatSPCtrl.ToffSet", MappingAttrFlags.MapToDevice)]
		[MappingParameterDependency("_USER.HeatSPCtrl.ToffSet", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public Double MapHeatSpCtrlToffSet()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.HeatSPCtrl.ToffSet"), Parameter.DisplayFormat("_USER.HeatSPCtrl.ToffSet")));
		}
		
		/// <summary>
		/// This is the last _MOBILE mapping here, and the remaining HeatSPCtrl registers read only
		/// _USER parameters.
		/// </summary>
		[RegisterMappingAttribute("HeatSPCtrl.ToffSet", MappingAttrFlags.MapToDevice)]
		[MappingParameterDependency("_MOBILE.HeatSPCtrl.ToffSet", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public Double MapMobileHeatSpCtrlToffSet()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_MOBILE.HeatSPCtrl.ToffSet"), Parameter.DisplayFormat("_MOBILE.HeatSPCtrl.ToffSet")));
		}
		
		/// <summary>
		/// Type and Curve are read as plain numbers like every other register here. Any meaning of
		/// particular values is left to whatever uses the returned Double.
		/// </summary>
		[RegisterMappingAttribute("HeatSPCtrl.Type", MappingAttrFlags.MapToDevice)]
		[MappingParameterDependency("_USER.HeatSPCtrl.Type", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public Double MapHeatSpCtrlType()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.HeatSPCtrl.Type"), Parameter.DisplayFormat("_USER.HeatSPCtrl.Type")));
		}
		
		[RegisterMappingAttribute("HeatSPCtrl.Curve", MappingAttrFlags.MapToDevice)]
		[MappingParameterDependency("_USER.HeatSPCtrl.Curve", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public Double MapHeatSpCtrlCurve()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.HeatSPCtrl.Curve"), Parameter.DisplayFormat("_USER.HeatSPCtrl.Curve")));
		}
		
		/// <summary>
		/// Curve points CurPnt1 to CurPnt4 are mapped independently. This code neither checks the
		/// order between points nor relates them to Curve.
		/// </summary>
		[RegisterMappingAttribute("HeatSPCtrl.CurPnt1", MappingAttrFlags.MapToDevice)]
		[MappingParameterDependency("_USER.HeatSPCtrl.CurPnt1", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public Double MapHeatSpCtrlCurPnt1()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.HeatSPCtrl.CurPnt1"), Parameter.DisplayFormat("_USER.HeatSPCtrl.CurPnt1")));
		}
		
		[RegisterMappingAttribute("HeatSPCtrl.CurPnt2", MappingAttrFlags.MapToDevice)]
		[MappingParameterDependency("_USER.HeatSPCtrl.CurPnt2", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public Double MapHeatSpCtrlCurPnt2()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.HeatSPCtrl.CurPnt2"), Parameter.DisplayFormat("_USER.HeatSPCtrl.CurPnt2")));
		}
		
		[RegisterMappingAttribute("HeatSPCtrl.CurPnt3", MappingAttrFlags.MapToDevice)]
		[MappingParameterDependency("_USER.HeatSPCtrl.CurPnt3", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public Double MapHeatSpCtrlCurPnt3()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.HeatSPCtrl.CurPnt3"), Parameter.DisplayFormat("_USER.HeatSPCtrl.CurPnt3")));
		}
		
		/// <summary>
		/// The method name ends in an extra digit, but the attribute and the key both say CurPnt4,
		/// so this method maps register HeatSPCtrl.CurPnt4.
		/// </summary>
		[RegisterMappingAttribute("HeatSPCtrl.CurPnt4", MappingAttrFlags.MapToDevice)]
		[MappingParameterDependency("_USER.HeatSPCtrl.CurPnt4", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public Double MapHeatSpCtrlCurPnt42()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.HeatSPCtrl.CurPnt4"), Parameter.DisplayFormat("_USER.HeatSPCtrl.CurPnt4")));
		}
		
	}
}
