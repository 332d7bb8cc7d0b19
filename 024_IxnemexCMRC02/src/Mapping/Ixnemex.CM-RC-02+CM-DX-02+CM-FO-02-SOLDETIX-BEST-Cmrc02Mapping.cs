using System;

using Ixnemex.Device;
// using Ixnemex.Device.Shared;
// using Ixnemex.Device.Shared.Container;
// using Ixnemex.Device.Shared.Container.Expression;
// using Ixnemex.Mapping.ItemSet.Container;
using Ixnemex.Mapping;
// using Ixnemex.Mapping.ItemSet;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;
using Ixnemex.Core.Mapping;
// using Ixnemex.Core.Mapping.Attributes;
// using Ixnemex.Core.Mapping.Devices;

// using Ixnemex.Data.VariableContainer;
// using Ixnemex.DataFoundation.Container.Program;

//---------------------------------------------------------- LeLoc -------------

namespace Ixnemex.CM_RC_02.Mapping
{
    #region SOLDETIX_BEST_Cmrc02LeLocMappingLibrary
    //-----------------------------------------------------------------------------
    public partial class SOLDETIX_BEST_Cmrc02LeLocMappingLibrary : Cmrc02MappingLibrary
    {
        /// <summary>
        /// The parameter key Envelope_X10 uses an underscore, while the register name Envelope.X10
        /// uses a dot. The same key string appears in the attribute, in Parameter.Get and in
        /// Parameter.DisplayFormat. A rename must change all three, or the declared dependency will
        /// name a different parameter from the one actually read.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect"), MappingParameterDependency("Envelope_X10", ItemProperty.Value), RegisterMapping("Envelope.X10", MappingAttrFlags.LeLocRelevant)]
        public Double MapEnvelopeX104()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_X10"), Parameter.DisplayFormat("Envelope_X10")));
        }
        /// <summary>
        /// The Envelope entries follow string order of the key, which is why X10 comes before X2
        /// and X9 comes after X8. The register each method maps to is given by its RegisterMapping
        /// string, not by where the method sits in the class.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect"), MappingParameterDependency("Envelope_X2", ItemProperty.Value), RegisterMapping("Envelope.X2", MappingAttrFlags.LeLocRelevant)]
        public Double MapEnvelopeX24()
        {
            // This is the same pattern as Envelope_X10 with only the key changed. None of these
            // methods takes an argument, so the key literal is the only input.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_X2"), Parameter.DisplayFormat("Envelope_X2")));
        }
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect"), MappingParameterDependency("Envelope_X3", ItemProperty.Value), RegisterMapping("Envelope.X3", MappingAttrFlags.LeLocRelevant)]
        public Double MapEnvelopeX34()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_X3"), Parameter.DisplayFormat("Envelope_X3")));
        }
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect"), MappingParameterDependency("Envelope_X4", ItemProperty.Value), RegisterMapping("Envelope.X4", MappingAttrFlags.LeLocRelevant)]
        public Double MapEnvelopeX44()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_X4"), Parameter.DisplayFormat("Envelope_X4")));
        }
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect"), MappingParameterDependency("Envelope_X5", ItemProperty.Value), RegisterMapping("Envelope.X5", MappingAttrFlags.LeLocRelevant)]
        public Double MapEnvelopeX54()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_X5"), Parameter.DisplayFormat("Envelope_X5")));
        }
        /// <summary>
        /// Every Envelope method declares its parameter dependency on ItemProperty.Value and its
        /// helper dependency on MapRegisterValueNumericDirect, which is the one helper its body
        /// calls.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect"), MappingParameterDependency("Envelope_X6", ItemProperty.Value), RegisterMapping("Envelope.X6", MappingAttrFlags.LeLocRelevant)]
        public Double MapEnvelopeX64()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_X6"), Parameter.DisplayFormat("Envelope_X6")));
        }
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect"), MappingParameterDependency("Envelope_X7", ItemProperty.Value), RegisterMapping("Envelope.X7", MappingAttrFlags.LeLocRelevant)]
        public Double MapEnvelopeX74()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_X7"), Parameter.DisplayFormat("Envelope_X7")));
        }
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect"), MappingParameterDependency("Envelope_X8", ItemProperty.Value), RegisterMapping("Envelope.X8", MappingAttrFlags.LeLocRelevant)]
        public Double MapEnvelopeX84()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_X8"), Parameter.DisplayFormat("Envelope_X8")));
        }
        /// <summary>
        /// The method names end in differing digits (X104, X93, Y92). Within this code, the key and
        /// register strings, not the method name, tie this method to Envelope.X9.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect"), MappingParameterDependency("Envelope_X9", ItemProperty.Value), RegisterMapping("Envelope.X9", MappingAttrFlags.LeLocRelevant)]
        public Double MapEnvelopeX93()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_X9"), Parameter.DisplayFormat("Envelope_X9")));
        }
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect"), MappingParameterDependency("Envelope_Y1", ItemProperty.Value), RegisterMapping("Envelope.Y1", MappingAttrFlags.LeLocRelevant)]
        public Double MapEnvelopeY13()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_Y1"), Parameter.DisplayFormat("Envelope_Y1")));
        }
        /// <summary>
        /// Under string ordering of the keys, Y10 sorts between Y1 and Y2, the same way X10 sorts
        /// before X2 above.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect"), MappingParameterDependency("Envelope_Y10", ItemProperty.Value), RegisterMapping("Envelope.Y10", MappingAttrFlags.LeLocRelevant)]
        public Double MapEnvelopeY103()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_Y10"), Parameter.DisplayFormat("Envelope_Y10")));
        }
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect"), MappingParameterDependency("Envelope_Y2", ItemProperty.Value), RegisterMapping("Envelope.Y2", MappingAttrFlags.LeLocRelevant)]
        public Double MapEnvelopeY23()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_Y2"), Parameter.DisplayFormat("Envelope_Y2")));
        }
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect"), MappingParameterDependency("Envelope_Y3", ItemProperty.Value), RegisterMapping("Envelope.Y3", MappingAttrFlags.LeLocRelevant)]
        public Double MapEnvelopeY33()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_Y3"), Parameter.DisplayFormat("Envelope_Y3")));
        }
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect"), MappingParameterDependency("Envelope_Y4", ItemProperty.Value), RegisterMapping("Envelope.Y4", MappingAttrFlags.LeLocRelevant)]
        public Double MapEnvelopeY43()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_Y4"), Parameter.DisplayFormat("Envelope_Y4")));
        }
        /// <summary>
        /// Each Y entry uses the same helper, the same ItemProperty.Value and the same
        /// LeLocRelevant flag as the X entries. Only the axis letter and index change in the key
        /// and register name.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect"), MappingParameterDependency("Envelope_Y5", ItemProperty.Value), RegisterMapping("Envelope.Y5", MappingAttrFlags.LeLocRelevant)]
        public Double MapEnvelopeY53()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_Y5"), Parameter.DisplayFormat("Envelope_Y5")));
        }
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect"), MappingParameterDependency("Envelope_Y6", ItemProperty.Value), RegisterMapping("Envelope.Y6", MappingAttrFlags.LeLocRelevant)]
        public Double MapEnvelopeY63()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_Y6"), Parameter.DisplayFormat("Envelope_Y6")));
        }
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect"), MappingParameterDependency("Envelope_Y7", ItemProperty.Value), RegisterMapping("Envelope.Y7", MappingAttrFlags.LeLocRelevant)]
        public Double MapEnvelopeY73()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_Y7"), Parameter.DisplayFormat("Envelope_Y7")));
        }
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect"), MappingParameterDependency("Envelope_Y8", ItemProperty.Value), RegisterMapping("Envelope.Y8", MappingAttrFlags.LeLocRelevant)]
        public Double MapEnvelopeY83()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_Y8"), Parameter.DisplayFormat("Envelope_Y8")));
        }
        /// <summary>
        /// Y9 closes the Envelope group. The methods after it read keys under the _USER. prefix and
        /// follow a different renaming rule.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect"), MappingParameterDependency("Envelope_Y9", ItemProperty.Value), RegisterMapping("Envelope.Y9", MappingAttrFlags.LeLocRelevant)]
        public Double MapEnvelopeY92()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_Y9"), Parameter.DisplayFormat("Envelope_Y9")));
        }
        /// <summary>
        /// From here on, the parameter key carries a _USER. prefix that the register name drops.
        /// For example, _USER.AlarmStatus.Count becomes AlarmStatus.Count, and the rest of the
        /// dotted path is kept unchanged.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect"), MappingParameterDependency("_USER.AlarmStatus.Count", ItemProperty.Value), RegisterMapping("AlarmStatus.Count", MappingAttrFlags.LeLocRelevant)]
        public Double MapAlarmStatusCount()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.Count"), Parameter.DisplayFormat("_USER.AlarmStatus.Count")));
        }
        /// <summary>
        /// CountList goes through the same numeric helper as Count, so it reaches the caller as a
        /// single Double, not as a collection.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect"), MappingParameterDependency("_USER.AlarmStatus.CountList", ItemProperty.Value), RegisterMapping("AlarmStatus.CountList", MappingAttrFlags.LeLocRelevant)]
        public Double MapAlarmStatusCountList()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.CountList"), Parameter.DisplayFormat("_USER.AlarmStatus.CountList")));
        }
        /// <summary>
        /// State, Severity, Locked and ResetLevel are each mapped as plain numbers. Nothing in this
        /// class interprets their individual values.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect"), MappingParameterDependency("_USER.AlarmStatus.State", ItemProperty.Value), RegisterMapping("AlarmStatus.State", MappingAttrFlags.LeLocRelevant)]
        public Double MapAlarmStatusState()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.State"), Parameter.DisplayFormat("_USER.AlarmStatus.State")));
        }
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect"), MappingParameterDependency("_USER.AlarmStatus.Severity", ItemProperty.Value), RegisterMapping("AlarmStatus.Severity", MappingAttrFlags.LeLocRelevant)]
        public Double MapAlarmStatusSeverity()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.Severity"), Parameter.DisplayFormat("_USER.AlarmStatus.Severity")));
        }
        /// <summary>
        /// Locked arrives as a number like every other value here. A caller that treats it as a
        /// flag must decide for itself which Double values count as set.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect"), MappingParameterDependency("_USER.AlarmStatus.Locked", ItemProperty.Value), RegisterMapping("AlarmStatus.Locked", MappingAttrFlags.LeLocRelevant)]
        public Double MapAlarmStatusLocked()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.Locked"), Parameter.DisplayFormat("_USER.AlarmStatus.Locked")));
        }
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect"), MappingParameterDependency("_USER.AlarmStatus.ResetLevel", ItemProperty.Value), RegisterMapping("AlarmStatus.ResetLevel", MappingAttrFlags.LeLocRelevant)]
        public Double MapAlarmStatusResetLevel()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.ResetLevel"), Parameter.DisplayFormat("_USER.AlarmStatus.ResetLevel")));
        }
        /// <summary>
        /// Alarm1 to Alarm10 also follow string order, so Alarm10 sits between Alarm1 and Alarm2.
        /// Each one is independent and reads only its own key.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect"), MappingParameterDependency("_USER.AlarmStatus.Alarm1", ItemProperty.Value), RegisterMapping("AlarmStatus.Alarm1", MappingAttrFlags.LeLocRelevant)]
        public Double MapAlarmStatusAlarm1()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.Alarm1"), Parameter.DisplayFormat("_USER.AlarmStatus.Alarm1")));
        }
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect"), MappingParameterDependency("_USER.AlarmStatus.Alarm10", ItemProperty.Value), RegisterMapping("AlarmStatus.Alarm10", MappingAttrFlags.LeLocRelevant)]
        public Double MapAlarmStatusAlarm10()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.Alarm10"), Parameter.DisplayFormat("_USER.AlarmStatus.Alarm10")));
        }
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect"), MappingParameterDependency("_USER.AlarmStatus.Alarm2", ItemProperty.Value), RegisterMapping("AlarmStatus.Alarm2", MappingAttrFlags.LeLocRelevant)]
        public Double MapAlarmStatusAlarm2()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.Alarm2"), Parameter.DisplayFormat("_USER.AlarmStatus.Alarm2")));
        }
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect"), MappingParameterDependency("_USER.AlarmStatus.Alarm3", ItemProperty.Value), RegisterMapping("AlarmStatus.Alarm3", MappingAttrFlags.LeLocRelevant)]
        public Double MapAlarmStatusAlarm3()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.Alarm3"), Parameter.DisplayFormat("_USER.AlarmStatus.Alarm3")));
        }
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect"), MappingParameterDependency("_USER.AlarmStatus.Alarm4", ItemProperty.Value), RegisterMapping("AlarmStatus.Alarm4", MappingAttrFlags.LeLocRelevant)]
        public Double MapAlarmStatusAlarm4()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.Alarm4"), Parameter.DisplayFormat("_USER.AlarmStatus.Alarm4")));
        }
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect"), MappingParameterDependency("_USER.AlarmStatus.Alarm5", ItemProperty.Value), RegisterMapping("AlarmStatus.Alarm5", MappingAttrFlags.LeLocRelevant)]
        public Double MapAlarmStatusAlarm5()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.Alarm5"), Parameter.DisplayFormat("_USER.AlarmStatus.Alarm5")));
        }
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect"), MappingParameterDependency("_USER.AlarmStatus.Alarm6", ItemProperty.Value), RegisterMapping("AlarmStatus.Alarm6", MappingAttrFlags.LeLocRelevant)]
        public Double MapAlarmStatusAlarm6()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.Alarm6"), Parameter.DisplayFormat("_USER.AlarmStatus.Alarm6")));
        }
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect"), MappingParameterDependency("_USER.AlarmStatus.Alarm7", ItemProperty.Value), RegisterMapping("AlarmStatus.Alarm7", MappingAttrFlags.LeLocRelevant)]
        public Double MapAlarmStatusAlarm7()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.Alarm7"), Parameter.DisplayFormat("_USER.AlarmStatus.Alarm7")));
        }
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect"), MappingParameterDependency("_USER.AlarmStatus.Alarm8", ItemProperty.Value), RegisterMapping("AlarmStatus.Alarm8", MappingAttrFlags.LeLocRelevant)]
        public Double MapAlarmStatusAlarm8()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.Alarm8"), Parameter.DisplayFormat("_USER.AlarmStatus.Alarm8")));
        }
        /// <summary>
        /// Alarm9 is the last of the alarm series. Adding an alarm means writing a new method whose
        /// key is spelled identically in the attribute and in both lookups.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect"), MappingParameterDependency("_USER.AlarmStatus.Alarm9", ItemProperty.Value), RegisterMapping("AlarmStatus.Alarm9", MappingAttrFlags.LeLocRelevant)]
        public Double MapAlarmStatusAlarm9()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.Alarm9"), Parameter.DisplayFormat("_USER.AlarmStatus.Alarm9")));
        }
        /// <summary>
        /// The packet counter goes through the same direct numeric mapping. This method passes it
        /// on as read and does not accumulate it or reset it.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect"), MappingParameterDependency("_USER.COM1.PacketCnt", ItemProperty.Value), RegisterMapping("COM1.PacketCnt", MappingAttrFlags.LeLocRelevant)]
        public Double MapCom1PacketCnt()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.COM1.PacketCnt"), Parameter.DisplayFormat("_USER.COM1.PacketCnt")));
        }
        /// <summary>
        /// The three SerCtlCfg settings (source, timeout function and timeout time) are mapped
        /// separately. Nothing in this class relates them or checks one against another.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect"), MappingParameterDependency("_USER.SerCtlCfg.SerCtrlSrc", ItemProperty.Value), RegisterMapping("SerCtlCfg.SerCtrlSrc", MappingAttrFlags.LeLocRelevant)]
        public Double MapSerCtlCfgSerCtrlSrc()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.SerCtlCfg.SerCtrlSrc"), Parameter.DisplayFormat("_USER.SerCtlCfg.SerCtrlSrc")));
        }
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect"), MappingParameterDependency("_USER.SerCtlCfg.TimeoutFnct", ItemProperty.Value), RegisterMapping("SerCtlCfg.TimeoutFnct", MappingAttrFlags.LeLocRelevant)]
        public Double MapSerCtlCfgTimeoutFnct()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.SerCtlCfg.TimeoutFnct"), Parameter.DisplayFormat("_USER.SerCtlCfg.TimeoutFnct")));
        }
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect"), MappingParameterDependency("_USER.SerCtlCfg.TimeoutTm", ItemProperty.Value), RegisterMapping("SerCtlCfg.TimeoutTm", MappingAttrFlags.LeLocRelevant)]
        public Double MapSerCtlCfgTimeoutTm()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.SerCtlCfg.TimeoutTm"), Parameter.DisplayFormat("_USER.SerCtlCfg.TimeoutTm")));
        }
        /// <summary>
        /// Enabled is a configuration switch mapped as a Double like the others. Through the same
        /// helper, the enabled and disabled states differ only in the numeric value returned.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect"), MappingParameterDependency("_USER.TimedRsetCfg.Enabled", ItemProperty.Value), RegisterMapping("TimedRsetCfg.Enabled", MappingAttrFlags.LeLocRelevant)]
        public Double MapTimedRsetCfgEnabled()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.TimedRsetCfg.Enabled"), Parameter.DisplayFormat("_USER.TimedRsetCfg.Enabled")));
        }
        /// <summary>
        /// Interval is read independently of Enabled. This method returns the stored interval
        /// whether or not the Enabled parameter is set.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect"), MappingParameterDependency("_USER.TimedRsetCfg.Interval", ItemProperty.Value), RegisterMapping("TimedRsetCfg.Interval", MappingAttrFlags.LeLocRelevant)]
        public Double MapTimedRsetCfgInterval()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.TimedRsetCfg.Interval"), Parameter.DisplayFormat("_USER.TimedRsetCfg.Interval")));
        }
        /// <summary>
        /// The last mapping in this part follows the same three-string pattern: key
        /// _USER.ResetTypeCfg.PressLimits maps to register ResetTypeCfg.PressLimits.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect"), MappingParameterDependency("_USER.ResetTypeCfg.PressLimits", ItemProperty.Value), RegisterMapping("ResetTypeCfg.PressLimits", MappingAttrFlags.LeLocRelevant)]
        public Double MapResetTypeCfgPressLimits()
        {
            // As in every method above, a key mistyped here but correct in the attribute would
            // make the method read a different parameter from the one it declares.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.ResetTypeCfg.PressLimits"), Parameter.DisplayFormat("_USER.ResetTypeCfg.PressLimits")));
        }
    }
    #endregion
}
//---------------------------------------------------------- LeLoc -------------
