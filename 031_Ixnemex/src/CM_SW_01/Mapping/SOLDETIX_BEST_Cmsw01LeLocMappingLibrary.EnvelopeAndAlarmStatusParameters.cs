namespace Ixnemex.CM_SW_01.Mapping
{
    using System;
    using Ixnemex.CM_SW_01.Mapping;
    using Ixnemex.Core.Mapping;
    using Ixnemex.Mapping.Mapping;
    using Ixnemex.Mapping.Models;

    public partial class SOLDETIX_BEST_Cmsw01LeLocMappingLibrary : Cmsw01MappingLibrary
    {
        #region Mapping methods

        /// <summary>
        /// The parameter name swaps the register's dot for an underscore, so Envelope_X1 is read
        /// from register Envelope.X1. Every method in this file passes the same seven-value
        /// item-property list. Read is the only flag, so these parameters have no write path.
        /// </summary>
        [ParameterMapping("Envelope_X1", MappingAttrFlags.Read, null, new ItemProperty[] {
            ItemProperty.None,
            ItemProperty.DataLog,
            ItemProperty.DeviceEvent,
            ItemProperty.Scada,
            ItemProperty.Environment,
            ItemProperty.CLControl,
            ItemProperty.CLAppDataView})]
        [MappingRegisterDependency("Envelope.X1", new ItemProperty[] {
            ItemProperty.Monitor})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double ReadEnvelopeX1()
        {
            // This string must equal the one in MappingRegisterDependency above. If only one of
            // them is renamed, the declared dependency and the register actually read will differ.
            return ToDouble(this.MapParameterValueNumericDirect(Register.Get("Envelope.X1")));
        }

        /// <summary>
        /// Methods are ordered by the string sort of their names, so X10 comes right after X1 and
        /// before X2. Moving a method elsewhere in the file does not change behavior.
        /// </summary>
        [MappingRegisterDependency("Envelope.X10", new ItemProperty[] {
            ItemProperty.Monitor})]
        [ParameterMapping("Envelope_X10", MappingAttrFlags.Read, null, new ItemProperty[] {
            ItemProperty.None,
            ItemProperty.DataLog,
            ItemProperty.DeviceEvent,
            ItemProperty.Scada,
            ItemProperty.Environment,
            ItemProperty.CLControl,
            ItemProperty.CLAppDataView})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double ReadEnvelopeX10()
        {
            return ToDouble(this.MapParameterValueNumericDirect(Register.Get("Envelope.X10")));
        }

        /// <summary>
        /// Attribute order differs from method to method, and here the register dependency comes
        /// first. C# gives attribute order no meaning, so the three attributes can be rearranged
        /// freely.
        /// </summary>
        [MappingRegisterDependency("Envelope.X2", new ItemProperty[] {
            ItemProperty.Monitor})]
        [ParameterMapping("Envelope_X2", MappingAttrFlags.Read, null, new ItemProperty[] {
            ItemProperty.None,
            ItemProperty.DataLog,
            ItemProperty.DeviceEvent,
            ItemProperty.Scada,
            ItemProperty.Environment,
            ItemProperty.CLControl,
            ItemProperty.CLAppDataView})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double ReadEnvelopeX2()
        {
            // As an example, Register.Get receives "Envelope.X2" here and the public parameter is
            // Envelope_X2. Renaming the register means changing this string and both attribute
            // strings together.
            return ToDouble(this.MapParameterValueNumericDirect(Register.Get("Envelope.X2")));
        }

        /// <summary>
        /// The third argument of ParameterMapping is null here, as it is on every method in this
        /// file, so a change to it should be applied uniformly.
        /// </summary>
        [ParameterMapping("Envelope_X3", MappingAttrFlags.Read, null, new ItemProperty[] {
            ItemProperty.None,
            ItemProperty.DataLog,
            ItemProperty.DeviceEvent,
            ItemProperty.Scada,
            ItemProperty.Environment,
            ItemProperty.CLControl,
            ItemProperty.CLAppDataView})]
        [MappingRegisterDependency("Envelope.X3", new ItemProperty[] {
            ItemProperty.Monitor})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double ReadEnvelopeX3()
        {
            // The helper is named as a plain string in MappingHelperMethodDependency. The compiler
            // does not check that string against the call, so renaming
            // MapParameterValueNumericDirect means updating every attribute by hand.
            return ToDouble(this.MapParameterValueNumericDirect(Register.Get("Envelope.X3")));
        }

        /// <summary>
        /// Monitor is the only item property given for the register dependency, while the parameter
        /// itself lists seven. The two lists are separate attribute arguments and are not combined
        /// in this file.
        /// </summary>
        [MappingRegisterDependency("Envelope.X4", new ItemProperty[] {
            ItemProperty.Monitor})]
        [ParameterMapping("Envelope_X4", MappingAttrFlags.Read, null, new ItemProperty[] {
            ItemProperty.None,
            ItemProperty.DataLog,
            ItemProperty.DeviceEvent,
            ItemProperty.Scada,
            ItemProperty.Environment,
            ItemProperty.CLControl,
            ItemProperty.CLAppDataView})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double ReadEnvelopeX4()
        {
            return ToDouble(this.MapParameterValueNumericDirect(Register.Get("Envelope.X4")));
        }

        /// <summary>
        /// The helper dependency is listed first here; apart from that order, the attribute set
        /// matches ReadEnvelopeX4.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Envelope.X5", new ItemProperty[] {
            ItemProperty.Monitor})]
        [ParameterMapping("Envelope_X5", MappingAttrFlags.Read, null, new ItemProperty[] {
            ItemProperty.None,
            ItemProperty.DataLog,
            ItemProperty.DeviceEvent,
            ItemProperty.Scada,
            ItemProperty.Environment,
            ItemProperty.CLControl,
            ItemProperty.CLAppDataView})]
        public double ReadEnvelopeX5()
        {
            return ToDouble(this.MapParameterValueNumericDirect(Register.Get("Envelope.X5")));
        }

        /// <summary>
        /// Envelope_X6 follows the X pattern, with an underscore in the parameter name and a dot in
        /// the register name.
        /// </summary>
        [MappingRegisterDependency("Envelope.X6", new ItemProperty[] {
            ItemProperty.Monitor})]
        [ParameterMapping("Envelope_X6", MappingAttrFlags.Read, null, new ItemProperty[] {
            ItemProperty.None,
            ItemProperty.DataLog,
            ItemProperty.DeviceEvent,
            ItemProperty.Scada,
            ItemProperty.Environment,
            ItemProperty.CLControl,
            ItemProperty.CLAppDataView})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double ReadEnvelopeX6()
        {
            return ToDouble(this.MapParameterValueNumericDirect(Register.Get("Envelope.X6")));
        }

        /// <summary>
        /// The attributes appear in the order helper, register, parameter. The order carries no
        /// meaning, so this method is declared the same way as ReadEnvelopeX6.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Envelope.X7", new ItemProperty[] {
            ItemProperty.Monitor})]
        [ParameterMapping("Envelope_X7", MappingAttrFlags.Read, null, new ItemProperty[] {
            ItemProperty.None,
            ItemProperty.DataLog,
            ItemProperty.DeviceEvent,
            ItemProperty.Scada,
            ItemProperty.Environment,
            ItemProperty.CLControl,
            ItemProperty.CLAppDataView})]
        public double ReadEnvelopeX7()
        {
            // The register key "Envelope.X7" appears twice, here and in the attribute above, and
            // the two copies must match.
            return ToDouble(this.MapParameterValueNumericDirect(Register.Get("Envelope.X7")));
        }

        /// <summary>
        /// The parameter attribute comes first and the register dependency last here; the arguments
        /// are the same as those on the other envelope methods.
        /// </summary>
        [ParameterMapping("Envelope_X8", MappingAttrFlags.Read, null, new ItemProperty[] {
            ItemProperty.None,
            ItemProperty.DataLog,
            ItemProperty.DeviceEvent,
            ItemProperty.Scada,
            ItemProperty.Environment,
            ItemProperty.CLControl,
            ItemProperty.CLAppDataView})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Envelope.X8", new ItemProperty[] {
            ItemProperty.Monitor})]
        public double ReadEnvelopeX8()
        {
            return ToDouble(this.MapParameterValueNumericDirect(Register.Get("Envelope.X8")));
        }

        /// <summary>
        /// X9 ends the X series in this listing because of the string sort that places X10 after
        /// X1.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("Envelope_X9", MappingAttrFlags.Read, null, new ItemProperty[] {
            ItemProperty.None,
            ItemProperty.DataLog,
            ItemProperty.DeviceEvent,
            ItemProperty.Scada,
            ItemProperty.Environment,
            ItemProperty.CLControl,
            ItemProperty.CLAppDataView})]
        [MappingRegisterDependency("Envelope.X9", new ItemProperty[] {
            ItemProperty.Monitor})]
        public double ReadEnvelopeX9()
        {
            return ToDouble(this.MapParameterValueNumericDirect(Register.Get("Envelope.X9")));
        }

        /// <summary>
        /// The Y series mirrors the X series one to one, mapping Envelope_Y1 through Envelope_Y10
        /// to registers Envelope.Y1 through Envelope.Y10 with the same attribute arguments.
        /// </summary>
        [MappingRegisterDependency("Envelope.Y1", new ItemProperty[] {
            ItemProperty.Monitor})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("Envelope_Y1", MappingAttrFlags.Read, null, new ItemProperty[] {
            ItemProperty.None,
            ItemProperty.DataLog,
            ItemProperty.DeviceEvent,
            ItemProperty.Scada,
            ItemProperty.Environment,
            ItemProperty.CLControl,
            ItemProperty.CLAppDataView})]
        public double ReadEnvelopeY1()
        {
            return ToDouble(this.MapParameterValueNumericDirect(Register.Get("Envelope.Y1")));
        }

        /// <summary>
        /// Under the same string sort used for the X methods, Y10 sits between Y1 and Y2.
        /// </summary>
        [ParameterMapping("Envelope_Y10", MappingAttrFlags.Read, null, new ItemProperty[] {
            ItemProperty.None,
            ItemProperty.DataLog,
            ItemProperty.DeviceEvent,
            ItemProperty.Scada,
            ItemProperty.Environment,
            ItemProperty.CLControl,
            ItemProperty.CLAppDataView})]
        [MappingRegisterDependency("Envelope.Y10", new ItemProperty[] {
            ItemProperty.Monitor})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double ReadEnvelopeY10()
        {
            // For Envelope_Y10, the register read here is Envelope.Y10, with a dot where the
            // parameter name has an underscore.
            return ToDouble(this.MapParameterValueNumericDirect(Register.Get("Envelope.Y10")));
        }

        [MappingRegisterDependency("Envelope.Y2", new ItemProperty[] {
            ItemProperty.Monitor})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("Envelope_Y2", MappingAttrFlags.Read, null, new ItemProperty[] {
            ItemProperty.None,
            ItemProperty.DataLog,
            ItemProperty.DeviceEvent,
            ItemProperty.Scada,
            ItemProperty.Environment,
            ItemProperty.CLControl,
            ItemProperty.CLAppDataView})]
        public double ReadEnvelopeY2()
        {
            return ToDouble(this.MapParameterValueNumericDirect(Register.Get("Envelope.Y2")));
        }

        /// <summary>
        /// Adding another envelope point would mean copying this pattern: set the parameter name
        /// with an underscore and the register name with a dot in both attributes and in the body.
        /// </summary>
        [ParameterMapping("Envelope_Y3", MappingAttrFlags.Read, null, new ItemProperty[] {
            ItemProperty.None,
            ItemProperty.DataLog,
            ItemProperty.DeviceEvent,
            ItemProperty.Scada,
            ItemProperty.Environment,
            ItemProperty.CLControl,
            ItemProperty.CLAppDataView})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Envelope.Y3", new ItemProperty[] {
            ItemProperty.Monitor})]
        public double ReadEnvelopeY3()
        {
            return ToDouble(this.MapParameterValueNumericDirect(Register.Get("Envelope.Y3")));
        }

        /// <summary>
        /// The register dependency precedes the parameter mapping here, as it does on
        /// ReadEnvelopeY2 and ReadEnvelopeX4.
        /// </summary>
        [MappingRegisterDependency("Envelope.Y4", new ItemProperty[] {
            ItemProperty.Monitor})]
        [ParameterMapping("Envelope_Y4", MappingAttrFlags.Read, null, new ItemProperty[] {
            ItemProperty.None,
            ItemProperty.DataLog,
            ItemProperty.DeviceEvent,
            ItemProperty.Scada,
            ItemProperty.Environment,
            ItemProperty.CLControl,
            ItemProperty.CLAppDataView})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double ReadEnvelopeY4()
        {
            return ToDouble(this.MapParameterValueNumericDirect(Register.Get("Envelope.Y4")));
        }

        /// <summary>
        /// The same seven item properties appear on the parameter here, so Envelope_Y5 is declared
        /// exactly like the other envelope parameters.
        /// </summary>
        [ParameterMapping("Envelope_Y5", MappingAttrFlags.Read, null, new ItemProperty[] {
            ItemProperty.None,
            ItemProperty.DataLog,
            ItemProperty.DeviceEvent,
            ItemProperty.Scada,
            ItemProperty.Environment,
            ItemProperty.CLControl,
            ItemProperty.CLAppDataView})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Envelope.Y5", new ItemProperty[] {
            ItemProperty.Monitor})]
        public double ReadEnvelopeY5()
        {
            return ToDouble(this.MapParameterValueNumericDirect(Register.Get("Envelope.Y5")));
        }

        /// <summary>
        /// The helper named in this attribute is the one the body calls, which keeps the declared
        /// dependency accurate.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Envelope.Y6", new ItemProperty[] {
            ItemProperty.Monitor})]
        [ParameterMapping("Envelope_Y6", MappingAttrFlags.Read, null, new ItemProperty[] {
            ItemProperty.None,
            ItemProperty.DataLog,
            ItemProperty.DeviceEvent,
            ItemProperty.Scada,
            ItemProperty.Environment,
            ItemProperty.CLControl,
            ItemProperty.CLAppDataView})]
        public double ReadEnvelopeY6()
        {
            return ToDouble(this.MapParameterValueNumericDirect(Register.Get("Envelope.Y6")));
        }

        /// <summary>
        /// Envelope_Y7 is read-only, like all parameters in this file.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Envelope.Y7", new ItemProperty[] {
            ItemProperty.Monitor})]
        [ParameterMapping("Envelope_Y7", MappingAttrFlags.Read, null, new ItemProperty[] {
            ItemProperty.None,
            ItemProperty.DataLog,
            ItemProperty.DeviceEvent,
            ItemProperty.Scada,
            ItemProperty.Environment,
            ItemProperty.CLControl,
            ItemProperty.CLAppDataView})]
        public double ReadEnvelopeY7()
        {
            return ToDouble(this.MapParameterValueNumericDirect(Register.Get("Envelope.Y7")));
        }

        /// <summary>
        /// The register dependency is listed last here; nothing else differs from ReadEnvelopeY7.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("Envelope_Y8", MappingAttrFlags.Read, null, new ItemProperty[] {
            ItemProperty.None,
            ItemProperty.DataLog,
            ItemProperty.DeviceEvent,
            ItemProperty.Scada,
            ItemProperty.Environment,
            ItemProperty.CLControl,
            ItemProperty.CLAppDataView})]
        [MappingRegisterDependency("Envelope.Y8", new ItemProperty[] {
            ItemProperty.Monitor})]
        public double ReadEnvelopeY8()
        {
            return ToDouble(this.MapParameterValueNumericDirect(Register.Get("Envelope.Y8")));
        }

        /// <summary>
        /// Y9 closes the envelope series, and the alarm-status mappings follow.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("Envelope_Y9", MappingAttrFlags.Read, null, new ItemProperty[] {
            ItemProperty.None,
            ItemProperty.DataLog,
            ItemProperty.DeviceEvent,
            ItemProperty.Scada,
            ItemProperty.Environment,
            ItemProperty.CLControl,
            ItemProperty.CLAppDataView})]
        [MappingRegisterDependency("Envelope.Y9", new ItemProperty[] {
            ItemProperty.Monitor})]
        public double ReadEnvelopeY9()
        {
            return ToDouble(this.MapParameterValueNumericDirect(Register.Get("Envelope.Y9")));
        }

        /// <summary>
        /// Alarm-status parameters use a different naming rule from the envelope ones. The
        /// parameter name is the register name with "_USER." in front, and the dot is kept, so
        /// "_USER.AlarmStatus.Count" reads register "AlarmStatus.Count".
        /// </summary>
        [ParameterMapping("_USER.AlarmStatus.Count", MappingAttrFlags.Read, null, new ItemProperty[] {
            ItemProperty.None,
            ItemProperty.DataLog,
            ItemProperty.DeviceEvent,
            ItemProperty.Scada,
            ItemProperty.Environment,
            ItemProperty.CLControl,
            ItemProperty.CLAppDataView})]
        [MappingRegisterDependency("AlarmStatus.Count", new ItemProperty[] {
            ItemProperty.Monitor})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double ReadAlarmStatusCount()
        {
            return ToDouble(this.MapParameterValueNumericDirect(Register.Get("AlarmStatus.Count")));
        }

        /// <summary>
        /// CountList goes through the same numeric helper as Count, so it too comes back as a
        /// single double rather than a collection.
        /// </summary>
        [MappingRegisterDependency("AlarmStatus.CountList", new ItemProperty[] {
            ItemProperty.Monitor})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.AlarmStatus.CountList", MappingAttrFlags.Read, null, new ItemProperty[] {
            ItemProperty.None,
            ItemProperty.DataLog,
            ItemProperty.DeviceEvent,
            ItemProperty.Scada,
            ItemProperty.Environment,
            ItemProperty.CLControl,
            ItemProperty.CLAppDataView})]
        public double ReadAlarmStatusCountList()
        {
            return ToDouble(this.MapParameterValueNumericDirect(Register.Get("AlarmStatus.CountList")));
        }

        [ParameterMapping("_USER.AlarmStatus.State", MappingAttrFlags.Read, null, new ItemProperty[] {
            ItemProperty.None,
            ItemProperty.DataLog,
            ItemProperty.DeviceEvent,
            ItemProperty.Scada,
            ItemProperty.Environment,
            ItemProperty.CLControl,
            ItemProperty.CLAppDataView})]
        [MappingRegisterDependency("AlarmStatus.State", new ItemProperty[] {
            ItemProperty.Monitor})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double ReadAlarmStatusState()
        {
            // Register key "AlarmStatus.State" has to match the MappingRegisterDependency argument
            // above.
            return ToDouble(this.MapParameterValueNumericDirect(Register.Get("AlarmStatus.State")));
        }

        /// <summary>
        /// Severity follows the same _USER. prefix rule, so its parameter is
        /// "_USER.AlarmStatus.Severity" and its register is "AlarmStatus.Severity".
        /// </summary>
        [ParameterMapping("_USER.AlarmStatus.Severity", MappingAttrFlags.Read, null, new ItemProperty[] {
            ItemProperty.None,
            ItemProperty.DataLog,
            ItemProperty.DeviceEvent,
            ItemProperty.Scada,
            ItemProperty.Environment,
            ItemProperty.CLControl,
            ItemProperty.CLAppDataView})]
        [MappingRegisterDependency("AlarmStatus.Severity", new ItemProperty[] {
            ItemProperty.Monitor})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double ReadAlarmStatusSeverity()
        {
            return ToDouble(this.MapParameterValueNumericDirect(Register.Get("AlarmStatus.Severity")));
        }

        /// <summary>
        /// Locked is returned as a double rather than a bool, so callers test it by numeric
        /// comparison.
        /// </summary>
        [MappingRegisterDependency("AlarmStatus.Locked", new ItemProperty[] {
            ItemProperty.Monitor})]
        [ParameterMapping("_USER.AlarmStatus.Locked", MappingAttrFlags.Read, null, new ItemProperty[] {
            ItemProperty.None,
            ItemProperty.DataLog,
            ItemProperty.DeviceEvent,
            ItemProperty.Scada,
            ItemProperty.Environment,
            ItemProperty.CLControl,
            ItemProperty.CLAppDataView})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double ReadAlarmStatusLocked()
        {
            return ToDouble(this.MapParameterValueNumericDirect(Register.Get("AlarmStatus.Locked")));
        }

        /// <summary>
        /// ResetLevel is declared with the Read flag only, so this mapping offers no way to set it.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.AlarmStatus.ResetLevel", MappingAttrFlags.Read, null, new ItemProperty[] {
            ItemProperty.None,
            ItemProperty.DataLog,
            ItemProperty.DeviceEvent,
            ItemProperty.Scada,
            ItemProperty.Environment,
            ItemProperty.CLControl,
            ItemProperty.CLAppDataView})]
        [MappingRegisterDependency("AlarmStatus.ResetLevel", new ItemProperty[] {
            ItemProperty.Monitor})]
        public double ReadAlarmStatusResetLevel()
        {
            return ToDouble(this.MapParameterValueNumericDirect(Register.Get("AlarmStatus.ResetLevel")));
        }

        /// <summary>
        /// Alarm entries keep the _USER. prefix rule. Alarm10 follows Alarm1 under the same string
        /// sort used elsewhere in the file.
        /// </summary>
        [ParameterMapping("_USER.AlarmStatus.Alarm1", MappingAttrFlags.Read, null, new ItemProperty[] {
            ItemProperty.None,
            ItemProperty.DataLog,
            ItemProperty.DeviceEvent,
            ItemProperty.Scada,
            ItemProperty.Environment,
            ItemProperty.CLControl,
            ItemProperty.CLAppDataView})]
        [MappingRegisterDependency("AlarmStatus.Alarm1", new ItemProperty[] {
            ItemProperty.Monitor})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double ReadAlarmStatusAlarm1()
        {
            return ToDouble(this.MapParameterValueNumericDirect(Register.Get("AlarmStatus.Alarm1")));
        }

        /// <summary>
        /// The register dependency comes first here, but the arguments are the same as those on
        /// ReadAlarmStatusAlarm1 apart from the name.
        /// </summary>
        [MappingRegisterDependency("AlarmStatus.Alarm10", new ItemProperty[] {
            ItemProperty.Monitor})]
        [ParameterMapping("_USER.AlarmStatus.Alarm10", MappingAttrFlags.Read, null, new ItemProperty[] {
            ItemProperty.None,
            ItemProperty.DataLog,
            ItemProperty.DeviceEvent,
            ItemProperty.Scada,
            ItemProperty.Environment,
            ItemProperty.CLControl,
            ItemProperty.CLAppDataView})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double ReadAlarmStatusAlarm10()
        {
            // This is the last mapping in the file. Like every method above it, it takes no
            // arguments and returns the converted helper result directly.
            return ToDouble(this.MapParameterValueNumericDirect(Register.Get("AlarmStatus.Alarm10")));
        }
        #endregion
    }
}
