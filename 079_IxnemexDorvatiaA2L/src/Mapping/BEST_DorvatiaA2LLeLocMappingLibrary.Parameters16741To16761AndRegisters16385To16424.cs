namespace Ixnemex.DorvatiaA2L.Mapping
{
	using MappingAttrFlags = global::Ixnemex.Mapping.Models.MappingAttrFlags;
	using ParameterMappingAttribute = global::Ixnemex.Mapping.Mapping.ParameterMappingAttribute;
	using RegisterMappingAttribute = global::Ixnemex.Mapping.Mapping.RegisterMappingAttribute;
	using MappingRegisterDependencyAttribute = global::Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute;
	using MappingParameterDependencyAttribute = global::Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute;
	using MappingHelperMethodDependencyAttribute = global::Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute;
	using ItemProperty = global::Ixnemex.Core.Mapping.ItemProperty;

	public partial class BEST_DorvatiaA2LLeLocMappingLibrary : DORVATIA_A2L_MappingLibrary
	{
		/// <inheritdoc />
		[ParameterMappingAttribute("_USER.Dorvatia.16741", MappingAttrFlags.Mandatory, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.DisplayFormat, ItemProperty.Description, ItemProperty.Enumeration })]
		[MappingRegisterDependency("Dorvatia.16741", ItemProperty.Writable)]
		[MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
		public double MapParameterFromRegister16741()
		{
			// The register key appears twice, in the dependency attribute and in Register.Get. The
			// two must match, or the declared input and the value actually read would differ.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16741")));
		}

		/// <inheritdoc />
		[ParameterMappingAttribute("_USER.Dorvatia.16742", MappingAttrFlags.Mandatory, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.DisplayFormat, ItemProperty.Description, ItemProperty.Enumeration })]
		[MappingRegisterDependency("Dorvatia.16742", ItemProperty.Writable)]
		[MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
		public double MapParameterFromRegister16742()
		{
			// The method name, the register key and the parameter key all carry the number 16742,
			// and only that shared number ties the three together.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16742")));
		}

		/// <inheritdoc />
		[ParameterMappingAttribute("_USER.Dorvatia.16743", MappingAttrFlags.Mandatory, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.DisplayFormat, ItemProperty.Description, ItemProperty.Enumeration })]
		[MappingRegisterDependency("Dorvatia.16743", ItemProperty.Writable)]
		[MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
		public double MapParameterFromRegister16743()
		{
			// The method keeps no state of its own. Its result depends only on what Register.Get
			// returns for "Dorvatia.16743" at call time and on what the helper does with it.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16743")));
		}

		/// <inheritdoc />
		[ParameterMappingAttribute("_USER.Dorvatia.16744", MappingAttrFlags.Mandatory, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.DisplayFormat, ItemProperty.Description, ItemProperty.Enumeration })]
		[MappingRegisterDependency("Dorvatia.16744", ItemProperty.Writable)]
		[MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
		public double MapParameterFromRegister16744()
		{
			// The ItemProperty array on the mapping attribute lists seven properties and is
			// identical for 16741 through 16761. A change meant for one parameter must be made on
			// that parameter's attribute alone.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16744")));
		}

		/// <inheritdoc />
		[ParameterMappingAttribute("_USER.Dorvatia.16745", MappingAttrFlags.Mandatory, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.DisplayFormat, ItemProperty.Description, ItemProperty.Enumeration })]
		[MappingRegisterDependency("Dorvatia.16745", ItemProperty.Writable)]
		[MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
		public double MapParameterFromRegister16745()
		{
			// The helper dependency names MapParameterValueNumericDirect with nameof, so renaming
			// the helper breaks compilation here. The call in the body must keep using the same
			// helper the attribute names.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16745")));
		}

		/// <inheritdoc />
		[ParameterMappingAttribute("_USER.Dorvatia.16746", MappingAttrFlags.Mandatory, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.DisplayFormat, ItemProperty.Description, ItemProperty.Enumeration })]
		[MappingRegisterDependency("Dorvatia.16746", ItemProperty.Writable)]
		[MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
		public double MapParameterFromRegister16746()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16746")));
		}

		/// <inheritdoc />
		[ParameterMappingAttribute("_USER.Dorvatia.16747", MappingAttrFlags.Mandatory, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.DisplayFormat, ItemProperty.Description, ItemProperty.Enumeration })]
		[MappingRegisterDependency("Dorvatia.16747", ItemProperty.Writable)]
		[MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
		public double MapParameterFromRegister16747()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16747")));
		}

		/// <inheritdoc />
		[ParameterMappingAttribute("_USER.Dorvatia.16748", MappingAttrFlags.Mandatory, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.DisplayFormat, ItemProperty.Description, ItemProperty.Enumeration })]
		[MappingRegisterDependency("Dorvatia.16748", ItemProperty.Writable)]
		[MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
		public double MapParameterFromRegister16748()
		{
			// The method takes no arguments, and the register it reads is fixed by the string
			// literal. Mapping another register therefore needs a new method with its own
			// attributes.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16748")));
		}

		/// <inheritdoc />
		[ParameterMappingAttribute("_USER.Dorvatia.16749", MappingAttrFlags.Mandatory, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.DisplayFormat, ItemProperty.Description, ItemProperty.Enumeration })]
		[MappingRegisterDependency("Dorvatia.16749", ItemProperty.Writable)]
		[MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
		public double MapParameterFromRegister16749()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16749")));
		}

		/// <inheritdoc />
		[ParameterMappingAttribute("_USER.Dorvatia.16750", MappingAttrFlags.Mandatory, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.DisplayFormat, ItemProperty.Description, ItemProperty.Enumeration })]
		[MappingRegisterDependency("Dorvatia.16750", ItemProperty.Writable)]
		[MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
		public double MapParameterFromRegister16750()
		{
			// This mapping is marked Mandatory like every parameter mapping in this group, and its
			// third attribute argument is null as it is for all of them.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16750")));
		}

		/// <inheritdoc />
		[ParameterMappingAttribute("_USER.Dorvatia.16751", MappingAttrFlags.Mandatory, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.DisplayFormat, ItemProperty.Description, ItemProperty.Enumeration })]
		[MappingRegisterDependency("Dorvatia.16751", ItemProperty.Writable)]
		[MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
		public double MapParameterFromRegister16751()
		{
			// The parameter side passes the helper a single input, the register value. It passes
			// no display format, unlike the register mappings below.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16751")));
		}

		/// <inheritdoc />
		[ParameterMappingAttribute("_USER.Dorvatia.16752", MappingAttrFlags.Mandatory, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.DisplayFormat, ItemProperty.Description, ItemProperty.Enumeration })]
		[MappingRegisterDependency("Dorvatia.16752", ItemProperty.Writable)]
		[MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
		public double MapParameterFromRegister16752()
		{
			// Register 16752 is declared as a dependency through its Writable property, the
			// property that every dependency attribute in this file names.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16752")));
		}

		/// <inheritdoc />
		[ParameterMappingAttribute("_USER.Dorvatia.16753", MappingAttrFlags.Mandatory, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.DisplayFormat, ItemProperty.Description, ItemProperty.Enumeration })]
		[MappingRegisterDependency("Dorvatia.16753", ItemProperty.Writable)]
		[MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
		public double MapParameterFromRegister16753()
		{
			// Whatever the register holds, the caller receives a double.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16753")));
		}

		/// <inheritdoc />
		[ParameterMappingAttribute("_USER.Dorvatia.16754", MappingAttrFlags.Mandatory, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.DisplayFormat, ItemProperty.Description, ItemProperty.Enumeration })]
		[MappingRegisterDependency("Dorvatia.16754", ItemProperty.Writable)]
		[MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
		public double MapParameterFromRegister16754()
		{
			// Copying this block for a new parameter means changing the number in four places: the
			// method name, the mapping attribute key, the dependency key and the Register.Get
			// argument.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16754")));
		}

		/// <inheritdoc />
		[ParameterMappingAttribute("_USER.Dorvatia.16755", MappingAttrFlags.Mandatory, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.DisplayFormat, ItemProperty.Description, ItemProperty.Enumeration })]
		[MappingRegisterDependency("Dorvatia.16755", ItemProperty.Writable)]
		[MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
		public double MapParameterFromRegister16755()
		{
			// For 16755 the result comes from register "Dorvatia.16755" alone; no other register
			// or parameter enters it.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16755")));
		}

		/// <inheritdoc />
		[ParameterMappingAttribute("_USER.Dorvatia.16756", MappingAttrFlags.Mandatory, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.DisplayFormat, ItemProperty.Description, ItemProperty.Enumeration })]
		[MappingRegisterDependency("Dorvatia.16756", ItemProperty.Writable)]
		[MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
		public double MapParameterFromRegister16756()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16756")));
		}

		/// <inheritdoc />
		[ParameterMappingAttribute("_USER.Dorvatia.16757", MappingAttrFlags.Mandatory, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.DisplayFormat, ItemProperty.Description, ItemProperty.Enumeration })]
		[MappingRegisterDependency("Dorvatia.16757", ItemProperty.Writable)]
		[MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
		public double MapParameterFromRegister16757()
		{
			// The parameter key starts with "_USER." and the register key with "Dorvatia.".
			// Passing one where the other is expected would name a different item.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16757")));
		}

		/// <inheritdoc />
		[ParameterMappingAttribute("_USER.Dorvatia.16758", MappingAttrFlags.Mandatory, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.DisplayFormat, ItemProperty.Description, ItemProperty.Enumeration })]
		[MappingRegisterDependency("Dorvatia.16758", ItemProperty.Writable)]
		[MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
		public double MapParameterFromRegister16758()
		{
			// The method's position in the file has no effect in C#. What links it to register
			// 16758 is its key strings, not the ordering.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16758")));
		}

		/// <inheritdoc />
		[ParameterMappingAttribute("_USER.Dorvatia.16759", MappingAttrFlags.Mandatory, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.DisplayFormat, ItemProperty.Description, ItemProperty.Enumeration })]
		[MappingRegisterDependency("Dorvatia.16759", ItemProperty.Writable)]
		[MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
		public double MapParameterFromRegister16759()
		{
			// The keys are plain string literals, so the compiler cannot check them. Only the
			// matching text ties the attribute and the call for 16759 together.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16759")));
		}

		/// <inheritdoc />
		[ParameterMappingAttribute("_USER.Dorvatia.16760", MappingAttrFlags.Mandatory, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.DisplayFormat, ItemProperty.Description, ItemProperty.Enumeration })]
		[MappingRegisterDependency("Dorvatia.16760", ItemProperty.Writable)]
		[MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
		public double MapParameterFromRegister16760()
		{
			// The result for 16760 is computed on demand and returned directly. The method writes
			// nothing back to the register or to any field.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16760")));
		}

		/// <inheritdoc />
		[ParameterMappingAttribute("_USER.Dorvatia.16761", MappingAttrFlags.Mandatory, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.DisplayFormat, ItemProperty.Description, ItemProperty.Enumeration })]
		[MappingRegisterDependency("Dorvatia.16761", ItemProperty.Writable)]
		[MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
		public double MapParameterFromRegister16761()
		{
			// This is the last of the twenty-one parameter mappings for 16741 through 16761; they
			// share one body shape and differ only in the number.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16761")));
		}

		#region Mapping Variables

		/// <inheritdoc />
		[RegisterMapping("Dorvatia.16385", MappingAttrFlags.Mandatory)]
		[MappingParameterDependency("_USER.Dorvatia.16385", ItemProperty.Writable)]
		[MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapRegisterFromParameter16385()
		{
			// The register value is built from both the parameter value and that parameter's
			// display format, so the format is part of the conversion input. Changing a
			// parameter's display format can change what gets written to register Dorvatia.16385
			// even when the value itself is unchanged.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16385"), Parameter.DisplayFormat("_USER.Dorvatia.16385")));
		}

		/// <inheritdoc />
		[RegisterMapping("Dorvatia.16384", MappingAttrFlags.Mandatory)]
		[MappingParameterDependency("_USER.Dorvatia.16384", ItemProperty.Writable)]
		[MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapRegisterFromParameter16384()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16384"), Parameter.DisplayFormat("_USER.Dorvatia.16384")));
		}

		/// <inheritdoc />
		[RegisterMapping("Dorvatia.16443", MappingAttrFlags.Mandatory)]
		[MappingParameterDependency("_USER.Dorvatia.16443", ItemProperty.Writable)]
		[MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapRegisterFromParameter16443()
		{
			// C# evaluates arguments left to right, so Parameter.Get runs before
			// Parameter.DisplayFormat. Both calls read the same key, "_USER.Dorvatia.16443".
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16443"), Parameter.DisplayFormat("_USER.Dorvatia.16443")));
		}

		/// <inheritdoc />
		[RegisterMapping("Dorvatia.16467", MappingAttrFlags.Mandatory)]
		[MappingParameterDependency("_USER.Dorvatia.16467", ItemProperty.Writable)]
		[MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapRegisterFromParameter16467()
		{
			// Unlike the parameter mappings, the RegisterMapping attribute carries no ItemProperty
			// list; it gives only the target key "Dorvatia.16467" and the Mandatory flag.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16467"), Parameter.DisplayFormat("_USER.Dorvatia.16467")));
		}

		/// <inheritdoc />
		[RegisterMapping("Dorvatia.9051", MappingAttrFlags.Mandatory)]
		[MappingParameterDependency("_USER.Dorvatia.9051", ItemProperty.Writable)]
		[MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapRegisterFromParameter9051()
		{
			// The register keys in this region are not in numeric order (16385, 16384, 16443,
			// 16467, 9051, and so on), so look a mapping up by its key string.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.9051"), Parameter.DisplayFormat("_USER.Dorvatia.9051")));
		}

		/// <inheritdoc />
		[RegisterMapping("Dorvatia.9052", MappingAttrFlags.Mandatory)]
		[MappingParameterDependency("_USER.Dorvatia.9052", ItemProperty.Writable)]
		[MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapRegisterFromParameter9052()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.9052"), Parameter.DisplayFormat("_USER.Dorvatia.9052")));
		}

		/// <inheritdoc />
		[RegisterMapping("Dorvatia.9053", MappingAttrFlags.Mandatory)]
		[MappingParameterDependency("_USER.Dorvatia.9053", ItemProperty.Writable)]
		[MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapRegisterFromParameter9053()
		{
			// Here the dependency attribute names the parameter's Writable property, which mirrors
			// the register dependencies on the parameter mappings above.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.9053"), Parameter.DisplayFormat("_USER.Dorvatia.9053")));
		}

		/// <inheritdoc />
		[RegisterMapping("Dorvatia.9049", MappingAttrFlags.Mandatory)]
		[MappingParameterDependency("_USER.Dorvatia.9049", ItemProperty.Writable)]
		[MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapRegisterFromParameter9049()
		{
			// A failure in either parameter lookup or in the helper leaves this method uncaught.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.9049"), Parameter.DisplayFormat("_USER.Dorvatia.9049")));
		}

		/// <inheritdoc />
		[RegisterMapping("Dorvatia.9050", MappingAttrFlags.Mandatory)]
		[MappingParameterDependency("_USER.Dorvatia.9050", ItemProperty.Writable)]
		[MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapRegisterFromParameter9050()
		{
			// This helper takes two inputs, while the parameter-side helper takes one. A mapping
			// copied from here must supply both, with the same key in each call.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.9050"), Parameter.DisplayFormat("_USER.Dorvatia.9050")));
		}

		/// <inheritdoc />
		[RegisterMapping("Dorvatia.16386", MappingAttrFlags.Mandatory)]
		[MappingParameterDependency("_USER.Dorvatia.16386", ItemProperty.Writable)]
		[MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapRegisterFromParameter16386()
		{
			// The key "_USER.Dorvatia.16386" appears in both the attribute and the two calls. All
			// three must change together.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16386"), Parameter.DisplayFormat("_USER.Dorvatia.16386")));
		}

		/// <inheritdoc />
		[RegisterMapping("Dorvatia.16424", MappingAttrFlags.Mandatory)]
		[MappingParameterDependency("_USER.Dorvatia.16424", ItemProperty.Writable)]
		[MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapRegisterFromParameter16424()
		{
			// This is the last of the eleven register mappings in this region. As with the others,
			// the number 16424 in the method name, the attribute keys and both calls must agree.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16424"), Parameter.DisplayFormat("_USER.Dorvatia.16424")));
		}

		#endregion Mapping Variables

	}
}
