using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;

namespace Ixnemex.VARIPACK2.Mapping
{
    public partial class SOLDETIX_BEST_VARIPACK2LeLocMappingLibrary : VARIPACK2_MappingLibrary
    {
        /// <summary>
        /// The key "P0.P0-01" in this attribute is the same string passed to Register.Get in the
        /// body. The attribute declares the dependency and the body performs the read, so renaming
        /// one without the other makes the declared read and the actual read disagree.
        /// </summary>
        [MappingRegisterDependency("P0.P0-01", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("P0-01", MappingAttrFlags.Read, (string)null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Access, ItemProperty.Name })]
        public double ReadP0_01Value()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("P0.P0-01")));
        }

        /// <summary>
        /// P0-02 follows the same key-to-identifier rule: "P0.P0-02" maps to "P0-02".
        /// </summary>
        [MappingRegisterDependency("P0.P0-02", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("P0-02", MappingAttrFlags.Read, (string)null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Access, ItemProperty.Name })]
        public double ReadP0_02Value()
        {
            // This body is the same as ReadP0_01Value's except for the key string, which must
            // match the MappingRegisterDependency attribute on this method.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("P0.P0-02")));
        }

        /// <summary>
        /// The P0 methods in this block differ only in the key and identifier strings, so adding a
        /// new P0 value means copying all three attributes together with the body.
        /// </summary>
        [MappingRegisterDependency("P0.P0-04", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("P0-04", MappingAttrFlags.Read, (string)null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Access, ItemProperty.Name })]
        public double ReadP0_04Value()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("P0.P0-04")));
        }

        [MappingRegisterDependency("P0.P0-05", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("P0-05", MappingAttrFlags.Read, (string)null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Access, ItemProperty.Name })]
        public double ReadP0_05Value()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("P0.P0-05")));
        }

        [MappingRegisterDependency("P0.P0-06", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("P0-06", MappingAttrFlags.Read, (string)null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Access, ItemProperty.Name })]
        public double ReadP0_06Value()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("P0.P0-06")));
        }

        [MappingRegisterDependency("P0.P0-07", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("P0-07", MappingAttrFlags.Read, (string)null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Access, ItemProperty.Name })]
        public double ReadP0_07Value()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("P0.P0-07")));
        }

        [MappingRegisterDependency("P0.P0-08", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("P0-08", MappingAttrFlags.Read, (string)null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Access, ItemProperty.Name })]
        public double ReadP0_08Value()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("P0.P0-08")));
        }

        /// <summary>
        /// For P0-11 the two-digit suffix is kept as written in both places: "P0.P0-11" in the key
        /// and "P0-11" in the identifier.
        /// </summary>
        [MappingRegisterDependency("P0.P0-11", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("P0-11", MappingAttrFlags.Read, (string)null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Access, ItemProperty.Name })]
        public double ReadP0_11Value()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("P0.P0-11")));
        }

        [MappingRegisterDependency("P0.P0-12", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("P0-12", MappingAttrFlags.Read, (string)null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Access, ItemProperty.Name })]
        public double ReadP0_12Value()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("P0.P0-12")));
        }

        /// <summary>
        /// P0-16 and P0-17 use the same register-dependency, helper-dependency and
        /// parameter-mapping trio as the P0 reads above.
        /// </summary>
        [MappingRegisterDependency("P0.P0-16", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("P0-16", MappingAttrFlags.Read, (string)null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Access, ItemProperty.Name })]
        public double ReadP0_16Value()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("P0.P0-16")));
        }

        [MappingRegisterDependency("P0.P0-17", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("P0-17", MappingAttrFlags.Read, (string)null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Access, ItemProperty.Name })]
        public double ReadP0_17Value()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("P0.P0-17")));
        }

        /// <summary>
        /// The DriveVars group derives its identifier differently from P0: the dot in the key
        /// becomes a hyphen and the group name is kept, so "DriveVars.01" maps to "DriveVars-01".
        /// </summary>
        [MappingRegisterDependency("DriveVars.01", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("DriveVars-01", MappingAttrFlags.Read, (string)null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Access, ItemProperty.Name })]
        public double ReadDriveVars01Value()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("DriveVars.01")));
        }

        /// <summary>
        /// DriveVars-03 and DriveVars-04 follow the same dot-to-hyphen rule: "DriveVars.03" maps to
        /// "DriveVars-03".
        /// </summary>
        [MappingRegisterDependency("DriveVars.03", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("DriveVars-03", MappingAttrFlags.Read, (string)null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Access, ItemProperty.Name })]
        public double ReadDriveVars03Value()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("DriveVars.03")));
        }

        [MappingRegisterDependency("DriveVars.04", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("DriveVars-04", MappingAttrFlags.Read, (string)null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Access, ItemProperty.Name })]
        public double ReadDriveVars04Value()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("DriveVars.04")));
        }

        /// <summary>
        /// This is the only identifier in the file with an extra prefix: "DriveInfo.07" is read
        /// from the register, but the mapping is declared as "_MODBUSDOC.DriveInfo-07". Anything
        /// that looks this parameter up by identifier must use the full prefixed form.
        /// </summary>
        [MappingRegisterDependency("DriveInfo.07", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_MODBUSDOC.DriveInfo-07", MappingAttrFlags.Read, (string)null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Access, ItemProperty.Name })]
        public double ReadDriveInfo07Value()
        {
            // The register lookup uses the plain "DriveInfo.07" key, without the prefix that
            // appears in the ParameterMapping identifier.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("DriveInfo.07")));
        }

        /// <summary>
        /// In the Modbus group the identifier is the register key with "Modbus." removed, so
        /// "Modbus.SerialCtrlW" maps to "SerialCtrlW".
        /// </summary>
        [MappingRegisterDependency("Modbus.SerialCtrlW", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("SerialCtrlW", MappingAttrFlags.Read, (string)null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Access, ItemProperty.Name })]
        public double ReadSerialControlWord()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Modbus.SerialCtrlW")));
        }

        /// <summary>
        /// "Modbus.SerialSetp" maps to the identifier "SerialSetp" by the same prefix-removal rule.
        /// </summary>
        [MappingRegisterDependency("Modbus.SerialSetp", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("SerialSetp", MappingAttrFlags.Read, (string)null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Access, ItemProperty.Name })]
        public double ReadSerialSetpoint()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Modbus.SerialSetp")));
        }

        /// <summary>
        /// The counter reads from here on, covering timeouts, exception errors, CRC errors and
        /// total, slave and sent messages, all use the same numeric path and are also returned as
        /// double.
        /// </summary>
        [MappingRegisterDependency("Modbus.TimeOutCnt", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("TimeOutCnt", MappingAttrFlags.Read, (string)null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Access, ItemProperty.Name })]
        public double ReadTimeOutCount()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Modbus.TimeOutCnt")));
        }

        /// <summary>
        /// ExcErrCnt keeps the shortened register spelling in its identifier, while the method is
        /// named ReadExceptionErrorCount.
        /// </summary>
        [MappingRegisterDependency("Modbus.ExcErrCnt", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("ExcErrCnt", MappingAttrFlags.Read, (string)null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Access, ItemProperty.Name })]
        public double ReadExceptionErrorCount()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Modbus.ExcErrCnt")));
        }

        /// <summary>
        /// "Modbus.CrcErrCnt" maps to the identifier "CrcErrCnt"; the key string in this attribute
        /// and the one in the Get call must stay identical.
        /// </summary>
        [MappingRegisterDependency("Modbus.CrcErrCnt", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("CrcErrCnt", MappingAttrFlags.Read, (string)null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Access, ItemProperty.Name })]
        public double ReadCrcErrorCount()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Modbus.CrcErrCnt")));
        }

        /// <summary>
        /// The total, slave and sent message counters use three separate register keys, and each
        /// read makes its own Register.Get call.
        /// </summary>
        [MappingRegisterDependency("Modbus.TotalMsgCnt", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("TotalMsgCnt", MappingAttrFlags.Read, (string)null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Access, ItemProperty.Name })]
        public double ReadTotalMessageCount()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Modbus.TotalMsgCnt")));
        }

        [MappingRegisterDependency("Modbus.SlaveMsgCnt", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("SlaveMsgCnt", MappingAttrFlags.Read, (string)null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Access, ItemProperty.Name })]
        public double ReadSlaveMessageCount()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Modbus.SlaveMsgCnt")));
        }

        /// <summary>
        /// SentMsgCnt is the last Modbus entry; the reads after it go back to the P0 group and its
        /// prefix-removal rule.
        /// </summary>
        [MappingRegisterDependency("Modbus.SentMsgCnt", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("SentMsgCnt", MappingAttrFlags.Read, (string)null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Access, ItemProperty.Name })]
        public double ReadSentMessageCount()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Modbus.SentMsgCnt")));
        }

        /// <summary>
        /// Back in the P0 group, "P0.P0-21" maps to the identifier "P0-21" and to the method name
        /// ReadP0_21Value.
        /// </summary>
        [MappingRegisterDependency("P0.P0-21", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("P0-21", MappingAttrFlags.Read, (string)null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Access, ItemProperty.Name })]
        public double ReadP0_21Value()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("P0.P0-21")));
        }

        /// <summary>
        /// P0-31 keeps the same attribute trio; only its key, identifier and method name differ
        /// from the other P0 reads.
        /// </summary>
        [MappingRegisterDependency("P0.P0-31", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("P0-31", MappingAttrFlags.Read, (string)null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Access, ItemProperty.Name })]
        public double ReadP0_31Value()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("P0.P0-31")));
        }

        /// <summary>
        /// P0-41 through P0-43 form a consecutive run, each with its own key, identifier and
        /// method.
        /// </summary>
        [MappingRegisterDependency("P0.P0-41", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("P0-41", MappingAttrFlags.Read, (string)null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Access, ItemProperty.Name })]
        public double ReadP0_41Value()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("P0.P0-41")));
        }

        [MappingRegisterDependency("P0.P0-42", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("P0-42", MappingAttrFlags.Read, (string)null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Access, ItemProperty.Name })]
        public double ReadP0_42Value()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("P0.P0-42")));
        }

        [MappingRegisterDependency("P0.P0-43", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("P0-43", MappingAttrFlags.Read, (string)null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Access, ItemProperty.Name })]
        public double ReadP0_43Value()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("P0.P0-43")));
        }
    }
}
