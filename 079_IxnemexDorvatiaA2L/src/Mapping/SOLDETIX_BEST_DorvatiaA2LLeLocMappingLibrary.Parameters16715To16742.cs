using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;

using Ixnemex.Core.Mapping;

namespace Ixnemex.DorvatiaA2L.Mapping
{
    /// <summary>
    /// The identity attribute carries the library's identity string and regeneration mode.
    /// CodeGenTime.AtThirdPartySourceCodeChange ties the library to regeneration when third-party
    /// source changes, so hand edits to these methods may not survive regeneration.
    /// </summary>
    // (identity declared once, on the half with the constructor) [MappingLibraryIdentity("e4dac4356d1073a464d69ea7ec1ac3b758fe61c3", CodeGenTime.AtThirdPartySourceCodeChange, "SOLDETIX", "BEST")]
    public partial class SOLDETIX_BEST_DorvatiaA2LLeLocMappingLibrary : DORVATIA_A2L_MappingLibrary
    {
        /// <summary>
        /// Every mapping in this class follows one pattern. The parameter key "_USER.Dorvatia.N",
        /// the register named in the dependency attribute and the register read in the body must
        /// all carry the same number N. If one is edited without the others, the tool shows one
        /// setting while reading or tracking another register, and nothing in this class catches
        /// the mismatch.
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.16715", MappingAttrFlags.Numeric, null, ItemProperty.Enabled, ItemProperty.Lowest, ItemProperty.Highest, ItemProperty.Default, ItemProperty.Subset, ItemProperty.Visible, ItemProperty.Text)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependencyAttribute("Dorvatia.16715", ItemProperty.Value)]
        public double MapNumericParameter16715() => ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.16715")));

        /// <summary>
        /// The parameter key and the register key differ only by the "_USER." prefix:
        /// "_USER.Dorvatia.16716" pairs with "Dorvatia.16716", so dropping that prefix from the
        /// parameter key gives the register key.
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.16716", MappingAttrFlags.Numeric, null, ItemProperty.Enabled, ItemProperty.Lowest, ItemProperty.Highest, ItemProperty.Default, ItemProperty.Subset, ItemProperty.Visible, ItemProperty.Text)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependencyAttribute("Dorvatia.16716", ItemProperty.Value)]
        public double MapNumericParameter16716() => ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.16716")));

        /// <summary>
        /// The method name carries N as a fourth copy. Copying this block for a new number without
        /// renaming the method fails to compile as a duplicate member, but leaving the three
        /// strings unchanged compiles without complaint.
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.16717", MappingAttrFlags.Numeric, null, ItemProperty.Enabled, ItemProperty.Lowest, ItemProperty.Highest, ItemProperty.Default, ItemProperty.Subset, ItemProperty.Visible, ItemProperty.Text)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependencyAttribute("Dorvatia.16717", ItemProperty.Value)]
        public double MapNumericParameter16717() => ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.16717")));

        [ParameterMapping("_USER.Dorvatia.16718", MappingAttrFlags.Numeric, null, ItemProperty.Enabled, ItemProperty.Lowest, ItemProperty.Highest, ItemProperty.Default, ItemProperty.Subset, ItemProperty.Visible, ItemProperty.Text)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependencyAttribute("Dorvatia.16718", ItemProperty.Value)]
        public double MapNumericParameter16718() => ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.16718")));

        /// <summary>
        /// The helper dependency names MapParameterValueNumericDirect as a string literal. If the
        /// helper is renamed, the compiler flags the call in the body but not this string, so the
        /// attribute has to be updated by hand.
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.16719", MappingAttrFlags.Numeric, null, ItemProperty.Enabled, ItemProperty.Lowest, ItemProperty.Highest, ItemProperty.Default, ItemProperty.Subset, ItemProperty.Visible, ItemProperty.Text)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependencyAttribute("Dorvatia.16719", ItemProperty.Value)]
        public double MapNumericParameter16719() => ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.16719")));

        /// <summary>
        /// The Numeric flag goes with the numeric helper and a double return value in every method
        /// here, and changing only one of the three breaks that pairing for "_USER.Dorvatia.16720".
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.16720", MappingAttrFlags.Numeric, null, ItemProperty.Enabled, ItemProperty.Lowest, ItemProperty.Highest, ItemProperty.Default, ItemProperty.Subset, ItemProperty.Visible, ItemProperty.Text)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependencyAttribute("Dorvatia.16720", ItemProperty.Value)]
        public double MapNumericParameter16720() => ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.16720")));

        /// <summary>
        /// ParameterMapping lists seven item properties (Enabled, Lowest, Highest, Default, Subset,
        /// Visible, Text), while the register dependency names only ItemProperty.Value, which is
        /// not among those seven.
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.16721", MappingAttrFlags.Numeric, null, ItemProperty.Enabled, ItemProperty.Lowest, ItemProperty.Highest, ItemProperty.Default, ItemProperty.Subset, ItemProperty.Visible, ItemProperty.Text)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependencyAttribute("Dorvatia.16721", ItemProperty.Value)]
        public double MapNumericParameter16721() => ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.16721")));

        /// <summary>
        /// The method is expression-bodied and keeps nothing between calls, so
        /// Register.Get("Dorvatia.16722") runs on every invocation and each result reflects the
        /// register as it is at that moment.
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.16722", MappingAttrFlags.Numeric, null, ItemProperty.Enabled, ItemProperty.Lowest, ItemProperty.Highest, ItemProperty.Default, ItemProperty.Subset, ItemProperty.Visible, ItemProperty.Text)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependencyAttribute("Dorvatia.16722", ItemProperty.Value)]
        public double MapNumericParameter16722() => ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.16722")));

        /// <summary>
        /// The numbers run without gaps from 16715 to 16742, one method per number. A second method
        /// with the same key string would still compile, because only the method names must differ.
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.16723", MappingAttrFlags.Numeric, null, ItemProperty.Enabled, ItemProperty.Lowest, ItemProperty.Highest, ItemProperty.Default, ItemProperty.Subset, ItemProperty.Visible, ItemProperty.Text)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependencyAttribute("Dorvatia.16723", ItemProperty.Value)]
        public double MapNumericParameter16723() => ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.16723")));

        /// <summary>
        /// Each method passes exactly one register to the helper, so no parameter here combines
        /// registers: "_USER.Dorvatia.16724" depends on register 16724 alone.
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.16724", MappingAttrFlags.Numeric, null, ItemProperty.Enabled, ItemProperty.Lowest, ItemProperty.Highest, ItemProperty.Default, ItemProperty.Subset, ItemProperty.Visible, ItemProperty.Text)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependencyAttribute("Dorvatia.16724", ItemProperty.Value)]
        public double MapNumericParameter16724() => ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.16724")));

        /// <summary>
        /// As a worked check, the key ends in 16725, the dependency names "Dorvatia.16725", Get
        /// reads "Dorvatia.16725" and the method is MapNumericParameter16725, so all four copies of
        /// the number agree.
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.16725", MappingAttrFlags.Numeric, null, ItemProperty.Enabled, ItemProperty.Lowest, ItemProperty.Highest, ItemProperty.Default, ItemProperty.Subset, ItemProperty.Visible, ItemProperty.Text)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependencyAttribute("Dorvatia.16725", ItemProperty.Value)]
        public double MapNumericParameter16725() => ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.16725")));

        [ParameterMapping("_USER.Dorvatia.16726", MappingAttrFlags.Numeric, null, ItemProperty.Enabled, ItemProperty.Lowest, ItemProperty.Highest, ItemProperty.Default, ItemProperty.Subset, ItemProperty.Visible, ItemProperty.Text)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependencyAttribute("Dorvatia.16726", ItemProperty.Value)]
        public double MapNumericParameter16726() => ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.16726")));

        [ParameterMapping("_USER.Dorvatia.16727", MappingAttrFlags.Numeric, null, ItemProperty.Enabled, ItemProperty.Lowest, ItemProperty.Highest, ItemProperty.Default, ItemProperty.Subset, ItemProperty.Visible, ItemProperty.Text)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependencyAttribute("Dorvatia.16727", ItemProperty.Value)]
        public double MapNumericParameter16727() => ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.16727")));

        [ParameterMapping("_USER.Dorvatia.16728", MappingAttrFlags.Numeric, null, ItemProperty.Enabled, ItemProperty.Lowest, ItemProperty.Highest, ItemProperty.Default, ItemProperty.Subset, ItemProperty.Visible, ItemProperty.Text)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependencyAttribute("Dorvatia.16728", ItemProperty.Value)]
        public double MapNumericParameter16728() => ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.16728")));

        /// <summary>
        /// The register is reached through this.Register, so the value depends on the instance. Two
        /// instances of this class can return different numbers for "_USER.Dorvatia.16729".
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.16729", MappingAttrFlags.Numeric, null, ItemProperty.Enabled, ItemProperty.Lowest, ItemProperty.Highest, ItemProperty.Default, ItemProperty.Subset, ItemProperty.Visible, ItemProperty.Text)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependencyAttribute("Dorvatia.16729", ItemProperty.Value)]
        public double MapNumericParameter16729() => ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.16729")));

        /// <summary>
        /// The method is public and takes no arguments. A caller needs only an instance, because
        /// everything the result depends on comes from the register named in the body.
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.16730", MappingAttrFlags.Numeric, null, ItemProperty.Enabled, ItemProperty.Lowest, ItemProperty.Highest, ItemProperty.Default, ItemProperty.Subset, ItemProperty.Visible, ItemProperty.Text)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependencyAttribute("Dorvatia.16730", ItemProperty.Value)]
        public double MapNumericParameter16730() => ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.16730")));

        /// <summary>
        /// C# gives the order of these three attributes on a member no meaning, so reordering them
        /// does not change what the compiler attaches to MapNumericParameter16731.
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.16731", MappingAttrFlags.Numeric, null, ItemProperty.Enabled, ItemProperty.Lowest, ItemProperty.Highest, ItemProperty.Default, ItemProperty.Subset, ItemProperty.Visible, ItemProperty.Text)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependencyAttribute("Dorvatia.16731", ItemProperty.Value)]
        public double MapNumericParameter16731() => ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.16731")));

        /// <summary>
        /// The helper is called through this, so it resolves to the instance member visible to this
        /// class, the same one used by every other method here, including for register 16732.
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.16732", MappingAttrFlags.Numeric, null, ItemProperty.Enabled, ItemProperty.Lowest, ItemProperty.Highest, ItemProperty.Default, ItemProperty.Subset, ItemProperty.Visible, ItemProperty.Text)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependencyAttribute("Dorvatia.16732", ItemProperty.Value)]
        public double MapNumericParameter16732() => ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.16732")));

        /// <summary>
        /// The register string in the dependency attribute and the one in Get are separate
        /// literals. Editing "Dorvatia.16733" in one place leaves the other unchanged.
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.16733", MappingAttrFlags.Numeric, null, ItemProperty.Enabled, ItemProperty.Lowest, ItemProperty.Highest, ItemProperty.Default, ItemProperty.Subset, ItemProperty.Visible, ItemProperty.Text)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependencyAttribute("Dorvatia.16733", ItemProperty.Value)]
        public double MapNumericParameter16733() => ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.16733")));

        /// <summary>
        /// The seven ItemProperty arguments appear in the same order in all 28 methods. Keeping a
        /// new entry identical to its neighbours avoids one parameter quietly mapping a different
        /// property set.
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.16734", MappingAttrFlags.Numeric, null, ItemProperty.Enabled, ItemProperty.Lowest, ItemProperty.Highest, ItemProperty.Default, ItemProperty.Subset, ItemProperty.Visible, ItemProperty.Text)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependencyAttribute("Dorvatia.16734", ItemProperty.Value)]
        public double MapNumericParameter16734() => ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.16734")));

        /// <summary>
        /// Apart from the number, this method is identical to its neighbours. A change to the
        /// shared pattern, such as a different helper, has to be made in all 28 places to keep them
        /// consistent.
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.16735", MappingAttrFlags.Numeric, null, ItemProperty.Enabled, ItemProperty.Lowest, ItemProperty.Highest, ItemProperty.Default, ItemProperty.Subset, ItemProperty.Visible, ItemProperty.Text)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependencyAttribute("Dorvatia.16735", ItemProperty.Value)]
        public double MapNumericParameter16735() => ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.16735")));

        /// <summary>
        /// Only ItemProperty.Value is declared as the register dependency, so no dependency on any
        /// other property of register 16736 is recorded for this method.
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.16736", MappingAttrFlags.Numeric, null, ItemProperty.Enabled, ItemProperty.Lowest, ItemProperty.Highest, ItemProperty.Default, ItemProperty.Subset, ItemProperty.Visible, ItemProperty.Text)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependencyAttribute("Dorvatia.16736", ItemProperty.Value)]
        public double MapNumericParameter16736() => ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.16736")));

        /// <summary>
        /// The third ParameterMapping argument is null here, as in every method in this class. Any
        /// edit to it for one parameter makes that entry differ from the rest.
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.16737", MappingAttrFlags.Numeric, null, ItemProperty.Enabled, ItemProperty.Lowest, ItemProperty.Highest, ItemProperty.Default, ItemProperty.Subset, ItemProperty.Visible, ItemProperty.Text)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependencyAttribute("Dorvatia.16737", ItemProperty.Value)]
        public double MapNumericParameter16737() => ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.16737")));

        [ParameterMapping("_USER.Dorvatia.16738", MappingAttrFlags.Numeric, null, ItemProperty.Enabled, ItemProperty.Lowest, ItemProperty.Highest, ItemProperty.Default, ItemProperty.Subset, ItemProperty.Visible, ItemProperty.Text)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependencyAttribute("Dorvatia.16738", ItemProperty.Value)]
        public double MapNumericParameter16738() => ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.16738")));

        /// <summary>
        /// A search for "16739" should find four hits in this block: the parameter key, the
        /// dependency string, the Get argument and the method name. Fewer hits show a copy that was
        /// not updated.
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.16739", MappingAttrFlags.Numeric, null, ItemProperty.Enabled, ItemProperty.Lowest, ItemProperty.Highest, ItemProperty.Default, ItemProperty.Subset, ItemProperty.Visible, ItemProperty.Text)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependencyAttribute("Dorvatia.16739", ItemProperty.Value)]
        public double MapNumericParameter16739() => ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.16739")));

        /// <summary>
        /// The method has no side effects of its own. It only reads register 16740 and returns the
        /// converted result, so calling it twice in a row does not change the register it reads.
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.16740", MappingAttrFlags.Numeric, null, ItemProperty.Enabled, ItemProperty.Lowest, ItemProperty.Highest, ItemProperty.Default, ItemProperty.Subset, ItemProperty.Visible, ItemProperty.Text)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependencyAttribute("Dorvatia.16740", ItemProperty.Value)]
        public double MapNumericParameter16740() => ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.16740")));

        /// <summary>
        /// This is the next to last entry. Its parameter key, register strings and method name all
        /// use 16741, one more than the entry above.
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.16741", MappingAttrFlags.Numeric, null, ItemProperty.Enabled, ItemProperty.Lowest, ItemProperty.Highest, ItemProperty.Default, ItemProperty.Subset, ItemProperty.Visible, ItemProperty.Text)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependencyAttribute("Dorvatia.16741", ItemProperty.Value)]
        public double MapNumericParameter16741() => ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.16741")));

        /// <summary>
        /// This is the highest number in the class, matching the 16742 at the end of the file name.
        /// A new block after it would use 16743 in all four places.
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.16742", MappingAttrFlags.Numeric, null, ItemProperty.Enabled, ItemProperty.Lowest, ItemProperty.Highest, ItemProperty.Default, ItemProperty.Subset, ItemProperty.Visible, ItemProperty.Text)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependencyAttribute("Dorvatia.16742", ItemProperty.Value)]
        public double MapNumericParameter16742() => ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.16742")));
    }
}
