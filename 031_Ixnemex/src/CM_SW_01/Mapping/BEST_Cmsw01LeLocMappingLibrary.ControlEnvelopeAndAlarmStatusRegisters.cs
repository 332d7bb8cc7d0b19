using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;

namespace Ixnemex.CM_SW_01.Mapping
{
    public partial class BEST_Cmsw01LeLocMappingLibrary : Cmsw01MappingLibrary
    {


        
        /// <summary>
        /// RegisterMapping carries only MappingAttrFlags.Read, so this register has a read mapping
        /// and no write mapping here. The helper is named by a plain string in
        /// MappingHelperMethodDependency, so the compiler never checks it. Renaming
        /// MapRegisterValueNumericDirect therefore leaves this string stale without any build
        /// error.
        /// </summary>
        [RegisterMapping("Control.Setpoint", MappingAttrFlags.Read)]
        [MappingParameterDependency("_USER.Control.Setpoint", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        
        public double ControlSetpoint()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Control.Setpoint"), Parameter.DisplayFormat("_USER.Control.Setpoint")));

        }

        
        
        /// <summary>
        /// This method carries the same register name, "Control.Setpoint", as ControlSetpoint
        /// above. The two differ only in their source parameter, which here has the "_modbus"
        /// suffix. Both are read mappings of that one register.
        /// </summary>
        [RegisterMapping("Control.Setpoint", MappingAttrFlags.Read)]
        [MappingParameterDependency("_USER.Control.Setpoint_modbus", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        
        public double ControlSetpointModbus()
        {
            // The key "_USER.Control.Setpoint_modbus" appears three times: in the dependency
            // attribute and in both calls. If one copy is changed without the others, the declared
            // dependency no longer names the parameter that is actually read.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Control.Setpoint_modbus"), Parameter.DisplayFormat("_USER.Control.Setpoint_modbus")));

        }

        
        
        /// <summary>
        /// The digital output registers map one-to-one onto parameters with the "_USER." prefix.
        /// The register name "DigOut.RE1" becomes the key "_USER.DigOut.RE1".
        /// </summary>
        [RegisterMapping("DigOut.RE1", MappingAttrFlags.Read)]
        [MappingParameterDependency("_USER.DigOut.RE1", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        
        public double DigOutRe1()
        {
            // The display format is passed along with the raw value. Whatever scaling or
            // formatting MapRegisterValueNumericDirect applies therefore depends on how this
            // parameter is configured, not on anything in this method.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.DigOut.RE1"), Parameter.DisplayFormat("_USER.DigOut.RE1")));

        }

        
        
        /// <summary>
        /// RE2 repeats RE1 with only the index changed. Both the attribute strings and the body
        /// strings must change together when the index changes.
        /// </summary>
        [RegisterMapping("DigOut.RE2", MappingAttrFlags.Read)]
        [MappingParameterDependency("_USER.DigOut.RE2", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        
        public double DigOutRe2()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.DigOut.RE2"), Parameter.DisplayFormat("_USER.DigOut.RE2")));

        }

        
        
        /// <summary>
        /// SSR1 through SSR6 are six methods that are identical apart from the index. Adding
        /// another output means copying all three attributes and the body, then replacing the index
        /// in five strings.
        /// </summary>
        [RegisterMapping("ControlOut.SSR1", MappingAttrFlags.Read)]
        [MappingParameterDependency("_USER.ControlOut.SSR1", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        
        public double ControlOutSsr1()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.ControlOut.SSR1"), Parameter.DisplayFormat("_USER.ControlOut.SSR1")));

        }

        
        
        [RegisterMapping("ControlOut.SSR2", MappingAttrFlags.Read)]
        [MappingParameterDependency("_USER.ControlOut.SSR2", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        
        public double ControlOutSsr2()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.ControlOut.SSR2"), Parameter.DisplayFormat("_USER.ControlOut.SSR2")));

        }

        
        
        [RegisterMapping("ControlOut.SSR3", MappingAttrFlags.Read)]
        [MappingParameterDependency("_USER.ControlOut.SSR3", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        
        public double ControlOutSsr3()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.ControlOut.SSR3"), Parameter.DisplayFormat("_USER.ControlOut.SSR3")));

        }

        
        
        /// <summary>
        /// The ControlOut register names keep the same dotted form as their "_USER." parameter
        /// keys, differing only by that prefix.
        /// </summary>
        [RegisterMapping("ControlOut.SSR4", MappingAttrFlags.Read)]
        [MappingParameterDependency("_USER.ControlOut.SSR4", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        
        public double ControlOutSsr4()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.ControlOut.SSR4"), Parameter.DisplayFormat("_USER.ControlOut.SSR4")));

        }

        
        
        [RegisterMapping("ControlOut.SSR5", MappingAttrFlags.Read)]
        [MappingParameterDependency("_USER.ControlOut.SSR5", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        
        public double ControlOutSsr5()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.ControlOut.SSR5"), Parameter.DisplayFormat("_USER.ControlOut.SSR5")));

        }

        
        
        [RegisterMapping("ControlOut.SSR6", MappingAttrFlags.Read)]
        [MappingParameterDependency("_USER.ControlOut.SSR6", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        
        public double ControlOutSsr6()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.ControlOut.SSR6"), Parameter.DisplayFormat("_USER.ControlOut.SSR6")));

        }

        
        
        /// <summary>
        /// The analog input follows the same "_USER." key pattern as the outputs above. "AnaIn.PTC"
        /// reads "_USER.AnaIn.PTC".
        /// </summary>
        [RegisterMapping("AnaIn.PTC", MappingAttrFlags.Read)]
        [MappingParameterDependency("_USER.AnaIn.PTC", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        
        public double AnaInPtc()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AnaIn.PTC"), Parameter.DisplayFormat("_USER.AnaIn.PTC")));

        }

        
        
        /// <summary>
        /// The envelope parameters break the pattern used above. Their keys have no "_USER." prefix
        /// and use an underscore where the register name has a dot. So the register
        /// "Envelope.FaultDelay" reads the parameter "Envelope_FaultDelay". Deriving keys
        /// mechanically from register names would give the wrong key here.
        /// </summary>
        [RegisterMapping("Envelope.FaultDelay", MappingAttrFlags.Read)]
        [MappingParameterDependency("Envelope_FaultDelay", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        
        public double EnvelopeFaultDelay()
        {
            // The key is not derived from the register name at runtime. Each string is written out
            // literally, so a typo in any copy fails only when this method runs, not at compile
            // time.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_FaultDelay"), Parameter.DisplayFormat("Envelope_FaultDelay")));

        }

        
        
        [RegisterMapping("Envelope.StartupTime", MappingAttrFlags.Read)]
        [MappingParameterDependency("Envelope_StartupTime", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        
        public double EnvelopeStartupTime()
        {
            // StartupTime and StopTime pass through the same numeric path as FaultDelay. Any unit
            // handling therefore comes only from each parameter's display format.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_StartupTime"), Parameter.DisplayFormat("Envelope_StartupTime")));

        }

        
        
        [RegisterMapping("Envelope.StopTime", MappingAttrFlags.Read)]
        [MappingParameterDependency("Envelope_StopTime", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        
        public double EnvelopeStopTime()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_StopTime"), Parameter.DisplayFormat("Envelope_StopTime")));

        }

        
        
        /// <summary>
        /// The X1 to X10 and Y1 to Y10 methods are declared in text order of their names. That is
        /// why X10 sits between X1 and X2. Each coordinate is a separate register read with its own
        /// parameter key, such as "Envelope_X1".
        /// </summary>
        [RegisterMapping("Envelope.X1", MappingAttrFlags.Read)]
        [MappingParameterDependency("Envelope_X1", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        
        public double EnvelopeX1()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_X1"), Parameter.DisplayFormat("Envelope_X1")));

        }

        
        
        [RegisterMapping("Envelope.X10", MappingAttrFlags.Read)]
        [MappingParameterDependency("Envelope_X10", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        
        public double EnvelopeX10()
        {
            // X10 keeps the two-digit index in all three strings: "Envelope.X10" for the register
            // and "Envelope_X10" for the key. These strings must not be confused with X1 when
            // editing.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_X10"), Parameter.DisplayFormat("Envelope_X10")));

        }

        
        
        [RegisterMapping("Envelope.X2", MappingAttrFlags.Read)]
        [MappingParameterDependency("Envelope_X2", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        
        public double EnvelopeX2()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_X2"), Parameter.DisplayFormat("Envelope_X2")));

        }

        
        
        [RegisterMapping("Envelope.X3", MappingAttrFlags.Read)]
        [MappingParameterDependency("Envelope_X3", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        
        public double EnvelopeX3()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_X3"), Parameter.DisplayFormat("Envelope_X3")));

        }

        
        
        [RegisterMapping("Envelope.X4", MappingAttrFlags.Read)]
        [MappingParameterDependency("Envelope_X4", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        
        public double EnvelopeX4()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_X4"), Parameter.DisplayFormat("Envelope_X4")));

        }

        
        
        [RegisterMapping("Envelope.X5", MappingAttrFlags.Read)]
        [MappingParameterDependency("Envelope_X5", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        
        public double EnvelopeX5()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_X5"), Parameter.DisplayFormat("Envelope_X5")));

        }

        
        
        [RegisterMapping("Envelope.X6", MappingAttrFlags.Read)]
        [MappingParameterDependency("Envelope_X6", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        
        public double EnvelopeX6()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_X6"), Parameter.DisplayFormat("Envelope_X6")));

        }

        
        
        [RegisterMapping("Envelope.X7", MappingAttrFlags.Read)]
        [MappingParameterDependency("Envelope_X7", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        
        public double EnvelopeX7()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_X7"), Parameter.DisplayFormat("Envelope_X7")));

        }

        
        
        [RegisterMapping("Envelope.X8", MappingAttrFlags.Read)]
        [MappingParameterDependency("Envelope_X8", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        
        public double EnvelopeX8()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_X8"), Parameter.DisplayFormat("Envelope_X8")));

        }

        
        
        [RegisterMapping("Envelope.X9", MappingAttrFlags.Read)]
        [MappingParameterDependency("Envelope_X9", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        
        public double EnvelopeX9()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_X9"), Parameter.DisplayFormat("Envelope_X9")));

        }

        
        
        /// <summary>
        /// The Y series mirrors the X series exactly, with the same underscore key form and the
        /// same text ordering. Y10 therefore follows Y1.
        /// </summary>
        [RegisterMapping("Envelope.Y1", MappingAttrFlags.Read)]
        [MappingParameterDependency("Envelope_Y1", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        
        public double EnvelopeY1()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_Y1"), Parameter.DisplayFormat("Envelope_Y1")));

        }

        
        
        [RegisterMapping("Envelope.Y10", MappingAttrFlags.Read)]
        [MappingParameterDependency("Envelope_Y10", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        
        public double EnvelopeY10()
        {
            // As with X10, the register "Envelope.Y10" and the key "Envelope_Y10" differ only in
            // the separator. That separator is the only difference to keep in mind when adding
            // points.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_Y10"), Parameter.DisplayFormat("Envelope_Y10")));

        }

        
        
        [RegisterMapping("Envelope.Y2", MappingAttrFlags.Read)]
        [MappingParameterDependency("Envelope_Y2", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        
        public double EnvelopeY2()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_Y2"), Parameter.DisplayFormat("Envelope_Y2")));

        }

        
        
        [RegisterMapping("Envelope.Y3", MappingAttrFlags.Read)]
        [MappingParameterDependency("Envelope_Y3", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        
        public double EnvelopeY3()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_Y3"), Parameter.DisplayFormat("Envelope_Y3")));

        }

        
        
        [RegisterMapping("Envelope.Y4", MappingAttrFlags.Read)]
        [MappingParameterDependency("Envelope_Y4", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        
        public double EnvelopeY4()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_Y4"), Parameter.DisplayFormat("Envelope_Y4")));

        }

        
        
        [RegisterMapping("Envelope.Y5", MappingAttrFlags.Read)]
        [MappingParameterDependency("Envelope_Y5", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        
        public double EnvelopeY5()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_Y5"), Parameter.DisplayFormat("Envelope_Y5")));

        }

        
        
        [RegisterMapping("Envelope.Y6", MappingAttrFlags.Read)]
        [MappingParameterDependency("Envelope_Y6", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        
        public double EnvelopeY6()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_Y6"), Parameter.DisplayFormat("Envelope_Y6")));

        }

        
        
        [RegisterMapping("Envelope.Y7", MappingAttrFlags.Read)]
        [MappingParameterDependency("Envelope_Y7", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        
        public double EnvelopeY7()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_Y7"), Parameter.DisplayFormat("Envelope_Y7")));

        }

        
        
        [RegisterMapping("Envelope.Y8", MappingAttrFlags.Read)]
        [MappingParameterDependency("Envelope_Y8", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        
        public double EnvelopeY8()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_Y8"), Parameter.DisplayFormat("Envelope_Y8")));

        }

        
        
        [RegisterMapping("Envelope.Y9", MappingAttrFlags.Read)]
        [MappingParameterDependency("Envelope_Y9", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        
        public double EnvelopeY9()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_Y9"), Parameter.DisplayFormat("Envelope_Y9")));

        }

        
        
        /// <summary>
        /// The alarm status registers return to the "_USER." prefixed keys. "AlarmStatus.Count"
        /// reads "_USER.AlarmStatus.Count".
        /// </summary>
        [RegisterMapping("AlarmStatus.Count", MappingAttrFlags.Read)]
        [MappingParameterDependency("_USER.AlarmStatus.Count", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        
        public double AlarmStatusCount()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.Count"), Parameter.DisplayFormat("_USER.AlarmStatus.Count")));

        }

        
        
        [RegisterMapping("AlarmStatus.CountList", MappingAttrFlags.Read)]
        [MappingParameterDependency("_USER.AlarmStatus.CountList", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        
        public double AlarmStatusCountList()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.CountList"), Parameter.DisplayFormat("_USER.AlarmStatus.CountList")));

        }

        
        
        [RegisterMapping("AlarmStatus.State", MappingAttrFlags.Read)]
        [MappingParameterDependency("_USER.AlarmStatus.State", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        
        public double AlarmStatusState()
        {
            // State, Severity, Locked and ResetLevel all use the same numeric helper. Callers
            // receive a double for each and must interpret codes or flags themselves.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.State"), Parameter.DisplayFormat("_USER.AlarmStatus.State")));

        }

        
        
        [RegisterMapping("AlarmStatus.Severity", MappingAttrFlags.Read)]
        [MappingParameterDependency("_USER.AlarmStatus.Severity", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        
        public double AlarmStatusSeverity()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.Severity"), Parameter.DisplayFormat("_USER.AlarmStatus.Severity")));

        }

        
        
        [RegisterMapping("AlarmStatus.Locked", MappingAttrFlags.Read)]
        [MappingParameterDependency("_USER.AlarmStatus.Locked", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        
        public double AlarmStatusLocked()
        {
            // Locked is returned as a double, not a bool. Any test against it compares numeric
            // values.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.Locked"), Parameter.DisplayFormat("_USER.AlarmStatus.Locked")));

        }

        
        
        [RegisterMapping("AlarmStatus.ResetLevel", MappingAttrFlags.Read)]
        [MappingParameterDependency("_USER.AlarmStatus.ResetLevel", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        
        public double AlarmStatusResetLevel()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.ResetLevel"), Parameter.DisplayFormat("_USER.AlarmStatus.ResetLevel")));

        }

        
        
        /// <summary>
        /// This part of the class declares Alarm1, Alarm10 and Alarm2, in the same text order as
        /// the envelope points. Each reads "_USER.AlarmStatus.AlarmN" for its index N.
        /// </summary>
        [RegisterMapping("AlarmStatus.Alarm1", MappingAttrFlags.Read)]
        [MappingParameterDependency("_USER.AlarmStatus.Alarm1", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        
        public double AlarmStatusAlarm1()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.Alarm1"), Parameter.DisplayFormat("_USER.AlarmStatus.Alarm1")));

        }

        
        
        [RegisterMapping("AlarmStatus.Alarm10", MappingAttrFlags.Read)]
        [MappingParameterDependency("_USER.AlarmStatus.Alarm10", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        
        public double AlarmStatusAlarm10()
        {
            // Alarm10 uses a two-digit index in the register name and in its key,
            // "_USER.AlarmStatus.Alarm10". Edits must keep both in step.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.Alarm10"), Parameter.DisplayFormat("_USER.AlarmStatus.Alarm10")));

        }

        
        
        [RegisterMapping("AlarmStatus.Alarm2", MappingAttrFlags.Read)]
        [MappingParameterDependency("_USER.AlarmStatus.Alarm2", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        
        public double AlarmStatusAlarm2()
        {
            // The last alarm mapping follows the same three-string rule. Its register name,
            // dependency key and lookup keys must all name "Alarm2" for the declared dependency to
            // match what is read.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.Alarm2"), Parameter.DisplayFormat("_USER.AlarmStatus.Alarm2")));

        }
    }
}
