namespace Ixnemex.LFC202.Mapping
{
    using Ixnemex.Core.Mapping;
    using Ixnemex.Mapping.Mapping;
    using Ixnemex.Mapping.Models;

    public partial class BEST_LFC202LeLocMappingLibrary : LFC202MappingLibrary
    {
        /// <summary>
        /// The key "ApplConfig.SpeedLimHigh" appears three times: in the register dependency, in
        /// the parameter name after the "_USER." prefix, and in the Register.Get call. Every method
        /// in this class keeps these three strings identical, and renaming only one of them would
        /// make the declared dependency name a different register from the one actually read.
        /// </summary>
        [MappingRegisterDependency("ApplConfig.SpeedLimHigh", new ItemProperty[] { ItemProperty.Read })]
        [ParameterMapping("_USER.ApplConfig.SpeedLimHigh", MappingAttrFlags.Output, null, new ItemProperty[] { ItemProperty.Value, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Enabled })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapSpeedLimHigh()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("ApplConfig.SpeedLimHigh")));
        }
        
        /// <summary>
        /// The attributes are listed in a different order than on the method above. C# gives
        /// attribute order no meaning, so this declaration has the same shape and only the key
        /// differs.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.ApplConfig.StartToStart", MappingAttrFlags.Output, null, new ItemProperty[] { ItemProperty.Value, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Enabled })]
        [MappingRegisterDependency("ApplConfig.StartToStart", new ItemProperty[] { ItemProperty.Read })]
        public double MapStartToStart()
        {
            // Same read, map and convert chain as above, applied to the "ApplConfig.StartToStart"
            // register.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("ApplConfig.StartToStart")));
        }
        
        /// <summary>
        /// The Bypass methods form Low/High pairs numbered 1 to 3, each bound read from its own
        /// register. Each bound is mapped alone, and this code does not compare a Low value with
        /// its High partner.
        /// </summary>
        [MappingRegisterDependency("ApplConfig.Bypass1Low", new ItemProperty[] { ItemProperty.Read })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.ApplConfig.Bypass1Low", MappingAttrFlags.Output, null, new ItemProperty[] { ItemProperty.Value, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Enabled })]
        public double MapBypass1Low()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("ApplConfig.Bypass1Low")));
        }
        
        /// <summary>
        /// Upper bound of the first pair, declared with the same seven item properties as its Low
        /// partner.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("ApplConfig.Bypass1High", new ItemProperty[] { ItemProperty.Read })]
        [ParameterMapping("_USER.ApplConfig.Bypass1High", MappingAttrFlags.Output, null, new ItemProperty[] { ItemProperty.Value, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Enabled })]
        public double MapBypass1High()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("ApplConfig.Bypass1High")));
        }
        
        /// <summary>
        /// Second Low/High pair, following the same three-string rule: dependency key, "_USER."
        /// parameter name and Get key must match.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("ApplConfig.Bypass2Low", new ItemProperty[] { ItemProperty.Read })]
        [ParameterMapping("_USER.ApplConfig.Bypass2Low", MappingAttrFlags.Output, null, new ItemProperty[] { ItemProperty.Value, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Enabled })]
        public double MapBypass2Low()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("ApplConfig.Bypass2Low")));
        }
        
        /// <summary>
        /// Upper bound of the second pair, read from its own register and not derived from
        /// Bypass2Low.
        /// </summary>
        [MappingRegisterDependency("ApplConfig.Bypass2High", new ItemProperty[] { ItemProperty.Read })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.ApplConfig.Bypass2High", MappingAttrFlags.Output, null, new ItemProperty[] { ItemProperty.Value, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Enabled })]
        public double MapBypass2High()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("ApplConfig.Bypass2High")));
        }
        
        /// <summary>
        /// Third Low/High pair, mapped exactly like the first two.
        /// </summary>
        [MappingRegisterDependency("ApplConfig.Bypass3Low", new ItemProperty[] { ItemProperty.Read })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.ApplConfig.Bypass3Low", MappingAttrFlags.Output, null, new ItemProperty[] { ItemProperty.Value, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Enabled })]
        public double MapBypass3Low()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("ApplConfig.Bypass3Low")));
        }
        
        /// <summary>
        /// Upper bound of the third pair.
        /// </summary>
        [MappingRegisterDependency("ApplConfig.Bypass3High", new ItemProperty[] { ItemProperty.Read })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.ApplConfig.Bypass3High", MappingAttrFlags.Output, null, new ItemProperty[] { ItemProperty.Value, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Enabled })]
        public double MapBypass3High()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("ApplConfig.Bypass3High")));
        }
        
        /// <summary>
        /// The ApplConfig group ends here. Like the rest of the group, ApplLimiter is exposed as a
        /// plain number through the direct numeric helper.
        /// </summary>
        [MappingRegisterDependency("ApplConfig.ApplLimiter", new ItemProperty[] { ItemProperty.Read })]
        [ParameterMapping("_USER.ApplConfig.ApplLimiter", MappingAttrFlags.Output, null, new ItemProperty[] { ItemProperty.Value, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Enabled })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapApplLimiter()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("ApplConfig.ApplLimiter")));
        }
        
        /// <summary>
        /// The date register goes through the same numeric helper as every other entry, so callers
        /// receive the date as a double, not as a date type. Reading meaning into that number is
        /// left to the helper and to whatever consumes the parameter.
        /// </summary>
        [MappingRegisterDependency("DateAndTime.Date", new ItemProperty[] { ItemProperty.Read })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.DateAndTime.Date", MappingAttrFlags.Output, null, new ItemProperty[] { ItemProperty.Value, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Enabled })]
        public double MapDate()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("DateAndTime.Date")));
        }
        
        /// <summary>
        /// The time register is handled the same way as the date and also arrives as a double. The
        /// two are read by separate calls, so nothing here makes the date and time come from the
        /// same moment.
        /// </summary>
        [MappingRegisterDependency("DateAndTime.Time", new ItemProperty[] { ItemProperty.Read })]
        [ParameterMapping("_USER.DateAndTime.Time", MappingAttrFlags.Output, null, new ItemProperty[] { ItemProperty.Value, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Enabled })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapTime()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("DateAndTime.Time")));
        }
        
        /// <summary>
        /// SetpointMin and SetpointMax are read from independent registers. The Minimum and Maximum
        /// item properties listed in ParameterMapping belong to each parameter itself, and this
        /// code does not derive them from the other setpoint.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.SetpointCfg.SetpointMin", MappingAttrFlags.Output, null, new ItemProperty[] { ItemProperty.Value, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Enabled })]
        [MappingRegisterDependency("SetpointCfg.SetpointMin", new ItemProperty[] { ItemProperty.Read })]
        public double MapSetpointMin()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("SetpointCfg.SetpointMin")));
        }
        
        /// <summary>
        /// Counterpart of SetpointMin, mapped the same way.
        /// </summary>
        [MappingRegisterDependency("SetpointCfg.SetpointMax", new ItemProperty[] { ItemProperty.Read })]
        [ParameterMapping("_USER.SetpointCfg.SetpointMax", MappingAttrFlags.Output, null, new ItemProperty[] { ItemProperty.Value, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Enabled })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapSetpointMax()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("SetpointCfg.SetpointMax")));
        }
        
        /// <summary>
        /// The method name and the key differ in wording here. Searching for the method name will
        /// not find the key, and the short key string is what Register.Get actually looks up.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.SerialCtlCfg.SerCtrlSrc", MappingAttrFlags.Output, null, new ItemProperty[] { ItemProperty.Value, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Enabled })]
        [MappingRegisterDependency("SerialCtlCfg.SerCtrlSrc", new ItemProperty[] { ItemProperty.Read })]
        public double MapSerialControlSource()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("SerialCtlCfg.SerCtrlSrc")));
        }
        
        /// <summary>
        /// Each SerialCtlCfg entry is its own register, and the timeout function and timeout time
        /// are mapped independently.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("SerialCtlCfg.TimeoutFnct", new ItemProperty[] { ItemProperty.Read })]
        [ParameterMapping("_USER.SerialCtlCfg.TimeoutFnct", MappingAttrFlags.Output, null, new ItemProperty[] { ItemProperty.Value, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Enabled })]
        public double MapSerialTimeoutFunction()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("SerialCtlCfg.TimeoutFnct")));
        }
        
        /// <summary>
        /// The timeout value is returned as the helper gives it, and no unit conversion happens in
        /// this method.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.SerialCtlCfg.TimeoutTm", MappingAttrFlags.Output, null, new ItemProperty[] { ItemProperty.Value, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Enabled })]
        [MappingRegisterDependency("SerialCtlCfg.TimeoutTm", new ItemProperty[] { ItemProperty.Read })]
        public double MapSerialTimeout()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("SerialCtlCfg.TimeoutTm")));
        }
        
        /// <summary>
        /// All Service entries declare only ItemProperty.Read in their register dependency. So
        /// these mappings declare no write to the register, even for entries whose keys read like
        /// commands or resets.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Service.ResetParams", new ItemProperty[] { ItemProperty.Read })]
        [ParameterMapping("_USER.Service.ResetParams", MappingAttrFlags.Output, null, new ItemProperty[] { ItemProperty.Value, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Enabled })]
        public double MapResetParams()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Service.ResetParams")));
        }
        
        /// <summary>
        /// Same read-only direct mapping for the "Service.ServiceData" register.
        /// </summary>
        [MappingRegisterDependency("Service.ServiceData", new ItemProperty[] { ItemProperty.Read })]
        [ParameterMapping("_USER.Service.ServiceData", MappingAttrFlags.Output, null, new ItemProperty[] { ItemProperty.Value, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Enabled })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapServiceData()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Service.ServiceData")));
        }
        
        /// <summary>
        /// Even a command register is exposed here only as a readable numeric Output parameter.
        /// </summary>
        [MappingRegisterDependency("Service.ServiceCmd", new ItemProperty[] { ItemProperty.Read })]
        [ParameterMapping("_USER.Service.ServiceCmd", MappingAttrFlags.Output, null, new ItemProperty[] { ItemProperty.Value, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Enabled })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapServiceCommand()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Service.ServiceCmd")));
        }
        
        /// <summary>
        /// The operating mode arrives as a double. Any mapping of numbers to named modes happens
        /// outside this method.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Service.OperatMode", MappingAttrFlags.Output, null, new ItemProperty[] { ItemProperty.Value, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Enabled })]
        [MappingRegisterDependency("Service.OperatMode", new ItemProperty[] { ItemProperty.Read })]
        public double MapOperatingMode()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Service.OperatMode")));
        }
        
        /// <summary>
        /// The protect mode is mapped the same way as the operating mode, as an independent numeric
        /// read.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Service.ProtectMode", MappingAttrFlags.Output, null, new ItemProperty[] { ItemProperty.Value, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Enabled })]
        [MappingRegisterDependency("Service.ProtectMode", new ItemProperty[] { ItemProperty.Read })]
        public double MapProtectMode()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Service.ProtectMode")));
        }
        
        /// <summary>
        /// This register is numeric, so the result is a double, not a bool. The
        /// ItemProperty.Enabled in the attribute list is a separate item property of the parameter
        /// and is not this register's value.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("TimedRsetCfg.Enabled", new ItemProperty[] { ItemProperty.Read })]
        [ParameterMapping("_USER.TimedRsetCfg.Enabled", MappingAttrFlags.Output, null, new ItemProperty[] { ItemProperty.Value, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Enabled })]
        public double MapTimedResetEnabled()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("TimedRsetCfg.Enabled")));
        }
        
        /// <summary>
        /// The interval register is read separately from the Enabled flag above, and this method
        /// does not check that flag.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.TimedRsetCfg.Interval", MappingAttrFlags.Output, null, new ItemProperty[] { ItemProperty.Value, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Enabled })]
        [MappingRegisterDependency("TimedRsetCfg.Interval", new ItemProperty[] { ItemProperty.Read })]
        public double MapTimedResetInterval()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("TimedRsetCfg.Interval")));
        }
        
        /// <summary>
        /// The CompConfig group starts here. Here the ParameterMapping attribute comes first,
        /// which, as noted above, changes nothing.
        /// </summary>
        [ParameterMapping("_USER.CompConfig.RampTmLowSpd", MappingAttrFlags.Output, null, new ItemProperty[] { ItemProperty.Value, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Enabled })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("CompConfig.RampTmLowSpd", new ItemProperty[] { ItemProperty.Read })]
        public double MapRampTimeLowSpeed()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("CompConfig.RampTmLowSpd")));
        }
        
        /// <summary>
        /// Minimum and maximum speed are separate registers. As with the setpoints, no ordering
        /// between them is checked here.
        /// </summary>
        [MappingRegisterDependency("CompConfig.SpeedMin", new ItemProperty[] { ItemProperty.Read })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.CompConfig.SpeedMin", MappingAttrFlags.Output, null, new ItemProperty[] { ItemProperty.Value, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Enabled })]
        public double MapCompSpeedMin()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("CompConfig.SpeedMin")));
        }
        
        /// <summary>
        /// Counterpart of CompConfig.SpeedMin, mapped the same way.
        /// </summary>
        [MappingRegisterDependency("CompConfig.SpeedMax", new ItemProperty[] { ItemProperty.Read })]
        [ParameterMapping("_USER.CompConfig.SpeedMax", MappingAttrFlags.Output, null, new ItemProperty[] { ItemProperty.Value, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Enabled })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapCompSpeedMax()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("CompConfig.SpeedMax")));
        }
        
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.CompConfig.StartDelay", MappingAttrFlags.Output, null, new ItemProperty[] { ItemProperty.Value, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Enabled })]
        [MappingRegisterDependency("CompConfig.StartDelay", new ItemProperty[] { ItemProperty.Read })]
        public double MapCompStartDelay()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("CompConfig.StartDelay")));
        }
    }
}
