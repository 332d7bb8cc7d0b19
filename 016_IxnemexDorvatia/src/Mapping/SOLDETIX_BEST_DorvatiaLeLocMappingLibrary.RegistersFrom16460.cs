namespace Ixnemex.Dorvatia.Mapping
{
    // using Ixnemex.Core.Interface.Device.OnlineView;
    using Ixnemex.Core.Mapping;
    using Ixnemex.Mapping.Mapping;
    // using Ixnemex.Mapping.Mapping.Functions;
    using Ixnemex.Mapping.Models;

    public partial class SOLDETIX_BEST_DorvatiaLeLocMappingLibrary : DORVATIA_MappingLibrary
    {
        /// <summary>
        /// Each method carries three attributes: the parameter key with the one item property it
        /// reads, the register name it maps flagged Required, and the helper it calls, named by
        /// string. The register name is the parameter key without its "_USER." prefix, so
        /// "_USER.Dorvatia.16460" maps to "Dorvatia.16460".
        /// </summary>
        [MappingParameterDependency("_USER.Dorvatia.16460", new ItemProperty[] { ItemProperty.Value })]
        [RegisterMapping("Dorvatia.16460", MappingAttrFlags.Required)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadNumericRegister16460()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16460"), Parameter.DisplayFormat("_USER.Dorvatia.16460")));
        }

        /// <summary>
        /// The key string appears three times per register: in the dependency attribute, in
        /// Parameter.Get and in Parameter.DisplayFormat. The register name repeats it without the
        /// prefix. When a block is copied for a new register, all four places and the method name
        /// have to change together, or the attributes describe a different register than the body
        /// reads.
        /// </summary>
        [MappingParameterDependency("_USER.Dorvatia.16461", new ItemProperty[] { ItemProperty.Value })]
        [RegisterMapping("Dorvatia.16461", MappingAttrFlags.Required)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadNumericRegister16461()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16461"), Parameter.DisplayFormat("_USER.Dorvatia.16461")));
        }

        /// <summary>
        /// Registers 16460 to 16466 form one consecutive run of seven methods at the top. After it
        /// the numbers jump to the 8192 range, and the file keeps no numeric order.
        /// </summary>
        [MappingParameterDependency("_USER.Dorvatia.16462", new ItemProperty[] { ItemProperty.Value })]
        [RegisterMapping("Dorvatia.16462", MappingAttrFlags.Required)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadNumericRegister16462()
        {
            // The value and the display format come from two separate Parameter calls on one key.
            // The helper receives both in a single call and never looks up the key itself.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16462"), Parameter.DisplayFormat("_USER.Dorvatia.16462")));
        }

        /// <summary>
        /// The helper name in MappingHelperMethodDependency is a plain string literal. The compiler
        /// does not tie it to MapRegisterValueNumericDirect, so renaming the helper leaves every
        /// one of these attribute strings unchanged unless they are edited as well.
        /// </summary>
        [MappingParameterDependency("_USER.Dorvatia.16463", new ItemProperty[] { ItemProperty.Value })]
        [RegisterMapping("Dorvatia.16463", MappingAttrFlags.Required)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadNumericRegister16463()
        {
            // The method takes no arguments. Its result depends only on what Parameter returns for
            // this key at the moment of the call.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16463"), Parameter.DisplayFormat("_USER.Dorvatia.16463")));
        }

        /// <summary>
        /// The dependency array is created inline in each attribute and holds a single element,
        /// ItemProperty.Value. No method here lists a second property.
        /// </summary>
        [MappingParameterDependency("_USER.Dorvatia.16464", new ItemProperty[] { ItemProperty.Value })]
        [RegisterMapping("Dorvatia.16464", MappingAttrFlags.Required)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadNumericRegister16464()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16464"), Parameter.DisplayFormat("_USER.Dorvatia.16464")));
        }

        /// <summary>
        /// All 42 register mappings in this file use MappingAttrFlags.Required, and no other flag
        /// appears in any of them.
        /// </summary>
        [MappingParameterDependency("_USER.Dorvatia.16465", new ItemProperty[] { ItemProperty.Value })]
        [RegisterMapping("Dorvatia.16465", MappingAttrFlags.Required)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadNumericRegister16465()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16465"), Parameter.DisplayFormat("_USER.Dorvatia.16465")));
        }

        /// <summary>
        /// Register 16466 closes the run that began at 16460.
        /// </summary>
        [MappingParameterDependency("_USER.Dorvatia.16466", new ItemProperty[] { ItemProperty.Value })]
        [RegisterMapping("Dorvatia.16466", MappingAttrFlags.Required)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadNumericRegister16466()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16466"), Parameter.DisplayFormat("_USER.Dorvatia.16466")));
        }

        /// <summary>
        /// Register 8193 starts a run of three, 8193 to 8195. Its lower neighbour 8192 is mapped
        /// further down, and 8196 and 8197 follow later still. Across the file, the registers from
        /// 8192 to 8197 each have a method.
        /// </summary>
        [MappingParameterDependency("_USER.Dorvatia.8193", new ItemProperty[] { ItemProperty.Value })]
        [RegisterMapping("Dorvatia.8193", MappingAttrFlags.Required)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadNumericRegister8193()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.8193"), Parameter.DisplayFormat("_USER.Dorvatia.8193")));
        }

        [MappingParameterDependency("_USER.Dorvatia.8194", new ItemProperty[] { ItemProperty.Value })]
        [RegisterMapping("Dorvatia.8194", MappingAttrFlags.Required)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadNumericRegister8194()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.8194"), Parameter.DisplayFormat("_USER.Dorvatia.8194")));
        }

        [MappingParameterDependency("_USER.Dorvatia.8195", new ItemProperty[] { ItemProperty.Value })]
        [RegisterMapping("Dorvatia.8195", MappingAttrFlags.Required)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadNumericRegister8195()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.8195"), Parameter.DisplayFormat("_USER.Dorvatia.8195")));
        }

        /// <summary>
        /// Registers 8531 to 8533 form a run here. Registers 8528, 8529 and 8530 appear lower in
        /// the file, so 8528 to 8533 are all mapped, but in two separate places.
        /// </summary>
        [MappingParameterDependency("_USER.Dorvatia.8531", new ItemProperty[] { ItemProperty.Value })]
        [RegisterMapping("Dorvatia.8531", MappingAttrFlags.Required)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadNumericRegister8531()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.8531"), Parameter.DisplayFormat("_USER.Dorvatia.8531")));
        }

        [MappingParameterDependency("_USER.Dorvatia.8532", new ItemProperty[] { ItemProperty.Value })]
        [RegisterMapping("Dorvatia.8532", MappingAttrFlags.Required)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadNumericRegister8532()
        {
            // The key literal inside Get and DisplayFormat must stay character-for-character
            // identical. A typo in just one of them would pass a value and a format from different
            // parameters to the helper.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.8532"), Parameter.DisplayFormat("_USER.Dorvatia.8532")));
        }

        [MappingParameterDependency("_USER.Dorvatia.8533", new ItemProperty[] { ItemProperty.Value })]
        [RegisterMapping("Dorvatia.8533", MappingAttrFlags.Required)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadNumericRegister8533()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.8533"), Parameter.DisplayFormat("_USER.Dorvatia.8533")));
        }

        /// <summary>
        /// Registers 8336 to 8340 form a run of five consecutive methods.
        /// </summary>
        [MappingParameterDependency("_USER.Dorvatia.8336", new ItemProperty[] { ItemProperty.Value })]
        [RegisterMapping("Dorvatia.8336", MappingAttrFlags.Required)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadNumericRegister8336()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.8336"), Parameter.DisplayFormat("_USER.Dorvatia.8336")));
        }

        [MappingParameterDependency("_USER.Dorvatia.8337", new ItemProperty[] { ItemProperty.Value })]
        [RegisterMapping("Dorvatia.8337", MappingAttrFlags.Required)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadNumericRegister8337()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.8337"), Parameter.DisplayFormat("_USER.Dorvatia.8337")));
        }

        [MappingParameterDependency("_USER.Dorvatia.8338", new ItemProperty[] { ItemProperty.Value })]
        [RegisterMapping("Dorvatia.8338", MappingAttrFlags.Required)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadNumericRegister8338()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.8338"), Parameter.DisplayFormat("_USER.Dorvatia.8338")));
        }

        /// <summary>
        /// The method name repeats the register number. Two blocks accidentally given the same
        /// number would produce two parameterless methods with one name in the class, which does
        /// not compile.
        /// </summary>
        [MappingParameterDependency("_USER.Dorvatia.8339", new ItemProperty[] { ItemProperty.Value })]
        [RegisterMapping("Dorvatia.8339", MappingAttrFlags.Required)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadNumericRegister8339()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.8339"), Parameter.DisplayFormat("_USER.Dorvatia.8339")));
        }

        [MappingParameterDependency("_USER.Dorvatia.8340", new ItemProperty[] { ItemProperty.Value })]
        [RegisterMapping("Dorvatia.8340", MappingAttrFlags.Required)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadNumericRegister8340()
        {
            // Register 8340 ends the run of five started at 8336.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.8340"), Parameter.DisplayFormat("_USER.Dorvatia.8340")));
        }

        /// <summary>
        /// Registers 8448 and 8452 sit together here. Registers 8453 and 8449 to 8451 are mapped
        /// further down, so every register from 8448 to 8453 has a method somewhere in the file.
        /// </summary>
        [MappingParameterDependency("_USER.Dorvatia.8448", new ItemProperty[] { ItemProperty.Value })]
        [RegisterMapping("Dorvatia.8448", MappingAttrFlags.Required)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadNumericRegister8448()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.8448"), Parameter.DisplayFormat("_USER.Dorvatia.8448")));
        }

        [MappingParameterDependency("_USER.Dorvatia.8452", new ItemProperty[] { ItemProperty.Value })]
        [RegisterMapping("Dorvatia.8452", MappingAttrFlags.Required)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadNumericRegister8452()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.8452"), Parameter.DisplayFormat("_USER.Dorvatia.8452")));
        }

        /// <summary>
        /// Registers 15744 and 15745 form a pair of consecutive methods.
        /// </summary>
        [MappingParameterDependency("_USER.Dorvatia.15744", new ItemProperty[] { ItemProperty.Value })]
        [RegisterMapping("Dorvatia.15744", MappingAttrFlags.Required)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadNumericRegister15744()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.15744"), Parameter.DisplayFormat("_USER.Dorvatia.15744")));
        }

        [MappingParameterDependency("_USER.Dorvatia.15745", new ItemProperty[] { ItemProperty.Value })]
        [RegisterMapping("Dorvatia.15745", MappingAttrFlags.Required)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadNumericRegister15745()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.15745"), Parameter.DisplayFormat("_USER.Dorvatia.15745")));
        }

        /// <summary>
        /// Registers 53274 to 53276 are the highest numbers in the file and form a run of three.
        /// </summary>
        [MappingParameterDependency("_USER.Dorvatia.53274", new ItemProperty[] { ItemProperty.Value })]
        [RegisterMapping("Dorvatia.53274", MappingAttrFlags.Required)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadNumericRegister53274()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.53274"), Parameter.DisplayFormat("_USER.Dorvatia.53274")));
        }

        [MappingParameterDependency("_USER.Dorvatia.53275", new ItemProperty[] { ItemProperty.Value })]
        [RegisterMapping("Dorvatia.53275", MappingAttrFlags.Required)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadNumericRegister53275()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.53275"), Parameter.DisplayFormat("_USER.Dorvatia.53275")));
        }

        [MappingParameterDependency("_USER.Dorvatia.53276", new ItemProperty[] { ItemProperty.Value })]
        [RegisterMapping("Dorvatia.53276", MappingAttrFlags.Required)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadNumericRegister53276()
        {
            // The key ending in 53276 is used here exactly as in the attribute above. That keeps
            // the declared dependency and the parameter actually read identical.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.53276"), Parameter.DisplayFormat("_USER.Dorvatia.53276")));
        }

        /// <summary>
        /// Register 8192 is the lowest number in the file. It is mapped here rather than next to
        /// 8193.
        /// </summary>
        [MappingParameterDependency("_USER.Dorvatia.8192", new ItemProperty[] { ItemProperty.Value })]
        [RegisterMapping("Dorvatia.8192", MappingAttrFlags.Required)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadNumericRegister8192()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.8192"), Parameter.DisplayFormat("_USER.Dorvatia.8192")));
        }

        /// <summary>
        /// Register 8529 stands alone at this point. Its neighbours 8528 and 8530 come further
        /// down.
        /// </summary>
        [MappingParameterDependency("_USER.Dorvatia.8529", new ItemProperty[] { ItemProperty.Value })]
        [RegisterMapping("Dorvatia.8529", MappingAttrFlags.Required)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadNumericRegister8529()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.8529"), Parameter.DisplayFormat("_USER.Dorvatia.8529")));
        }

        /// <summary>
        /// Registers 8453, then 8449 to 8451, complete the 8448 to 8453 range begun earlier.
        /// </summary>
        [MappingParameterDependency("_USER.Dorvatia.8453", new ItemProperty[] { ItemProperty.Value })]
        [RegisterMapping("Dorvatia.8453", MappingAttrFlags.Required)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadNumericRegister8453()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.8453"), Parameter.DisplayFormat("_USER.Dorvatia.8453")));
        }

        /// <summary>
        /// Registers 8449, 8450 and 8451 follow in ascending order from here.
        /// </summary>
        [MappingParameterDependency("_USER.Dorvatia.8449", new ItemProperty[] { ItemProperty.Value })]
        [RegisterMapping("Dorvatia.8449", MappingAttrFlags.Required)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadNumericRegister8449()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.8449"), Parameter.DisplayFormat("_USER.Dorvatia.8449")));
        }

        [MappingParameterDependency("_USER.Dorvatia.8450", new ItemProperty[] { ItemProperty.Value })]
        [RegisterMapping("Dorvatia.8450", MappingAttrFlags.Required)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadNumericRegister8450()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.8450"), Parameter.DisplayFormat("_USER.Dorvatia.8450")));
        }

        [MappingParameterDependency("_USER.Dorvatia.8451", new ItemProperty[] { ItemProperty.Value })]
        [RegisterMapping("Dorvatia.8451", MappingAttrFlags.Required)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadNumericRegister8451()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.8451"), Parameter.DisplayFormat("_USER.Dorvatia.8451")));
        }

        /// <summary>
        /// Six registers, 8966, 8961, 8965, 8964, 8967 and 8963, appear in this mixed order.
        /// Reordering them changes nothing in any method body, since none refers to another.
        /// </summary>
        [MappingParameterDependency("_USER.Dorvatia.8966", new ItemProperty[] { ItemProperty.Value })]
        [RegisterMapping("Dorvatia.8966", MappingAttrFlags.Required)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadNumericRegister8966()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.8966"), Parameter.DisplayFormat("_USER.Dorvatia.8966")));
        }

        [MappingParameterDependency("_USER.Dorvatia.8961", new ItemProperty[] { ItemProperty.Value })]
        [RegisterMapping("Dorvatia.8961", MappingAttrFlags.Required)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadNumericRegister8961()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.8961"), Parameter.DisplayFormat("_USER.Dorvatia.8961")));
        }

        [MappingParameterDependency("_USER.Dorvatia.8965", new ItemProperty[] { ItemProperty.Value })]
        [RegisterMapping("Dorvatia.8965", MappingAttrFlags.Required)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadNumericRegister8965()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.8965"), Parameter.DisplayFormat("_USER.Dorvatia.8965")));
        }

        [MappingParameterDependency("_USER.Dorvatia.8964", new ItemProperty[] { ItemProperty.Value })]
        [RegisterMapping("Dorvatia.8964", MappingAttrFlags.Required)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadNumericRegister8964()
        {
            // As in every block, the only register-specific part of the body is the key literal,
            // here ending in 8964.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.8964"), Parameter.DisplayFormat("_USER.Dorvatia.8964")));
        }

        [MappingParameterDependency("_USER.Dorvatia.8967", new ItemProperty[] { ItemProperty.Value })]
        [RegisterMapping("Dorvatia.8967", MappingAttrFlags.Required)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadNumericRegister8967()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.8967"), Parameter.DisplayFormat("_USER.Dorvatia.8967")));
        }

        [MappingParameterDependency("_USER.Dorvatia.8963", new ItemProperty[] { ItemProperty.Value })]
        [RegisterMapping("Dorvatia.8963", MappingAttrFlags.Required)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadNumericRegister8963()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.8963"), Parameter.DisplayFormat("_USER.Dorvatia.8963")));
        }

        /// <summary>
        /// Registers 8196 and 8197 extend the 8192 to 8195 numbers mapped earlier.
        /// </summary>
        [MappingParameterDependency("_USER.Dorvatia.8196", new ItemProperty[] { ItemProperty.Value })]
        [RegisterMapping("Dorvatia.8196", MappingAttrFlags.Required)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadNumericRegister8196()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.8196"), Parameter.DisplayFormat("_USER.Dorvatia.8196")));
        }

        [MappingParameterDependency("_USER.Dorvatia.8197", new ItemProperty[] { ItemProperty.Value })]
        [RegisterMapping("Dorvatia.8197", MappingAttrFlags.Required)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadNumericRegister8197()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.8197"), Parameter.DisplayFormat("_USER.Dorvatia.8197")));
        }

        /// <summary>
        /// Registers 8528 and 8530 fill in around 8529, which is mapped further up.
        /// </summary>
        [MappingParameterDependency("_USER.Dorvatia.8528", new ItemProperty[] { ItemProperty.Value })]
        [RegisterMapping("Dorvatia.8528", MappingAttrFlags.Required)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadNumericRegister8528()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.8528"), Parameter.DisplayFormat("_USER.Dorvatia.8528")));
        }

        [MappingParameterDependency("_USER.Dorvatia.8530", new ItemProperty[] { ItemProperty.Value })]
        [RegisterMapping("Dorvatia.8530", MappingAttrFlags.Required)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadNumericRegister8530()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.8530"), Parameter.DisplayFormat("_USER.Dorvatia.8530")));
        }

        /// <summary>
        /// Register 9020 stands alone and is the last mapping in the file. It follows the same
        /// attribute pattern and the same four-call path as every method above.
        /// </summary>
        [MappingParameterDependency("_USER.Dorvatia.9020", new ItemProperty[] { ItemProperty.Value })]
        [RegisterMapping("Dorvatia.9020", MappingAttrFlags.Required)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadNumericRegister9020()
        {
            // The key literal here ends in 9020 and matches the dependency attribute and the
            // register name above it.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.9020"), Parameter.DisplayFormat("_USER.Dorvatia.9020")));
        }
    }
}
