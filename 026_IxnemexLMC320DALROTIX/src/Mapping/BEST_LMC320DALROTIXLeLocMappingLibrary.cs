using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;

namespace Ixnemex.LMC320DALROTIX.Mapping
{
    /// <summary>
    /// Mapping library for BEST_LMC320DALROTIX (LeLoc).
    /// </summary>
    [MappingLibraryIdentity("e5188efbffde2fdc5d16252b21d42cb782c52527", CodeGenTime.Debug, new[]  { "BEST" })]
    public partial class BEST_LMC320DALROTIXLeLocMappingLibrary : LMC320DALROTIXMappingLibrary
    {
        // Keeps no state of its own. It hands all three dependencies to the base class, which is
        // where the Register accessor used by every mapping method below comes from.
        public BEST_LMC320DALROTIXLeLocMappingLibrary(IProperty property, IRegister register, IParameter parameter): base(property, register, parameter)
        {
        }

        // Flags are encoded as numbers: true gives 1.0 and false gives 0.0. The curve-point and
        // update-progress mappings depend on exactly this encoding.
        private double ToDouble(bool value) { return value ? 1.0 : 0.0; }

		private double ToDouble(double value) { return value; }

		private string ToStr(bool value) { return value ? "1" : "0"; }

		private string ToStr(string value) { return value; }

		#region Main Menu
		
		// Curve point 1 is flagged active whenever HeatSPCtrl.Curve is nonzero. Curve 0 gives 0.0,
		// and curve 3 (or any negative value) gives 1.0. The value comes from GetUserOrActual, not
		// from Get, and the register attribute lists DefaultValue and Step while the parameter
		// attribute lists Owner.
		[MappingRegisterDependencyAttribute("HeatSPCtrl.Curve", ItemProperty.DefaultValue, ItemProperty.Step)]
        [ParameterMappingAttribute("_USER.HeatSPCtrl.CurPnt1", MappingAttrFlags.None, null, ItemProperty.Owner)]
        public double MapCurvePoint1Active()
        {
			return ToDouble(Register.GetUserOrActual("HeatSPCtrl.Curve") != 0);
        }

		// Same test as point 1. All seven curve points read the same register with the same
		// condition, so they always switch on or off together.
		[MappingRegisterDependencyAttribute("HeatSPCtrl.Curve", ItemProperty.DefaultValue, ItemProperty.Step)]
        [ParameterMappingAttribute("_USER.HeatSPCtrl.CurPnt2", MappingAttrFlags.None, null, ItemProperty.Owner)]
        public double MapCurvePoint2Active()
        {
			return ToDouble(Register.GetUserOrActual("HeatSPCtrl.Curve") != 0);
        }

		// Identical to points 1 and 2 apart from the CurPnt3 key. If points ever need to differ,
		// for example by curve type, this body is where the condition would change.
		[MappingRegisterDependencyAttribute("HeatSPCtrl.Curve", ItemProperty.DefaultValue, ItemProperty.Step)]
        [ParameterMappingAttribute("_USER.HeatSPCtrl.CurPnt3", MappingAttrFlags.None, null, ItemProperty.Owner)]
        public double MapCurvePoint3Active()
        {
			return ToDouble(Register.GetUserOrActual("HeatSPCtrl.Curve") != 0);
        }

		// Same nonzero-curve test as the other points, mapped to CurPnt4.
		[MappingRegisterDependencyAttribute("HeatSPCtrl.Curve", ItemProperty.DefaultValue, ItemProperty.Step)]
        [ParameterMappingAttribute("_USER.HeatSPCtrl.CurPnt4", MappingAttrFlags.None, null, ItemProperty.Owner)]
        public double MapCurvePoint4Active()
        {
			return ToDouble(Register.GetUserOrActual("HeatSPCtrl.Curve") != 0);
        }

		// Same nonzero-curve test, mapped to CurPnt5.
		[MappingRegisterDependencyAttribute("HeatSPCtrl.Curve", ItemProperty.DefaultValue, ItemProperty.Step)]
        [ParameterMappingAttribute("_USER.HeatSPCtrl.CurPnt5", MappingAttrFlags.None, null, ItemProperty.Owner)]
        public double MapCurvePoint5Active()
        {
			return ToDouble(Register.GetUserOrActual("HeatSPCtrl.Curve") != 0);
        }

		// Same nonzero-curve test, mapped to CurPnt6.
		[MappingRegisterDependencyAttribute("HeatSPCtrl.Curve", ItemProperty.DefaultValue, ItemProperty.Step)]
        [ParameterMappingAttribute("_USER.HeatSPCtrl.CurPnt6", MappingAttrFlags.None, null, ItemProperty.Owner)]
        public double MapCurvePoint6Active()
        {
			return ToDouble(Register.GetUserOrActual("HeatSPCtrl.Curve") != 0);
        }

		// Last of the seven curve points, with the same nonzero test mapped to CurPnt7.
		[MappingRegisterDependencyAttribute("HeatSPCtrl.Curve", ItemProperty.DefaultValue, ItemProperty.Step)]
        [ParameterMappingAttribute("_USER.HeatSPCtrl.CurPnt7", MappingAttrFlags.None, null, ItemProperty.Owner)]
        public double MapCurvePoint7Active()
        {
			return ToDouble(Register.GetUserOrActual("HeatSPCtrl.Curve") != 0);
        }

		// Gives 1.0 only when Misc.HMI350TUpd equals exactly 1, so 0, 2 or any other value gives
		// 0.0. It reads GetActual, unlike the curve points, and the parameter attribute lists
		// Visible rather than Owner.
		[MappingRegisterDependencyAttribute("Misc.HMI350TUpd", ItemProperty.DefaultValue)]
        [ParameterMappingAttribute("_USER.Misc.UpdProgress", MappingAttrFlags.None, null, ItemProperty.Visible)]
        public double MapHmiUpdateProgress()
        {
			return ToDouble(Register.GetActual("Misc.HMI350TUpd") == 1);
        }

		
		#endregion

		#region HomePage
		
		// The alarm count is read with Register.Get, passed through
		// MapParameterValueNumericDirect, and returned as a double. This pattern is shared by
		// every method from here to the end of the file. The flag is AutoUpdateReadOnly, and the
		// property list runs from Type to Help. The helper-dependency attribute names the same
		// helper the body calls, so the two have to change together.
		[MappingRegisterDependencyAttribute("Alarm.Count", ItemProperty.Value)]
        [ParameterMappingAttribute("_USER.Alarm.Count", MappingAttrFlags.AutoUpdateReadOnly, null, ItemProperty.Type, ItemProperty.Step, ItemProperty.DefaultValue, ItemProperty.Min, ItemProperty.Max, ItemProperty.Owner, ItemProperty.Help)]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double MapAlarmCount()
        {
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.Count")));
        }
        // Same pass-through pattern, reading Alarm.CountActive.
        [MappingRegisterDependencyAttribute("Alarm.CountActive", ItemProperty.Value)]
        [ParameterMappingAttribute("_USER.Alarm.CountActive", MappingAttrFlags.AutoUpdateReadOnly, null, ItemProperty.Type, ItemProperty.Step, ItemProperty.DefaultValue, ItemProperty.Min, ItemProperty.Max, ItemProperty.Owner, ItemProperty.Help)]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double MapAlarmCountActive()
        {
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.CountActive")));
        }
        // Same pass-through pattern, reading Alarm.Level. No range check is done here, so whatever
        // the helper returns is what the parameter gets.
        [MappingRegisterDependencyAttribute("Alarm.Level", ItemProperty.Value)]
        [ParameterMappingAttribute("_USER.Alarm.Level", MappingAttrFlags.AutoUpdateReadOnly, null, ItemProperty.Type, ItemProperty.Step, ItemProperty.DefaultValue, ItemProperty.Min, ItemProperty.Max, ItemProperty.Owner, ItemProperty.Help)]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double MapAlarmLevel()
        {
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.Level")));
        }
        // Same pass-through pattern, reading Alarm.Reset. It is mapped read-only like the alarm
        // fields around it.
        [MappingRegisterDependencyAttribute("Alarm.Reset", ItemProperty.Value)]
        [ParameterMappingAttribute("_USER.Alarm.Reset", MappingAttrFlags.AutoUpdateReadOnly, null, ItemProperty.Type, ItemProperty.Step, ItemProperty.DefaultValue, ItemProperty.Min, ItemProperty.Max, ItemProperty.Owner, ItemProperty.Help)]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double MapAlarmReset()
        {
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.Reset")));
        }
        // The six alarm code methods differ only in the register and parameter index (Code1 to
        // Code6). Adding a seventh means copying both attributes and the body with the new index.
        [MappingRegisterDependencyAttribute("Alarm.Code1", ItemProperty.Value)]
        [ParameterMappingAttribute("_USER.Alarm.Code1", MappingAttrFlags.AutoUpdateReadOnly, null, ItemProperty.Type, ItemProperty.Step, ItemProperty.DefaultValue, ItemProperty.Min, ItemProperty.Max, ItemProperty.Owner, ItemProperty.Help)]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double MapAlarmCode1()
        {
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.Code1")));
        }
        // Same pass-through pattern for Alarm.Code2.
        [MappingRegisterDependencyAttribute("Alarm.Code2", ItemProperty.Value)]
        [ParameterMappingAttribute("_USER.Alarm.Code2", MappingAttrFlags.AutoUpdateReadOnly, null, ItemProperty.Type, ItemProperty.Step, ItemProperty.DefaultValue, ItemProperty.Min, ItemProperty.Max, ItemProperty.Owner, ItemProperty.Help)]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double MapAlarmCode2()
        {
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.Code2")));
        }
        // Same pass-through pattern for Alarm.Code3.
        [MappingRegisterDependencyAttribute("Alarm.Code3", ItemProperty.Value)]
        [ParameterMappingAttribute("_USER.Alarm.Code3", MappingAttrFlags.AutoUpdateReadOnly, null, ItemProperty.Type, ItemProperty.Step, ItemProperty.DefaultValue, ItemProperty.Min, ItemProperty.Max, ItemProperty.Owner, ItemProperty.Help)]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double MapAlarmCode3()
        {
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.Code3")));
        }
        // Same pass-through pattern for Alarm.Code4.
        [MappingRegisterDependencyAttribute("Alarm.Code4", ItemProperty.Value)]
        [ParameterMappingAttribute("_USER.Alarm.Code4", MappingAttrFlags.AutoUpdateReadOnly, null, ItemProperty.Type, ItemProperty.Step, ItemProperty.DefaultValue, ItemProperty.Min, ItemProperty.Max, ItemProperty.Owner, ItemProperty.Help)]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double MapAlarmCode4()
        {
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.Code4")));
        }
        // Same pass-through pattern for Alarm.Code5.
        [MappingRegisterDependencyAttribute("Alarm.Code5", ItemProperty.Value)]
        [ParameterMappingAttribute("_USER.Alarm.Code5", MappingAttrFlags.AutoUpdateReadOnly, null, ItemProperty.Type, ItemProperty.Step, ItemProperty.DefaultValue, ItemProperty.Min, ItemProperty.Max, ItemProperty.Owner, ItemProperty.Help)]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double MapAlarmCode5()
        {
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.Code5")));
        }
        // Same pass-through pattern for Alarm.Code6.
        [MappingRegisterDependencyAttribute("Alarm.Code6", ItemProperty.Value)]
        [ParameterMappingAttribute("_USER.Alarm.Code6", MappingAttrFlags.AutoUpdateReadOnly, null, ItemProperty.Type, ItemProperty.Step, ItemProperty.DefaultValue, ItemProperty.Min, ItemProperty.Max, ItemProperty.Owner, ItemProperty.Help)]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double MapAlarmCode6()
        {
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.Code6")));
        }
        // The five clock fields are each mapped on their own with the same pass-through. Nothing
        // here checks that year, month, day, hour and minute agree, because each method reads one
        // register.
        [MappingRegisterDependencyAttribute("Time.Year", ItemProperty.Value)]
        [ParameterMappingAttribute("_USER.Time.Year", MappingAttrFlags.AutoUpdateReadOnly, null, ItemProperty.Type, ItemProperty.Step, ItemProperty.DefaultValue, ItemProperty.Min, ItemProperty.Max, ItemProperty.Owner, ItemProperty.Help)]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double MapTimeYear()
        {
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Time.Year")));
        }
        // Same pass-through pattern for Time.Month.
        [MappingRegisterDependencyAttribute("Time.Month", ItemProperty.Value)]
        [ParameterMappingAttribute("_USER.Time.Month", MappingAttrFlags.AutoUpdateReadOnly, null, ItemProperty.Type, ItemProperty.Step, ItemProperty.DefaultValue, ItemProperty.Min, ItemProperty.Max, ItemProperty.Owner, ItemProperty.Help)]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double MapTimeMonth()
        {
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Time.Month")));
        }
        // Same pass-through pattern for Time.Day.
        [MappingRegisterDependencyAttribute("Time.Day", ItemProperty.Value)]
        [ParameterMappingAttribute("_USER.Time.Day", MappingAttrFlags.AutoUpdateReadOnly, null, ItemProperty.Type, ItemProperty.Step, ItemProperty.DefaultValue, ItemProperty.Min, ItemProperty.Max, ItemProperty.Owner, ItemProperty.Help)]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double MapTimeDay()
        {
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Time.Day")));
        }
        // Same pass-through pattern for Time.Hour.
        [MappingRegisterDependencyAttribute("Time.Hour", ItemProperty.Value)]
        [ParameterMappingAttribute("_USER.Time.Hour", MappingAttrFlags.AutoUpdateReadOnly, null, ItemProperty.Type, ItemProperty.Step, ItemProperty.DefaultValue, ItemProperty.Min, ItemProperty.Max, ItemProperty.Owner, ItemProperty.Help)]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double MapTimeHour()
        {
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Time.Hour")));
        }
        // Same pass-through pattern for Time.Minute. The blank line between the two attributes has
        // no effect on how they apply to the method.
        [MappingRegisterDependencyAttribute("Time.Minute", ItemProperty.Value)]

        [ParameterMappingAttribute("_USER.Time.Minute", MappingAttrFlags.AutoUpdateReadOnly, null, ItemProperty.Type, ItemProperty.Step, ItemProperty.DefaultValue, ItemProperty.Min, ItemProperty.Max, ItemProperty.Owner, ItemProperty.Help)]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double MapTimeMinute()
        {
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Time.Minute")));
        }
		
		#endregion

		#region Settings

		
		// Parameters.MainSwitch feeds two parameters: this "_USER" one and the "_MOBILE" one
		// below. Their bodies and attribute lists are identical, so a change to one has to be
		// copied to the other, or the two keys will report different values.
		[MappingRegisterDependencyAttribute("Parameters.MainSwitch", ItemProperty.Value)]
        [ParameterMappingAttribute("_USER.Parameters.MainSwitch", MappingAttrFlags.AutoUpdateReadOnly, null, ItemProperty.Type, ItemProperty.Step, ItemProperty.DefaultValue, ItemProperty.Min, ItemProperty.Max, ItemProperty.Owner, ItemProperty.Help)]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double MapUserMainSwitch()
        {
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Parameters.MainSwitch"))); 
        }
        
		// "_MOBILE" twin of the user main-switch mapping. It reads the same register and uses the
		// same helper.
		[MappingRegisterDependencyAttribute("Parameters.MainSwitch", ItemProperty.Value)]
        [ParameterMappingAttribute("_MOBILE.Parameters.MainSwitch", MappingAttrFlags.AutoUpdateReadOnly, null, ItemProperty.Type, ItemProperty.Step, ItemProperty.DefaultValue, ItemProperty.Min, ItemProperty.Max, ItemProperty.Owner, ItemProperty.Help)]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double MapMobileMainSwitch()
        {
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Parameters.MainSwitch"))); 
        }
        
		// Same pass-through pattern for Parameters.SeasonMode. It is mapped only under "_USER",
		// unlike MainSwitch and SeasonState.
		[MappingRegisterDependencyAttribute("Parameters.SeasonMode", ItemProperty.Value)]
        [ParameterMappingAttribute("_USER.Parameters.SeasonMode", MappingAttrFlags.AutoUpdateReadOnly, null, ItemProperty.Type, ItemProperty.Step, ItemProperty.DefaultValue, ItemProperty.Min, ItemProperty.Max, ItemProperty.Owner, ItemProperty.Help)]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double MapSeasonMode()
        {
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Parameters.SeasonMode"))); 
        }
        
		// HeatPump.SeasonState also feeds a "_USER" and a "_MOBILE" parameter through two
		// identical methods. Both must stay in step, as with the main switch.
		[MappingRegisterDependencyAttribute("HeatPump.SeasonState", ItemProperty.Value)]
        [ParameterMappingAttribute("_USER.HeatPump.SeasonState", MappingAttrFlags.AutoUpdateReadOnly, null, ItemProperty.Type, ItemProperty.Step, ItemProperty.DefaultValue, ItemProperty.Min, ItemProperty.Max, ItemProperty.Owner, ItemProperty.Help)]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double MapUserHeatPumpSeasonState()
        {
			return ToDouble(MapParameterValueNumericDirect(Register.Get("HeatPump.SeasonState"))); 
        }
        
		// "_MOBILE" twin of the user season-state mapping, reading the same register.
		[MappingRegisterDependencyAttribute("HeatPump.SeasonState", ItemProperty.Value)]
        [ParameterMappingAttribute("_MOBILE.HeatPump.SeasonState", MappingAttrFlags.AutoUpdateReadOnly, null, ItemProperty.Type, ItemProperty.Step, ItemProperty.DefaultValue, ItemProperty.Min, ItemProperty.Max, ItemProperty.Owner, ItemProperty.Help)]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double MapMobileHeatPumpSeasonState()
        {
			return ToDouble(MapParameterValueNumericDirect(Register.Get("HeatPump.SeasonState"))); 
        }
        
		// Same pass-through pattern for HeatPump.RunTime. Whatever units the register holds are
		// passed on unchanged.
		[MappingRegisterDependencyAttribute("HeatPump.RunTime", ItemProperty.Value)]
        [ParameterMappingAttribute("_USER.HeatPump.RunTime", MappingAttrFlags.AutoUpdateReadOnly, null, ItemProperty.Type, ItemProperty.Step, ItemProperty.DefaultValue, ItemProperty.Min, ItemProperty.Max, ItemProperty.Owner, ItemProperty.Help)]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double MapHeatPumpRunTime()
        {
			return ToDouble(MapParameterValueNumericDirect(Register.Get("HeatPump.RunTime"))); 
        }
        
		// Same pass-through pattern for HeatPump.State. This is the final mapping in the Settings
		// group.
		[MappingRegisterDependencyAttribute("HeatPump.State", ItemProperty.Value)]
        [ParameterMappingAttribute("_USER.HeatPump.State", MappingAttrFlags.AutoUpdateReadOnly, null, ItemProperty.Type, ItemProperty.Step, ItemProperty.DefaultValue, ItemProperty.Min, ItemProperty.Max, ItemProperty.Owner, ItemProperty.Help)]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double MapHeatPumpState()
        {
			return ToDouble(MapParameterValueNumericDirect(Register.Get("HeatPump.State"))); 
        }
        
		#endregion
    }
}
