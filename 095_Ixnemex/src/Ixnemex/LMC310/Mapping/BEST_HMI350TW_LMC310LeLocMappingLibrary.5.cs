namespace Ixnemex.LMC310.Mapping
{
    using Ixnemex.Mapping.Mapping;

    public partial class BEST_HMI350TW_LMC310LeLocMappingLibrary : LMC310MappingLibrary {
        /// <summary>
        /// Publishes Control.TempSet under the _GRAPH prefix, and MapParameter_113 publishes the
        /// same register under _MOBILE. The two parameters carry one value but are declared
        /// separately. The register name appears as a plain string in the dependency attribute, in
        /// the parameter name and in Register.Get. The compiler does not link these strings, so
        /// renaming a register means editing all of them together.
        /// </summary>
        [MappingRegisterDependencyAttribute("Control.TempSet", Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("_GRAPH.Control.TempSet", Ixnemex.Mapping.Models.MappingAttrFlags.Read, null, Core.Mapping.ItemProperty.Historic, Core.Mapping.ItemProperty.Format, Core.Mapping.ItemProperty.Factor, Core.Mapping.ItemProperty.Operator, Core.Mapping.ItemProperty.Unit, Core.Mapping.ItemProperty.FloatDigits, Core.Mapping.ItemProperty.Description)]
        public double MapParameter_112()
        {
            return ToDouble(this.MapParameterValueNumericDirect(Register.Get("Control.TempSet")));
        }
        
        /// <summary>
        /// This is the _MOBILE twin of MapParameter_112. Its attributes appear in a different
        /// order, but attribute order carries no meaning in C#, so the pair declares identical
        /// register and helper dependencies.
        /// </summary>
        [ParameterMappingAttribute("_MOBILE.Control.TempSet", Ixnemex.Mapping.Models.MappingAttrFlags.Read, null, Core.Mapping.ItemProperty.Historic, Core.Mapping.ItemProperty.Format, Core.Mapping.ItemProperty.Factor, Core.Mapping.ItemProperty.Operator, Core.Mapping.ItemProperty.Unit, Core.Mapping.ItemProperty.FloatDigits, Core.Mapping.ItemProperty.Description)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependencyAttribute("Control.TempSet", Core.Mapping.ItemProperty.Value)]
        public double MapParameter_113()
        {
            return ToDouble(this.MapParameterValueNumericDirect(Register.Get("Control.TempSet")));
        }
        
        /// <summary>
        /// Publishes Program.Select under the _USER prefix. The parameter name is the register name
        /// with "_USER." in front, as it is for every _USER parameter in this class. That makes the
        /// register behind a parameter easy to trace from its name.
        /// </summary>
        [ParameterMappingAttribute("_USER.Program.Select", Ixnemex.Mapping.Models.MappingAttrFlags.Read, null, Core.Mapping.ItemProperty.Historic, Core.Mapping.ItemProperty.Format, Core.Mapping.ItemProperty.Factor, Core.Mapping.ItemProperty.Operator, Core.Mapping.ItemProperty.Unit, Core.Mapping.ItemProperty.FloatDigits, Core.Mapping.ItemProperty.Description)]
        [MappingRegisterDependencyAttribute("Program.Select", Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapParameter_114()
        {
            return ToDouble(this.MapParameterValueNumericDirect(Register.Get("Program.Select")));
        }
        
        /// <summary>
        /// Publishes Input.UserFunc under _USER. Its register dependency names ItemProperty.Value,
        /// the same property every method here declares for its register.
        /// </summary>
        [MappingRegisterDependencyAttribute("Input.UserFunc", Core.Mapping.ItemProperty.Value)]
        [ParameterMappingAttribute("_USER.Input.UserFunc", Ixnemex.Mapping.Models.MappingAttrFlags.Read, null, Core.Mapping.ItemProperty.Historic, Core.Mapping.ItemProperty.Format, Core.Mapping.ItemProperty.Factor, Core.Mapping.ItemProperty.Operator, Core.Mapping.ItemProperty.Unit, Core.Mapping.ItemProperty.FloatDigits, Core.Mapping.ItemProperty.Description)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapParameter_115()
        {
            return ToDouble(this.MapParameterValueNumericDirect(Register.Get("Input.UserFunc")));
        }
        
        /// <summary>
        /// Input.UserFunc_2 is a separate register from Input.UserFunc. The _2 suffix is part of
        /// the register name string itself and is not an index the code adds, so Register.Get
        /// receives it verbatim.
        /// </summary>
        [ParameterMappingAttribute("_USER.Input.UserFunc_2", Ixnemex.Mapping.Models.MappingAttrFlags.Read, null, Core.Mapping.ItemProperty.Historic, Core.Mapping.ItemProperty.Format, Core.Mapping.ItemProperty.Factor, Core.Mapping.ItemProperty.Operator, Core.Mapping.ItemProperty.Unit, Core.Mapping.ItemProperty.FloatDigits, Core.Mapping.ItemProperty.Description)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependencyAttribute("Input.UserFunc_2", Core.Mapping.ItemProperty.Value)]
        public double MapParameter_116()
        {
            return ToDouble(this.MapParameterValueNumericDirect(Register.Get("Input.UserFunc_2")));
        }
        
        /// <summary>
        /// Publishes AirTemp.TempControl under _USER, and MapParameter_118 maps the same register
        /// for _MOBILE. Changing the register name here without changing it there would split the
        /// pair onto different registers.
        /// </summary>
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependencyAttribute("AirTemp.TempControl", Core.Mapping.ItemProperty.Value)]
        [ParameterMappingAttribute("_USER.AirTemp.TempControl", Ixnemex.Mapping.Models.MappingAttrFlags.Read, null, Core.Mapping.ItemProperty.Historic, Core.Mapping.ItemProperty.Format, Core.Mapping.ItemProperty.Factor, Core.Mapping.ItemProperty.Operator, Core.Mapping.ItemProperty.Unit, Core.Mapping.ItemProperty.FloatDigits, Core.Mapping.ItemProperty.Description)]
        public double MapParameter_117()
        {
            // The value flows through the same helper as every other method in this class. A
            // change to how MapParameterValueNumericDirect converts a register therefore alters
            // all of these parameters at once.
            return ToDouble(this.MapParameterValueNumericDirect(Register.Get("AirTemp.TempControl")));
        }
        
        /// <summary>
        /// This is the _MOBILE counterpart of MapParameter_117. It is the second of three _USER or
        /// _GRAPH and _MOBILE pairs built on one register in this class.
        /// </summary>
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependencyAttribute("AirTemp.TempControl", Core.Mapping.ItemProperty.Value)]
        [ParameterMappingAttribute("_MOBILE.AirTemp.TempControl", Ixnemex.Mapping.Models.MappingAttrFlags.Read, null, Core.Mapping.ItemProperty.Historic, Core.Mapping.ItemProperty.Format, Core.Mapping.ItemProperty.Factor, Core.Mapping.ItemProperty.Operator, Core.Mapping.ItemProperty.Unit, Core.Mapping.ItemProperty.FloatDigits, Core.Mapping.ItemProperty.Description)]
        public double MapParameter_118()
        {
            return ToDouble(this.MapParameterValueNumericDirect(Register.Get("AirTemp.TempControl")));
        }
        
        /// <summary>
        /// Publishes AirTemp.CoolSet under _USER. The ParameterMappingAttribute lists the same null
        /// argument and the same ItemProperty values (Historic, Format, Factor, Operator, Unit,
        /// FloatDigits, Description) as every other method here. Edit that list with the others in
        /// mind.
        /// </summary>
        [ParameterMappingAttribute("_USER.AirTemp.CoolSet", Ixnemex.Mapping.Models.MappingAttrFlags.Read, null, Core.Mapping.ItemProperty.Historic, Core.Mapping.ItemProperty.Format, Core.Mapping.ItemProperty.Factor, Core.Mapping.ItemProperty.Operator, Core.Mapping.ItemProperty.Unit, Core.Mapping.ItemProperty.FloatDigits, Core.Mapping.ItemProperty.Description)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependencyAttribute("AirTemp.CoolSet", Core.Mapping.ItemProperty.Value)]
        public double MapParameter_119()
        {
            return ToDouble(this.MapParameterValueNumericDirect(Register.Get("AirTemp.CoolSet")));
        }
        
        /// <summary>
        /// AirTemp.TempMinSum is the first of four temperature limit registers, TempMinSum,
        /// TempMinWin, TempMaxSum and TempMaxWin. Each is read on its own by its own method, and
        /// nothing here compares a minimum with a maximum.
        /// </summary>
        [MappingRegisterDependencyAttribute("AirTemp.TempMinSum", Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("_USER.AirTemp.TempMinSum", Ixnemex.Mapping.Models.MappingAttrFlags.Read, null, Core.Mapping.ItemProperty.Historic, Core.Mapping.ItemProperty.Format, Core.Mapping.ItemProperty.Factor, Core.Mapping.ItemProperty.Operator, Core.Mapping.ItemProperty.Unit, Core.Mapping.ItemProperty.FloatDigits, Core.Mapping.ItemProperty.Description)]
        public double MapParameter_120()
        {
            return ToDouble(this.MapParameterValueNumericDirect(Register.Get("AirTemp.TempMinSum")));
        }
        
        /// <summary>
        /// Publishes AirTemp.TempMinWin under _USER. It shares nothing with MapParameter_120 beyond
        /// the helper, so the two values are fetched independently on each call.
        /// </summary>
        [MappingRegisterDependencyAttribute("AirTemp.TempMinWin", Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("_USER.AirTemp.TempMinWin", Ixnemex.Mapping.Models.MappingAttrFlags.Read, null, Core.Mapping.ItemProperty.Historic, Core.Mapping.ItemProperty.Format, Core.Mapping.ItemProperty.Factor, Core.Mapping.ItemProperty.Operator, Core.Mapping.ItemProperty.Unit, Core.Mapping.ItemProperty.FloatDigits, Core.Mapping.ItemProperty.Description)]
        public double MapParameter_121()
        {
            return ToDouble(this.MapParameterValueNumericDirect(Register.Get("AirTemp.TempMinWin")));
        }
        
        [MappingRegisterDependencyAttribute("AirTemp.TempMaxSum", Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("_USER.AirTemp.TempMaxSum", Ixnemex.Mapping.Models.MappingAttrFlags.Read, null, Core.Mapping.ItemProperty.Historic, Core.Mapping.ItemProperty.Format, Core.Mapping.ItemProperty.Factor, Core.Mapping.ItemProperty.Operator, Core.Mapping.ItemProperty.Unit, Core.Mapping.ItemProperty.FloatDigits, Core.Mapping.ItemProperty.Description)]
        public double MapParameter_122()
        {
            return ToDouble(this.MapParameterValueNumericDirect(Register.Get("AirTemp.TempMaxSum")));
        }
        
        /// <summary>
        /// Publishes AirTemp.TempMaxWin, the last of the four temperature limit registers. Like the
        /// others, it is mapped straight through the numeric helper.
        /// </summary>
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("_USER.AirTemp.TempMaxWin", Ixnemex.Mapping.Models.MappingAttrFlags.Read, null, Core.Mapping.ItemProperty.Historic, Core.Mapping.ItemProperty.Format, Core.Mapping.ItemProperty.Factor, Core.Mapping.ItemProperty.Operator, Core.Mapping.ItemProperty.Unit, Core.Mapping.ItemProperty.FloatDigits, Core.Mapping.ItemProperty.Description)]
        [MappingRegisterDependencyAttribute("AirTemp.TempMaxWin", Core.Mapping.ItemProperty.Value)]
        public double MapParameter_123()
        {
            return ToDouble(this.MapParameterValueNumericDirect(Register.Get("AirTemp.TempMaxWin")));
        }
        
        /// <summary>
        /// AirQual.RH_VentLo opens a group of humidity and CO2 threshold registers: RH_VentLo,
        /// RH_LimLo, RH_VentHi, CO2_VentHi, CO2_LimHi and CO2_LimLo. Each is mapped one to one onto
        /// a _USER parameter of the same name.
        /// </summary>
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("_USER.AirQual.RH_VentLo", Ixnemex.Mapping.Models.MappingAttrFlags.Read, null, Core.Mapping.ItemProperty.Historic, Core.Mapping.ItemProperty.Format, Core.Mapping.ItemProperty.Factor, Core.Mapping.ItemProperty.Operator, Core.Mapping.ItemProperty.Unit, Core.Mapping.ItemProperty.FloatDigits, Core.Mapping.ItemProperty.Description)]
        [MappingRegisterDependencyAttribute("AirQual.RH_VentLo", Core.Mapping.ItemProperty.Value)]
        public double MapParameter_124()
        {
            return ToDouble(this.MapParameterValueNumericDirect(Register.Get("AirQual.RH_VentLo")));
        }
        
        /// <summary>
        /// Publishes AirQual.RH_LimLo under _USER. No relation to RH_VentLo or RH_VentHi is
        /// enforced here, since each method reads only its own register.
        /// </summary>
        [MappingRegisterDependencyAttribute("AirQual.RH_LimLo", Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("_USER.AirQual.RH_LimLo", Ixnemex.Mapping.Models.MappingAttrFlags.Read, null, Core.Mapping.ItemProperty.Historic, Core.Mapping.ItemProperty.Format, Core.Mapping.ItemProperty.Factor, Core.Mapping.ItemProperty.Operator, Core.Mapping.ItemProperty.Unit, Core.Mapping.ItemProperty.FloatDigits, Core.Mapping.ItemProperty.Description)]
        public double MapParameter_125()
        {
            return ToDouble(this.MapParameterValueNumericDirect(Register.Get("AirQual.RH_LimLo")));
        }
        
        [ParameterMappingAttribute("_USER.AirQual.RH_VentHi", Ixnemex.Mapping.Models.MappingAttrFlags.Read, null, Core.Mapping.ItemProperty.Historic, Core.Mapping.ItemProperty.Format, Core.Mapping.ItemProperty.Factor, Core.Mapping.ItemProperty.Operator, Core.Mapping.ItemProperty.Unit, Core.Mapping.ItemProperty.FloatDigits, Core.Mapping.ItemProperty.Description)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependencyAttribute("AirQual.RH_VentHi", Core.Mapping.ItemProperty.Value)]
        public double MapParameter_126()
        {
            return ToDouble(this.MapParameterValueNumericDirect(Register.Get("AirQual.RH_VentHi")));
        }
        
        /// <summary>
        /// Publishes AirQual.CO2_VentHi under _USER. The attributes are ordered differently from
        /// neighbouring methods, which has no effect on what they declare.
        /// </summary>
        [ParameterMappingAttribute("_USER.AirQual.CO2_VentHi", Ixnemex.Mapping.Models.MappingAttrFlags.Read, null, Core.Mapping.ItemProperty.Historic, Core.Mapping.ItemProperty.Format, Core.Mapping.ItemProperty.Factor, Core.Mapping.ItemProperty.Operator, Core.Mapping.ItemProperty.Unit, Core.Mapping.ItemProperty.FloatDigits, Core.Mapping.ItemProperty.Description)]
        [MappingRegisterDependencyAttribute("AirQual.CO2_VentHi", Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapParameter_127()
        {
            return ToDouble(this.MapParameterValueNumericDirect(Register.Get("AirQual.CO2_VentHi")));
        }
        
        /// <summary>
        /// Publishes AirQual.CO2_LimHi under _USER. It is mapped separately from CO2_LimLo, so the
        /// two limits can hold any pair of values as far as this code is concerned.
        /// </summary>
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependencyAttribute("AirQual.CO2_LimHi", Core.Mapping.ItemProperty.Value)]
        [ParameterMappingAttribute("_USER.AirQual.CO2_LimHi", Ixnemex.Mapping.Models.MappingAttrFlags.Read, null, Core.Mapping.ItemProperty.Historic, Core.Mapping.ItemProperty.Format, Core.Mapping.ItemProperty.Factor, Core.Mapping.ItemProperty.Operator, Core.Mapping.ItemProperty.Unit, Core.Mapping.ItemProperty.FloatDigits, Core.Mapping.ItemProperty.Description)]
        public double MapParameter_128()
        {
            return ToDouble(this.MapParameterValueNumericDirect(Register.Get("AirQual.CO2_LimHi")));
        }
        
        /// <summary>
        /// Publishes AirQual.CO2_LimLo under _USER. It is the last of the threshold registers in
        /// the AirQual group.
        /// </summary>
        [ParameterMappingAttribute("_USER.AirQual.CO2_LimLo", Ixnemex.Mapping.Models.MappingAttrFlags.Read, null, Core.Mapping.ItemProperty.Historic, Core.Mapping.ItemProperty.Format, Core.Mapping.ItemProperty.Factor, Core.Mapping.ItemProperty.Operator, Core.Mapping.ItemProperty.Unit, Core.Mapping.ItemProperty.FloatDigits, Core.Mapping.ItemProperty.Description)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependencyAttribute("AirQual.CO2_LimLo", Core.Mapping.ItemProperty.Value)]
        public double MapParameter_129()
        {
            return ToDouble(this.MapParameterValueNumericDirect(Register.Get("AirQual.CO2_LimLo")));
        }
        
        /// <summary>
        /// Publishes the AirQual.RH register itself under _USER, alongside its threshold registers.
        /// It goes through the same numeric helper and conversion.
        /// </summary>
        [ParameterMappingAttribute("_USER.AirQual.RH", Ixnemex.Mapping.Models.MappingAttrFlags.Read, null, Core.Mapping.ItemProperty.Historic, Core.Mapping.ItemProperty.Format, Core.Mapping.ItemProperty.Factor, Core.Mapping.ItemProperty.Operator, Core.Mapping.ItemProperty.Unit, Core.Mapping.ItemProperty.FloatDigits, Core.Mapping.ItemProperty.Description)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependencyAttribute("AirQual.RH", Core.Mapping.ItemProperty.Value)]
        public double MapParameter_130()
        {
            return ToDouble(this.MapParameterValueNumericDirect(Register.Get("AirQual.RH")));
        }
        
        /// <summary>
        /// Publishes the AirQual.CO2 register under _USER. The parameter name is again the register
        /// name with the _USER prefix.
        /// </summary>
        [ParameterMappingAttribute("_USER.AirQual.CO2", Ixnemex.Mapping.Models.MappingAttrFlags.Read, null, Core.Mapping.ItemProperty.Historic, Core.Mapping.ItemProperty.Format, Core.Mapping.ItemProperty.Factor, Core.Mapping.ItemProperty.Operator, Core.Mapping.ItemProperty.Unit, Core.Mapping.ItemProperty.FloatDigits, Core.Mapping.ItemProperty.Description)]
        [MappingRegisterDependencyAttribute("AirQual.CO2", Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapParameter_131()
        {
            return ToDouble(this.MapParameterValueNumericDirect(Register.Get("AirQual.CO2")));
        }
        
        /// <summary>
        /// Publishes AirFlow.AirExchMode under _USER. It is converted to a double like every other
        /// parameter here, so any mode value reaches callers as a number rather than as a named
        /// choice.
        /// </summary>
        [ParameterMappingAttribute("_USER.AirFlow.AirExchMode", Ixnemex.Mapping.Models.MappingAttrFlags.Read, null, Core.Mapping.ItemProperty.Historic, Core.Mapping.ItemProperty.Format, Core.Mapping.ItemProperty.Factor, Core.Mapping.ItemProperty.Operator, Core.Mapping.ItemProperty.Unit, Core.Mapping.ItemProperty.FloatDigits, Core.Mapping.ItemProperty.Description)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependencyAttribute("AirFlow.AirExchMode", Core.Mapping.ItemProperty.Value)]
        public double MapParameter_132()
        {
            return ToDouble(this.MapParameterValueNumericDirect(Register.Get("AirFlow.AirExchMode")));
        }
        
        /// <summary>
        /// Publishes AirFlow.WinterVent under _USER. Its register dependency and its body both name
        /// AirFlow.WinterVent, which keeps the declared dependency consistent with what is read.
        /// </summary>
        [MappingRegisterDependencyAttribute("AirFlow.WinterVent", Core.Mapping.ItemProperty.Value)]
        [ParameterMappingAttribute("_USER.AirFlow.WinterVent", Ixnemex.Mapping.Models.MappingAttrFlags.Read, null, Core.Mapping.ItemProperty.Historic, Core.Mapping.ItemProperty.Format, Core.Mapping.ItemProperty.Factor, Core.Mapping.ItemProperty.Operator, Core.Mapping.ItemProperty.Unit, Core.Mapping.ItemProperty.FloatDigits, Core.Mapping.ItemProperty.Description)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapParameter_133()
        {
            return ToDouble(this.MapParameterValueNumericDirect(Register.Get("AirFlow.WinterVent")));
        }
        
        /// <summary>
        /// Publishes AirFlow.WinterTemp under _USER, following the same single-register pattern.
        /// </summary>
        [ParameterMappingAttribute("_USER.AirFlow.WinterTemp", Ixnemex.Mapping.Models.MappingAttrFlags.Read, null, Core.Mapping.ItemProperty.Historic, Core.Mapping.ItemProperty.Format, Core.Mapping.ItemProperty.Factor, Core.Mapping.ItemProperty.Operator, Core.Mapping.ItemProperty.Unit, Core.Mapping.ItemProperty.FloatDigits, Core.Mapping.ItemProperty.Description)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependencyAttribute("AirFlow.WinterTemp", Core.Mapping.ItemProperty.Value)]
        public double MapParameter_134()
        {
            return ToDouble(this.MapParameterValueNumericDirect(Register.Get("AirFlow.WinterTemp")));
        }
        
        /// <summary>
        /// Publishes AirFlow.ExhaustAct under _USER, and MapParameter_136 maps the same register
        /// for _MOBILE. This is the third register in this class that feeds two parameters.
        /// </summary>
        [ParameterMappingAttribute("_USER.AirFlow.ExhaustAct", Ixnemex.Mapping.Models.MappingAttrFlags.Read, null, Core.Mapping.ItemProperty.Historic, Core.Mapping.ItemProperty.Format, Core.Mapping.ItemProperty.Factor, Core.Mapping.ItemProperty.Operator, Core.Mapping.ItemProperty.Unit, Core.Mapping.ItemProperty.FloatDigits, Core.Mapping.ItemProperty.Description)]
        [MappingRegisterDependencyAttribute("AirFlow.ExhaustAct", Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapParameter_135()
        {
            return ToDouble(this.MapParameterValueNumericDirect(Register.Get("AirFlow.ExhaustAct")));
        }
        
        /// <summary>
        /// This is the _MOBILE twin of MapParameter_135. Both methods fetch AirFlow.ExhaustAct
        /// separately on each call, so each returns whatever the register yields at that moment.
        /// </summary>
        [ParameterMappingAttribute("_MOBILE.AirFlow.ExhaustAct", Ixnemex.Mapping.Models.MappingAttrFlags.Read, null, Core.Mapping.ItemProperty.Historic, Core.Mapping.ItemProperty.Format, Core.Mapping.ItemProperty.Factor, Core.Mapping.ItemProperty.Operator, Core.Mapping.ItemProperty.Unit, Core.Mapping.ItemProperty.FloatDigits, Core.Mapping.ItemProperty.Description)]
        [MappingRegisterDependencyAttribute("AirFlow.ExhaustAct", Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapParameter_136()
        {
            return ToDouble(this.MapParameterValueNumericDirect(Register.Get("AirFlow.ExhaustAct")));
        }
        
        /// <summary>
        /// Publishes Output.InletSpeed under _USER. It is paired in meaning, though not in code,
        /// with Output.ExhaustSpeed in MapParameter_138.
        /// </summary>
        [ParameterMappingAttribute("_USER.Output.InletSpeed", Ixnemex.Mapping.Models.MappingAttrFlags.Read, null, Core.Mapping.ItemProperty.Historic, Core.Mapping.ItemProperty.Format, Core.Mapping.ItemProperty.Factor, Core.Mapping.ItemProperty.Operator, Core.Mapping.ItemProperty.Unit, Core.Mapping.ItemProperty.FloatDigits, Core.Mapping.ItemProperty.Description)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependencyAttribute("Output.InletSpeed", Core.Mapping.ItemProperty.Value)]
        public double MapParameter_137()
        {
            return ToDouble(this.MapParameterValueNumericDirect(Register.Get("Output.InletSpeed")));
        }
        
        /// <summary>
        /// Publishes Output.ExhaustSpeed under _USER. MapParameter_138 is the highest-numbered
        /// method in this class, and the numbering runs without gaps from MapParameter_112, one
        /// method per mapped parameter.
        /// </summary>
        [ParameterMappingAttribute("_USER.Output.ExhaustSpeed", Ixnemex.Mapping.Models.MappingAttrFlags.Read, null, Core.Mapping.ItemProperty.Historic, Core.Mapping.ItemProperty.Format, Core.Mapping.ItemProperty.Factor, Core.Mapping.ItemProperty.Operator, Core.Mapping.ItemProperty.Unit, Core.Mapping.ItemProperty.FloatDigits, Core.Mapping.ItemProperty.Description)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependencyAttribute("Output.ExhaustSpeed", Core.Mapping.ItemProperty.Value)]
        public double MapParameter_138()
        {
            return ToDouble(this.MapParameterValueNumericDirect(Register.Get("Output.ExhaustSpeed")));
        }
    }
}
