using Ixnemex.Core.Mapping;

using Ixnemex.Mapping;
using Ixnemex.Mapping.Models;
using Ixnemex.Mapping.Mapping;

using Ixnemex.Leloc;
using Ixnemex.Datalog;

namespace Ixnemex.ZALMEFEN.LHV5E7E
{
	public partial class SOLDETIX_BEST_LOM320_ZALMEFENLHV5E7ELeLocMappingLibrary : ZALMEFENLHV5E7EMappingLibrary
	{
		#region ParameterMappings

		/// <summary>
		/// First mapping of the block. The path is "_USER." followed by the same
		/// "Program.D3Period2" string that the body reads. The item properties listed after the
		/// null argument repeat unchanged on every method below.
		/// </summary>
		[ParameterMapping("_USER.Program.D3Period2", MappingAttrFlags.ReadWrite, null, ItemProperty.DataType, ItemProperty.CachePolicy, ItemProperty.Address, ItemProperty.PhysicalName, ItemProperty.LogicalName, ItemProperty.Unit, ItemProperty.Description)]
		[MappingRegisterDependency("Program.D3Period2", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapParameter_379()
		{
				return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D3Period2")));
		}
		/// <summary>
		/// A Start entry carries exactly the same attributes as a Period entry; only the names
		/// differ. The path, the register dependency and Register.Get share one name, so changing
		/// one without the others leaves the declared metadata describing a register the body does
		/// not read.
		/// </summary>
		[ParameterMapping("_USER.Program.D3Start2", MappingAttrFlags.ReadWrite, null, ItemProperty.DataType, ItemProperty.CachePolicy, ItemProperty.Address, ItemProperty.PhysicalName, ItemProperty.LogicalName, ItemProperty.Unit, ItemProperty.Description)]
		[MappingRegisterDependency("Program.D3Start2", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapParameter_380()
		{
				return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D3Start2")));
		}
		/// <summary>
		/// The register dependency declares ItemProperty.Value of "Program.D3Period3". The helper
		/// dependency string names the same MapParameterValueNumericDirect that the body calls, so
		/// both strings must follow any change to the body.
		/// </summary>
		[ParameterMapping("_USER.Program.D3Period3", MappingAttrFlags.ReadWrite, null, ItemProperty.DataType, ItemProperty.CachePolicy, ItemProperty.Address, ItemProperty.PhysicalName, ItemProperty.LogicalName, ItemProperty.Unit, ItemProperty.Description)]
		[MappingRegisterDependency("Program.D3Period3", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapParameter_381()
		{
				// The method suffix rises by one per mapping, here 381, and carries no register
				// information. Only the attribute strings and the Register.Get argument tie this
				// method to "Program.D3Period3".
				return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D3Period3")));
		}
		[ParameterMapping("_USER.Program.D3Start3", MappingAttrFlags.ReadWrite, null, ItemProperty.DataType, ItemProperty.CachePolicy, ItemProperty.Address, ItemProperty.PhysicalName, ItemProperty.LogicalName, ItemProperty.Unit, ItemProperty.Description)]
		[MappingRegisterDependency("Program.D3Start3", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapParameter_382()
		{
				// Pairs with D3Period3 just above. Consecutive numbers form one index, so 381 and
				// 382 together make up index 3 of D3.
				return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D3Start3")));
		}
		/// <summary>
		/// The D3 group starts at index 2 and ends with this index 4 pair, giving six D3 mappings
		/// numbered 379 to 384.
		/// </summary>
		[ParameterMapping("_USER.Program.D3Period4", MappingAttrFlags.ReadWrite, null, ItemProperty.DataType, ItemProperty.CachePolicy, ItemProperty.Address, ItemProperty.PhysicalName, ItemProperty.LogicalName, ItemProperty.Unit, ItemProperty.Description)]
		[MappingRegisterDependency("Program.D3Period4", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapParameter_383()
		{
				return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D3Period4")));
		}
		[ParameterMapping("_USER.Program.D3Start4", MappingAttrFlags.ReadWrite, null, ItemProperty.DataType, ItemProperty.CachePolicy, ItemProperty.Address, ItemProperty.PhysicalName, ItemProperty.LogicalName, ItemProperty.Unit, ItemProperty.Description)]
		[MappingRegisterDependency("Program.D3Start4", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapParameter_384()
		{
				// Closes the D3 group at method 384; the next mapping starts the D4 group at index
				// 1.
				return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D3Start4")));
		}
		/// <summary>
		/// D4 covers indexes 1 to 4: eight mappings numbered 385 to 392, with attribute lists
		/// identical to D3 apart from the names.
		/// </summary>
		[ParameterMapping("_USER.Program.D4Period1", MappingAttrFlags.ReadWrite, null, ItemProperty.DataType, ItemProperty.CachePolicy, ItemProperty.Address, ItemProperty.PhysicalName, ItemProperty.LogicalName, ItemProperty.Unit, ItemProperty.Description)]
		[MappingRegisterDependency("Program.D4Period1", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapParameter_385()
		{
				return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D4Period1")));
		}
		[ParameterMapping("_USER.Program.D4Start1", MappingAttrFlags.ReadWrite, null, ItemProperty.DataType, ItemProperty.CachePolicy, ItemProperty.Address, ItemProperty.PhysicalName, ItemProperty.LogicalName, ItemProperty.Unit, ItemProperty.Description)]
		[MappingRegisterDependency("Program.D4Start1", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapParameter_386()
		{
				return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D4Start1")));
		}
		[ParameterMapping("_USER.Program.D4Period2", MappingAttrFlags.ReadWrite, null, ItemProperty.DataType, ItemProperty.CachePolicy, ItemProperty.Address, ItemProperty.PhysicalName, ItemProperty.LogicalName, ItemProperty.Unit, ItemProperty.Description)]
		[MappingRegisterDependency("Program.D4Period2", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapParameter_387()
		{
				// Index 2 of D4 is method 387 for Period and 388 for Start. Each method is its
				// index times two plus 383; for index 2 that is 4 + 383 = 387.
				return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D4Period2")));
		}
		[ParameterMapping("_USER.Program.D4Start2", MappingAttrFlags.ReadWrite, null, ItemProperty.DataType, ItemProperty.CachePolicy, ItemProperty.Address, ItemProperty.PhysicalName, ItemProperty.LogicalName, ItemProperty.Unit, ItemProperty.Description)]
		[MappingRegisterDependency("Program.D4Start2", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapParameter_388()
		{
				return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D4Start2")));
		}
		[ParameterMapping("_USER.Program.D4Period3", MappingAttrFlags.ReadWrite, null, ItemProperty.DataType, ItemProperty.CachePolicy, ItemProperty.Address, ItemProperty.PhysicalName, ItemProperty.LogicalName, ItemProperty.Unit, ItemProperty.Description)]
		[MappingRegisterDependency("Program.D4Period3", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapParameter_389()
		{
				// Same three-step chain as the other mappings; only the register name
				// "Program.D4Period3" changes.
				return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D4Period3")));
		}
		[ParameterMapping("_USER.Program.D4Start3", MappingAttrFlags.ReadWrite, null, ItemProperty.DataType, ItemProperty.CachePolicy, ItemProperty.Address, ItemProperty.PhysicalName, ItemProperty.LogicalName, ItemProperty.Unit, ItemProperty.Description)]
		[MappingRegisterDependency("Program.D4Start3", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapParameter_390()
		{
				return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D4Start3")));
		}
		[ParameterMapping("_USER.Program.D4Period4", MappingAttrFlags.ReadWrite, null, ItemProperty.DataType, ItemProperty.CachePolicy, ItemProperty.Address, ItemProperty.PhysicalName, ItemProperty.LogicalName, ItemProperty.Unit, ItemProperty.Description)]
		[MappingRegisterDependency("Program.D4Period4", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapParameter_391()
		{
				return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D4Period4")));
		}
		/// <summary>
		/// Last pair of D4. Its parameter path "_USER.Program.D4Start4" must match the register
		/// name below with the prefix removed.
		/// </summary>
		[ParameterMapping("_USER.Program.D4Start4", MappingAttrFlags.ReadWrite, null, ItemProperty.DataType, ItemProperty.CachePolicy, ItemProperty.Address, ItemProperty.PhysicalName, ItemProperty.LogicalName, ItemProperty.Unit, ItemProperty.Description)]
		[MappingRegisterDependency("Program.D4Start4", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapParameter_392()
		{
				// Ends the D4 group at method 392.
				return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D4Start4")));
		}
		/// <summary>
		/// D5 repeats the full D4 layout, indexes 1 to 4, as eight mappings numbered 393 to 400.
		/// For example, index 2 is 395 for Period and 396 for Start.
		/// </summary>
		[ParameterMapping("_USER.Program.D5Period1", MappingAttrFlags.ReadWrite, null, ItemProperty.DataType, ItemProperty.CachePolicy, ItemProperty.Address, ItemProperty.PhysicalName, ItemProperty.LogicalName, ItemProperty.Unit, ItemProperty.Description)]
		[MappingRegisterDependency("Program.D5Period1", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapParameter_393()
		{
				return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D5Period1")));
		}
		[ParameterMapping("_USER.Program.D5Start1", MappingAttrFlags.ReadWrite, null, ItemProperty.DataType, ItemProperty.CachePolicy, ItemProperty.Address, ItemProperty.PhysicalName, ItemProperty.LogicalName, ItemProperty.Unit, ItemProperty.Description)]
		[MappingRegisterDependency("Program.D5Start1", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapParameter_394()
		{
				return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D5Start1")));
		}
		[ParameterMapping("_USER.Program.D5Period2", MappingAttrFlags.ReadWrite, null, ItemProperty.DataType, ItemProperty.CachePolicy, ItemProperty.Address, ItemProperty.PhysicalName, ItemProperty.LogicalName, ItemProperty.Unit, ItemProperty.Description)]
		[MappingRegisterDependency("Program.D5Period2", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapParameter_395()
		{
				// Returns the converted "Program.D5Period2" value. It depends only on that single
				// register, as the MappingRegisterDependency above declares.
				return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D5Period2")));
		}
		[ParameterMapping("_USER.Program.D5Start2", MappingAttrFlags.ReadWrite, null, ItemProperty.DataType, ItemProperty.CachePolicy, ItemProperty.Address, ItemProperty.PhysicalName, ItemProperty.LogicalName, ItemProperty.Unit, ItemProperty.Description)]
		[MappingRegisterDependency("Program.D5Start2", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapParameter_396()
		{
				return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D5Start2")));
		}
		[ParameterMapping("_USER.Program.D5Period3", MappingAttrFlags.ReadWrite, null, ItemProperty.DataType, ItemProperty.CachePolicy, ItemProperty.Address, ItemProperty.PhysicalName, ItemProperty.LogicalName, ItemProperty.Unit, ItemProperty.Description)]
		[MappingRegisterDependency("Program.D5Period3", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapParameter_397()
		{
				return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D5Period3")));
		}
		/// <summary>
		/// Index 3 of D5 is methods 397 and 398. This Start mapping repeats the attribute list
		/// unchanged, apart from the names.
		/// </summary>
		[ParameterMapping("_USER.Program.D5Start3", MappingAttrFlags.ReadWrite, null, ItemProperty.DataType, ItemProperty.CachePolicy, ItemProperty.Address, ItemProperty.PhysicalName, ItemProperty.LogicalName, ItemProperty.Unit, ItemProperty.Description)]
		[MappingRegisterDependency("Program.D5Start3", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapParameter_398()
		{
				return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D5Start3")));
		}
		[ParameterMapping("_USER.Program.D5Period4", MappingAttrFlags.ReadWrite, null, ItemProperty.DataType, ItemProperty.CachePolicy, ItemProperty.Address, ItemProperty.PhysicalName, ItemProperty.LogicalName, ItemProperty.Unit, ItemProperty.Description)]
		[MappingRegisterDependency("Program.D5Period4", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapParameter_399()
		{
				return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D5Period4")));
		}
		/// <summary>
		/// Final D5 mapping, method 400. Its register, path and dependency all use
		/// "Program.D5Start4".
		/// </summary>
		[ParameterMapping("_USER.Program.D5Start4", MappingAttrFlags.ReadWrite, null, ItemProperty.DataType, ItemProperty.CachePolicy, ItemProperty.Address, ItemProperty.PhysicalName, ItemProperty.LogicalName, ItemProperty.Unit, ItemProperty.Description)]
		[MappingRegisterDependency("Program.D5Start4", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapParameter_400()
		{
				return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D5Start4")));
		}
		/// <summary>
		/// D6 starts at index 1 and ends with the index 3 pair at 406, so it holds six mappings
		/// numbered 401 to 406.
		/// </summary>
		[ParameterMapping("_USER.Program.D6Period1", MappingAttrFlags.ReadWrite, null, ItemProperty.DataType, ItemProperty.CachePolicy, ItemProperty.Address, ItemProperty.PhysicalName, ItemProperty.LogicalName, ItemProperty.Unit, ItemProperty.Description)]
		[MappingRegisterDependency("Program.D6Period1", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapParameter_401()
		{
				return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D6Period1")));
		}
		[ParameterMapping("_USER.Program.D6Start1", MappingAttrFlags.ReadWrite, null, ItemProperty.DataType, ItemProperty.CachePolicy, ItemProperty.Address, ItemProperty.PhysicalName, ItemProperty.LogicalName, ItemProperty.Unit, ItemProperty.Description)]
		[MappingRegisterDependency("Program.D6Start1", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapParameter_402()
		{
				return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D6Start1")));
		}
		[ParameterMapping("_USER.Program.D6Period2", MappingAttrFlags.ReadWrite, null, ItemProperty.DataType, ItemProperty.CachePolicy, ItemProperty.Address, ItemProperty.PhysicalName, ItemProperty.LogicalName, ItemProperty.Unit, ItemProperty.Description)]
		[MappingRegisterDependency("Program.D6Period2", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapParameter_403()
		{
				return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D6Period2")));
		}
		[ParameterMapping("_USER.Program.D6Start2", MappingAttrFlags.ReadWrite, null, ItemProperty.DataType, ItemProperty.CachePolicy, ItemProperty.Address, ItemProperty.PhysicalName, ItemProperty.LogicalName, ItemProperty.Unit, ItemProperty.Description)]
		[MappingRegisterDependency("Program.D6Start2", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapParameter_404()
		{
				return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D6Start2")));
		}
		[ParameterMapping("_USER.Program.D6Period3", MappingAttrFlags.ReadWrite, null, ItemProperty.DataType, ItemProperty.CachePolicy, ItemProperty.Address, ItemProperty.PhysicalName, ItemProperty.LogicalName, ItemProperty.Unit, ItemProperty.Description)]
		[MappingRegisterDependency("Program.D6Period3", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapParameter_405()
		{
				return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D6Period3")));
		}
		/// <summary>
		/// Final mapping of the region. The ParameterMapping path "_USER.Program.D6Start3", the
		/// register dependency and Register.Get all use "Program.D6Start3", the same three-way
		/// agreement every method here keeps.
		/// </summary>
		[ParameterMapping("_USER.Program.D6Start3", MappingAttrFlags.ReadWrite, null, ItemProperty.DataType, ItemProperty.CachePolicy, ItemProperty.Address, ItemProperty.PhysicalName, ItemProperty.LogicalName, ItemProperty.Unit, ItemProperty.Description)]
		[MappingRegisterDependency("Program.D6Start3", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapParameter_406()
		{
				// Returns the converted value of the "Program.D6Start3" register, completing the
				// chain that all twenty-eight methods share.
				return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D6Start3")));
		}

		#endregion ParameterMappings

	} // class SOLDETIX_BEST_LOM320_ZALMEFENLHV5E7ELeLocMappingLibrary
} // namespace Ixnemex.ZALMEFEN.LHV5E7E
