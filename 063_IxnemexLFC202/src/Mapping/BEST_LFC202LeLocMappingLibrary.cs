#pragma warning disable 1591

namespace Ixnemex.LFC202.Mapping
{
    using System;
    using Ixnemex.Core.Mapping;
    using Ixnemex.Mapping.Mapping;
    using Ixnemex.Mapping.Models;

    [MappingLibraryIdentityAttribute("9258fe48c28f19e343e2fa031d384e37055adc68", CodeGenTime.Unspecified, new string[] { "BEST" })]
    public partial class BEST_LFC202LeLocMappingLibrary : LFC202MappingLibrary
    {
        // The constructor forwards the property, register and parameter objects unchanged to
        // LFC202MappingLibrary and stores nothing itself, so every method below reaches the device
        // only through members such as this.Register.
        public BEST_LFC202LeLocMappingLibrary(IProperty property, IRegister register, IParameter parameter) : 
                base(property, register, parameter)
        {

        }

        // Turns a flag into the numeric form every mapping returns: true gives 1.0 and false gives
        // 0.0, which is how the two default mappings below produce their 0.
        private double ToDouble(bool value) { return value ? 1 : 0; }
        private double ToDouble(double value) { return value; }
        private string ToStr(bool value) { return value ? "1" : "0"; }
        private string ToStr(string value) { return value; }

        // Derives stop bits from parity rather than reading a stop-bit register. The parity value
        // is compared with 0, giving 2 when it equals 0 and 1 otherwise, so parity 0 gives 2.0 and
        // parity 1 or 2 gives 1.0. Its parameter mapping covers only ItemProperty.Value of the
        // stop-bit path, which MapComStopBits also maps with the wider property set.
        [MappingRegisterDependency("COM_Config.Parity", ItemProperty.UserValue, ItemProperty.ActualValue, ItemProperty.DefaultValue)]
        [ParameterMapping("_USER.COM_Config.StopBits", MappingAttrFlags.None, null, ItemProperty.Value)]
        public double MapStopBitsFromParity()
        {
            // No range check is made, so any nonzero parity value, including a negative or
            // out-of-range one, yields 1.
            return ToDouble(this.Register.GetUserOrActualOrDefault("COM_Config.Parity") == 0 ? 2 : 1);
        }

        // Fixed value with no register input: returns 0.0 for the ReadOnly item property of the
        // Modbus status-command path, while MapModbusFcStatusCmd supplies the polled value and
        // other item properties of that same path from the register.
        [MappingNoDependency()]
        [ParameterMapping("_MODBUSDOC.FC_Status.StatusCmd", MappingAttrFlags.None, null, ItemProperty.ReadOnly)]
        public double MapModbusStatusCmdDefault()
        {
            return ToDouble(false);
        }

        // Same as MapModbusStatusCmdDefault, for the Modbus status-state path: constant 0.0 for
        // ItemProperty.ReadOnly, with the polled properties coming from MapModbusFcStatusState.
        [MappingNoDependency()]
        [ParameterMapping("_MODBUSDOC.FC_Status.StatusState", MappingAttrFlags.None, null, ItemProperty.ReadOnly)]
        public double MapModbusStatusStateDefault()
        {
            return ToDouble(false);
        }

        [ParameterMapping("_USER.Control.RO_Setpoint", MappingAttrFlags.PollValue, null, ItemProperty.UserValue, ItemProperty.ActualValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Value, ItemProperty.Range, ItemProperty.Resolution)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Control.RO_Setpoint", ItemProperty.Variable)]
        public double MapReadOnlySetpoint()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Control.RO_Setpoint")));
        }

        // Same helper path as MapReadOnlySetpoint, applied to the Control.ActualValue register for
        // the _USER actual-value parameter.
        [MappingRegisterDependency("Control.ActualValue", ItemProperty.Variable)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Control.ActualValue", MappingAttrFlags.PollValue, null, ItemProperty.UserValue, ItemProperty.ActualValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Value, ItemProperty.Range, ItemProperty.Resolution)]
        public double MapActualValue()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Control.ActualValue")));
        }

        // The FC_Status.StatusCmd register feeds two parameters, this one under _USER and
        // MapModbusFcStatusCmd under _MODBUSDOC, each doing its own Register.Get and helper call.
        [ParameterMapping("_USER.FC_Status.StatusCmd", MappingAttrFlags.PollValue, null, ItemProperty.UserValue, ItemProperty.ActualValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Value, ItemProperty.Range, ItemProperty.Resolution)]
        [MappingRegisterDependency("FC_Status.StatusCmd", ItemProperty.Variable)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapFcStatusCmd()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("FC_Status.StatusCmd")));
        }

        // Shares the FC_Status.StatusState register with MapModbusFcStatusState in the same way
        // the command register is shared.
        [ParameterMapping("_USER.FC_Status.StatusState", MappingAttrFlags.PollValue, null, ItemProperty.UserValue, ItemProperty.ActualValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Value, ItemProperty.Range, ItemProperty.Resolution)]
        [MappingRegisterDependency("FC_Status.StatusState", ItemProperty.Variable)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapFcStatusState()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("FC_Status.StatusState")));
        }

        // No scaling or offset is applied in this method; whatever conversion the output current
        // gets happens inside MapParameterValueNumericDirect.
        [MappingRegisterDependency("FC_Status.OutCurrent", ItemProperty.Variable)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.FC_Status.OutCurrent", MappingAttrFlags.PollValue, null, ItemProperty.UserValue, ItemProperty.ActualValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Value, ItemProperty.Range, ItemProperty.Resolution)]
        public double MapFcOutCurrent()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("FC_Status.OutCurrent")));
        }

        // Reads the stop-bit register directly for _USER.COM_Config.StopBits, the same path
        // MapStopBitsFromParity maps for ItemProperty.Value from the parity register, and this
        // method's list also includes ItemProperty.Value, so a change to either method should be
        // checked against the other.
        [MappingRegisterDependency("COM_Config.StopBits", ItemProperty.Variable)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.COM_Config.StopBits", MappingAttrFlags.PollValue, null, ItemProperty.UserValue, ItemProperty.ActualValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Value, ItemProperty.Range, ItemProperty.Resolution)]
        public double MapComStopBits()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("COM_Config.StopBits")));
        }

        // _MODBUSDOC twin of MapFcStatusCmd; it supplies the polled properties that sit beside the
        // constant ReadOnly value from MapModbusStatusCmdDefault.
        [ParameterMapping("_MODBUSDOC.FC_Status.StatusCmd", MappingAttrFlags.PollValue, null, ItemProperty.UserValue, ItemProperty.ActualValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Value, ItemProperty.Range, ItemProperty.Resolution)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("FC_Status.StatusCmd", ItemProperty.Variable)]
        public double MapModbusFcStatusCmd()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("FC_Status.StatusCmd")));
        }

        // _MODBUSDOC twin of MapFcStatusState, paired with the constant from
        // MapModbusStatusStateDefault.
        [ParameterMapping("_MODBUSDOC.FC_Status.StatusState", MappingAttrFlags.PollValue, null, ItemProperty.UserValue, ItemProperty.ActualValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Value, ItemProperty.Range, ItemProperty.Resolution)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("FC_Status.StatusState", ItemProperty.Variable)]
        public double MapModbusFcStatusState()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("FC_Status.StatusState")));
        }

        // The control word is passed on as one number; no bits are split out or tested here.
        [ParameterMapping("_USER.Control.FC_CtrlWord", MappingAttrFlags.PollValue, null, ItemProperty.UserValue, ItemProperty.ActualValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Value, ItemProperty.Range, ItemProperty.Resolution)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Control.FC_CtrlWord", ItemProperty.Variable)]
        public double MapFcCtrlWord()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Control.FC_CtrlWord")));
        }

        // The register and path both spell the name FC_StatusWrd, unlike the method name, and the
        // strings must stay exactly as written to match the register set.
        [ParameterMapping("_USER.Control.FC_StatusWrd", MappingAttrFlags.PollValue, null, ItemProperty.UserValue, ItemProperty.ActualValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Value, ItemProperty.Range, ItemProperty.Resolution)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Control.FC_StatusWrd", ItemProperty.Variable)]
        public double MapFcStatusWord()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Control.FC_StatusWrd")));
        }

        // Serial control word, handled like the Control.FC_CtrlWord mapping above with no bit
        // decoding.
        [ParameterMapping("_USER.Control.SerCtrlWord", MappingAttrFlags.PollValue, null, ItemProperty.UserValue, ItemProperty.ActualValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Value, ItemProperty.Range, ItemProperty.Resolution)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Control.SerCtrlWord", ItemProperty.Variable)]
        public double MapSerialCtrlWord()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Control.SerCtrlWord")));
        }

        // Serial setpoint, a separate register from Control.RO_Setpoint with its own parameter
        // path.
        [ParameterMapping("_USER.Control.SerSetpoint", MappingAttrFlags.PollValue, null, ItemProperty.UserValue, ItemProperty.ActualValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Value, ItemProperty.Range, ItemProperty.Resolution)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Control.SerSetpoint", ItemProperty.Variable)]
        public double MapSerialSetpoint()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Control.SerSetpoint")));
        }

        [ParameterMapping("_USER.Control.AlarmReset", MappingAttrFlags.PollValue, null, ItemProperty.UserValue, ItemProperty.ActualValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Value, ItemProperty.Range, ItemProperty.Resolution)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Control.AlarmReset", ItemProperty.Variable)]
        public double MapAlarmReset()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Control.AlarmReset")));
        }

        // Speed setpoint from the ApplStatus group, distinct from the Control setpoints mapped
        // above.
        [MappingRegisterDependency("ApplStatus.SpdSetpoint", ItemProperty.Variable)]
        [ParameterMapping("_USER.ApplStatus.SpdSetpoint", MappingAttrFlags.PollValue, null, ItemProperty.UserValue, ItemProperty.ActualValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Value, ItemProperty.Range, ItemProperty.Resolution)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapSpeedSetpoint()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("ApplStatus.SpdSetpoint")));
        }

        // Motor speed reading, mapped through the helper like the other polled values.
        [ParameterMapping("_USER.ApplStatus.MotorSpeed", MappingAttrFlags.PollValue, null, ItemProperty.UserValue, ItemProperty.ActualValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Value, ItemProperty.Range, ItemProperty.Resolution)]
        [MappingRegisterDependency("ApplStatus.MotorSpeed", ItemProperty.Variable)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapMotorSpeed()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("ApplStatus.MotorSpeed")));
        }

        // Limit index values pass through as numbers; nothing here maps an index to a name.
        [ParameterMapping("_USER.ApplStatus.OutCurLimIdx", MappingAttrFlags.PollValue, null, ItemProperty.UserValue, ItemProperty.ActualValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Value, ItemProperty.Range, ItemProperty.Resolution)]
        [MappingRegisterDependency("ApplStatus.OutCurLimIdx", ItemProperty.Variable)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapOutCurrentLimitIndex()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("ApplStatus.OutCurLimIdx")));
        }

        // Power-flow limit index, treated the same way as the output-current limit index.
        [MappingRegisterDependency("ApplStatus.PwrFlwLimIdx", ItemProperty.Variable)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.ApplStatus.PwrFlwLimIdx", MappingAttrFlags.PollValue, null, ItemProperty.UserValue, ItemProperty.ActualValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Value, ItemProperty.Range, ItemProperty.Resolution)]
        public double MapPowerFlowLimitIndex()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("ApplStatus.PwrFlwLimIdx")));
        }

        // Fault, critical and warning words are three independent registers, each mapped on its
        // own with no combining or masking in this class.
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.AlarmStatus.FaultWord", MappingAttrFlags.PollValue, null, ItemProperty.UserValue, ItemProperty.ActualValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Value, ItemProperty.Range, ItemProperty.Resolution)]
        [MappingRegisterDependency("AlarmStatus.FaultWord", ItemProperty.Variable)]
        public double MapFaultWord()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("AlarmStatus.FaultWord")));
        }

        // Critical word, mapped the same way as the fault word.
        [ParameterMapping("_USER.AlarmStatus.CriticalWord", MappingAttrFlags.PollValue, null, ItemProperty.UserValue, ItemProperty.ActualValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Value, ItemProperty.Range, ItemProperty.Resolution)]
        [MappingRegisterDependency("AlarmStatus.CriticalWord", ItemProperty.Variable)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapCriticalWord()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("AlarmStatus.CriticalWord")));
        }

        // Warning word, mapped the same way as the fault word.
        [ParameterMapping("_USER.AlarmStatus.WarningWord", MappingAttrFlags.PollValue, null, ItemProperty.UserValue, ItemProperty.ActualValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Value, ItemProperty.Range, ItemProperty.Resolution)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("AlarmStatus.WarningWord", ItemProperty.Variable)]
        public double MapWarningWord()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("AlarmStatus.WarningWord")));
        }

        // Alarm1 to Alarm5 differ only in the number inside their three strings; adding another
        // alarm means copying this method and updating the path and both dependency strings
        // together.
        [ParameterMapping("_USER.AlarmStatus.Alarm1", MappingAttrFlags.PollValue, null, ItemProperty.UserValue, ItemProperty.ActualValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Value, ItemProperty.Range, ItemProperty.Resolution)]
        [MappingRegisterDependency("AlarmStatus.Alarm1", ItemProperty.Variable)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapAlarm1()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("AlarmStatus.Alarm1")));
        }

        // Alarm2, mapped like Alarm1.
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.AlarmStatus.Alarm2", MappingAttrFlags.PollValue, null, ItemProperty.UserValue, ItemProperty.ActualValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Value, ItemProperty.Range, ItemProperty.Resolution)]
        [MappingRegisterDependency("AlarmStatus.Alarm2", ItemProperty.Variable)]
        public double MapAlarm2()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("AlarmStatus.Alarm2")));
        }

        // Alarm3, mapped like Alarm1.
        [ParameterMapping("_USER.AlarmStatus.Alarm3", MappingAttrFlags.PollValue, null, ItemProperty.UserValue, ItemProperty.ActualValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Value, ItemProperty.Range, ItemProperty.Resolution)]
        [MappingRegisterDependency("AlarmStatus.Alarm3", ItemProperty.Variable)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapAlarm3()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("AlarmStatus.Alarm3")));
        }

        // Alarm4, mapped like Alarm1.
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.AlarmStatus.Alarm4", MappingAttrFlags.PollValue, null, ItemProperty.UserValue, ItemProperty.ActualValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Value, ItemProperty.Range, ItemProperty.Resolution)]
        [MappingRegisterDependency("AlarmStatus.Alarm4", ItemProperty.Variable)]
        public double MapAlarm4()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("AlarmStatus.Alarm4")));
        }

        // Alarm5, the last of the alarm registers, mapped like Alarm1.
        [MappingRegisterDependency("AlarmStatus.Alarm5", ItemProperty.Variable)]
        [ParameterMapping("_USER.AlarmStatus.Alarm5", MappingAttrFlags.PollValue, null, ItemProperty.UserValue, ItemProperty.ActualValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Value, ItemProperty.Range, ItemProperty.Resolution)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapAlarm5()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("AlarmStatus.Alarm5")));
        }
    }
}
