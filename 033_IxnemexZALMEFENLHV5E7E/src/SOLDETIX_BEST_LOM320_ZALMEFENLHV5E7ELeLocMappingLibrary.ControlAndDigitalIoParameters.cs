namespace Ixnemex.ZALMEFEN.LHV5E7E
{
    using Ixnemex.Core.Mapping;
    using Ixnemex.Mapping.Mapping;

    public partial class SOLDETIX_BEST_LOM320_ZALMEFENLHV5E7ELeLocMappingLibrary : ZALMEFENLHV5E7EMappingLibrary
    {
        /// <summary>
        /// Binds register Condens.Economy to parameter _USER.Condens.Economy. In every method the
        /// target is the register name with a _USER. prefix. The same literal appears three times:
        /// the ParameterMapping target, the MappingRegisterDependency string and the Register.Get
        /// argument. A rename has to change all three together so the declared dependency keeps
        /// naming the register the body actually reads.
        /// </summary>
        [ParameterMapping("_USER.Condens.Economy", Ixnemex.Mapping.Models.MappingAttrFlags.PropagateUp, null, new Ixnemex.Core.Mapping.ItemProperty[] {
            Ixnemex.Core.Mapping.ItemProperty.Min, Ixnemex.Core.Mapping.ItemProperty.Max, Ixnemex.Core.Mapping.ItemProperty.Default, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Description, Ixnemex.Core.Mapping.ItemProperty.Options})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency(@"Condens.Economy", new Ixnemex.Core.Mapping.ItemProperty[] {
            Ixnemex.Core.Mapping.ItemProperty.Value})]
        public double MapCondensEconomy()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get(@"Condens.Economy")));
        }

        /// <summary>
        /// Lists the same three attributes as the method above, but in a different order. C# gives
        /// attribute order no meaning by itself, so the order of these lines can change without
        /// altering which register, helper or parameter is bound.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency(@"Condens.HeatRecover", new Ixnemex.Core.Mapping.ItemProperty[] {
            Ixnemex.Core.Mapping.ItemProperty.Value})]
        [ParameterMapping("_USER.Condens.HeatRecover", Ixnemex.Mapping.Models.MappingAttrFlags.PropagateUp, null, new Ixnemex.Core.Mapping.ItemProperty[] {
            Ixnemex.Core.Mapping.ItemProperty.Min, Ixnemex.Core.Mapping.ItemProperty.Max, Ixnemex.Core.Mapping.ItemProperty.Default, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Description, Ixnemex.Core.Mapping.ItemProperty.Options})]
        public double MapCondensHeatRecover()
        {
            // Reads Condens.HeatRecover through the same chain as MapCondensEconomy. It keeps no
            // fields and calls no sibling mapping, so it returns the same result whether it runs
            // before, after or without the others.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get(@"Condens.HeatRecover")));
        }

        /// <summary>
        /// The seven ItemProperty entries in ParameterMapping list the metadata attached to the
        /// mapped parameter. The dependency lists only ItemProperty.Value, the one register
        /// property this method declares it reads. Both lists are identical across every method in
        /// this class.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Condens.Slope", Ixnemex.Mapping.Models.MappingAttrFlags.PropagateUp, null, new Ixnemex.Core.Mapping.ItemProperty[] {
            Ixnemex.Core.Mapping.ItemProperty.Min, Ixnemex.Core.Mapping.ItemProperty.Max, Ixnemex.Core.Mapping.ItemProperty.Default, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Description, Ixnemex.Core.Mapping.ItemProperty.Options})]
        [MappingRegisterDependency(@"Condens.Slope", new Ixnemex.Core.Mapping.ItemProperty[] {
            Ixnemex.Core.Mapping.ItemProperty.Value})]
        public double MapCondensSlope()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get(@"Condens.Slope")));
        }

        /// <summary>
        /// The register name Condens.TC_Set_Min has a capital S, unlike Condens.TC_set further
        /// down. Strings are kept exactly as written. The method name MapCondensTcSetMin is a
        /// separate identifier and does not need to match the register spelling.
        /// </summary>
        [MappingRegisterDependency(@"Condens.TC_Set_Min", new Ixnemex.Core.Mapping.ItemProperty[] {
            Ixnemex.Core.Mapping.ItemProperty.Value})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Condens.TC_Set_Min", Ixnemex.Mapping.Models.MappingAttrFlags.PropagateUp, null, new Ixnemex.Core.Mapping.ItemProperty[] {
            Ixnemex.Core.Mapping.ItemProperty.Min, Ixnemex.Core.Mapping.ItemProperty.Max, Ixnemex.Core.Mapping.ItemProperty.Default, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Description, Ixnemex.Core.Mapping.ItemProperty.Options})]
        public double MapCondensTcSetMin()
        {
            // The Get argument matches the dependency string Condens.TC_Set_Min character for
            // character, including case and underscores. Changing one without the other would make
            // the declared dependency and the read diverge.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get(@"Condens.TC_Set_Min")));
        }

        /// <summary>
        /// Binds Condens.TC_set with a lowercase s. It sits beside Condens.TC_Set_Min, but the two
        /// names differ in more than the Min suffix, so copy this literal as written rather than
        /// rebuilding it from the other.
        /// </summary>
        [ParameterMapping("_USER.Condens.TC_set", Ixnemex.Mapping.Models.MappingAttrFlags.PropagateUp, null, new Ixnemex.Core.Mapping.ItemProperty[] {
            Ixnemex.Core.Mapping.ItemProperty.Min, Ixnemex.Core.Mapping.ItemProperty.Max, Ixnemex.Core.Mapping.ItemProperty.Default, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Description, Ixnemex.Core.Mapping.ItemProperty.Options})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency(@"Condens.TC_set", new Ixnemex.Core.Mapping.ItemProperty[] {
            Ixnemex.Core.Mapping.ItemProperty.Value})]
        public double MapCondensTcSet()
        {
            // Reads Condens.TC_set with the same lowercase spelling as both attributes above. Here
            // too the three literals stay identical, and the method name MapCondensTcSet does not
            // carry the case difference.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get(@"Condens.TC_set")));
        }

        /// <summary>
        /// Begins the Control register group. Like every ParameterMapping here, this one passes
        /// MappingAttrFlags.PropagateUp and a null third argument. A new mapping copied from this
        /// pattern keeps those two values unless it is meant to differ.
        /// </summary>
        [MappingRegisterDependency(@"Control.CapMode", new Ixnemex.Core.Mapping.ItemProperty[] {
            Ixnemex.Core.Mapping.ItemProperty.Value})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Control.CapMode", Ixnemex.Mapping.Models.MappingAttrFlags.PropagateUp, null, new Ixnemex.Core.Mapping.ItemProperty[] {
            Ixnemex.Core.Mapping.ItemProperty.Min, Ixnemex.Core.Mapping.ItemProperty.Max, Ixnemex.Core.Mapping.ItemProperty.Default, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Description, Ixnemex.Core.Mapping.ItemProperty.Options})]
        public double MapControlCapMode()
        {
            // Returns Control.CapMode as a double. Whatever discrete values the register holds,
            // this method does no lookup or translation of them; it passes on what the helper
            // yields.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get(@"Control.CapMode")));
        }

        /// <summary>
        /// Control.DI_Func_1 and Control.DI_Func_2 are two separate registers with separate
        /// methods. The method names drop the underscores, but the register strings keep them.
        /// </summary>
        [MappingRegisterDependency(@"Control.DI_Func_1", new Ixnemex.Core.Mapping.ItemProperty[] {
            Ixnemex.Core.Mapping.ItemProperty.Value})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Control.DI_Func_1", Ixnemex.Mapping.Models.MappingAttrFlags.PropagateUp, null, new Ixnemex.Core.Mapping.ItemProperty[] {
            Ixnemex.Core.Mapping.ItemProperty.Min, Ixnemex.Core.Mapping.ItemProperty.Max, Ixnemex.Core.Mapping.ItemProperty.Default, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Description, Ixnemex.Core.Mapping.ItemProperty.Options})]
        public double MapControlDiFunc1()
        {
            // Reads Control.DI_Func_1 only. The digit in the literal is the sole difference from
            // the next method's register name, so a copy-and-edit must update that digit in all
            // three places.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get(@"Control.DI_Func_1")));
        }

        /// <summary>
        /// Same layout as the DI_Func_1 mapping, with the register dependency listed first. Its
        /// target is _USER.Control.DI_Func_2.
        /// </summary>
        [MappingRegisterDependency(@"Control.DI_Func_2", new Ixnemex.Core.Mapping.ItemProperty[] {
            Ixnemex.Core.Mapping.ItemProperty.Value})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Control.DI_Func_2", Ixnemex.Mapping.Models.MappingAttrFlags.PropagateUp, null, new Ixnemex.Core.Mapping.ItemProperty[] {
            Ixnemex.Core.Mapping.ItemProperty.Min, Ixnemex.Core.Mapping.ItemProperty.Max, Ixnemex.Core.Mapping.ItemProperty.Default, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Description, Ixnemex.Core.Mapping.ItemProperty.Options})]
        public double MapControlDiFunc2()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get(@"Control.DI_Func_2")));
        }

        /// <summary>
        /// In this method MappingHelperMethodDependency comes last rather than second. The helper
        /// string MapParameterValueNumericDirect is still the name of the helper the body calls, so
        /// a body that switched helpers would need this string changed as well.
        /// </summary>
        [MappingRegisterDependency(@"Control.ExtRef", new Ixnemex.Core.Mapping.ItemProperty[] {
            Ixnemex.Core.Mapping.ItemProperty.Value})]
        [ParameterMapping("_USER.Control.ExtRef", Ixnemex.Mapping.Models.MappingAttrFlags.PropagateUp, null, new Ixnemex.Core.Mapping.ItemProperty[] {
            Ixnemex.Core.Mapping.ItemProperty.Min, Ixnemex.Core.Mapping.ItemProperty.Max, Ixnemex.Core.Mapping.ItemProperty.Default, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Description, Ixnemex.Core.Mapping.ItemProperty.Options})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapControlExtRef()
        {
            // Reads Control.ExtRef. The helper name in the attribute is a plain string and the
            // compiler does not check it against the call here, so keeping the two in step is the
            // maintainer's job.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get(@"Control.ExtRef")));
        }

        /// <summary>
        /// Binds Control.FC_Mode. The register string keeps the underscore and uppercase letters,
        /// while the method name is MapControlFcMode.
        /// </summary>
        [MappingRegisterDependency(@"Control.FC_Mode", new Ixnemex.Core.Mapping.ItemProperty[] {
            Ixnemex.Core.Mapping.ItemProperty.Value})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Control.FC_Mode", Ixnemex.Mapping.Models.MappingAttrFlags.PropagateUp, null, new Ixnemex.Core.Mapping.ItemProperty[] {
            Ixnemex.Core.Mapping.ItemProperty.Min, Ixnemex.Core.Mapping.ItemProperty.Max, Ixnemex.Core.Mapping.ItemProperty.Default, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Description, Ixnemex.Core.Mapping.ItemProperty.Options})]
        public double MapControlFcMode()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get(@"Control.FC_Mode")));
        }

        /// <summary>
        /// Binds Control.ForceStart with the same seven-property ParameterMapping as every other
        /// method. Only the name strings distinguish this mapping from its neighbours.
        /// </summary>
        [MappingRegisterDependency(@"Control.ForceStart", new Ixnemex.Core.Mapping.ItemProperty[] {
            Ixnemex.Core.Mapping.ItemProperty.Value})]
        [ParameterMapping("_USER.Control.ForceStart", Ixnemex.Mapping.Models.MappingAttrFlags.PropagateUp, null, new Ixnemex.Core.Mapping.ItemProperty[] {
            Ixnemex.Core.Mapping.ItemProperty.Min, Ixnemex.Core.Mapping.ItemProperty.Max, Ixnemex.Core.Mapping.ItemProperty.Default, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Description, Ixnemex.Core.Mapping.ItemProperty.Options})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapControlForceStart()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get(@"Control.ForceStart")));
        }

        /// <summary>
        /// Binds Control.MaxOffs. Here ParameterMapping comes first and the helper dependency last,
        /// another of the attribute orders used in this class.
        /// </summary>
        [ParameterMapping("_USER.Control.MaxOffs", Ixnemex.Mapping.Models.MappingAttrFlags.PropagateUp, null, new Ixnemex.Core.Mapping.ItemProperty[] {
            Ixnemex.Core.Mapping.ItemProperty.Min, Ixnemex.Core.Mapping.ItemProperty.Max, Ixnemex.Core.Mapping.ItemProperty.Default, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Description, Ixnemex.Core.Mapping.ItemProperty.Options})]
        [MappingRegisterDependency(@"Control.MaxOffs", new Ixnemex.Core.Mapping.ItemProperty[] {
            Ixnemex.Core.Mapping.ItemProperty.Value})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapControlMaxOffs()
        {
            // Reads Control.MaxOffs through the shared chain. This method adds no range check of
            // its own, so any limits on the value come from elsewhere.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get(@"Control.MaxOffs")));
        }

        /// <summary>
        /// Binds Control.OilHeat. Its attribute order is the same as in MapControlMaxOffs directly
        /// above.
        /// </summary>
        [ParameterMapping("_USER.Control.OilHeat", Ixnemex.Mapping.Models.MappingAttrFlags.PropagateUp, null, new Ixnemex.Core.Mapping.ItemProperty[] {
            Ixnemex.Core.Mapping.ItemProperty.Min, Ixnemex.Core.Mapping.ItemProperty.Max, Ixnemex.Core.Mapping.ItemProperty.Default, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Description, Ixnemex.Core.Mapping.ItemProperty.Options})]
        [MappingRegisterDependency(@"Control.OilHeat", new Ixnemex.Core.Mapping.ItemProperty[] {
            Ixnemex.Core.Mapping.ItemProperty.Value})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapControlOilHeat()
        {
            // Reads Control.OilHeat. The literal appears identically in the ParameterMapping
            // target after the _USER. prefix and in the dependency attribute.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get(@"Control.OilHeat")));
        }

        /// <summary>
        /// Binds Control.OilReturn, again with ParameterMapping first and the helper dependency
        /// last.
        /// </summary>
        [ParameterMapping("_USER.Control.OilReturn", Ixnemex.Mapping.Models.MappingAttrFlags.PropagateUp, null, new Ixnemex.Core.Mapping.ItemProperty[] {
            Ixnemex.Core.Mapping.ItemProperty.Min, Ixnemex.Core.Mapping.ItemProperty.Max, Ixnemex.Core.Mapping.ItemProperty.Default, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Description, Ixnemex.Core.Mapping.ItemProperty.Options})]
        [MappingRegisterDependency(@"Control.OilReturn", new Ixnemex.Core.Mapping.ItemProperty[] {
            Ixnemex.Core.Mapping.ItemProperty.Value})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapControlOilReturn()
        {
            // Reads Control.OilReturn and returns the converted helper result without further
            // processing.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get(@"Control.OilReturn")));
        }

        /// <summary>
        /// Binds Control.PM_Mode. Underscore and uppercase are kept in all three literals, and the
        /// method name normalizes them to PmMode.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency(@"Control.PM_Mode", new Ixnemex.Core.Mapping.ItemProperty[] {
            Ixnemex.Core.Mapping.ItemProperty.Value})]
        [ParameterMapping("_USER.Control.PM_Mode", Ixnemex.Mapping.Models.MappingAttrFlags.PropagateUp, null, new Ixnemex.Core.Mapping.ItemProperty[] {
            Ixnemex.Core.Mapping.ItemProperty.Min, Ixnemex.Core.Mapping.ItemProperty.Max, Ixnemex.Core.Mapping.ItemProperty.Default, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Description, Ixnemex.Core.Mapping.ItemProperty.Options})]
        public double MapControlPmMode()
        {
            // Reads Control.PM_Mode. Like every method here, a second call reads the register
            // again through Register.Get; this method caches nothing.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get(@"Control.PM_Mode")));
        }

        /// <summary>
        /// Binds Control.RFGtype, whose mixed case is kept exactly in both attribute strings even
        /// though the method name is MapControlRfgType.
        /// </summary>
        [ParameterMapping("_USER.Control.RFGtype", Ixnemex.Mapping.Models.MappingAttrFlags.PropagateUp, null, new Ixnemex.Core.Mapping.ItemProperty[] {
            Ixnemex.Core.Mapping.ItemProperty.Min, Ixnemex.Core.Mapping.ItemProperty.Max, Ixnemex.Core.Mapping.ItemProperty.Default, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Description, Ixnemex.Core.Mapping.ItemProperty.Options})]
        [MappingRegisterDependency(@"Control.RFGtype", new Ixnemex.Core.Mapping.ItemProperty[] {
            Ixnemex.Core.Mapping.ItemProperty.Value})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapControlRfgType()
        {
            // Reads Control.RFGtype with the same mixed-case spelling. Normalizing the literal to
            // match the method name would change which register is requested.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get(@"Control.RFGtype")));
        }

        /// <summary>
        /// Binds Control.Runtime, the last register in the Control group.
        /// </summary>
        [MappingRegisterDependency(@"Control.Runtime", new Ixnemex.Core.Mapping.ItemProperty[] {
            Ixnemex.Core.Mapping.ItemProperty.Value})]
        [ParameterMapping("_USER.Control.Runtime", Ixnemex.Mapping.Models.MappingAttrFlags.PropagateUp, null, new Ixnemex.Core.Mapping.ItemProperty[] {
            Ixnemex.Core.Mapping.ItemProperty.Min, Ixnemex.Core.Mapping.ItemProperty.Max, Ixnemex.Core.Mapping.ItemProperty.Default, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Description, Ixnemex.Core.Mapping.ItemProperty.Options})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapControlRuntime()
        {
            // Reads Control.Runtime and converts the helper's result to a double, so a runtime
            // counter is returned as a double.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get(@"Control.Runtime")));
        }

        /// <summary>
        /// Begins the digital input group with DigIn.DI4. The mapping pattern is unchanged: only
        /// the prefix before the dot differs from the Condens and Control methods.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.DigIn.DI4", Ixnemex.Mapping.Models.MappingAttrFlags.PropagateUp, null, new Ixnemex.Core.Mapping.ItemProperty[] {
            Ixnemex.Core.Mapping.ItemProperty.Min, Ixnemex.Core.Mapping.ItemProperty.Max, Ixnemex.Core.Mapping.ItemProperty.Default, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Description, Ixnemex.Core.Mapping.ItemProperty.Options})]
        [MappingRegisterDependency(@"DigIn.DI4", new Ixnemex.Core.Mapping.ItemProperty[] {
            Ixnemex.Core.Mapping.ItemProperty.Value})]
        public double MapDigInDi4()
        {
            // Reads DigIn.DI4 through the same helper as the analog settings. A digital input
            // state therefore also comes back as a double.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get(@"DigIn.DI4")));
        }

        /// <summary>
        /// Binds DigIn.DIS1. Its method name MapDigInDis1 lowercases the letters after the D, while
        /// both strings keep DIS1 in capitals.
        /// </summary>
        [MappingRegisterDependency(@"DigIn.DIS1", new Ixnemex.Core.Mapping.ItemProperty[] {
            Ixnemex.Core.Mapping.ItemProperty.Value})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.DigIn.DIS1", Ixnemex.Mapping.Models.MappingAttrFlags.PropagateUp, null, new Ixnemex.Core.Mapping.ItemProperty[] {
            Ixnemex.Core.Mapping.ItemProperty.Min, Ixnemex.Core.Mapping.ItemProperty.Max, Ixnemex.Core.Mapping.ItemProperty.Default, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Description, Ixnemex.Core.Mapping.ItemProperty.Options})]
        public double MapDigInDis1()
        {
            // Reads DigIn.DIS1 and returns the converted helper result.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get(@"DigIn.DIS1")));
        }

        /// <summary>
        /// Binds DigIn.DIS2, the second of the two DIS inputs, with the same seven metadata
        /// properties and the PropagateUp flag.
        /// </summary>
        [ParameterMapping("_USER.DigIn.DIS2", Ixnemex.Mapping.Models.MappingAttrFlags.PropagateUp, null, new Ixnemex.Core.Mapping.ItemProperty[] {
            Ixnemex.Core.Mapping.ItemProperty.Min, Ixnemex.Core.Mapping.ItemProperty.Max, Ixnemex.Core.Mapping.ItemProperty.Default, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Description, Ixnemex.Core.Mapping.ItemProperty.Options})]
        [MappingRegisterDependency(@"DigIn.DIS2", new Ixnemex.Core.Mapping.ItemProperty[] {
            Ixnemex.Core.Mapping.ItemProperty.Value})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDigInDis2()
        {
            // Reads DigIn.DIS2. It differs from the DIS1 method only in the trailing digit of the
            // literal.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get(@"DigIn.DIS2")));
        }

        /// <summary>
        /// Begins the relay output group with DigOut.RE1. This output is exposed through the same
        /// read-only mapping shape as the inputs: the body only reads the register.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency(@"DigOut.RE1", new Ixnemex.Core.Mapping.ItemProperty[] {
            Ixnemex.Core.Mapping.ItemProperty.Value})]
        [ParameterMapping("_USER.DigOut.RE1", Ixnemex.Mapping.Models.MappingAttrFlags.PropagateUp, null, new Ixnemex.Core.Mapping.ItemProperty[] {
            Ixnemex.Core.Mapping.ItemProperty.Min, Ixnemex.Core.Mapping.ItemProperty.Max, Ixnemex.Core.Mapping.ItemProperty.Default, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Description, Ixnemex.Core.Mapping.ItemProperty.Options})]
        public double MapDigOutRe1()
        {
            // Reads DigOut.RE1 through Register.Get and the helper. This method does not write to
            // the register.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get(@"DigOut.RE1")));
        }

        /// <summary>
        /// Binds DigOut.RE2, with ParameterMapping listed first.
        /// </summary>
        [ParameterMapping("_USER.DigOut.RE2", Ixnemex.Mapping.Models.MappingAttrFlags.PropagateUp, null, new Ixnemex.Core.Mapping.ItemProperty[] {
            Ixnemex.Core.Mapping.ItemProperty.Min, Ixnemex.Core.Mapping.ItemProperty.Max, Ixnemex.Core.Mapping.ItemProperty.Default, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Description, Ixnemex.Core.Mapping.ItemProperty.Options})]
        [MappingRegisterDependency(@"DigOut.RE2", new Ixnemex.Core.Mapping.ItemProperty[] {
            Ixnemex.Core.Mapping.ItemProperty.Value})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDigOutRe2()
        {
            // Reads DigOut.RE2 and returns it as a double, like the other relay mappings.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get(@"DigOut.RE2")));
        }

        /// <summary>
        /// Binds DigOut.RE3, keeping the attribute order used for RE2.
        /// </summary>
        [ParameterMapping("_USER.DigOut.RE3", Ixnemex.Mapping.Models.MappingAttrFlags.PropagateUp, null, new Ixnemex.Core.Mapping.ItemProperty[] {
            Ixnemex.Core.Mapping.ItemProperty.Min, Ixnemex.Core.Mapping.ItemProperty.Max, Ixnemex.Core.Mapping.ItemProperty.Default, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Description, Ixnemex.Core.Mapping.ItemProperty.Options})]
        [MappingRegisterDependency(@"DigOut.RE3", new Ixnemex.Core.Mapping.ItemProperty[] {
            Ixnemex.Core.Mapping.ItemProperty.Value})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDigOutRe3()
        {
            // Reads DigOut.RE3. Each relay has its own method, and the register literal differs
            // from its neighbours only in the digit.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get(@"DigOut.RE3")));
        }

        /// <summary>
        /// Binds DigOut.RE4, here with the helper dependency listed first.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.DigOut.RE4", Ixnemex.Mapping.Models.MappingAttrFlags.PropagateUp, null, new Ixnemex.Core.Mapping.ItemProperty[] {
            Ixnemex.Core.Mapping.ItemProperty.Min, Ixnemex.Core.Mapping.ItemProperty.Max, Ixnemex.Core.Mapping.ItemProperty.Default, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Description, Ixnemex.Core.Mapping.ItemProperty.Options})]
        [MappingRegisterDependency(@"DigOut.RE4", new Ixnemex.Core.Mapping.ItemProperty[] {
            Ixnemex.Core.Mapping.ItemProperty.Value})]
        public double MapDigOutRe4()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get(@"DigOut.RE4")));
        }

        /// <summary>
        /// Binds DigOut.RE5, the highest-numbered relay mapped in this class.
        /// </summary>
        [ParameterMapping("_USER.DigOut.RE5", Ixnemex.Mapping.Models.MappingAttrFlags.PropagateUp, null, new Ixnemex.Core.Mapping.ItemProperty[] {
            Ixnemex.Core.Mapping.ItemProperty.Min, Ixnemex.Core.Mapping.ItemProperty.Max, Ixnemex.Core.Mapping.ItemProperty.Default, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Description, Ixnemex.Core.Mapping.ItemProperty.Options})]
        [MappingRegisterDependency(@"DigOut.RE5", new Ixnemex.Core.Mapping.ItemProperty[] {
            Ixnemex.Core.Mapping.ItemProperty.Value})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDigOutRe5()
        {
            // Reads DigOut.RE5 and returns the converted helper result.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get(@"DigOut.RE5")));
        }

        /// <summary>
        /// Begins the FCAPI group with FCAPI.Current. It uses the same helper as the setting
        /// registers, so measured values go through the identical numeric path.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.FCAPI.Current", Ixnemex.Mapping.Models.MappingAttrFlags.PropagateUp, null, new Ixnemex.Core.Mapping.ItemProperty[] {
            Ixnemex.Core.Mapping.ItemProperty.Min, Ixnemex.Core.Mapping.ItemProperty.Max, Ixnemex.Core.Mapping.ItemProperty.Default, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Description, Ixnemex.Core.Mapping.ItemProperty.Options})]
        [MappingRegisterDependency(@"FCAPI.Current", new Ixnemex.Core.Mapping.ItemProperty[] {
            Ixnemex.Core.Mapping.ItemProperty.Value})]
        public double MapFcapiCurrent()
        {
            // Reads FCAPI.Current. This method applies no unit conversion; Unit and Decimals
            // appear only as metadata names in ParameterMapping.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get(@"FCAPI.Current")));
        }

        /// <summary>
        /// Binds FCAPI.DCVoltage. The uppercase DC is kept in the strings, while the method name
        /// writes it as Dc.
        /// </summary>
        [ParameterMapping("_USER.FCAPI.DCVoltage", Ixnemex.Mapping.Models.MappingAttrFlags.PropagateUp, null, new Ixnemex.Core.Mapping.ItemProperty[] {
            Ixnemex.Core.Mapping.ItemProperty.Min, Ixnemex.Core.Mapping.ItemProperty.Max, Ixnemex.Core.Mapping.ItemProperty.Default, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Description, Ixnemex.Core.Mapping.ItemProperty.Options})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency(@"FCAPI.DCVoltage", new Ixnemex.Core.Mapping.ItemProperty[] {
            Ixnemex.Core.Mapping.ItemProperty.Value})]
        public double MapFcapiDcVoltage()
        {
            // Reads FCAPI.DCVoltage with the exact casing of the dependency attribute and returns
            // the helper result as a double.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get(@"FCAPI.DCVoltage")));
        }

        /// <summary>
        /// Binds FCAPI.FrqAct, the last mapping in this class, with the helper dependency listed
        /// last.
        /// </summary>
        [ParameterMapping("_USER.FCAPI.FrqAct", Ixnemex.Mapping.Models.MappingAttrFlags.PropagateUp, null, new Ixnemex.Core.Mapping.ItemProperty[] {
            Ixnemex.Core.Mapping.ItemProperty.Min, Ixnemex.Core.Mapping.ItemProperty.Max, Ixnemex.Core.Mapping.ItemProperty.Default, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Description, Ixnemex.Core.Mapping.ItemProperty.Options})]
        [MappingRegisterDependency(@"FCAPI.FrqAct", new Ixnemex.Core.Mapping.ItemProperty[] {
            Ixnemex.Core.Mapping.ItemProperty.Value})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapFcapiFrqAct()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get(@"FCAPI.FrqAct")));
        }
    }
}
