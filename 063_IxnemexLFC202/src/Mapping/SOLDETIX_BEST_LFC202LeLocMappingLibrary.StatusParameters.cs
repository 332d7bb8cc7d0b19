namespace Ixnemex.LFC202.Mapping
{
    using Ixnemex.Core.Mapping;
    using Ixnemex.Mapping;
    using Ixnemex.Mapping.Mapping;
    using Ixnemex.Mapping.Models;
    
    
    public partial class SOLDETIX_BEST_LFC202LeLocMappingLibrary : global::Ixnemex.LFC202.Mapping.LFC202MappingLibrary
    {
        
        /// <summary>
        /// The parameter path is the register key with "_USER." put in front, so
        /// "AlarmStatus.Alarm6" becomes "_USER.AlarmStatus.Alarm6". Every method below follows that
        /// rule, passes MappingAttrFlags.NumericData with a null third argument, and lists the same
        /// seven item properties from Min through Visible.
        /// </summary>
        [ParameterMapping("_USER.AlarmStatus.Alarm6", MappingAttrFlags.NumericData, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Scale, ItemProperty.Decimals, ItemProperty.Visible })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("AlarmStatus.Alarm6", new ItemProperty[] { ItemProperty.Value })]
        public double MapAlarm6()
        {
            return ToDouble(base.MapParameterValueNumericDirect(base.Register.Get("AlarmStatus.Alarm6")));
        }

        /// <summary>
        /// Alarm7 through Alarm10 repeat the Alarm6 pattern exactly, differing only in the trailing
        /// number of the register key and the parameter path.
        /// </summary>
        [ParameterMapping("_USER.AlarmStatus.Alarm7", MappingAttrFlags.NumericData, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Scale, ItemProperty.Decimals, ItemProperty.Visible })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("AlarmStatus.Alarm7", new ItemProperty[] { ItemProperty.Value })]
        public double MapAlarm7()
        {
            return ToDouble(base.MapParameterValueNumericDirect(base.Register.Get("AlarmStatus.Alarm7")));
        }

        /// <summary>
        /// The helper dependency attribute names MapParameterValueNumericDirect as a plain string,
        /// which the compiler does not check, so renaming that base method would leave this text
        /// stale.
        /// </summary>
        [ParameterMapping("_USER.AlarmStatus.Alarm8", MappingAttrFlags.NumericData, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Scale, ItemProperty.Decimals, ItemProperty.Visible })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("AlarmStatus.Alarm8", new ItemProperty[] { ItemProperty.Value })]
        public double MapAlarm8()
        {
            // Each call performs a fresh Register.Get lookup by key; this method keeps no value of
            // its own between calls.
            return ToDouble(base.MapParameterValueNumericDirect(base.Register.Get("AlarmStatus.Alarm8")));
        }

        /// <summary>
        /// The register dependency asks only for ItemProperty.Value, while the mapped parameter
        /// advertises Min, Max, Default, Unit, Scale, Decimals and Visible.
        /// </summary>
        [ParameterMapping("_USER.AlarmStatus.Alarm9", MappingAttrFlags.NumericData, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Scale, ItemProperty.Decimals, ItemProperty.Visible })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("AlarmStatus.Alarm9", new ItemProperty[] { ItemProperty.Value })]
        public double MapAlarm9()
        {
            // Same three-step chain for "AlarmStatus.Alarm9": lookup by key, numeric direct
            // mapping, then conversion to double.
            return ToDouble(base.MapParameterValueNumericDirect(base.Register.Get("AlarmStatus.Alarm9")));
        }

        /// <summary>
        /// The key "AlarmStatus.Alarm10" appears in the parameter path, the register dependency and
        /// the Get call, and all three must agree.
        /// </summary>
        [ParameterMapping("_USER.AlarmStatus.Alarm10", MappingAttrFlags.NumericData, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Scale, ItemProperty.Decimals, ItemProperty.Visible })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("AlarmStatus.Alarm10", new ItemProperty[] { ItemProperty.Value })]
        public double MapAlarm10()
        {
            return ToDouble(base.MapParameterValueNumericDirect(base.Register.Get("AlarmStatus.Alarm10")));
        }

        /// <summary>
        /// The method name differs from the register key "CompStatus.ShCycRemain", and that key is
        /// used as it stands.
        /// </summary>
        [ParameterMapping("_USER.CompStatus.ShCycRemain", MappingAttrFlags.NumericData, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Scale, ItemProperty.Decimals, ItemProperty.Visible })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("CompStatus.ShCycRemain", new ItemProperty[] { ItemProperty.Value })]
        public double MapShortCycleRemain()
        {
            // The Get call uses the literal key rather than the method name, so renaming the
            // method leaves the register that is read unchanged.
            return ToDouble(base.MapParameterValueNumericDirect(base.Register.Get("CompStatus.ShCycRemain")));
        }

        /// <summary>
        /// Another CompStatus entry whose method name does not match its key;
        /// "CompStatus.StDlyRemain" is what is read.
        /// </summary>
        [ParameterMapping("_USER.CompStatus.StDlyRemain", MappingAttrFlags.NumericData, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Scale, ItemProperty.Decimals, ItemProperty.Visible })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("CompStatus.StDlyRemain", new ItemProperty[] { ItemProperty.Value })]
        public double MapStartDelayRemain()
        {
            return ToDouble(base.MapParameterValueNumericDirect(base.Register.Get("CompStatus.StDlyRemain")));
        }

        /// <summary>
        /// "CompStatus.CapacityLoad" is repeated verbatim in the parameter path, both attributes
        /// and the lookup.
        /// </summary>
        [ParameterMapping("_USER.CompStatus.CapacityLoad", MappingAttrFlags.NumericData, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Scale, ItemProperty.Decimals, ItemProperty.Visible })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("CompStatus.CapacityLoad", new ItemProperty[] { ItemProperty.Value })]
        public double MapCapacityLoad()
        {
            return ToDouble(base.MapParameterValueNumericDirect(base.Register.Get("CompStatus.CapacityLoad")));
        }

        /// <summary>
        /// The key keeps its underscore and capitals verbatim in the path: "FC_Status.UDC" yields
        /// the parameter "_USER.FC_Status.UDC".
        /// </summary>
        [ParameterMapping("_USER.FC_Status.UDC", MappingAttrFlags.NumericData, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Scale, ItemProperty.Decimals, ItemProperty.Visible })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("FC_Status.UDC", new ItemProperty[] { ItemProperty.Value })]
        public double MapFcUdc()
        {
            return ToDouble(base.MapParameterValueNumericDirect(base.Register.Get("FC_Status.UDC")));
        }

        [ParameterMapping("_USER.FC_Status.OutputPower", MappingAttrFlags.NumericData, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Scale, ItemProperty.Decimals, ItemProperty.Visible })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("FC_Status.OutputPower", new ItemProperty[] { ItemProperty.Value })]
        public double MapFcOutputPower()
        {
            return ToDouble(base.MapParameterValueNumericDirect(base.Register.Get("FC_Status.OutputPower")));
        }

        /// <summary>
        /// The HW_Status group of five registers starts here; each is read by its literal key with
        /// no further arithmetic in the method.
        /// </summary>
        [ParameterMapping("_USER.HW_Status.TempPwrMod", MappingAttrFlags.NumericData, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Scale, ItemProperty.Decimals, ItemProperty.Visible })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("HW_Status.TempPwrMod", new ItemProperty[] { ItemProperty.Value })]
        public double MapTempPowerModule()
        {
            return ToDouble(base.MapParameterValueNumericDirect(base.Register.Get("HW_Status.TempPwrMod")));
        }

        /// <summary>
        /// "HW_Status.TempCB" is mapped exactly like the power module value above it, through the
        /// same helper and conversion.
        /// </summary>
        [ParameterMapping("_USER.HW_Status.TempCB", MappingAttrFlags.NumericData, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Scale, ItemProperty.Decimals, ItemProperty.Visible })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("HW_Status.TempCB", new ItemProperty[] { ItemProperty.Value })]
        public double MapTempControlBoard()
        {
            return ToDouble(base.MapParameterValueNumericDirect(base.Register.Get("HW_Status.TempCB")));
        }

        /// <summary>
        /// PuHwStatus1 and PuHwStatus2 differ only in their trailing digit, which must match across
        /// the path, the dependency and the Get call.
        /// </summary>
        [ParameterMapping("_USER.HW_Status.PuHwStatus1", MappingAttrFlags.NumericData, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Scale, ItemProperty.Decimals, ItemProperty.Visible })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("HW_Status.PuHwStatus1", new ItemProperty[] { ItemProperty.Value })]
        public double MapPuHwStatus1()
        {
            return ToDouble(base.MapParameterValueNumericDirect(base.Register.Get("HW_Status.PuHwStatus1")));
        }

        /// <summary>
        /// The value is returned as a whole number through the numeric path; this method does not
        /// split it into bits.
        /// </summary>
        [ParameterMapping("_USER.HW_Status.PuHwStatus2", MappingAttrFlags.NumericData, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Scale, ItemProperty.Decimals, ItemProperty.Visible })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("HW_Status.PuHwStatus2", new ItemProperty[] { ItemProperty.Value })]
        public double MapPuHwStatus2()
        {
            return ToDouble(base.MapParameterValueNumericDirect(base.Register.Get("HW_Status.PuHwStatus2")));
        }

        /// <summary>
        /// "HW_Status.HwFaultStat" is returned through the same numeric chain, with no decoding of
        /// individual fault states here.
        /// </summary>
        [ParameterMapping("_USER.HW_Status.HwFaultStat", MappingAttrFlags.NumericData, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Scale, ItemProperty.Decimals, ItemProperty.Visible })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("HW_Status.HwFaultStat", new ItemProperty[] { ItemProperty.Value })]
        public double MapHwFaultStatus()
        {
            return ToDouble(base.MapParameterValueNumericDirect(base.Register.Get("HW_Status.HwFaultStat")));
        }

        /// <summary>
        /// This is the only ProtocolStat entry. Its value comes back from the helper chain as is,
        /// and no interpretation of codes happens in this method.
        /// </summary>
        [ParameterMapping("_USER.ProtocolStat.WriteResCode", MappingAttrFlags.NumericData, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Scale, ItemProperty.Decimals, ItemProperty.Visible })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("ProtocolStat.WriteResCode", new ItemProperty[] { ItemProperty.Value })]
        public double MapWriteResponseCode()
        {
            return ToDouble(base.MapParameterValueNumericDirect(base.Register.Get("ProtocolStat.WriteResCode")));
        }

        /// <summary>
        /// The DatalogStat group holds six registers: General, SectionA, SectionB, PagesFreeA,
        /// PagesFreeB and LoggingEnabl. All are mapped the same way.
        /// </summary>
        [ParameterMapping("_USER.DatalogStat.General", MappingAttrFlags.NumericData, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Scale, ItemProperty.Decimals, ItemProperty.Visible })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("DatalogStat.General", new ItemProperty[] { ItemProperty.Value })]
        public double MapDatalogGeneral()
        {
            return ToDouble(base.MapParameterValueNumericDirect(base.Register.Get("DatalogStat.General")));
        }

        /// <summary>
        /// SectionA and SectionB form a pair told apart only by their final letter, as do
        /// PagesFreeA and PagesFreeB below.
        /// </summary>
        [ParameterMapping("_USER.DatalogStat.SectionA", MappingAttrFlags.NumericData, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Scale, ItemProperty.Decimals, ItemProperty.Visible })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("DatalogStat.SectionA", new ItemProperty[] { ItemProperty.Value })]
        public double MapDatalogSectionA()
        {
            return ToDouble(base.MapParameterValueNumericDirect(base.Register.Get("DatalogStat.SectionA")));
        }

        [ParameterMapping("_USER.DatalogStat.SectionB", MappingAttrFlags.NumericData, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Scale, ItemProperty.Decimals, ItemProperty.Visible })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("DatalogStat.SectionB", new ItemProperty[] { ItemProperty.Value })]
        public double MapDatalogSectionB()
        {
            return ToDouble(base.MapParameterValueNumericDirect(base.Register.Get("DatalogStat.SectionB")));
        }

        [ParameterMapping("_USER.DatalogStat.PagesFreeA", MappingAttrFlags.NumericData, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Scale, ItemProperty.Decimals, ItemProperty.Visible })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("DatalogStat.PagesFreeA", new ItemProperty[] { ItemProperty.Value })]
        public double MapDatalogPagesFreeA()
        {
            return ToDouble(base.MapParameterValueNumericDirect(base.Register.Get("DatalogStat.PagesFreeA")));
        }

        /// <summary>
        /// Companion to PagesFreeA; only the final letter of the key and path changes.
        /// </summary>
        [ParameterMapping("_USER.DatalogStat.PagesFreeB", MappingAttrFlags.NumericData, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Scale, ItemProperty.Decimals, ItemProperty.Visible })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("DatalogStat.PagesFreeB", new ItemProperty[] { ItemProperty.Value })]
        public double MapDatalogPagesFreeB()
        {
            return ToDouble(base.MapParameterValueNumericDirect(base.Register.Get("DatalogStat.PagesFreeB")));
        }

        /// <summary>
        /// The key is spelled "LoggingEnabl" in the parameter path, the dependency and the Get
        /// call, while the method name is spelled differently. The three key strings must stay
        /// identical to each other.
        /// </summary>
        [ParameterMapping("_USER.DatalogStat.LoggingEnabl", MappingAttrFlags.NumericData, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Scale, ItemProperty.Decimals, ItemProperty.Visible })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("DatalogStat.LoggingEnabl", new ItemProperty[] { ItemProperty.Value })]
        public double MapDatalogLoggingEnabled()
        {
            // The value comes back as a double like the rest; this method applies no boolean
            // conversion.
            return ToDouble(base.MapParameterValueNumericDirect(base.Register.Get("DatalogStat.LoggingEnabl")));
        }

        /// <summary>
        /// The ApplConfig group of five registers starts here: RampTimeUp, RampTimeDown,
        /// Ramp2TimeUp, Ramp2TimeDwn and SpeedLimLow.
        /// </summary>
        [ParameterMapping("_USER.ApplConfig.RampTimeUp", MappingAttrFlags.NumericData, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Scale, ItemProperty.Decimals, ItemProperty.Visible })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("ApplConfig.RampTimeUp", new ItemProperty[] { ItemProperty.Value })]
        public double MapRampTimeUp()
        {
            return ToDouble(base.MapParameterValueNumericDirect(base.Register.Get("ApplConfig.RampTimeUp")));
        }

        /// <summary>
        /// "ApplConfig.RampTimeDown" uses the full word Down, unlike the Ramp2 counterpart further
        /// below.
        /// </summary>
        [ParameterMapping("_USER.ApplConfig.RampTimeDown", MappingAttrFlags.NumericData, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Scale, ItemProperty.Decimals, ItemProperty.Visible })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("ApplConfig.RampTimeDown", new ItemProperty[] { ItemProperty.Value })]
        public double MapRampTimeDown()
        {
            return ToDouble(base.MapParameterValueNumericDirect(base.Register.Get("ApplConfig.RampTimeDown")));
        }

        /// <summary>
        /// The second ramp pair repeats the first, with "Ramp2" in place of "Ramp" in each key.
        /// </summary>
        [ParameterMapping("_USER.ApplConfig.Ramp2TimeUp", MappingAttrFlags.NumericData, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Scale, ItemProperty.Decimals, ItemProperty.Visible })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("ApplConfig.Ramp2TimeUp", new ItemProperty[] { ItemProperty.Value })]
        public double MapRamp2TimeUp()
        {
            return ToDouble(base.MapParameterValueNumericDirect(base.Register.Get("ApplConfig.Ramp2TimeUp")));
        }

        /// <summary>
        /// The key uses "Ramp2TimeDwn" while the method is named MapRamp2TimeDown; the key string,
        /// not the method name, decides which register is read.
        /// </summary>
        [ParameterMapping("_USER.ApplConfig.Ramp2TimeDwn", MappingAttrFlags.NumericData, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Scale, ItemProperty.Decimals, ItemProperty.Visible })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("ApplConfig.Ramp2TimeDwn", new ItemProperty[] { ItemProperty.Value })]
        public double MapRamp2TimeDown()
        {
            return ToDouble(base.MapParameterValueNumericDirect(base.Register.Get("ApplConfig.Ramp2TimeDwn")));
        }

        /// <summary>
        /// Last mapping in the file; "ApplConfig.SpeedLimLow" goes through the same lookup, numeric
        /// helper and double conversion as every other entry.
        /// </summary>
        [ParameterMapping("_USER.ApplConfig.SpeedLimLow", MappingAttrFlags.NumericData, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Scale, ItemProperty.Decimals, ItemProperty.Visible })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("ApplConfig.SpeedLimLow", new ItemProperty[] { ItemProperty.Value })]
        public double MapSpeedLimitLow()
        {
            return ToDouble(base.MapParameterValueNumericDirect(base.Register.Get("ApplConfig.SpeedLimLow")));
        }
    }
}
