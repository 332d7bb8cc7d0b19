using System;
// using Ixnemex.Core.Communication;
// using Ixnemex.Common.Enum;
// using Ixnemex.Core.IO.Dictionary;
using Ixnemex.Core.Mapping;
// using Ixnemex.IO.Models;
// using Ixnemex.Leloc.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;
// using Ixnemex.Shared.TORDALIO.Commands;
// using Ixnemex.VARIPACK.Common.Item;
// using Ixnemex.VARIPACK.Common.Protocol;

namespace Ixnemex.VARIPACK.Mapping
{
	/// <summary>
	/// Maps drive setup values and overview values to named read-only registers. Every method
	/// follows the same rule: the register name, the parameter dependency key and the key read in
	/// the body must agree, so edit all three together.
	/// </summary>
	// (identity declared once, on the half with the constructor) [MappingLibraryIdentityAttribute("2365766867673853a5de71089fb4bbb1dcf64cab", CodeGenTime.TIME_2018_12_12__10_30, "SOLDETIX", "BEST")]
	public partial class SOLDETIX_BEST_VARIPACKLeLocMappingLibrary : VARIPACK_MappingLibrary
	{
		/// <summary>
		/// The register name is the dependency key with its "_USER." prefix dropped, so key
		/// "_USER.VariPack.1944" yields register "VariPack.1944". The dependency lists only
		/// ItemProperty.VALUE, while the body reads both the value and the display format of that
		/// same parameter.
		/// </summary>
		[RegisterMappingAttribute("VariPack.1944", MappingAttrFlags.READ_ONLY)]
		[MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
		[MappingParameterDependencyAttribute("_USER.VariPack.1944", new ItemProperty[] { ItemProperty.VALUE })]
		public Double MapVariPack1944Value()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.1944"), Parameter.DisplayFormat("_USER.VariPack.1944")));
		}

		/// <summary>
		/// Numbers jump from 1944 to 1970. Methods appear in ascending number order within each
		/// group, and only the numbers written here get a register.
		/// </summary>
		[RegisterMappingAttribute("VariPack.1970", MappingAttrFlags.READ_ONLY)]
		[MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
		[MappingParameterDependencyAttribute("_USER.VariPack.1970", new ItemProperty[] { ItemProperty.VALUE })]
		public Double MapVariPack1970Value()
		{
			// To add a numeric register, copy one method and change the number in four places: the
			// register name, the dependency key and the two keys in this return line. Rename the
			// method as well, since a second parameterless method with the same name does not
			// compile.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.1970"), Parameter.DisplayFormat("_USER.VariPack.1970")));
		}

		/// <summary>
		/// Here the parameter dependency comes before the helper dependency, the reverse of the two
		/// methods above. C# attaches all three attributes whatever their order, so the mix of
		/// orders through the file changes nothing the compiler sees.
		/// </summary>
		[RegisterMappingAttribute("VariPack.1971", MappingAttrFlags.READ_ONLY)]
		[MappingParameterDependencyAttribute("_USER.VariPack.1971", new ItemProperty[] { ItemProperty.VALUE })]
		[MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
		public Double MapVariPack1971Value()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.1971"), Parameter.DisplayFormat("_USER.VariPack.1971")));
		}

		[RegisterMappingAttribute("VariPack.1972", MappingAttrFlags.READ_ONLY)]
		[MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
		[MappingParameterDependencyAttribute("_USER.VariPack.1972", new ItemProperty[] { ItemProperty.VALUE })]
		public Double MapVariPack1972Value()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.1972"), Parameter.DisplayFormat("_USER.VariPack.1972")));
		}

		[RegisterMappingAttribute("VariPack.1975", MappingAttrFlags.READ_ONLY)]
		[MappingParameterDependencyAttribute("_USER.VariPack.1975", new ItemProperty[] { ItemProperty.VALUE })]
		[MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
		public Double MapVariPack1975Value()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.1975"), Parameter.DisplayFormat("_USER.VariPack.1975")));
		}

		[RegisterMappingAttribute("VariPack.1976", MappingAttrFlags.READ_ONLY)]
		[MappingParameterDependencyAttribute("_USER.VariPack.1976", new ItemProperty[] { ItemProperty.VALUE })]
		[MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
		public Double MapVariPack1976Value()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.1976"), Parameter.DisplayFormat("_USER.VariPack.1976")));
		}

		[RegisterMappingAttribute("VariPack.1977", MappingAttrFlags.READ_ONLY)]
		[MappingParameterDependencyAttribute("_USER.VariPack.1977", new ItemProperty[] { ItemProperty.VALUE })]
		[MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
		public Double MapVariPack1977Value()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.1977"), Parameter.DisplayFormat("_USER.VariPack.1977")));
		}

		[RegisterMappingAttribute("VariPack.1981", MappingAttrFlags.READ_ONLY)]
		[MappingParameterDependencyAttribute("_USER.VariPack.1981", new ItemProperty[] { ItemProperty.VALUE })]
		[MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
		public Double MapVariPack1981Value()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.1981"), Parameter.DisplayFormat("_USER.VariPack.1981")));
		}

		[RegisterMappingAttribute("VariPack.1983", MappingAttrFlags.READ_ONLY)]
		[MappingParameterDependencyAttribute("_USER.VariPack.1983", new ItemProperty[] { ItemProperty.VALUE })]
		[MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
		public Double MapVariPack1983Value()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.1983"), Parameter.DisplayFormat("_USER.VariPack.1983")));
		}

		[RegisterMappingAttribute("VariPack.1985", MappingAttrFlags.READ_ONLY)]
		[MappingParameterDependencyAttribute("_USER.VariPack.1985", new ItemProperty[] { ItemProperty.VALUE })]
		[MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
		public Double MapVariPack1985Value()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.1985"), Parameter.DisplayFormat("_USER.VariPack.1985")));
		}

		/// <summary>
		/// 1985 to 1988 are consecutive numbers, yet each has its own method. No method here covers
		/// a range, so every register needs its own copy of the pattern.
		/// </summary>
		[RegisterMappingAttribute("VariPack.1986", MappingAttrFlags.READ_ONLY)]
		[MappingParameterDependencyAttribute("_USER.VariPack.1986", new ItemProperty[] { ItemProperty.VALUE })]
		[MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
		public Double MapVariPack1986Value()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.1986"), Parameter.DisplayFormat("_USER.VariPack.1986")));
		}

		[RegisterMappingAttribute("VariPack.1987", MappingAttrFlags.READ_ONLY)]
		[MappingParameterDependencyAttribute("_USER.VariPack.1987", new ItemProperty[] { ItemProperty.VALUE })]
		[MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
		public Double MapVariPack1987Value()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.1987"), Parameter.DisplayFormat("_USER.VariPack.1987")));
		}

		[RegisterMappingAttribute("VariPack.1988", MappingAttrFlags.READ_ONLY)]
		[MappingParameterDependencyAttribute("_USER.VariPack.1988", new ItemProperty[] { ItemProperty.VALUE })]
		[MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
		public Double MapVariPack1988Value()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.1988"), Parameter.DisplayFormat("_USER.VariPack.1988")));
		}

		[RegisterMappingAttribute("VariPack.1990", MappingAttrFlags.READ_ONLY)]
		[MappingParameterDependencyAttribute("_USER.VariPack.1990", new ItemProperty[] { ItemProperty.VALUE })]
		[MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
		public Double MapVariPack1990Value()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.1990"), Parameter.DisplayFormat("_USER.VariPack.1990")));
		}

		[RegisterMappingAttribute("VariPack.1991", MappingAttrFlags.READ_ONLY)]
		[MappingParameterDependencyAttribute("_USER.VariPack.1991", new ItemProperty[] { ItemProperty.VALUE })]
		[MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
		public Double MapVariPack1991Value()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.1991"), Parameter.DisplayFormat("_USER.VariPack.1991")));
		}

		[RegisterMappingAttribute("VariPack.1992", MappingAttrFlags.READ_ONLY)]
		[MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
		[MappingParameterDependencyAttribute("_USER.VariPack.1992", new ItemProperty[] { ItemProperty.VALUE })]
		public Double MapVariPack1992Value()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.1992"), Parameter.DisplayFormat("_USER.VariPack.1992")));
		}

		/// <summary>
		/// Numbering resumes at 2000 after 1992. Method names carry the full number, so
		/// MapVariPack2000Value maps register "VariPack.2000" from key "_USER.VariPack.2000".
		/// </summary>
		[RegisterMappingAttribute("VariPack.2000", MappingAttrFlags.READ_ONLY)]
		[MappingParameterDependencyAttribute("_USER.VariPack.2000", new ItemProperty[] { ItemProperty.VALUE })]
		[MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
		public Double MapVariPack2000Value()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.2000"), Parameter.DisplayFormat("_USER.VariPack.2000")));
		}

		[RegisterMappingAttribute("VariPack.2001", MappingAttrFlags.READ_ONLY)]
		[MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
		[MappingParameterDependencyAttribute("_USER.VariPack.2001", new ItemProperty[] { ItemProperty.VALUE })]
		public Double MapVariPack2001Value()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.2001"), Parameter.DisplayFormat("_USER.VariPack.2001")));
		}

		[RegisterMappingAttribute("VariPack.2002", MappingAttrFlags.READ_ONLY)]
		[MappingParameterDependencyAttribute("_USER.VariPack.2002", new ItemProperty[] { ItemProperty.VALUE })]
		[MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
		public Double MapVariPack2002Value()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.2002"), Parameter.DisplayFormat("_USER.VariPack.2002")));
		}

		/// <summary>
		/// In this run each method only picks the key. All formatting is left to the helper and to
		/// the parameter's own display format.
		/// </summary>
		[RegisterMappingAttribute("VariPack.2010", MappingAttrFlags.READ_ONLY)]
		[MappingParameterDependencyAttribute("_USER.VariPack.2010", new ItemProperty[] { ItemProperty.VALUE })]
		[MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
		public Double MapVariPack2010Value()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.2010"), Parameter.DisplayFormat("_USER.VariPack.2010")));
		}

		[RegisterMappingAttribute("VariPack.2011", MappingAttrFlags.READ_ONLY)]
		[MappingParameterDependencyAttribute("_USER.VariPack.2011", new ItemProperty[] { ItemProperty.VALUE })]
		[MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
		public Double MapVariPack2011Value()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.2011"), Parameter.DisplayFormat("_USER.VariPack.2011")));
		}

		[RegisterMappingAttribute("VariPack.2012", MappingAttrFlags.READ_ONLY)]
		[MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
		[MappingParameterDependencyAttribute("_USER.VariPack.2012", new ItemProperty[] { ItemProperty.VALUE })]
		public Double MapVariPack2012Value()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.2012"), Parameter.DisplayFormat("_USER.VariPack.2012")));
		}

		[RegisterMappingAttribute("VariPack.2013", MappingAttrFlags.READ_ONLY)]
		[MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
		[MappingParameterDependencyAttribute("_USER.VariPack.2013", new ItemProperty[] { ItemProperty.VALUE })]
		public Double MapVariPack2013Value()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.2013"), Parameter.DisplayFormat("_USER.VariPack.2013")));
		}

		[RegisterMappingAttribute("VariPack.2014", MappingAttrFlags.READ_ONLY)]
		[MappingParameterDependencyAttribute("_USER.VariPack.2014", new ItemProperty[] { ItemProperty.VALUE })]
		[MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
		public Double MapVariPack2014Value()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.2014"), Parameter.DisplayFormat("_USER.VariPack.2014")));
		}

		[RegisterMappingAttribute("VariPack.2016", MappingAttrFlags.READ_ONLY)]
		[MappingParameterDependencyAttribute("_USER.VariPack.2016", new ItemProperty[] { ItemProperty.VALUE })]
		[MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
		public Double MapVariPack2016Value()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.2016"), Parameter.DisplayFormat("_USER.VariPack.2016")));
		}

		[RegisterMappingAttribute("VariPack.2018", MappingAttrFlags.READ_ONLY)]
		[MappingParameterDependencyAttribute("_USER.VariPack.2018", new ItemProperty[] { ItemProperty.VALUE })]
		[MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
		public Double MapVariPack2018Value()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.2018"), Parameter.DisplayFormat("_USER.VariPack.2018")));
		}

		[RegisterMappingAttribute("VariPack.2026", MappingAttrFlags.READ_ONLY)]
		[MappingParameterDependencyAttribute("_USER.VariPack.2026", new ItemProperty[] { ItemProperty.VALUE })]
		[MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
		public Double MapVariPack2026Value()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.2026"), Parameter.DisplayFormat("_USER.VariPack.2026")));
		}

		[RegisterMappingAttribute("VariPack.2027", MappingAttrFlags.READ_ONLY)]
		[MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
		[MappingParameterDependencyAttribute("_USER.VariPack.2027", new ItemProperty[] { ItemProperty.VALUE })]
		public Double MapVariPack2027Value()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.2027"), Parameter.DisplayFormat("_USER.VariPack.2027")));
		}

		[RegisterMappingAttribute("VariPack.2090", MappingAttrFlags.READ_ONLY)]
		[MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
		[MappingParameterDependencyAttribute("_USER.VariPack.2090", new ItemProperty[] { ItemProperty.VALUE })]
		public Double MapVariPack2090Value()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.2090"), Parameter.DisplayFormat("_USER.VariPack.2090")));
		}

		[RegisterMappingAttribute("VariPack.2093", MappingAttrFlags.READ_ONLY)]
		[MappingParameterDependencyAttribute("_USER.VariPack.2093", new ItemProperty[] { ItemProperty.VALUE })]
		[MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
		public Double MapVariPack2093Value()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.2093"), Parameter.DisplayFormat("_USER.VariPack.2093")));
		}

		/// <summary>
		/// This is the first text register: it returns string and names MapRegisterValueTextDirect
		/// as its helper dependency. To switch a register between numeric and text, change the
		/// return type, the helper attribute and the body together, since the attribute names the
		/// helper the body calls.
		/// </summary>
		[RegisterMappingAttribute("VariPack.2110", MappingAttrFlags.READ_ONLY)]
		[MappingHelperMethodDependencyAttribute("MapRegisterValueTextDirect")]
		[MappingParameterDependencyAttribute("_USER.VariPack.2110", new ItemProperty[] { ItemProperty.VALUE })]
		public string MapVariPack2110Text()
		{
			// GetAsString reads the value as a string, and no display format is fetched because
			// the text helper takes the string alone. ToStr converts the helper's result to the
			// returned string. This is the only text register among the numbered user registers;
			// numeric ones resume right after it.
			return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.VariPack.2110")));
		}

		[RegisterMappingAttribute("VariPack.2122", MappingAttrFlags.READ_ONLY)]
		[MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
		[MappingParameterDependencyAttribute("_USER.VariPack.2122", new ItemProperty[] { ItemProperty.VALUE })]
		public Double MapVariPack2122Value()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.2122"), Parameter.DisplayFormat("_USER.VariPack.2122")));
		}

		[RegisterMappingAttribute("VariPack.2133", MappingAttrFlags.READ_ONLY)]
		[MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
		[MappingParameterDependencyAttribute("_USER.VariPack.2133", new ItemProperty[] { ItemProperty.VALUE })]
		public Double MapVariPack2133Value()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.2133"), Parameter.DisplayFormat("_USER.VariPack.2133")));
		}

		[RegisterMappingAttribute("VariPack.2138", MappingAttrFlags.READ_ONLY)]
		[MappingParameterDependencyAttribute("_USER.VariPack.2138", new ItemProperty[] { ItemProperty.VALUE })]
		[MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
		public Double MapVariPack2138Value()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.2138"), Parameter.DisplayFormat("_USER.VariPack.2138")));
		}

		[RegisterMappingAttribute("VariPack.2140", MappingAttrFlags.READ_ONLY)]
		[MappingParameterDependencyAttribute("_USER.VariPack.2140", new ItemProperty[] { ItemProperty.VALUE })]
		[MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
		public Double MapVariPack2140Value()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.2140"), Parameter.DisplayFormat("_USER.VariPack.2140")));
		}

		/// <summary>
		/// The register name ends in "Rfrgrnt.Name" rather than a number, and the method name
		/// MapVariPackNameText does not repeat that suffix. Find this register by searching for its
		/// register string, not its method name. The name is still the key with "_USER." dropped.
		/// </summary>
		[RegisterMappingAttribute("VariPack.Rfrgrnt.Name", MappingAttrFlags.READ_ONLY)]
		[MappingParameterDependencyAttribute("_USER.VariPack.Rfrgrnt.Name", new ItemProperty[] { ItemProperty.VALUE })]
		[MappingHelperMethodDependencyAttribute("MapRegisterValueTextDirect")]
		public string MapVariPackNameText()
		{
			// This follows the same text path as 2110, reading the whole key
			// "_USER.VariPack.Rfrgrnt.Name". Every text key is passed to GetAsString exactly as it
			// appears in the dependency attribute.
			return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.VariPack.Rfrgrnt.Name")));
		}

		/// <summary>
		/// The register name here is also a literal suffix, used as it stands, and the method name
		/// MapVariPackKeyText does not contain it.
		/// </summary>
		[RegisterMappingAttribute("VariPack.0123456789ABCDEFGHIJK", MappingAttrFlags.READ_ONLY)]
		[MappingParameterDependencyAttribute("_USER.VariPack.0123456789ABCDEFGHIJK", new ItemProperty[] { ItemProperty.VALUE })]
		[MappingHelperMethodDependencyAttribute("MapRegisterValueTextDirect")]
		public string MapVariPackKeyText()
		{
			return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.VariPack.0123456789ABCDEFGHIJK")));
		}

		/// <summary>
		/// From here the dependency keys use the "_USER_OVERVIEW." prefix, yet the register names
		/// drop it just as before, so overview and user registers share one name space. The numbers
		/// 380, 395, 402, 408 and 1920 match no user number above. Keeping numbers unique across
		/// both groups leaves each register name with one method. Method names add Overview to tell
		/// the groups apart.
		/// </summary>
		[RegisterMappingAttribute("VariPack.380", MappingAttrFlags.READ_ONLY)]
		[MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
		[MappingParameterDependencyAttribute("_USER_OVERVIEW.VariPack.380", new ItemProperty[] { ItemProperty.VALUE })]
		public Double MapOverviewVariPack380Value()
		{
			// This is the same numeric path as the user registers, with both lookups using the
			// overview key. The display format therefore comes from the overview parameter, not
			// from any user parameter with the same number.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER_OVERVIEW.VariPack.380"), Parameter.DisplayFormat("_USER_OVERVIEW.VariPack.380")));
		}

		[RegisterMappingAttribute("VariPack.395", MappingAttrFlags.READ_ONLY)]
		[MappingParameterDependencyAttribute("_USER_OVERVIEW.VariPack.395", new ItemProperty[] { ItemProperty.VALUE })]
		[MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
		public Double MapOverviewVariPack395Value()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER_OVERVIEW.VariPack.395"), Parameter.DisplayFormat("_USER_OVERVIEW.VariPack.395")));
		}

		[RegisterMappingAttribute("VariPack.402", MappingAttrFlags.READ_ONLY)]
		[MappingParameterDependencyAttribute("_USER_OVERVIEW.VariPack.402", new ItemProperty[] { ItemProperty.VALUE })]
		[MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
		public Double MapOverviewVariPack402Value()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER_OVERVIEW.VariPack.402"), Parameter.DisplayFormat("_USER_OVERVIEW.VariPack.402")));
		}

		[RegisterMappingAttribute("VariPack.408", MappingAttrFlags.READ_ONLY)]
		[MappingParameterDependencyAttribute("_USER_OVERVIEW.VariPack.408", new ItemProperty[] { ItemProperty.VALUE })]
		[MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
		public Double MapOverviewVariPack408Value()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER_OVERVIEW.VariPack.408"), Parameter.DisplayFormat("_USER_OVERVIEW.VariPack.408")));
		}

		/// <summary>
		/// 1920 sits just below the first user number, 1944, but under the overview prefix. Its
		/// register name "VariPack.1920" differs from every user register name here.
		/// </summary>
		[RegisterMappingAttribute("VariPack.1920", MappingAttrFlags.READ_ONLY)]
		[MappingParameterDependencyAttribute("_USER_OVERVIEW.VariPack.1920", new ItemProperty[] { ItemProperty.VALUE })]
		[MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
		public Double MapOverviewVariPack1920Value()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER_OVERVIEW.VariPack.1920"), Parameter.DisplayFormat("_USER_OVERVIEW.VariPack.1920")));
		}
	}
}
