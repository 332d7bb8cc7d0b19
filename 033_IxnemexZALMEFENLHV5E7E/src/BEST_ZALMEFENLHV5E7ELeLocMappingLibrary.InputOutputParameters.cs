using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;

namespace Ixnemex.ZALMEFEN.LHV5E7E
{
    public partial class BEST_ZALMEFENLHV5E7ELeLocMappingLibrary : Ixnemex.ZALMEFEN.LHV5E7E.ZALMEFENLHV5E7EMappingLibrary
    {
        /// <summary>
        /// The path "_USER.DigIn.DI4" is the register key "DigIn.DI4" with the "_USER." prefix. The
        /// third argument is null. The array lists seven item properties, from Minimum to
        /// Enumeration, and Value is not among them. Value is instead the one property named in the
        /// register dependency, which ties this parameter to register DigIn.DI4.
        /// </summary>
        [ParameterMappingAttribute("_USER.DigIn.DI4", MappingAttrFlags.Numeric, null, new[] { Ixnemex.Core.Mapping.ItemProperty.Minimum, Ixnemex.Core.Mapping.ItemProperty.Maximum, Ixnemex.Core.Mapping.ItemProperty.DefaultValue, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Description, Ixnemex.Core.Mapping.ItemProperty.Enumeration })]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependencyAttribute("DigIn.DI4", Ixnemex.Core.Mapping.ItemProperty.Value)]
        public double DigitalInput4Value()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("DigIn.DI4")));
        }
        
        /// <summary>
        /// Only the four strings differ from DigitalInput4Value. To add an accessor, copy a block
        /// and change the path, the dependency key and the body key together.
        /// </summary>
        [ParameterMappingAttribute("_USER.DigIn.DIS1", MappingAttrFlags.Numeric, null, new[] { Ixnemex.Core.Mapping.ItemProperty.Minimum, Ixnemex.Core.Mapping.ItemProperty.Maximum, Ixnemex.Core.Mapping.ItemProperty.DefaultValue, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Description, Ixnemex.Core.Mapping.ItemProperty.Enumeration })]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependencyAttribute("DigIn.DIS1", Ixnemex.Core.Mapping.ItemProperty.Value)]
        public double DigitalInputS1Value()
        {
            // Nothing is cached, so every call asks Register.Get for DigIn.DIS1 again and returns
            // whatever it yields at that moment.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("DigIn.DIS1")));
        }
        
        /// <summary>
        /// The helper named in MappingHelperMethodDependencyAttribute is just a string. It has to
        /// stay equal to the helper the body calls, here MapParameterValueNumericDirect, or the
        /// declared dependency and the code disagree.
        /// </summary>
        [ParameterMappingAttribute("_USER.DigIn.DIS2", MappingAttrFlags.Numeric, null, new[] { Ixnemex.Core.Mapping.ItemProperty.Minimum, Ixnemex.Core.Mapping.ItemProperty.Maximum, Ixnemex.Core.Mapping.ItemProperty.DefaultValue, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Description, Ixnemex.Core.Mapping.ItemProperty.Enumeration })]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependencyAttribute("DigIn.DIS2", Ixnemex.Core.Mapping.ItemProperty.Value)]
        public double DigitalInputS2Value()
        {
            // The key string "DigIn.DIS2", not the method name, decides which register is read.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("DigIn.DIS2")));
        }
        
        /// <summary>
        /// RE1 to RE5 all use the "DigOut." key prefix and the matching "_USER.DigOut." path, and
        /// each reads exactly one register through the numeric helper.
        /// </summary>
        [ParameterMappingAttribute("_USER.DigOut.RE1", MappingAttrFlags.Numeric, null, new[] { Ixnemex.Core.Mapping.ItemProperty.Minimum, Ixnemex.Core.Mapping.ItemProperty.Maximum, Ixnemex.Core.Mapping.ItemProperty.DefaultValue, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Description, Ixnemex.Core.Mapping.ItemProperty.Enumeration })]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependencyAttribute("DigOut.RE1", Ixnemex.Core.Mapping.ItemProperty.Value)]
        public double DigitalOutputRelay1Value()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("DigOut.RE1")));
        }
        
        /// <summary>
        /// The register dependency must name the same key as the Get call below, "DigOut.RE2".
        /// </summary>
        [ParameterMappingAttribute("_USER.DigOut.RE2", MappingAttrFlags.Numeric, null, new[] { Ixnemex.Core.Mapping.ItemProperty.Minimum, Ixnemex.Core.Mapping.ItemProperty.Maximum, Ixnemex.Core.Mapping.ItemProperty.DefaultValue, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Description, Ixnemex.Core.Mapping.ItemProperty.Enumeration })]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependencyAttribute("DigOut.RE2", Ixnemex.Core.Mapping.ItemProperty.Value)]
        public double DigitalOutputRelay2Value()
        {
            // Changing this key to "DigOut.RE3" without editing the attributes would make the
            // method read RE3 while still declaring path and dependency RE2.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("DigOut.RE2")));
        }
        
        /// <summary>
        /// The method takes no arguments, because the register is fixed by the literal in both the
        /// attribute and the body.
        /// </summary>
        [ParameterMappingAttribute("_USER.DigOut.RE3", MappingAttrFlags.Numeric, null, new[] { Ixnemex.Core.Mapping.ItemProperty.Minimum, Ixnemex.Core.Mapping.ItemProperty.Maximum, Ixnemex.Core.Mapping.ItemProperty.DefaultValue, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Description, Ixnemex.Core.Mapping.ItemProperty.Enumeration })]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependencyAttribute("DigOut.RE3", Ixnemex.Core.Mapping.ItemProperty.Value)]
        public double DigitalOutputRelay3Value()
        {
            // Same three-step chain: read the register, map it directly, convert it to double.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("DigOut.RE3")));
        }
        
        /// <summary>
        /// The dependency key "DigOut.RE4" and the path suffix match character for character, as in
        /// every accessor here.
        /// </summary>
        [ParameterMappingAttribute("_USER.DigOut.RE4", MappingAttrFlags.Numeric, null, new[] { Ixnemex.Core.Mapping.ItemProperty.Minimum, Ixnemex.Core.Mapping.ItemProperty.Maximum, Ixnemex.Core.Mapping.ItemProperty.DefaultValue, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Description, Ixnemex.Core.Mapping.ItemProperty.Enumeration })]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependencyAttribute("DigOut.RE4", Ixnemex.Core.Mapping.ItemProperty.Value)]
        public double DigitalOutputRelay4Value()
        {
            // Same chain as the other relay accessors. Only the key changes.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("DigOut.RE4")));
        }
        
        /// <summary>
        /// This is the last relay accessor. The keys then move to the "FCAPI." group, which stays
        /// numeric and still uses MapParameterValueNumericDirect.
        /// </summary>
        [ParameterMappingAttribute("_USER.DigOut.RE5", MappingAttrFlags.Numeric, null, new[] { Ixnemex.Core.Mapping.ItemProperty.Minimum, Ixnemex.Core.Mapping.ItemProperty.Maximum, Ixnemex.Core.Mapping.ItemProperty.DefaultValue, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Description, Ixnemex.Core.Mapping.ItemProperty.Enumeration })]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependencyAttribute("DigOut.RE5", Ixnemex.Core.Mapping.ItemProperty.Value)]
        public double DigitalOutputRelay5Value()
        {
            // The result is returned as a double from the mapped register value, with no scaling
            // or rounding done in this method.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("DigOut.RE5")));
        }
        
        /// <summary>
        /// This begins the five "FCAPI." accessors: Current, DCVoltage, FrqAct, Power and Temp.
        /// Each keeps the "_USER." prefix rule between path and key.
        /// </summary>
        [ParameterMappingAttribute("_USER.FCAPI.Current", MappingAttrFlags.Numeric, null, new[] { Ixnemex.Core.Mapping.ItemProperty.Minimum, Ixnemex.Core.Mapping.ItemProperty.Maximum, Ixnemex.Core.Mapping.ItemProperty.DefaultValue, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Description, Ixnemex.Core.Mapping.ItemProperty.Enumeration })]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependencyAttribute("FCAPI.Current", Ixnemex.Core.Mapping.ItemProperty.Value)]
        public double FcapiCurrent()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("FCAPI.Current")));
        }
        
        /// <summary>
        /// The key keeps the capitals of "DCVoltage" exactly, and the method name spells it
        /// differently. Only the string literal matters for the lookup.
        /// </summary>
        [ParameterMappingAttribute("_USER.FCAPI.DCVoltage", MappingAttrFlags.Numeric, null, new[] { Ixnemex.Core.Mapping.ItemProperty.Minimum, Ixnemex.Core.Mapping.ItemProperty.Maximum, Ixnemex.Core.Mapping.ItemProperty.DefaultValue, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Description, Ixnemex.Core.Mapping.ItemProperty.Enumeration })]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependencyAttribute("FCAPI.DCVoltage", Ixnemex.Core.Mapping.ItemProperty.Value)]
        public double FcapiDcVoltage()
        {
            // The same literal "FCAPI.DCVoltage" appears in both the dependency attribute and this
            // call. Edit both together.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("FCAPI.DCVoltage")));
        }
        
        /// <summary>
        /// The abbreviation FrqAct stays verbatim in the path and key. The method name spells it
        /// out, which has no effect on which register is read.
        /// </summary>
        [ParameterMappingAttribute("_USER.FCAPI.FrqAct", MappingAttrFlags.Numeric, null, new[] { Ixnemex.Core.Mapping.ItemProperty.Minimum, Ixnemex.Core.Mapping.ItemProperty.Maximum, Ixnemex.Core.Mapping.ItemProperty.DefaultValue, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Description, Ixnemex.Core.Mapping.ItemProperty.Enumeration })]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependencyAttribute("FCAPI.FrqAct", Ixnemex.Core.Mapping.ItemProperty.Value)]
        public double FcapiFrequencyActual()
        {
            // Three nested calls produce the double. If the key literal here is changed, the
            // register dependency above must change with it.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("FCAPI.FrqAct")));
        }
        
        /// <summary>
        /// The numeric flag and the direct numeric helper match the double-returning body.
        /// </summary>
        [ParameterMappingAttribute("_USER.FCAPI.Power", MappingAttrFlags.Numeric, null, new[] { Ixnemex.Core.Mapping.ItemProperty.Minimum, Ixnemex.Core.Mapping.ItemProperty.Maximum, Ixnemex.Core.Mapping.ItemProperty.DefaultValue, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Description, Ixnemex.Core.Mapping.ItemProperty.Enumeration })]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependencyAttribute("FCAPI.Power", Ixnemex.Core.Mapping.ItemProperty.Value)]
        public double FcapiPower()
        {
            // This reads "FCAPI.Power" and returns the converted value unchanged.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("FCAPI.Power")));
        }
        
        /// <summary>
        /// "FCAPI.Temp" is a separate key from "Input.TFC", which InputFcTemperature reads. The two
        /// methods do not share a register.
        /// </summary>
        [ParameterMappingAttribute("_USER.FCAPI.Temp", MappingAttrFlags.Numeric, null, new[] { Ixnemex.Core.Mapping.ItemProperty.Minimum, Ixnemex.Core.Mapping.ItemProperty.Maximum, Ixnemex.Core.Mapping.ItemProperty.DefaultValue, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Description, Ixnemex.Core.Mapping.ItemProperty.Enumeration })]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependencyAttribute("FCAPI.Temp", Ixnemex.Core.Mapping.ItemProperty.Value)]
        public double FcapiTemperature()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("FCAPI.Temp")));
        }
        
        /// <summary>
        /// The register is read as a number like the measurements. It comes back as a double, not a
        /// bool, so callers compare it against numeric values.
        /// </summary>
        [ParameterMappingAttribute("_USER.Feature.NightModeEna", MappingAttrFlags.Numeric, null, new[] { Ixnemex.Core.Mapping.ItemProperty.Minimum, Ixnemex.Core.Mapping.ItemProperty.Maximum, Ixnemex.Core.Mapping.ItemProperty.DefaultValue, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Description, Ixnemex.Core.Mapping.ItemProperty.Enumeration })]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependencyAttribute("Feature.NightModeEna", Ixnemex.Core.Mapping.ItemProperty.Value)]
        public double NightModeEnabled()
        {
            // This uses Register.Get and the numeric helper, the same chain as the sensor
            // readings.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Feature.NightModeEna")));
        }
        
        /// <summary>
        /// This is the first of two text accessors. The helper dependency names
        /// MapParameterValueTextDirect, matching the body, and the register dependency still names
        /// ItemProperty.Value.
        /// </summary>
        [ParameterMappingAttribute("_USER.Info.AppVersion", MappingAttrFlags.Numeric, null, new[] { Ixnemex.Core.Mapping.ItemProperty.Minimum, Ixnemex.Core.Mapping.ItemProperty.Maximum, Ixnemex.Core.Mapping.ItemProperty.DefaultValue, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Description, Ixnemex.Core.Mapping.ItemProperty.Enumeration })]
        [MappingHelperMethodDependencyAttribute("MapParameterValueTextDirect")]
        [MappingRegisterDependencyAttribute("Info.AppVersion", Ixnemex.Core.Mapping.ItemProperty.Value)]
        public string AppVersion()
        {
            // Here the key is read through Register.GetAsString rather than Register.Get. The
            // value is mapped by MapParameterValueTextDirect and passed through ToStr, so the
            // method returns a string instead of a double.
            return this.ToStr(this.MapParameterValueTextDirect(this.Register.GetAsString("Info.AppVersion")));
        }
        
        /// <summary>
        /// Same text pattern as AppVersion. The key "Info.Serial" appears in the path, the
        /// dependency and the body.
        /// </summary>
        [ParameterMappingAttribute("_USER.Info.Serial", MappingAttrFlags.Numeric, null, new[] { Ixnemex.Core.Mapping.ItemProperty.Minimum, Ixnemex.Core.Mapping.ItemProperty.Maximum, Ixnemex.Core.Mapping.ItemProperty.DefaultValue, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Description, Ixnemex.Core.Mapping.ItemProperty.Enumeration })]
        [MappingHelperMethodDependencyAttribute("MapParameterValueTextDirect")]
        [MappingRegisterDependencyAttribute("Info.Serial", Ixnemex.Core.Mapping.ItemProperty.Value)]
        public string Serial()
        {
            // GetAsString, the text helper and ToStr must be used together here. Swapping in the
            // numeric chain would not fit the string return type without ToStr.
            return this.ToStr(this.MapParameterValueTextDirect(this.Register.GetAsString("Info.Serial")));
        }
        
        /// <summary>
        /// This begins the ten "Input." accessors, T0 through TFC. All are numeric and all follow
        /// the prefix rule.
        /// </summary>
        [ParameterMappingAttribute("_USER.Input.T0", MappingAttrFlags.Numeric, null, new[] { Ixnemex.Core.Mapping.ItemProperty.Minimum, Ixnemex.Core.Mapping.ItemProperty.Maximum, Ixnemex.Core.Mapping.ItemProperty.DefaultValue, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Description, Ixnemex.Core.Mapping.ItemProperty.Enumeration })]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependencyAttribute("Input.T0", Ixnemex.Core.Mapping.ItemProperty.Value)]
        public double InputT0()
        {
            // The key is "Input.T0", distinct from "Input.TC" in the next method. The two differ
            // by one character, so copy-editing between them needs care.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Input.T0")));
        }
        
        /// <summary>
        /// Path, dependency and body all use "Input.TC" in upper case.
        /// </summary>
        [ParameterMappingAttribute("_USER.Input.TC", MappingAttrFlags.Numeric, null, new[] { Ixnemex.Core.Mapping.ItemProperty.Minimum, Ixnemex.Core.Mapping.ItemProperty.Maximum, Ixnemex.Core.Mapping.ItemProperty.DefaultValue, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Description, Ixnemex.Core.Mapping.ItemProperty.Enumeration })]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependencyAttribute("Input.TC", Ixnemex.Core.Mapping.ItemProperty.Value)]
        public double InputTc()
        {
            // This returns the mapped double for "Input.TC"; the other registers in the group are
            // not consulted.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Input.TC")));
        }
        
        /// <summary>
        /// The method name spells the key differently, but lookup uses only "Input.Tamb".
        /// </summary>
        [ParameterMappingAttribute("_USER.Input.Tamb", MappingAttrFlags.Numeric, null, new[] { Ixnemex.Core.Mapping.ItemProperty.Minimum, Ixnemex.Core.Mapping.ItemProperty.Maximum, Ixnemex.Core.Mapping.ItemProperty.DefaultValue, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Description, Ixnemex.Core.Mapping.ItemProperty.Enumeration })]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependencyAttribute("Input.Tamb", Ixnemex.Core.Mapping.ItemProperty.Value)]
        public double InputAmbientTemperature()
        {
            // The same literal appears in the attribute and here. They must stay identical.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Input.Tamb")));
        }
        
        /// <summary>
        /// "Input.Tdis" and "Input.Pdis" below are separate registers with separate accessors.
        /// </summary>
        [ParameterMappingAttribute("_USER.Input.Tdis", MappingAttrFlags.Numeric, null, new[] { Ixnemex.Core.Mapping.ItemProperty.Minimum, Ixnemex.Core.Mapping.ItemProperty.Maximum, Ixnemex.Core.Mapping.ItemProperty.DefaultValue, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Description, Ixnemex.Core.Mapping.ItemProperty.Enumeration })]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependencyAttribute("Input.Tdis", Ixnemex.Core.Mapping.ItemProperty.Value)]
        public double InputDischargeTemperature()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Input.Tdis")));
        }
        
        /// <summary>
        /// Pdis and Psuc form a pair of numeric accessors with identical structure. Only the key
        /// differs.
        /// </summary>
        [ParameterMappingAttribute("_USER.Input.Pdis", MappingAttrFlags.Numeric, null, new[] { Ixnemex.Core.Mapping.ItemProperty.Minimum, Ixnemex.Core.Mapping.ItemProperty.Maximum, Ixnemex.Core.Mapping.ItemProperty.DefaultValue, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Description, Ixnemex.Core.Mapping.ItemProperty.Enumeration })]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependencyAttribute("Input.Pdis", Ixnemex.Core.Mapping.ItemProperty.Value)]
        public double InputDischargePressure()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Input.Pdis")));
        }
        
        /// <summary>
        /// This one is keyed "Input.Psuc", and the dependency above carries the same key.
        /// </summary>
        [ParameterMappingAttribute("_USER.Input.Psuc", MappingAttrFlags.Numeric, null, new[] { Ixnemex.Core.Mapping.ItemProperty.Minimum, Ixnemex.Core.Mapping.ItemProperty.Maximum, Ixnemex.Core.Mapping.ItemProperty.DefaultValue, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Description, Ixnemex.Core.Mapping.ItemProperty.Enumeration })]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependencyAttribute("Input.Psuc", Ixnemex.Core.Mapping.ItemProperty.Value)]
        public double InputSuctionPressure()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Input.Psuc")));
        }
        
        /// <summary>
        /// The key "Input.Troom" follows the same prefix rule: path "_USER.Input.Troom".
        /// </summary>
        [ParameterMappingAttribute("_USER.Input.Troom", MappingAttrFlags.Numeric, null, new[] { Ixnemex.Core.Mapping.ItemProperty.Minimum, Ixnemex.Core.Mapping.ItemProperty.Maximum, Ixnemex.Core.Mapping.ItemProperty.DefaultValue, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Description, Ixnemex.Core.Mapping.ItemProperty.Enumeration })]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependencyAttribute("Input.Troom", Ixnemex.Core.Mapping.ItemProperty.Value)]
        public double InputRoomTemperature()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Input.Troom")));
        }
        
        /// <summary>
        /// The method name spells out "Input.Tsh", but the register read is set only by that key
        /// string.
        /// </summary>
        [ParameterMappingAttribute("_USER.Input.Tsh", MappingAttrFlags.Numeric, null, new[] { Ixnemex.Core.Mapping.ItemProperty.Minimum, Ixnemex.Core.Mapping.ItemProperty.Maximum, Ixnemex.Core.Mapping.ItemProperty.DefaultValue, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Description, Ixnemex.Core.Mapping.ItemProperty.Enumeration })]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependencyAttribute("Input.Tsh", Ixnemex.Core.Mapping.ItemProperty.Value)]
        public double InputSuperheatTemperature()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Input.Tsh")));
        }
        
        /// <summary>
        /// "Input.Tsuc" is read independently of "Input.Psuc". No value is shared between
        /// accessors.
        /// </summary>
        [ParameterMappingAttribute("_USER.Input.Tsuc", MappingAttrFlags.Numeric, null, new[] { Ixnemex.Core.Mapping.ItemProperty.Minimum, Ixnemex.Core.Mapping.ItemProperty.Maximum, Ixnemex.Core.Mapping.ItemProperty.DefaultValue, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Description, Ixnemex.Core.Mapping.ItemProperty.Enumeration })]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependencyAttribute("Input.Tsuc", Ixnemex.Core.Mapping.ItemProperty.Value)]
        public double InputSuctionTemperature()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Input.Tsuc")));
        }
        
        /// <summary>
        /// This is the last Input accessor. The key "Input.TFC" differs from "Input.TC" only by the
        /// F.
        /// </summary>
        [ParameterMappingAttribute("_USER.Input.TFC", MappingAttrFlags.Numeric, null, new[] { Ixnemex.Core.Mapping.ItemProperty.Minimum, Ixnemex.Core.Mapping.ItemProperty.Maximum, Ixnemex.Core.Mapping.ItemProperty.DefaultValue, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Description, Ixnemex.Core.Mapping.ItemProperty.Enumeration })]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependencyAttribute("Input.TFC", Ixnemex.Core.Mapping.ItemProperty.Value)]
        public double InputFcTemperature()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Input.TFC")));
        }
        
        /// <summary>
        /// The underscore in "Limiter.Act_Limit" carries over unchanged into the path
        /// "_USER.Limiter.Act_Limit".
        /// </summary>
        [ParameterMappingAttribute("_USER.Limiter.Act_Limit", MappingAttrFlags.Numeric, null, new[] { Ixnemex.Core.Mapping.ItemProperty.Minimum, Ixnemex.Core.Mapping.ItemProperty.Maximum, Ixnemex.Core.Mapping.ItemProperty.DefaultValue, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Description, Ixnemex.Core.Mapping.ItemProperty.Enumeration })]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependencyAttribute("Limiter.Act_Limit", Ixnemex.Core.Mapping.ItemProperty.Value)]
        public double LimiterActualLimit()
        {
            // The key here must keep the underscore exactly as in the attribute. Otherwise the
            // method reads a different key from the one it declares.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Limiter.Act_Limit")));
        }
        
        /// <summary>
        /// This is the last of the 28 accessors and keeps the same numeric helper, flag and
        /// seven-property list.
        /// </summary>
        [ParameterMappingAttribute("_USER.Limiter.IFCLimCnt", MappingAttrFlags.Numeric, null, new[] { Ixnemex.Core.Mapping.ItemProperty.Minimum, Ixnemex.Core.Mapping.ItemProperty.Maximum, Ixnemex.Core.Mapping.ItemProperty.DefaultValue, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Description, Ixnemex.Core.Mapping.ItemProperty.Enumeration })]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependencyAttribute("Limiter.IFCLimCnt", Ixnemex.Core.Mapping.ItemProperty.Value)]
        public double LimiterIfcLimitCount()
        {
            // This reads "Limiter.IFCLimCnt" and returns it as a double, even though the method
            // name describes a count.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Limiter.IFCLimCnt")));
        }
    }
}
