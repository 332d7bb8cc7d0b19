using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;

namespace Ixnemex.DorvatiaA2L.Mapping
{
	public partial class BEST_DorvatiaA2LLeLocMappingLibrary : DORVATIA_A2L_MappingLibrary
	{
		/// <summary>
		/// Each member ties the user parameter "_USER.Dorvatia.N" to the register "Dorvatia.N" with
		/// the same N. That N appears four times: in the dependency attribute, in the register
		/// attribute, and in both Parameter calls in the body. All four must stay identical. If the
		/// attribute and body drift apart, the declared dependency names a different parameter from
		/// the one actually read, and the register reports a value its metadata does not describe.
		/// </summary>
		[MappingParameterDependency("_USER.Dorvatia.16717", new[] { ItemProperty.Value }), RegisterMapping("Dorvatia.16717", MappingAttrFlags.Read), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapDorvatia16717Value() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16717"), Parameter.DisplayFormat("_USER.Dorvatia.16717"))); }
		[MappingParameterDependency("_USER.Dorvatia.16718", new[] { ItemProperty.Value }), RegisterMapping("Dorvatia.16718", MappingAttrFlags.Read), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapDorvatia16718Value() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16718"), Parameter.DisplayFormat("_USER.Dorvatia.16718"))); }
		/// <summary>
		/// The array form of the dependency attribute allows several item properties. Each member
		/// here passes a one-element array holding only ItemProperty.Value.
		/// </summary>
		[MappingParameterDependency("_USER.Dorvatia.16719", new[] { ItemProperty.Value }), RegisterMapping("Dorvatia.16719", MappingAttrFlags.Read), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapDorvatia16719Value() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16719"), Parameter.DisplayFormat("_USER.Dorvatia.16719"))); }
		/// <summary>
		/// RegisterMapping gets MappingAttrFlags.Read as its only flag in every member. Each member
		/// is also a parameterless method returning double. Within this class body, then, each
		/// register has a read path only.
		/// </summary>
		[MappingParameterDependency("_USER.Dorvatia.16720", new[] { ItemProperty.Value }), RegisterMapping("Dorvatia.16720", MappingAttrFlags.Read), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapDorvatia16720Value() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16720"), Parameter.DisplayFormat("_USER.Dorvatia.16720"))); }
		[MappingParameterDependency("_USER.Dorvatia.16721", new[] { ItemProperty.Value }), RegisterMapping("Dorvatia.16721", MappingAttrFlags.Read), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapDorvatia16721Value() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16721"), Parameter.DisplayFormat("_USER.Dorvatia.16721"))); }
		[MappingParameterDependency("_USER.Dorvatia.16722", new[] { ItemProperty.Value }), RegisterMapping("Dorvatia.16722", MappingAttrFlags.Read), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapDorvatia16722Value() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16722"), Parameter.DisplayFormat("_USER.Dorvatia.16722"))); }
		/// <summary>
		/// The helper is named by a string literal in MappingHelperMethodDependency, not with
		/// nameof, so the compiler never checks it against the call in the body. Renaming
		/// MapRegisterValueNumericDirect means editing all 42 strings as well as all 42 calls.
		/// </summary>
		[MappingParameterDependency("_USER.Dorvatia.16723", new[] { ItemProperty.Value }), RegisterMapping("Dorvatia.16723", MappingAttrFlags.Read), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapDorvatia16723Value() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16723"), Parameter.DisplayFormat("_USER.Dorvatia.16723"))); }
		[MappingParameterDependency("_USER.Dorvatia.16724", new[] { ItemProperty.Value }), RegisterMapping("Dorvatia.16724", MappingAttrFlags.Read), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapDorvatia16724Value() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16724"), Parameter.DisplayFormat("_USER.Dorvatia.16724"))); }
		[MappingParameterDependency("_USER.Dorvatia.16725", new[] { ItemProperty.Value }), RegisterMapping("Dorvatia.16725", MappingAttrFlags.Read), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapDorvatia16725Value() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16725"), Parameter.DisplayFormat("_USER.Dorvatia.16725"))); }
		/// <summary>
		/// The keys are plain strings, so a slip such as typing "16762" for "16726" in one of the
		/// four places compiles without warning. The compiler only catches a duplicate method name,
		/// such as two MapDorvatia16726Value members anywhere in the partial class.
		/// </summary>
		[MappingParameterDependency("_USER.Dorvatia.16726", new[] { ItemProperty.Value }), RegisterMapping("Dorvatia.16726", MappingAttrFlags.Read), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapDorvatia16726Value() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16726"), Parameter.DisplayFormat("_USER.Dorvatia.16726"))); }
		[MappingParameterDependency("_USER.Dorvatia.16727", new[] { ItemProperty.Value }), RegisterMapping("Dorvatia.16727", MappingAttrFlags.Read), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapDorvatia16727Value() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16727"), Parameter.DisplayFormat("_USER.Dorvatia.16727"))); }
		[MappingParameterDependency("_USER.Dorvatia.16728", new[] { ItemProperty.Value }), RegisterMapping("Dorvatia.16728", MappingAttrFlags.Read), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapDorvatia16728Value() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16728"), Parameter.DisplayFormat("_USER.Dorvatia.16728"))); }
		[MappingParameterDependency("_USER.Dorvatia.16729", new[] { ItemProperty.Value }), RegisterMapping("Dorvatia.16729", MappingAttrFlags.Read), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapDorvatia16729Value() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16729"), Parameter.DisplayFormat("_USER.Dorvatia.16729"))); }
		[MappingParameterDependency("_USER.Dorvatia.16730", new[] { ItemProperty.Value }), RegisterMapping("Dorvatia.16730", MappingAttrFlags.Read), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapDorvatia16730Value() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16730"), Parameter.DisplayFormat("_USER.Dorvatia.16730"))); }
		[MappingParameterDependency("_USER.Dorvatia.16731", new[] { ItemProperty.Value }), RegisterMapping("Dorvatia.16731", MappingAttrFlags.Read), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapDorvatia16731Value() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16731"), Parameter.DisplayFormat("_USER.Dorvatia.16731"))); }
		/// <summary>
		/// Nothing is stored between calls, since the class body declares no fields. Value and
		/// format are requested from Parameter afresh on each call, so every result reflects
		/// whatever Parameter returns for "_USER.Dorvatia.16732" at that moment.
		/// </summary>
		[MappingParameterDependency("_USER.Dorvatia.16732", new[] { ItemProperty.Value }), RegisterMapping("Dorvatia.16732", MappingAttrFlags.Read), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapDorvatia16732Value() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16732"), Parameter.DisplayFormat("_USER.Dorvatia.16732"))); }
		[MappingParameterDependency("_USER.Dorvatia.16733", new[] { ItemProperty.Value }), RegisterMapping("Dorvatia.16733", MappingAttrFlags.Read), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapDorvatia16733Value() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16733"), Parameter.DisplayFormat("_USER.Dorvatia.16733"))); }
		[MappingParameterDependency("_USER.Dorvatia.16734", new[] { ItemProperty.Value }), RegisterMapping("Dorvatia.16734", MappingAttrFlags.Read), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapDorvatia16734Value() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16734"), Parameter.DisplayFormat("_USER.Dorvatia.16734"))); }
		/// <summary>
		/// Members appear in ascending numeric order, each as one attribute line followed by its
		/// one-line method. This makes a gap or a repeat easy to spot. The range 16717 to 16758
		/// holds exactly 42 numbers, and there are 42 members, 16735 among them.
		/// </summary>
		[MappingParameterDependency("_USER.Dorvatia.16735", new[] { ItemProperty.Value }), RegisterMapping("Dorvatia.16735", MappingAttrFlags.Read), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapDorvatia16735Value() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16735"), Parameter.DisplayFormat("_USER.Dorvatia.16735"))); }
		[MappingParameterDependency("_USER.Dorvatia.16736", new[] { ItemProperty.Value }), RegisterMapping("Dorvatia.16736", MappingAttrFlags.Read), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapDorvatia16736Value() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16736"), Parameter.DisplayFormat("_USER.Dorvatia.16736"))); }
		/// <summary>
		/// The XML summary that follows attaches only to the 16738 member directly below it.
		/// Members such as this 16737 one carry no documentation of their own. Moving or deleting
		/// the 16738 member therefore moves or deletes that summary too.
		/// </summary>
		[MappingParameterDependency("_USER.Dorvatia.16737", new[] { ItemProperty.Value }), RegisterMapping("Dorvatia.16737", MappingAttrFlags.Read), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapDorvatia16737Value() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16737"), Parameter.DisplayFormat("_USER.Dorvatia.16737"))); }
		/// <summary>
		/// Method names embed the same number as the keys, as in MapDorvatia16738Value for
		/// "Dorvatia.16738". Renaming a method without its keys, or the reverse, breaks that
		/// one-to-one correspondence.
		/// </summary>
		[MappingParameterDependency("_USER.Dorvatia.16738", new[] { ItemProperty.Value }), RegisterMapping("Dorvatia.16738", MappingAttrFlags.Read), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapDorvatia16738Value() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16738"), Parameter.DisplayFormat("_USER.Dorvatia.16738"))); }
		[MappingParameterDependency("_USER.Dorvatia.16739", new[] { ItemProperty.Value }), RegisterMapping("Dorvatia.16739", MappingAttrFlags.Read), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapDorvatia16739Value() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16739"), Parameter.DisplayFormat("_USER.Dorvatia.16739"))); }
		[MappingParameterDependency("_USER.Dorvatia.16740", new[] { ItemProperty.Value }), RegisterMapping("Dorvatia.16740", MappingAttrFlags.Read), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapDorvatia16740Value() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16740"), Parameter.DisplayFormat("_USER.Dorvatia.16740"))); }
		[MappingParameterDependency("_USER.Dorvatia.16741", new[] { ItemProperty.Value }), RegisterMapping("Dorvatia.16741", MappingAttrFlags.Read), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapDorvatia16741Value() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16741"), Parameter.DisplayFormat("_USER.Dorvatia.16741"))); }
		/// <summary>
		/// The parameter key carries the "_USER." prefix and the register key does not. For 16742
		/// the parameter is "_USER.Dorvatia.16742" and the register is "Dorvatia.16742". Adding or
		/// dropping the prefix on either side makes that string name something else.
		/// </summary>
		[MappingParameterDependency("_USER.Dorvatia.16742", new[] { ItemProperty.Value }), RegisterMapping("Dorvatia.16742", MappingAttrFlags.Read), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapDorvatia16742Value() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16742"), Parameter.DisplayFormat("_USER.Dorvatia.16742"))); }
		[MappingParameterDependency("_USER.Dorvatia.16743", new[] { ItemProperty.Value }), RegisterMapping("Dorvatia.16743", MappingAttrFlags.Read), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapDorvatia16743Value() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16743"), Parameter.DisplayFormat("_USER.Dorvatia.16743"))); }
		[MappingParameterDependency("_USER.Dorvatia.16744", new[] { ItemProperty.Value }), RegisterMapping("Dorvatia.16744", MappingAttrFlags.Read), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapDorvatia16744Value() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16744"), Parameter.DisplayFormat("_USER.Dorvatia.16744"))); }
		/// <summary>
		/// The three attributes share one bracket list and all apply to the method on the next
		/// line. Writing them in separate brackets, or in a different order, is equivalent in C#.
		/// Keeping one line per member, as for 16745, keeps each block aligned with its method.
		/// </summary>
		[MappingParameterDependency("_USER.Dorvatia.16745", new[] { ItemProperty.Value }), RegisterMapping("Dorvatia.16745", MappingAttrFlags.Read), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapDorvatia16745Value() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16745"), Parameter.DisplayFormat("_USER.Dorvatia.16745"))); }
		[MappingParameterDependency("_USER.Dorvatia.16746", new[] { ItemProperty.Value }), RegisterMapping("Dorvatia.16746", MappingAttrFlags.Read), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapDorvatia16746Value() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16746"), Parameter.DisplayFormat("_USER.Dorvatia.16746"))); }
		[MappingParameterDependency("_USER.Dorvatia.16747", new[] { ItemProperty.Value }), RegisterMapping("Dorvatia.16747", MappingAttrFlags.Read), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapDorvatia16747Value() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16747"), Parameter.DisplayFormat("_USER.Dorvatia.16747"))); }
		/// <summary>
		/// The body uses the parameter key twice, for the value and for the format. For 16748 both
		/// calls must read "_USER.Dorvatia.16748". Changing only one of them would pair the value
		/// of one parameter with the display format of another in the same helper call.
		/// </summary>
		[MappingParameterDependency("_USER.Dorvatia.16748", new[] { ItemProperty.Value }), RegisterMapping("Dorvatia.16748", MappingAttrFlags.Read), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapDorvatia16748Value() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16748"), Parameter.DisplayFormat("_USER.Dorvatia.16748"))); }
		[MappingParameterDependency("_USER.Dorvatia.16749", new[] { ItemProperty.Value }), RegisterMapping("Dorvatia.16749", MappingAttrFlags.Read), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapDorvatia16749Value() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16749"), Parameter.DisplayFormat("_USER.Dorvatia.16749"))); }
		[MappingParameterDependency("_USER.Dorvatia.16750", new[] { ItemProperty.Value }), RegisterMapping("Dorvatia.16750", MappingAttrFlags.Read), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapDorvatia16750Value() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16750"), Parameter.DisplayFormat("_USER.Dorvatia.16750"))); }
		/// <summary>
		/// Each member is public and takes no arguments. The attributes, not any call made in this
		/// class body, link MapDorvatia16751Value to the register "Dorvatia.16751". Nothing shown
		/// here invokes these methods directly.
		/// </summary>
		[MappingParameterDependency("_USER.Dorvatia.16751", new[] { ItemProperty.Value }), RegisterMapping("Dorvatia.16751", MappingAttrFlags.Read), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapDorvatia16751Value() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16751"), Parameter.DisplayFormat("_USER.Dorvatia.16751"))); }
		[MappingParameterDependency("_USER.Dorvatia.16752", new[] { ItemProperty.Value }), RegisterMapping("Dorvatia.16752", MappingAttrFlags.Read), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapDorvatia16752Value() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16752"), Parameter.DisplayFormat("_USER.Dorvatia.16752"))); }
		[MappingParameterDependency("_USER.Dorvatia.16753", new[] { ItemProperty.Value }), RegisterMapping("Dorvatia.16753", MappingAttrFlags.Read), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapDorvatia16753Value() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16753"), Parameter.DisplayFormat("_USER.Dorvatia.16753"))); }
		/// <summary>
		/// Adding register 16759 would mean copying this two-line pattern and replacing every
		/// number with 16759, in the three attribute strings, the method name and both Parameter
		/// calls. The range in the file path, which ends at 16758, would also no longer match the
		/// members inside.
		/// </summary>
		[MappingParameterDependency("_USER.Dorvatia.16754", new[] { ItemProperty.Value }), RegisterMapping("Dorvatia.16754", MappingAttrFlags.Read), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapDorvatia16754Value() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16754"), Parameter.DisplayFormat("_USER.Dorvatia.16754"))); }
		[MappingParameterDependency("_USER.Dorvatia.16755", new[] { ItemProperty.Value }), RegisterMapping("Dorvatia.16755", MappingAttrFlags.Read), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapDorvatia16755Value() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16755"), Parameter.DisplayFormat("_USER.Dorvatia.16755"))); }
		[MappingParameterDependency("_USER.Dorvatia.16756", new[] { ItemProperty.Value }), RegisterMapping("Dorvatia.16756", MappingAttrFlags.Read), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapDorvatia16756Value() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16756"), Parameter.DisplayFormat("_USER.Dorvatia.16756"))); }
		/// <summary>
		/// This member is identical in shape to the others. Only the number 16757 distinguishes it.
		/// Searching for that number should find exactly five occurrences in this class body: one
		/// per key string and one in the method name.
		/// </summary>
		[MappingParameterDependency("_USER.Dorvatia.16757", new[] { ItemProperty.Value }), RegisterMapping("Dorvatia.16757", MappingAttrFlags.Read), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapDorvatia16757Value() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16757"), Parameter.DisplayFormat("_USER.Dorvatia.16757"))); }
		/// <summary>
		/// The last member closes the range at 16758, matching the upper bound in the file path.
		/// Together with MapDorvatia16717Value at the other end, it marks the limits of the
		/// contiguous block of registers handled here.
		/// </summary>
		[MappingParameterDependency("_USER.Dorvatia.16758", new[] { ItemProperty.Value }), RegisterMapping("Dorvatia.16758", MappingAttrFlags.Read), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapDorvatia16758Value() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16758"), Parameter.DisplayFormat("_USER.Dorvatia.16758"))); }
	}
}
