using System;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;
using Ixnemex.Core.Mapping;
using System.Runtime.CompilerServices;

namespace Ixnemex.Dorvatia.Mapping
{
	public partial class SOLDETIX_BEST_DorvatiaLeLocMappingLibrary : Ixnemex.Dorvatia.Mapping.DORVATIA_MappingLibrary
	{
		/// <summary>
		/// Each setting is one public method whose name, register key and logger parameter id share
		/// the same number. For 16740 that is MapNumericParameter16740, register "Dorvatia.16740"
		/// and parameter "_USER.Dorvatia.16740". The numbers run without gaps from 16734 to 16761,
		/// which gives 16761 - 16734 + 1 = 28 methods. To add a setting, copy one method and change
		/// the number in all four places: the method name, the ParameterMapping id, the
		/// MappingRegisterDependency key and the Register.Get key. LoggerWrite marks the parameter
		/// as one the logger writes. The ItemProperty array lists the seven properties tagged on
		/// it: unit, enumeration type, maximum and minimum decimals, number type, rounding and
		/// enumeration level. Every method in this file repeats the same seven, so a change meant
		/// for all settings has to be made in each copy.
		/// </summary>
		[Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Dorvatia.16734", Ixnemex.Mapping.Models.MappingAttrFlags.LoggerWrite, null, new Ixnemex.Core.Mapping.ItemProperty[] {
			Ixnemex.Core.Mapping.ItemProperty.level1_unit,
			Ixnemex.Core.Mapping.ItemProperty.level1_enumType,
			Ixnemex.Core.Mapping.ItemProperty.level1_maxDecimals,
			Ixnemex.Core.Mapping.ItemProperty.level1_minDecimals,
			Ixnemex.Core.Mapping.ItemProperty.level1_numberType,
			Ixnemex.Core.Mapping.ItemProperty.rounding,
			Ixnemex.Core.Mapping.ItemProperty.level2_enumLevel})]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependency("Dorvatia.16734", Ixnemex.Core.Mapping.ItemProperty.reading)]
		public System.Double MapNumericParameter16734()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16734")));
		}
		/// <summary>
		/// From here on the attributes are listed helper, register, then ParameterMapping, unlike
		/// the method above. The language gives attribute order on a declaration no meaning, so
		/// both orders describe their methods alike.
		/// </summary>
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependency("Dorvatia.16735", Ixnemex.Core.Mapping.ItemProperty.reading)]
		[Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Dorvatia.16735", Ixnemex.Mapping.Models.MappingAttrFlags.LoggerWrite, null, new Ixnemex.Core.Mapping.ItemProperty[] {
			Ixnemex.Core.Mapping.ItemProperty.level1_unit,
			Ixnemex.Core.Mapping.ItemProperty.level1_enumType,
			Ixnemex.Core.Mapping.ItemProperty.level1_maxDecimals,
			Ixnemex.Core.Mapping.ItemProperty.level1_minDecimals,
			Ixnemex.Core.Mapping.ItemProperty.level1_numberType,
			Ixnemex.Core.Mapping.ItemProperty.rounding,
			Ixnemex.Core.Mapping.ItemProperty.level2_enumLevel})]
		public System.Double MapNumericParameter16735()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16735")));
		}
		/// <summary>
		/// The helper name in MappingHelperMethodDependency is a plain string. Renaming
		/// MapParameterValueNumericDirect would not update it, so the string must keep matching the
		/// call in the body by hand.
		/// </summary>
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependency("Dorvatia.16736", Ixnemex.Core.Mapping.ItemProperty.reading)]
		[Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Dorvatia.16736", Ixnemex.Mapping.Models.MappingAttrFlags.LoggerWrite, null, new Ixnemex.Core.Mapping.ItemProperty[] {
			Ixnemex.Core.Mapping.ItemProperty.level1_unit,
			Ixnemex.Core.Mapping.ItemProperty.level1_enumType,
			Ixnemex.Core.Mapping.ItemProperty.level1_maxDecimals,
			Ixnemex.Core.Mapping.ItemProperty.level1_minDecimals,
			Ixnemex.Core.Mapping.ItemProperty.level1_numberType,
			Ixnemex.Core.Mapping.ItemProperty.rounding,
			Ixnemex.Core.Mapping.ItemProperty.level2_enumLevel})]
		public System.Double MapNumericParameter16736()
		{
			// Third method (16736 - 16734 + 1 = 3). The key literal appears twice, here and in
			// MappingRegisterDependency. A typo in only one of them still compiles, but the
			// declared dependency then names a register the body never reads.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16736")));
		}
		/// <summary>
		/// ItemProperty.reading is the only property listed for the register dependency. The output
		/// parameter in ParameterMapping, by contrast, is tagged with seven.
		/// </summary>
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependency("Dorvatia.16737", Ixnemex.Core.Mapping.ItemProperty.reading)]
		[Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Dorvatia.16737", Ixnemex.Mapping.Models.MappingAttrFlags.LoggerWrite, null, new Ixnemex.Core.Mapping.ItemProperty[] {
			Ixnemex.Core.Mapping.ItemProperty.level1_unit,
			Ixnemex.Core.Mapping.ItemProperty.level1_enumType,
			Ixnemex.Core.Mapping.ItemProperty.level1_maxDecimals,
			Ixnemex.Core.Mapping.ItemProperty.level1_minDecimals,
			Ixnemex.Core.Mapping.ItemProperty.level1_numberType,
			Ixnemex.Core.Mapping.ItemProperty.rounding,
			Ixnemex.Core.Mapping.ItemProperty.level2_enumLevel})]
		public System.Double MapNumericParameter16737()
		{
			// Fourth method (16737 - 16734 + 1 = 4). It takes no arguments and reads no field of
			// its own, so its result depends only on what Register.Get returns for
			// "Dorvatia.16737" and on the two helpers.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16737")));
		}
		/// <summary>
		/// The ParameterMapping id is the register key with "_USER." put in front, so
		/// "Dorvatia.16738" becomes "_USER.Dorvatia.16738". Changing one string means changing the
		/// other.
		/// </summary>
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependency("Dorvatia.16738", Ixnemex.Core.Mapping.ItemProperty.reading)]
		[Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Dorvatia.16738", Ixnemex.Mapping.Models.MappingAttrFlags.LoggerWrite, null, new Ixnemex.Core.Mapping.ItemProperty[] {
			Ixnemex.Core.Mapping.ItemProperty.level1_unit,
			Ixnemex.Core.Mapping.ItemProperty.level1_enumType,
			Ixnemex.Core.Mapping.ItemProperty.level1_maxDecimals,
			Ixnemex.Core.Mapping.ItemProperty.level1_minDecimals,
			Ixnemex.Core.Mapping.ItemProperty.level1_numberType,
			Ixnemex.Core.Mapping.ItemProperty.rounding,
			Ixnemex.Core.Mapping.ItemProperty.level2_enumLevel})]
		public System.Double MapNumericParameter16738()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16738")));
		}
		/// <summary>
		/// The third ParameterMapping argument is null in every method of this file. Giving one
		/// setting a value there would make it differ from all 27 of its neighbours.
		/// </summary>
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependency("Dorvatia.16739", Ixnemex.Core.Mapping.ItemProperty.reading)]
		[Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Dorvatia.16739", Ixnemex.Mapping.Models.MappingAttrFlags.LoggerWrite, null, new Ixnemex.Core.Mapping.ItemProperty[] {
			Ixnemex.Core.Mapping.ItemProperty.level1_unit,
			Ixnemex.Core.Mapping.ItemProperty.level1_enumType,
			Ixnemex.Core.Mapping.ItemProperty.level1_maxDecimals,
			Ixnemex.Core.Mapping.ItemProperty.level1_minDecimals,
			Ixnemex.Core.Mapping.ItemProperty.level1_numberType,
			Ixnemex.Core.Mapping.ItemProperty.rounding,
			Ixnemex.Core.Mapping.ItemProperty.level2_enumLevel})]
		public System.Double MapNumericParameter16739()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16739")));
		}
		/// <summary>
		/// The flag argument is LoggerWrite in every method, so all 28 settings carry identical
		/// flags.
		/// </summary>
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependency("Dorvatia.16740", Ixnemex.Core.Mapping.ItemProperty.reading)]
		[Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Dorvatia.16740", Ixnemex.Mapping.Models.MappingAttrFlags.LoggerWrite, null, new Ixnemex.Core.Mapping.ItemProperty[] {
			Ixnemex.Core.Mapping.ItemProperty.level1_unit,
			Ixnemex.Core.Mapping.ItemProperty.level1_enumType,
			Ixnemex.Core.Mapping.ItemProperty.level1_maxDecimals,
			Ixnemex.Core.Mapping.ItemProperty.level1_minDecimals,
			Ixnemex.Core.Mapping.ItemProperty.level1_numberType,
			Ixnemex.Core.Mapping.ItemProperty.rounding,
			Ixnemex.Core.Mapping.ItemProperty.level2_enumLevel})]
		public System.Double MapNumericParameter16740()
		{
			// Seventh method (16740 - 16734 + 1 = 7). The compiler does not link the number in the
			// method name to the key strings, so keeping them equal is left to whoever edits the
			// method.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16740")));
		}
		/// <summary>
		/// The seven ItemProperty entries are built as a new array inside each attribute. Each
		/// method therefore declares its own list; there is no shared one to edit once.
		/// </summary>
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependency("Dorvatia.16741", Ixnemex.Core.Mapping.ItemProperty.reading)]
		[Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Dorvatia.16741", Ixnemex.Mapping.Models.MappingAttrFlags.LoggerWrite, null, new Ixnemex.Core.Mapping.ItemProperty[] {
			Ixnemex.Core.Mapping.ItemProperty.level1_unit,
			Ixnemex.Core.Mapping.ItemProperty.level1_enumType,
			Ixnemex.Core.Mapping.ItemProperty.level1_maxDecimals,
			Ixnemex.Core.Mapping.ItemProperty.level1_minDecimals,
			Ixnemex.Core.Mapping.ItemProperty.level1_numberType,
			Ixnemex.Core.Mapping.ItemProperty.rounding,
			Ixnemex.Core.Mapping.ItemProperty.level2_enumLevel})]
		public System.Double MapNumericParameter16741()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16741")));
		}
		/// <summary>
		/// Of the seven entries, five carry a level1 prefix, one carries a level2 prefix, and
		/// rounding carries none. The same mix is declared for "_USER.Dorvatia.16742".
		/// </summary>
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependency("Dorvatia.16742", Ixnemex.Core.Mapping.ItemProperty.reading)]
		[Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Dorvatia.16742", Ixnemex.Mapping.Models.MappingAttrFlags.LoggerWrite, null, new Ixnemex.Core.Mapping.ItemProperty[] {
			Ixnemex.Core.Mapping.ItemProperty.level1_unit,
			Ixnemex.Core.Mapping.ItemProperty.level1_enumType,
			Ixnemex.Core.Mapping.ItemProperty.level1_maxDecimals,
			Ixnemex.Core.Mapping.ItemProperty.level1_minDecimals,
			Ixnemex.Core.Mapping.ItemProperty.level1_numberType,
			Ixnemex.Core.Mapping.ItemProperty.rounding,
			Ixnemex.Core.Mapping.ItemProperty.level2_enumLevel})]
		public System.Double MapNumericParameter16742()
		{
			// Ninth method (16742 - 16734 + 1 = 9). Each call goes through Register.Get again, so
			// two calls in a row fetch the register twice rather than reusing a stored result.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16742")));
		}
		/// <summary>
		/// Copying this block for a new setting without renaming the method gives a compile error
		/// for the duplicate member. Renaming only the method and not the keys compiles, but then
		/// two methods read "Dorvatia.16743".
		/// </summary>
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependency("Dorvatia.16743", Ixnemex.Core.Mapping.ItemProperty.reading)]
		[Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Dorvatia.16743", Ixnemex.Mapping.Models.MappingAttrFlags.LoggerWrite, null, new Ixnemex.Core.Mapping.ItemProperty[] {
			Ixnemex.Core.Mapping.ItemProperty.level1_unit,
			Ixnemex.Core.Mapping.ItemProperty.level1_enumType,
			Ixnemex.Core.Mapping.ItemProperty.level1_maxDecimals,
			Ixnemex.Core.Mapping.ItemProperty.level1_minDecimals,
			Ixnemex.Core.Mapping.ItemProperty.level1_numberType,
			Ixnemex.Core.Mapping.ItemProperty.rounding,
			Ixnemex.Core.Mapping.ItemProperty.level2_enumLevel})]
		public System.Double MapNumericParameter16743()
		{
			// Tenth method (16743 - 16734 + 1 = 10). It follows the same fetch, map and convert
			// chain as every other method here.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16743")));
		}
		/// <summary>
		/// The register key "Dorvatia.16744" is paired with ItemProperty.reading. If this method
		/// read a different property, that enum value would have to change together with the body.
		/// </summary>
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependency("Dorvatia.16744", Ixnemex.Core.Mapping.ItemProperty.reading)]
		[Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Dorvatia.16744", Ixnemex.Mapping.Models.MappingAttrFlags.LoggerWrite, null, new Ixnemex.Core.Mapping.ItemProperty[] {
			Ixnemex.Core.Mapping.ItemProperty.level1_unit,
			Ixnemex.Core.Mapping.ItemProperty.level1_enumType,
			Ixnemex.Core.Mapping.ItemProperty.level1_maxDecimals,
			Ixnemex.Core.Mapping.ItemProperty.level1_minDecimals,
			Ixnemex.Core.Mapping.ItemProperty.level1_numberType,
			Ixnemex.Core.Mapping.ItemProperty.rounding,
			Ixnemex.Core.Mapping.ItemProperty.level2_enumLevel})]
		public System.Double MapNumericParameter16744()
		{
			// Eleventh method (16744 - 16734 + 1 = 11).
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16744")));
		}
		/// <summary>
		/// The attribute set for 16745 matches its neighbours value for value. Only the number in
		/// the three strings differs.
		/// </summary>
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependency("Dorvatia.16745", Ixnemex.Core.Mapping.ItemProperty.reading)]
		[Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Dorvatia.16745", Ixnemex.Mapping.Models.MappingAttrFlags.LoggerWrite, null, new Ixnemex.Core.Mapping.ItemProperty[] {
			Ixnemex.Core.Mapping.ItemProperty.level1_unit,
			Ixnemex.Core.Mapping.ItemProperty.level1_enumType,
			Ixnemex.Core.Mapping.ItemProperty.level1_maxDecimals,
			Ixnemex.Core.Mapping.ItemProperty.level1_minDecimals,
			Ixnemex.Core.Mapping.ItemProperty.level1_numberType,
			Ixnemex.Core.Mapping.ItemProperty.rounding,
			Ixnemex.Core.Mapping.ItemProperty.level2_enumLevel})]
		public System.Double MapNumericParameter16745()
		{
			// Twelfth method (16745 - 16734 + 1 = 12). The method is public and parameterless, so
			// a caller needs no argument to get the value of "Dorvatia.16745".
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16745")));
		}
		/// <summary>
		/// Changing the helper named here without changing the call in the body, or the reverse,
		/// leaves the declared dependency out of step with the code.
		/// </summary>
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependency("Dorvatia.16746", Ixnemex.Core.Mapping.ItemProperty.reading)]
		[Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Dorvatia.16746", Ixnemex.Mapping.Models.MappingAttrFlags.LoggerWrite, null, new Ixnemex.Core.Mapping.ItemProperty[] {
			Ixnemex.Core.Mapping.ItemProperty.level1_unit,
			Ixnemex.Core.Mapping.ItemProperty.level1_enumType,
			Ixnemex.Core.Mapping.ItemProperty.level1_maxDecimals,
			Ixnemex.Core.Mapping.ItemProperty.level1_minDecimals,
			Ixnemex.Core.Mapping.ItemProperty.level1_numberType,
			Ixnemex.Core.Mapping.ItemProperty.rounding,
			Ixnemex.Core.Mapping.ItemProperty.level2_enumLevel})]
		public System.Double MapNumericParameter16746()
		{
			// Thirteenth method (16746 - 16734 + 1 = 13).
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16746")));
		}
		/// <summary>
		/// "_USER.Dorvatia.16747" is built by the same prefix rule as every other id here: "_USER."
		/// followed by the register key.
		/// </summary>
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependency("Dorvatia.16747", Ixnemex.Core.Mapping.ItemProperty.reading)]
		[Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Dorvatia.16747", Ixnemex.Mapping.Models.MappingAttrFlags.LoggerWrite, null, new Ixnemex.Core.Mapping.ItemProperty[] {
			Ixnemex.Core.Mapping.ItemProperty.level1_unit,
			Ixnemex.Core.Mapping.ItemProperty.level1_enumType,
			Ixnemex.Core.Mapping.ItemProperty.level1_maxDecimals,
			Ixnemex.Core.Mapping.ItemProperty.level1_minDecimals,
			Ixnemex.Core.Mapping.ItemProperty.level1_numberType,
			Ixnemex.Core.Mapping.ItemProperty.rounding,
			Ixnemex.Core.Mapping.ItemProperty.level2_enumLevel})]
		public System.Double MapNumericParameter16747()
		{
			// Fourteenth method (16747 - 16734 + 1 = 14). With 28 methods, this one and the next
			// form the middle pair of the range.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16747")));
		}
		/// <summary>
		/// The seven ItemProperty values here keep the same order as in every other method, which
		/// keeps the copies easy to compare line by line.
		/// </summary>
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependency("Dorvatia.16748", Ixnemex.Core.Mapping.ItemProperty.reading)]
		[Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Dorvatia.16748", Ixnemex.Mapping.Models.MappingAttrFlags.LoggerWrite, null, new Ixnemex.Core.Mapping.ItemProperty[] {
			Ixnemex.Core.Mapping.ItemProperty.level1_unit,
			Ixnemex.Core.Mapping.ItemProperty.level1_enumType,
			Ixnemex.Core.Mapping.ItemProperty.level1_maxDecimals,
			Ixnemex.Core.Mapping.ItemProperty.level1_minDecimals,
			Ixnemex.Core.Mapping.ItemProperty.level1_numberType,
			Ixnemex.Core.Mapping.ItemProperty.rounding,
			Ixnemex.Core.Mapping.ItemProperty.level2_enumLevel})]
		public System.Double MapNumericParameter16748()
		{
			// Fifteenth method (16748 - 16734 + 1 = 15), the second of the middle pair, leaving 13
			// methods after it up to 16761.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16748")));
		}
		/// <summary>
		/// Removing a method such as this one would leave a gap at 16749 in a range that otherwise
		/// runs without one from 16734 to 16761.
		/// </summary>
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependency("Dorvatia.16749", Ixnemex.Core.Mapping.ItemProperty.reading)]
		[Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Dorvatia.16749", Ixnemex.Mapping.Models.MappingAttrFlags.LoggerWrite, null, new Ixnemex.Core.Mapping.ItemProperty[] {
			Ixnemex.Core.Mapping.ItemProperty.level1_unit,
			Ixnemex.Core.Mapping.ItemProperty.level1_enumType,
			Ixnemex.Core.Mapping.ItemProperty.level1_maxDecimals,
			Ixnemex.Core.Mapping.ItemProperty.level1_minDecimals,
			Ixnemex.Core.Mapping.ItemProperty.level1_numberType,
			Ixnemex.Core.Mapping.ItemProperty.rounding,
			Ixnemex.Core.Mapping.ItemProperty.level2_enumLevel})]
		public System.Double MapNumericParameter16749()
		{
			// Sixteenth method (16749 - 16734 + 1 = 16).
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16749")));
		}
		/// <summary>
		/// Both key strings for 16750 must change if the register moves. Otherwise the body and the
		/// declared dependency point at different registers.
		/// </summary>
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependency("Dorvatia.16750", Ixnemex.Core.Mapping.ItemProperty.reading)]
		[Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Dorvatia.16750", Ixnemex.Mapping.Models.MappingAttrFlags.LoggerWrite, null, new Ixnemex.Core.Mapping.ItemProperty[] {
			Ixnemex.Core.Mapping.ItemProperty.level1_unit,
			Ixnemex.Core.Mapping.ItemProperty.level1_enumType,
			Ixnemex.Core.Mapping.ItemProperty.level1_maxDecimals,
			Ixnemex.Core.Mapping.ItemProperty.level1_minDecimals,
			Ixnemex.Core.Mapping.ItemProperty.level1_numberType,
			Ixnemex.Core.Mapping.ItemProperty.rounding,
			Ixnemex.Core.Mapping.ItemProperty.level2_enumLevel})]
		public System.Double MapNumericParameter16750()
		{
			// Seventeenth method (16750 - 16734 + 1 = 17). No caching, fallback or default value
			// is applied here when the register read yields nothing useful.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16750")));
		}
		/// <summary>
		/// Same helper string and the same seven properties as its neighbours. Only the three
		/// strings carrying 16751 are specific to this setting.
		/// </summary>
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependency("Dorvatia.16751", Ixnemex.Core.Mapping.ItemProperty.reading)]
		[Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Dorvatia.16751", Ixnemex.Mapping.Models.MappingAttrFlags.LoggerWrite, null, new Ixnemex.Core.Mapping.ItemProperty[] {
			Ixnemex.Core.Mapping.ItemProperty.level1_unit,
			Ixnemex.Core.Mapping.ItemProperty.level1_enumType,
			Ixnemex.Core.Mapping.ItemProperty.level1_maxDecimals,
			Ixnemex.Core.Mapping.ItemProperty.level1_minDecimals,
			Ixnemex.Core.Mapping.ItemProperty.level1_numberType,
			Ixnemex.Core.Mapping.ItemProperty.rounding,
			Ixnemex.Core.Mapping.ItemProperty.level2_enumLevel})]
		public System.Double MapNumericParameter16751()
		{
			// Eighteenth method (16751 - 16734 + 1 = 18).
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16751")));
		}
		/// <summary>
		/// The helper dependency is listed before the register dependency here. As noted above,
		/// that order carries no meaning in the language.
		/// </summary>
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependency("Dorvatia.16752", Ixnemex.Core.Mapping.ItemProperty.reading)]
		[Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Dorvatia.16752", Ixnemex.Mapping.Models.MappingAttrFlags.LoggerWrite, null, new Ixnemex.Core.Mapping.ItemProperty[] {
			Ixnemex.Core.Mapping.ItemProperty.level1_unit,
			Ixnemex.Core.Mapping.ItemProperty.level1_enumType,
			Ixnemex.Core.Mapping.ItemProperty.level1_maxDecimals,
			Ixnemex.Core.Mapping.ItemProperty.level1_minDecimals,
			Ixnemex.Core.Mapping.ItemProperty.level1_numberType,
			Ixnemex.Core.Mapping.ItemProperty.rounding,
			Ixnemex.Core.Mapping.ItemProperty.level2_enumLevel})]
		public System.Double MapNumericParameter16752()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16752")));
		}
		/// <summary>
		/// LoggerWrite here marks "_USER.Dorvatia.16753" the same way as all the other ids in this
		/// file.
		/// </summary>
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependency("Dorvatia.16753", Ixnemex.Core.Mapping.ItemProperty.reading)]
		[Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Dorvatia.16753", Ixnemex.Mapping.Models.MappingAttrFlags.LoggerWrite, null, new Ixnemex.Core.Mapping.ItemProperty[] {
			Ixnemex.Core.Mapping.ItemProperty.level1_unit,
			Ixnemex.Core.Mapping.ItemProperty.level1_enumType,
			Ixnemex.Core.Mapping.ItemProperty.level1_maxDecimals,
			Ixnemex.Core.Mapping.ItemProperty.level1_minDecimals,
			Ixnemex.Core.Mapping.ItemProperty.level1_numberType,
			Ixnemex.Core.Mapping.ItemProperty.rounding,
			Ixnemex.Core.Mapping.ItemProperty.level2_enumLevel})]
		public System.Double MapNumericParameter16753()
		{
			// Twentieth method (16753 - 16734 + 1 = 20).
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16753")));
		}
		/// <summary>
		/// The key "Dorvatia.16754" appears in this attribute and again in the body two lines below
		/// the signature. Both copies have to be edited together.
		/// </summary>
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependency("Dorvatia.16754", Ixnemex.Core.Mapping.ItemProperty.reading)]
		[Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Dorvatia.16754", Ixnemex.Mapping.Models.MappingAttrFlags.LoggerWrite, null, new Ixnemex.Core.Mapping.ItemProperty[] {
			Ixnemex.Core.Mapping.ItemProperty.level1_unit,
			Ixnemex.Core.Mapping.ItemProperty.level1_enumType,
			Ixnemex.Core.Mapping.ItemProperty.level1_maxDecimals,
			Ixnemex.Core.Mapping.ItemProperty.level1_minDecimals,
			Ixnemex.Core.Mapping.ItemProperty.level1_numberType,
			Ixnemex.Core.Mapping.ItemProperty.rounding,
			Ixnemex.Core.Mapping.ItemProperty.level2_enumLevel})]
		public System.Double MapNumericParameter16754()
		{
			// Twenty-first method (16754 - 16734 + 1 = 21).
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16754")));
		}
		/// <summary>
		/// The attributes for 16755 add nothing beyond the shared pattern. A setting that needs
		/// other properties would need its own array here.
		/// </summary>
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependency("Dorvatia.16755", Ixnemex.Core.Mapping.ItemProperty.reading)]
		[Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Dorvatia.16755", Ixnemex.Mapping.Models.MappingAttrFlags.LoggerWrite, null, new Ixnemex.Core.Mapping.ItemProperty[] {
			Ixnemex.Core.Mapping.ItemProperty.level1_unit,
			Ixnemex.Core.Mapping.ItemProperty.level1_enumType,
			Ixnemex.Core.Mapping.ItemProperty.level1_maxDecimals,
			Ixnemex.Core.Mapping.ItemProperty.level1_minDecimals,
			Ixnemex.Core.Mapping.ItemProperty.level1_numberType,
			Ixnemex.Core.Mapping.ItemProperty.rounding,
			Ixnemex.Core.Mapping.ItemProperty.level2_enumLevel})]
		public System.Double MapNumericParameter16755()
		{
			// Twenty-second method (16755 - 16734 + 1 = 22). Its result depends only on the
			// register "Dorvatia.16755" and the two helpers.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16755")));
		}
		/// <summary>
		/// The id "_USER.Dorvatia.16756" follows the prefix rule, with the number matching the
		/// method name below.
		/// </summary>
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependency("Dorvatia.16756", Ixnemex.Core.Mapping.ItemProperty.reading)]
		[Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Dorvatia.16756", Ixnemex.Mapping.Models.MappingAttrFlags.LoggerWrite, null, new Ixnemex.Core.Mapping.ItemProperty[] {
			Ixnemex.Core.Mapping.ItemProperty.level1_unit,
			Ixnemex.Core.Mapping.ItemProperty.level1_enumType,
			Ixnemex.Core.Mapping.ItemProperty.level1_maxDecimals,
			Ixnemex.Core.Mapping.ItemProperty.level1_minDecimals,
			Ixnemex.Core.Mapping.ItemProperty.level1_numberType,
			Ixnemex.Core.Mapping.ItemProperty.rounding,
			Ixnemex.Core.Mapping.ItemProperty.level2_enumLevel})]
		public System.Double MapNumericParameter16756()
		{
			// Twenty-third method (16756 - 16734 + 1 = 23).
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16756")));
		}
		/// <summary>
		/// This is the helper, register and parameter triple for 16757, in the same order as the
		/// methods around it.
		/// </summary>
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependency("Dorvatia.16757", Ixnemex.Core.Mapping.ItemProperty.reading)]
		[Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Dorvatia.16757", Ixnemex.Mapping.Models.MappingAttrFlags.LoggerWrite, null, new Ixnemex.Core.Mapping.ItemProperty[] {
			Ixnemex.Core.Mapping.ItemProperty.level1_unit,
			Ixnemex.Core.Mapping.ItemProperty.level1_enumType,
			Ixnemex.Core.Mapping.ItemProperty.level1_maxDecimals,
			Ixnemex.Core.Mapping.ItemProperty.level1_minDecimals,
			Ixnemex.Core.Mapping.ItemProperty.level1_numberType,
			Ixnemex.Core.Mapping.ItemProperty.rounding,
			Ixnemex.Core.Mapping.ItemProperty.level2_enumLevel})]
		public System.Double MapNumericParameter16757()
		{
			// Twenty-fourth method (16757 - 16734 + 1 = 24). Four methods remain after it up to
			// the end of the range.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16757")));
		}
		/// <summary>
		/// The dependency on "Dorvatia.16758" is declared with the reading property only.
		/// </summary>
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependency("Dorvatia.16758", Ixnemex.Core.Mapping.ItemProperty.reading)]
		[Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Dorvatia.16758", Ixnemex.Mapping.Models.MappingAttrFlags.LoggerWrite, null, new Ixnemex.Core.Mapping.ItemProperty[] {
			Ixnemex.Core.Mapping.ItemProperty.level1_unit,
			Ixnemex.Core.Mapping.ItemProperty.level1_enumType,
			Ixnemex.Core.Mapping.ItemProperty.level1_maxDecimals,
			Ixnemex.Core.Mapping.ItemProperty.level1_minDecimals,
			Ixnemex.Core.Mapping.ItemProperty.level1_numberType,
			Ixnemex.Core.Mapping.ItemProperty.rounding,
			Ixnemex.Core.Mapping.ItemProperty.level2_enumLevel})]
		public System.Double MapNumericParameter16758()
		{
			// Twenty-fifth method (16758 - 16734 + 1 = 25).
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16758")));
		}
		/// <summary>
		/// As everywhere here, the seven properties for "_USER.Dorvatia.16759" are tagged with a
		/// null third argument and the LoggerWrite flag.
		/// </summary>
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependency("Dorvatia.16759", Ixnemex.Core.Mapping.ItemProperty.reading)]
		[Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Dorvatia.16759", Ixnemex.Mapping.Models.MappingAttrFlags.LoggerWrite, null, new Ixnemex.Core.Mapping.ItemProperty[] {
			Ixnemex.Core.Mapping.ItemProperty.level1_unit,
			Ixnemex.Core.Mapping.ItemProperty.level1_enumType,
			Ixnemex.Core.Mapping.ItemProperty.level1_maxDecimals,
			Ixnemex.Core.Mapping.ItemProperty.level1_minDecimals,
			Ixnemex.Core.Mapping.ItemProperty.level1_numberType,
			Ixnemex.Core.Mapping.ItemProperty.rounding,
			Ixnemex.Core.Mapping.ItemProperty.level2_enumLevel})]
		public System.Double MapNumericParameter16759()
		{
			// Twenty-sixth method (16759 - 16734 + 1 = 26).
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16759")));
		}
		/// <summary>
		/// Register key and parameter id for 16760 differ only by the "_USER." prefix.
		/// </summary>
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependency("Dorvatia.16760", Ixnemex.Core.Mapping.ItemProperty.reading)]
		[Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Dorvatia.16760", Ixnemex.Mapping.Models.MappingAttrFlags.LoggerWrite, null, new Ixnemex.Core.Mapping.ItemProperty[] {
			Ixnemex.Core.Mapping.ItemProperty.level1_unit,
			Ixnemex.Core.Mapping.ItemProperty.level1_enumType,
			Ixnemex.Core.Mapping.ItemProperty.level1_maxDecimals,
			Ixnemex.Core.Mapping.ItemProperty.level1_minDecimals,
			Ixnemex.Core.Mapping.ItemProperty.level1_numberType,
			Ixnemex.Core.Mapping.ItemProperty.rounding,
			Ixnemex.Core.Mapping.ItemProperty.level2_enumLevel})]
		public System.Double MapNumericParameter16760()
		{
			// Twenty-seventh method (16760 - 16734 + 1 = 27).
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16760")));
		}
		/// <summary>
		/// This is the last attribute set of the range. A setting added after it would carry the
		/// number 16762 in all four places.
		/// </summary>
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependency("Dorvatia.16761", Ixnemex.Core.Mapping.ItemProperty.reading)]
		[Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Dorvatia.16761", Ixnemex.Mapping.Models.MappingAttrFlags.LoggerWrite, null, new Ixnemex.Core.Mapping.ItemProperty[] {
			Ixnemex.Core.Mapping.ItemProperty.level1_unit,
			Ixnemex.Core.Mapping.ItemProperty.level1_enumType,
			Ixnemex.Core.Mapping.ItemProperty.level1_maxDecimals,
			Ixnemex.Core.Mapping.ItemProperty.level1_minDecimals,
			Ixnemex.Core.Mapping.ItemProperty.level1_numberType,
			Ixnemex.Core.Mapping.ItemProperty.rounding,
			Ixnemex.Core.Mapping.ItemProperty.level2_enumLevel})]
		public System.Double MapNumericParameter16761()
		{
			// Twenty-eighth and last method (16761 - 16734 + 1 = 28). It closes the range with the
			// same fetch, map and convert chain as the first.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16761")));
		}
	}
}
