using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;

namespace Ixnemex.LMC320DALROTIX.Mapping
{
    [MappingLibraryIdentity("e5188efbffde2fdc5d16252b21d42cb782c52527", CodeGenTime.Never, new string[] { "HMI350TW" })]
    public partial class HMI350TW_LMC320DALROTIXLeLocMappingLibrary : LMC320DALROTIXMappingLibrary
    {
        // Hands all three collaborators unchanged to the base constructor and does no setup of its
        // own, so the base class alone decides what Register returns in every mapping method.
        public HMI350TW_LMC320DALROTIXLeLocMappingLibrary(IProperty property, IRegister register, IParameter parameter)
            : base(property, register, parameter)
        {
        }

        // Encodes a flag as a numeric parameter value, true as 1.0 and false as 0.0; the
        // curve-point and update-progress mappings report their comparisons this way.
        private double ToDouble(bool value)
        {
            return value ? 1 : 0;
        }

        private double ToDouble(double value)
        {
            return value;
        }

        private string ToStr(bool value)
        {
            return value ? "1" : "0";
        }

        // Returns its argument as is, so a null string stays null and an empty string stays empty.
        private string ToStr(string value)
        {
            return value;
        }

        // The attribute lists only ItemProperty.Maximum for this parameter, while the dependency
        // names UserAccess and Description of HeatSPCtrl.Curve. All seven curve points declare
        // exactly the same dependency.
        [ParameterMapping("_USER.HeatSPCtrl.CurPnt1", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Maximum })]
        [MappingRegisterDependency("HeatSPCtrl.Curve", new ItemProperty[] { ItemProperty.UserAccess, ItemProperty.Description })]
        public double MapHeatSpCurvePoint1()
        {
            // Any non-zero curve value gives 1.0 and zero gives 0.0. For example, a value of 3
            // makes 3 != 0 true and the result 1.0, and a value of -1 also gives 1.0. This reads
            // GetUserOrActual, whereas the update-progress mapping reads GetActual.
            return ToDouble(Register.GetUserOrActual("HeatSPCtrl.Curve") != 0);
        }

        [ParameterMapping("_USER.HeatSPCtrl.CurPnt2", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Maximum })]
        [MappingRegisterDependency("HeatSPCtrl.Curve", new ItemProperty[] { ItemProperty.UserAccess, ItemProperty.Description })]
        public double MapHeatSpCurvePoint2()
        {
            // Same register and the same test as point 1, so points 1 and 2 always agree whenever
            // they are evaluated against the same register value.
            return ToDouble(Register.GetUserOrActual("HeatSPCtrl.Curve") != 0);
        }

        [ParameterMapping("_USER.HeatSPCtrl.CurPnt3", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Maximum })]
        [MappingRegisterDependency("HeatSPCtrl.Curve", new ItemProperty[] { ItemProperty.UserAccess, ItemProperty.Description })]
        public double MapHeatSpCurvePoint3()
        {
            // Point 3 repeats the non-zero test unchanged. If one point needs a different rule,
            // only its own method changes; the shared dependency attribute still names the same
            // register.
            return ToDouble(Register.GetUserOrActual("HeatSPCtrl.Curve") != 0);
        }

        [ParameterMapping("_USER.HeatSPCtrl.CurPnt4", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Maximum })]
        [MappingRegisterDependency("HeatSPCtrl.Curve", new ItemProperty[] { ItemProperty.UserAccess, ItemProperty.Description })]
        public double MapHeatSpCurvePoint4()
        {
            // Point 4 is again 1.0 for a non-zero curve value and 0.0 for zero.
            return ToDouble(Register.GetUserOrActual("HeatSPCtrl.Curve") != 0);
        }

        [ParameterMapping("_USER.HeatSPCtrl.CurPnt5", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Maximum })]
        [MappingRegisterDependency("HeatSPCtrl.Curve", new ItemProperty[] { ItemProperty.UserAccess, ItemProperty.Description })]
        public double MapHeatSpCurvePoint52()
        {
            // Identical body to points 1 through 4. The parameter path CurPnt5 is carried in the
            // attribute above.
            return ToDouble(Register.GetUserOrActual("HeatSPCtrl.Curve") != 0);
        }

        [ParameterMapping("_USER.HeatSPCtrl.CurPnt6", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Maximum })]
        [MappingRegisterDependency("HeatSPCtrl.Curve", new ItemProperty[] { ItemProperty.UserAccess, ItemProperty.Description })]
        public double MapHeatSpCurvePoint62()
        {
            // Same non-zero test, bound to the CurPnt6 path.
            return ToDouble(Register.GetUserOrActual("HeatSPCtrl.Curve") != 0);
        }

        [ParameterMapping("_USER.HeatSPCtrl.CurPnt7", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Maximum })]
        [MappingRegisterDependency("HeatSPCtrl.Curve", new ItemProperty[] { ItemProperty.UserAccess, ItemProperty.Description })]
        public double MapHeatSpCurvePoint72()
        {
            // Last of the seven identical curve mappings. With a curve value of 0, all seven
            // parameters read 0.0 together.
            return ToDouble(Register.GetUserOrActual("HeatSPCtrl.Curve") != 0);
        }

        [ParameterMapping("_USER.Misc.UpdProgress", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Visibility })]
        [MappingRegisterDependency("Misc.HMI350TUpd", new ItemProperty[] { ItemProperty.UserAccess })]
        public double MapUpdateProgress()
        {
            // Only an exact value of 1 maps to 1.0, and 0, 2 or any other value maps to 0.0, so a
            // register stepping through 0, 1, 2 shows 0, 1, 0. The attribute ties the result to
            // the Visibility property and the dependency to UserAccess.
            return ToDouble(Register.GetActual("Misc.HMI350TUpd") == 1);
        }

        // The DontCreateInLinkedObj flag and this seven-entry ItemProperty list are repeated
        // verbatim on every helper-based mapping below. The MappingHelperMethodDependency entry
        // names the helper the body calls, so keep the two in step when changing the body.
        [ParameterMapping("_USER.Alarm.Count", MappingAttrFlags.DontCreateInLinkedObj, null, new[] {
    ItemProperty.ActualNumeric,
    ItemProperty.UserAccess,
    ItemProperty.Description,
    ItemProperty.Unit,
    ItemProperty.Minimum,
    ItemProperty.Maximum,
    ItemProperty.Resolution
})]
        [MappingRegisterDependency("Alarm.Count", new ItemProperty[] { ItemProperty.Actual })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapAlarmCount()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.Count")));
        }

        [ParameterMapping("_USER.Alarm.CountActive", MappingAttrFlags.DontCreateInLinkedObj, null, new[] {
    ItemProperty.ActualNumeric,
    ItemProperty.UserAccess,
    ItemProperty.Description,
    ItemProperty.Unit,
    ItemProperty.Minimum,
    ItemProperty.Maximum,
    ItemProperty.Resolution
})]
        [MappingRegisterDependency("Alarm.CountActive", new ItemProperty[] { ItemProperty.Actual })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapAlarmCountActive()
        {
            // Same pattern with Alarm.CountActive. The register path equals the parameter path
            // without its _USER prefix, as it does for every helper-based mapping here.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.CountActive")));
        }

        [ParameterMapping("_USER.Alarm.Level", MappingAttrFlags.DontCreateInLinkedObj, null, new[] {
    ItemProperty.ActualNumeric,
    ItemProperty.UserAccess,
    ItemProperty.Description,
    ItemProperty.Unit,
    ItemProperty.Minimum,
    ItemProperty.Maximum,
    ItemProperty.Resolution
})]
        [MappingRegisterDependency("Alarm.Level", new ItemProperty[] { ItemProperty.Actual })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapAlarmLevel()
        {
            // Alarm.Level goes through the same helper. Nothing here clamps or rescales it, so any
            // range applied comes from the helper or the register.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.Level")));
        }

        [ParameterMapping("_USER.Alarm.Reset", MappingAttrFlags.DontCreateInLinkedObj, null, new[] {
    ItemProperty.ActualNumeric,
    ItemProperty.UserAccess,
    ItemProperty.Description,
    ItemProperty.Unit,
    ItemProperty.Minimum,
    ItemProperty.Maximum,
    ItemProperty.Resolution
})]
        [MappingRegisterDependency("Alarm.Reset", new ItemProperty[] { ItemProperty.Actual })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapAlarmReset()
        {
            // Only reads the Alarm.Reset register and returns its value; this method writes
            // nothing back to the register.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.Reset")));
        }

        [ParameterMapping("_USER.Alarm.Code1", MappingAttrFlags.DontCreateInLinkedObj, null, new[] {
    ItemProperty.ActualNumeric,
    ItemProperty.UserAccess,
    ItemProperty.Description,
    ItemProperty.Unit,
    ItemProperty.Minimum,
    ItemProperty.Maximum,
    ItemProperty.Resolution
})]
        [MappingRegisterDependency("Alarm.Code1", new ItemProperty[] { ItemProperty.Actual })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapAlarmCode1()
        {
            // Alarm.Code1 through Code6 each map one register to one parameter with no combining,
            // so each code parameter changes only when its own register does.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.Code1")));
        }

        [ParameterMapping("_USER.Alarm.Code2", MappingAttrFlags.DontCreateInLinkedObj, null, new[] {
    ItemProperty.ActualNumeric,
    ItemProperty.UserAccess,
    ItemProperty.Description,
    ItemProperty.Unit,
    ItemProperty.Minimum,
    ItemProperty.Maximum,
    ItemProperty.Resolution
})]
        [MappingRegisterDependency("Alarm.Code2", new ItemProperty[] { ItemProperty.Actual })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapAlarmCode2()
        {
            // Second alarm code, mapped the same way as the first.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.Code2")));
        }

        [ParameterMapping("_USER.Alarm.Code3", MappingAttrFlags.DontCreateInLinkedObj, null, new[] {
    ItemProperty.ActualNumeric,
    ItemProperty.UserAccess,
    ItemProperty.Description,
    ItemProperty.Unit,
    ItemProperty.Minimum,
    ItemProperty.Maximum,
    ItemProperty.Resolution
})]
        [MappingRegisterDependency("Alarm.Code3", new ItemProperty[] { ItemProperty.Actual })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapAlarmCode3()
        {
            // Third alarm code, independent of the others.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.Code3")));
        }

        [ParameterMapping("_USER.Alarm.Code4", MappingAttrFlags.DontCreateInLinkedObj, null, new[] {
    ItemProperty.ActualNumeric,
    ItemProperty.UserAccess,
    ItemProperty.Description,
    ItemProperty.Unit,
    ItemProperty.Minimum,
    ItemProperty.Maximum,
    ItemProperty.Resolution
})]
        [MappingRegisterDependency("Alarm.Code4", new ItemProperty[] { ItemProperty.Actual })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapAlarmCode4()
        {
            // Fourth alarm code through the same helper.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.Code4")));
        }

        [ParameterMapping("_USER.Alarm.Code5", MappingAttrFlags.DontCreateInLinkedObj, null, new[] {
    ItemProperty.ActualNumeric,
    ItemProperty.UserAccess,
    ItemProperty.Description,
    ItemProperty.Unit,
    ItemProperty.Minimum,
    ItemProperty.Maximum,
    ItemProperty.Resolution
})]
        [MappingRegisterDependency("Alarm.Code5", new ItemProperty[] { ItemProperty.Actual })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapAlarmCode5()
        {
            // Fifth alarm code through the same helper.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.Code5")));
        }

        [ParameterMapping("_USER.Alarm.Code6", MappingAttrFlags.DontCreateInLinkedObj, null, new[] {
    ItemProperty.ActualNumeric,
    ItemProperty.UserAccess,
    ItemProperty.Description,
    ItemProperty.Unit,
    ItemProperty.Minimum,
    ItemProperty.Maximum,
    ItemProperty.Resolution
})]
        [MappingRegisterDependency("Alarm.Code6", new ItemProperty[] { ItemProperty.Actual })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapAlarmCode6()
        {
            // Sixth and last alarm code. A new code slot would need its own method and attributes
            // in this pattern.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.Code6")));
        }

        [ParameterMapping("_USER.Time.Year", MappingAttrFlags.DontCreateInLinkedObj, null, new[] {
    ItemProperty.ActualNumeric,
    ItemProperty.UserAccess,
    ItemProperty.Description,
    ItemProperty.Unit,
    ItemProperty.Minimum,
    ItemProperty.Maximum,
    ItemProperty.Resolution
})]
        [MappingRegisterDependency("Time.Year", new ItemProperty[] { ItemProperty.Actual })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapTimeYear()
        {
            // Year, month, day, hour and minute are mapped by separate methods. Nothing in these
            // methods combines or checks them as a date, so the five values are only as consistent
            // as the registers are at the moment each is read.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Time.Year")));
        }

        [ParameterMapping("_USER.Time.Month", MappingAttrFlags.DontCreateInLinkedObj, null, new[] {
    ItemProperty.ActualNumeric,
    ItemProperty.UserAccess,
    ItemProperty.Description,
    ItemProperty.Unit,
    ItemProperty.Minimum,
    ItemProperty.Maximum,
    ItemProperty.Resolution
})]
        [MappingRegisterDependency("Time.Month", new ItemProperty[] { ItemProperty.Actual })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapTimeMonth()
        {
            // Month register passed through the helper with no range check in this method.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Time.Month")));
        }

        [ParameterMapping("_USER.Time.Day", MappingAttrFlags.DontCreateInLinkedObj, null, new[] {
    ItemProperty.ActualNumeric,
    ItemProperty.UserAccess,
    ItemProperty.Description,
    ItemProperty.Unit,
    ItemProperty.Minimum,
    ItemProperty.Maximum,
    ItemProperty.Resolution
})]
        [MappingRegisterDependency("Time.Day", new ItemProperty[] { ItemProperty.Actual })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapTimeDay()
        {
            // Day register, mapped independently of month and year.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Time.Day")));
        }

        [ParameterMapping("_USER.Time.Hour", MappingAttrFlags.DontCreateInLinkedObj, null, new[] {
    ItemProperty.ActualNumeric,
    ItemProperty.UserAccess,
    ItemProperty.Description,
    ItemProperty.Unit,
    ItemProperty.Minimum,
    ItemProperty.Maximum,
    ItemProperty.Resolution
})]
        [MappingRegisterDependency("Time.Hour", new ItemProperty[] { ItemProperty.Actual })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapTimeHour()
        {
            // Hour register through the same helper.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Time.Hour")));
        }

        [ParameterMapping("_USER.Time.Minute", MappingAttrFlags.DontCreateInLinkedObj, null, new[] {
    ItemProperty.ActualNumeric,
    ItemProperty.UserAccess,
    ItemProperty.Description,
    ItemProperty.Unit,
    ItemProperty.Minimum,
    ItemProperty.Maximum,
    ItemProperty.Resolution
})]
        [MappingRegisterDependency("Time.Minute", new ItemProperty[] { ItemProperty.Actual })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapTimeMinute()
        {
            // Minute register; the time mappings stop at minutes, with no seconds mapping among
            // them.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Time.Minute")));
        }

        [ParameterMapping("_USER.Parameters.MainSwitch", MappingAttrFlags.DontCreateInLinkedObj, null, new[] {
    ItemProperty.ActualNumeric,
    ItemProperty.UserAccess,
    ItemProperty.Description,
    ItemProperty.Unit,
    ItemProperty.Minimum,
    ItemProperty.Maximum,
    ItemProperty.Resolution
})]
        [MappingRegisterDependency("Parameters.MainSwitch", new ItemProperty[] { ItemProperty.Actual })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapMainSwitch()
        {
            // Parameters.MainSwitch is also read by MapMobileMainSwitch below, so the _USER and
            // _MOBILE parameters always show the same value at any moment.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Parameters.MainSwitch")));
        }

        [ParameterMapping("_MOBILE.Parameters.MainSwitch", MappingAttrFlags.DontCreateInLinkedObj, null, new[] {
    ItemProperty.ActualNumeric,
    ItemProperty.UserAccess,
    ItemProperty.Description,
    ItemProperty.Unit,
    ItemProperty.Minimum,
    ItemProperty.Maximum,
    ItemProperty.Resolution
})]
        [MappingRegisterDependency("Parameters.MainSwitch", new ItemProperty[] { ItemProperty.Actual })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapMobileMainSwitch()
        {
            // Same register and the same conversion as MapMainSwitch; only the _MOBILE parameter
            // path in the attribute differs.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Parameters.MainSwitch")));
        }

        [ParameterMapping("_USER.Parameters.SeasonMode", MappingAttrFlags.DontCreateInLinkedObj, null, new[] {
    ItemProperty.ActualNumeric,
    ItemProperty.UserAccess,
    ItemProperty.Description,
    ItemProperty.Unit,
    ItemProperty.Minimum,
    ItemProperty.Maximum,
    ItemProperty.Resolution
})]
        [MappingRegisterDependency("Parameters.SeasonMode", new ItemProperty[] { ItemProperty.Actual })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapSeasonMode()
        {
            // Parameters.SeasonMode and HeatPump.SeasonState are different registers and are
            // mapped separately.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Parameters.SeasonMode")));
        }

        [ParameterMapping("_USER.HeatPump.SeasonState", MappingAttrFlags.DontCreateInLinkedObj, null, new[] {
    ItemProperty.ActualNumeric,
    ItemProperty.UserAccess,
    ItemProperty.Description,
    ItemProperty.Unit,
    ItemProperty.Minimum,
    ItemProperty.Maximum,
    ItemProperty.Resolution
})]
        [MappingRegisterDependency("HeatPump.SeasonState", new ItemProperty[] { ItemProperty.Actual })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapHeatPumpSeasonState()
        {
            // HeatPump.SeasonState also feeds MapMobileHeatPumpSeasonState, so both parameters
            // report the same value.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("HeatPump.SeasonState")));
        }

        [ParameterMapping("_MOBILE.HeatPump.SeasonState", MappingAttrFlags.DontCreateInLinkedObj, null, new[] {
    ItemProperty.ActualNumeric,
    ItemProperty.UserAccess,
    ItemProperty.Description,
    ItemProperty.Unit,
    ItemProperty.Minimum,
    ItemProperty.Maximum,
    ItemProperty.Resolution
})]
        [MappingRegisterDependency("HeatPump.SeasonState", new ItemProperty[] { ItemProperty.Actual })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapMobileHeatPumpSeasonState()
        {
            // Duplicate of MapHeatPumpSeasonState under the _MOBILE path. A change to one
            // conversion does not carry over to the other, so edit both together.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("HeatPump.SeasonState")));
        }

        [ParameterMapping("_USER.HeatPump.RunTime", MappingAttrFlags.DontCreateInLinkedObj, null, new[] {
    ItemProperty.ActualNumeric,
    ItemProperty.UserAccess,
    ItemProperty.Description,
    ItemProperty.Unit,
    ItemProperty.Minimum,
    ItemProperty.Maximum,
    ItemProperty.Resolution
})]
        [MappingRegisterDependency("HeatPump.RunTime", new ItemProperty[] { ItemProperty.Actual })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapHeatPumpRunTime()
        {
            // HeatPump.RunTime passes through the helper without unit conversion in this method.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("HeatPump.RunTime")));
        }

        [ParameterMapping("_USER.HeatPump.State", MappingAttrFlags.DontCreateInLinkedObj, null, new[] {
    ItemProperty.ActualNumeric,
    ItemProperty.UserAccess,
    ItemProperty.Description,
    ItemProperty.Unit,
    ItemProperty.Minimum,
    ItemProperty.Maximum,
    ItemProperty.Resolution
})]
        [MappingRegisterDependency("HeatPump.State", new ItemProperty[] { ItemProperty.Actual })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapHeatPumpState()
        {
            // HeatPump.State goes through the same helper path as the other numeric mappings, so
            // this method applies no decoding of its own.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("HeatPump.State")));
        }
    }
}
