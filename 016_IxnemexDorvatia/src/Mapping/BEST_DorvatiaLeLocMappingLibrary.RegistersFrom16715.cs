using Ixnemex.Core;
using Ixnemex.Core.Mapping;
// using Ixnemex.Core.Math;
using Ixnemex.DataFoundation;
// using Ixnemex.DataFoundation.Common;
using Ixnemex.Dorvatia;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;


namespace Ixnemex.Dorvatia.Mapping
{
    public partial class BEST_DorvatiaLeLocMappingLibrary : DORVATIA_MappingLibrary
    {
        /// <summary>
        /// First reader of the run. The number 16715 appears as a separate string literal in the
        /// dependency attribute, the register attribute and both lookups in the body, and nothing
        /// here checks that they agree. If they drift apart, the declared dependency would name one
        /// parameter while the body reads another.
        /// </summary>
        [MappingParameterDependency("_USER.Dorvatia.16715", ItemProperty.DecimalValue)]
        [RegisterMapping("Dorvatia.16715", MappingAttrFlags.KEEP_STRUCTURED_VALUE_ITEM_DESCRIPTION)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadRegister16715()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16715"), Parameter.DisplayFormat("_USER.Dorvatia.16715")));
        }


        /// <summary>
        /// Each register from 16715 through 16756 follows the same pattern. The user parameter
        /// "_USER.Dorvatia.N" feeds register "Dorvatia.N" under the same number N. When adding or
        /// renumbering a register, change the number in all three places: the dependency attribute,
        /// the RegisterMapping attribute, and the two lookups in the body.
        /// </summary>
        [MappingParameterDependency("_USER.Dorvatia.16716", ItemProperty.DecimalValue)]
        [RegisterMapping("Dorvatia.16716", MappingAttrFlags.KEEP_STRUCTURED_VALUE_ITEM_DESCRIPTION)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadRegister16716()
        {
            // The key literal is repeated instead of being held in a local. Editing one occurrence
            // without the other would pair this parameter's value with another parameter's display
            // format and still compile.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16716"), Parameter.DisplayFormat("_USER.Dorvatia.16716")));
        }


        /// <summary>
        /// From 16717 to 16756 the blocks differ only by the number, which rises by one each time
        /// with no gaps or repeats. Together with 16715 and 16716 that makes 42 readers. A break in
        /// this sequence is the quickest sign of a dropped or duplicated register.
        /// </summary>
        [MappingParameterDependency("_USER.Dorvatia.16717", ItemProperty.DecimalValue)]
        [RegisterMapping("Dorvatia.16717", MappingAttrFlags.KEEP_STRUCTURED_VALUE_ITEM_DESCRIPTION)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadRegister16717()
        {
            // The arguments go in as value, then format, here and in every sibling. Keep that
            // order when copying a block to make a new register.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16717"), Parameter.DisplayFormat("_USER.Dorvatia.16717")));
        }


        [MappingParameterDependency("_USER.Dorvatia.16718", ItemProperty.DecimalValue)]
        [RegisterMapping("Dorvatia.16718", MappingAttrFlags.KEEP_STRUCTURED_VALUE_ITEM_DESCRIPTION)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadRegister16718()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16718"), Parameter.DisplayFormat("_USER.Dorvatia.16718")));
        }


        /// <summary>
        /// Every dependency attribute in this run asks for ItemProperty.DecimalValue and no other
        /// property of the parameter. That matches the numeric result the body produces.
        /// </summary>
        [MappingParameterDependency("_USER.Dorvatia.16719", ItemProperty.DecimalValue)]
        [RegisterMapping("Dorvatia.16719", MappingAttrFlags.KEEP_STRUCTURED_VALUE_ITEM_DESCRIPTION)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadRegister16719()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16719"), Parameter.DisplayFormat("_USER.Dorvatia.16719")));
        }


        [MappingParameterDependency("_USER.Dorvatia.16720", ItemProperty.DecimalValue)]
        [RegisterMapping("Dorvatia.16720", MappingAttrFlags.KEEP_STRUCTURED_VALUE_ITEM_DESCRIPTION)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadRegister16720()
        {
            // Derivation of the keys, using 16720 as the example: the register key is
            // "Dorvatia.16720", and the parameter key is that same text with "_USER." in front,
            // giving "_USER.Dorvatia.16720".
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16720"), Parameter.DisplayFormat("_USER.Dorvatia.16720")));
        }


        /// <summary>
        /// MappingHelperMethodDependency names the helper as a string, not as a symbol. Renaming
        /// MapRegisterValueNumericDirect would leave this attribute, and the identical one on each
        /// sibling, holding the old name unless every copy is changed as well.
        /// </summary>
        [MappingParameterDependency("_USER.Dorvatia.16721", ItemProperty.DecimalValue)]
        [RegisterMapping("Dorvatia.16721", MappingAttrFlags.KEEP_STRUCTURED_VALUE_ITEM_DESCRIPTION)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadRegister16721()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16721"), Parameter.DisplayFormat("_USER.Dorvatia.16721")));
        }


        [MappingParameterDependency("_USER.Dorvatia.16722", ItemProperty.DecimalValue)]
        [RegisterMapping("Dorvatia.16722", MappingAttrFlags.KEEP_STRUCTURED_VALUE_ITEM_DESCRIPTION)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadRegister16722()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16722"), Parameter.DisplayFormat("_USER.Dorvatia.16722")));
        }


        [MappingParameterDependency("_USER.Dorvatia.16723", ItemProperty.DecimalValue)]
        [RegisterMapping("Dorvatia.16723", MappingAttrFlags.KEEP_STRUCTURED_VALUE_ITEM_DESCRIPTION)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadRegister16723()
        {
            // The method takes no arguments and reads everything through Parameter with a fixed
            // key. Its result therefore depends only on what Parameter returns for
            // "_USER.Dorvatia.16723" at the moment it is called.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16723"), Parameter.DisplayFormat("_USER.Dorvatia.16723")));
        }


        [MappingParameterDependency("_USER.Dorvatia.16724", ItemProperty.DecimalValue)]
        [RegisterMapping("Dorvatia.16724", MappingAttrFlags.KEEP_STRUCTURED_VALUE_ITEM_DESCRIPTION)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadRegister16724()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16724"), Parameter.DisplayFormat("_USER.Dorvatia.16724")));
        }


        /// <summary>
        /// KEEP_STRUCTURED_VALUE_ITEM_DESCRIPTION is the only flag on the register attribute, and
        /// every reader in this run passes the same single flag. Giving one register a different
        /// flag is the one change here that breaks the uniform pattern.
        /// </summary>
        [MappingParameterDependency("_USER.Dorvatia.16725", ItemProperty.DecimalValue)]
        [RegisterMapping("Dorvatia.16725", MappingAttrFlags.KEEP_STRUCTURED_VALUE_ITEM_DESCRIPTION)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadRegister16725()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16725"), Parameter.DisplayFormat("_USER.Dorvatia.16725")));
        }


        [MappingParameterDependency("_USER.Dorvatia.16726", ItemProperty.DecimalValue)]
        [RegisterMapping("Dorvatia.16726", MappingAttrFlags.KEEP_STRUCTURED_VALUE_ITEM_DESCRIPTION)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadRegister16726()
        {
            // Position check by worked number: 16726 − 16715 + 1 = 12, so this is the twelfth
            // reader in the run.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16726"), Parameter.DisplayFormat("_USER.Dorvatia.16726")));
        }


        [MappingParameterDependency("_USER.Dorvatia.16727", ItemProperty.DecimalValue)]
        [RegisterMapping("Dorvatia.16727", MappingAttrFlags.KEEP_STRUCTURED_VALUE_ITEM_DESCRIPTION)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadRegister16727()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16727"), Parameter.DisplayFormat("_USER.Dorvatia.16727")));
        }


        [MappingParameterDependency("_USER.Dorvatia.16728", ItemProperty.DecimalValue)]
        [RegisterMapping("Dorvatia.16728", MappingAttrFlags.KEEP_STRUCTURED_VALUE_ITEM_DESCRIPTION)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadRegister16728()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16728"), Parameter.DisplayFormat("_USER.Dorvatia.16728")));
        }


        /// <summary>
        /// The method name, the dependency key, the register key and both lookups all carry 16729.
        /// When renumbering, change all five, not just the three places the attributes and body
        /// most obviously show.
        /// </summary>
        [MappingParameterDependency("_USER.Dorvatia.16729", ItemProperty.DecimalValue)]
        [RegisterMapping("Dorvatia.16729", MappingAttrFlags.KEEP_STRUCTURED_VALUE_ITEM_DESCRIPTION)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadRegister16729()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16729"), Parameter.DisplayFormat("_USER.Dorvatia.16729")));
        }


        [MappingParameterDependency("_USER.Dorvatia.16730", ItemProperty.DecimalValue)]
        [RegisterMapping("Dorvatia.16730", MappingAttrFlags.KEEP_STRUCTURED_VALUE_ITEM_DESCRIPTION)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadRegister16730()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16730"), Parameter.DisplayFormat("_USER.Dorvatia.16730")));
        }


        [MappingParameterDependency("_USER.Dorvatia.16731", ItemProperty.DecimalValue)]
        [RegisterMapping("Dorvatia.16731", MappingAttrFlags.KEEP_STRUCTURED_VALUE_ITEM_DESCRIPTION)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadRegister16731()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16731"), Parameter.DisplayFormat("_USER.Dorvatia.16731")));
        }


        [MappingParameterDependency("_USER.Dorvatia.16732", ItemProperty.DecimalValue)]
        [RegisterMapping("Dorvatia.16732", MappingAttrFlags.KEEP_STRUCTURED_VALUE_ITEM_DESCRIPTION)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadRegister16732()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16732"), Parameter.DisplayFormat("_USER.Dorvatia.16732")));
        }


        [MappingParameterDependency("_USER.Dorvatia.16733", ItemProperty.DecimalValue)]
        [RegisterMapping("Dorvatia.16733", MappingAttrFlags.KEEP_STRUCTURED_VALUE_ITEM_DESCRIPTION)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadRegister16733()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16733"), Parameter.DisplayFormat("_USER.Dorvatia.16733")));
        }


        [MappingParameterDependency("_USER.Dorvatia.16734", ItemProperty.DecimalValue)]
        [RegisterMapping("Dorvatia.16734", MappingAttrFlags.KEEP_STRUCTURED_VALUE_ITEM_DESCRIPTION)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadRegister16734()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16734"), Parameter.DisplayFormat("_USER.Dorvatia.16734")));
        }


        [MappingParameterDependency("_USER.Dorvatia.16735", ItemProperty.DecimalValue)]
        [RegisterMapping("Dorvatia.16735", MappingAttrFlags.KEEP_STRUCTURED_VALUE_ITEM_DESCRIPTION)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadRegister16735()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16735"), Parameter.DisplayFormat("_USER.Dorvatia.16735")));
        }


        [MappingParameterDependency("_USER.Dorvatia.16736", ItemProperty.DecimalValue)]
        [RegisterMapping("Dorvatia.16736", MappingAttrFlags.KEEP_STRUCTURED_VALUE_ITEM_DESCRIPTION)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadRegister16736()
        {
            // The register attribute key "Dorvatia.16736" has no "_USER." prefix, while the
            // dependency attribute key and both lookups do. Copying the prefixed key into the
            // register attribute would map a different register key.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16736"), Parameter.DisplayFormat("_USER.Dorvatia.16736")));
        }


        [MappingParameterDependency("_USER.Dorvatia.16737", ItemProperty.DecimalValue)]
        [RegisterMapping("Dorvatia.16737", MappingAttrFlags.KEEP_STRUCTURED_VALUE_ITEM_DESCRIPTION)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadRegister16737()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16737"), Parameter.DisplayFormat("_USER.Dorvatia.16737")));
        }


        [MappingParameterDependency("_USER.Dorvatia.16738", ItemProperty.DecimalValue)]
        [RegisterMapping("Dorvatia.16738", MappingAttrFlags.KEEP_STRUCTURED_VALUE_ITEM_DESCRIPTION)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadRegister16738()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16738"), Parameter.DisplayFormat("_USER.Dorvatia.16738")));
        }


        /// <summary>
        /// Worked position: 16739 − 16715 + 1 = 25, the twenty-fifth of the 42 readers.
        /// </summary>
        [MappingParameterDependency("_USER.Dorvatia.16739", ItemProperty.DecimalValue)]
        [RegisterMapping("Dorvatia.16739", MappingAttrFlags.KEEP_STRUCTURED_VALUE_ITEM_DESCRIPTION)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadRegister16739()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16739"), Parameter.DisplayFormat("_USER.Dorvatia.16739")));
        }


        [MappingParameterDependency("_USER.Dorvatia.16740", ItemProperty.DecimalValue)]
        [RegisterMapping("Dorvatia.16740", MappingAttrFlags.KEEP_STRUCTURED_VALUE_ITEM_DESCRIPTION)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadRegister16740()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16740"), Parameter.DisplayFormat("_USER.Dorvatia.16740")));
        }


        [MappingParameterDependency("_USER.Dorvatia.16741", ItemProperty.DecimalValue)]
        [RegisterMapping("Dorvatia.16741", MappingAttrFlags.KEEP_STRUCTURED_VALUE_ITEM_DESCRIPTION)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadRegister16741()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16741"), Parameter.DisplayFormat("_USER.Dorvatia.16741")));
        }


        [MappingParameterDependency("_USER.Dorvatia.16742", ItemProperty.DecimalValue)]
        [RegisterMapping("Dorvatia.16742", MappingAttrFlags.KEEP_STRUCTURED_VALUE_ITEM_DESCRIPTION)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadRegister16742()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16742"), Parameter.DisplayFormat("_USER.Dorvatia.16742")));
        }


        [MappingParameterDependency("_USER.Dorvatia.16743", ItemProperty.DecimalValue)]
        [RegisterMapping("Dorvatia.16743", MappingAttrFlags.KEEP_STRUCTURED_VALUE_ITEM_DESCRIPTION)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadRegister16743()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16743"), Parameter.DisplayFormat("_USER.Dorvatia.16743")));
        }


        /// <summary>
        /// Like every sibling, this block has three attributes in the same order: dependency,
        /// register mapping, helper dependency. Keeping that layout makes a mismatched number easy
        /// to spot by scanning down the column.
        /// </summary>
        [MappingParameterDependency("_USER.Dorvatia.16744", ItemProperty.DecimalValue)]
        [RegisterMapping("Dorvatia.16744", MappingAttrFlags.KEEP_STRUCTURED_VALUE_ITEM_DESCRIPTION)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadRegister16744()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16744"), Parameter.DisplayFormat("_USER.Dorvatia.16744")));
        }


        [MappingParameterDependency("_USER.Dorvatia.16745", ItemProperty.DecimalValue)]
        [RegisterMapping("Dorvatia.16745", MappingAttrFlags.KEEP_STRUCTURED_VALUE_ITEM_DESCRIPTION)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadRegister16745()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16745"), Parameter.DisplayFormat("_USER.Dorvatia.16745")));
        }


        [MappingParameterDependency("_USER.Dorvatia.16746", ItemProperty.DecimalValue)]
        [RegisterMapping("Dorvatia.16746", MappingAttrFlags.KEEP_STRUCTURED_VALUE_ITEM_DESCRIPTION)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadRegister16746()
        {
            // Example of the prefix rule for this block: the register key "Dorvatia.16746" becomes
            // the parameter key "_USER.Dorvatia.16746", and that prefixed form is used in both
            // lookups and in the dependency attribute.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16746"), Parameter.DisplayFormat("_USER.Dorvatia.16746")));
        }


        [MappingParameterDependency("_USER.Dorvatia.16747", ItemProperty.DecimalValue)]
        [RegisterMapping("Dorvatia.16747", MappingAttrFlags.KEEP_STRUCTURED_VALUE_ITEM_DESCRIPTION)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadRegister16747()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16747"), Parameter.DisplayFormat("_USER.Dorvatia.16747")));
        }


        [MappingParameterDependency("_USER.Dorvatia.16748", ItemProperty.DecimalValue)]
        [RegisterMapping("Dorvatia.16748", MappingAttrFlags.KEEP_STRUCTURED_VALUE_ITEM_DESCRIPTION)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadRegister16748()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16748"), Parameter.DisplayFormat("_USER.Dorvatia.16748")));
        }


        /// <summary>
        /// Worked position: 16749 − 16715 + 1 = 35, leaving seven more readers up to 16756.
        /// </summary>
        [MappingParameterDependency("_USER.Dorvatia.16749", ItemProperty.DecimalValue)]
        [RegisterMapping("Dorvatia.16749", MappingAttrFlags.KEEP_STRUCTURED_VALUE_ITEM_DESCRIPTION)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadRegister16749()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16749"), Parameter.DisplayFormat("_USER.Dorvatia.16749")));
        }


        [MappingParameterDependency("_USER.Dorvatia.16750", ItemProperty.DecimalValue)]
        [RegisterMapping("Dorvatia.16750", MappingAttrFlags.KEEP_STRUCTURED_VALUE_ITEM_DESCRIPTION)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadRegister16750()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16750"), Parameter.DisplayFormat("_USER.Dorvatia.16750")));
        }


        [MappingParameterDependency("_USER.Dorvatia.16751", ItemProperty.DecimalValue)]
        [RegisterMapping("Dorvatia.16751", MappingAttrFlags.KEEP_STRUCTURED_VALUE_ITEM_DESCRIPTION)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadRegister16751()
        {
            // If the two lookups are edited separately, check that both still read
            // "_USER.Dorvatia.16751". The compiler cannot tell a value and a format that belong to
            // different parameters.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16751"), Parameter.DisplayFormat("_USER.Dorvatia.16751")));
        }


        [MappingParameterDependency("_USER.Dorvatia.16752", ItemProperty.DecimalValue)]
        [RegisterMapping("Dorvatia.16752", MappingAttrFlags.KEEP_STRUCTURED_VALUE_ITEM_DESCRIPTION)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadRegister16752()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16752"), Parameter.DisplayFormat("_USER.Dorvatia.16752")));
        }


        [MappingParameterDependency("_USER.Dorvatia.16753", ItemProperty.DecimalValue)]
        [RegisterMapping("Dorvatia.16753", MappingAttrFlags.KEEP_STRUCTURED_VALUE_ITEM_DESCRIPTION)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadRegister16753()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16753"), Parameter.DisplayFormat("_USER.Dorvatia.16753")));
        }


        /// <summary>
        /// Apart from the number, this body matches the body of ReadRegister16715 character for
        /// character, as every body in the run does.
        /// </summary>
        [MappingParameterDependency("_USER.Dorvatia.16754", ItemProperty.DecimalValue)]
        [RegisterMapping("Dorvatia.16754", MappingAttrFlags.KEEP_STRUCTURED_VALUE_ITEM_DESCRIPTION)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadRegister16754()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16754"), Parameter.DisplayFormat("_USER.Dorvatia.16754")));
        }


        [MappingParameterDependency("_USER.Dorvatia.16755", ItemProperty.DecimalValue)]
        [RegisterMapping("Dorvatia.16755", MappingAttrFlags.KEEP_STRUCTURED_VALUE_ITEM_DESCRIPTION)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadRegister16755()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16755"), Parameter.DisplayFormat("_USER.Dorvatia.16755")));
        }


        /// <summary>
        /// Last reader of the run, closing it at 16756. Counting 16756 − 16715 + 1 = 42 confirms
        /// the total of 42 methods.
        /// </summary>
        [MappingParameterDependency("_USER.Dorvatia.16756", ItemProperty.DecimalValue)]
        [RegisterMapping("Dorvatia.16756", MappingAttrFlags.KEEP_STRUCTURED_VALUE_ITEM_DESCRIPTION)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadRegister16756()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16756"), Parameter.DisplayFormat("_USER.Dorvatia.16756")));
        }
    }
}
