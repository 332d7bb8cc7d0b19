#pragma warning disable 436 // Suppress warnings from conflicts if its disabled or similar in the methods

namespace Ixnemex.LFC202.Mapping
{
    using System.Linq;
    using Ixnemex.Core;
    using Ixnemex.Core.Mapping;
    // using Ixnemex.Models.LeLoc;
    using Ixnemex.Device;
    using Ixnemex.Leloc;
    // using Ixnemex.Logging;
    // using Ixnemex.Mapping.Descriptors;
    // using Ixnemex.Mapping.Generation;
    using Ixnemex.Mapping.Mapping;
    using Ixnemex.Mapping.Models;

    /// <summary>
    /// Mapping for platform device LFC202 using leloc protocol and firmware version 2.17.19. Function: Best
    /// </summary>
    public partial class BEST_LFC202LeLocMappingLibrary : LFC202MappingLibrary
    {
        #region Custom methods
        
        /// <summary>
        /// The register name "AlarmStatus.Alarm5" becomes the parameter key
        /// "_USER.AlarmStatus.Alarm5" by adding the prefix. That key is written three times: in the
        /// dependency attribute, in Get and in DisplayFormat. All three must stay identical, or the
        /// method would read a different parameter from the one it declares.
        /// </summary>
        [RegisterMapping("AlarmStatus.Alarm5", MappingAttrFlags.Default)]
        [MappingParameterDependency("_USER.AlarmStatus.Alarm5", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapAlarmStatusAlarm5()
        {
            // Arguments are evaluated left to right, so the value is fetched before its display
            // format. Both use the same key, so the helper receives a value together with the
            // format that belongs to it.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.Alarm5"), Parameter.DisplayFormat("_USER.AlarmStatus.Alarm5")));
        }
        
        /// <summary>
        /// Same shape as Alarm5 with only the key changed. To add another alarm, copy the whole
        /// block and change the register name and all three parameter keys together.
        /// </summary>
        [RegisterMapping("AlarmStatus.Alarm6", MappingAttrFlags.Default)]
        [MappingParameterDependency("_USER.AlarmStatus.Alarm6", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapAlarmStatusAlarm6()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.Alarm6"), Parameter.DisplayFormat("_USER.AlarmStatus.Alarm6")));
        }
        
        /// <summary>
        /// The helper dependency is a plain string literal, not nameof. The compiler does not check
        /// it against the method called in the body, so renaming MapRegisterValueNumericDirect
        /// means editing this string in every block.
        /// </summary>
        [RegisterMapping("AlarmStatus.Alarm7", MappingAttrFlags.Default)]
        [MappingParameterDependency("_USER.AlarmStatus.Alarm7", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapAlarmStatusAlarm7()
        {
            // Key here is "_USER.AlarmStatus.Alarm7", identical in both calls and in the attribute
            // above.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.Alarm7"), Parameter.DisplayFormat("_USER.AlarmStatus.Alarm7")));
        }
        
        /// <summary>
        /// MappingAttrFlags.Default is the only flag used anywhere in this file, so every register
        /// here carries the same flag.
        /// </summary>
        [RegisterMapping("AlarmStatus.Alarm8", MappingAttrFlags.Default)]
        [MappingParameterDependency("_USER.AlarmStatus.Alarm8", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapAlarmStatusAlarm8()
        {
            // Reads "_USER.AlarmStatus.Alarm8"; the display format is looked up under that exact
            // key, never under the bare register name.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.Alarm8"), Parameter.DisplayFormat("_USER.AlarmStatus.Alarm8")));
        }
        
        /// <summary>
        /// Alarm9 follows the same three-string rule: the register name plus "_USER." gives the
        /// parameter key.
        /// </summary>
        [RegisterMapping("AlarmStatus.Alarm9", MappingAttrFlags.Default)]
        [MappingParameterDependency("_USER.AlarmStatus.Alarm9", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapAlarmStatusAlarm9()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.Alarm9"), Parameter.DisplayFormat("_USER.AlarmStatus.Alarm9")));
        }
        
        /// <summary>
        /// "AlarmStatus.Alarm10" differs from an "Alarm1" key only by the trailing 0. The
        /// attribute, both calls and the method name must all carry the full two-digit suffix.
        /// </summary>
        [RegisterMapping("AlarmStatus.Alarm10", MappingAttrFlags.Default)]
        [MappingParameterDependency("_USER.AlarmStatus.Alarm10", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapAlarmStatusAlarm10()
        {
            // Reads "_USER.AlarmStatus.Alarm10" for both value and format.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.Alarm10"), Parameter.DisplayFormat("_USER.AlarmStatus.Alarm10")));
        }
        
        /// <summary>
        /// First of the CompStatus group. "CompStatus.ShCycRemain" maps to
        /// "_USER.CompStatus.ShCycRemain" with no other change to the name.
        /// </summary>
        [RegisterMapping("CompStatus.ShCycRemain", MappingAttrFlags.Default)]
        [MappingParameterDependency("_USER.CompStatus.ShCycRemain", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapCompStatusShCycRemain()
        {
            // Odd abbreviations in the key are used exactly as they stand; a single changed letter
            // would point both calls at another parameter.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.CompStatus.ShCycRemain"), Parameter.DisplayFormat("_USER.CompStatus.ShCycRemain")));
        }
        
        /// <summary>
        /// Register "CompStatus.StDlyRemain" is read from "_USER.CompStatus.StDlyRemain".
        /// </summary>
        [RegisterMapping("CompStatus.StDlyRemain", MappingAttrFlags.Default)]
        [MappingParameterDependency("_USER.CompStatus.StDlyRemain", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapCompStatusStDlyRemain()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.CompStatus.StDlyRemain"), Parameter.DisplayFormat("_USER.CompStatus.StDlyRemain")));
        }
        
        /// <summary>
        /// "CompStatus.CapacityLoad" is handed through the helper unchanged in name; this method
        /// applies no scaling of its own.
        /// </summary>
        [RegisterMapping("CompStatus.CapacityLoad", MappingAttrFlags.Default)]
        [MappingParameterDependency("_USER.CompStatus.CapacityLoad", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapCompStatusCapacityLoad()
        {
            // Any formatting of the load value depends only on what DisplayFormat returns for this
            // key and on the helper.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.CompStatus.CapacityLoad"), Parameter.DisplayFormat("_USER.CompStatus.CapacityLoad")));
        }
        
        /// <summary>
        /// The method name MapFcStatusUdc is re-cased from the register "FC_Status.UDC". The
        /// attribute and key strings keep the underscore and capitals exactly, and those strings,
        /// not the method name, hold the register's identity.
        /// </summary>
        [RegisterMapping("FC_Status.UDC", MappingAttrFlags.Default)]
        [MappingParameterDependency("_USER.FC_Status.UDC", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapFcStatusUdc()
        {
            // Key "_USER.FC_Status.UDC" keeps the upper-case group name, so Get and DisplayFormat
            // receive exactly the string shown.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.FC_Status.UDC"), Parameter.DisplayFormat("_USER.FC_Status.UDC")));
        }
        
        /// <summary>
        /// "FC_Status.OutputPower" maps to "_USER.FC_Status.OutputPower"; the method name drops the
        /// underscore, the strings do not.
        /// </summary>
        [RegisterMapping("FC_Status.OutputPower", MappingAttrFlags.Default)]
        [MappingParameterDependency("_USER.FC_Status.OutputPower", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapFcStatusOutputPower()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.FC_Status.OutputPower"), Parameter.DisplayFormat("_USER.FC_Status.OutputPower")));
        }
        
        /// <summary>
        /// HW_Status group: the method name MapHwStatusTempPwrMod is re-cased, while the key
        /// "_USER.HW_Status.TempPwrMod" keeps the original spelling.
        /// </summary>
        [RegisterMapping("HW_Status.TempPwrMod", MappingAttrFlags.Default)]
        [MappingParameterDependency("_USER.HW_Status.TempPwrMod", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapHwStatusTempPwrMod()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.HW_Status.TempPwrMod"), Parameter.DisplayFormat("_USER.HW_Status.TempPwrMod")));
        }
        
        /// <summary>
        /// Here the method name MapHwStatusTempCB keeps the register's capital "CB", unlike
        /// MapFcStatusUdc. Method-name casing is not a reliable guide to the register string.
        /// </summary>
        [RegisterMapping("HW_Status.TempCB", MappingAttrFlags.Default)]
        [MappingParameterDependency("_USER.HW_Status.TempCB", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapHwStatusTempCB()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.HW_Status.TempCB"), Parameter.DisplayFormat("_USER.HW_Status.TempCB")));
        }
        
        /// <summary>
        /// "HW_Status.PuHwStatus1" and the next block differ only in the final digit. Each method
        /// reads its own parameter and nothing here relates the two values.
        /// </summary>
        [RegisterMapping("HW_Status.PuHwStatus1", MappingAttrFlags.Default)]
        [MappingParameterDependency("_USER.HW_Status.PuHwStatus1", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapHwStatusPuHwStatus1()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.HW_Status.PuHwStatus1"), Parameter.DisplayFormat("_USER.HW_Status.PuHwStatus1")));
        }
        
        /// <summary>
        /// Reads "_USER.HW_Status.PuHwStatus2" independently of PuHwStatus1.
        /// </summary>
        [RegisterMapping("HW_Status.PuHwStatus2", MappingAttrFlags.Default)]
        [MappingParameterDependency("_USER.HW_Status.PuHwStatus2", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapHwStatusPuHwStatus2()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.HW_Status.PuHwStatus2"), Parameter.DisplayFormat("_USER.HW_Status.PuHwStatus2")));
        }
        
        /// <summary>
        /// "HW_Status.HwFaultStat" goes through the same numeric helper as the temperatures above;
        /// this method does no bit or flag decoding of its own.
        /// </summary>
        [RegisterMapping("HW_Status.HwFaultStat", MappingAttrFlags.Default)]
        [MappingParameterDependency("_USER.HW_Status.HwFaultStat", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapHwStatusHwFaultStat()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.HW_Status.HwFaultStat"), Parameter.DisplayFormat("_USER.HW_Status.HwFaultStat")));
        }
        
        /// <summary>
        /// The lone ProtocolStat register, "ProtocolStat.WriteResCode", is mapped from
        /// "_USER.ProtocolStat.WriteResCode" in the same direct numeric way.
        /// </summary>
        [RegisterMapping("ProtocolStat.WriteResCode", MappingAttrFlags.Default)]
        [MappingParameterDependency("_USER.ProtocolStat.WriteResCode", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapProtocolStatWriteResCode()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.ProtocolStat.WriteResCode"), Parameter.DisplayFormat("_USER.ProtocolStat.WriteResCode")));
        }
        
        /// <summary>
        /// DatalogStat group begins: "DatalogStat.General" maps to "_USER.DatalogStat.General".
        /// </summary>
        [RegisterMapping("DatalogStat.General", MappingAttrFlags.Default)]
        [MappingParameterDependency("_USER.DatalogStat.General", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapDatalogStatGeneral()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.DatalogStat.General"), Parameter.DisplayFormat("_USER.DatalogStat.General")));
        }
        
        /// <summary>
        /// SectionA and SectionB are separate registers, each with its own key and display format.
        /// </summary>
        [RegisterMapping("DatalogStat.SectionA", MappingAttrFlags.Default)]
        [MappingParameterDependency("_USER.DatalogStat.SectionA", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapDatalogStatSectionA()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.DatalogStat.SectionA"), Parameter.DisplayFormat("_USER.DatalogStat.SectionA")));
        }
        
        [RegisterMapping("DatalogStat.SectionB", MappingAttrFlags.Default)]
        [MappingParameterDependency("_USER.DatalogStat.SectionB", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapDatalogStatSectionB()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.DatalogStat.SectionB"), Parameter.DisplayFormat("_USER.DatalogStat.SectionB")));
        }
        
        /// <summary>
        /// "DatalogStat.PagesFreeA" is read on its own; nothing in this file combines the A and B
        /// page counts.
        /// </summary>
        [RegisterMapping("DatalogStat.PagesFreeA", MappingAttrFlags.Default)]
        [MappingParameterDependency("_USER.DatalogStat.PagesFreeA", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapDatalogStatPagesFreeA()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.DatalogStat.PagesFreeA"), Parameter.DisplayFormat("_USER.DatalogStat.PagesFreeA")));
        }
        
        [RegisterMapping("DatalogStat.PagesFreeB", MappingAttrFlags.Default)]
        [MappingParameterDependency("_USER.DatalogStat.PagesFreeB", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapDatalogStatPagesFreeB()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.DatalogStat.PagesFreeB"), Parameter.DisplayFormat("_USER.DatalogStat.PagesFreeB")));
        }
        
        /// <summary>
        /// The register and key both end in "LoggingEnabl" as written. The string must match the
        /// parameter source exactly, so it must not be completed to a longer word.
        /// </summary>
        [RegisterMapping("DatalogStat.LoggingEnabl", MappingAttrFlags.Default)]
        [MappingParameterDependency("_USER.DatalogStat.LoggingEnabl", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapDatalogStatLoggingEnabl()
        {
            // Even an enable-style register comes back as a double here; no boolean conversion
            // happens in this method.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.DatalogStat.LoggingEnabl"), Parameter.DisplayFormat("_USER.DatalogStat.LoggingEnabl")));
        }
        
        /// <summary>
        /// ApplConfig group begins. "ApplConfig.RampTimeUp" maps to "_USER.ApplConfig.RampTimeUp".
        /// </summary>
        [RegisterMapping("ApplConfig.RampTimeUp", MappingAttrFlags.Default)]
        [MappingParameterDependency("_USER.ApplConfig.RampTimeUp", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapApplConfigRampTimeUp()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.ApplConfig.RampTimeUp"), Parameter.DisplayFormat("_USER.ApplConfig.RampTimeUp")));
        }
        
        [RegisterMapping("ApplConfig.RampTimeDown", MappingAttrFlags.Default)]
        [MappingParameterDependency("_USER.ApplConfig.RampTimeDown", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapApplConfigRampTimeDown()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.ApplConfig.RampTimeDown"), Parameter.DisplayFormat("_USER.ApplConfig.RampTimeDown")));
        }
        
        [RegisterMapping("ApplConfig.Ramp2TimeUp", MappingAttrFlags.Default)]
        [MappingParameterDependency("_USER.ApplConfig.Ramp2TimeUp", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapApplConfigRamp2TimeUp()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.ApplConfig.Ramp2TimeUp"), Parameter.DisplayFormat("_USER.ApplConfig.Ramp2TimeUp")));
        }
        
        /// <summary>
        /// The register reads "Ramp2TimeDwn" while the first ramp uses "RampTimeDown". Each key is
        /// kept exactly as written, so the two spellings must not be made uniform.
        /// </summary>
        [RegisterMapping("ApplConfig.Ramp2TimeDwn", MappingAttrFlags.Default)]
        [MappingParameterDependency("_USER.ApplConfig.Ramp2TimeDwn", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapApplConfigRamp2TimeDwn()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.ApplConfig.Ramp2TimeDwn"), Parameter.DisplayFormat("_USER.ApplConfig.Ramp2TimeDwn")));
        }
        
        /// <summary>
        /// SpeedLimLow and SpeedLimHigh are mapped by separate methods. Nothing here compares them
        /// or orders one against the other.
        /// </summary>
        [RegisterMapping("ApplConfig.SpeedLimLow", MappingAttrFlags.Default)]
        [MappingParameterDependency("_USER.ApplConfig.SpeedLimLow", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapApplConfigSpeedLimLow()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.ApplConfig.SpeedLimLow"), Parameter.DisplayFormat("_USER.ApplConfig.SpeedLimLow")));
        }
        
        [RegisterMapping("ApplConfig.SpeedLimHigh", MappingAttrFlags.Default)]
        [MappingParameterDependency("_USER.ApplConfig.SpeedLimHigh", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapApplConfigSpeedLimHigh()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.ApplConfig.SpeedLimHigh"), Parameter.DisplayFormat("_USER.ApplConfig.SpeedLimHigh")));
        }
        
        /// <summary>
        /// "ApplConfig.StartToStart" maps to "_USER.ApplConfig.StartToStart" with the same helper
        /// and conversion.
        /// </summary>
        [RegisterMapping("ApplConfig.StartToStart", MappingAttrFlags.Default)]
        [MappingParameterDependency("_USER.ApplConfig.StartToStart", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapApplConfigStartToStart()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.ApplConfig.StartToStart"), Parameter.DisplayFormat("_USER.ApplConfig.StartToStart")));
        }
        
        /// <summary>
        /// Three Bypass pairs follow, each with a Low and a High register. Each of the six values
        /// is read from its own key with no check across the pair.
        /// </summary>
        [RegisterMapping("ApplConfig.Bypass1Low", MappingAttrFlags.Default)]
        [MappingParameterDependency("_USER.ApplConfig.Bypass1Low", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapApplConfigBypass1Low()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.ApplConfig.Bypass1Low"), Parameter.DisplayFormat("_USER.ApplConfig.Bypass1Low")));
        }
        
        [RegisterMapping("ApplConfig.Bypass1High", MappingAttrFlags.Default)]
        [MappingParameterDependency("_USER.ApplConfig.Bypass1High", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapApplConfigBypass1High()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.ApplConfig.Bypass1High"), Parameter.DisplayFormat("_USER.ApplConfig.Bypass1High")));
        }
        
        [RegisterMapping("ApplConfig.Bypass2Low", MappingAttrFlags.Default)]
        [MappingParameterDependency("_USER.ApplConfig.Bypass2Low", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapApplConfigBypass2Low()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.ApplConfig.Bypass2Low"), Parameter.DisplayFormat("_USER.ApplConfig.Bypass2Low")));
        }
        
        /// <summary>
        /// Key "_USER.ApplConfig.Bypass2High" must match its attribute exactly, as with the other
        /// five Bypass blocks.
        /// </summary>
        [RegisterMapping("ApplConfig.Bypass2High", MappingAttrFlags.Default)]
        [MappingParameterDependency("_USER.ApplConfig.Bypass2High", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapApplConfigBypass2High()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.ApplConfig.Bypass2High"), Parameter.DisplayFormat("_USER.ApplConfig.Bypass2High")));
        }
        
        [RegisterMapping("ApplConfig.Bypass3Low", MappingAttrFlags.Default)]
        [MappingParameterDependency("_USER.ApplConfig.Bypass3Low", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapApplConfigBypass3Low()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.ApplConfig.Bypass3Low"), Parameter.DisplayFormat("_USER.ApplConfig.Bypass3Low")));
        }
        
        [RegisterMapping("ApplConfig.Bypass3High", MappingAttrFlags.Default)]
        [MappingParameterDependency("_USER.ApplConfig.Bypass3High", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapApplConfigBypass3High()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.ApplConfig.Bypass3High"), Parameter.DisplayFormat("_USER.ApplConfig.Bypass3High")));
        }
        
        /// <summary>
        /// "ApplConfig.ApplLimiter" is the last ApplConfig register and follows the same
        /// three-string rule.
        /// </summary>
        [RegisterMapping("ApplConfig.ApplLimiter", MappingAttrFlags.Default)]
        [MappingParameterDependency("_USER.ApplConfig.ApplLimiter", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapApplConfigApplLimiter()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.ApplConfig.ApplLimiter"), Parameter.DisplayFormat("_USER.ApplConfig.ApplLimiter")));
        }
        
        /// <summary>
        /// "DateAndTime.Date" goes through the same numeric helper and comes back as a double. This
        /// method applies no date-specific conversion.
        /// </summary>
        [RegisterMapping("DateAndTime.Date", MappingAttrFlags.Default)]
        [MappingParameterDependency("_USER.DateAndTime.Date", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapDateAndTimeDate()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.DateAndTime.Date"), Parameter.DisplayFormat("_USER.DateAndTime.Date")));
        }
        
        /// <summary>
        /// Time is mapped separately from Date, so a caller needing both calls both methods; they
        /// share no state.
        /// </summary>
        [RegisterMapping("DateAndTime.Time", MappingAttrFlags.Default)]
        [MappingParameterDependency("_USER.DateAndTime.Time", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapDateAndTimeTime()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.DateAndTime.Time"), Parameter.DisplayFormat("_USER.DateAndTime.Time")));
        }
        
        /// <summary>
        /// Final mapping in the region: "SetpointCfg.SetpointMin" maps to
        /// "_USER.SetpointCfg.SetpointMin". New registers are added here using the same block
        /// shape.
        /// </summary>
        [RegisterMapping("SetpointCfg.SetpointMin", MappingAttrFlags.Default)]
        [MappingParameterDependency("_USER.SetpointCfg.SetpointMin", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapSetpointCfgSetpointMin()
        {
            // As in every block above, the same key string feeds both the value and the display
            // format.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.SetpointCfg.SetpointMin"), Parameter.DisplayFormat("_USER.SetpointCfg.SetpointMin")));
        }
        #endregion Custom methods
    }
}
#pragma warning restore 436
