using Ixnemex.Core.Mapping;

namespace Ixnemex.DorvatiaA2L.Mapping
{
	public partial class SOLDETIX_BEST_DorvatiaA2LLeLocMappingLibrary : DORVATIA_A2L_MappingLibrary
	{
		/// <summary>
		/// Each MapDorvatiaNNNNN method pairs one controller register with one user parameter. The
		/// parameter name is the register key with the "_USER." prefix, so "Dorvatia.16386" surfaces
		/// as "_USER.Dorvatia.16386". The register dependency, the parameter mapping and the string
		/// passed to Register.Get must all name the same key. If only one of them is changed, the
		/// parameter is computed from a register other than the one it declares it depends on.
		/// </summary>
		[global::Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[global::Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Dorvatia.16386", (global::Ixnemex.Mapping.Models.MappingAttrFlags)1, null, new ItemProperty[]
		{
			(ItemProperty)2,
			(ItemProperty)3,
			(ItemProperty)4,
			(ItemProperty)5,
			(ItemProperty)6,
			(ItemProperty)7,
			(ItemProperty)9
		})]
		[global::Ixnemex.Mapping.Mapping.MappingRegisterDependency("Dorvatia.16386", new ItemProperty[]
		{
			(ItemProperty)1
		})]
		public double MapDorvatia16386()
		{
			// Register.Get looks up the literal key, not the method name, so renaming
			// MapDorvatia16386 alone leaves the register that is read unchanged. The helper named
			// in MappingHelperMethodDependency is the one this line actually calls.
			object obj = base.MapParameterValueNumericDirect(base.Register.Get("Dorvatia.16386"));
			return ToDouble(obj);
		}

		/// <summary>
		/// Reads register Dorvatia.16424 and publishes it as _USER.Dorvatia.16424. Here the
		/// register dependency is in compact one-line form and placed before ParameterMapping;
		/// attribute placement and formatting do not change what the compiler attaches.
		/// </summary>
		[global::Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[global::Ixnemex.Mapping.Mapping.MappingRegisterDependency("Dorvatia.16424", new ItemProperty[] { (ItemProperty)1 })]
		[global::Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Dorvatia.16424", (global::Ixnemex.Mapping.Models.MappingAttrFlags)1, null, new ItemProperty[]
		{
			(ItemProperty)2,
			(ItemProperty)3,
			(ItemProperty)4,
			(ItemProperty)5,
			(ItemProperty)6,
			(ItemProperty)7,
			(ItemProperty)9
		})]
		public double MapDorvatia16424()
		{
			object obj = base.MapParameterValueNumericDirect(base.Register.Get("Dorvatia.16424"));
			return ToDouble(obj);
		}

		/// <summary>
		/// Same pipeline for key Dorvatia.16425. It is next to 16424 by number but is an
		/// independent register: nothing here reads 16424 when computing this value, and editing
		/// one method never affects the other.
		/// </summary>
		[global::Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[global::Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Dorvatia.16425", (global::Ixnemex.Mapping.Models.MappingAttrFlags)1, null, new ItemProperty[]
		{
			(ItemProperty)2,
			(ItemProperty)3,
			(ItemProperty)4,
			(ItemProperty)5,
			(ItemProperty)6,
			(ItemProperty)7,
			(ItemProperty)9
		})]
		[global::Ixnemex.Mapping.Mapping.MappingRegisterDependency("Dorvatia.16425", new ItemProperty[]
		{
			(ItemProperty)1
		})]
		public double MapDorvatia16425()
		{
			object obj = base.MapParameterValueNumericDirect(base.Register.Get("Dorvatia.16425"));
			return ToDouble(obj);
		}

		/// <summary>
		/// Maps Dorvatia.16525 to _USER.Dorvatia.16525. Methods here are not sorted by register
		/// number, so to find a key, search for the string rather than relying on position; 16525
		/// sits between 16425 and 16388.
		/// </summary>
		[global::Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[global::Ixnemex.Mapping.Mapping.MappingRegisterDependency("Dorvatia.16525", new ItemProperty[] { (ItemProperty)1 })]
		[global::Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Dorvatia.16525", (global::Ixnemex.Mapping.Models.MappingAttrFlags)1, null, new ItemProperty[]
		{
			(ItemProperty)2,
			(ItemProperty)3,
			(ItemProperty)4,
			(ItemProperty)5,
			(ItemProperty)6,
			(ItemProperty)7,
			(ItemProperty)9
		})]
		public double MapDorvatia16525()
		{
			object obj = base.MapParameterValueNumericDirect(base.Register.Get("Dorvatia.16525"));
			return ToDouble(obj);
		}

		/// <summary>
		/// Maps Dorvatia.16388. Like every method in this file, its ParameterMapping passes flags
		/// value 1, a null third argument and the same seven ItemProperty values, while the
		/// register dependency lists only ItemProperty value 1. A new method copied from here keeps
		/// that shape unless it is changed on purpose.
		/// </summary>
		[global::Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[global::Ixnemex.Mapping.Mapping.MappingRegisterDependency("Dorvatia.16388", new ItemProperty[]
		{
			(ItemProperty)1
		})]
		[global::Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Dorvatia.16388", (global::Ixnemex.Mapping.Models.MappingAttrFlags)1, null, new ItemProperty[]
		{
			(ItemProperty)2,
			(ItemProperty)3,
			(ItemProperty)4,
			(ItemProperty)5,
			(ItemProperty)6,
			(ItemProperty)7,
			(ItemProperty)9
		})]
		public double MapDorvatia16388()
		{
			object obj = base.MapParameterValueNumericDirect(base.Register.Get("Dorvatia.16388"));
			return ToDouble(obj);
		}

		[global::Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[global::Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Dorvatia.16393", (global::Ixnemex.Mapping.Models.MappingAttrFlags)1, null, new ItemProperty[]
		{
			(ItemProperty)2,
			(ItemProperty)3,
			(ItemProperty)4,
			(ItemProperty)5,
			(ItemProperty)6,
			(ItemProperty)7,
			(ItemProperty)9
		})]
		[global::Ixnemex.Mapping.Mapping.MappingRegisterDependency("Dorvatia.16393", new ItemProperty[]
		{
			(ItemProperty)1
		})]
		public double MapDorvatia16393()
		{
			object obj = base.MapParameterValueNumericDirect(base.Register.Get("Dorvatia.16393"));
			return ToDouble(obj);
		}

		/// <summary>
		/// Maps Dorvatia.16390. The method takes no arguments, so the register key is fixed at
		/// compile time; reading a different register means editing the string in all three places,
		/// not passing a parameter.
		/// </summary>
		[global::Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[global::Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Dorvatia.16390", (global::Ixnemex.Mapping.Models.MappingAttrFlags)1, null, new ItemProperty[]
		{
			(ItemProperty)2,
			(ItemProperty)3,
			(ItemProperty)4,
			(ItemProperty)5,
			(ItemProperty)6,
			(ItemProperty)7,
			(ItemProperty)9
		})]
		[global::Ixnemex.Mapping.Mapping.MappingRegisterDependency("Dorvatia.16390", new ItemProperty[]
		{
			(ItemProperty)1
		})]
		public double MapDorvatia16390()
		{
			object obj = base.MapParameterValueNumericDirect(base.Register.Get("Dorvatia.16390"));
			return ToDouble(obj);
		}

		[global::Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[global::Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Dorvatia.16391", (global::Ixnemex.Mapping.Models.MappingAttrFlags)1, null, new ItemProperty[]
		{
			(ItemProperty)2,
			(ItemProperty)3,
			(ItemProperty)4,
			(ItemProperty)5,
			(ItemProperty)6,
			(ItemProperty)7,
			(ItemProperty)9
		})]
		[global::Ixnemex.Mapping.Mapping.MappingRegisterDependency("Dorvatia.16391", new ItemProperty[]
		{
			(ItemProperty)1
		})]
		public double MapDorvatia16391()
		{
			object obj = base.MapParameterValueNumericDirect(base.Register.Get("Dorvatia.16391"));
			return ToDouble(obj);
		}

		/// <summary>
		/// Maps Dorvatia.16428. The helper is called through base., so the base-class
		/// implementation runs even if this class declares a member of the same name.
		/// </summary>
		[global::Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[global::Ixnemex.Mapping.Mapping.MappingRegisterDependency("Dorvatia.16428", new ItemProperty[]
		{
			(ItemProperty)1
		})]
		[global::Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Dorvatia.16428", (global::Ixnemex.Mapping.Models.MappingAttrFlags)1, null, new ItemProperty[]
		{
			(ItemProperty)2,
			(ItemProperty)3,
			(ItemProperty)4,
			(ItemProperty)5,
			(ItemProperty)6,
			(ItemProperty)7,
			(ItemProperty)9
		})]
		public double MapDorvatia16428()
		{
			object obj = base.MapParameterValueNumericDirect(base.Register.Get("Dorvatia.16428"));
			return ToDouble(obj);
		}

		/// <summary>
		/// Maps Dorvatia.16429 to _USER.Dorvatia.16429. ParameterMapping comes first and the
		/// expanded register dependency after it, the same layout used by 16425 and 16393.
		/// </summary>
		[global::Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[global::Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Dorvatia.16429", (global::Ixnemex.Mapping.Models.MappingAttrFlags)1, null, new ItemProperty[]
		{
			(ItemProperty)2,
			(ItemProperty)3,
			(ItemProperty)4,
			(ItemProperty)5,
			(ItemProperty)6,
			(ItemProperty)7,
			(ItemProperty)9
		})]
		[global::Ixnemex.Mapping.Mapping.MappingRegisterDependency("Dorvatia.16429", new ItemProperty[]
		{
			(ItemProperty)1
		})]
		public double MapDorvatia16429()
		{
			object obj = base.MapParameterValueNumericDirect(base.Register.Get("Dorvatia.16429"));
			return ToDouble(obj);
		}

		/// <summary>
		/// Maps Dorvatia.16498. The compact dependency form { (ItemProperty)1 } builds the same
		/// one-element array as the multi-line form used elsewhere in this file.
		/// </summary>
		[global::Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[global::Ixnemex.Mapping.Mapping.MappingRegisterDependency("Dorvatia.16498", new ItemProperty[] { (ItemProperty)1 })]
		[global::Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Dorvatia.16498", (global::Ixnemex.Mapping.Models.MappingAttrFlags)1, null, new ItemProperty[]
		{
			(ItemProperty)2,
			(ItemProperty)3,
			(ItemProperty)4,
			(ItemProperty)5,
			(ItemProperty)6,
			(ItemProperty)7,
			(ItemProperty)9
		})]
		public double MapDorvatia16498()
		{
			object obj = base.MapParameterValueNumericDirect(base.Register.Get("Dorvatia.16498"));
			return ToDouble(obj);
		}

		/// <summary>
		/// Maps Dorvatia.16407. Both steps run on every call: the register is read fresh each time
		/// and the method caches nothing, so two calls can return different values if the register
		/// changes between them.
		/// </summary>
		[global::Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[global::Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Dorvatia.16407", (global::Ixnemex.Mapping.Models.MappingAttrFlags)1, null, new ItemProperty[]
		{
			(ItemProperty)2,
			(ItemProperty)3,
			(ItemProperty)4,
			(ItemProperty)5,
			(ItemProperty)6,
			(ItemProperty)7,
			(ItemProperty)9
		})]
		[global::Ixnemex.Mapping.Mapping.MappingRegisterDependency("Dorvatia.16407", new ItemProperty[]
		{
			(ItemProperty)1
		})]
		public double MapDorvatia16407()
		{
			// Register.Get runs before the helper, so the helper only ever receives the value
			// already fetched for this key.
			object obj = base.MapParameterValueNumericDirect(base.Register.Get("Dorvatia.16407"));
			return ToDouble(obj);
		}

		/// <summary>
		/// Maps Dorvatia.16420 to _USER.Dorvatia.16420. The register dependency sits above
		/// ParameterMapping here, the opposite order to 16407 just before it.
		/// </summary>
		[global::Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[global::Ixnemex.Mapping.Mapping.MappingRegisterDependency("Dorvatia.16420", new ItemProperty[]
		{
			(ItemProperty)1
		})]
		[global::Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Dorvatia.16420", (global::Ixnemex.Mapping.Models.MappingAttrFlags)1, null, new ItemProperty[]
		{
			(ItemProperty)2,
			(ItemProperty)3,
			(ItemProperty)4,
			(ItemProperty)5,
			(ItemProperty)6,
			(ItemProperty)7,
			(ItemProperty)9
		})]
		public double MapDorvatia16420()
		{
			object obj = base.MapParameterValueNumericDirect(base.Register.Get("Dorvatia.16420"));
			return ToDouble(obj);
		}

		/// <summary>
		/// Maps Dorvatia.16408. Removing MappingHelperMethodDependency would leave the body
		/// compiling, but the declared dependencies would then no longer name the helper that the
		/// body calls.
		/// </summary>
		[global::Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[global::Ixnemex.Mapping.Mapping.MappingRegisterDependency("Dorvatia.16408", new ItemProperty[]
		{
			(ItemProperty)1
		})]
		[global::Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Dorvatia.16408", (global::Ixnemex.Mapping.Models.MappingAttrFlags)1, null, new ItemProperty[]
		{
			(ItemProperty)2,
			(ItemProperty)3,
			(ItemProperty)4,
			(ItemProperty)5,
			(ItemProperty)6,
			(ItemProperty)7,
			(ItemProperty)9
		})]
		public double MapDorvatia16408()
		{
			object obj = base.MapParameterValueNumericDirect(base.Register.Get("Dorvatia.16408"));
			return ToDouble(obj);
		}

		/// <summary>
		/// Maps Dorvatia.16426 to _USER.Dorvatia.16426. Every method here returns double, so a
		/// register that needs a different result type cannot follow this pattern without changing
		/// the return type.
		/// </summary>
		[global::Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[global::Ixnemex.Mapping.Mapping.MappingRegisterDependency("Dorvatia.16426", new ItemProperty[]
		{
			(ItemProperty)1
		})]
		[global::Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Dorvatia.16426", (global::Ixnemex.Mapping.Models.MappingAttrFlags)1, null, new ItemProperty[]
		{
			(ItemProperty)2,
			(ItemProperty)3,
			(ItemProperty)4,
			(ItemProperty)5,
			(ItemProperty)6,
			(ItemProperty)7,
			(ItemProperty)9
		})]
		public double MapDorvatia16426()
		{
			object obj = base.MapParameterValueNumericDirect(base.Register.Get("Dorvatia.16426"));
			return ToDouble(obj);
		}

		/// <summary>
		/// Maps Dorvatia.16427. It forms a run of consecutive register numbers with 16426, 16428
		/// and 16429, yet these methods are scattered through the file and each is mapped on its
		/// own.
		/// </summary>
		[global::Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[global::Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Dorvatia.16427", (global::Ixnemex.Mapping.Models.MappingAttrFlags)1, null, new ItemProperty[]
		{
			(ItemProperty)2,
			(ItemProperty)3,
			(ItemProperty)4,
			(ItemProperty)5,
			(ItemProperty)6,
			(ItemProperty)7,
			(ItemProperty)9
		})]
		[global::Ixnemex.Mapping.Mapping.MappingRegisterDependency("Dorvatia.16427", new ItemProperty[]
		{
			(ItemProperty)1
		})]
		public double MapDorvatia16427()
		{
			object obj = base.MapParameterValueNumericDirect(base.Register.Get("Dorvatia.16427"));
			return ToDouble(obj);
		}

		/// <summary>
		/// Maps Dorvatia.16401 to _USER.Dorvatia.16401. As with every method here, a typo in any
		/// one of the three key strings still compiles, so the strings have to be compared by
		/// search or by eye.
		/// </summary>
		[global::Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[global::Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Dorvatia.16401", (global::Ixnemex.Mapping.Models.MappingAttrFlags)1, null, new ItemProperty[]
		{
			(ItemProperty)2,
			(ItemProperty)3,
			(ItemProperty)4,
			(ItemProperty)5,
			(ItemProperty)6,
			(ItemProperty)7,
			(ItemProperty)9
		})]
		[global::Ixnemex.Mapping.Mapping.MappingRegisterDependency("Dorvatia.16401", new ItemProperty[]
		{
			(ItemProperty)1
		})]
		public double MapDorvatia16401()
		{
			object obj = base.MapParameterValueNumericDirect(base.Register.Get("Dorvatia.16401"));
			return ToDouble(obj);
		}

		/// <summary>
		/// Maps Dorvatia.16399 to _USER.Dorvatia.16399, with the register dependency declared ahead
		/// of the parameter mapping.
		/// </summary>
		[global::Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[global::Ixnemex.Mapping.Mapping.MappingRegisterDependency("Dorvatia.16399", new ItemProperty[]
		{
			(ItemProperty)1
		})]
		[global::Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Dorvatia.16399", (global::Ixnemex.Mapping.Models.MappingAttrFlags)1, null, new ItemProperty[]
		{
			(ItemProperty)2,
			(ItemProperty)3,
			(ItemProperty)4,
			(ItemProperty)5,
			(ItemProperty)6,
			(ItemProperty)7,
			(ItemProperty)9
		})]
		public double MapDorvatia16399()
		{
			object obj = base.MapParameterValueNumericDirect(base.Register.Get("Dorvatia.16399"));
			return ToDouble(obj);
		}

		/// <summary>
		/// Maps Dorvatia.16513 to _USER.Dorvatia.16513, using the compact one-line register
		/// dependency.
		/// </summary>
		[global::Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[global::Ixnemex.Mapping.Mapping.MappingRegisterDependency("Dorvatia.16513", new ItemProperty[] { (ItemProperty)1 })]
		[global::Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Dorvatia.16513", (global::Ixnemex.Mapping.Models.MappingAttrFlags)1, null, new ItemProperty[]
		{
			(ItemProperty)2,
			(ItemProperty)3,
			(ItemProperty)4,
			(ItemProperty)5,
			(ItemProperty)6,
			(ItemProperty)7,
			(ItemProperty)9
		})]
		public double MapDorvatia16513()
		{
			object obj = base.MapParameterValueNumericDirect(base.Register.Get("Dorvatia.16513"));
			return ToDouble(obj);
		}

		/// <summary>
		/// Maps Dorvatia.16448. Within this file, only this method reads register 16448, and it
		/// reads no other register.
		/// </summary>
		[global::Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[global::Ixnemex.Mapping.Mapping.MappingRegisterDependency("Dorvatia.16448", new ItemProperty[]
		{
			(ItemProperty)1
		})]
		[global::Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Dorvatia.16448", (global::Ixnemex.Mapping.Models.MappingAttrFlags)1, null, new ItemProperty[]
		{
			(ItemProperty)2,
			(ItemProperty)3,
			(ItemProperty)4,
			(ItemProperty)5,
			(ItemProperty)6,
			(ItemProperty)7,
			(ItemProperty)9
		})]
		public double MapDorvatia16448()
		{
			object obj = base.MapParameterValueNumericDirect(base.Register.Get("Dorvatia.16448"));
			return ToDouble(obj);
		}

		/// <summary>
		/// Maps Dorvatia.16449, the number after 16448. The two are separate registers and separate
		/// parameters, each with its own full attribute set.
		/// </summary>
		[global::Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[global::Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Dorvatia.16449", (global::Ixnemex.Mapping.Models.MappingAttrFlags)1, null, new ItemProperty[]
		{
			(ItemProperty)2,
			(ItemProperty)3,
			(ItemProperty)4,
			(ItemProperty)5,
			(ItemProperty)6,
			(ItemProperty)7,
			(ItemProperty)9
		})]
		[global::Ixnemex.Mapping.Mapping.MappingRegisterDependency("Dorvatia.16449", new ItemProperty[]
		{
			(ItemProperty)1
		})]
		public double MapDorvatia16449()
		{
			object obj = base.MapParameterValueNumericDirect(base.Register.Get("Dorvatia.16449"));
			return ToDouble(obj);
		}

		/// <summary>
		/// Maps Dorvatia.16502 to _USER.Dorvatia.16502, with the compact dependency first and
		/// ParameterMapping after it.
		/// </summary>
		[global::Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[global::Ixnemex.Mapping.Mapping.MappingRegisterDependency("Dorvatia.16502", new ItemProperty[] { (ItemProperty)1 })]
		[global::Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Dorvatia.16502", (global::Ixnemex.Mapping.Models.MappingAttrFlags)1, null, new ItemProperty[]
		{
			(ItemProperty)2,
			(ItemProperty)3,
			(ItemProperty)4,
			(ItemProperty)5,
			(ItemProperty)6,
			(ItemProperty)7,
			(ItemProperty)9
		})]
		public double MapDorvatia16502()
		{
			object obj = base.MapParameterValueNumericDirect(base.Register.Get("Dorvatia.16502"));
			return ToDouble(obj);
		}

		/// <summary>
		/// Maps Dorvatia.16503. It starts the run 16503 to 16507 near the end of the file; 16416 is
		/// placed between 16503 and 16504.
		/// </summary>
		[global::Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[global::Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Dorvatia.16503", (global::Ixnemex.Mapping.Models.MappingAttrFlags)1, null, new ItemProperty[]
		{
			(ItemProperty)2,
			(ItemProperty)3,
			(ItemProperty)4,
			(ItemProperty)5,
			(ItemProperty)6,
			(ItemProperty)7,
			(ItemProperty)9
		})]
		[global::Ixnemex.Mapping.Mapping.MappingRegisterDependency("Dorvatia.16503", new ItemProperty[]
		{
			(ItemProperty)1
		})]
		public double MapDorvatia16503()
		{
			object obj = base.MapParameterValueNumericDirect(base.Register.Get("Dorvatia.16503"));
			return ToDouble(obj);
		}

		/// <summary>
		/// Maps Dorvatia.16416 to _USER.Dorvatia.16416. Its position between 16503 and 16504 has no
		/// effect on calls, since C# member order carries no meaning when a method is invoked by
		/// name.
		/// </summary>
		[global::Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[global::Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Dorvatia.16416", (global::Ixnemex.Mapping.Models.MappingAttrFlags)1, null, new ItemProperty[]
		{
			(ItemProperty)2,
			(ItemProperty)3,
			(ItemProperty)4,
			(ItemProperty)5,
			(ItemProperty)6,
			(ItemProperty)7,
			(ItemProperty)9
		})]
		[global::Ixnemex.Mapping.Mapping.MappingRegisterDependency("Dorvatia.16416", new ItemProperty[]
		{
			(ItemProperty)1
		})]
		public double MapDorvatia16416()
		{
			object obj = base.MapParameterValueNumericDirect(base.Register.Get("Dorvatia.16416"));
			return ToDouble(obj);
		}

		/// <summary>
		/// Maps Dorvatia.16504 to _USER.Dorvatia.16504. To add a register in the same style, copy
		/// one of these methods and replace the number in the method name, in both key attributes
		/// and in the Register.Get call.
		/// </summary>
		[global::Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[global::Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Dorvatia.16504", (global::Ixnemex.Mapping.Models.MappingAttrFlags)1, null, new ItemProperty[]
		{
			(ItemProperty)2,
			(ItemProperty)3,
			(ItemProperty)4,
			(ItemProperty)5,
			(ItemProperty)6,
			(ItemProperty)7,
			(ItemProperty)9
		})]
		[global::Ixnemex.Mapping.Mapping.MappingRegisterDependency("Dorvatia.16504", new ItemProperty[]
		{
			(ItemProperty)1
		})]
		public double MapDorvatia16504()
		{
			object obj = base.MapParameterValueNumericDirect(base.Register.Get("Dorvatia.16504"));
			return ToDouble(obj);
		}

		/// <summary>
		/// Maps Dorvatia.16505. ParameterMapping receives the full _USER. name as its first
		/// argument, while MappingRegisterDependency receives the bare register key; swapping the
		/// two would declare each name in the wrong role.
		/// </summary>
		[global::Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[global::Ixnemex.Mapping.Mapping.MappingRegisterDependency("Dorvatia.16505", new ItemProperty[]
		{
			(ItemProperty)1
		})]
		[global::Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Dorvatia.16505", (global::Ixnemex.Mapping.Models.MappingAttrFlags)1, null, new ItemProperty[]
		{
			(ItemProperty)2,
			(ItemProperty)3,
			(ItemProperty)4,
			(ItemProperty)5,
			(ItemProperty)6,
			(ItemProperty)7,
			(ItemProperty)9
		})]
		public double MapDorvatia16505()
		{
			object obj = base.MapParameterValueNumericDirect(base.Register.Get("Dorvatia.16505"));
			return ToDouble(obj);
		}

		/// <summary>
		/// Maps Dorvatia.16506 to _USER.Dorvatia.16506, with the expanded dependency ahead of the
		/// mapping, as in 16505 and 16507.
		/// </summary>
		[global::Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[global::Ixnemex.Mapping.Mapping.MappingRegisterDependency("Dorvatia.16506", new ItemProperty[]
		{
			(ItemProperty)1
		})]
		[global::Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Dorvatia.16506", (global::Ixnemex.Mapping.Models.MappingAttrFlags)1, null, new ItemProperty[]
		{
			(ItemProperty)2,
			(ItemProperty)3,
			(ItemProperty)4,
			(ItemProperty)5,
			(ItemProperty)6,
			(ItemProperty)7,
			(ItemProperty)9
		})]
		public double MapDorvatia16506()
		{
			object obj = base.MapParameterValueNumericDirect(base.Register.Get("Dorvatia.16506"));
			return ToDouble(obj);
		}

		/// <summary>
		/// Maps Dorvatia.16507, the last method in the class body. Its attribute set and body match
		/// the others and differ only in the key string.
		/// </summary>
		[global::Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[global::Ixnemex.Mapping.Mapping.MappingRegisterDependency("Dorvatia.16507", new ItemProperty[]
		{
			(ItemProperty)1
		})]
		[global::Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Dorvatia.16507", (global::Ixnemex.Mapping.Models.MappingAttrFlags)1, null, new ItemProperty[]
		{
			(ItemProperty)2,
			(ItemProperty)3,
			(ItemProperty)4,
			(ItemProperty)5,
			(ItemProperty)6,
			(ItemProperty)7,
			(ItemProperty)9
		})]
		public double MapDorvatia16507()
		{
			object obj = base.MapParameterValueNumericDirect(base.Register.Get("Dorvatia.16507"));
			return ToDouble(obj);
		}
	}
}
