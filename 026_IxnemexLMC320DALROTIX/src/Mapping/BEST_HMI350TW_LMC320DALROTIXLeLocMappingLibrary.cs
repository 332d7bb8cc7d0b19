using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;

namespace Ixnemex.LMC320DALROTIX.Mapping
{
	[MappingLibraryIdentity("e5188efbffde2fdc5d16252b21d42cb782c52527", CodeGenTime.Mapping, new string[] { "BEST", "HMI350TW" })]
	public partial class BEST_HMI350TW_LMC320DALROTIXLeLocMappingLibrary : LMC320DALROTIXMappingLibrary
	{
		#region Constructors

		// Forwards the property, register and parameter sources to the base library unchanged and
		// adds no state, so the Map methods below depend only on what the base class keeps.
		public BEST_HMI350TW_LMC320DALROTIXLeLocMappingLibrary(IProperty property, IRegister register, IParameter parameter)
			: base(property, register, parameter)
		{
		}

		#endregion

		// Gives a comparison result the numeric form the mapping methods return: true becomes 1.0
		// and false 0.0, so a flag parameter reads exactly 1 or 0.
		private double ToDouble(bool value) { return value ? 1 : 0; }
		private double ToDouble(double value) { return value; }

		private string ToStr(bool value) { return value ? "1" : "0"; }
		// Pass-through overload for values that are already strings.
		private string ToStr(string value) { return value; }
		#region LeLoc IO mapping


		#region Outputs

		// Drives only the Enabled property of curve point 1: the Curve register, read through
		// GetUserOrActual, is compared with zero, so a reading of 3 gives true and 1.0, while 0
		// gives false and 0.0. The dependency attribute lists both Actual and User, matching the
		// GetUserOrActual read in the body; keep the two in step if the read call changes.
		[ParameterMapping("_USER.HeatSPCtrl.CurPnt1", MappingAttrFlags.None, null, new[] { ItemProperty.Enabled })]
		[MappingRegisterDependency("HeatSPCtrl.Curve", new[] { ItemProperty.Actual, ItemProperty.User })]
		public double MapCurvePoint1() { return ToDouble(Register.GetUserOrActual("HeatSPCtrl.Curve") != 0); }



		// Same rule against the same register as point 1, so for a given Curve reading all seven
		// curve points get the same enabled flag.
		[ParameterMapping("_USER.HeatSPCtrl.CurPnt2", MappingAttrFlags.None, null, new[] { ItemProperty.Enabled })]
		[MappingRegisterDependency("HeatSPCtrl.Curve", new[] { ItemProperty.Actual, ItemProperty.User })]
		public double MapCurvePoint2() { return ToDouble(Register.GetUserOrActual("HeatSPCtrl.Curve") != 0); }


		[ParameterMapping("_USER.HeatSPCtrl.CurPnt3", MappingAttrFlags.None, null, new[] { ItemProperty.Enabled })]
		[MappingRegisterDependency("HeatSPCtrl.Curve", new[] { ItemProperty.Actual, ItemProperty.User })]
		public double MapCurvePoint3() { return ToDouble(Register.GetUserOrActual("HeatSPCtrl.Curve") != 0); }



		[ParameterMapping("_USER.HeatSPCtrl.CurPnt4", MappingAttrFlags.None, null, new[] { ItemProperty.Enabled })]
		[MappingRegisterDependency("HeatSPCtrl.Curve", new[] { ItemProperty.Actual, ItemProperty.User })]
		public double MapCurvePoint4() { return ToDouble(Register.GetUserOrActual("HeatSPCtrl.Curve") != 0); }


		[ParameterMapping("_USER.HeatSPCtrl.CurPnt5", MappingAttrFlags.None, null, new[] { ItemProperty.Enabled })]
		[MappingRegisterDependency("HeatSPCtrl.Curve", new[] { ItemProperty.Actual, ItemProperty.User })]
		public double MapCurvePoint5() { return ToDouble(Register.GetUserOrActual("HeatSPCtrl.Curve") != 0); }


		[ParameterMapping("_USER.HeatSPCtrl.CurPnt6", MappingAttrFlags.None, null, new[] { ItemProperty.Enabled })]
		[MappingRegisterDependency("HeatSPCtrl.Curve", new[] { ItemProperty.Actual, ItemProperty.User })]
		public double MapCurvePoint6() { return ToDouble(Register.GetUserOrActual("HeatSPCtrl.Curve") != 0); }


		// Last of the seven curve points; another point would repeat this pattern with a new
		// parameter path and the same register dependency.
		[ParameterMapping("_USER.HeatSPCtrl.CurPnt7", MappingAttrFlags.None, null, new[] { ItemProperty.Enabled })]
		[MappingRegisterDependency("HeatSPCtrl.Curve", new[] { ItemProperty.Actual, ItemProperty.User })]
		public double MapCurvePoint7() { return ToDouble(Register.GetUserOrActual("HeatSPCtrl.Curve") != 0); }


		// Sets only the Visible property of the update progress item and reads just the Actual
		// value of Misc.HMI350TUpd, unlike the curve points. The test is equality with 1, so a
		// reading of 1 gives 1.0, while 0, 2 or any other reading gives 0.0.
		[ParameterMapping("_USER.Misc.UpdProgress", MappingAttrFlags.None, null, new[] { ItemProperty.Visible })]
		[MappingRegisterDependency("Misc.HMI350TUpd", new[] { ItemProperty.Actual })]
		public double MapUpdateProgress3() { return ToDouble(Register.GetActual("Misc.HMI350TUpd") == 1); }

		[MappingRegisterDependency("Alarm.Count", new[] { ItemProperty.All })]
		[ParameterMapping("_USER.Alarm.Count", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Min, ItemProperty.Max, ItemProperty.Enabled, ItemProperty.Unit })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapAlarmCount() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.Count"))); }

		[MappingRegisterDependency("Alarm.CountActive", new[] { ItemProperty.All })]
		[ParameterMapping("_USER.Alarm.CountActive", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Min, ItemProperty.Max, ItemProperty.Enabled, ItemProperty.Unit })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapAlarmCountActive() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.CountActive"))); }

		[MappingRegisterDependency("Alarm.Level", new[] { ItemProperty.All })]
		[ParameterMapping("_USER.Alarm.Level", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Min, ItemProperty.Max, ItemProperty.Enabled, ItemProperty.Unit })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapAlarmLevel() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.Level"))); }

		// Like the other alarm entries, Alarm.Reset is mapped with the ReadOnly flag, and this
		// method only reads the register through the helper; nothing is written back here.
		[MappingRegisterDependency("Alarm.Reset", new[] { ItemProperty.All })]
		[ParameterMapping("_USER.Alarm.Reset", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Min, ItemProperty.Max, ItemProperty.Enabled, ItemProperty.Unit })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapAlarmReset() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.Reset"))); }

		// Codes 1 to 6 each read their own register through the same helper; the digit in the
		// parameter path must match the register named in both the dependency attribute and the
		// Get call.
		[MappingRegisterDependency("Alarm.Code1", new[] { ItemProperty.All })]
		[ParameterMapping("_USER.Alarm.Code1", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Min, ItemProperty.Max, ItemProperty.Enabled, ItemProperty.Unit })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapAlarmCode1() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.Code1"))); }

		[MappingRegisterDependency("Alarm.Code2", new[] { ItemProperty.All })]
		[ParameterMapping("_USER.Alarm.Code2", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Min, ItemProperty.Max, ItemProperty.Enabled, ItemProperty.Unit })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapAlarmCode2() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.Code2"))); }

		[MappingRegisterDependency("Alarm.Code3", new[] { ItemProperty.All })]
		[ParameterMapping("_USER.Alarm.Code3", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Min, ItemProperty.Max, ItemProperty.Enabled, ItemProperty.Unit })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapAlarmCode32() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.Code3"))); }

		[MappingRegisterDependency("Alarm.Code4", new[] { ItemProperty.All })]
		[ParameterMapping("_USER.Alarm.Code4", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Min, ItemProperty.Max, ItemProperty.Enabled, ItemProperty.Unit })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapAlarmCode42() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.Code4"))); }

		[MappingRegisterDependency("Alarm.Code5", new[] { ItemProperty.All })]
		[ParameterMapping("_USER.Alarm.Code5", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Min, ItemProperty.Max, ItemProperty.Enabled, ItemProperty.Unit })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapAlarmCode52() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.Code5"))); }

		[MappingRegisterDependency("Alarm.Code6", new[] { ItemProperty.All })]
		[ParameterMapping("_USER.Alarm.Code6", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Min, ItemProperty.Max, ItemProperty.Enabled, ItemProperty.Unit })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapAlarmCode62() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.Code6"))); }

		// The time fields from year to minute use the same pass-through, one register per
		// parameter; no seconds entry is mapped in this class.
		[MappingRegisterDependency("Time.Year", new[] { ItemProperty.All })]
		[ParameterMapping("_USER.Time.Year", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Min, ItemProperty.Max, ItemProperty.Enabled, ItemProperty.Unit })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapTimeYear2() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Time.Year"))); }

		[MappingRegisterDependency("Time.Month", new[] { ItemProperty.All })]
		[ParameterMapping("_USER.Time.Month", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Min, ItemProperty.Max, ItemProperty.Enabled, ItemProperty.Unit })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapTimeMonth2() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Time.Month"))); }

		[MappingRegisterDependency("Time.Day", new[] { ItemProperty.All })]
		[ParameterMapping("_USER.Time.Day", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Min, ItemProperty.Max, ItemProperty.Enabled, ItemProperty.Unit })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapTimeDay2() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Time.Day"))); }

		[MappingRegisterDependency("Time.Hour", new[] { ItemProperty.All })]
		[ParameterMapping("_USER.Time.Hour", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Min, ItemProperty.Max, ItemProperty.Enabled, ItemProperty.Unit })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapTimeHour2() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Time.Hour"))); }

		[MappingRegisterDependency("Time.Minute", new[] { ItemProperty.All })]
		[ParameterMapping("_USER.Time.Minute", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Min, ItemProperty.Max, ItemProperty.Enabled, ItemProperty.Unit })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapTimeMinute2() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Time.Minute"))); }

		// User-facing main switch. The mobile mapping that follows feeds the same register through
		// the same helper, so the two parameters are built from identical input.
		[ParameterMapping("_USER.Parameters.MainSwitch", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Min, ItemProperty.Max, ItemProperty.Enabled, ItemProperty.Unit })]
		[MappingRegisterDependency("Parameters.MainSwitch", new[] { ItemProperty.All })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapMainSwitch() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Parameters.MainSwitch"))); }

		// Mobile twin of the main switch mapping, with an identical body and a different parameter
		// prefix. A change to how the main switch is mapped has to be made in both methods to keep
		// the user and mobile views in step.
		[ParameterMapping("_MOBILE.Parameters.MainSwitch", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Min, ItemProperty.Max, ItemProperty.Enabled, ItemProperty.Unit })]
		[MappingRegisterDependency("Parameters.MainSwitch", new[] { ItemProperty.All })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapMobileMainSwitch() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Parameters.MainSwitch"))); }

		// Season mode setting, passed through the helper like the other read-only parameters.
		[ParameterMapping("_USER.Parameters.SeasonMode", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Min, ItemProperty.Max, ItemProperty.Enabled, ItemProperty.Unit })]
		[MappingRegisterDependency("Parameters.SeasonMode", new[] { ItemProperty.All })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapSeasonMode2() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Parameters.SeasonMode"))); }

		// User view of the heat pump season state, built the same way as the user main switch.
		[ParameterMapping("_USER.HeatPump.SeasonState", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Min, ItemProperty.Max, ItemProperty.Enabled, ItemProperty.Unit })]
		[MappingRegisterDependency("HeatPump.SeasonState", new[] { ItemProperty.All })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapHeatPumpSeasonState() { return ToDouble(MapParameterValueNumericDirect(Register.Get("HeatPump.SeasonState"))); }

		// Mobile view of the same season state register, paired with the user mapping above in the
		// same way as the main switch pair.
		[ParameterMapping("_MOBILE.HeatPump.SeasonState", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Min, ItemProperty.Max, ItemProperty.Enabled, ItemProperty.Unit })]
		[MappingRegisterDependency("HeatPump.SeasonState", new[] { ItemProperty.All })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapMobileHeatPumpSeasonState() { return ToDouble(MapParameterValueNumericDirect(Register.Get("HeatPump.SeasonState"))); }

		// No conversion happens in this method, so whatever MapParameterValueNumericDirect returns
		// for the run time register is what the parameter receives.
		[ParameterMapping("_USER.HeatPump.RunTime", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Min, ItemProperty.Max, ItemProperty.Enabled, ItemProperty.Unit })]
		[MappingRegisterDependency("HeatPump.RunTime", new[] { ItemProperty.All })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapHeatPumpRunTime4() { return ToDouble(MapParameterValueNumericDirect(Register.Get("HeatPump.RunTime"))); }

		// Last mapping in the outputs region. A new output mapping follows the same pattern: a
		// parameter path, a register dependency naming the register passed to Get, and the helper
		// dependency.
		[ParameterMapping("_USER.HeatPump.State", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Min, ItemProperty.Max, ItemProperty.Enabled, ItemProperty.Unit })]
		[MappingRegisterDependency("HeatPump.State", new[] { ItemProperty.All })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapHeatPumpState2() { return ToDouble(MapParameterValueNumericDirect(Register.Get("HeatPump.State"))); }



		#endregion
		#endregion
	}
}
