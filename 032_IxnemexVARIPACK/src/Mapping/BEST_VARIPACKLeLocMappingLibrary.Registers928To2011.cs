using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;

namespace Ixnemex.VARIPACK.Mapping
{
	public partial class BEST_VARIPACKLeLocMappingLibrary : VARIPACK_MappingLibrary
	{
		/// <summary>
		/// Register VariPack.928 maps to parameter _USER.VariPack.928. The number appears four
		/// times: register id, dependency key, Get and DisplayFormat. All four must stay aligned,
		/// or the method would declare one parameter while reading another.
		/// </summary>
		[RegisterMapping("VariPack.928", MappingAttrFlags.Default)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.VariPack.928", new ItemProperty[]
		{
			ItemProperty.Value
		})]
		public double MapVariPack928Numeric()
		{
			// C# evaluates arguments left to right, so the raw value is fetched before its display
			// format. Both use the same key, so the helper gets a value together with the format
			// of that same parameter.
			return this.ToDouble(base.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.928"), this.Parameter.DisplayFormat("_USER.VariPack.928")));
		}

		/// <summary>
		/// The helper named in the dependency attribute is the one called in the body. If the call
		/// changes to another helper, this attribute must change with it.
		/// </summary>
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[RegisterMapping("VariPack.929", MappingAttrFlags.Default)]
		[MappingParameterDependency("_USER.VariPack.929", new ItemProperty[]
		{
			ItemProperty.Value
		})]
		public double MapVariPack929Numeric()
		{
			// The key is built as "_USER." plus the register id, e.g. "VariPack.929" becomes
			// "_USER.VariPack.929". The same rule holds for every method here.
			return this.ToDouble(base.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.929"), this.Parameter.DisplayFormat("_USER.VariPack.929")));
		}

		/// <summary>
		/// Register 930 closes the first contiguous run, 928 to 930. The next register mapped in
		/// this file is 933.
		/// </summary>
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[RegisterMapping("VariPack.930", MappingAttrFlags.Default)]
		[MappingParameterDependency("_USER.VariPack.930", new ItemProperty[]
		{
			ItemProperty.Value
		})]
		public double MapVariPack930Numeric()
		{
			return this.ToDouble(base.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.930"), this.Parameter.DisplayFormat("_USER.VariPack.930")));
		}

		/// <summary>
		/// The attributes here are in a different order than for 928. C# attaches attributes the
		/// same way whatever their source order, so nothing declared changes.
		/// </summary>
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.VariPack.933", new ItemProperty[]
		{
			ItemProperty.Value
		})]
		[RegisterMapping("VariPack.933", MappingAttrFlags.Default)]
		public double MapVariPack933Numeric()
		{
			// Same chain as the other numeric mappings: fetch, fetch the format, call the helper,
			// convert to double.
			return this.ToDouble(base.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.933"), this.Parameter.DisplayFormat("_USER.VariPack.933")));
		}

		/// <summary>
		/// Register 934 reads _USER.VariPack.934 and depends only on that parameter's Value
		/// property.
		/// </summary>
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[RegisterMapping("VariPack.934", MappingAttrFlags.Default)]
		[MappingParameterDependency("_USER.VariPack.934", new ItemProperty[]
		{
			ItemProperty.Value
		})]
		public double MapVariPack934Numeric()
		{
			return this.ToDouble(base.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.934"), this.Parameter.DisplayFormat("_USER.VariPack.934")));
		}

		/// <summary>
		/// The dependency attribute comes first here; only the key strings matter, and they all say
		/// 935.
		/// </summary>
		[MappingParameterDependency("_USER.VariPack.935", new ItemProperty[]
		{
			ItemProperty.Value
		})]
		[RegisterMapping("VariPack.935", MappingAttrFlags.Default)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapVariPack935Numeric()
		{
			return this.ToDouble(base.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.935"), this.Parameter.DisplayFormat("_USER.VariPack.935")));
		}

		/// <summary>
		/// Register 940 opens the third run, 940 to 942, all numeric.
		/// </summary>
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.VariPack.940", new ItemProperty[]
		{
			ItemProperty.Value
		})]
		[RegisterMapping("VariPack.940", MappingAttrFlags.Default)]
		public double MapVariPack940Numeric()
		{
			return this.ToDouble(base.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.940"), this.Parameter.DisplayFormat("_USER.VariPack.940")));
		}

		/// <summary>
		/// For 941 the dependency declaration sits between the register binding and the helper
		/// name. The behaviour matches its neighbours.
		/// </summary>
		[RegisterMapping("VariPack.941", MappingAttrFlags.Default)]
		[MappingParameterDependency("_USER.VariPack.941", new ItemProperty[]
		{
			ItemProperty.Value
		})]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapVariPack941Numeric()
		{
			return this.ToDouble(base.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.941"), this.Parameter.DisplayFormat("_USER.VariPack.941")));
		}

		/// <summary>
		/// Register 942 ends the run. The next mapped register jumps to 1005.
		/// </summary>
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[RegisterMapping("VariPack.942", MappingAttrFlags.Default)]
		[MappingParameterDependency("_USER.VariPack.942", new ItemProperty[]
		{
			ItemProperty.Value
		})]
		public double MapVariPack942Numeric()
		{
			return this.ToDouble(base.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.942"), this.Parameter.DisplayFormat("_USER.VariPack.942")));
		}

		/// <summary>
		/// Register 1005 reads _USER.VariPack.1005. Its key is four digits long, so copying a
		/// neighbour means editing all four occurrences.
		/// </summary>
		[RegisterMapping("VariPack.1005", MappingAttrFlags.Default)]
		[MappingParameterDependency("_USER.VariPack.1005", new ItemProperty[]
		{
			ItemProperty.Value
		})]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapVariPack1005Numeric()
		{
			return this.ToDouble(base.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.1005"), this.Parameter.DisplayFormat("_USER.VariPack.1005")));
		}

		/// <summary>
		/// Register 1033 is the last numeric mapping before the first text mapping, 1061.
		/// </summary>
		[MappingParameterDependency("_USER.VariPack.1033", new ItemProperty[]
		{
			ItemProperty.Value
		})]
		[RegisterMapping("VariPack.1033", MappingAttrFlags.Default)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapVariPack1033Numeric()
		{
			return this.ToDouble(base.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.1033"), this.Parameter.DisplayFormat("_USER.VariPack.1033")));
		}

		/// <summary>
		/// Text mapping: the dependency names MapRegisterValueTextDirect, the return type is
		/// string, and no display format is passed. The attribute and the call must name the same
		/// helper.
		/// </summary>
		[MappingHelperMethodDependency("MapRegisterValueTextDirect")]
		[RegisterMapping("VariPack.1061", MappingAttrFlags.Default)]
		[MappingParameterDependency("_USER.VariPack.1061", new ItemProperty[]
		{
			ItemProperty.Value
		})]
		public string MapVariPack1061Text2()
		{
			// GetAsString fetches the parameter as a string, not through Get. ToStr then converts
			// the helper's result to the returned string.
			return this.ToStr(base.MapRegisterValueTextDirect(this.Parameter.GetAsString("_USER.VariPack.1061")));
		}

		[RegisterMapping("VariPack.1241", MappingAttrFlags.Default)]
		[MappingParameterDependency("_USER.VariPack.1241", new ItemProperty[]
		{
			ItemProperty.Value
		})]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapVariPack1241Numeric()
		{
			// Both lookups use "_USER.VariPack.1241", so value and format come from the same
			// parameter.
			return this.ToDouble(base.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.1241"), this.Parameter.DisplayFormat("_USER.VariPack.1241")));
		}

		/// <summary>
		/// Register 1252 maps numerically. It is followed by the second text mapping, 1258.
		/// </summary>
		[MappingParameterDependency("_USER.VariPack.1252", new ItemProperty[]
		{
			ItemProperty.Value
		})]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[RegisterMapping("VariPack.1252", MappingAttrFlags.Default)]
		public double MapVariPack1252Numeric()
		{
			return this.ToDouble(base.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.1252"), this.Parameter.DisplayFormat("_USER.VariPack.1252")));
		}

		/// <summary>
		/// Register 1258 is the second of the 2 text mappings and follows the same string path as
		/// 1061.
		/// </summary>
		[MappingHelperMethodDependency("MapRegisterValueTextDirect")]
		[RegisterMapping("VariPack.1258", MappingAttrFlags.Default)]
		[MappingParameterDependency("_USER.VariPack.1258", new ItemProperty[]
		{
			ItemProperty.Value
		})]
		public string MapVariPack1258Text2()
		{
			// Same chain as 1061: string fetch, text helper, ToStr. A display format plays no part
			// here.
			return this.ToStr(base.MapRegisterValueTextDirect(this.Parameter.GetAsString("_USER.VariPack.1258")));
		}

		/// <summary>
		/// Register 1406 is the first of a pair with 1407. Both map numerically.
		/// </summary>
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[RegisterMapping("VariPack.1406", MappingAttrFlags.Default)]
		[MappingParameterDependency("_USER.VariPack.1406", new ItemProperty[]
		{
			ItemProperty.Value
		})]
		public double MapVariPack1406Numeric()
		{
			return this.ToDouble(base.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.1406"), this.Parameter.DisplayFormat("_USER.VariPack.1406")));
		}

		/// <summary>
		/// Register 1407 reads _USER.VariPack.1407; the register id and the parameter key differ
		/// only by the "_USER." prefix.
		/// </summary>
		[MappingParameterDependency("_USER.VariPack.1407", new ItemProperty[]
		{
			ItemProperty.Value
		})]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[RegisterMapping("VariPack.1407", MappingAttrFlags.Default)]
		public double MapVariPack1407Numeric()
		{
			return this.ToDouble(base.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.1407"), this.Parameter.DisplayFormat("_USER.VariPack.1407")));
		}

		/// <summary>
		/// Register 1919 starts the block of registers above 1900, which runs to the end of the
		/// file.
		/// </summary>
		[RegisterMapping("VariPack.1919", MappingAttrFlags.Default)]
		[MappingParameterDependency("_USER.VariPack.1919", new ItemProperty[]
		{
			ItemProperty.Value
		})]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapVariPack1919Numeric()
		{
			return this.ToDouble(base.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.1919"), this.Parameter.DisplayFormat("_USER.VariPack.1919")));
		}

		/// <summary>
		/// Register 1926 is followed by 1927; 1928 is not mapped in this file.
		/// </summary>
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.VariPack.1926", new ItemProperty[]
		{
			ItemProperty.Value
		})]
		[RegisterMapping("VariPack.1926", MappingAttrFlags.Default)]
		public double MapVariPack1926Numeric()
		{
			return this.ToDouble(base.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.1926"), this.Parameter.DisplayFormat("_USER.VariPack.1926")));
		}

		/// <summary>
		/// Register 1927 reads _USER.VariPack.1927 and declares only its Value property as a
		/// dependency.
		/// </summary>
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.VariPack.1927", new ItemProperty[]
		{
			ItemProperty.Value
		})]
		[RegisterMapping("VariPack.1927", MappingAttrFlags.Default)]
		public double MapVariPack1927Numeric()
		{
			return this.ToDouble(base.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.1927"), this.Parameter.DisplayFormat("_USER.VariPack.1927")));
		}

		/// <summary>
		/// Register 1929 maps numerically. Its neighbour 1930 follows the same pattern.
		/// </summary>
		[RegisterMapping("VariPack.1929", MappingAttrFlags.Default)]
		[MappingParameterDependency("_USER.VariPack.1929", new ItemProperty[]
		{
			ItemProperty.Value
		})]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapVariPack1929Numeric()
		{
			return this.ToDouble(base.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.1929"), this.Parameter.DisplayFormat("_USER.VariPack.1929")));
		}

		/// <summary>
		/// Register 1930 reads _USER.VariPack.1930 for both the value and the display format.
		/// </summary>
		[RegisterMapping("VariPack.1930", MappingAttrFlags.Default)]
		[MappingParameterDependency("_USER.VariPack.1930", new ItemProperty[]
		{
			ItemProperty.Value
		})]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapVariPack1930Numeric()
		{
			return this.ToDouble(base.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.1930"), this.Parameter.DisplayFormat("_USER.VariPack.1930")));
		}

		/// <summary>
		/// Register 1944 stands alone between 1930 and 1970.
		/// </summary>
		[MappingParameterDependency("_USER.VariPack.1944", new ItemProperty[]
		{
			ItemProperty.Value
		})]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[RegisterMapping("VariPack.1944", MappingAttrFlags.Default)]
		public double MapVariPack1944Numeric()
		{
			return this.ToDouble(base.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.1944"), this.Parameter.DisplayFormat("_USER.VariPack.1944")));
		}

		/// <summary>
		/// Register 1970 opens a run, 1970 to 1972.
		/// </summary>
		[MappingParameterDependency("_USER.VariPack.1970", new ItemProperty[]
		{
			ItemProperty.Value
		})]
		[RegisterMapping("VariPack.1970", MappingAttrFlags.Default)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapVariPack1970Numeric()
		{
			return this.ToDouble(base.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.1970"), this.Parameter.DisplayFormat("_USER.VariPack.1970")));
		}

		[RegisterMapping("VariPack.1971", MappingAttrFlags.Default)]
		[MappingParameterDependency("_USER.VariPack.1971", new ItemProperty[]
		{
			ItemProperty.Value
		})]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapVariPack1971Numeric()
		{
			return this.ToDouble(base.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.1971"), this.Parameter.DisplayFormat("_USER.VariPack.1971")));
		}

		/// <summary>
		/// Register 1972 closes the run; the next mapped register is 1975.
		/// </summary>
		[MappingParameterDependency("_USER.VariPack.1972", new ItemProperty[]
		{
			ItemProperty.Value
		})]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[RegisterMapping("VariPack.1972", MappingAttrFlags.Default)]
		public double MapVariPack1972Numeric()
		{
			return this.ToDouble(base.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.1972"), this.Parameter.DisplayFormat("_USER.VariPack.1972")));
		}

		/// <summary>
		/// Register 1975 opens another run, 1975 to 1977.
		/// </summary>
		[MappingParameterDependency("_USER.VariPack.1975", new ItemProperty[]
		{
			ItemProperty.Value
		})]
		[RegisterMapping("VariPack.1975", MappingAttrFlags.Default)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapVariPack1975Numeric()
		{
			return this.ToDouble(base.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.1975"), this.Parameter.DisplayFormat("_USER.VariPack.1975")));
		}

		/// <summary>
		/// For 1976 the helper dependency is listed before the parameter dependency; the order
		/// carries no meaning.
		/// </summary>
		[RegisterMapping("VariPack.1976", MappingAttrFlags.Default)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.VariPack.1976", new ItemProperty[]
		{
			ItemProperty.Value
		})]
		public double MapVariPack1976Numeric()
		{
			return this.ToDouble(base.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.1976"), this.Parameter.DisplayFormat("_USER.VariPack.1976")));
		}

		/// <summary>
		/// Register 1977 ends the run. Registers 1981 and 1983 follow singly.
		/// </summary>
		[MappingParameterDependency("_USER.VariPack.1977", new ItemProperty[]
		{
			ItemProperty.Value
		})]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[RegisterMapping("VariPack.1977", MappingAttrFlags.Default)]
		public double MapVariPack1977Numeric()
		{
			return this.ToDouble(base.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.1977"), this.Parameter.DisplayFormat("_USER.VariPack.1977")));
		}

		/// <summary>
		/// Register 1981 reads _USER.VariPack.1981.
		/// </summary>
		[RegisterMapping("VariPack.1981", MappingAttrFlags.Default)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.VariPack.1981", new ItemProperty[]
		{
			ItemProperty.Value
		})]
		public double MapVariPack1981Numeric()
		{
			return this.ToDouble(base.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.1981"), this.Parameter.DisplayFormat("_USER.VariPack.1981")));
		}

		/// <summary>
		/// Register 1983 maps numerically like its neighbours.
		/// </summary>
		[RegisterMapping("VariPack.1983", MappingAttrFlags.Default)]
		[MappingParameterDependency("_USER.VariPack.1983", new ItemProperty[]
		{
			ItemProperty.Value
		})]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapVariPack1983Numeric()
		{
			return this.ToDouble(base.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.1983"), this.Parameter.DisplayFormat("_USER.VariPack.1983")));
		}

		/// <summary>
		/// Register 1985 opens the run 1985 to 1988.
		/// </summary>
		[RegisterMapping("VariPack.1985", MappingAttrFlags.Default)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.VariPack.1985", new ItemProperty[]
		{
			ItemProperty.Value
		})]
		public double MapVariPack1985Numeric()
		{
			return this.ToDouble(base.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.1985"), this.Parameter.DisplayFormat("_USER.VariPack.1985")));
		}

		/// <summary>
		/// Register 1986 reads _USER.VariPack.1986 for both value and format.
		/// </summary>
		[RegisterMapping("VariPack.1986", MappingAttrFlags.Default)]
		[MappingParameterDependency("_USER.VariPack.1986", new ItemProperty[]
		{
			ItemProperty.Value
		})]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapVariPack1986Numeric()
		{
			return this.ToDouble(base.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.1986"), this.Parameter.DisplayFormat("_USER.VariPack.1986")));
		}

		/// <summary>
		/// Register 1987 keeps the same key in all four places.
		/// </summary>
		[MappingParameterDependency("_USER.VariPack.1987", new ItemProperty[]
		{
			ItemProperty.Value
		})]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[RegisterMapping("VariPack.1987", MappingAttrFlags.Default)]
		public double MapVariPack1987Numeric()
		{
			return this.ToDouble(base.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.1987"), this.Parameter.DisplayFormat("_USER.VariPack.1987")));
		}

		/// <summary>
		/// Register 1988 ends this run; 1989 is not mapped here.
		/// </summary>
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[RegisterMapping("VariPack.1988", MappingAttrFlags.Default)]
		[MappingParameterDependency("_USER.VariPack.1988", new ItemProperty[]
		{
			ItemProperty.Value
		})]
		public double MapVariPack1988Numeric()
		{
			return this.ToDouble(base.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.1988"), this.Parameter.DisplayFormat("_USER.VariPack.1988")));
		}

		/// <summary>
		/// Register 1990 opens the run 1990 to 1992.
		/// </summary>
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.VariPack.1990", new ItemProperty[]
		{
			ItemProperty.Value
		})]
		[RegisterMapping("VariPack.1990", MappingAttrFlags.Default)]
		public double MapVariPack1990Numeric()
		{
			return this.ToDouble(base.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.1990"), this.Parameter.DisplayFormat("_USER.VariPack.1990")));
		}

		/// <summary>
		/// Register 1991 depends on the Value property of _USER.VariPack.1991.
		/// </summary>
		[MappingParameterDependency("_USER.VariPack.1991", new ItemProperty[]
		{
			ItemProperty.Value
		})]
		[RegisterMapping("VariPack.1991", MappingAttrFlags.Default)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapVariPack1991Numeric()
		{
			return this.ToDouble(base.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.1991"), this.Parameter.DisplayFormat("_USER.VariPack.1991")));
		}

		/// <summary>
		/// Register 1992 ends the run. The next mapped register is 2000.
		/// </summary>
		[MappingParameterDependency("_USER.VariPack.1992", new ItemProperty[]
		{
			ItemProperty.Value
		})]
		[RegisterMapping("VariPack.1992", MappingAttrFlags.Default)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapVariPack1992Numeric()
		{
			return this.ToDouble(base.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.1992"), this.Parameter.DisplayFormat("_USER.VariPack.1992")));
		}

		/// <summary>
		/// Register 2000 opens the final run of three, 2000 to 2002.
		/// </summary>
		[RegisterMapping("VariPack.2000", MappingAttrFlags.Default)]
		[MappingParameterDependency("_USER.VariPack.2000", new ItemProperty[]
		{
			ItemProperty.Value
		})]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapVariPack2000Numeric()
		{
			return this.ToDouble(base.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.2000"), this.Parameter.DisplayFormat("_USER.VariPack.2000")));
		}

		/// <summary>
		/// Register 2001 reads _USER.VariPack.2001 through the numeric helper.
		/// </summary>
		[MappingParameterDependency("_USER.VariPack.2001", new ItemProperty[]
		{
			ItemProperty.Value
		})]
		[RegisterMapping("VariPack.2001", MappingAttrFlags.Default)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapVariPack2001Numeric()
		{
			return this.ToDouble(base.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.2001"), this.Parameter.DisplayFormat("_USER.VariPack.2001")));
		}

		/// <summary>
		/// Register 2002 closes the run; 2010 and 2011 remain.
		/// </summary>
		[RegisterMapping("VariPack.2002", MappingAttrFlags.Default)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.VariPack.2002", new ItemProperty[]
		{
			ItemProperty.Value
		})]
		public double MapVariPack2002Numeric()
		{
			return this.ToDouble(base.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.2002"), this.Parameter.DisplayFormat("_USER.VariPack.2002")));
		}

		/// <summary>
		/// Register 2010 reads _USER.VariPack.2010 and returns it as a double.
		/// </summary>
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[RegisterMapping("VariPack.2010", MappingAttrFlags.Default)]
		[MappingParameterDependency("_USER.VariPack.2010", new ItemProperty[]
		{
			ItemProperty.Value
		})]
		public double MapVariPack2010Numeric()
		{
			return this.ToDouble(base.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.2010"), this.Parameter.DisplayFormat("_USER.VariPack.2010")));
		}

		/// <summary>
		/// Register 2011 is the highest mapped here and 928 the lowest, matching the range in the
		/// file path.
		/// </summary>
		[RegisterMapping("VariPack.2011", MappingAttrFlags.Default)]
		[MappingParameterDependency("_USER.VariPack.2011", new ItemProperty[]
		{
			ItemProperty.Value
		})]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapVariPack2011Numeric()
		{
			return this.ToDouble(base.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.VariPack.2011"), this.Parameter.DisplayFormat("_USER.VariPack.2011")));
		}
	}
}
