using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;
// ReSharper disable All

namespace Ixnemex.DorvatiaA2L.Mapping
{
    public partial class BEST_DorvatiaA2LLeLocMappingLibrary : DORVATIA_A2L_MappingLibrary
    {
		
		/// <summary>
		/// The number N must match in the mapping key, the dependency key, both lookups in the body
		/// and the method name. Here 16551 appears in all five places. Changing only one of them
		/// would make the declared dependency name a parameter that the body never reads.
		/// </summary>
		[RegisterMapping("Dorvatia.16551", MappingAttrFlags.Enabled)]
        [MappingParameterDependency("_USER.Dorvatia.16551", ItemProperty.Display)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDorvatia16551Value()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.16551"), this.Parameter.DisplayFormat("_USER.Dorvatia.16551")));
        }

		
		/// <summary>
		/// Here the helper dependency is listed before the parameter dependency. The language
		/// attaches no meaning to the order of attributes on a member, and the order varies from
		/// method to method in this part.
		/// </summary>
		[RegisterMapping("Dorvatia.16544", MappingAttrFlags.Enabled)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Dorvatia.16544", ItemProperty.Display)]
        public double ReadDorvatia16544Value()
        {
            // The key appears as two separate string literals, so a typo in only one of them would
            // pair one register's value with another register's format.
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.16544"), this.Parameter.DisplayFormat("_USER.Dorvatia.16544")));
        }

		
		/// <summary>
		/// ItemProperty.Display in the dependency matches the DisplayFormat call in the body, which
		/// is the only property this method reads besides the value itself.
		/// </summary>
		[RegisterMapping("Dorvatia.16545", MappingAttrFlags.Enabled)]
        [MappingParameterDependency("_USER.Dorvatia.16545", ItemProperty.Display)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDorvatia16545Value()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.16545"), this.Parameter.DisplayFormat("_USER.Dorvatia.16545")));
        }

		
		/// <summary>
		/// Keys in this part are not in numeric order; for example, 16551 comes before 16544. Find
		/// a method by its number, not by its position in the file.
		/// </summary>
		[RegisterMapping("Dorvatia.16546", MappingAttrFlags.Enabled)]
        [MappingParameterDependency("_USER.Dorvatia.16546", ItemProperty.Display)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDorvatia16546Value()
        {
            // The method takes no arguments, so Parameter is its only source of input, and every
            // call reflects whatever that object holds for key 16546 at that moment.
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.16546"), this.Parameter.DisplayFormat("_USER.Dorvatia.16546")));
        }

		
		/// <summary>
		/// MappingAttrFlags.Enabled is the only flag value used on any RegisterMapping attribute in
		/// this part.
		/// </summary>
		[RegisterMapping("Dorvatia.16540", MappingAttrFlags.Enabled)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Dorvatia.16540", ItemProperty.Display)]
        public double ReadDorvatia16540Value()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.16540"), this.Parameter.DisplayFormat("_USER.Dorvatia.16540")));
        }

		
		/// <summary>
		/// The helper is named by a string literal, so the compiler does not check it against the
		/// method called below. If the helper is renamed, this attribute must be updated by hand.
		/// </summary>
		[RegisterMapping("Dorvatia.16543", MappingAttrFlags.Enabled)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Dorvatia.16543", ItemProperty.Display)]
        public double ReadDorvatia16543Value()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.16543"), this.Parameter.DisplayFormat("_USER.Dorvatia.16543")));
        }

		
		/// <summary>
		/// Keys 16451 and 16452 form a separate pair that sits between the 1654x group and the 9028
		/// to 9046 run.
		/// </summary>
		[RegisterMapping("Dorvatia.16451", MappingAttrFlags.Enabled)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Dorvatia.16451", ItemProperty.Display)]
        public double ReadDorvatia16451Value()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.16451"), this.Parameter.DisplayFormat("_USER.Dorvatia.16451")));
        }

		
		/// <summary>
		/// On 31 of the 42 methods in this part, the parameter dependency comes first, as it does
		/// here.
		/// </summary>
		[RegisterMapping("Dorvatia.16452", MappingAttrFlags.Enabled)]
        [MappingParameterDependency("_USER.Dorvatia.16452", ItemProperty.Display)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDorvatia16452Value()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.16452"), this.Parameter.DisplayFormat("_USER.Dorvatia.16452")));
        }

		
		/// <summary>
		/// This starts a run of nineteen readers, 9028 through 9046, with one method for every
		/// number in that range and no gaps.
		/// </summary>
		[RegisterMapping("Dorvatia.9028", MappingAttrFlags.Enabled)]
        [MappingParameterDependency("_USER.Dorvatia.9028", ItemProperty.Display)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDorvatia9028Value()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.9028"), this.Parameter.DisplayFormat("_USER.Dorvatia.9028")));
        }

		
		[RegisterMapping("Dorvatia.9029", MappingAttrFlags.Enabled)]
        [MappingParameterDependency("_USER.Dorvatia.9029", ItemProperty.Display)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDorvatia9029Value()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.9029"), this.Parameter.DisplayFormat("_USER.Dorvatia.9029")));
        }

		
		/// <summary>
		/// As elsewhere in this part, the attribute declares only the Display property, while the
		/// body reads both the value and the display format of 9030.
		/// </summary>
		[RegisterMapping("Dorvatia.9030", MappingAttrFlags.Enabled)]
        [MappingParameterDependency("_USER.Dorvatia.9030", ItemProperty.Display)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDorvatia9030Value()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.9030"), this.Parameter.DisplayFormat("_USER.Dorvatia.9030")));
        }

		
		/// <summary>
		/// This is one of the eleven methods in this part that list the helper dependency first.
		/// Its behaviour is the same as its neighbours 9030 and 9032.
		/// </summary>
		[RegisterMapping("Dorvatia.9031", MappingAttrFlags.Enabled)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Dorvatia.9031", ItemProperty.Display)]
        public double ReadDorvatia9031Value()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.9031"), this.Parameter.DisplayFormat("_USER.Dorvatia.9031")));
        }

		
		[RegisterMapping("Dorvatia.9032", MappingAttrFlags.Enabled)]
        [MappingParameterDependency("_USER.Dorvatia.9032", ItemProperty.Display)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDorvatia9032Value()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.9032"), this.Parameter.DisplayFormat("_USER.Dorvatia.9032")));
        }

		
		/// <summary>
		/// Registers 9033, 9034 and 9035 all place the helper attribute first; only the number
		/// differs between them.
		/// </summary>
		[RegisterMapping("Dorvatia.9033", MappingAttrFlags.Enabled)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Dorvatia.9033", ItemProperty.Display)]
        public double ReadDorvatia9033Value()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.9033"), this.Parameter.DisplayFormat("_USER.Dorvatia.9033")));
        }

		
		[RegisterMapping("Dorvatia.9034", MappingAttrFlags.Enabled)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Dorvatia.9034", ItemProperty.Display)]
        public double ReadDorvatia9034Value()
        {
            // The same parameter object serves every method, so 9034 and its neighbours read side
            // by side from one shared source.
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.9034"), this.Parameter.DisplayFormat("_USER.Dorvatia.9034")));
        }

		
		[RegisterMapping("Dorvatia.9035", MappingAttrFlags.Enabled)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Dorvatia.9035", ItemProperty.Display)]
        public double ReadDorvatia9035Value()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.9035"), this.Parameter.DisplayFormat("_USER.Dorvatia.9035")));
        }

		
		/// <summary>
		/// Register 9036 keeps the three-attribute shape: one mapping key, one parameter dependency
		/// and one helper dependency.
		/// </summary>
		[RegisterMapping("Dorvatia.9036", MappingAttrFlags.Enabled)]
        [MappingParameterDependency("_USER.Dorvatia.9036", ItemProperty.Display)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDorvatia9036Value()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.9036"), this.Parameter.DisplayFormat("_USER.Dorvatia.9036")));
        }

		
		[RegisterMapping("Dorvatia.9037", MappingAttrFlags.Enabled)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Dorvatia.9037", ItemProperty.Display)]
        public double ReadDorvatia9037Value()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.9037"), this.Parameter.DisplayFormat("_USER.Dorvatia.9037")));
        }

		
		/// <summary>
		/// The method name ReadDorvatia9038Value embeds the same number as the keys, which keeps a
		/// text search for 9038 pointing at every place that must stay in step.
		/// </summary>
		[RegisterMapping("Dorvatia.9038", MappingAttrFlags.Enabled)]
        [MappingParameterDependency("_USER.Dorvatia.9038", ItemProperty.Display)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDorvatia9038Value()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.9038"), this.Parameter.DisplayFormat("_USER.Dorvatia.9038")));
        }

		
		[RegisterMapping("Dorvatia.9039", MappingAttrFlags.Enabled)]
        [MappingParameterDependency("_USER.Dorvatia.9039", ItemProperty.Display)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDorvatia9039Value()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.9039"), this.Parameter.DisplayFormat("_USER.Dorvatia.9039")));
        }

		
		/// <summary>
		/// The string literals for 9040 appear three times, in the dependency and in both lookups,
		/// and nothing here ties them together at compile time.
		/// </summary>
		[RegisterMapping("Dorvatia.9040", MappingAttrFlags.Enabled)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Dorvatia.9040", ItemProperty.Display)]
        public double ReadDorvatia9040Value()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.9040"), this.Parameter.DisplayFormat("_USER.Dorvatia.9040")));
        }

		
		[RegisterMapping("Dorvatia.9041", MappingAttrFlags.Enabled)]
        [MappingParameterDependency("_USER.Dorvatia.9041", ItemProperty.Display)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDorvatia9041Value()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.9041"), this.Parameter.DisplayFormat("_USER.Dorvatia.9041")));
        }

		
		/// <summary>
		/// The 9041 to 9045 readers all list the parameter dependency first.
		/// </summary>
		[RegisterMapping("Dorvatia.9042", MappingAttrFlags.Enabled)]
        [MappingParameterDependency("_USER.Dorvatia.9042", ItemProperty.Display)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDorvatia9042Value()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.9042"), this.Parameter.DisplayFormat("_USER.Dorvatia.9042")));
        }

		
		[RegisterMapping("Dorvatia.9043", MappingAttrFlags.Enabled)]
        [MappingParameterDependency("_USER.Dorvatia.9043", ItemProperty.Display)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDorvatia9043Value()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.9043"), this.Parameter.DisplayFormat("_USER.Dorvatia.9043")));
        }

		
		[RegisterMapping("Dorvatia.9044", MappingAttrFlags.Enabled)]
        [MappingParameterDependency("_USER.Dorvatia.9044", ItemProperty.Display)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDorvatia9044Value()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.9044"), this.Parameter.DisplayFormat("_USER.Dorvatia.9044")));
        }

		
		/// <summary>
		/// A register added to this run copies this shape, with the number changed in every string
		/// and in the method name.
		/// </summary>
		[RegisterMapping("Dorvatia.9045", MappingAttrFlags.Enabled)]
        [MappingParameterDependency("_USER.Dorvatia.9045", ItemProperty.Display)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDorvatia9045Value()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.9045"), this.Parameter.DisplayFormat("_USER.Dorvatia.9045")));
        }

		
		/// <summary>
		/// 9046 closes the 9028 run and is the last method whose helper attribute comes first.
		/// </summary>
		[RegisterMapping("Dorvatia.9046", MappingAttrFlags.Enabled)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Dorvatia.9046", ItemProperty.Display)]
        public double ReadDorvatia9046Value()
        {
            // The value and format for 9046 are passed in the same order as in every other reader:
            // the value first, then the format.
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.9046"), this.Parameter.DisplayFormat("_USER.Dorvatia.9046")));
        }

		
		/// <summary>
		/// This starts a run of fifteen readers, 16702 through 16716, with each number present once
		/// and every method listing the parameter dependency first.
		/// </summary>
		[RegisterMapping("Dorvatia.16702", MappingAttrFlags.Enabled)]
        [MappingParameterDependency("_USER.Dorvatia.16702", ItemProperty.Display)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDorvatia16702Value()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.16702"), this.Parameter.DisplayFormat("_USER.Dorvatia.16702")));
        }

		
		[RegisterMapping("Dorvatia.16703", MappingAttrFlags.Enabled)]
        [MappingParameterDependency("_USER.Dorvatia.16703", ItemProperty.Display)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDorvatia16703Value()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.16703"), this.Parameter.DisplayFormat("_USER.Dorvatia.16703")));
        }

		
		[RegisterMapping("Dorvatia.16704", MappingAttrFlags.Enabled)]
        [MappingParameterDependency("_USER.Dorvatia.16704", ItemProperty.Display)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDorvatia16704Value()
        {
            // Looking up the key 16704 twice means the value and the format are read in two
            // separate calls on Parameter.
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.16704"), this.Parameter.DisplayFormat("_USER.Dorvatia.16704")));
        }

		
		[RegisterMapping("Dorvatia.16705", MappingAttrFlags.Enabled)]
        [MappingParameterDependency("_USER.Dorvatia.16705", ItemProperty.Display)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDorvatia16705Value()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.16705"), this.Parameter.DisplayFormat("_USER.Dorvatia.16705")));
        }

		
		[RegisterMapping("Dorvatia.16706", MappingAttrFlags.Enabled)]
        [MappingParameterDependency("_USER.Dorvatia.16706", ItemProperty.Display)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDorvatia16706Value()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.16706"), this.Parameter.DisplayFormat("_USER.Dorvatia.16706")));
        }

		
		/// <summary>
		/// 16707 sits in the middle of the final run and shares the exact attribute order of the
		/// methods on either side of it.
		/// </summary>
		[RegisterMapping("Dorvatia.16707", MappingAttrFlags.Enabled)]
        [MappingParameterDependency("_USER.Dorvatia.16707", ItemProperty.Display)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDorvatia16707Value()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.16707"), this.Parameter.DisplayFormat("_USER.Dorvatia.16707")));
        }

		
		[RegisterMapping("Dorvatia.16708", MappingAttrFlags.Enabled)]
        [MappingParameterDependency("_USER.Dorvatia.16708", ItemProperty.Display)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDorvatia16708Value()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.16708"), this.Parameter.DisplayFormat("_USER.Dorvatia.16708")));
        }

		
		/// <summary>
		/// All readers in this final run use the Enabled flag, just as the earlier ones do.
		/// </summary>
		[RegisterMapping("Dorvatia.16709", MappingAttrFlags.Enabled)]
        [MappingParameterDependency("_USER.Dorvatia.16709", ItemProperty.Display)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDorvatia16709Value()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.16709"), this.Parameter.DisplayFormat("_USER.Dorvatia.16709")));
        }

		
		[RegisterMapping("Dorvatia.16710", MappingAttrFlags.Enabled)]
        [MappingParameterDependency("_USER.Dorvatia.16710", ItemProperty.Display)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDorvatia16710Value()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.16710"), this.Parameter.DisplayFormat("_USER.Dorvatia.16710")));
        }

		
		[RegisterMapping("Dorvatia.16711", MappingAttrFlags.Enabled)]
        [MappingParameterDependency("_USER.Dorvatia.16711", ItemProperty.Display)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDorvatia16711Value()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.16711"), this.Parameter.DisplayFormat("_USER.Dorvatia.16711")));
        }

		
		[RegisterMapping("Dorvatia.16712", MappingAttrFlags.Enabled)]
        [MappingParameterDependency("_USER.Dorvatia.16712", ItemProperty.Display)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDorvatia16712Value()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.16712"), this.Parameter.DisplayFormat("_USER.Dorvatia.16712")));
        }

		
		[RegisterMapping("Dorvatia.16713", MappingAttrFlags.Enabled)]
        [MappingParameterDependency("_USER.Dorvatia.16713", ItemProperty.Display)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDorvatia16713Value()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.16713"), this.Parameter.DisplayFormat("_USER.Dorvatia.16713")));
        }

		
		/// <summary>
		/// 16714 is the third from last; its keys must match its method name just as they do in the
		/// earlier groups.
		/// </summary>
		[RegisterMapping("Dorvatia.16714", MappingAttrFlags.Enabled)]
        [MappingParameterDependency("_USER.Dorvatia.16714", ItemProperty.Display)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDorvatia16714Value()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.16714"), this.Parameter.DisplayFormat("_USER.Dorvatia.16714")));
        }

		
		[RegisterMapping("Dorvatia.16715", MappingAttrFlags.Enabled)]
        [MappingParameterDependency("_USER.Dorvatia.16715", ItemProperty.Display)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDorvatia16715Value()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.16715"), this.Parameter.DisplayFormat("_USER.Dorvatia.16715")));
        }

		
		/// <summary>
		/// This is the last reader in this part. To add another register, copy this shape and
		/// change the number in all four string keys and in the method name.
		/// </summary>
		[RegisterMapping("Dorvatia.16716", MappingAttrFlags.Enabled)]
        [MappingParameterDependency("_USER.Dorvatia.16716", ItemProperty.Display)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDorvatia16716Value()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Dorvatia.16716"), this.Parameter.DisplayFormat("_USER.Dorvatia.16716")));
        }

    }
}
