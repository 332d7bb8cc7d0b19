namespace Ixnemex.DorvatiaA2L.Mapping
{
    using Ixnemex.Core.Mapping;
    // using Ixnemex.Leloc.Models;
    using Ixnemex.Mapping;
    using Ixnemex.Mapping.Mapping;
    using Ixnemex.Mapping.Models;

    /// <summary>
    /// The attribute gives this library its identity string, marks it as built in the Development
    /// code-generation mode, and lists "SOLDETIX" and "BEST" as the variant keys it applies to. All
    /// mappings come from DORVATIA_A2L_MappingLibrary, and this class adds only read mappings. Every
    /// member here follows one pattern: one register, one user parameter, one numeric read.
    /// </summary>
    // (identity declared once, on the half with the constructor) [MappingLibraryIdentity("e4dac4356d1073a464d69ea7ec1ac3b758fe61c3", CodeGenTime.Development, new string[] {
//            "SOLDETIX",
//            "BEST"})]
    public partial class SOLDETIX_BEST_DorvatiaA2LLeLocMappingLibrary : DORVATIA_A2L_MappingLibrary
    {

        // Each read mapping keeps three strings in step. The register id "Dorvatia.N" in
        // RegisterMappingAttribute, the parameter id "_USER.Dorvatia.N" in
        // MappingParameterDependency, and the two parameter ids passed in the method body must all
        // use the same N. If one changes and the others don't, the declared dependency no longer
        // names the parameter that is actually read. The dependency attributes declare the helper
        // method and the parameter property (EngValUnnormalized) this read relies on. A new
        // register needs all three attributes, not just the method.
        [RegisterMappingAttribute("Dorvatia.16392", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Dorvatia.16392", ItemProperty.EngValUnnormalized)]
        public double ReadRegister16392()
        {
            // Arguments are evaluated left to right, so Get runs before DisplayFormat. Both use
            // the identical key, so the helper receives a value together with the format of that
            // same parameter.
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.16392"), this.Parameter.DisplayFormat("_USER.Dorvatia.16392")));
        }


        /// <summary>
        /// 16395 comes right after 16392, though 16393 and 16394 lie between them, and 16394 is
        /// declared further down. The class does not keep registers in numeric order, so find a
        /// register by searching for its number, not by position.
        /// </summary>
        [RegisterMappingAttribute("Dorvatia.16395", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Dorvatia.16395", ItemProperty.EngValUnnormalized)]
        public double ReadRegister16395()
        {
            // Like every read here, this method has no parameters, so its result depends only on
            // the current contents of this.Parameter. Two calls can return different values if
            // that parameter changed between them.
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.16395"), this.Parameter.DisplayFormat("_USER.Dorvatia.16395")));
        }


        /// <summary>
        /// MappingAttrFlags.Read is the only flag used in this class, and no method here accepts a
        /// value, so none of these registers can be written through this class.
        /// </summary>
        [RegisterMappingAttribute("Dorvatia.16397", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Dorvatia.16397", ItemProperty.EngValUnnormalized)]
        public double ReadRegister16397()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.16397"), this.Parameter.DisplayFormat("_USER.Dorvatia.16397")));
        }


        /// <summary>
        /// 16394 is declared after 16397, out of numeric order. Each method carries its own
        /// attributes, so its place among the others does not change which register it declares.
        /// </summary>
        [RegisterMappingAttribute("Dorvatia.16394", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Dorvatia.16394", ItemProperty.EngValUnnormalized)]
        public double ReadRegister16394()
        {
            // The number in the method name mirrors N, but only the key literals reach the
            // parameter store. A method named for 16394 that passed a different key would read
            // that other parameter.
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.16394"), this.Parameter.DisplayFormat("_USER.Dorvatia.16394")));
        }


        /// <summary>
        /// 16403 follows 16394 in the numbering, with 16398 through 16402 absent. No read mapping
        /// for those numbers is declared in this half of the partial class.
        /// </summary>
        [RegisterMappingAttribute("Dorvatia.16403", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Dorvatia.16403", ItemProperty.EngValUnnormalized)]
        public double ReadRegister16403()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.16403"), this.Parameter.DisplayFormat("_USER.Dorvatia.16403")));
        }


        [RegisterMappingAttribute("Dorvatia.16405", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Dorvatia.16405", ItemProperty.EngValUnnormalized)]
        public double ReadRegister16405()
        {
            // The body names no ItemProperty. EngValUnnormalized appears only in the dependency
            // attribute above, as a declaration about this read, and is not an argument passed to
            // Get.
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.16405"), this.Parameter.DisplayFormat("_USER.Dorvatia.16405")));
        }


        /// <summary>
        /// 16523 is declared between 16405 and 16409, apart from the other 165xx registers further
        /// down. A search for a 165xx register has to cover both places.
        /// </summary>
        [RegisterMappingAttribute("Dorvatia.16523", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Dorvatia.16523", ItemProperty.EngValUnnormalized)]
        public double ReadRegister16523()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.16523"), this.Parameter.DisplayFormat("_USER.Dorvatia.16523")));
        }


        /// <summary>
        /// 16526 and 16527 are adjacent. 16524 and 16525 have no method here.
        /// </summary>
        [RegisterMappingAttribute("Dorvatia.16526", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Dorvatia.16526", ItemProperty.EngValUnnormalized)]
        public double ReadRegister16526()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.16526"), this.Parameter.DisplayFormat("_USER.Dorvatia.16526")));
        }


        [RegisterMappingAttribute("Dorvatia.16527", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Dorvatia.16527", ItemProperty.EngValUnnormalized)]
        public double ReadRegister16527()
        {
            // Method names must be unique across both halves of the partial class, since C# merges
            // them into one type. A block copied to add a register needs a new method name as well
            // as new strings.
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.16527"), this.Parameter.DisplayFormat("_USER.Dorvatia.16527")));
        }


        /// <summary>
        /// 16409 through 16414 run without a gap from here: six registers, each read the same way.
        /// </summary>
        [RegisterMappingAttribute("Dorvatia.16409", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Dorvatia.16409", ItemProperty.EngValUnnormalized)]
        public double ReadRegister16409()
        {
            // Each body repeats its key literal twice. A typo in only one of them would hand the
            // helper one parameter's value with another parameter's display format.
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.16409"), this.Parameter.DisplayFormat("_USER.Dorvatia.16409")));
        }


        [RegisterMappingAttribute("Dorvatia.16410", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Dorvatia.16410", ItemProperty.EngValUnnormalized)]
        public double ReadRegister16410()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.16410"), this.Parameter.DisplayFormat("_USER.Dorvatia.16410")));
        }


        [RegisterMappingAttribute("Dorvatia.16411", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Dorvatia.16411", ItemProperty.EngValUnnormalized)]
        public double ReadRegister16411()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.16411"), this.Parameter.DisplayFormat("_USER.Dorvatia.16411")));
        }


        [RegisterMappingAttribute("Dorvatia.16412", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Dorvatia.16412", ItemProperty.EngValUnnormalized)]
        public double ReadRegister16412()
        {
            // As everywhere in this class, the value and the format are fetched by two separate
            // calls, not taken from one object, so the key is looked up twice per read.
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.16412"), this.Parameter.DisplayFormat("_USER.Dorvatia.16412")));
        }


        [RegisterMappingAttribute("Dorvatia.16413", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Dorvatia.16413", ItemProperty.EngValUnnormalized)]
        public double ReadRegister16413()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.16413"), this.Parameter.DisplayFormat("_USER.Dorvatia.16413")));
        }


        /// <summary>
        /// 16414 ends this run. 16415 and 16416 have no mapping in this class.
        /// </summary>
        [RegisterMappingAttribute("Dorvatia.16414", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Dorvatia.16414", ItemProperty.EngValUnnormalized)]
        public double ReadRegister16414()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.16414"), this.Parameter.DisplayFormat("_USER.Dorvatia.16414")));
        }


        /// <summary>
        /// 16417 through 16419 follow as three consecutive registers after the gap at 16415 and
        /// 16416.
        /// </summary>
        [RegisterMappingAttribute("Dorvatia.16417", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Dorvatia.16417", ItemProperty.EngValUnnormalized)]
        public double ReadRegister16417()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.16417"), this.Parameter.DisplayFormat("_USER.Dorvatia.16417")));
        }


        [RegisterMappingAttribute("Dorvatia.16418", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Dorvatia.16418", ItemProperty.EngValUnnormalized)]
        public double ReadRegister16418()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.16418"), this.Parameter.DisplayFormat("_USER.Dorvatia.16418")));
        }


        [RegisterMappingAttribute("Dorvatia.16419", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Dorvatia.16419", ItemProperty.EngValUnnormalized)]
        public double ReadRegister16419()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.16419"), this.Parameter.DisplayFormat("_USER.Dorvatia.16419")));
        }


        /// <summary>
        /// 16517 through 16520 are consecutive. 16521 and 16522 are absent, and 16523 is the one
        /// declared earlier in the class.
        /// </summary>
        [RegisterMappingAttribute("Dorvatia.16517", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Dorvatia.16517", ItemProperty.EngValUnnormalized)]
        public double ReadRegister16517()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.16517"), this.Parameter.DisplayFormat("_USER.Dorvatia.16517")));
        }


        [RegisterMappingAttribute("Dorvatia.16518", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Dorvatia.16518", ItemProperty.EngValUnnormalized)]
        public double ReadRegister16518()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.16518"), this.Parameter.DisplayFormat("_USER.Dorvatia.16518")));
        }


        [RegisterMappingAttribute("Dorvatia.16519", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Dorvatia.16519", ItemProperty.EngValUnnormalized)]
        public double ReadRegister16519()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.16519"), this.Parameter.DisplayFormat("_USER.Dorvatia.16519")));
        }


        [RegisterMappingAttribute("Dorvatia.16520", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Dorvatia.16520", ItemProperty.EngValUnnormalized)]
        public double ReadRegister16520()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.16520"), this.Parameter.DisplayFormat("_USER.Dorvatia.16520")));
        }


        /// <summary>
        /// 16528 closes the 165xx set: 16517 to 16520 and 16528 here, with 16523, 16526 and 16527
        /// declared earlier.
        /// </summary>
        [RegisterMappingAttribute("Dorvatia.16528", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Dorvatia.16528", ItemProperty.EngValUnnormalized)]
        public double ReadRegister16528()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.16528"), this.Parameter.DisplayFormat("_USER.Dorvatia.16528")));
        }


        /// <summary>
        /// 16430 through 16432 start a run that resumes at 16434. 16433 has no mapping.
        /// </summary>
        [RegisterMappingAttribute("Dorvatia.16430", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Dorvatia.16430", ItemProperty.EngValUnnormalized)]
        public double ReadRegister16430()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.16430"), this.Parameter.DisplayFormat("_USER.Dorvatia.16430")));
        }


        [RegisterMappingAttribute("Dorvatia.16431", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Dorvatia.16431", ItemProperty.EngValUnnormalized)]
        public double ReadRegister16431()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.16431"), this.Parameter.DisplayFormat("_USER.Dorvatia.16431")));
        }


        [RegisterMappingAttribute("Dorvatia.16432", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Dorvatia.16432", ItemProperty.EngValUnnormalized)]
        public double ReadRegister16432()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.16432"), this.Parameter.DisplayFormat("_USER.Dorvatia.16432")));
        }


        /// <summary>
        /// The run picks up again here after the missing 16433 and continues to 16437.
        /// </summary>
        [RegisterMappingAttribute("Dorvatia.16434", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Dorvatia.16434", ItemProperty.EngValUnnormalized)]
        public double ReadRegister16434()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.16434"), this.Parameter.DisplayFormat("_USER.Dorvatia.16434")));
        }


        [RegisterMappingAttribute("Dorvatia.16435", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Dorvatia.16435", ItemProperty.EngValUnnormalized)]
        public double ReadRegister16435()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.16435"), this.Parameter.DisplayFormat("_USER.Dorvatia.16435")));
        }


        /// <summary>
        /// Same shape as every other read: one key, one helper call, one conversion. A register
        /// that needs scaling or another helper would need a different body and a matching
        /// MappingHelperMethodDependency.
        /// </summary>
        [RegisterMappingAttribute("Dorvatia.16436", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Dorvatia.16436", ItemProperty.EngValUnnormalized)]
        public double ReadRegister16436()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.16436"), this.Parameter.DisplayFormat("_USER.Dorvatia.16436")));
        }


        [RegisterMappingAttribute("Dorvatia.16437", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Dorvatia.16437", ItemProperty.EngValUnnormalized)]
        public double ReadRegister16437()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.16437"), this.Parameter.DisplayFormat("_USER.Dorvatia.16437")));
        }


        /// <summary>
        /// 16460 through 16466 are seven consecutive registers and the last of the higher range
        /// declared here.
        /// </summary>
        [RegisterMappingAttribute("Dorvatia.16460", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Dorvatia.16460", ItemProperty.EngValUnnormalized)]
        public double ReadRegister16460()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.16460"), this.Parameter.DisplayFormat("_USER.Dorvatia.16460")));
        }


        [RegisterMappingAttribute("Dorvatia.16461", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Dorvatia.16461", ItemProperty.EngValUnnormalized)]
        public double ReadRegister16461()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.16461"), this.Parameter.DisplayFormat("_USER.Dorvatia.16461")));
        }


        [RegisterMappingAttribute("Dorvatia.16462", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Dorvatia.16462", ItemProperty.EngValUnnormalized)]
        public double ReadRegister16462()
        {
            // The helper is called directly on the base-class member. Its behaviour for a given
            // value and format is the same for every register here, since no per-register argument
            // besides the key is passed.
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.16462"), this.Parameter.DisplayFormat("_USER.Dorvatia.16462")));
        }


        [RegisterMappingAttribute("Dorvatia.16463", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Dorvatia.16463", ItemProperty.EngValUnnormalized)]
        public double ReadRegister16463()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.16463"), this.Parameter.DisplayFormat("_USER.Dorvatia.16463")));
        }


        [RegisterMappingAttribute("Dorvatia.16464", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Dorvatia.16464", ItemProperty.EngValUnnormalized)]
        public double ReadRegister16464()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.16464"), this.Parameter.DisplayFormat("_USER.Dorvatia.16464")));
        }


        [RegisterMappingAttribute("Dorvatia.16465", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Dorvatia.16465", ItemProperty.EngValUnnormalized)]
        public double ReadRegister16465()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.16465"), this.Parameter.DisplayFormat("_USER.Dorvatia.16465")));
        }


        [RegisterMappingAttribute("Dorvatia.16466", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Dorvatia.16466", ItemProperty.EngValUnnormalized)]
        public double ReadRegister16466()
        {
            // 16466 is the highest-numbered 164xx register in the class; the next methods switch
            // to the lower range.
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.16466"), this.Parameter.DisplayFormat("_USER.Dorvatia.16466")));
        }


        // From here the registers come from a lower number range (8193–8195, 8531–8532). They
        // still use the "Dorvatia." and "_USER.Dorvatia." prefixes and the same helper, so the
        // number width needs no other handling.
        [RegisterMappingAttribute("Dorvatia.8193", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Dorvatia.8193", ItemProperty.EngValUnnormalized)]
        public double ReadRegister8193()
        {
            // 8193 through 8195 are consecutive. Numbers between 8196 and 8530 have no read
            // mapping in this class.
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.8193"), this.Parameter.DisplayFormat("_USER.Dorvatia.8193")));
        }


        [RegisterMappingAttribute("Dorvatia.8194", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Dorvatia.8194", ItemProperty.EngValUnnormalized)]
        public double ReadRegister8194()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.8194"), this.Parameter.DisplayFormat("_USER.Dorvatia.8194")));
        }


        [RegisterMappingAttribute("Dorvatia.8195", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Dorvatia.8195", ItemProperty.EngValUnnormalized)]
        public double ReadRegister8195()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.8195"), this.Parameter.DisplayFormat("_USER.Dorvatia.8195")));
        }


        /// <summary>
        /// 8531 and 8532 are the last two mappings and the only ones above 8195 in the lower range.
        /// </summary>
        [RegisterMappingAttribute("Dorvatia.8531", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Dorvatia.8531", ItemProperty.EngValUnnormalized)]
        public double ReadRegister8531()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.8531"), this.Parameter.DisplayFormat("_USER.Dorvatia.8531")));
        }


        [RegisterMappingAttribute("Dorvatia.8532", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Dorvatia.8532", ItemProperty.EngValUnnormalized)]
        public double ReadRegister8532()
        {
            // The class declares 42 read methods: 37 between 16392 and 16528 and 5 between 8193
            // and 8532. Any list or count checked against them needs updating when one is added or
            // removed.
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.8532"), this.Parameter.DisplayFormat("_USER.Dorvatia.8532")));
        }
    }
}
