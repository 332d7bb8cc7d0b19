/*
 * Turns raw register values into user-facing parameter values, and parameter values back into
 * register values, for this device mapping library. The first eleven methods read a DatalogIntrn
 * register, run it through MapParameterValueNumericDirect and return it as a double for the
 * parameter named by their ParameterMapping attribute. The remaining twenty-four work the other
 * way: they read a parameter's value and display format, pass both to
 * MapRegisterValueNumericDirect and return a double for the register named by their
 * RegisterMapping attribute. No method keeps state or calls another one here, so they can be
 * called in any order. Each method's attributes declare the helper it uses and the item it reads.
 */
using Ixnemex.Core.Mapping;
// using Ixnemex.Datalog.Models.DataLoggerData.TreeData.DataSetData;
// using Ixnemex.Leloc.Interfaces.TX;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;

namespace Ixnemex.LFC202.Mapping
{
    public partial class SOLDETIX_BEST_LFC202LeLocMappingLibrary : global::Ixnemex.LFC202.Mapping.LFC202MappingLibrary
    {
        /// <summary>
        /// The parameter key is the register key with "_USER." in front, and this holds for all
        /// eleven parameter mappings. Every ParameterMapping here uses
        /// MappingAttrFlags.IsIdentical, a null third argument and the same seven ItemProperty
        /// entries; only the key changes. The register key appears twice per method, in
        /// MappingRegisterDependency and in Register.Get. If it is edited in one place only, the
        /// declared dependency no longer names the register the body reads.
        /// </summary>
        [ParameterMapping("_USER.DatalogIntrn.B_NxtObs", MappingAttrFlags.IsIdentical, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.DisplayFormat, ItemProperty.Description })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("DatalogIntrn.B_NxtObs", new[] { ItemProperty.Value })]
        public double MapNextObservation()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("DatalogIntrn.B_NxtObs")));
        }
        /// <summary>
        /// Same pattern as MapNextObservation, keyed on B_HighObs. The method name plays no part in
        /// the body's lookup; the key strings in the attributes and in Register.Get decide what is
        /// read and produced.
        /// </summary>
        [ParameterMapping("_USER.DatalogIntrn.B_HighObs", MappingAttrFlags.IsIdentical, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.DisplayFormat, ItemProperty.Description })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("DatalogIntrn.B_HighObs", new[] { ItemProperty.Value })]
        public double MapHighObservation()
        {
            // No field is written and nothing is stored between calls. Each call reads the
            // register again through Register.Get and converts the current result.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("DatalogIntrn.B_HighObs")));
        }
        /// <summary>
        /// Maps the B_NxtCompact register to its _USER parameter. The three attributes follow the
        /// same layout as the two methods above.
        /// </summary>
        [ParameterMapping("_USER.DatalogIntrn.B_NxtCompact", MappingAttrFlags.IsIdentical, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.DisplayFormat, ItemProperty.Description })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("DatalogIntrn.B_NxtCompact", new[] { ItemProperty.Value })]
        public double MapNextCompact()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("DatalogIntrn.B_NxtCompact")));
        }
        /// <summary>
        /// Maps B_Head, the last of the four B_ registers in this group. The flags and property
        /// list are unchanged.
        /// </summary>
        [ParameterMapping("_USER.DatalogIntrn.B_Head", MappingAttrFlags.IsIdentical, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.DisplayFormat, ItemProperty.Description })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("DatalogIntrn.B_Head", new[] { ItemProperty.Value })]
        public double MapHead()
        {
            // Returns the converted B_Head register value; the return type is double, as for every
            // mapping in this file.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("DatalogIntrn.B_Head")));
        }
        /// <summary>
        /// The seven StOp_ mappings begin here: Size, Offset, Action, Addr, Count, Abs and Result.
        /// They keep the "_USER." plus register-key naming and the same attribute arguments as the
        /// B_ group.
        /// </summary>
        [ParameterMapping("_USER.DatalogIntrn.StOp_Size", MappingAttrFlags.IsIdentical, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.DisplayFormat, ItemProperty.Description })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("DatalogIntrn.StOp_Size", new[] { ItemProperty.Value })]
        public double MapStOpSize()
        {
            // StOp_Size is handed to the same helper as every other parameter mapping here. No
            // scaling or offset is applied in this method itself.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("DatalogIntrn.StOp_Size")));
        }
        /// <summary>
        /// Maps StOp_Offset. The name gives no hint of any arithmetic here; the value goes straight
        /// through the helper like the others.
        /// </summary>
        [ParameterMapping("_USER.DatalogIntrn.StOp_Offset", MappingAttrFlags.IsIdentical, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.DisplayFormat, ItemProperty.Description })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("DatalogIntrn.StOp_Offset", new[] { ItemProperty.Value })]
        public double MapStOpOffset()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("DatalogIntrn.StOp_Offset")));
        }
        /// <summary>
        /// Maps StOp_Action. Although the name suggests a command, it is read and converted exactly
        /// like the numeric registers around it.
        /// </summary>
        [ParameterMapping("_USER.DatalogIntrn.StOp_Action", MappingAttrFlags.IsIdentical, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.DisplayFormat, ItemProperty.Description })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("DatalogIntrn.StOp_Action", new[] { ItemProperty.Value })]
        public double MapStOpAction()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("DatalogIntrn.StOp_Action")));
        }
        /// <summary>
        /// Maps StOp_Addr using the same helper dependency and the same seven-property list.
        /// </summary>
        [ParameterMapping("_USER.DatalogIntrn.StOp_Addr", MappingAttrFlags.IsIdentical, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.DisplayFormat, ItemProperty.Description })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("DatalogIntrn.StOp_Addr", new[] { ItemProperty.Value })]
        public double MapStOpAddr()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("DatalogIntrn.StOp_Addr")));
        }
        /// <summary>
        /// Maps StOp_Count. The MappingRegisterDependency asks only for ItemProperty.Value,
        /// matching the single Register.Get call in the body.
        /// </summary>
        [ParameterMapping("_USER.DatalogIntrn.StOp_Count", MappingAttrFlags.IsIdentical, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.DisplayFormat, ItemProperty.Description })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("DatalogIntrn.StOp_Count", new[] { ItemProperty.Value })]
        public double MapStOpCount()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("DatalogIntrn.StOp_Count")));
        }
        /// <summary>
        /// Maps StOp_Abs, keeping the same register-to-parameter key relationship.
        /// </summary>
        [ParameterMapping("_USER.DatalogIntrn.StOp_Abs", MappingAttrFlags.IsIdentical, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.DisplayFormat, ItemProperty.Description })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("DatalogIntrn.StOp_Abs", new[] { ItemProperty.Value })]
        public double MapStOpAbs()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("DatalogIntrn.StOp_Abs")));
        }
        /// <summary>
        /// Maps StOp_Result, the last parameter mapping. The methods after it map in the opposite
        /// direction.
        /// </summary>
        [ParameterMapping("_USER.DatalogIntrn.StOp_Result", MappingAttrFlags.IsIdentical, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.DisplayFormat, ItemProperty.Description })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("DatalogIntrn.StOp_Result", new[] { ItemProperty.Value })]
        public double MapStOpResult()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("DatalogIntrn.StOp_Result")));
        }
        /// <summary>
        /// From here on, each method produces a register rather than a parameter. RegisterMapping
        /// takes only a key and MappingAttrFlags.IsIdentical, with no property list. Each source
        /// parameter key is the register key with "_USER." or "_MODBUSDOC." in front.
        /// </summary>
        [RegisterMapping("Control.RO_Setpoint", MappingAttrFlags.IsIdentical)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Control.RO_Setpoint", new[] { ItemProperty.Value })]
        public double MapReadOnlySetpoint()
        {
            // The same parameter key is used for both Parameter.Get and Parameter.DisplayFormat,
            // and both results go to MapRegisterValueNumericDirect. How the format affects the
            // result lies inside that helper.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Control.RO_Setpoint"), Parameter.DisplayFormat("_USER.Control.RO_Setpoint")));
        }
        /// <summary>
        /// Maps the ActualValue parameter to the Control.ActualValue register.
        /// </summary>
        [RegisterMapping("Control.ActualValue", MappingAttrFlags.IsIdentical)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Control.ActualValue", new[] { ItemProperty.Value })]
        public double MapActualValue2()
        {
            // The key string appears three times here (dependency, Get, DisplayFormat). Keep all
            // three the same when renaming.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Control.ActualValue"), Parameter.DisplayFormat("_USER.Control.ActualValue")));
        }
        /// <summary>
        /// FC_Status.StatusCmd is also the target of MapModbusFcStatusCommand below, which reads
        /// the _MODBUSDOC parameter instead of the _USER one. Changing this method does not change
        /// that one.
        /// </summary>
        [RegisterMapping("FC_Status.StatusCmd", MappingAttrFlags.IsIdentical)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.FC_Status.StatusCmd", new[] { ItemProperty.Value })]
        public double MapFcStatusCommand()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.FC_Status.StatusCmd"), Parameter.DisplayFormat("_USER.FC_Status.StatusCmd")));
        }
        /// <summary>
        /// Targets FC_Status.StatusState from the _USER parameter; MapModbusFcStatusState2 targets
        /// the same register from the _MODBUSDOC parameter.
        /// </summary>
        [RegisterMapping("FC_Status.StatusState", MappingAttrFlags.IsIdentical)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.FC_Status.StatusState", new[] { ItemProperty.Value })]
        public double MapFcStatusState2()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.FC_Status.StatusState"), Parameter.DisplayFormat("_USER.FC_Status.StatusState")));
        }
        /// <summary>
        /// Maps OutCurrent from the FC_Status parameter group to the register of the same name.
        /// </summary>
        [RegisterMapping("FC_Status.OutCurrent", MappingAttrFlags.IsIdentical)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.FC_Status.OutCurrent", new[] { ItemProperty.Value })]
        public double MapFcOutCurrent2()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.FC_Status.OutCurrent"), Parameter.DisplayFormat("_USER.FC_Status.OutCurrent")));
        }
        /// <summary>
        /// StopBits, from the COM_Config group, goes through the same numeric helper and
        /// display-format call as the control and status values around it.
        /// </summary>
        [RegisterMapping("COM_Config.StopBits", MappingAttrFlags.IsIdentical)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.COM_Config.StopBits", new[] { ItemProperty.Value })]
        public double MapComStopBits2()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.COM_Config.StopBits"), Parameter.DisplayFormat("_USER.COM_Config.StopBits")));
        }
        /// <summary>
        /// Second mapping for FC_Status.StatusCmd, with _MODBUSDOC as the source prefix. Its
        /// attributes differ from MapFcStatusCommand only in the dependency key.
        /// </summary>
        [RegisterMapping("FC_Status.StatusCmd", MappingAttrFlags.IsIdentical)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_MODBUSDOC.FC_Status.StatusCmd", new[] { ItemProperty.Value })]
        public double MapModbusFcStatusCommand()
        {
            // Reads both the value and the display format from the _MODBUSDOC parameter, so the
            // format of the _USER parameter plays no part here.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_MODBUSDOC.FC_Status.StatusCmd"), Parameter.DisplayFormat("_MODBUSDOC.FC_Status.StatusCmd")));
        }
        /// <summary>
        /// Second mapping for FC_Status.StatusState, again sourced from the _MODBUSDOC prefix.
        /// </summary>
        [RegisterMapping("FC_Status.StatusState", MappingAttrFlags.IsIdentical)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_MODBUSDOC.FC_Status.StatusState", new[] { ItemProperty.Value })]
        public double MapModbusFcStatusState2()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_MODBUSDOC.FC_Status.StatusState"), Parameter.DisplayFormat("_MODBUSDOC.FC_Status.StatusState")));
        }
        /// <summary>
        /// Maps the FC_CtrlWord parameter in the Control group. The word is passed as a single
        /// numeric value; no bits are split or combined in this method.
        /// </summary>
        [RegisterMapping("Control.FC_CtrlWord", MappingAttrFlags.IsIdentical)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Control.FC_CtrlWord", new[] { ItemProperty.Value })]
        public double MapControlFcCtrlWord()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Control.FC_CtrlWord"), Parameter.DisplayFormat("_USER.Control.FC_CtrlWord")));
        }
        /// <summary>
        /// Maps FC_StatusWrd. Note the key spelling "StatusWrd" in all three places, which differs
        /// from the "StatusWord" used in the method name.
        /// </summary>
        [RegisterMapping("Control.FC_StatusWrd", MappingAttrFlags.IsIdentical)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Control.FC_StatusWrd", new[] { ItemProperty.Value })]
        public double MapControlFcStatusWord()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Control.FC_StatusWrd"), Parameter.DisplayFormat("_USER.Control.FC_StatusWrd")));
        }
        /// <summary>
        /// Maps SerCtrlWord, the serial control word key in the Control group.
        /// </summary>
        [RegisterMapping("Control.SerCtrlWord", MappingAttrFlags.IsIdentical)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Control.SerCtrlWord", new[] { ItemProperty.Value })]
        public double MapControlSerCtrlWord()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Control.SerCtrlWord"), Parameter.DisplayFormat("_USER.Control.SerCtrlWord")));
        }
        /// <summary>
        /// Maps SerSetpoint through the same helper; no limit or range check is done in this
        /// method.
        /// </summary>
        [RegisterMapping("Control.SerSetpoint", MappingAttrFlags.IsIdentical)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Control.SerSetpoint", new[] { ItemProperty.Value })]
        public double MapControlSerSetpoint()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Control.SerSetpoint"), Parameter.DisplayFormat("_USER.Control.SerSetpoint")));
        }
        /// <summary>
        /// Maps AlarmReset as a numeric value like the rest. Nothing here acts on the reset; the
        /// method only returns the mapped double.
        /// </summary>
        [RegisterMapping("Control.AlarmReset", MappingAttrFlags.IsIdentical)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Control.AlarmReset", new[] { ItemProperty.Value })]
        public double MapControlAlarmReset()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Control.AlarmReset"), Parameter.DisplayFormat("_USER.Control.AlarmReset")));
        }
        /// <summary>
        /// The ApplStatus group starts here with SpdSetpoint and uses the unchanged
        /// register-mapping pattern.
        /// </summary>
        [RegisterMapping("ApplStatus.SpdSetpoint", MappingAttrFlags.IsIdentical)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.ApplStatus.SpdSetpoint", new[] { ItemProperty.Value })]
        public double MapApplSpdSetpoint()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.ApplStatus.SpdSetpoint"), Parameter.DisplayFormat("_USER.ApplStatus.SpdSetpoint")));
        }
        /// <summary>
        /// Maps MotorSpeed from its _USER parameter to the ApplStatus register.
        /// </summary>
        [RegisterMapping("ApplStatus.MotorSpeed", MappingAttrFlags.IsIdentical)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.ApplStatus.MotorSpeed", new[] { ItemProperty.Value })]
        public double MapApplMotorSpeed()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.ApplStatus.MotorSpeed"), Parameter.DisplayFormat("_USER.ApplStatus.MotorSpeed")));
        }
        [RegisterMapping("ApplStatus.OutCurLimIdx", MappingAttrFlags.IsIdentical)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.ApplStatus.OutCurLimIdx", new[] { ItemProperty.Value })]
        public double MapApplOutCurLimIdx()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.ApplStatus.OutCurLimIdx"), Parameter.DisplayFormat("_USER.ApplStatus.OutCurLimIdx")));
        }
        /// <summary>
        /// Maps PwrFlwLimIdx, the last ApplStatus entry, in the same way.
        /// </summary>
        [RegisterMapping("ApplStatus.PwrFlwLimIdx", MappingAttrFlags.IsIdentical)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.ApplStatus.PwrFlwLimIdx", new[] { ItemProperty.Value })]
        public double MapApplPwrFlwLimIdx()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.ApplStatus.PwrFlwLimIdx"), Parameter.DisplayFormat("_USER.ApplStatus.PwrFlwLimIdx")));
        }
        /// <summary>
        /// The AlarmStatus group starts: FaultWord, CriticalWord, WarningWord and Alarm1 to Alarm4,
        /// seven mappings with the same attribute layout.
        /// </summary>
        [RegisterMapping("AlarmStatus.FaultWord", MappingAttrFlags.IsIdentical)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.AlarmStatus.FaultWord", new[] { ItemProperty.Value })]
        public double MapAlarmFaultWord()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.FaultWord"), Parameter.DisplayFormat("_USER.AlarmStatus.FaultWord")));
        }
        /// <summary>
        /// Maps CriticalWord; its bits are passed as one numeric value, as with FaultWord.
        /// </summary>
        [RegisterMapping("AlarmStatus.CriticalWord", MappingAttrFlags.IsIdentical)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.AlarmStatus.CriticalWord", new[] { ItemProperty.Value })]
        public double MapAlarmCriticalWord()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.CriticalWord"), Parameter.DisplayFormat("_USER.AlarmStatus.CriticalWord")));
        }
        /// <summary>
        /// Maps WarningWord using the same helper dependency and key naming.
        /// </summary>
        [RegisterMapping("AlarmStatus.WarningWord", MappingAttrFlags.IsIdentical)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.AlarmStatus.WarningWord", new[] { ItemProperty.Value })]
        public double MapAlarmWarningWord()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.WarningWord"), Parameter.DisplayFormat("_USER.AlarmStatus.WarningWord")));
        }
        /// <summary>
        /// Alarm1 through Alarm4 differ only in the trailing digit of the key, which must match in
        /// the RegisterMapping, the dependency and both Parameter calls.
        /// </summary>
        [RegisterMapping("AlarmStatus.Alarm1", MappingAttrFlags.IsIdentical)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.AlarmStatus.Alarm1", new[] { ItemProperty.Value })]
        public double MapAlarmAlarm1()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.Alarm1"), Parameter.DisplayFormat("_USER.AlarmStatus.Alarm1")));
        }
        /// <summary>
        /// Maps Alarm2 with the Alarm1 pattern.
        /// </summary>
        [RegisterMapping("AlarmStatus.Alarm2", MappingAttrFlags.IsIdentical)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.AlarmStatus.Alarm2", new[] { ItemProperty.Value })]
        public double MapAlarmAlarm2()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.Alarm2"), Parameter.DisplayFormat("_USER.AlarmStatus.Alarm2")));
        }
        /// <summary>
        /// Maps Alarm3 with the Alarm1 pattern.
        /// </summary>
        [RegisterMapping("AlarmStatus.Alarm3", MappingAttrFlags.IsIdentical)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.AlarmStatus.Alarm3", new[] { ItemProperty.Value })]
        public double MapAlarmAlarm3()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.Alarm3"), Parameter.DisplayFormat("_USER.AlarmStatus.Alarm3")));
        }
        /// <summary>
        /// Maps Alarm4, the last method in the file.
        /// </summary>
        [RegisterMapping("AlarmStatus.Alarm4", MappingAttrFlags.IsIdentical)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.AlarmStatus.Alarm4", new[] { ItemProperty.Value })]
        public double MapAlarmAlarm4()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.Alarm4"), Parameter.DisplayFormat("_USER.AlarmStatus.Alarm4")));
        }
    }
}
