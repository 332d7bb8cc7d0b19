/*
 * Maps device register values onto named user and Modbus-documentation parameters, with one public
 * method per target parameter that returns a double. Attributes on each method name the parameter
 * it fills, the flags and item-property groups it belongs to, and the registers or helper its
 * value depends on. Most methods read one register with Register.Get and pass it through the
 * inherited MapParameterValueNumericDirect helper. One method derives a stop-bit count from the
 * parity setting, and two return a fixed zero. No state is kept here apart from what the base
 * class holds, so the methods can run in any order.
 */
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;
using Ixnemex.LFC202.Mapping;
// using Ixnemex.LFC.Register;
// using Ixnemex.LFC202.Decodings;
using Ixnemex.Device;
// using Ixnemex.Datalog.Interfaces;
// using Ixnemex.Common.Definitions;
// using Ixnemex.Common.Resources;
// using Ixnemex.Core.Threading;
using Ixnemex.Core.Mapping;
using Ixnemex.Datalog;
// using Ixnemex.DevicelogDecoder;
// using Ixnemex.Leloc.DataAccess.Datalog;


namespace Ixnemex.LFC202.Mapping
{[MappingLibraryIdentityAttribute("9258fe48c28f19e343e2fa031d384e37055adc68", CodeGenTime.AtBuildTime, "SOLDETIX", "BEST")]
public partial class SOLDETIX_BEST_LFC202LeLocMappingLibrary : LFC202MappingLibrary
    {
        /// <summary>
        /// Hands the property, register and parameter sources to the base class and adds no state
        /// of its own; every Register read below goes through the inherited Register member.
        /// </summary>
        public SOLDETIX_BEST_LFC202LeLocMappingLibrary(IProperty property, IRegister register,IParameter parameter) : base (property, register,parameter)
        {
        }

        /// <summary>
        /// Encodes a flag as 1.0 for true and 0.0 for false. The two Modbus default methods call it
        /// with false, so they always yield 0.0.
        /// </summary>
        private double ToDouble(bool value) { return (value) ? 1.0 : 0.0; }
        private double ToDouble(double value) { return value; }
        private string ToStr(bool value) { return (value) ? "1" : "0"; }
        private string ToStr(string value) { return value; }

            /// <summary>
            /// The dependency is on the COM_Config.Parity register rather than on StopBits, so this
            /// value changes when parity changes. The target _USER.COM_Config.StopBits is also
            /// filled by MapComStopBits, which uses the AddToParameterGroup flag and a larger set
            /// of item properties. Check both methods before changing either one.
            /// </summary>
            [MappingRegisterDependencyAttribute("COM_Config.Parity", ItemProperty.UserParameter_Serial, ItemProperty.UserParameter_SerialControl, ItemProperty.UserParameter_SerialMonitor)]
            [ParameterMappingAttribute("_USER.COM_Config.StopBits", MappingAttrFlags.None, null, ItemProperty.UserParameter_SerialStatus)]
            public double MapStopBitsFromParity()
            {
                // Reads parity through GetUserOrActualOrDefault rather than the Register.Get used
                // everywhere else. The comparison is an exact double equality with 0.0. For
                // example, parity 0.0 gives 2.0 stop bits, while 1.0, 2.0 or any other value, even
                // 0.5, gives 1.0.
                return ToDouble((Register.GetUserOrActualOrDefault("COM_Config.Parity") == 0.0) ? 2.0 : 1.0);
            }

            /// <summary>
            /// MappingNoDependencyAttribute declares that the result depends on no register. The
            /// target _MODBUSDOC.FC_Status.StatusCmd is also filled by MapModbusFcStatusCmd from
            /// the live register.
            /// </summary>
            [ParameterMappingAttribute("_MODBUSDOC.FC_Status.StatusCmd", MappingAttrFlags.None, null, ItemProperty.ModbusDocumentationParameter)]
            [MappingNoDependencyAttribute()]
            public double MapModbusStatusCmdDefault()
            {
                return ToDouble(false);
            }

            /// <summary>
            /// Same pattern as MapModbusStatusCmdDefault, but for the StatusState documentation
            /// parameter, which MapModbusFcStatusState also targets.
            /// </summary>
            [ParameterMappingAttribute("_MODBUSDOC.FC_Status.StatusState", MappingAttrFlags.None, null, ItemProperty.ModbusDocumentationParameter)]
            [MappingNoDependencyAttribute()]
            public double MapModbusStatusStateDefault()
            {
                return ToDouble(false);
            }

            /// <summary>
            /// The pass-through pattern starts here and is used by every method that follows. The
            /// helper dependency names MapParameterValueNumericDirect, and the register dependency
            /// names the same key that is passed to Register.Get. The parameter mapping uses
            /// AddToParameterGroup and the same seven user-parameter item properties. If the
            /// register key changes, it must change in both the attribute and the Get call.
            /// </summary>
            [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
            [MappingRegisterDependencyAttribute("Control.RO_Setpoint", ItemProperty.Register_Serial)]
            [ParameterMappingAttribute("_USER.Control.RO_Setpoint", MappingAttrFlags.AddToParameterGroup, null, ItemProperty.UserParameter_Serial, ItemProperty.UserParameter_SerialControl, ItemProperty.UserParameter_SerialMonitor, ItemProperty.UserParameter_WarnFault, ItemProperty.UserParameter_SerialStatus, ItemProperty.UserParameter_RoutineStatus, ItemProperty.UserParameter_Datalog)]
            public double MapRoSetpoint()
            {
                return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.RO_Setpoint")));
            }

            /// <summary>
            /// Declares Control.ActualValue as its only register dependency, with the same helper
            /// and item-property set as MapRoSetpoint.
            /// </summary>
            [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
            [MappingRegisterDependencyAttribute("Control.ActualValue", ItemProperty.Register_Serial)]
            [ParameterMappingAttribute("_USER.Control.ActualValue", MappingAttrFlags.AddToParameterGroup, null, ItemProperty.UserParameter_Serial, ItemProperty.UserParameter_SerialControl, ItemProperty.UserParameter_SerialMonitor, ItemProperty.UserParameter_WarnFault, ItemProperty.UserParameter_SerialStatus, ItemProperty.UserParameter_RoutineStatus, ItemProperty.UserParameter_Datalog)]
            public double MapActualValue()
            {
                // Returns the helper-mapped value of Control.ActualValue. No scaling or range
                // check is applied in this class.
                return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.ActualValue")));
            }

            /// <summary>
            /// Feeds _USER.FC_Status.StatusCmd. MapModbusFcStatusCmd reads the same register to
            /// fill the _MODBUSDOC copy.
            /// </summary>
            [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
            [MappingRegisterDependencyAttribute("FC_Status.StatusCmd", ItemProperty.Register_Serial)]
            [ParameterMappingAttribute("_USER.FC_Status.StatusCmd", MappingAttrFlags.AddToParameterGroup, null, ItemProperty.UserParameter_Serial, ItemProperty.UserParameter_SerialControl, ItemProperty.UserParameter_SerialMonitor, ItemProperty.UserParameter_WarnFault, ItemProperty.UserParameter_SerialStatus, ItemProperty.UserParameter_RoutineStatus, ItemProperty.UserParameter_Datalog)]
            public double MapFcStatusCmd()
            {
                // Looks up FC_Status.StatusCmd and returns it through the numeric direct helper.
                return ToDouble(MapParameterValueNumericDirect(Register.Get("FC_Status.StatusCmd")));
            }

            /// <summary>
            /// User-side counterpart of MapModbusFcStatusState; both depend on
            /// FC_Status.StatusState.
            /// </summary>
            [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
            [MappingRegisterDependencyAttribute("FC_Status.StatusState", ItemProperty.Register_Serial)]
            [ParameterMappingAttribute("_USER.FC_Status.StatusState", MappingAttrFlags.AddToParameterGroup, null, ItemProperty.UserParameter_Serial, ItemProperty.UserParameter_SerialControl, ItemProperty.UserParameter_SerialMonitor, ItemProperty.UserParameter_WarnFault, ItemProperty.UserParameter_SerialStatus, ItemProperty.UserParameter_RoutineStatus, ItemProperty.UserParameter_Datalog)]
            public double MapFcStatusState()
            {
                // Passes the FC_Status.StatusState register value through the shared helper
                // unchanged here.
                return ToDouble(MapParameterValueNumericDirect(Register.Get("FC_Status.StatusState")));
            }

            /// <summary>
            /// Maps FC_Status.OutCurrent one-to-one onto its user parameter using the shared
            /// attribute pattern.
            /// </summary>
            [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
            [MappingRegisterDependencyAttribute("FC_Status.OutCurrent", ItemProperty.Register_Serial)]
            [ParameterMappingAttribute("_USER.FC_Status.OutCurrent", MappingAttrFlags.AddToParameterGroup, null, ItemProperty.UserParameter_Serial, ItemProperty.UserParameter_SerialControl, ItemProperty.UserParameter_SerialMonitor, ItemProperty.UserParameter_WarnFault, ItemProperty.UserParameter_SerialStatus, ItemProperty.UserParameter_RoutineStatus, ItemProperty.UserParameter_Datalog)]
            public double MapFcOutCurrent()
            {
                // Returns the helper-mapped FC_Status.OutCurrent reading.
                return ToDouble(MapParameterValueNumericDirect(Register.Get("FC_Status.OutCurrent")));
            }

            /// <summary>
            /// Fills the same _USER.COM_Config.StopBits parameter as MapStopBitsFromParity, but
            /// from the StopBits register itself and with the full item-property set.
            /// </summary>
            [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
            [MappingRegisterDependencyAttribute("COM_Config.StopBits", ItemProperty.Register_Serial)]
            [ParameterMappingAttribute("_USER.COM_Config.StopBits", MappingAttrFlags.AddToParameterGroup, null, ItemProperty.UserParameter_Serial, ItemProperty.UserParameter_SerialControl, ItemProperty.UserParameter_SerialMonitor, ItemProperty.UserParameter_WarnFault, ItemProperty.UserParameter_SerialStatus, ItemProperty.UserParameter_RoutineStatus, ItemProperty.UserParameter_Datalog)]
            public double MapComStopBits()
            {
                // Reads COM_Config.StopBits directly, so this value follows the register and not
                // the parity rule in MapStopBitsFromParity.
                return ToDouble(MapParameterValueNumericDirect(Register.Get("COM_Config.StopBits")));
            }

            /// <summary>
            /// Targets the _MODBUSDOC name, yet it lists the user-parameter item properties and
            /// AddToParameterGroup. MapModbusStatusCmdDefault instead uses
            /// ModbusDocumentationParameter with no dependency.
            /// </summary>
            [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
            [MappingRegisterDependencyAttribute("FC_Status.StatusCmd", ItemProperty.Register_Serial)]
            [ParameterMappingAttribute("_MODBUSDOC.FC_Status.StatusCmd", MappingAttrFlags.AddToParameterGroup, null, ItemProperty.UserParameter_Serial, ItemProperty.UserParameter_SerialControl, ItemProperty.UserParameter_SerialMonitor, ItemProperty.UserParameter_WarnFault, ItemProperty.UserParameter_SerialStatus, ItemProperty.UserParameter_RoutineStatus, ItemProperty.UserParameter_Datalog)]
            public double MapModbusFcStatusCmd()
            {
                // Same register and helper as MapFcStatusCmd, so both parameters carry the same
                // value for a given register state.
                return ToDouble(MapParameterValueNumericDirect(Register.Get("FC_Status.StatusCmd")));
            }

            /// <summary>
            /// Live-register counterpart of MapModbusStatusStateDefault for the _MODBUSDOC
            /// StatusState parameter.
            /// </summary>
            [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
            [MappingRegisterDependencyAttribute("FC_Status.StatusState", ItemProperty.Register_Serial)]
            [ParameterMappingAttribute("_MODBUSDOC.FC_Status.StatusState", MappingAttrFlags.AddToParameterGroup, null, ItemProperty.UserParameter_Serial, ItemProperty.UserParameter_SerialControl, ItemProperty.UserParameter_SerialMonitor, ItemProperty.UserParameter_WarnFault, ItemProperty.UserParameter_SerialStatus, ItemProperty.UserParameter_RoutineStatus, ItemProperty.UserParameter_Datalog)]
            public double MapModbusFcStatusState()
            {
                // Identical read to MapFcStatusState: FC_Status.StatusState through the numeric
                // direct helper.
                return ToDouble(MapParameterValueNumericDirect(Register.Get("FC_Status.StatusState")));
            }

            /// <summary>
            /// Maps the Control.FC_CtrlWord register onto the user parameter of the same key.
            /// </summary>
            [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
            [MappingRegisterDependencyAttribute("Control.FC_CtrlWord", ItemProperty.Register_Serial)]
            [ParameterMappingAttribute("_USER.Control.FC_CtrlWord", MappingAttrFlags.AddToParameterGroup, null, ItemProperty.UserParameter_Serial, ItemProperty.UserParameter_SerialControl, ItemProperty.UserParameter_SerialMonitor, ItemProperty.UserParameter_WarnFault, ItemProperty.UserParameter_SerialStatus, ItemProperty.UserParameter_RoutineStatus, ItemProperty.UserParameter_Datalog)]
            public double MapFcCtrlWord()
            {
                // Returns the control word as a double via the helper. Bit meanings are not
                // interpreted in this class.
                return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.FC_CtrlWord")));
            }

            /// <summary>
            /// The register key and parameter key are both spelled FC_StatusWrd. The method name
            /// differs, so searches by key must use the string as written.
            /// </summary>
            [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
            [MappingRegisterDependencyAttribute("Control.FC_StatusWrd", ItemProperty.Register_Serial)]
            [ParameterMappingAttribute("_USER.Control.FC_StatusWrd", MappingAttrFlags.AddToParameterGroup, null, ItemProperty.UserParameter_Serial, ItemProperty.UserParameter_SerialControl, ItemProperty.UserParameter_SerialMonitor, ItemProperty.UserParameter_WarnFault, ItemProperty.UserParameter_SerialStatus, ItemProperty.UserParameter_RoutineStatus, ItemProperty.UserParameter_Datalog)]
            public double MapFcStatusWord()
            {
                // Returns the helper-mapped Control.FC_StatusWrd value.
                return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.FC_StatusWrd")));
            }

            /// <summary>
            /// Maps Control.SerCtrlWord onto its user parameter, using the same dependency and
            /// group settings as the other control registers.
            /// </summary>
            [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
            [MappingRegisterDependencyAttribute("Control.SerCtrlWord", ItemProperty.Register_Serial)]
            [ParameterMappingAttribute("_USER.Control.SerCtrlWord", MappingAttrFlags.AddToParameterGroup, null, ItemProperty.UserParameter_Serial, ItemProperty.UserParameter_SerialControl, ItemProperty.UserParameter_SerialMonitor, ItemProperty.UserParameter_WarnFault, ItemProperty.UserParameter_SerialStatus, ItemProperty.UserParameter_RoutineStatus, ItemProperty.UserParameter_Datalog)]
            public double MapSerCtrlWord()
            {
                // Reads Control.SerCtrlWord and returns the helper result unchanged.
                return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.SerCtrlWord")));
            }

            /// <summary>
            /// Maps Control.SerSetpoint onto its user parameter; the helper, flags and item
            /// properties follow the shared pattern.
            /// </summary>
            [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
            [MappingRegisterDependencyAttribute("Control.SerSetpoint", ItemProperty.Register_Serial)]
            [ParameterMappingAttribute("_USER.Control.SerSetpoint", MappingAttrFlags.AddToParameterGroup, null, ItemProperty.UserParameter_Serial, ItemProperty.UserParameter_SerialControl, ItemProperty.UserParameter_SerialMonitor, ItemProperty.UserParameter_WarnFault, ItemProperty.UserParameter_SerialStatus, ItemProperty.UserParameter_RoutineStatus, ItemProperty.UserParameter_Datalog)]
            public double MapSerSetpoint()
            {
                // Returns the helper-mapped Control.SerSetpoint reading.
                return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.SerSetpoint")));
            }

            /// <summary>
            /// Maps Control.AlarmReset onto its user parameter. The value is read like any numeric
            /// register, not turned into a flag.
            /// </summary>
            [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
            [MappingRegisterDependencyAttribute("Control.AlarmReset", ItemProperty.Register_Serial)]
            [ParameterMappingAttribute("_USER.Control.AlarmReset", MappingAttrFlags.AddToParameterGroup, null, ItemProperty.UserParameter_Serial, ItemProperty.UserParameter_SerialControl, ItemProperty.UserParameter_SerialMonitor, ItemProperty.UserParameter_WarnFault, ItemProperty.UserParameter_SerialStatus, ItemProperty.UserParameter_RoutineStatus, ItemProperty.UserParameter_Datalog)]
            public double MapAlarmReset()
            {
                // Passes Control.AlarmReset through the helper. Any value the helper returns is
                // kept, not just 0 or 1.
                return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.AlarmReset")));
            }

            /// <summary>
            /// Maps ApplStatus.SpdSetpoint; this is the first of the ApplStatus group, all of which
            /// use the shared pattern.
            /// </summary>
            [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
            [MappingRegisterDependencyAttribute("ApplStatus.SpdSetpoint", ItemProperty.Register_Serial)]
            [ParameterMappingAttribute("_USER.ApplStatus.SpdSetpoint", MappingAttrFlags.AddToParameterGroup, null, ItemProperty.UserParameter_Serial, ItemProperty.UserParameter_SerialControl, ItemProperty.UserParameter_SerialMonitor, ItemProperty.UserParameter_WarnFault, ItemProperty.UserParameter_SerialStatus, ItemProperty.UserParameter_RoutineStatus, ItemProperty.UserParameter_Datalog)]
            public double MapSpdSetpoint()
            {
                // Returns the helper-mapped ApplStatus.SpdSetpoint value.
                return ToDouble(MapParameterValueNumericDirect(Register.Get("ApplStatus.SpdSetpoint")));
            }

            /// <summary>
            /// Maps ApplStatus.MotorSpeed onto its user parameter.
            /// </summary>
            [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
            [MappingRegisterDependencyAttribute("ApplStatus.MotorSpeed", ItemProperty.Register_Serial)]
            [ParameterMappingAttribute("_USER.ApplStatus.MotorSpeed", MappingAttrFlags.AddToParameterGroup, null, ItemProperty.UserParameter_Serial, ItemProperty.UserParameter_SerialControl, ItemProperty.UserParameter_SerialMonitor, ItemProperty.UserParameter_WarnFault, ItemProperty.UserParameter_SerialStatus, ItemProperty.UserParameter_RoutineStatus, ItemProperty.UserParameter_Datalog)]
            public double MapMotorSpeed()
            {
                // Reads ApplStatus.MotorSpeed and returns the helper result unchanged.
                return ToDouble(MapParameterValueNumericDirect(Register.Get("ApplStatus.MotorSpeed")));
            }

            /// <summary>
            /// Maps ApplStatus.OutCurLimIdx onto the user parameter with the same key.
            /// </summary>
            [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
            [MappingRegisterDependencyAttribute("ApplStatus.OutCurLimIdx", ItemProperty.Register_Serial)]
            [ParameterMappingAttribute("_USER.ApplStatus.OutCurLimIdx", MappingAttrFlags.AddToParameterGroup, null, ItemProperty.UserParameter_Serial, ItemProperty.UserParameter_SerialControl, ItemProperty.UserParameter_SerialMonitor, ItemProperty.UserParameter_WarnFault, ItemProperty.UserParameter_SerialStatus, ItemProperty.UserParameter_RoutineStatus, ItemProperty.UserParameter_Datalog)]
            public double MapOutCurLimIdx()
            {
                // Returns the helper-mapped ApplStatus.OutCurLimIdx value as a double.
                return ToDouble(MapParameterValueNumericDirect(Register.Get("ApplStatus.OutCurLimIdx")));
            }

            /// <summary>
            /// Maps ApplStatus.PwrFlwLimIdx onto the user parameter with the same key.
            /// </summary>
            [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
            [MappingRegisterDependencyAttribute("ApplStatus.PwrFlwLimIdx", ItemProperty.Register_Serial)]
            [ParameterMappingAttribute("_USER.ApplStatus.PwrFlwLimIdx", MappingAttrFlags.AddToParameterGroup, null, ItemProperty.UserParameter_Serial, ItemProperty.UserParameter_SerialControl, ItemProperty.UserParameter_SerialMonitor, ItemProperty.UserParameter_WarnFault, ItemProperty.UserParameter_SerialStatus, ItemProperty.UserParameter_RoutineStatus, ItemProperty.UserParameter_Datalog)]
            public double MapPwrFlwLimIdx()
            {
                // Returns the helper-mapped ApplStatus.PwrFlwLimIdx value.
                return ToDouble(MapParameterValueNumericDirect(Register.Get("ApplStatus.PwrFlwLimIdx")));
            }

            /// <summary>
            /// Maps AlarmStatus.FaultWord; this is the first of the AlarmStatus group, each with
            /// one register and one parameter.
            /// </summary>
            [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
            [MappingRegisterDependencyAttribute("AlarmStatus.FaultWord", ItemProperty.Register_Serial)]
            [ParameterMappingAttribute("_USER.AlarmStatus.FaultWord", MappingAttrFlags.AddToParameterGroup, null, ItemProperty.UserParameter_Serial, ItemProperty.UserParameter_SerialControl, ItemProperty.UserParameter_SerialMonitor, ItemProperty.UserParameter_WarnFault, ItemProperty.UserParameter_SerialStatus, ItemProperty.UserParameter_RoutineStatus, ItemProperty.UserParameter_Datalog)]
            public double MapFaultWord()
            {
                // Returns the fault word as one number. Individual bits are not split out here.
                return ToDouble(MapParameterValueNumericDirect(Register.Get("AlarmStatus.FaultWord")));
            }

            /// <summary>
            /// Maps AlarmStatus.CriticalWord onto its user parameter.
            /// </summary>
            [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
            [MappingRegisterDependencyAttribute("AlarmStatus.CriticalWord", ItemProperty.Register_Serial)]
            [ParameterMappingAttribute("_USER.AlarmStatus.CriticalWord", MappingAttrFlags.AddToParameterGroup, null, ItemProperty.UserParameter_Serial, ItemProperty.UserParameter_SerialControl, ItemProperty.UserParameter_SerialMonitor, ItemProperty.UserParameter_WarnFault, ItemProperty.UserParameter_SerialStatus, ItemProperty.UserParameter_RoutineStatus, ItemProperty.UserParameter_Datalog)]
            public double MapCriticalWord()
            {
                // Returns the helper-mapped AlarmStatus.CriticalWord value.
                return ToDouble(MapParameterValueNumericDirect(Register.Get("AlarmStatus.CriticalWord")));
            }

            /// <summary>
            /// Maps AlarmStatus.WarningWord onto its user parameter.
            /// </summary>
            [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
            [MappingRegisterDependencyAttribute("AlarmStatus.WarningWord", ItemProperty.Register_Serial)]
            [ParameterMappingAttribute("_USER.AlarmStatus.WarningWord", MappingAttrFlags.AddToParameterGroup, null, ItemProperty.UserParameter_Serial, ItemProperty.UserParameter_SerialControl, ItemProperty.UserParameter_SerialMonitor, ItemProperty.UserParameter_WarnFault, ItemProperty.UserParameter_SerialStatus, ItemProperty.UserParameter_RoutineStatus, ItemProperty.UserParameter_Datalog)]
            public double MapWarningWord()
            {
                // Returns the helper-mapped AlarmStatus.WarningWord value.
                return ToDouble(MapParameterValueNumericDirect(Register.Get("AlarmStatus.WarningWord")));
            }

            /// <summary>
            /// Alarm1 through Alarm5 each have their own method, register dependency and parameter
            /// key. Adding a sixth alarm means adding another method with all three attributes.
            /// </summary>
            [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
            [MappingRegisterDependencyAttribute("AlarmStatus.Alarm1", ItemProperty.Register_Serial)]
            [ParameterMappingAttribute("_USER.AlarmStatus.Alarm1", MappingAttrFlags.AddToParameterGroup, null, ItemProperty.UserParameter_Serial, ItemProperty.UserParameter_SerialControl, ItemProperty.UserParameter_SerialMonitor, ItemProperty.UserParameter_WarnFault, ItemProperty.UserParameter_SerialStatus, ItemProperty.UserParameter_RoutineStatus, ItemProperty.UserParameter_Datalog)]
            public double MapAlarm1()
            {
                // Returns the helper-mapped AlarmStatus.Alarm1 value.
                return ToDouble(MapParameterValueNumericDirect(Register.Get("AlarmStatus.Alarm1")));
            }

            /// <summary>
            /// Maps AlarmStatus.Alarm2 with the same attribute set as Alarm1.
            /// </summary>
            [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
            [MappingRegisterDependencyAttribute("AlarmStatus.Alarm2", ItemProperty.Register_Serial)]
            [ParameterMappingAttribute("_USER.AlarmStatus.Alarm2", MappingAttrFlags.AddToParameterGroup, null, ItemProperty.UserParameter_Serial, ItemProperty.UserParameter_SerialControl, ItemProperty.UserParameter_SerialMonitor, ItemProperty.UserParameter_WarnFault, ItemProperty.UserParameter_SerialStatus, ItemProperty.UserParameter_RoutineStatus, ItemProperty.UserParameter_Datalog)]
            public double MapAlarm2()
            {
                // Returns the helper-mapped AlarmStatus.Alarm2 value.
                return ToDouble(MapParameterValueNumericDirect(Register.Get("AlarmStatus.Alarm2")));
            }

            /// <summary>
            /// Maps AlarmStatus.Alarm3 with the same attribute set as Alarm1.
            /// </summary>
            [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
            [MappingRegisterDependencyAttribute("AlarmStatus.Alarm3", ItemProperty.Register_Serial)]
            [ParameterMappingAttribute("_USER.AlarmStatus.Alarm3", MappingAttrFlags.AddToParameterGroup, null, ItemProperty.UserParameter_Serial, ItemProperty.UserParameter_SerialControl, ItemProperty.UserParameter_SerialMonitor, ItemProperty.UserParameter_WarnFault, ItemProperty.UserParameter_SerialStatus, ItemProperty.UserParameter_RoutineStatus, ItemProperty.UserParameter_Datalog)]
            public double MapAlarm3()
            {
                // Returns the helper-mapped AlarmStatus.Alarm3 value.
                return ToDouble(MapParameterValueNumericDirect(Register.Get("AlarmStatus.Alarm3")));
            }

            /// <summary>
            /// Maps AlarmStatus.Alarm4 with the same attribute set as Alarm1.
            /// </summary>
            [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
            [MappingRegisterDependencyAttribute("AlarmStatus.Alarm4", ItemProperty.Register_Serial)]
            [ParameterMappingAttribute("_USER.AlarmStatus.Alarm4", MappingAttrFlags.AddToParameterGroup, null, ItemProperty.UserParameter_Serial, ItemProperty.UserParameter_SerialControl, ItemProperty.UserParameter_SerialMonitor, ItemProperty.UserParameter_WarnFault, ItemProperty.UserParameter_SerialStatus, ItemProperty.UserParameter_RoutineStatus, ItemProperty.UserParameter_Datalog)]
            public double MapAlarm4()
            {
                // Returns the helper-mapped AlarmStatus.Alarm4 value.
                return ToDouble(MapParameterValueNumericDirect(Register.Get("AlarmStatus.Alarm4")));
            }

            /// <summary>
            /// Maps AlarmStatus.Alarm5, the last pass-through mapping in the class.
            /// </summary>
            [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
            [MappingRegisterDependencyAttribute("AlarmStatus.Alarm5", ItemProperty.Register_Serial)]
            [ParameterMappingAttribute("_USER.AlarmStatus.Alarm5", MappingAttrFlags.AddToParameterGroup, null, ItemProperty.UserParameter_Serial, ItemProperty.UserParameter_SerialControl, ItemProperty.UserParameter_SerialMonitor, ItemProperty.UserParameter_WarnFault, ItemProperty.UserParameter_SerialStatus, ItemProperty.UserParameter_RoutineStatus, ItemProperty.UserParameter_Datalog)]
            public double MapAlarm5()
            {
                // Returns the helper-mapped AlarmStatus.Alarm5 value.
                return ToDouble(MapParameterValueNumericDirect(Register.Get("AlarmStatus.Alarm5")));
            }


}}
