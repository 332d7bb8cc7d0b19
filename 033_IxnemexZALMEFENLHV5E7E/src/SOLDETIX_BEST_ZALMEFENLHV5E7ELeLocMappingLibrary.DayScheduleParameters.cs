using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;
using System.Linq;

namespace Ixnemex.ZALMEFEN.LHV5E7E
{
	public partial class SOLDETIX_BEST_ZALMEFENLHV5E7ELeLocMappingLibrary : ZALMEFENLHV5E7EMappingLibrary
	{
		/// <summary>
		/// Direct copy of parameter value read from register to parameter value.
		/// </summary>
		[ParameterMapping("_USER.Program.D3Period2", MappingAttrFlags.Writable, null, ItemProperty.MaxValue, ItemProperty.MinValue, ItemProperty.ReferenceValue, ItemProperty.ResolutionValue, ItemProperty.Unit, ItemProperty.DefaultValue, ItemProperty.WriteRangeAbsoluteMaxValue)]
		[MappingRegisterDependency("Program.D3Period2", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapD3Period2()
		{
			// The register name passed to Register.Get must match the name in
			// MappingRegisterDependency exactly, and the parameter key is that same name with the
			// "_USER." prefix. If the string is edited in one place but not the others, the value
			// will be read from a different register than the one declared, or the declared
			// dependency will point at a register this method never reads. The same three-way
			// match holds for every method below.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D3Period2")));
		}

		/// <summary>
		/// Direct copy of parameter value read from register to parameter value.
		/// </summary>
		[ParameterMapping("_USER.Program.D3Start2", MappingAttrFlags.Writable, null, ItemProperty.MaxValue, ItemProperty.MinValue, ItemProperty.ReferenceValue, ItemProperty.ResolutionValue, ItemProperty.Unit, ItemProperty.DefaultValue, ItemProperty.WriteRangeAbsoluteMaxValue)]
		[MappingRegisterDependency("Program.D3Start2", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapD3Start2()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D3Start2")));
		}

		/// <summary>
		/// Direct copy of parameter value read from register to parameter value.
		/// </summary>
		[ParameterMapping("_USER.Program.D3Period3", MappingAttrFlags.Writable, null, ItemProperty.MaxValue, ItemProperty.MinValue, ItemProperty.ReferenceValue, ItemProperty.ResolutionValue, ItemProperty.Unit, ItemProperty.DefaultValue, ItemProperty.WriteRangeAbsoluteMaxValue)]
		[MappingRegisterDependency("Program.D3Period3", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapD3Period3()
		{
			// The register value is passed straight through the helper with no offset or factor in
			// this method. A maintainer who needs scaling for this period should not add it here
			// alone, because the parameter's declared resolution and unit would then no longer
			// describe the returned number.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D3Period3")));
		}

		/// <summary>
		/// Direct copy of parameter value read from register to parameter value.
		/// </summary>
		[ParameterMapping("_USER.Program.D3Start3", MappingAttrFlags.Writable, null, ItemProperty.MaxValue, ItemProperty.MinValue, ItemProperty.ReferenceValue, ItemProperty.ResolutionValue, ItemProperty.Unit, ItemProperty.DefaultValue, ItemProperty.WriteRangeAbsoluteMaxValue)]
		[MappingRegisterDependency("Program.D3Start3", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapD3Start3()
		{
			// Same read as the D3 start before it, for the third start slot. The helper named in
			// MappingHelperMethodDependency must be the one actually called here, so changing the
			// call means changing that attribute too.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D3Start3")));
		}

		/// <summary>
		/// Direct copy of parameter value read from register to parameter value.
		/// </summary>
		[ParameterMapping("_USER.Program.D3Period4", MappingAttrFlags.Writable, null, ItemProperty.MaxValue, ItemProperty.MinValue, ItemProperty.ReferenceValue, ItemProperty.ResolutionValue, ItemProperty.Unit, ItemProperty.DefaultValue, ItemProperty.WriteRangeAbsoluteMaxValue)]
		[MappingRegisterDependency("Program.D3Period4", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapD3Period4()
		{
			// Length of the fourth D3 period, read as a direct numeric copy from its own register.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D3Period4")));
		}

		/// <summary>
		/// Direct copy of parameter value read from register to parameter value.
		/// </summary>
		[ParameterMapping("_USER.Program.D3Start4", MappingAttrFlags.Writable, null, ItemProperty.MaxValue, ItemProperty.MinValue, ItemProperty.ReferenceValue, ItemProperty.ResolutionValue, ItemProperty.Unit, ItemProperty.DefaultValue, ItemProperty.WriteRangeAbsoluteMaxValue)]
		[MappingRegisterDependency("Program.D3Start4", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapD3Start4()
		{
			// Start of the fourth D3 period. It shares the attribute layout of every other method
			// in this group, so a change to the item properties of one slot usually belongs in all
			// of them.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D3Start4")));
		}

		/// <summary>
		/// Direct copy of parameter value read from register to parameter value.
		/// </summary>
		[ParameterMapping("_USER.Program.D4Period1", MappingAttrFlags.Writable, null, ItemProperty.MaxValue, ItemProperty.MinValue, ItemProperty.ReferenceValue, ItemProperty.ResolutionValue, ItemProperty.Unit, ItemProperty.DefaultValue, ItemProperty.WriteRangeAbsoluteMaxValue)]
		[MappingRegisterDependency("Program.D4Period1", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapD4Period1()
		{
			// First D4 period length. Each day and slot has its own register, so one slot can be
			// changed without touching the rest.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D4Period1")));
		}

		/// <summary>
		/// Direct copy of parameter value read from register to parameter value.
		/// </summary>
		[ParameterMapping("_USER.Program.D4Start1", MappingAttrFlags.Writable, null, ItemProperty.MaxValue, ItemProperty.MinValue, ItemProperty.ReferenceValue, ItemProperty.ResolutionValue, ItemProperty.Unit, ItemProperty.DefaultValue, ItemProperty.WriteRangeAbsoluteMaxValue)]
		[MappingRegisterDependency("Program.D4Start1", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapD4Start1()
		{
			// First D4 start. The register and parameter names carry the day and slot numbers, and
			// this method must keep them in step.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D4Start1")));
		}

		/// <summary>
		/// Direct copy of parameter value read from register to parameter value.
		/// </summary>
		[ParameterMapping("_USER.Program.D4Period2", MappingAttrFlags.Writable, null, ItemProperty.MaxValue, ItemProperty.MinValue, ItemProperty.ReferenceValue, ItemProperty.ResolutionValue, ItemProperty.Unit, ItemProperty.DefaultValue, ItemProperty.WriteRangeAbsoluteMaxValue)]
		[MappingRegisterDependency("Program.D4Period2", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapD4Period2()
		{
			// Second D4 period length, passed through unchanged apart from the conversion to
			// double.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D4Period2")));
		}

		/// <summary>
		/// Direct copy of parameter value read from register to parameter value.
		/// </summary>
		[ParameterMapping("_USER.Program.D4Start2", MappingAttrFlags.Writable, null, ItemProperty.MaxValue, ItemProperty.MinValue, ItemProperty.ReferenceValue, ItemProperty.ResolutionValue, ItemProperty.Unit, ItemProperty.DefaultValue, ItemProperty.WriteRangeAbsoluteMaxValue)]
		[MappingRegisterDependency("Program.D4Start2", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapD4Start2()
		{
			// Second D4 start, read as a direct copy from its own register.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D4Start2")));
		}

		/// <summary>
		/// Direct copy of parameter value read from register to parameter value.
		/// </summary>
		[ParameterMapping("_USER.Program.D4Period3", MappingAttrFlags.Writable, null, ItemProperty.MaxValue, ItemProperty.MinValue, ItemProperty.ReferenceValue, ItemProperty.ResolutionValue, ItemProperty.Unit, ItemProperty.DefaultValue, ItemProperty.WriteRangeAbsoluteMaxValue)]
		[MappingRegisterDependency("Program.D4Period3", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapD4Period3()
		{
			// Third D4 period length. Its register name must keep matching the dependency
			// attribute above.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D4Period3")));
		}

		/// <summary>
		/// Direct copy of parameter value read from register to parameter value.
		/// </summary>
		[ParameterMapping("_USER.Program.D4Start3", MappingAttrFlags.Writable, null, ItemProperty.MaxValue, ItemProperty.MinValue, ItemProperty.ReferenceValue, ItemProperty.ResolutionValue, ItemProperty.Unit, ItemProperty.DefaultValue, ItemProperty.WriteRangeAbsoluteMaxValue)]
		[MappingRegisterDependency("Program.D4Start3", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapD4Start3()
		{
			// Third D4 start, passed through unchanged apart from the conversion to double.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D4Start3")));
		}

		/// <summary>
		/// Direct copy of parameter value read from register to parameter value.
		/// </summary>
		[ParameterMapping("_USER.Program.D4Period4", MappingAttrFlags.Writable, null, ItemProperty.MaxValue, ItemProperty.MinValue, ItemProperty.ReferenceValue, ItemProperty.ResolutionValue, ItemProperty.Unit, ItemProperty.DefaultValue, ItemProperty.WriteRangeAbsoluteMaxValue)]
		[MappingRegisterDependency("Program.D4Period4", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapD4Period4()
		{
			// Fourth D4 period length, read as a direct copy from its own register.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D4Period4")));
		}

		/// <summary>
		/// Direct copy of parameter value read from register to parameter value.
		/// </summary>
		[ParameterMapping("_USER.Program.D4Start4", MappingAttrFlags.Writable, null, ItemProperty.MaxValue, ItemProperty.MinValue, ItemProperty.ReferenceValue, ItemProperty.ResolutionValue, ItemProperty.Unit, ItemProperty.DefaultValue, ItemProperty.WriteRangeAbsoluteMaxValue)]
		[MappingRegisterDependency("Program.D4Start4", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapD4Start4()
		{
			// Fourth D4 start. Its register name must keep matching the dependency attribute
			// above.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D4Start4")));
		}

		/// <summary>
		/// Direct copy of parameter value read from register to parameter value.
		/// </summary>
		[ParameterMapping("_USER.Program.D5Period1", MappingAttrFlags.Writable, null, ItemProperty.MaxValue, ItemProperty.MinValue, ItemProperty.ReferenceValue, ItemProperty.ResolutionValue, ItemProperty.Unit, ItemProperty.DefaultValue, ItemProperty.WriteRangeAbsoluteMaxValue)]
		[MappingRegisterDependency("Program.D5Period1", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapD5Period1()
		{
			// First D5 period length, passed through unchanged apart from the conversion to
			// double.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D5Period1")));
		}

		/// <summary>
		/// Direct copy of parameter value read from register to parameter value.
		/// </summary>
		[ParameterMapping("_USER.Program.D5Start1", MappingAttrFlags.Writable, null, ItemProperty.MaxValue, ItemProperty.MinValue, ItemProperty.ReferenceValue, ItemProperty.ResolutionValue, ItemProperty.Unit, ItemProperty.DefaultValue, ItemProperty.WriteRangeAbsoluteMaxValue)]
		[MappingRegisterDependency("Program.D5Start1", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapD5Start1()
		{
			// First D5 start, read as a direct copy from its own register.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D5Start1")));
		}

		/// <summary>
		/// Direct copy of parameter value read from register to parameter value.
		/// </summary>
		[ParameterMapping("_USER.Program.D5Period2", MappingAttrFlags.Writable, null, ItemProperty.MaxValue, ItemProperty.MinValue, ItemProperty.ReferenceValue, ItemProperty.ResolutionValue, ItemProperty.Unit, ItemProperty.DefaultValue, ItemProperty.WriteRangeAbsoluteMaxValue)]
		[MappingRegisterDependency("Program.D5Period2", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapD5Period2()
		{
			// Second D5 period length. Its register name must keep matching the dependency
			// attribute above.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D5Period2")));
		}

		/// <summary>
		/// Direct copy of parameter value read from register to parameter value.
		/// </summary>
		[ParameterMapping("_USER.Program.D5Start2", MappingAttrFlags.Writable, null, ItemProperty.MaxValue, ItemProperty.MinValue, ItemProperty.ReferenceValue, ItemProperty.ResolutionValue, ItemProperty.Unit, ItemProperty.DefaultValue, ItemProperty.WriteRangeAbsoluteMaxValue)]
		[MappingRegisterDependency("Program.D5Start2", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapD5Start2()
		{
			// Second D5 start, passed through unchanged apart from the conversion to double.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D5Start2")));
		}

		/// <summary>
		/// Direct copy of parameter value read from register to parameter value.
		/// </summary>
		[ParameterMapping("_USER.Program.D5Period3", MappingAttrFlags.Writable, null, ItemProperty.MaxValue, ItemProperty.MinValue, ItemProperty.ReferenceValue, ItemProperty.ResolutionValue, ItemProperty.Unit, ItemProperty.DefaultValue, ItemProperty.WriteRangeAbsoluteMaxValue)]
		[MappingRegisterDependency("Program.D5Period3", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapD5Period3()
		{
			// Third D5 period length, read as a direct copy from its own register.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D5Period3")));
		}

		/// <summary>
		/// Direct copy of parameter value read from register to parameter value.
		/// </summary>
		[ParameterMapping("_USER.Program.D5Start3", MappingAttrFlags.Writable, null, ItemProperty.MaxValue, ItemProperty.MinValue, ItemProperty.ReferenceValue, ItemProperty.ResolutionValue, ItemProperty.Unit, ItemProperty.DefaultValue, ItemProperty.WriteRangeAbsoluteMaxValue)]
		[MappingRegisterDependency("Program.D5Start3", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapD5Start3()
		{
			// Third D5 start. Its register name must keep matching the dependency attribute above.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D5Start3")));
		}

		/// <summary>
		/// Direct copy of parameter value read from register to parameter value.
		/// </summary>
		[ParameterMapping("_USER.Program.D5Period4", MappingAttrFlags.Writable, null, ItemProperty.MaxValue, ItemProperty.MinValue, ItemProperty.ReferenceValue, ItemProperty.ResolutionValue, ItemProperty.Unit, ItemProperty.DefaultValue, ItemProperty.WriteRangeAbsoluteMaxValue)]
		[MappingRegisterDependency("Program.D5Period4", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapD5Period4()
		{
			// Fourth D5 period length, passed through unchanged apart from the conversion to
			// double.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D5Period4")));
		}

		/// <summary>
		/// Direct copy of parameter value read from register to parameter value.
		/// </summary>
		[ParameterMapping("_USER.Program.D5Start4", MappingAttrFlags.Writable, null, ItemProperty.MaxValue, ItemProperty.MinValue, ItemProperty.ReferenceValue, ItemProperty.ResolutionValue, ItemProperty.Unit, ItemProperty.DefaultValue, ItemProperty.WriteRangeAbsoluteMaxValue)]
		[MappingRegisterDependency("Program.D5Start4", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapD5Start4()
		{
			// Fourth D5 start, read as a direct copy from its own register.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D5Start4")));
		}

		/// <summary>
		/// Direct copy of parameter value read from register to parameter value.
		/// </summary>
		[ParameterMapping("_USER.Program.D6Period1", MappingAttrFlags.Writable, null, ItemProperty.MaxValue, ItemProperty.MinValue, ItemProperty.ReferenceValue, ItemProperty.ResolutionValue, ItemProperty.Unit, ItemProperty.DefaultValue, ItemProperty.WriteRangeAbsoluteMaxValue)]
		[MappingRegisterDependency("Program.D6Period1", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapD6Period1()
		{
			// First D6 period length. Its register name must keep matching the dependency
			// attribute above.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D6Period1")));
		}

		/// <summary>
		/// Direct copy of parameter value read from register to parameter value.
		/// </summary>
		[ParameterMapping("_USER.Program.D6Start1", MappingAttrFlags.Writable, null, ItemProperty.MaxValue, ItemProperty.MinValue, ItemProperty.ReferenceValue, ItemProperty.ResolutionValue, ItemProperty.Unit, ItemProperty.DefaultValue, ItemProperty.WriteRangeAbsoluteMaxValue)]
		[MappingRegisterDependency("Program.D6Start1", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapD6Start1()
		{
			// First D6 start, passed through unchanged apart from the conversion to double.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D6Start1")));
		}

		/// <summary>
		/// Direct copy of parameter value read from register to parameter value.
		/// </summary>
		[ParameterMapping("_USER.Program.D6Period2", MappingAttrFlags.Writable, null, ItemProperty.MaxValue, ItemProperty.MinValue, ItemProperty.ReferenceValue, ItemProperty.ResolutionValue, ItemProperty.Unit, ItemProperty.DefaultValue, ItemProperty.WriteRangeAbsoluteMaxValue)]
		[MappingRegisterDependency("Program.D6Period2", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapD6Period2()
		{
			// Second D6 period length, read as a direct copy from its own register.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D6Period2")));
		}

		/// <summary>
		/// Direct copy of parameter value read from register to parameter value.
		/// </summary>
		[ParameterMapping("_USER.Program.D6Start2", MappingAttrFlags.Writable, null, ItemProperty.MaxValue, ItemProperty.MinValue, ItemProperty.ReferenceValue, ItemProperty.ResolutionValue, ItemProperty.Unit, ItemProperty.DefaultValue, ItemProperty.WriteRangeAbsoluteMaxValue)]
		[MappingRegisterDependency("Program.D6Start2", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapD6Start2()
		{
			// Second D6 start. Its register name must keep matching the dependency attribute
			// above.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D6Start2")));
		}

		/// <summary>
		/// Direct copy of parameter value read from register to parameter value.
		/// </summary>
		[ParameterMapping("_USER.Program.D6Period3", MappingAttrFlags.Writable, null, ItemProperty.MaxValue, ItemProperty.MinValue, ItemProperty.ReferenceValue, ItemProperty.ResolutionValue, ItemProperty.Unit, ItemProperty.DefaultValue, ItemProperty.WriteRangeAbsoluteMaxValue)]
		[MappingRegisterDependency("Program.D6Period3", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapD6Period3()
		{
			// Third D6 period length, passed through unchanged apart from the conversion to
			// double.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D6Period3")));
		}

		/// <summary>
		/// Direct copy of parameter value read from register to parameter value.
		/// </summary>
		[ParameterMapping("_USER.Program.D6Start3", MappingAttrFlags.Writable, null, ItemProperty.MaxValue, ItemProperty.MinValue, ItemProperty.ReferenceValue, ItemProperty.ResolutionValue, ItemProperty.Unit, ItemProperty.DefaultValue, ItemProperty.WriteRangeAbsoluteMaxValue)]
		[MappingRegisterDependency("Program.D6Start3", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapD6Start3()
		{
			// Third D6 start, read as a direct copy from its own register like every other slot in
			// this class.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D6Start3")));
		}
	}
}
