#pragma warning disable CA1822

using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;

namespace Ixnemex.VARIPACK.Mapping
{
	/// <summary>
	/// Mapping library for register block VariPack.768 to VariPack.795: twenty-eight registers in a
	/// row, each with exactly one reader method. The identity attribute carries a fixed hash
	/// string, marks the class as hand-maintained with CodeGenTime.Manual, and tags it with "SOLDETIX"
	/// and "BEST". Adding or removing a reader changes the block, so keep the range contiguous and
	/// every number unique.
	/// </summary>
	// (identity declared once, on the half with the constructor) [MappingLibraryIdentity("2365766867673853a5de71089fb4bbb1dcf64cab", CodeGenTime.Manual, new string[] { "SOLDETIX", "BEST" })]
	public partial class SOLDETIX_BEST_VARIPACKLeLocMappingLibrary : VARIPACK_MappingLibrary
	{
		/// <summary>
		/// Each reader repeats its number in four places: the parameter name, the register
		/// dependency, the method name and the Register.Get key. All four must agree. Here they are
		/// all 768, so the parameter "_USER.VariPack.768" is served from register "VariPack.768". A
		/// copied reader that updates the method name but not the key would still compile, and it
		/// would read the wrong register.
		/// </summary>
		[ParameterMapping("_USER.VariPack.768", (MappingAttrFlags)1, (string)null, new ItemProperty[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
		[MappingRegisterDependency("VariPack.768", new ItemProperty[] { (ItemProperty)1 })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double ReadVariPack768AsDouble()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.768")));
		}

		/// <summary>
		/// Here the helper dependency comes before the register dependency, and the attribute order
		/// varies from reader to reader. C# attaches the same attributes to the method whatever
		/// their order, so this arrangement carries no meaning.
		/// </summary>
		[ParameterMapping("_USER.VariPack.769", (MappingAttrFlags)1, (string)null, new ItemProperty[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("VariPack.769", new ItemProperty[] { (ItemProperty)1 })]
		public double ReadVariPack769AsDouble()
		{
			// The key is a plain string literal and is not derived from the method name. Renaming
			// this method to another number therefore leaves the register it reads unchanged.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.769")));
		}

		/// <summary>
		/// Every reader passes the same property list to ParameterMapping: the values 2 through 7
		/// and then 9, with 8 absent. A new reader with the same list is declared exactly like its
		/// neighbours.
		/// </summary>
		[ParameterMapping("_USER.VariPack.770", (MappingAttrFlags)1, (string)null, new ItemProperty[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("VariPack.770", new ItemProperty[] { (ItemProperty)1 })]
		public double ReadVariPack770AsDouble()
		{
			// There is no range check, default value or null handling here. Whatever Register.Get
			// and the mapping helper return for an unknown key or an unset register is passed on
			// to the caller.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.770")));
		}

		/// <summary>
		/// The MappingHelperMethodDependency argument is a string, so the compiler never checks it
		/// against the call in the body. It must name the same helper the body calls, here
		/// MapParameterValueNumericDirect.
		/// </summary>
		[ParameterMapping("_USER.VariPack.771", (MappingAttrFlags)1, (string)null, new ItemProperty[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
		[MappingRegisterDependency("VariPack.771", new ItemProperty[] { (ItemProperty)1 })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double ReadVariPack771AsDouble()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.771")));
		}

		/// <summary>
		/// The register dependency carries only the value 1, while ParameterMapping carries seven
		/// values. The two arrays are separate arguments, and editing one has no effect on the
		/// other.
		/// </summary>
		[ParameterMapping("_USER.VariPack.772", (MappingAttrFlags)1, (string)null, new ItemProperty[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
		[MappingRegisterDependency("VariPack.772", new ItemProperty[] { (ItemProperty)1 })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double ReadVariPack772AsDouble()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.772")));
		}

		/// <summary>
		/// Every reader passes the same cast value 1 as flags and a null cast to string as the
		/// third argument. The cast gives that null a definite type, which a bare null would not
		/// have if more than one constructor accepted a reference type in that position.
		/// </summary>
		[ParameterMapping("_USER.VariPack.773", (MappingAttrFlags)1, (string)null, new ItemProperty[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("VariPack.773", new ItemProperty[] { (ItemProperty)1 })]
		public double ReadVariPack773AsDouble()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.773")));
		}

		[ParameterMapping("_USER.VariPack.774", (MappingAttrFlags)1, (string)null, new ItemProperty[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("VariPack.774", new ItemProperty[] { (ItemProperty)1 })]
		public double ReadVariPack774AsDouble()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.774")));
		}

		[ParameterMapping("_USER.VariPack.775", (MappingAttrFlags)1, (string)null, new ItemProperty[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("VariPack.775", new ItemProperty[] { (ItemProperty)1 })]
		public double ReadVariPack775AsDouble()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.775")));
		}

		[ParameterMapping("_USER.VariPack.776", (MappingAttrFlags)1, (string)null, new ItemProperty[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
		[MappingRegisterDependency("VariPack.776", new ItemProperty[] { (ItemProperty)1 })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double ReadVariPack776AsDouble()
		{
			// The key literal matches the register dependency text exactly, starting with
			// "VariPack." and without the "_USER." prefix. Only the parameter name in
			// ParameterMapping carries that prefix.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.776")));
		}

		[ParameterMapping("_USER.VariPack.777", (MappingAttrFlags)1, (string)null, new ItemProperty[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
		[MappingRegisterDependency("VariPack.777", new ItemProperty[] { (ItemProperty)1 })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double ReadVariPack777AsDouble()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.777")));
		}

		[ParameterMapping("_USER.VariPack.778", (MappingAttrFlags)1, (string)null, new ItemProperty[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("VariPack.778", new ItemProperty[] { (ItemProperty)1 })]
		public double ReadVariPack778AsDouble()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.778")));
		}

		[ParameterMapping("_USER.VariPack.779", (MappingAttrFlags)1, (string)null, new ItemProperty[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("VariPack.779", new ItemProperty[] { (ItemProperty)1 })]
		public double ReadVariPack779AsDouble()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.779")));
		}

		/// <summary>
		/// This reader touches only register 780. It neither reads nor caches any neighbouring
		/// register, so its result does not depend on which other readers ran before it.
		/// </summary>
		[ParameterMapping("_USER.VariPack.780", (MappingAttrFlags)1, (string)null, new ItemProperty[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("VariPack.780", new ItemProperty[] { (ItemProperty)1 })]
		public double ReadVariPack780AsDouble()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.780")));
		}

		[ParameterMapping("_USER.VariPack.781", (MappingAttrFlags)1, (string)null, new ItemProperty[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
		[MappingRegisterDependency("VariPack.781", new ItemProperty[] { (ItemProperty)1 })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double ReadVariPack781AsDouble()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.781")));
		}

		[ParameterMapping("_USER.VariPack.782", (MappingAttrFlags)1, (string)null, new ItemProperty[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
		[MappingRegisterDependency("VariPack.782", new ItemProperty[] { (ItemProperty)1 })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double ReadVariPack782AsDouble()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.782")));
		}

		/// <summary>
		/// C# forbids two methods with the same signature, so a number duplicated in a method name
		/// fails to compile. A number duplicated only in the attribute strings or the Get key
		/// compiles without complaint and has to be caught by eye.
		/// </summary>
		[ParameterMapping("_USER.VariPack.783", (MappingAttrFlags)1, (string)null, new ItemProperty[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
		[MappingRegisterDependency("VariPack.783", new ItemProperty[] { (ItemProperty)1 })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double ReadVariPack783AsDouble()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.783")));
		}

		[ParameterMapping("_USER.VariPack.784", (MappingAttrFlags)1, (string)null, new ItemProperty[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
		[MappingRegisterDependency("VariPack.784", new ItemProperty[] { (ItemProperty)1 })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double ReadVariPack784AsDouble()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.784")));
		}

		[ParameterMapping("_USER.VariPack.785", (MappingAttrFlags)1, (string)null, new ItemProperty[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
		[MappingRegisterDependency("VariPack.785", new ItemProperty[] { (ItemProperty)1 })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double ReadVariPack785AsDouble()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.785")));
		}

		[ParameterMapping("_USER.VariPack.786", (MappingAttrFlags)1, (string)null, new ItemProperty[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
		[MappingRegisterDependency("VariPack.786", new ItemProperty[] { (ItemProperty)1 })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double ReadVariPack786AsDouble()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.786")));
		}

		[ParameterMapping("_USER.VariPack.787", (MappingAttrFlags)1, (string)null, new ItemProperty[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
		[MappingRegisterDependency("VariPack.787", new ItemProperty[] { (ItemProperty)1 })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double ReadVariPack787AsDouble()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.787")));
		}

		[ParameterMapping("_USER.VariPack.788", (MappingAttrFlags)1, (string)null, new ItemProperty[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
		[MappingRegisterDependency("VariPack.788", new ItemProperty[] { (ItemProperty)1 })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double ReadVariPack788AsDouble()
		{
			// Like every reader here, this one takes no arguments. Which register it reads is
			// fixed at compile time by the literal key.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.788")));
		}

		[ParameterMapping("_USER.VariPack.789", (MappingAttrFlags)1, (string)null, new ItemProperty[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
		[MappingRegisterDependency("VariPack.789", new ItemProperty[] { (ItemProperty)1 })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double ReadVariPack789AsDouble()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.789")));
		}

		[ParameterMapping("_USER.VariPack.790", (MappingAttrFlags)1, (string)null, new ItemProperty[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
		[MappingRegisterDependency("VariPack.790", new ItemProperty[] { (ItemProperty)1 })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double ReadVariPack790AsDouble()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.790")));
		}

		[ParameterMapping("_USER.VariPack.791", (MappingAttrFlags)1, (string)null, new ItemProperty[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("VariPack.791", new ItemProperty[] { (ItemProperty)1 })]
		public double ReadVariPack791AsDouble()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.791")));
		}

		[ParameterMapping("_USER.VariPack.792", (MappingAttrFlags)1, (string)null, new ItemProperty[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
		[MappingRegisterDependency("VariPack.792", new ItemProperty[] { (ItemProperty)1 })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double ReadVariPack792AsDouble()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.792")));
		}

		[ParameterMapping("_USER.VariPack.793", (MappingAttrFlags)1, (string)null, new ItemProperty[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
		[MappingRegisterDependency("VariPack.793", new ItemProperty[] { (ItemProperty)1 })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double ReadVariPack793AsDouble()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.793")));
		}

		/// <summary>
		/// This reader lists ParameterMapping last, a third attribute order in the block. As with
		/// the others, the order does not change what is attached to the method.
		/// </summary>
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("VariPack.794", new ItemProperty[] { (ItemProperty)1 })]
		[ParameterMapping("_USER.VariPack.794", (MappingAttrFlags)1, (string)null, new ItemProperty[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
		public double ReadVariPack794AsDouble()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.794")));
		}

		/// <summary>
		/// VariPack.795 closes the range named in the file name and the summary. A reader for 796
		/// would fall outside that range.
		/// </summary>
		[ParameterMapping("_USER.VariPack.795", (MappingAttrFlags)1, (string)null, new ItemProperty[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
		[MappingRegisterDependency("VariPack.795", new ItemProperty[] { (ItemProperty)1 })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double ReadVariPack795AsDouble()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.795")));
		}
	}
}
