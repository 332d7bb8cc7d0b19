#pragma warning disable CS0108

namespace Ixnemex.Dorvatia.Mapping
{
    using System.Diagnostics.Contracts;
    using Ixnemex.Core.Mapping;
    using Ixnemex.Mapping.Mapping;
    using Ixnemex.Mapping.Models;


    public partial class SOLDETIX_BEST_DorvatiaLeLocMappingLibrary : DORVATIA_MappingLibrary
    {
        /// <summary>
        /// Each method in this class maps one read-only register "Dorvatia.N" to the user parameter
        /// "_USER.Dorvatia.N" with the same N, and the method name carries that N too. N appears in
        /// four places: the register key, the dependency key, and the two lookups in the body. All
        /// four must stay identical. If one drifts, the register either reports another parameter's
        /// value or declares a dependency on a parameter it does not read. The helper dependency
        /// names MapRegisterValueNumericDirect as a plain string, so renaming the helper means
        /// changing this string in every method as well. ReadOnly applies to all registers in this
        /// class, and no write method is defined for any of them here.
        /// </summary>
        [RegisterMapping("Dorvatia.16707", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Dorvatia.16707", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDorvatiaRegister16707()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16707"), Parameter.DisplayFormat("_USER.Dorvatia.16707")));
        }
        /// <summary>
        /// The register and parameter keys in these attributes are plain string literals. The
        /// compiler checks them neither against the method name nor against the strings in the
        /// body, so a mistyped number still builds.
        /// </summary>
        [RegisterMapping("Dorvatia.16708", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Dorvatia.16708", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDorvatiaRegister16708()
        {
            // The key in Get and the key in DisplayFormat must both be "_USER.Dorvatia.16708".
            // Copying a line from another method and changing only one of them pairs a value with
            // the wrong format.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16708"), Parameter.DisplayFormat("_USER.Dorvatia.16708")));
        }
        /// <summary>
        /// The method takes no arguments. Its only inputs are the value and the display format of
        /// _USER.Dorvatia.16709, both fetched through Parameter at the moment of the call.
        /// </summary>
        [RegisterMapping("Dorvatia.16709", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Dorvatia.16709", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDorvatiaRegister16709()
        {
            // The dependency attribute names only ItemProperty.Value of _USER.Dorvatia.16709,
            // while this line also reads the display format of that parameter.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16709"), Parameter.DisplayFormat("_USER.Dorvatia.16709")));
        }
        /// <summary>
        /// Method names must be unique across every part of a partial class. A register added in
        /// another part must not reuse ReadDorvatiaRegister16710 or any other name from this run,
        /// or the class will not compile.
        /// </summary>
        [RegisterMapping("Dorvatia.16710", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Dorvatia.16710", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDorvatiaRegister16710()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16710"), Parameter.DisplayFormat("_USER.Dorvatia.16710")));
        }
        /// <summary>
        /// Here 16711 = 16707 + 4, so this is the fifth method. The run continues without gaps up
        /// to 16748, giving 16748 − 16707 + 1 = 42 registers in this part.
        /// </summary>
        [RegisterMapping("Dorvatia.16711", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Dorvatia.16711", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDorvatiaRegister16711()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16711"), Parameter.DisplayFormat("_USER.Dorvatia.16711")));
        }
        /// <summary>
        /// The display format goes into the helper as an argument. This method applies no rounding
        /// or formatting of its own to the double it returns.
        /// </summary>
        [RegisterMapping("Dorvatia.16712", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Dorvatia.16712", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDorvatiaRegister16712()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16712"), Parameter.DisplayFormat("_USER.Dorvatia.16712")));
        }
        /// <summary>
        /// Being public, the method can also be called directly on a library instance. It performs
        /// the same two lookups and the same helper call however it is reached.
        /// </summary>
        [RegisterMapping("Dorvatia.16713", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Dorvatia.16713", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDorvatiaRegister16713()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16713"), Parameter.DisplayFormat("_USER.Dorvatia.16713")));
        }
        [RegisterMapping("Dorvatia.16714", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Dorvatia.16714", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDorvatiaRegister16714()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16714"), Parameter.DisplayFormat("_USER.Dorvatia.16714")));
        }
        /// <summary>
        /// No value is cached between calls. Both lookups run again on every read of register
        /// 16715.
        /// </summary>
        [RegisterMapping("Dorvatia.16715", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Dorvatia.16715", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDorvatiaRegister16715()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16715"), Parameter.DisplayFormat("_USER.Dorvatia.16715")));
        }
        /// <summary>
        /// Register 16716 is the tenth in the run, since 16716 − 16707 + 1 = 10.
        /// </summary>
        [RegisterMapping("Dorvatia.16716", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Dorvatia.16716", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDorvatiaRegister16716()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16716"), Parameter.DisplayFormat("_USER.Dorvatia.16716")));
        }
        [RegisterMapping("Dorvatia.16717", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Dorvatia.16717", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDorvatiaRegister16717()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16717"), Parameter.DisplayFormat("_USER.Dorvatia.16717")));
        }
        /// <summary>
        /// No method here calls another one. Removing register 16718 leaves every other method in
        /// this file unchanged in behaviour.
        /// </summary>
        [RegisterMapping("Dorvatia.16718", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Dorvatia.16718", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDorvatiaRegister16718()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16718"), Parameter.DisplayFormat("_USER.Dorvatia.16718")));
        }
        [RegisterMapping("Dorvatia.16719", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Dorvatia.16719", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDorvatiaRegister16719()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16719"), Parameter.DisplayFormat("_USER.Dorvatia.16719")));
        }
        /// <summary>
        /// Register 16720 is the fourteenth in the run, since 16720 − 16707 + 1 = 14.
        /// </summary>
        [RegisterMapping("Dorvatia.16720", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Dorvatia.16720", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDorvatiaRegister16720()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16720"), Parameter.DisplayFormat("_USER.Dorvatia.16720")));
        }
        [RegisterMapping("Dorvatia.16721", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Dorvatia.16721", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDorvatiaRegister16721()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16721"), Parameter.DisplayFormat("_USER.Dorvatia.16721")));
        }
        /// <summary>
        /// C# attaches each attribute to the member directly below it. Moving a whole block,
        /// attributes included, keeps the register paired with its method, while moving only the
        /// method leaves its attributes on whatever follows.
        /// </summary>
        [RegisterMapping("Dorvatia.16722", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Dorvatia.16722", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDorvatiaRegister16722()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16722"), Parameter.DisplayFormat("_USER.Dorvatia.16722")));
        }
        [RegisterMapping("Dorvatia.16723", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Dorvatia.16723", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDorvatiaRegister16723()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16723"), Parameter.DisplayFormat("_USER.Dorvatia.16723")));
        }
        /// <summary>
        /// Register 16724 is the eighteenth in the run, since 16724 − 16707 + 1 = 18.
        /// </summary>
        [RegisterMapping("Dorvatia.16724", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Dorvatia.16724", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDorvatiaRegister16724()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16724"), Parameter.DisplayFormat("_USER.Dorvatia.16724")));
        }
        [RegisterMapping("Dorvatia.16725", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Dorvatia.16725", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDorvatiaRegister16725()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16725"), Parameter.DisplayFormat("_USER.Dorvatia.16725")));
        }
        /// <summary>
        /// Whatever Get returns for _USER.Dorvatia.16726 is handed straight to the helper. This
        /// method adds no check of its own for a missing or null value.
        /// </summary>
        [RegisterMapping("Dorvatia.16726", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Dorvatia.16726", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDorvatiaRegister16726()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16726"), Parameter.DisplayFormat("_USER.Dorvatia.16726")));
        }
        [RegisterMapping("Dorvatia.16727", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Dorvatia.16727", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDorvatiaRegister16727()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16727"), Parameter.DisplayFormat("_USER.Dorvatia.16727")));
        }
        /// <summary>
        /// Register 16728 is the twenty-second of 42, since 16728 − 16707 + 1 = 22. That places it
        /// at the start of the second half of the run.
        /// </summary>
        [RegisterMapping("Dorvatia.16728", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Dorvatia.16728", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDorvatiaRegister16728()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16728"), Parameter.DisplayFormat("_USER.Dorvatia.16728")));
        }
        [RegisterMapping("Dorvatia.16729", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Dorvatia.16729", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDorvatiaRegister16729()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16729"), Parameter.DisplayFormat("_USER.Dorvatia.16729")));
        }
        /// <summary>
        /// These are instance methods, so each call reads through the Parameter member of the
        /// library object it is invoked on.
        /// </summary>
        [RegisterMapping("Dorvatia.16730", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Dorvatia.16730", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDorvatiaRegister16730()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16730"), Parameter.DisplayFormat("_USER.Dorvatia.16730")));
        }
        [RegisterMapping("Dorvatia.16731", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Dorvatia.16731", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDorvatiaRegister16731()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16731"), Parameter.DisplayFormat("_USER.Dorvatia.16731")));
        }
        /// <summary>
        /// Register 16732 is the twenty-sixth in the run, since 16732 − 16707 + 1 = 26.
        /// </summary>
        [RegisterMapping("Dorvatia.16732", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Dorvatia.16732", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDorvatiaRegister16732()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16732"), Parameter.DisplayFormat("_USER.Dorvatia.16732")));
        }
        [RegisterMapping("Dorvatia.16733", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Dorvatia.16733", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDorvatiaRegister16733()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16733"), Parameter.DisplayFormat("_USER.Dorvatia.16733")));
        }
        /// <summary>
        /// The double returned here is the register's reported value. Its attributes mark it
        /// ReadOnly, and this part of the class defines no write method for it.
        /// </summary>
        [RegisterMapping("Dorvatia.16734", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Dorvatia.16734", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDorvatiaRegister16734()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16734"), Parameter.DisplayFormat("_USER.Dorvatia.16734")));
        }
        [RegisterMapping("Dorvatia.16735", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Dorvatia.16735", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDorvatiaRegister16735()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16735"), Parameter.DisplayFormat("_USER.Dorvatia.16735")));
        }
        /// <summary>
        /// Register 16736 is the thirtieth in the run, since 16736 − 16707 + 1 = 30.
        /// </summary>
        [RegisterMapping("Dorvatia.16736", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Dorvatia.16736", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDorvatiaRegister16736()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16736"), Parameter.DisplayFormat("_USER.Dorvatia.16736")));
        }
        [RegisterMapping("Dorvatia.16737", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Dorvatia.16737", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDorvatiaRegister16737()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16737"), Parameter.DisplayFormat("_USER.Dorvatia.16737")));
        }
        /// <summary>
        /// Changing the helper call in one method alone would make that register differ from the
        /// other 41, which all use the same expression.
        /// </summary>
        [RegisterMapping("Dorvatia.16738", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Dorvatia.16738", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDorvatiaRegister16738()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16738"), Parameter.DisplayFormat("_USER.Dorvatia.16738")));
        }
        [RegisterMapping("Dorvatia.16739", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Dorvatia.16739", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDorvatiaRegister16739()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16739"), Parameter.DisplayFormat("_USER.Dorvatia.16739")));
        }
        /// <summary>
        /// Register 16740 is the thirty-fourth in the run, since 16740 − 16707 + 1 = 34.
        /// </summary>
        [RegisterMapping("Dorvatia.16740", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Dorvatia.16740", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDorvatiaRegister16740()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16740"), Parameter.DisplayFormat("_USER.Dorvatia.16740")));
        }
        [RegisterMapping("Dorvatia.16741", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Dorvatia.16741", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDorvatiaRegister16741()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16741"), Parameter.DisplayFormat("_USER.Dorvatia.16741")));
        }
        /// <summary>
        /// Both Parameter calls take the full key "_USER.Dorvatia.16742". The method builds no part
        /// of the key from the number in its name.
        /// </summary>
        [RegisterMapping("Dorvatia.16742", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Dorvatia.16742", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDorvatiaRegister16742()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16742"), Parameter.DisplayFormat("_USER.Dorvatia.16742")));
        }
        [RegisterMapping("Dorvatia.16743", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Dorvatia.16743", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDorvatiaRegister16743()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16743"), Parameter.DisplayFormat("_USER.Dorvatia.16743")));
        }
        /// <summary>
        /// Register 16744 is the thirty-eighth in the run, since 16744 − 16707 + 1 = 38.
        /// </summary>
        [RegisterMapping("Dorvatia.16744", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Dorvatia.16744", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDorvatiaRegister16744()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16744"), Parameter.DisplayFormat("_USER.Dorvatia.16744")));
        }
        [RegisterMapping("Dorvatia.16745", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Dorvatia.16745", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDorvatiaRegister16745()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16745"), Parameter.DisplayFormat("_USER.Dorvatia.16745")));
        }
        /// <summary>
        /// Every call makes exactly two Parameter lookups and one helper call, so reading many of
        /// these registers costs that much per register.
        /// </summary>
        [RegisterMapping("Dorvatia.16746", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Dorvatia.16746", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDorvatiaRegister16746()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16746"), Parameter.DisplayFormat("_USER.Dorvatia.16746")));
        }
        [RegisterMapping("Dorvatia.16747", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Dorvatia.16747", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDorvatiaRegister16747()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16747"), Parameter.DisplayFormat("_USER.Dorvatia.16747")));
        }
        /// <summary>
        /// This is the last register in this part, the forty-second, since 16748 − 16707 + 1 = 42.
        /// The CS0108 suppression from the top still covers it.
        /// </summary>
        [RegisterMapping("Dorvatia.16748", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Dorvatia.16748", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDorvatiaRegister16748()
        {
            // A register 16749 would follow as a new block copied from this one, with its number
            // changed in the method name and in every string.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16748"), Parameter.DisplayFormat("_USER.Dorvatia.16748")));
        }
    }
}

#pragma warning restore CS0108
