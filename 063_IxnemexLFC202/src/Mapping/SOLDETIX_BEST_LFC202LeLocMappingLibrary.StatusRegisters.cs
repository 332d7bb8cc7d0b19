using Ixnemex.Common;
using Ixnemex.Core.Mapping;
using Ixnemex.Leloc;
using Ixnemex.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;

namespace Ixnemex.LFC202.Mapping
{
    public partial class SOLDETIX_BEST_LFC202LeLocMappingLibrary : LFC202MappingLibrary
    {
        /// <summary>
        /// The three attributes state as data which register the method serves
        /// ("AlarmStatus.Alarm5"), which inherited helper the body calls, and which parameter it
        /// reads through its original value.
        /// </summary>
        [RegisterMapping("AlarmStatus.Alarm5", MappingAttrFlags.UseOriginalValue), MappingHelperMethodDependency("MapRegisterValueNumericDirect"), MappingParameterDependency("_USER.AlarmStatus.Alarm5", ItemProperty.OriginalValue)]
        public double ReadAlarmStatusAlarm5()
        {
            return ToDouble(base.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.AlarmStatus.Alarm5"), base.Parameter.DisplayFormat("_USER.AlarmStatus.Alarm5")));
        }
        /// <summary>
        /// The attributes are listed in a different order than in the previous method, but order
        /// inside the brackets carries no meaning in C#. The same three attributes are applied
        /// either way.
        /// </summary>
        [RegisterMapping("AlarmStatus.Alarm6", MappingAttrFlags.UseOriginalValue), MappingParameterDependency("_USER.AlarmStatus.Alarm6", ItemProperty.OriginalValue), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadAlarmStatusAlarm6()
        {
            // The key "_USER.AlarmStatus.Alarm6" appears twice in the body and once in the
            // attributes. Editing only one copy would read the value under one key and its display
            // format under another.
            return ToDouble(base.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.AlarmStatus.Alarm6"), base.Parameter.DisplayFormat("_USER.AlarmStatus.Alarm6")));
        }
        /// <summary>
        /// The parameter key is always the register name with "_USER." prefixed. For example,
        /// "AlarmStatus.Alarm7" becomes "_USER.AlarmStatus.Alarm7", and every method here keeps
        /// that rule.
        /// </summary>
        [RegisterMapping("AlarmStatus.Alarm7", MappingAttrFlags.UseOriginalValue), MappingHelperMethodDependency("MapRegisterValueNumericDirect"), MappingParameterDependency("_USER.AlarmStatus.Alarm7", ItemProperty.OriginalValue)]
        public double ReadAlarmStatusAlarm7()
        {
            // Nothing is cached. Each call repeats both parameter lookups, so the result reflects
            // whatever the parameter holds at the moment of the call.
            return ToDouble(base.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.AlarmStatus.Alarm7"), base.Parameter.DisplayFormat("_USER.AlarmStatus.Alarm7")));
        }
        /// <summary>
        /// The UseOriginalValue flag on the register mapping pairs with ItemProperty.OriginalValue
        /// on the parameter dependency, and every method in this class carries both.
        /// </summary>
        [MappingParameterDependency("_USER.AlarmStatus.Alarm8", ItemProperty.OriginalValue), MappingHelperMethodDependency("MapRegisterValueNumericDirect"), RegisterMapping("AlarmStatus.Alarm8", MappingAttrFlags.UseOriginalValue)]
        public double ReadAlarmStatusAlarm8()
        {
            // No null or range check happens here. The value from Parameter.Get goes to the helper
            // unchanged, so a missing or empty parameter is handled, if at all, by Parameter.Get
            // and the helper.
            return ToDouble(base.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.AlarmStatus.Alarm8"), base.Parameter.DisplayFormat("_USER.AlarmStatus.Alarm8")));
        }
        /// <summary>
        /// The helper name in MappingHelperMethodDependency is a plain string literal, not nameof.
        /// Renaming MapRegisterValueNumericDirect would not update it, so the attribute and the
        /// call must be kept in step by hand.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect"), RegisterMapping("AlarmStatus.Alarm9", MappingAttrFlags.UseOriginalValue), MappingParameterDependency("_USER.AlarmStatus.Alarm9", ItemProperty.OriginalValue)]
        public double ReadAlarmStatusAlarm9()
        {
            return ToDouble(base.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.AlarmStatus.Alarm9"), base.Parameter.DisplayFormat("_USER.AlarmStatus.Alarm9")));
        }
        /// <summary>
        /// The readers for Alarm5 through Alarm10 share no logic beyond the helper. Another alarm
        /// needs a copied method with all four strings changed.
        /// </summary>
        [RegisterMapping("AlarmStatus.Alarm10", MappingAttrFlags.UseOriginalValue), MappingHelperMethodDependency("MapRegisterValueNumericDirect"), MappingParameterDependency("_USER.AlarmStatus.Alarm10", ItemProperty.OriginalValue)]
        public double ReadAlarmStatusAlarm10()
        {
            return ToDouble(base.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.AlarmStatus.Alarm10"), base.Parameter.DisplayFormat("_USER.AlarmStatus.Alarm10")));
        }
        /// <summary>
        /// The methods take no arguments, so the register each one reads is fixed at compile time
        /// by its string literals rather than chosen by the caller.
        /// </summary>
        [RegisterMapping("CompStatus.ShCycRemain", MappingAttrFlags.UseOriginalValue), MappingParameterDependency("_USER.CompStatus.ShCycRemain", ItemProperty.OriginalValue), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadCompStatusShCycRemain()
        {
            return ToDouble(base.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.CompStatus.ShCycRemain"), base.Parameter.DisplayFormat("_USER.CompStatus.ShCycRemain")));
        }
        /// <summary>
        /// Each CompStatus reader stands alone. Values such as StDlyRemain and ShCycRemain are
        /// never combined or compared here, only returned one per call.
        /// </summary>
        [RegisterMapping("CompStatus.StDlyRemain", MappingAttrFlags.UseOriginalValue), MappingParameterDependency("_USER.CompStatus.StDlyRemain", ItemProperty.OriginalValue), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadCompStatusStDlyRemain()
        {
            return ToDouble(base.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.CompStatus.StDlyRemain"), base.Parameter.DisplayFormat("_USER.CompStatus.StDlyRemain")));
        }
        [RegisterMapping("CompStatus.CapacityLoad", MappingAttrFlags.UseOriginalValue), MappingParameterDependency("_USER.CompStatus.CapacityLoad", ItemProperty.OriginalValue), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadCompStatusCapacityLoad()
        {
            return ToDouble(base.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.CompStatus.CapacityLoad"), base.Parameter.DisplayFormat("_USER.CompStatus.CapacityLoad")));
        }
        /// <summary>
        /// Method names are not copies of the register strings: "FC_Status.UDC" is served by
        /// ReadFcStatusUdc. Only the quoted strings must match the parameter key exactly, so search
        /// by the string to find a register's reader.
        /// </summary>
        [RegisterMapping("FC_Status.UDC", MappingAttrFlags.UseOriginalValue), MappingHelperMethodDependency("MapRegisterValueNumericDirect"), MappingParameterDependency("_USER.FC_Status.UDC", ItemProperty.OriginalValue)]
        public double ReadFcStatusUdc()
        {
            return ToDouble(base.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.FC_Status.UDC"), base.Parameter.DisplayFormat("_USER.FC_Status.UDC")));
        }
        /// <summary>
        /// This method applies no scaling of its own. Any shaping of the number comes from the
        /// helper and the display format it is given.
        /// </summary>
        [RegisterMapping("FC_Status.OutputPower", MappingAttrFlags.UseOriginalValue), MappingParameterDependency("_USER.FC_Status.OutputPower", ItemProperty.OriginalValue), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadFcStatusOutputPower()
        {
            return ToDouble(base.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.FC_Status.OutputPower"), base.Parameter.DisplayFormat("_USER.FC_Status.OutputPower")));
        }
        /// <summary>
        /// Temperature registers go through the same numeric-direct path as alarms and counters,
        /// and no unit conversion takes place in this method.
        /// </summary>
        [RegisterMapping("HW_Status.TempPwrMod", MappingAttrFlags.UseOriginalValue), MappingHelperMethodDependency("MapRegisterValueNumericDirect"), MappingParameterDependency("_USER.HW_Status.TempPwrMod", ItemProperty.OriginalValue)]
        public double ReadHwStatusTempPwrMod()
        {
            return ToDouble(base.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.HW_Status.TempPwrMod"), base.Parameter.DisplayFormat("_USER.HW_Status.TempPwrMod")));
        }
        [MappingParameterDependency("_USER.HW_Status.TempCB", ItemProperty.OriginalValue), RegisterMapping("HW_Status.TempCB", MappingAttrFlags.UseOriginalValue), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadHwStatusTempCb()
        {
            return ToDouble(base.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.HW_Status.TempCB"), base.Parameter.DisplayFormat("_USER.HW_Status.TempCB")));
        }
        /// <summary>
        /// PuHwStatus1 and PuHwStatus2 are read by two separate methods with different keys.
        /// Nothing here merges the two values.
        /// </summary>
        [MappingParameterDependency("_USER.HW_Status.PuHwStatus1", ItemProperty.OriginalValue), RegisterMapping("HW_Status.PuHwStatus1", MappingAttrFlags.UseOriginalValue), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadHwStatusPuHwStatus1()
        {
            return ToDouble(base.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.HW_Status.PuHwStatus1"), base.Parameter.DisplayFormat("_USER.HW_Status.PuHwStatus1")));
        }
        [RegisterMapping("HW_Status.PuHwStatus2", MappingAttrFlags.UseOriginalValue), MappingParameterDependency("_USER.HW_Status.PuHwStatus2", ItemProperty.OriginalValue), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadHwStatusPuHwStatus2()
        {
            return ToDouble(base.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.HW_Status.PuHwStatus2"), base.Parameter.DisplayFormat("_USER.HW_Status.PuHwStatus2")));
        }
        /// <summary>
        /// The fault status leaves as a double like every other register. Any decoding of its value
        /// is left to the caller.
        /// </summary>
        [RegisterMapping("HW_Status.HwFaultStat", MappingAttrFlags.UseOriginalValue), MappingHelperMethodDependency("MapRegisterValueNumericDirect"), MappingParameterDependency("_USER.HW_Status.HwFaultStat", ItemProperty.OriginalValue)]
        public double ReadHwStatusHwFaultStat()
        {
            return ToDouble(base.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.HW_Status.HwFaultStat"), base.Parameter.DisplayFormat("_USER.HW_Status.HwFaultStat")));
        }
        /// <summary>
        /// Despite the register name, this method only reads. It fetches the stored parameter and
        /// returns it through the same numeric path.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect"), RegisterMapping("ProtocolStat.WriteResCode", MappingAttrFlags.UseOriginalValue), MappingParameterDependency("_USER.ProtocolStat.WriteResCode", ItemProperty.OriginalValue)]
        public double ReadProtocolStatWriteResCode()
        {
            return ToDouble(base.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.ProtocolStat.WriteResCode"), base.Parameter.DisplayFormat("_USER.ProtocolStat.WriteResCode")));
        }
        /// <summary>
        /// The six DatalogStat readers follow, each bound to its own key, with no shared state
        /// between them.
        /// </summary>
        [MappingParameterDependency("_USER.DatalogStat.General", ItemProperty.OriginalValue), RegisterMapping("DatalogStat.General", MappingAttrFlags.UseOriginalValue), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDatalogStatGeneral()
        {
            return ToDouble(base.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.DatalogStat.General"), base.Parameter.DisplayFormat("_USER.DatalogStat.General")));
        }
        /// <summary>
        /// SectionA and SectionB are separate registers with separate parameter keys. Each method
        /// reads only its own.
        /// </summary>
        [MappingParameterDependency("_USER.DatalogStat.SectionA", ItemProperty.OriginalValue), MappingHelperMethodDependency("MapRegisterValueNumericDirect"), RegisterMapping("DatalogStat.SectionA", MappingAttrFlags.UseOriginalValue)]
        public double ReadDatalogStatSectionA()
        {
            return ToDouble(base.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.DatalogStat.SectionA"), base.Parameter.DisplayFormat("_USER.DatalogStat.SectionA")));
        }
        [RegisterMapping("DatalogStat.SectionB", MappingAttrFlags.UseOriginalValue), MappingParameterDependency("_USER.DatalogStat.SectionB", ItemProperty.OriginalValue), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDatalogStatSectionB()
        {
            return ToDouble(base.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.DatalogStat.SectionB"), base.Parameter.DisplayFormat("_USER.DatalogStat.SectionB")));
        }
        /// <summary>
        /// PagesFreeA and PagesFreeB are each returned as read. No total or difference is computed
        /// here.
        /// </summary>
        [RegisterMapping("DatalogStat.PagesFreeA", MappingAttrFlags.UseOriginalValue), MappingParameterDependency("_USER.DatalogStat.PagesFreeA", ItemProperty.OriginalValue), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDatalogStatPagesFreeA()
        {
            return ToDouble(base.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.DatalogStat.PagesFreeA"), base.Parameter.DisplayFormat("_USER.DatalogStat.PagesFreeA")));
        }
        [MappingParameterDependency("_USER.DatalogStat.PagesFreeB", ItemProperty.OriginalValue), RegisterMapping("DatalogStat.PagesFreeB", MappingAttrFlags.UseOriginalValue), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDatalogStatPagesFreeB()
        {
            return ToDouble(base.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.DatalogStat.PagesFreeB"), base.Parameter.DisplayFormat("_USER.DatalogStat.PagesFreeB")));
        }
        /// <summary>
        /// The register string keeps the spelling "LoggingEnabl", and the parameter key must use
        /// exactly the same spelling for the lookup to hit.
        /// </summary>
        [RegisterMapping("DatalogStat.LoggingEnabl", MappingAttrFlags.UseOriginalValue), MappingParameterDependency("_USER.DatalogStat.LoggingEnabl", ItemProperty.OriginalValue), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDatalogStatLoggingEnabl()
        {
            return ToDouble(base.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.DatalogStat.LoggingEnabl"), base.Parameter.DisplayFormat("_USER.DatalogStat.LoggingEnabl")));
        }
        /// <summary>
        /// ApplConfig values come through the same read-only numeric path as the status registers.
        /// </summary>
        [MappingParameterDependency("_USER.ApplConfig.RampTimeUp", ItemProperty.OriginalValue), RegisterMapping("ApplConfig.RampTimeUp", MappingAttrFlags.UseOriginalValue), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadApplConfigRampTimeUp()
        {
            return ToDouble(base.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.ApplConfig.RampTimeUp"), base.Parameter.DisplayFormat("_USER.ApplConfig.RampTimeUp")));
        }
        [RegisterMapping("ApplConfig.RampTimeDown", MappingAttrFlags.UseOriginalValue), MappingParameterDependency("_USER.ApplConfig.RampTimeDown", ItemProperty.OriginalValue), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadApplConfigRampTimeDown()
        {
            return ToDouble(base.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.ApplConfig.RampTimeDown"), base.Parameter.DisplayFormat("_USER.ApplConfig.RampTimeDown")));
        }
        [MappingParameterDependency("_USER.ApplConfig.Ramp2TimeUp", ItemProperty.OriginalValue), RegisterMapping("ApplConfig.Ramp2TimeUp", MappingAttrFlags.UseOriginalValue), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadApplConfigRamp2TimeUp()
        {
            return ToDouble(base.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.ApplConfig.Ramp2TimeUp"), base.Parameter.DisplayFormat("_USER.ApplConfig.Ramp2TimeUp")));
        }
        /// <summary>
        /// The names here use "Dwn" where RampTimeDown uses "Down". Keys must be copied character
        /// for character, not normalized.
        /// </summary>
        [MappingParameterDependency("_USER.ApplConfig.Ramp2TimeDwn", ItemProperty.OriginalValue), RegisterMapping("ApplConfig.Ramp2TimeDwn", MappingAttrFlags.UseOriginalValue), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadApplConfigRamp2TimeDwn()
        {
            return ToDouble(base.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.ApplConfig.Ramp2TimeDwn"), base.Parameter.DisplayFormat("_USER.ApplConfig.Ramp2TimeDwn")));
        }
        /// <summary>
        /// SpeedLimLow and SpeedLimHigh are read independently. Nothing here checks that the low
        /// value is below the high one.
        /// </summary>
        [MappingParameterDependency("_USER.ApplConfig.SpeedLimLow", ItemProperty.OriginalValue), MappingHelperMethodDependency("MapRegisterValueNumericDirect"), RegisterMapping("ApplConfig.SpeedLimLow", MappingAttrFlags.UseOriginalValue)]
        public double ReadApplConfigSpeedLimLow()
        {
            return ToDouble(base.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.ApplConfig.SpeedLimLow"), base.Parameter.DisplayFormat("_USER.ApplConfig.SpeedLimLow")));
        }
        [RegisterMapping("ApplConfig.SpeedLimHigh", MappingAttrFlags.UseOriginalValue), MappingParameterDependency("_USER.ApplConfig.SpeedLimHigh", ItemProperty.OriginalValue), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadApplConfigSpeedLimHigh()
        {
            return ToDouble(base.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.ApplConfig.SpeedLimHigh"), base.Parameter.DisplayFormat("_USER.ApplConfig.SpeedLimHigh")));
        }
        [MappingParameterDependency("_USER.ApplConfig.StartToStart", ItemProperty.OriginalValue), MappingHelperMethodDependency("MapRegisterValueNumericDirect"), RegisterMapping("ApplConfig.StartToStart", MappingAttrFlags.UseOriginalValue)]
        public double ReadApplConfigStartToStart()
        {
            return ToDouble(base.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.ApplConfig.StartToStart"), base.Parameter.DisplayFormat("_USER.ApplConfig.StartToStart")));
        }
        /// <summary>
        /// The three Bypass pairs give each end its own method and key, and no ordering between the
        /// Low and High values is enforced here.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect"), RegisterMapping("ApplConfig.Bypass1Low", MappingAttrFlags.UseOriginalValue), MappingParameterDependency("_USER.ApplConfig.Bypass1Low", ItemProperty.OriginalValue)]
        public double ReadApplConfigBypass1Low()
        {
            return ToDouble(base.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.ApplConfig.Bypass1Low"), base.Parameter.DisplayFormat("_USER.ApplConfig.Bypass1Low")));
        }
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect"), RegisterMapping("ApplConfig.Bypass1High", MappingAttrFlags.UseOriginalValue), MappingParameterDependency("_USER.ApplConfig.Bypass1High", ItemProperty.OriginalValue)]
        public double ReadApplConfigBypass1High()
        {
            return ToDouble(base.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.ApplConfig.Bypass1High"), base.Parameter.DisplayFormat("_USER.ApplConfig.Bypass1High")));
        }
        [MappingParameterDependency("_USER.ApplConfig.Bypass2Low", ItemProperty.OriginalValue), MappingHelperMethodDependency("MapRegisterValueNumericDirect"), RegisterMapping("ApplConfig.Bypass2Low", MappingAttrFlags.UseOriginalValue)]
        public double ReadApplConfigBypass2Low()
        {
            return ToDouble(base.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.ApplConfig.Bypass2Low"), base.Parameter.DisplayFormat("_USER.ApplConfig.Bypass2Low")));
        }
        [RegisterMapping("ApplConfig.Bypass2High", MappingAttrFlags.UseOriginalValue), MappingHelperMethodDependency("MapRegisterValueNumericDirect"), MappingParameterDependency("_USER.ApplConfig.Bypass2High", ItemProperty.OriginalValue)]
        public double ReadApplConfigBypass2High()
        {
            return ToDouble(base.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.ApplConfig.Bypass2High"), base.Parameter.DisplayFormat("_USER.ApplConfig.Bypass2High")));
        }
        [MappingParameterDependency("_USER.ApplConfig.Bypass3Low", ItemProperty.OriginalValue), MappingHelperMethodDependency("MapRegisterValueNumericDirect"), RegisterMapping("ApplConfig.Bypass3Low", MappingAttrFlags.UseOriginalValue)]
        public double ReadApplConfigBypass3Low()
        {
            return ToDouble(base.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.ApplConfig.Bypass3Low"), base.Parameter.DisplayFormat("_USER.ApplConfig.Bypass3Low")));
        }
        [RegisterMapping("ApplConfig.Bypass3High", MappingAttrFlags.UseOriginalValue), MappingHelperMethodDependency("MapRegisterValueNumericDirect"), MappingParameterDependency("_USER.ApplConfig.Bypass3High", ItemProperty.OriginalValue)]
        public double ReadApplConfigBypass3High()
        {
            return ToDouble(base.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.ApplConfig.Bypass3High"), base.Parameter.DisplayFormat("_USER.ApplConfig.Bypass3High")));
        }
        [RegisterMapping("ApplConfig.ApplLimiter", MappingAttrFlags.UseOriginalValue), MappingParameterDependency("_USER.ApplConfig.ApplLimiter", ItemProperty.OriginalValue), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadApplConfigApplLimiter()
        {
            // ApplLimiter is read like every other ApplConfig register, and no clamping against
            // the limits read above is applied.
            return ToDouble(base.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.ApplConfig.ApplLimiter"), base.Parameter.DisplayFormat("_USER.ApplConfig.ApplLimiter")));
        }
        /// <summary>
        /// Date goes through the numeric helper like any other register. No date parsing happens
        /// here, and the caller receives whatever number the helper produces.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect"), MappingParameterDependency("_USER.DateAndTime.Date", ItemProperty.OriginalValue), RegisterMapping("DateAndTime.Date", MappingAttrFlags.UseOriginalValue)]
        public double ReadDateAndTimeDate()
        {
            return ToDouble(base.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.DateAndTime.Date"), base.Parameter.DisplayFormat("_USER.DateAndTime.Date")));
        }
        /// <summary>
        /// Date and Time are fetched by separate calls with separate keys. Combining them into one
        /// moment is left to the caller.
        /// </summary>
        [RegisterMapping("DateAndTime.Time", MappingAttrFlags.UseOriginalValue), MappingParameterDependency("_USER.DateAndTime.Time", ItemProperty.OriginalValue), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDateAndTimeTime()
        {
            return ToDouble(base.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.DateAndTime.Time"), base.Parameter.DisplayFormat("_USER.DateAndTime.Time")));
        }
        /// <summary>
        /// To add a register, copy any method and change the register name, the parameter key and
        /// both body literals together, keeping the "_USER." prefix.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect"), RegisterMapping("SetpointCfg.SetpointMin", MappingAttrFlags.UseOriginalValue), MappingParameterDependency("_USER.SetpointCfg.SetpointMin", ItemProperty.OriginalValue)]
        public double ReadSetpointCfgSetpointMin()
        {
            return ToDouble(base.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.SetpointCfg.SetpointMin"), base.Parameter.DisplayFormat("_USER.SetpointCfg.SetpointMin")));
        }
    }
}
