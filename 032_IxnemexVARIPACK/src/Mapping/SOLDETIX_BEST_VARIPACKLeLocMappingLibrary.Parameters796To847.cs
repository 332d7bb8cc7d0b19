namespace Ixnemex.VARIPACK.Mapping
{
	using Ixnemex.Core.Mapping;
	using Ixnemex.Mapping.Mapping;
	using Ixnemex.Mapping.Models;

	public partial class SOLDETIX_BEST_VARIPACKLeLocMappingLibrary : VARIPACK_MappingLibrary
	{
		 

		[ParameterMapping("_USER.VariPack.796", MappingAttrFlags.Read, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("VariPack.796", new[] { ItemProperty.Value })]
		public double GetVariPack796Value() { return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.796"))); }

		/// <summary>
		/// The ParameterMapping key is the register name with a _USER. prefix, so
		/// _USER.VariPack.797 pairs with register VariPack.797. The same number has to appear in
		/// all three strings and in the method name.
		/// </summary>
		[ParameterMapping("_USER.VariPack.797", MappingAttrFlags.Read, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("VariPack.797", new[] { ItemProperty.Value })]
		public double GetVariPack797Value() { return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.797"))); }

		/// <summary>
		/// MappingAttrFlags.Read is the only flag given, and the method returns a value without
		/// taking one, so this mapping reads VariPack.798 and offers no way to write it.
		/// </summary>
		[ParameterMapping("_USER.VariPack.798", MappingAttrFlags.Read, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("VariPack.798", new[] { ItemProperty.Value })]
		public double GetVariPack798Value() { return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.798"))); }
		
		/// <summary>
		/// The ItemProperty list on ParameterMapping names Min, Max, Default, Unit, Decimals, Name
		/// and Description but not Value. The register dependency for VariPack.799 lists only
		/// Value.
		/// </summary>
		[ParameterMapping("_USER.VariPack.799", MappingAttrFlags.Read, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("VariPack.799", new[] { ItemProperty.Value })]
		public double GetVariPack799Value() { return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.799"))); }

		/// <summary>
		/// MappingHelperMethodDependency names MapParameterValueNumericDirect as a plain string.
		/// Renaming that helper therefore means editing this text as well, because the compiler
		/// checks only the call in the body, not the attribute argument.
		/// </summary>
		[ParameterMapping("_USER.VariPack.800", MappingAttrFlags.Read, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("VariPack.800", new[] { ItemProperty.Value })]
		public double GetVariPack800Value() { return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.800"))); }
		
		[ParameterMapping("_USER.VariPack.801", MappingAttrFlags.Read, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("VariPack.801", new[] { ItemProperty.Value })]
		public double GetVariPack801Value() { return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.801"))); }

		/// <summary>
		/// The third ParameterMapping argument is null here, as it is on every mapping in this
		/// file, including _USER.VariPack.802.
		/// </summary>
		[ParameterMapping("_USER.VariPack.802", MappingAttrFlags.Read, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("VariPack.802", new[] { ItemProperty.Value })]
		public double GetVariPack802Value() { return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.802"))); }
		
		[ParameterMapping("_USER.VariPack.803", MappingAttrFlags.Read, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("VariPack.803", new[] { ItemProperty.Value })]
		public double GetVariPack803Value() { return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.803"))); }

		/// <summary>
		/// The register name is written twice, once in MappingRegisterDependency and once in
		/// Register.Get. If the two differ, the declared dependency names VariPack.804 while the
		/// body reads some other register.
		/// </summary>
		[ParameterMapping("_USER.VariPack.804", MappingAttrFlags.Read, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("VariPack.804", new[] { ItemProperty.Value })]
		public double GetVariPack804Value() { return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.804"))); }

		

		/// <summary>
		/// From 829 to 847 the numbers run consecutively. Each method repeats the same three
		/// attributes and the same one-line body, changing only the number.
		/// </summary>
		[ParameterMapping("_USER.VariPack.829", MappingAttrFlags.Read, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("VariPack.829", new[] { ItemProperty.Value })]
		public double GetVariPack829Value() { return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.829"))); }
		
		/// <summary>
		/// For 830, removing the _USER. prefix from the key _USER.VariPack.830 gives VariPack.830.
		/// That is the exact string used by both MappingRegisterDependency and Register.Get.
		/// </summary>
		[ParameterMapping("_USER.VariPack.830", MappingAttrFlags.Read, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("VariPack.830", new[] { ItemProperty.Value })]
		public double GetVariPack830Value() { return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.830"))); }

		/// <summary>
		/// To add a parameter, copy a block like this one for 831 and change the number in the
		/// method name and in all three strings together.
		/// </summary>
		[ParameterMapping("_USER.VariPack.831", MappingAttrFlags.Read, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("VariPack.831", new[] { ItemProperty.Value })]
		public double GetVariPack831Value() { return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.831"))); }

		/// <summary>
		/// The method takes no argument, and the register it reads is fixed by the literal
		/// VariPack.832. The caller therefore cannot point this getter at another register at run
		/// time.
		/// </summary>
		[ParameterMapping("_USER.VariPack.832", MappingAttrFlags.Read, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("VariPack.832", new[] { ItemProperty.Value })]
		public double GetVariPack832Value() { return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.832"))); }
		
		/// <summary>
		/// Nothing is stored between calls, so each call to this getter runs Register.Get for
		/// VariPack.833 again instead of reusing an earlier result.
		/// </summary>
		[ParameterMapping("_USER.VariPack.833", MappingAttrFlags.Read, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("VariPack.833", new[] { ItemProperty.Value })]
		public double GetVariPack833Value() { return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.833"))); }

		/// <summary>
		/// Method names follow the GetVariPack-number-Value form and match the number in register
		/// VariPack.834. Keeping them aligned lets a reader find a parameter's getter from its
		/// number alone.
		/// </summary>
		[ParameterMapping("_USER.VariPack.834", MappingAttrFlags.Read, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("VariPack.834", new[] { ItemProperty.Value })]
		public double GetVariPack834Value() { return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.834"))); }
		
		[ParameterMapping("_USER.VariPack.835", MappingAttrFlags.Read, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("VariPack.835", new[] { ItemProperty.Value })]
		public double GetVariPack835Value() { return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.835"))); }

		/// <summary>
		/// Value is the only ItemProperty declared for register VariPack.836, while the parameter
		/// mapping declares seven others. The two lists do not overlap.
		/// </summary>
		[ParameterMapping("_USER.VariPack.836", MappingAttrFlags.Read, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("VariPack.836", new[] { ItemProperty.Value })]
		public double GetVariPack836Value() { return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.836"))); }
		
		/// <summary>
		/// This getter for 837 is public, takes no parameters and returns double, the same shape as
		/// every other method in this file.
		/// </summary>
		[ParameterMapping("_USER.VariPack.837", MappingAttrFlags.Read, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("VariPack.837", new[] { ItemProperty.Value })]
		public double GetVariPack837Value() { return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.837"))); }

		/// <summary>
		/// Methods are ordered by register number, with 838 between 837 and 839. That ordering
		/// makes it easy to check each block's three strings and method name against its
		/// neighbours.
		/// </summary>
		[ParameterMapping("_USER.VariPack.838", MappingAttrFlags.Read, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("VariPack.838", new[] { ItemProperty.Value })]
		public double GetVariPack838Value() { return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.838"))); }
		
		[ParameterMapping("_USER.VariPack.839", MappingAttrFlags.Read, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("VariPack.839", new[] { ItemProperty.Value })]
		public double GetVariPack839Value() { return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.839"))); }

		/// <summary>
		/// If this register is renumbered, the key _USER.VariPack.840 and both VariPack.840 strings
		/// must change together, and the method name should follow so its number still matches.
		/// </summary>
		[ParameterMapping("_USER.VariPack.840", MappingAttrFlags.Read, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("VariPack.840", new[] { ItemProperty.Value })]
		public double GetVariPack840Value() { return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.840"))); }
		
		/// <summary>
		/// This method for 841 assigns no field, so calling it changes no state of this class. It
		/// only reads through Register and returns the converted number.
		/// </summary>
		[ParameterMapping("_USER.VariPack.841", MappingAttrFlags.Read, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("VariPack.841", new[] { ItemProperty.Value })]
		public double GetVariPack841Value() { return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.841"))); }

		/// <summary>
		/// MappingAttrFlags.Read stands alone on the mapping for _USER.VariPack.842, which fits a
		/// method that only returns a value.
		/// </summary>
		[ParameterMapping("_USER.VariPack.842", MappingAttrFlags.Read, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("VariPack.842", new[] { ItemProperty.Value })]
		public double GetVariPack842Value() { return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.842"))); }
		
		/// <summary>
		/// Trace for 843: the register named VariPack.843 is fetched and mapped by the helper named
		/// in MappingHelperMethodDependency. The result is then converted to double and returned.
		/// </summary>
		[ParameterMapping("_USER.VariPack.843", MappingAttrFlags.Read, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("VariPack.843", new[] { ItemProperty.Value })]
		public double GetVariPack843Value() { return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.843"))); }

		/// <summary>
		/// The seven ItemProperty entries for _USER.VariPack.844 are written out again in full
		/// rather than shared, so a change to that list must be made in every block.
		/// </summary>
		[ParameterMapping("_USER.VariPack.844", MappingAttrFlags.Read, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("VariPack.844", new[] { ItemProperty.Value })]
		public double GetVariPack844Value() { return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.844"))); }
		
		/// <summary>
		/// Register key VariPack.845 is the parameter key _USER.VariPack.845 without its prefix,
		/// and the getter name carries the same 845.
		/// </summary>
		[ParameterMapping("_USER.VariPack.845", MappingAttrFlags.Read, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("VariPack.845", new[] { ItemProperty.Value })]
		public double GetVariPack845Value() { return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.845"))); }

		[ParameterMapping("_USER.VariPack.846", MappingAttrFlags.Read, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("VariPack.846", new[] { ItemProperty.Value })]
		public double GetVariPack846Value() { return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.846"))); }
		
		/// <summary>
		/// Every method shown here, from 796 to 847, uses the same helper, the same Read flag and
		/// the same seven ItemProperty entries. VariPack.847 is the last of them before the class
		/// closes.
		/// </summary>
		[ParameterMapping("_USER.VariPack.847", MappingAttrFlags.Read, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("VariPack.847", new[] { ItemProperty.Value })]
		public double GetVariPack847Value() { return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.847"))); }
	}
}
