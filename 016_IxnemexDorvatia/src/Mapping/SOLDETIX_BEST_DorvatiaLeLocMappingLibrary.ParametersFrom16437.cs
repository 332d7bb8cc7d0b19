using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Models;
using Ixnemex.Mapping.Mapping;

namespace Ixnemex.Dorvatia.Mapping
{
	public partial class SOLDETIX_BEST_DorvatiaLeLocMappingLibrary : DORVATIA_MappingLibrary
	{
		#region MapParameter

		/// <summary>
		/// The register key in MappingRegisterDependency, the helper name in
		/// MappingHelperMethodDependency and the number in the "_USER.Dorvatia.16437" target all
		/// restate what the body uses. When the body is pointed at another register or helper,
		/// these strings need the same change so the declared dependencies still match what the
		/// method reads. The dependency asks only for the register's Precisions, while the mapping
		/// lists seven properties of the target parameter.
		/// </summary>
		[MappingRegisterDependency("Dorvatia.16437", new ItemProperty[] { ItemProperty.Precisions }), MappingHelperMethodDependency("MapParameterValueNumericDirect"), ParameterMapping("_USER.Dorvatia.16437", MappingAttrFlags.All, null, new ItemProperty[] { ItemProperty.Parameter, ItemProperty.Code, ItemProperty.Description, ItemProperty.Suppression, ItemProperty.Simulation, ItemProperty.Archiving, ItemProperty.Unit })]
		public double MapNumericParameter16437()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16437")));
		}

		/// <summary>
		/// Same pattern as the mapping for Dorvatia.16437, applied to register Dorvatia.16460.
		/// </summary>
		[MappingRegisterDependency("Dorvatia.16460", new ItemProperty[] { ItemProperty.Precisions }), MappingHelperMethodDependency("MapParameterValueNumericDirect"), ParameterMapping("_USER.Dorvatia.16460", MappingAttrFlags.All, null, new ItemProperty[] { ItemProperty.Parameter, ItemProperty.Code, ItemProperty.Description, ItemProperty.Suppression, ItemProperty.Simulation, ItemProperty.Archiving, ItemProperty.Unit })]
		public double MapNumericParameter16460()
		{
			// Only the key string differs from the 16437 body. A copy for a new register must
			// change the number in the method name, both attribute strings and this key together.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16460")));
		}

		/// <summary>
		/// This method and the next five map 16461 to 16466, a run of six consecutive keys, each
		/// with the same attribute set as 16437.
		/// </summary>
		[MappingRegisterDependency("Dorvatia.16461", new ItemProperty[] { ItemProperty.Precisions }), MappingHelperMethodDependency("MapParameterValueNumericDirect"), ParameterMapping("_USER.Dorvatia.16461", MappingAttrFlags.All, null, new ItemProperty[] { ItemProperty.Parameter, ItemProperty.Code, ItemProperty.Description, ItemProperty.Suppression, ItemProperty.Simulation, ItemProperty.Archiving, ItemProperty.Unit })]
		public double MapNumericParameter16461()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16461")));
		}

		/// <summary>
		/// Every method here passes MappingAttrFlags.All and null as the second and third
		/// ParameterMapping arguments. Changing either for one method makes it the only one that
		/// differs.
		/// </summary>
		[MappingRegisterDependency("Dorvatia.16462", new ItemProperty[] { ItemProperty.Precisions }), MappingHelperMethodDependency("MapParameterValueNumericDirect"), ParameterMapping("_USER.Dorvatia.16462", MappingAttrFlags.All, null, new ItemProperty[] { ItemProperty.Parameter, ItemProperty.Code, ItemProperty.Description, ItemProperty.Suppression, ItemProperty.Simulation, ItemProperty.Archiving, ItemProperty.Unit })]
		public double MapNumericParameter16462()
		{
			// The key is a string literal, so the compiler cannot check it against the attribute.
			// Both spellings of "Dorvatia.16462" must match exactly for the declared dependency to
			// describe the register actually read.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16462")));
		}

		[MappingRegisterDependency("Dorvatia.16463", new ItemProperty[] { ItemProperty.Precisions }), MappingHelperMethodDependency("MapParameterValueNumericDirect"), ParameterMapping("_USER.Dorvatia.16463", MappingAttrFlags.All, null, new ItemProperty[] { ItemProperty.Parameter, ItemProperty.Code, ItemProperty.Description, ItemProperty.Suppression, ItemProperty.Simulation, ItemProperty.Archiving, ItemProperty.Unit })]
		public double MapNumericParameter16463()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16463")));
		}

		/// <summary>
		/// The suffix 16464 in the method name equals the register number. Keeping names and keys
		/// aligned lets a reader find the mapping for a register by its number alone.
		/// </summary>
		[MappingRegisterDependency("Dorvatia.16464", new ItemProperty[] { ItemProperty.Precisions }), MappingHelperMethodDependency("MapParameterValueNumericDirect"), ParameterMapping("_USER.Dorvatia.16464", MappingAttrFlags.All, null, new ItemProperty[] { ItemProperty.Parameter, ItemProperty.Code, ItemProperty.Description, ItemProperty.Suppression, ItemProperty.Simulation, ItemProperty.Archiving, ItemProperty.Unit })]
		public double MapNumericParameter16464()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16464")));
		}

		/// <summary>
		/// The seven item properties in ParameterMapping are listed in the same order in every
		/// method of this file.
		/// </summary>
		[MappingRegisterDependency("Dorvatia.16465", new ItemProperty[] { ItemProperty.Precisions }), MappingHelperMethodDependency("MapParameterValueNumericDirect"), ParameterMapping("_USER.Dorvatia.16465", MappingAttrFlags.All, null, new ItemProperty[] { ItemProperty.Parameter, ItemProperty.Code, ItemProperty.Description, ItemProperty.Suppression, ItemProperty.Simulation, ItemProperty.Archiving, ItemProperty.Unit })]
		public double MapNumericParameter16465()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16465")));
		}

		/// <summary>
		/// Last of the 164xx group; the methods that follow switch to the 8xxx keys.
		/// </summary>
		[MappingRegisterDependency("Dorvatia.16466", new ItemProperty[] { ItemProperty.Precisions }), MappingHelperMethodDependency("MapParameterValueNumericDirect"), ParameterMapping("_USER.Dorvatia.16466", MappingAttrFlags.All, null, new ItemProperty[] { ItemProperty.Parameter, ItemProperty.Code, ItemProperty.Description, ItemProperty.Suppression, ItemProperty.Simulation, ItemProperty.Archiving, ItemProperty.Unit })]
		public double MapNumericParameter16466()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16466")));
		}

		/// <summary>
		/// 8193 to 8195 are three consecutive registers mapped the same way. 8192, the number just
		/// below them, is mapped near the end of the file instead.
		/// </summary>
		[MappingRegisterDependency("Dorvatia.8193", new ItemProperty[] { ItemProperty.Precisions }), MappingHelperMethodDependency("MapParameterValueNumericDirect"), ParameterMapping("_USER.Dorvatia.8193", MappingAttrFlags.All, null, new ItemProperty[] { ItemProperty.Parameter, ItemProperty.Code, ItemProperty.Description, ItemProperty.Suppression, ItemProperty.Simulation, ItemProperty.Archiving, ItemProperty.Unit })]
		public double MapNumericParameter8193()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.8193")));
		}

		[MappingRegisterDependency("Dorvatia.8194", new ItemProperty[] { ItemProperty.Precisions }), MappingHelperMethodDependency("MapParameterValueNumericDirect"), ParameterMapping("_USER.Dorvatia.8194", MappingAttrFlags.All, null, new ItemProperty[] { ItemProperty.Parameter, ItemProperty.Code, ItemProperty.Description, ItemProperty.Suppression, ItemProperty.Simulation, ItemProperty.Archiving, ItemProperty.Unit })]
		public double MapNumericParameter8194()
		{
			// The result depends only on register 8194 as seen through the helper; no other
			// register is read.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.8194")));
		}

		[MappingRegisterDependency("Dorvatia.8195", new ItemProperty[] { ItemProperty.Precisions }), MappingHelperMethodDependency("MapParameterValueNumericDirect"), ParameterMapping("_USER.Dorvatia.8195", MappingAttrFlags.All, null, new ItemProperty[] { ItemProperty.Parameter, ItemProperty.Code, ItemProperty.Description, ItemProperty.Suppression, ItemProperty.Simulation, ItemProperty.Archiving, ItemProperty.Unit })]
		public double MapNumericParameter8195()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.8195")));
		}

		/// <summary>
		/// 8531 to 8533 form a run of three. 8529 also belongs to this numeric neighbourhood but is
		/// mapped at the end of the file, so a search for 85xx keys should cover both places.
		/// </summary>
		[MappingRegisterDependency("Dorvatia.8531", new ItemProperty[] { ItemProperty.Precisions }), MappingHelperMethodDependency("MapParameterValueNumericDirect"), ParameterMapping("_USER.Dorvatia.8531", MappingAttrFlags.All, null, new ItemProperty[] { ItemProperty.Parameter, ItemProperty.Code, ItemProperty.Description, ItemProperty.Suppression, ItemProperty.Simulation, ItemProperty.Archiving, ItemProperty.Unit })]
		public double MapNumericParameter8531()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.8531")));
		}

		[MappingRegisterDependency("Dorvatia.8532", new ItemProperty[] { ItemProperty.Precisions }), MappingHelperMethodDependency("MapParameterValueNumericDirect"), ParameterMapping("_USER.Dorvatia.8532", MappingAttrFlags.All, null, new ItemProperty[] { ItemProperty.Parameter, ItemProperty.Code, ItemProperty.Description, ItemProperty.Suppression, ItemProperty.Simulation, ItemProperty.Archiving, ItemProperty.Unit })]
		public double MapNumericParameter8532()
		{
			// The helper name is passed by string in the attribute but called directly here.
			// Renaming the helper breaks compilation of this line, not of the attribute string.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.8532")));
		}

		[MappingRegisterDependency("Dorvatia.8533", new ItemProperty[] { ItemProperty.Precisions }), MappingHelperMethodDependency("MapParameterValueNumericDirect"), ParameterMapping("_USER.Dorvatia.8533", MappingAttrFlags.All, null, new ItemProperty[] { ItemProperty.Parameter, ItemProperty.Code, ItemProperty.Description, ItemProperty.Suppression, ItemProperty.Simulation, ItemProperty.Archiving, ItemProperty.Unit })]
		public double MapNumericParameter8533()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.8533")));
		}

		/// <summary>
		/// 8336 to 8340 are five consecutive registers mapped one method each, from here through
		/// the 8340 method.
		/// </summary>
		[MappingRegisterDependency("Dorvatia.8336", new ItemProperty[] { ItemProperty.Precisions }), MappingHelperMethodDependency("MapParameterValueNumericDirect"), ParameterMapping("_USER.Dorvatia.8336", MappingAttrFlags.All, null, new ItemProperty[] { ItemProperty.Parameter, ItemProperty.Code, ItemProperty.Description, ItemProperty.Suppression, ItemProperty.Simulation, ItemProperty.Archiving, ItemProperty.Unit })]
		public double MapNumericParameter8336()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.8336")));
		}

		[MappingRegisterDependency("Dorvatia.8337", new ItemProperty[] { ItemProperty.Precisions }), MappingHelperMethodDependency("MapParameterValueNumericDirect"), ParameterMapping("_USER.Dorvatia.8337", MappingAttrFlags.All, null, new ItemProperty[] { ItemProperty.Parameter, ItemProperty.Code, ItemProperty.Description, ItemProperty.Suppression, ItemProperty.Simulation, ItemProperty.Archiving, ItemProperty.Unit })]
		public double MapNumericParameter8337()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.8337")));
		}

		[MappingRegisterDependency("Dorvatia.8338", new ItemProperty[] { ItemProperty.Precisions }), MappingHelperMethodDependency("MapParameterValueNumericDirect"), ParameterMapping("_USER.Dorvatia.8338", MappingAttrFlags.All, null, new ItemProperty[] { ItemProperty.Parameter, ItemProperty.Code, ItemProperty.Description, ItemProperty.Suppression, ItemProperty.Simulation, ItemProperty.Archiving, ItemProperty.Unit })]
		public double MapNumericParameter8338()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.8338")));
		}

		[MappingRegisterDependency("Dorvatia.8339", new ItemProperty[] { ItemProperty.Precisions }), MappingHelperMethodDependency("MapParameterValueNumericDirect"), ParameterMapping("_USER.Dorvatia.8339", MappingAttrFlags.All, null, new ItemProperty[] { ItemProperty.Parameter, ItemProperty.Code, ItemProperty.Description, ItemProperty.Suppression, ItemProperty.Simulation, ItemProperty.Archiving, ItemProperty.Unit })]
		public double MapNumericParameter8339()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.8339")));
		}

		[MappingRegisterDependency("Dorvatia.8340", new ItemProperty[] { ItemProperty.Precisions }), MappingHelperMethodDependency("MapParameterValueNumericDirect"), ParameterMapping("_USER.Dorvatia.8340", MappingAttrFlags.All, null, new ItemProperty[] { ItemProperty.Parameter, ItemProperty.Code, ItemProperty.Description, ItemProperty.Suppression, ItemProperty.Simulation, ItemProperty.Archiving, ItemProperty.Unit })]
		public double MapNumericParameter8340()
		{
			// Last of the 8336 to 8340 run; the mapping chain is the same as in every other
			// method.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.8340")));
		}

		/// <summary>
		/// 8448 and 8452 stand alone; the numbers between them have no method in this file.
		/// </summary>
		[MappingRegisterDependency("Dorvatia.8448", new ItemProperty[] { ItemProperty.Precisions }), MappingHelperMethodDependency("MapParameterValueNumericDirect"), ParameterMapping("_USER.Dorvatia.8448", MappingAttrFlags.All, null, new ItemProperty[] { ItemProperty.Parameter, ItemProperty.Code, ItemProperty.Description, ItemProperty.Suppression, ItemProperty.Simulation, ItemProperty.Archiving, ItemProperty.Unit })]
		public double MapNumericParameter8448()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.8448")));
		}

		[MappingRegisterDependency("Dorvatia.8452", new ItemProperty[] { ItemProperty.Precisions }), MappingHelperMethodDependency("MapParameterValueNumericDirect"), ParameterMapping("_USER.Dorvatia.8452", MappingAttrFlags.All, null, new ItemProperty[] { ItemProperty.Parameter, ItemProperty.Code, ItemProperty.Description, ItemProperty.Suppression, ItemProperty.Simulation, ItemProperty.Archiving, ItemProperty.Unit })]
		public double MapNumericParameter8452()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.8452")));
		}

		/// <summary>
		/// 15744 and 15745 are a consecutive pair, each mapped to the "_USER.Dorvatia." target with
		/// the same number.
		/// </summary>
		[MappingRegisterDependency("Dorvatia.15744", new ItemProperty[] { ItemProperty.Precisions }), MappingHelperMethodDependency("MapParameterValueNumericDirect"), ParameterMapping("_USER.Dorvatia.15744", MappingAttrFlags.All, null, new ItemProperty[] { ItemProperty.Parameter, ItemProperty.Code, ItemProperty.Description, ItemProperty.Suppression, ItemProperty.Simulation, ItemProperty.Archiving, ItemProperty.Unit })]
		public double MapNumericParameter15744()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.15744")));
		}

		[MappingRegisterDependency("Dorvatia.15745", new ItemProperty[] { ItemProperty.Precisions }), MappingHelperMethodDependency("MapParameterValueNumericDirect"), ParameterMapping("_USER.Dorvatia.15745", MappingAttrFlags.All, null, new ItemProperty[] { ItemProperty.Parameter, ItemProperty.Code, ItemProperty.Description, ItemProperty.Suppression, ItemProperty.Simulation, ItemProperty.Archiving, ItemProperty.Unit })]
		public double MapNumericParameter15745()
		{
			// The register key here, the target name and the method name all carry 15745. A change
			// to one of them needs the same change to all three.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.15745")));
		}

		/// <summary>
		/// 53274 to 53276 are three consecutive registers, the largest keys in the file, handled by
		/// this method and the next two.
		/// </summary>
		[MappingRegisterDependency("Dorvatia.53274", new ItemProperty[] { ItemProperty.Precisions }), MappingHelperMethodDependency("MapParameterValueNumericDirect"), ParameterMapping("_USER.Dorvatia.53274", MappingAttrFlags.All, null, new ItemProperty[] { ItemProperty.Parameter, ItemProperty.Code, ItemProperty.Description, ItemProperty.Suppression, ItemProperty.Simulation, ItemProperty.Archiving, ItemProperty.Unit })]
		public double MapNumericParameter53274()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.53274")));
		}

		[MappingRegisterDependency("Dorvatia.53275", new ItemProperty[] { ItemProperty.Precisions }), MappingHelperMethodDependency("MapParameterValueNumericDirect"), ParameterMapping("_USER.Dorvatia.53275", MappingAttrFlags.All, null, new ItemProperty[] { ItemProperty.Parameter, ItemProperty.Code, ItemProperty.Description, ItemProperty.Suppression, ItemProperty.Simulation, ItemProperty.Archiving, ItemProperty.Unit })]
		public double MapNumericParameter53275()
		{
			// No value is shared between 53274, 53275 and 53276. Each method reads its own
			// register independently, so one can be removed without affecting the others.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.53275")));
		}

		[MappingRegisterDependency("Dorvatia.53276", new ItemProperty[] { ItemProperty.Precisions }), MappingHelperMethodDependency("MapParameterValueNumericDirect"), ParameterMapping("_USER.Dorvatia.53276", MappingAttrFlags.All, null, new ItemProperty[] { ItemProperty.Parameter, ItemProperty.Code, ItemProperty.Description, ItemProperty.Suppression, ItemProperty.Simulation, ItemProperty.Archiving, ItemProperty.Unit })]
		public double MapNumericParameter53276()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.53276")));
		}

		/// <summary>
		/// 8192 is placed here, away from 8193 to 8195 near the top. Source order has no effect on
		/// any method's result because each method stands alone.
		/// </summary>
		[MappingRegisterDependency("Dorvatia.8192", new ItemProperty[] { ItemProperty.Precisions }), MappingHelperMethodDependency("MapParameterValueNumericDirect"), ParameterMapping("_USER.Dorvatia.8192", MappingAttrFlags.All, null, new ItemProperty[] { ItemProperty.Parameter, ItemProperty.Code, ItemProperty.Description, ItemProperty.Suppression, ItemProperty.Simulation, ItemProperty.Archiving, ItemProperty.Unit })]
		public double MapNumericParameter8192()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.8192")));
		}

		/// <summary>
		/// The last mapping in the file keeps the same attribute set and call chain as the first.
		/// </summary>
		[MappingRegisterDependency("Dorvatia.8529", new ItemProperty[] { ItemProperty.Precisions }), MappingHelperMethodDependency("MapParameterValueNumericDirect"), ParameterMapping("_USER.Dorvatia.8529", MappingAttrFlags.All, null, new ItemProperty[] { ItemProperty.Parameter, ItemProperty.Code, ItemProperty.Description, ItemProperty.Suppression, ItemProperty.Simulation, ItemProperty.Archiving, ItemProperty.Unit })]
		public double MapNumericParameter8529()
		{
			// No other part of this file lists the registers. Adding one means adding another
			// method of this shape with its own attribute set inside the MapParameter region.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.8529")));
		}

		#endregion MapParameter
	}
}
