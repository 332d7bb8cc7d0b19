namespace Ixnemex.ZALMEFEN.LHV5E7E
{
    using Ixnemex.Core.Mapping;
    using Ixnemex.Mapping.Mapping;
    using Ixnemex.Mapping.Models;

    public partial class SOLDETIX_BEST_ZALMEFENLHV5E7ELeLocMappingLibrary : Ixnemex.ZALMEFEN.LHV5E7E.ZALMEFENLHV5E7EMappingLibrary
    {
        /// <summary>
        /// Maps register "Program.D1Period3". The parameter key is the register name with "_USER."
        /// in front, and the method name is "Map" plus "D1Period3" plus a trailing 2, so all three
        /// strings must stay aligned when editing.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Program.D1Period3", Ixnemex.Mapping.Models.MappingAttrFlags.OutgoingYes)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Program.D1Period3", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapD1Period32() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D1Period3"), Parameter.DisplayFormat("_USER.Program.D1Period3"))); }

        /// <summary>
        /// The parameter key appears three times here: once in the dependency attribute and twice
        /// in the body. Changing only one copy makes the declared dependency disagree with the
        /// parameter that is actually read.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Program.D1Start3", Ixnemex.Mapping.Models.MappingAttrFlags.OutgoingYes)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Program.D1Start3", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapD1Start32() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D1Start3"), Parameter.DisplayFormat("_USER.Program.D1Start3"))); }

        /// <summary>
        /// C# evaluates arguments left to right, so Parameter.Get runs before
        /// Parameter.DisplayFormat. The helper receives the value first and the format second.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Program.D1Period4", Ixnemex.Mapping.Models.MappingAttrFlags.OutgoingYes)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Program.D1Period4", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapD1Period42() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D1Period4"), Parameter.DisplayFormat("_USER.Program.D1Period4"))); }

        /// <summary>
        /// Naming trace: register "Program.D1Start4" gives parameter "_USER.Program.D1Start4" and
        /// method MapD1Start42, which is the "D1Start4" part followed by 2.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Program.D1Start4", Ixnemex.Mapping.Models.MappingAttrFlags.OutgoingYes)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Program.D1Start4", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapD1Start42() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D1Start4"), Parameter.DisplayFormat("_USER.Program.D1Start4"))); }

        /// <summary>
        /// The OutgoingYes flag is the same on every RegisterMappingAttribute in this class. No
        /// mapping here passes a different MappingAttrFlags value.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Program.D2Period1", Ixnemex.Mapping.Models.MappingAttrFlags.OutgoingYes)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Program.D2Period1", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapD2Period12() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D2Period1"), Parameter.DisplayFormat("_USER.Program.D2Period1"))); }

        /// <summary>
        /// The helper named in MappingHelperMethodDependencyAttribute must match the helper the
        /// body calls. If the body switches to another helper, this string has to change with it.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Program.D2Start1", Ixnemex.Mapping.Models.MappingAttrFlags.OutgoingYes)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Program.D2Start1", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapD2Start12() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D2Start1"), Parameter.DisplayFormat("_USER.Program.D2Start1"))); }

        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Program.D2Period2", Ixnemex.Mapping.Models.MappingAttrFlags.OutgoingYes)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Program.D2Period2", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapD2Period22() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D2Period2"), Parameter.DisplayFormat("_USER.Program.D2Period2"))); }

        /// <summary>
        /// The dependency attribute declares ItemProperty.Value for "_USER.Program.D2Start2", which
        /// matches the value read through Parameter.Get. The body also reads the display format of
        /// the same key.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Program.D2Start2", Ixnemex.Mapping.Models.MappingAttrFlags.OutgoingYes)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Program.D2Start2", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapD2Start22() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D2Start2"), Parameter.DisplayFormat("_USER.Program.D2Start2"))); }

        /// <summary>
        /// Period and Start registers come in pairs that share a group and slot number. Here it is
        /// D2 slot 3, and the Period mapping is declared before its Start partner.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Program.D2Period3", Ixnemex.Mapping.Models.MappingAttrFlags.OutgoingYes)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Program.D2Period3", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapD2Period32() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D2Period3"), Parameter.DisplayFormat("_USER.Program.D2Period3"))); }

        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Program.D2Start3", Ixnemex.Mapping.Models.MappingAttrFlags.OutgoingYes)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Program.D2Start3", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapD2Start32() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D2Start3"), Parameter.DisplayFormat("_USER.Program.D2Start3"))); }

        /// <summary>
        /// Slot 4 of group D2. The register string, both copies of the parameter key, and the
        /// method name MapD2Period42 all carry "D2Period4".
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Program.D2Period4", Ixnemex.Mapping.Models.MappingAttrFlags.OutgoingYes)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Program.D2Period4", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapD2Period42() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D2Period4"), Parameter.DisplayFormat("_USER.Program.D2Period4"))); }

        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Program.D2Start4", Ixnemex.Mapping.Models.MappingAttrFlags.OutgoingYes)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Program.D2Start4", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapD2Start42() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D2Start4"), Parameter.DisplayFormat("_USER.Program.D2Start4"))); }

        /// <summary>
        /// Group D3 starts with slot 1. As in D2, each slot's Period mapping comes before its Start
        /// mapping.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Program.D3Period1", Ixnemex.Mapping.Models.MappingAttrFlags.OutgoingYes)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Program.D3Period1", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapD3Period12() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D3Period1"), Parameter.DisplayFormat("_USER.Program.D3Period1"))); }

        /// <summary>
        /// Renaming this register means updating the attribute and both body strings. A leftover
        /// old key would make the method read a different parameter from the register it is
        /// declared under.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Program.D3Start1", Ixnemex.Mapping.Models.MappingAttrFlags.OutgoingYes)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Program.D3Start1", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapD3Start12() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D3Start1"), Parameter.DisplayFormat("_USER.Program.D3Start1"))); }

        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Program.D3Period2", Ixnemex.Mapping.Models.MappingAttrFlags.OutgoingYes)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Program.D3Period2", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapD3Period22() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D3Period2"), Parameter.DisplayFormat("_USER.Program.D3Period2"))); }

        /// <summary>
        /// The method keeps no copy of the value. Each call goes through Parameter.Get and
        /// Parameter.DisplayFormat again for "_USER.Program.D3Start2".
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Program.D3Start2", Ixnemex.Mapping.Models.MappingAttrFlags.OutgoingYes)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Program.D3Start2", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapD3Start22() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D3Start2"), Parameter.DisplayFormat("_USER.Program.D3Start2"))); }

        /// <summary>
        /// The name MapD3Period32 is "D3Period3" followed by the suffix 2; it does not refer to a
        /// slot 32.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Program.D3Period3", Ixnemex.Mapping.Models.MappingAttrFlags.OutgoingYes)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Program.D3Period3", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapD3Period32() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D3Period3"), Parameter.DisplayFormat("_USER.Program.D3Period3"))); }

        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Program.D3Start3", Ixnemex.Mapping.Models.MappingAttrFlags.OutgoingYes)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Program.D3Start3", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapD3Start32() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D3Start3"), Parameter.DisplayFormat("_USER.Program.D3Start3"))); }

        /// <summary>
        /// Slot 4 of D3. As with MapD2Period42, the trailing 2 makes the name end in 42, which is
        /// not a slot number.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Program.D3Period4", Ixnemex.Mapping.Models.MappingAttrFlags.OutgoingYes)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Program.D3Period4", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapD3Period42() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D3Period4"), Parameter.DisplayFormat("_USER.Program.D3Period4"))); }

        /// <summary>
        /// Closes group D3. All registration data for "Program.D3Start4" sits in the three
        /// attributes; the body holds only the conversion expression.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Program.D3Start4", Ixnemex.Mapping.Models.MappingAttrFlags.OutgoingYes)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Program.D3Start4", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapD3Start42() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D3Start4"), Parameter.DisplayFormat("_USER.Program.D3Start4"))); }

        /// <summary>
        /// Group D4 repeats the pattern. Adding a slot means copying all three attributes and the
        /// body, then updating the register, the parameter key in three places, and the method
        /// name.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Program.D4Period1", Ixnemex.Mapping.Models.MappingAttrFlags.OutgoingYes)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Program.D4Period1", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapD4Period12() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D4Period1"), Parameter.DisplayFormat("_USER.Program.D4Period1"))); }

        /// <summary>
        /// The first argument of the dependency attribute must be exactly the key passed to
        /// Parameter.Get, including the "_USER." prefix.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Program.D4Start1", Ixnemex.Mapping.Models.MappingAttrFlags.OutgoingYes)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Program.D4Start1", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapD4Start12() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D4Start1"), Parameter.DisplayFormat("_USER.Program.D4Start1"))); }

        /// <summary>
        /// Period slot 2 of D4. The register name "Program.D4Period2" leaves out the "_USER."
        /// prefix that the parameter key carries.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Program.D4Period2", Ixnemex.Mapping.Models.MappingAttrFlags.OutgoingYes)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Program.D4Period2", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapD4Period22() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D4Period2"), Parameter.DisplayFormat("_USER.Program.D4Period2"))); }

        /// <summary>
        /// This body has no null or default handling. What a missing or empty
        /// "_USER.Program.D4Start2" value turns into depends entirely on the methods it calls.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Program.D4Start2", Ixnemex.Mapping.Models.MappingAttrFlags.OutgoingYes)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Program.D4Start2", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapD4Start22() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D4Start2"), Parameter.DisplayFormat("_USER.Program.D4Start2"))); }

        /// <summary>
        /// The body is one nested expression. If it is split into locals, the Get and DisplayFormat
        /// calls must still use the same key, "_USER.Program.D4Period3".
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Program.D4Period3", Ixnemex.Mapping.Models.MappingAttrFlags.OutgoingYes)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Program.D4Period3", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapD4Period32() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D4Period3"), Parameter.DisplayFormat("_USER.Program.D4Period3"))); }

        /// <summary>
        /// Start mappings use the same helper and conversion as Period mappings, so
        /// "Program.D4Start3" goes through the same steps as its Period partner.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Program.D4Start3", Ixnemex.Mapping.Models.MappingAttrFlags.OutgoingYes)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Program.D4Start3", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapD4Start32() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D4Start3"), Parameter.DisplayFormat("_USER.Program.D4Start3"))); }

        /// <summary>
        /// Last Period slot of D4. MapD4Period42 again reads as "D4Period4" plus the suffix 2.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Program.D4Period4", Ixnemex.Mapping.Models.MappingAttrFlags.OutgoingYes)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Program.D4Period4", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapD4Period42() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D4Period4"), Parameter.DisplayFormat("_USER.Program.D4Period4"))); }

        /// <summary>
        /// The method is public and parameterless, so it can also be called directly. Only the
        /// attribute string ties it to register "Program.D4Start4".
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Program.D4Start4", Ixnemex.Mapping.Models.MappingAttrFlags.OutgoingYes)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Program.D4Start4", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapD4Start42() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D4Start4"), Parameter.DisplayFormat("_USER.Program.D4Start4"))); }

        /// <summary>
        /// Group D5, slot 1. The attribute names are fully qualified, so they resolve without
        /// relying on the using directives at the top.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Program.D5Period1", Ixnemex.Mapping.Models.MappingAttrFlags.OutgoingYes)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Program.D5Period1", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapD5Period12() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D5Period1"), Parameter.DisplayFormat("_USER.Program.D5Period1"))); }

        /// <summary>
        /// The register and parameter names are plain string literals. The compiler cannot catch a
        /// typo in "D5Start1"; a mismatch shows only at run time.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Program.D5Start1", Ixnemex.Mapping.Models.MappingAttrFlags.OutgoingYes)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Program.D5Start1", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapD5Start12() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D5Start1"), Parameter.DisplayFormat("_USER.Program.D5Start1"))); }

        /// <summary>
        /// The helper is named by string, not by nameof. Renaming MapRegisterValueNumericDirect
        /// would leave this attribute stale without any compile error.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Program.D5Period2", Ixnemex.Mapping.Models.MappingAttrFlags.OutgoingYes)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Program.D5Period2", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapD5Period22() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D5Period2"), Parameter.DisplayFormat("_USER.Program.D5Period2"))); }

        /// <summary>
        /// ItemProperty comes from Ixnemex.Core.Mapping, while the attribute types and
        /// MappingAttrFlags come from Ixnemex.Mapping.Mapping and Ixnemex.Mapping.Models. All three
        /// usings correspond to names used here.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Program.D5Start2", Ixnemex.Mapping.Models.MappingAttrFlags.OutgoingYes)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Program.D5Start2", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapD5Start22() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D5Start2"), Parameter.DisplayFormat("_USER.Program.D5Start2"))); }

        /// <summary>
        /// Period slot 3 of D5. The value read is "_USER.Program.D5Period3", and the display format
        /// passed alongside it comes from the same key.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Program.D5Period3", Ixnemex.Mapping.Models.MappingAttrFlags.OutgoingYes)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Program.D5Period3", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapD5Period32() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D5Period3"), Parameter.DisplayFormat("_USER.Program.D5Period3"))); }

        /// <summary>
        /// Start slot 3 of D5. If its key were copied from the Period line above and not edited, it
        /// would silently return the Period value instead.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Program.D5Start3", Ixnemex.Mapping.Models.MappingAttrFlags.OutgoingYes)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Program.D5Start3", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapD5Start32() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D5Start3"), Parameter.DisplayFormat("_USER.Program.D5Start3"))); }

        /// <summary>
        /// Slot 4 of D5. The naming trace runs from "Program.D5Period4" to
        /// "_USER.Program.D5Period4" to MapD5Period42.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Program.D5Period4", Ixnemex.Mapping.Models.MappingAttrFlags.OutgoingYes)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Program.D5Period4", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapD5Period42() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D5Period4"), Parameter.DisplayFormat("_USER.Program.D5Period4"))); }

        /// <summary>
        /// Closes group D5. As elsewhere, the value is fetched through the Parameter member and is
        /// not passed in by the caller.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Program.D5Start4", Ixnemex.Mapping.Models.MappingAttrFlags.OutgoingYes)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Program.D5Start4", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapD5Start42() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D5Start4"), Parameter.DisplayFormat("_USER.Program.D5Start4"))); }

        /// <summary>
        /// Group D6 begins with slot 1, following the same Period-before-Start order as groups D2
        /// through D5.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Program.D6Period1", Ixnemex.Mapping.Models.MappingAttrFlags.OutgoingYes)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Program.D6Period1", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapD6Period12() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D6Period1"), Parameter.DisplayFormat("_USER.Program.D6Period1"))); }

        /// <summary>
        /// Start slot 1 of D6. The same key, "_USER.Program.D6Start1", feeds both the value and the
        /// display-format argument.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Program.D6Start1", Ixnemex.Mapping.Models.MappingAttrFlags.OutgoingYes)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Program.D6Start1", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapD6Start12() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D6Start1"), Parameter.DisplayFormat("_USER.Program.D6Start1"))); }

        /// <summary>
        /// Period slot 2 of D6. The expression reads the parameter, hands value and format to the
        /// helper, and converts the result to double, in that order.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Program.D6Period2", Ixnemex.Mapping.Models.MappingAttrFlags.OutgoingYes)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Program.D6Period2", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapD6Period22() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D6Period2"), Parameter.DisplayFormat("_USER.Program.D6Period2"))); }

        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Program.D6Start2", Ixnemex.Mapping.Models.MappingAttrFlags.OutgoingYes)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Program.D6Start2", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapD6Start22() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D6Start2"), Parameter.DisplayFormat("_USER.Program.D6Start2"))); }

        /// <summary>
        /// Period slot 3 of D6. MapD6Period32 is "D6Period3" plus 2, and its attribute strings all
        /// name "D6Period3".
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Program.D6Period3", Ixnemex.Mapping.Models.MappingAttrFlags.OutgoingYes)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Program.D6Period3", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapD6Period32() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D6Period3"), Parameter.DisplayFormat("_USER.Program.D6Period3"))); }

        /// <summary>
        /// Last mapping in the class. Group D6 runs to slot 3, and this Start3 mapping is the
        /// partner of the Period3 mapping above.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Program.D6Start3", Ixnemex.Mapping.Models.MappingAttrFlags.OutgoingYes)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Program.D6Start3", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapD6Start32() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D6Start3"), Parameter.DisplayFormat("_USER.Program.D6Start3"))); }
    }
}
