namespace Ixnemex.ZALMEFEN.LHV6
{
    using Ixnemex.Core.Mapping;
    using Ixnemex.Mapping.Mapping;

    public partial class BEST_ZALMEFENLHV6LeLocMappingLibrary : ZALMEFENLHV6MappingLibrary
    {
        /// <summary>
        /// These three attributes describe the body below: the helper it calls, the register key
        /// with the RawValue property it reads, and the parameter path with its ReadOnly flag, a
        /// null argument and seven item properties. The key "Manual.R9" appears in three strings,
        /// one in each register attribute, the parameter path and the Get call, and nothing here
        /// ties them together, so any change must be made in all three.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Manual.R9", new  ItemProperty[] {
                ItemProperty.RawValue})]
        [ParameterMapping(@"_USER.Manual.R9", Ixnemex.Mapping.Models.MappingAttrFlags.ReadOnly, null, new  ItemProperty[] {
                ItemProperty.InstanceName,
                ItemProperty.DisplayName,
                ItemProperty.ValueDescription,
                ItemProperty.ValueList,
                ItemProperty.Unit,
                ItemProperty.DecimalCount,
                ItemProperty.Step})]
        public double ManualR9()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Manual.R9")));
        }

        /// <summary>
        /// This is the text variant. The helper dependency names MapParameterValueTextDirect to
        /// match the body. The verbatim @ string reads the same as a plain literal because it holds
        /// no backslashes.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueTextDirect")]
        [MappingRegisterDependency(@"Misc.LOM320SWVer", new  ItemProperty[] {
                ItemProperty.RawValue})]
        [ParameterMapping(@"_USER.Misc.LOM320SWVer", Ixnemex.Mapping.Models.MappingAttrFlags.ReadOnly, null, new  ItemProperty[] {
                ItemProperty.InstanceName,
                ItemProperty.DisplayName,
                ItemProperty.ValueDescription,
                ItemProperty.ValueList,
                ItemProperty.Unit,
                ItemProperty.DecimalCount,
                ItemProperty.Step})]
        public string Lom320SoftwareVersion()
        {
            // GetAsString is used instead of Get so that the text helper receives the register as
            // a string, and ToStr turns the mapped result into the return value. Switching to the
            // numeric helper would also mean changing the declared helper dependency and the
            // string return type.
            return this.ToStr(this.MapParameterValueTextDirect(this.Register.GetAsString("Misc.LOM320SWVer")));
        }

        /// <summary>
        /// This follows the same text pattern as the block above for the key "Misc.LUP200SWVer".
        /// The parameter path is again the key with "_USER." in front.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueTextDirect")]
        [MappingRegisterDependency(@"Misc.LUP200SWVer", new  ItemProperty[] {
                ItemProperty.RawValue})]
        [ParameterMapping(@"_USER.Misc.LUP200SWVer", Ixnemex.Mapping.Models.MappingAttrFlags.ReadOnly, null, new  ItemProperty[] {
                ItemProperty.InstanceName,
                ItemProperty.DisplayName,
                ItemProperty.ValueDescription,
                ItemProperty.ValueList,
                ItemProperty.Unit,
                ItemProperty.DecimalCount,
                ItemProperty.Step})]
        public string Lup200SoftwareVersion()
        {
            // Returns whatever ToStr yields from the mapped text. This method adds no trimming or
            // default value of its own.
            return this.ToStr(this.MapParameterValueTextDirect(this.Register.GetAsString("Misc.LUP200SWVer")));
        }

        /// <summary>
        /// The numeric pattern starts again here. The key "Misc.ModbusNode" is carried by the
        /// attribute strings and the Get call, not by the method name.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Misc.ModbusNode", new  ItemProperty[] {
                ItemProperty.RawValue})]
        [ParameterMapping(@"_USER.Misc.ModbusNode", Ixnemex.Mapping.Models.MappingAttrFlags.ReadOnly, null, new  ItemProperty[] {
                ItemProperty.InstanceName,
                ItemProperty.DisplayName,
                ItemProperty.ValueDescription,
                ItemProperty.ValueList,
                ItemProperty.Unit,
                ItemProperty.DecimalCount,
                ItemProperty.Step})]
        public double ModbusNode()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Misc.ModbusNode")));
        }

        /// <summary>
        /// The parameter path is built by putting "_USER." in front of the register key, for
        /// example "Misc.SumTimeMode" becomes "_USER.Misc.SumTimeMode". Every block in this file
        /// follows that rule.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Misc.SumTimeMode", new  ItemProperty[] {
                ItemProperty.RawValue})]
        [ParameterMapping(@"_USER.Misc.SumTimeMode", Ixnemex.Mapping.Models.MappingAttrFlags.ReadOnly, null, new  ItemProperty[] {
                ItemProperty.InstanceName,
                ItemProperty.DisplayName,
                ItemProperty.ValueDescription,
                ItemProperty.ValueList,
                ItemProperty.Unit,
                ItemProperty.DecimalCount,
                ItemProperty.Step})]
        public double SumTimeMode()
        {
            // This method reads, maps and converts in one expression, with no caching between
            // calls.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Misc.SumTimeMode")));
        }

        /// <summary>
        /// Opt3DigitalInput1 to Opt3DigitalInput6 form a run over the keys "Opt3.DI1" to
        /// "Opt3.DI6". To add another entry, copy one block and change the digit in all three key
        /// strings and in the method name.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Opt3.DI1", new  ItemProperty[] {
                ItemProperty.RawValue})]
        [ParameterMapping(@"_USER.Opt3.DI1", Ixnemex.Mapping.Models.MappingAttrFlags.ReadOnly, null, new  ItemProperty[] {
                ItemProperty.InstanceName,
                ItemProperty.DisplayName,
                ItemProperty.ValueDescription,
                ItemProperty.ValueList,
                ItemProperty.Unit,
                ItemProperty.DecimalCount,
                ItemProperty.Step})]
        public double Opt3DigitalInput1()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Opt3.DI1")));
        }

        /// <summary>
        /// This is the second entry of the run. Only the digit in "Opt3.DI2" differs from the block
        /// above.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Opt3.DI2", new  ItemProperty[] {
                ItemProperty.RawValue})]
        [ParameterMapping(@"_USER.Opt3.DI2", Ixnemex.Mapping.Models.MappingAttrFlags.ReadOnly, null, new  ItemProperty[] {
                ItemProperty.InstanceName,
                ItemProperty.DisplayName,
                ItemProperty.ValueDescription,
                ItemProperty.ValueList,
                ItemProperty.Unit,
                ItemProperty.DecimalCount,
                ItemProperty.Step})]
        public double Opt3DigitalInput2()
        {
            // This key must match the one in the register attribute above it. If they differ, the
            // declared dependency names a different register from the one actually read.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Opt3.DI2")));
        }

        /// <summary>
        /// This is the third entry, with the key "Opt3.DI3". The item property list is the same in
        /// every block of this file, seven entries starting with InstanceName and ending with Step.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Opt3.DI3", new  ItemProperty[] {
                ItemProperty.RawValue})]
        [ParameterMapping(@"_USER.Opt3.DI3", Ixnemex.Mapping.Models.MappingAttrFlags.ReadOnly, null, new  ItemProperty[] {
                ItemProperty.InstanceName,
                ItemProperty.DisplayName,
                ItemProperty.ValueDescription,
                ItemProperty.ValueList,
                ItemProperty.Unit,
                ItemProperty.DecimalCount,
                ItemProperty.Step})]
        public double Opt3DigitalInput3()
        {
            // Same numeric read as the blocks beside it, keyed by "Opt3.DI3".
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Opt3.DI3")));
        }

        /// <summary>
        /// This is the fourth entry, with the key "Opt3.DI4". RawValue is the only property any
        /// register attribute in this file declares.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Opt3.DI4", new  ItemProperty[] {
                ItemProperty.RawValue})]
        [ParameterMapping(@"_USER.Opt3.DI4", Ixnemex.Mapping.Models.MappingAttrFlags.ReadOnly, null, new  ItemProperty[] {
                ItemProperty.InstanceName,
                ItemProperty.DisplayName,
                ItemProperty.ValueDescription,
                ItemProperty.ValueList,
                ItemProperty.Unit,
                ItemProperty.DecimalCount,
                ItemProperty.Step})]
        public double Opt3DigitalInput4()
        {
            // Returns the converted value of "Opt3.DI4" with no further step.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Opt3.DI4")));
        }

        /// <summary>
        /// This is the fifth entry, with the key "Opt3.DI5".
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Opt3.DI5", new  ItemProperty[] {
                ItemProperty.RawValue})]
        [ParameterMapping(@"_USER.Opt3.DI5", Ixnemex.Mapping.Models.MappingAttrFlags.ReadOnly, null, new  ItemProperty[] {
                ItemProperty.InstanceName,
                ItemProperty.DisplayName,
                ItemProperty.ValueDescription,
                ItemProperty.ValueList,
                ItemProperty.Unit,
                ItemProperty.DecimalCount,
                ItemProperty.Step})]
        public double Opt3DigitalInput5()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Opt3.DI5")));
        }

        /// <summary>
        /// This is the last of the six, with the key "Opt3.DI6". The next run switches to "Opt3.RE"
        /// keys but keeps the same shape.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Opt3.DI6", new  ItemProperty[] {
                ItemProperty.RawValue})]
        [ParameterMapping(@"_USER.Opt3.DI6", Ixnemex.Mapping.Models.MappingAttrFlags.ReadOnly, null, new  ItemProperty[] {
                ItemProperty.InstanceName,
                ItemProperty.DisplayName,
                ItemProperty.ValueDescription,
                ItemProperty.ValueList,
                ItemProperty.Unit,
                ItemProperty.DecimalCount,
                ItemProperty.Step})]
        public double Opt3DigitalInput6()
        {
            // Returns the converted value of "Opt3.DI6".
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Opt3.DI6")));
        }

        /// <summary>
        /// Opt3RelayOutput1 to Opt3RelayOutput4 cover the keys "Opt3.RE1" to "Opt3.RE4", in four
        /// blocks built exactly like the six before them.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Opt3.RE1", new  ItemProperty[] {
                ItemProperty.RawValue})]
        [ParameterMapping(@"_USER.Opt3.RE1", Ixnemex.Mapping.Models.MappingAttrFlags.ReadOnly, null, new  ItemProperty[] {
                ItemProperty.InstanceName,
                ItemProperty.DisplayName,
                ItemProperty.ValueDescription,
                ItemProperty.ValueList,
                ItemProperty.Unit,
                ItemProperty.DecimalCount,
                ItemProperty.Step})]
        public double Opt3RelayOutput1()
        {
            // Reads "Opt3.RE1" with the numeric helper.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Opt3.RE1")));
        }

        /// <summary>
        /// This is the second relay entry, with the key "Opt3.RE2".
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Opt3.RE2", new  ItemProperty[] {
                ItemProperty.RawValue})]
        [ParameterMapping(@"_USER.Opt3.RE2", Ixnemex.Mapping.Models.MappingAttrFlags.ReadOnly, null, new  ItemProperty[] {
                ItemProperty.InstanceName,
                ItemProperty.DisplayName,
                ItemProperty.ValueDescription,
                ItemProperty.ValueList,
                ItemProperty.Unit,
                ItemProperty.DecimalCount,
                ItemProperty.Step})]
        public double Opt3RelayOutput2()
        {
            // Reads "Opt3.RE2"; the key must stay equal to the one in the attributes.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Opt3.RE2")));
        }

        /// <summary>
        /// This is the third relay entry, with the key "Opt3.RE3".
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Opt3.RE3", new  ItemProperty[] {
                ItemProperty.RawValue})]
        [ParameterMapping(@"_USER.Opt3.RE3", Ixnemex.Mapping.Models.MappingAttrFlags.ReadOnly, null, new  ItemProperty[] {
                ItemProperty.InstanceName,
                ItemProperty.DisplayName,
                ItemProperty.ValueDescription,
                ItemProperty.ValueList,
                ItemProperty.Unit,
                ItemProperty.DecimalCount,
                ItemProperty.Step})]
        public double Opt3RelayOutput3()
        {
            // Reads "Opt3.RE3" with the numeric helper.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Opt3.RE3")));
        }

        /// <summary>
        /// This is the fourth relay entry, with the key "Opt3.RE4", which ends the Opt3 keys in
        /// this file.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Opt3.RE4", new  ItemProperty[] {
                ItemProperty.RawValue})]
        [ParameterMapping(@"_USER.Opt3.RE4", Ixnemex.Mapping.Models.MappingAttrFlags.ReadOnly, null, new  ItemProperty[] {
                ItemProperty.InstanceName,
                ItemProperty.DisplayName,
                ItemProperty.ValueDescription,
                ItemProperty.ValueList,
                ItemProperty.Unit,
                ItemProperty.DecimalCount,
                ItemProperty.Step})]
        public double Opt3RelayOutput4()
        {
            // Reads "Opt3.RE4" with the numeric helper.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Opt3.RE4")));
        }

        /// <summary>
        /// The key "Output.FanSpeed" uses a different first segment from the Opt3 blocks, and the
        /// parameter path keeps that segment after "_USER.".
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Output.FanSpeed", new  ItemProperty[] {
                ItemProperty.RawValue})]
        [ParameterMapping(@"_USER.Output.FanSpeed", Ixnemex.Mapping.Models.MappingAttrFlags.ReadOnly, null, new  ItemProperty[] {
                ItemProperty.InstanceName,
                ItemProperty.DisplayName,
                ItemProperty.ValueDescription,
                ItemProperty.ValueList,
                ItemProperty.Unit,
                ItemProperty.DecimalCount,
                ItemProperty.Step})]
        public double FanSpeed()
        {
            // Returns the mapped fan-speed register as a double. This method does not scale or
            // clamp it.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Output.FanSpeed")));
        }

        /// <summary>
        /// FcSpeedMax and FcSpeedMin read the separate keys "Param.FCSpeedMax" and
        /// "Param.FCSpeedMin". Nothing here compares them, so a minimum above the maximum is
        /// returned as read.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Param.FCSpeedMax", new  ItemProperty[] {
                ItemProperty.RawValue})]
        [ParameterMapping(@"_USER.Param.FCSpeedMax", Ixnemex.Mapping.Models.MappingAttrFlags.ReadOnly, null, new  ItemProperty[] {
                ItemProperty.InstanceName,
                ItemProperty.DisplayName,
                ItemProperty.ValueDescription,
                ItemProperty.ValueList,
                ItemProperty.Unit,
                ItemProperty.DecimalCount,
                ItemProperty.Step})]
        public double FcSpeedMax()
        {
            // Reads "Param.FCSpeedMax" independently of the minimum below.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Param.FCSpeedMax")));
        }

        /// <summary>
        /// This is the lower bound of the pair, with the key "Param.FCSpeedMin".
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Param.FCSpeedMin", new  ItemProperty[] {
                ItemProperty.RawValue})]
        [ParameterMapping(@"_USER.Param.FCSpeedMin", Ixnemex.Mapping.Models.MappingAttrFlags.ReadOnly, null, new  ItemProperty[] {
                ItemProperty.InstanceName,
                ItemProperty.DisplayName,
                ItemProperty.ValueDescription,
                ItemProperty.ValueList,
                ItemProperty.Unit,
                ItemProperty.DecimalCount,
                ItemProperty.Step})]
        public double FcSpeedMin()
        {
            // Reads "Param.FCSpeedMin" with the numeric helper.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Param.FCSpeedMin")));
        }

        /// <summary>
        /// ModelCode is returned as a double like every numeric parameter here, so a caller that
        /// needs an integer has to convert the value itself.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Param.ModelCode", new  ItemProperty[] {
                ItemProperty.RawValue})]
        [ParameterMapping(@"_USER.Param.ModelCode", Ixnemex.Mapping.Models.MappingAttrFlags.ReadOnly, null, new  ItemProperty[] {
                ItemProperty.InstanceName,
                ItemProperty.DisplayName,
                ItemProperty.ValueDescription,
                ItemProperty.ValueList,
                ItemProperty.Unit,
                ItemProperty.DecimalCount,
                ItemProperty.Step})]
        public double ModelCode()
        {
            // Reads "Param.ModelCode" with the numeric helper.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Param.ModelCode")));
        }

        /// <summary>
        /// The key "User.Language" is read as a number, not as text, so it takes the numeric helper
        /// and not the GetAsString path.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("User.Language", new  ItemProperty[] {
                ItemProperty.RawValue})]
        [ParameterMapping(@"_USER.User.Language", Ixnemex.Mapping.Models.MappingAttrFlags.ReadOnly, null, new  ItemProperty[] {
                ItemProperty.InstanceName,
                ItemProperty.DisplayName,
                ItemProperty.ValueDescription,
                ItemProperty.ValueList,
                ItemProperty.Unit,
                ItemProperty.DecimalCount,
                ItemProperty.Step})]
        public double UserLanguage()
        {
            // Reads "User.Language" and returns the double.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("User.Language")));
        }

        /// <summary>
        /// The key "Animation.WinterStart" follows the same numeric pattern. Its parameter path is
        /// "_USER.Animation.WinterStart".
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Animation.WinterStart", new  ItemProperty[] {
                ItemProperty.RawValue})]
        [ParameterMapping(@"_USER.Animation.WinterStart", Ixnemex.Mapping.Models.MappingAttrFlags.ReadOnly, null, new  ItemProperty[] {
                ItemProperty.InstanceName,
                ItemProperty.DisplayName,
                ItemProperty.ValueDescription,
                ItemProperty.ValueList,
                ItemProperty.Unit,
                ItemProperty.DecimalCount,
                ItemProperty.Step})]
        public double AnimationWinterStart()
        {
            // Reads "Animation.WinterStart" with the numeric helper.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Animation.WinterStart")));
        }

        /// <summary>
        /// The key "User.Code_S" keeps its underscore in the register attribute, the parameter path
        /// and the Get call alike.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("User.Code_S", new  ItemProperty[] {
                ItemProperty.RawValue})]
        [ParameterMapping(@"_USER.User.Code_S", Ixnemex.Mapping.Models.MappingAttrFlags.ReadOnly, null, new  ItemProperty[] {
                ItemProperty.InstanceName,
                ItemProperty.DisplayName,
                ItemProperty.ValueDescription,
                ItemProperty.ValueList,
                ItemProperty.Unit,
                ItemProperty.DecimalCount,
                ItemProperty.Step})]
        public double UserCodeS()
        {
            // Reads "User.Code_S" and returns it as a double with no masking in this method.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("User.Code_S")));
        }

        /// <summary>
        /// The alarm keys start here. Count and CountActive are read by separate methods, and
        /// neither method checks one value against the other.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Alarm.Count", new  ItemProperty[] {
                ItemProperty.RawValue})]
        [ParameterMapping(@"_USER.Alarm.Count", Ixnemex.Mapping.Models.MappingAttrFlags.ReadOnly, null, new  ItemProperty[] {
                ItemProperty.InstanceName,
                ItemProperty.DisplayName,
                ItemProperty.ValueDescription,
                ItemProperty.ValueList,
                ItemProperty.Unit,
                ItemProperty.DecimalCount,
                ItemProperty.Step})]
        public double AlarmCount()
        {
            // Reads "Alarm.Count" with the numeric helper.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Alarm.Count")));
        }

        /// <summary>
        /// The key is "Alarm.CountActive", a separate register from "Alarm.Count".
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Alarm.CountActive", new  ItemProperty[] {
                ItemProperty.RawValue})]
        [ParameterMapping(@"_USER.Alarm.CountActive", Ixnemex.Mapping.Models.MappingAttrFlags.ReadOnly, null, new  ItemProperty[] {
                ItemProperty.InstanceName,
                ItemProperty.DisplayName,
                ItemProperty.ValueDescription,
                ItemProperty.ValueList,
                ItemProperty.Unit,
                ItemProperty.DecimalCount,
                ItemProperty.Step})]
        public double AlarmCountActive()
        {
            // Reads "Alarm.CountActive" and returns the double.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Alarm.CountActive")));
        }

        /// <summary>
        /// The key "Alarm.Level" is exposed read-only like the rest.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Alarm.Level", new  ItemProperty[] {
                ItemProperty.RawValue})]
        [ParameterMapping(@"_USER.Alarm.Level", Ixnemex.Mapping.Models.MappingAttrFlags.ReadOnly, null, new  ItemProperty[] {
                ItemProperty.InstanceName,
                ItemProperty.DisplayName,
                ItemProperty.ValueDescription,
                ItemProperty.ValueList,
                ItemProperty.Unit,
                ItemProperty.DecimalCount,
                ItemProperty.Step})]
        public double AlarmLevel()
        {
            // Reads "Alarm.Level" with the numeric helper.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Alarm.Level")));
        }

        /// <summary>
        /// "Alarm.Reset" carries the same ReadOnly flag as every other parameter here. This method
        /// only reads the register and writes nothing back.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Alarm.Reset", new  ItemProperty[] {
                ItemProperty.RawValue})]
        [ParameterMapping(@"_USER.Alarm.Reset", Ixnemex.Mapping.Models.MappingAttrFlags.ReadOnly, null, new  ItemProperty[] {
                ItemProperty.InstanceName,
                ItemProperty.DisplayName,
                ItemProperty.ValueDescription,
                ItemProperty.ValueList,
                ItemProperty.Unit,
                ItemProperty.DecimalCount,
                ItemProperty.Step})]
        public double AlarmReset()
        {
            // Reads "Alarm.Reset" with the numeric helper.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Alarm.Reset")));
        }

        /// <summary>
        /// Alarm.Code1 and Alarm.Code2 are two keys that differ only in their digit, each with its
        /// own block.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Alarm.Code1", new  ItemProperty[] {
                ItemProperty.RawValue})]
        [ParameterMapping(@"_USER.Alarm.Code1", Ixnemex.Mapping.Models.MappingAttrFlags.ReadOnly, null, new  ItemProperty[] {
                ItemProperty.InstanceName,
                ItemProperty.DisplayName,
                ItemProperty.ValueDescription,
                ItemProperty.ValueList,
                ItemProperty.Unit,
                ItemProperty.DecimalCount,
                ItemProperty.Step})]
        public double AlarmCode1()
        {
            // Reads "Alarm.Code1" with the numeric helper.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Alarm.Code1")));
        }

        /// <summary>
        /// This is the second alarm code, with the key "Alarm.Code2" and the path
        /// "_USER.Alarm.Code2".
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Alarm.Code2", new  ItemProperty[] {
                ItemProperty.RawValue})]
        [ParameterMapping(@"_USER.Alarm.Code2", Ixnemex.Mapping.Models.MappingAttrFlags.ReadOnly, null, new  ItemProperty[] {
                ItemProperty.InstanceName,
                ItemProperty.DisplayName,
                ItemProperty.ValueDescription,
                ItemProperty.ValueList,
                ItemProperty.Unit,
                ItemProperty.DecimalCount,
                ItemProperty.Step})]
        public double AlarmCode2()
        {
            // Reads "Alarm.Code2", the last register this class maps in this file.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Alarm.Code2")));
        }
    }
}
