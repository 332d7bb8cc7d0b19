using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;

namespace Ixnemex.DorvatiaA2L.Mapping
{
    public partial class BEST_DorvatiaA2LLeLocMappingLibrary : DORVATIA_A2L_MappingLibrary
    {
        /// <summary>
        /// Every method in this class follows one pattern, and the parts must agree. The parameter
        /// key in MappingParameterDependency, the key passed to Parameter.Get and the key passed to
        /// Parameter.DisplayFormat must all be the same string. The register key in RegisterMapping
        /// must carry the same number after "Dorvatia.". If you copy a method for a new register,
        /// change all four places and the method name. If only some are changed, the declared
        /// dependency no longer matches the value actually read, or the method maps one parameter's
        /// value onto another register.
        /// </summary>
        [MappingParameterDependency("_USER.Dorvatia.16413", Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Dorvatia.16413", MappingAttrFlags.Mappable)]
        public double MapDorvatiaRegister16413()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16413"), Parameter.DisplayFormat("_USER.Dorvatia.16413")));
        }

        /// <summary>
        /// Of the repeated parts, only the method name is checked by the compiler. A second
        /// parameterless MapDorvatiaRegister16414 in any part of this partial class fails the
        /// build. A stale number left in one of the four keyed strings still compiles without any
        /// error.
        /// </summary>
        [MappingParameterDependency("_USER.Dorvatia.16414", Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Dorvatia.16414", MappingAttrFlags.Mappable)]
        public double MapDorvatiaRegister16414()
        {
            // Worked example: the register key "Dorvatia.16414" pairs with the parameter key
            // "_USER.Dorvatia.16414", which is the register key with "_USER." put in front. The
            // same rule gives every pair in this file, from the first method down to the last.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16414"), Parameter.DisplayFormat("_USER.Dorvatia.16414")));
        }

        /// <summary>
        /// The numbers jump from 16414 to 16417 here, and later from 16419 to 16517. The method for
        /// a neighbouring register therefore cannot be found by counting positions in the file;
        /// search for the register number instead.
        /// </summary>
        [MappingParameterDependency("_USER.Dorvatia.16417", Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Dorvatia.16417", MappingAttrFlags.Mappable)]
        public double MapDorvatiaRegister16417()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16417"), Parameter.DisplayFormat("_USER.Dorvatia.16417")));
        }

        /// <summary>
        /// The helper dependency string has to name the method the body actually calls. It is a
        /// plain string, so nothing ties it to the call: if a body is changed to use another
        /// helper, this attribute must be changed along with it.
        /// </summary>
        [MappingParameterDependency("_USER.Dorvatia.16418", Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Dorvatia.16418", MappingAttrFlags.Mappable)]
        public double MapDorvatiaRegister16418()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16418"), Parameter.DisplayFormat("_USER.Dorvatia.16418")));
        }

        /// <summary>
        /// ItemProperty.Value names the property of "_USER.Dorvatia.16419" that this mapping is
        /// declared to depend on. It lines up with the Parameter.Get read in the body.
        /// </summary>
        [MappingParameterDependency("_USER.Dorvatia.16419", Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Dorvatia.16419", MappingAttrFlags.Mappable)]
        public double MapDorvatiaRegister16419()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16419"), Parameter.DisplayFormat("_USER.Dorvatia.16419")));
        }

        /// <summary>
        /// MappingAttrFlags.Mappable is the only flag used in any RegisterMapping attribute in this
        /// file, so every register here is marked the same way.
        /// </summary>
        [MappingParameterDependency("_USER.Dorvatia.16517", Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Dorvatia.16517", MappingAttrFlags.Mappable)]
        public double MapDorvatiaRegister16517()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16517"), Parameter.DisplayFormat("_USER.Dorvatia.16517")));
        }

        [MappingParameterDependency("_USER.Dorvatia.16518", Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Dorvatia.16518", MappingAttrFlags.Mappable)]
        public double MapDorvatiaRegister16518()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16518"), Parameter.DisplayFormat("_USER.Dorvatia.16518")));
        }

        [MappingParameterDependency("_USER.Dorvatia.16519", Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Dorvatia.16519", MappingAttrFlags.Mappable)]
        public double MapDorvatiaRegister16519()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16519"), Parameter.DisplayFormat("_USER.Dorvatia.16519")));
        }

        [MappingParameterDependency("_USER.Dorvatia.16520", Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Dorvatia.16520", MappingAttrFlags.Mappable)]
        public double MapDorvatiaRegister16520()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16520"), Parameter.DisplayFormat("_USER.Dorvatia.16520")));
        }

        /// <summary>
        /// 16528 is followed by 16430, so the methods are not sorted by register number. The order
        /// in which members are declared makes no difference to the compiler.
        /// </summary>
        [MappingParameterDependency("_USER.Dorvatia.16528", Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Dorvatia.16528", MappingAttrFlags.Mappable)]
        public double MapDorvatiaRegister16528()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16528"), Parameter.DisplayFormat("_USER.Dorvatia.16528")));
        }

        /// <summary>
        /// The run restarts at 16430, below the 165xx numbers just above it, and 16433 is skipped
        /// between 16432 and 16434. Do not assume keys are consecutive when placing a new register.
        /// </summary>
        [MappingParameterDependency("_USER.Dorvatia.16430", Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Dorvatia.16430", MappingAttrFlags.Mappable)]
        public double MapDorvatiaRegister16430()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16430"), Parameter.DisplayFormat("_USER.Dorvatia.16430")));
        }

        [MappingParameterDependency("_USER.Dorvatia.16431", Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Dorvatia.16431", MappingAttrFlags.Mappable)]
        public double MapDorvatiaRegister16431()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16431"), Parameter.DisplayFormat("_USER.Dorvatia.16431")));
        }

        [MappingParameterDependency("_USER.Dorvatia.16432", Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Dorvatia.16432", MappingAttrFlags.Mappable)]
        public double MapDorvatiaRegister16432()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16432"), Parameter.DisplayFormat("_USER.Dorvatia.16432")));
        }

        [MappingParameterDependency("_USER.Dorvatia.16434", Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Dorvatia.16434", MappingAttrFlags.Mappable)]
        public double MapDorvatiaRegister16434()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16434"), Parameter.DisplayFormat("_USER.Dorvatia.16434")));
        }

        /// <summary>
        /// Each parameter key appears in exactly one method here. A change to
        /// "_USER.Dorvatia.16435" therefore reaches no other register mapped in this file.
        /// </summary>
        [MappingParameterDependency("_USER.Dorvatia.16435", Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Dorvatia.16435", MappingAttrFlags.Mappable)]
        public double MapDorvatiaRegister16435()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16435"), Parameter.DisplayFormat("_USER.Dorvatia.16435")));
        }

        [MappingParameterDependency("_USER.Dorvatia.16436", Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Dorvatia.16436", MappingAttrFlags.Mappable)]
        public double MapDorvatiaRegister16436()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16436"), Parameter.DisplayFormat("_USER.Dorvatia.16436")));
        }

        [MappingParameterDependency("_USER.Dorvatia.16437", Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Dorvatia.16437", MappingAttrFlags.Mappable)]
        public double MapDorvatiaRegister16437()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16437"), Parameter.DisplayFormat("_USER.Dorvatia.16437")));
        }

        /// <summary>
        /// 16460 to 16466 is the longest unbroken run of numbers in the file, seven methods in a
        /// row with consecutive keys.
        /// </summary>
        [MappingParameterDependency("_USER.Dorvatia.16460", Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Dorvatia.16460", MappingAttrFlags.Mappable)]
        public double MapDorvatiaRegister16460()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16460"), Parameter.DisplayFormat("_USER.Dorvatia.16460")));
        }

        [MappingParameterDependency("_USER.Dorvatia.16461", Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Dorvatia.16461", MappingAttrFlags.Mappable)]
        public double MapDorvatiaRegister16461()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16461"), Parameter.DisplayFormat("_USER.Dorvatia.16461")));
        }

        [MappingParameterDependency("_USER.Dorvatia.16462", Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Dorvatia.16462", MappingAttrFlags.Mappable)]
        public double MapDorvatiaRegister16462()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16462"), Parameter.DisplayFormat("_USER.Dorvatia.16462")));
        }

        [MappingParameterDependency("_USER.Dorvatia.16463", Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Dorvatia.16463", MappingAttrFlags.Mappable)]
        public double MapDorvatiaRegister16463()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16463"), Parameter.DisplayFormat("_USER.Dorvatia.16463")));
        }

        [MappingParameterDependency("_USER.Dorvatia.16464", Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Dorvatia.16464", MappingAttrFlags.Mappable)]
        public double MapDorvatiaRegister16464()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16464"), Parameter.DisplayFormat("_USER.Dorvatia.16464")));
        }

        [MappingParameterDependency("_USER.Dorvatia.16465", Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Dorvatia.16465", MappingAttrFlags.Mappable)]
        public double MapDorvatiaRegister16465()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16465"), Parameter.DisplayFormat("_USER.Dorvatia.16465")));
        }

        [MappingParameterDependency("_USER.Dorvatia.16466", Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Dorvatia.16466", MappingAttrFlags.Mappable)]
        public double MapDorvatiaRegister16466()
        {
            // 16466 is the last register with a five-digit number before the four-digit keys
            // begin. Those keys are shorter but follow the same prefix rule.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16466"), Parameter.DisplayFormat("_USER.Dorvatia.16466")));
        }

        /// <summary>
        /// This method starts the 8xxx registers: 8193 to 8195, then 8531 to 8533, then 8336 to
        /// 8340, then 8448 and 8452. As in the other groups, the parameter key's number follows
        /// "_USER.Dorvatia." and must equal the register key's number after "Dorvatia.".
        /// </summary>
        [MappingParameterDependency("_USER.Dorvatia.8193", Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Dorvatia.8193", MappingAttrFlags.Mappable)]
        public double MapDorvatiaRegister8193()
        {
            // Four-digit keys carry no padding. The string is "_USER.Dorvatia.8193", and the
            // register key, the DisplayFormat key and the method name use the same unpadded 8193.
            // Every place must be written without leading zeros to stay in step.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.8193"), Parameter.DisplayFormat("_USER.Dorvatia.8193")));
        }

        [MappingParameterDependency("_USER.Dorvatia.8194", Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Dorvatia.8194", MappingAttrFlags.Mappable)]
        public double MapDorvatiaRegister8194()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.8194"), Parameter.DisplayFormat("_USER.Dorvatia.8194")));
        }

        [MappingParameterDependency("_USER.Dorvatia.8195", Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Dorvatia.8195", MappingAttrFlags.Mappable)]
        public double MapDorvatiaRegister8195()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.8195"), Parameter.DisplayFormat("_USER.Dorvatia.8195")));
        }

        [MappingParameterDependency("_USER.Dorvatia.8531", Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Dorvatia.8531", MappingAttrFlags.Mappable)]
        public double MapDorvatiaRegister8531()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.8531"), Parameter.DisplayFormat("_USER.Dorvatia.8531")));
        }

        [MappingParameterDependency("_USER.Dorvatia.8532", Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Dorvatia.8532", MappingAttrFlags.Mappable)]
        public double MapDorvatiaRegister8532()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.8532"), Parameter.DisplayFormat("_USER.Dorvatia.8532")));
        }

        [MappingParameterDependency("_USER.Dorvatia.8533", Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Dorvatia.8533", MappingAttrFlags.Mappable)]
        public double MapDorvatiaRegister8533()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.8533"), Parameter.DisplayFormat("_USER.Dorvatia.8533")));
        }

        /// <summary>
        /// Nothing is cached in this method. Each call asks Parameter for the value and the display
        /// format again, so any reuse of earlier results is left to Parameter and the helper.
        /// </summary>
        [MappingParameterDependency("_USER.Dorvatia.8336", Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Dorvatia.8336", MappingAttrFlags.Mappable)]
        public double MapDorvatiaRegister8336()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.8336"), Parameter.DisplayFormat("_USER.Dorvatia.8336")));
        }

        [MappingParameterDependency("_USER.Dorvatia.8337", Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Dorvatia.8337", MappingAttrFlags.Mappable)]
        public double MapDorvatiaRegister8337()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.8337"), Parameter.DisplayFormat("_USER.Dorvatia.8337")));
        }

        [MappingParameterDependency("_USER.Dorvatia.8338", Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Dorvatia.8338", MappingAttrFlags.Mappable)]
        public double MapDorvatiaRegister8338()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.8338"), Parameter.DisplayFormat("_USER.Dorvatia.8338")));
        }

        [MappingParameterDependency("_USER.Dorvatia.8339", Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Dorvatia.8339", MappingAttrFlags.Mappable)]
        public double MapDorvatiaRegister8339()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.8339"), Parameter.DisplayFormat("_USER.Dorvatia.8339")));
        }

        [MappingParameterDependency("_USER.Dorvatia.8340", Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Dorvatia.8340", MappingAttrFlags.Mappable)]
        public double MapDorvatiaRegister8340()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.8340"), Parameter.DisplayFormat("_USER.Dorvatia.8340")));
        }

        [MappingParameterDependency("_USER.Dorvatia.8448", Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Dorvatia.8448", MappingAttrFlags.Mappable)]
        public double MapDorvatiaRegister8448()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.8448"), Parameter.DisplayFormat("_USER.Dorvatia.8448")));
        }

        /// <summary>
        /// 8452 closes the four-digit block. The blocks have no helper of their own, and each is
        /// just a run of independent methods with an identical body.
        /// </summary>
        [MappingParameterDependency("_USER.Dorvatia.8452", Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Dorvatia.8452", MappingAttrFlags.Mappable)]
        public double MapDorvatiaRegister8452()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.8452"), Parameter.DisplayFormat("_USER.Dorvatia.8452")));
        }

        /// <summary>
        /// 15744 and 15745 form their own pair after the four-digit block and are mapped exactly
        /// like the rest. The summary before 8193 stops at 8452 and does not list them.
        /// </summary>
        [MappingParameterDependency("_USER.Dorvatia.15744", Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Dorvatia.15744", MappingAttrFlags.Mappable)]
        public double MapDorvatiaRegister15744()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.15744"), Parameter.DisplayFormat("_USER.Dorvatia.15744")));
        }

        [MappingParameterDependency("_USER.Dorvatia.15745", Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Dorvatia.15745", MappingAttrFlags.Mappable)]
        public double MapDorvatiaRegister15745()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.15745"), Parameter.DisplayFormat("_USER.Dorvatia.15745")));
        }

        /// <summary>
        /// 53274 to 53276 are the highest numbers in the file. The path's upper bound, 53276,
        /// matches the last method. Its lower bound, 16413, matches the first method rather than
        /// the smallest number, which is 8193.
        /// </summary>
        [MappingParameterDependency("_USER.Dorvatia.53274", Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Dorvatia.53274", MappingAttrFlags.Mappable)]
        public double MapDorvatiaRegister53274()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.53274"), Parameter.DisplayFormat("_USER.Dorvatia.53274")));
        }

        [MappingParameterDependency("_USER.Dorvatia.53275", Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Dorvatia.53275", MappingAttrFlags.Mappable)]
        public double MapDorvatiaRegister53275()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.53275"), Parameter.DisplayFormat("_USER.Dorvatia.53275")));
        }

        [MappingParameterDependency("_USER.Dorvatia.53276", Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Dorvatia.53276", MappingAttrFlags.Mappable)]
        public double MapDorvatiaRegister53276()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.53276"), Parameter.DisplayFormat("_USER.Dorvatia.53276")));
        }
    }
}
