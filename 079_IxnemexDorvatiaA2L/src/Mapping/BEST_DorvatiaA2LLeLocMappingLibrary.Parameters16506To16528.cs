using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;

namespace Ixnemex.DorvatiaA2L.Mapping
{
	public partial class BEST_DorvatiaA2LLeLocMappingLibrary : DORVATIA_A2L_MappingLibrary
	{
		/// <summary>
		/// The key "Dorvatia.16506" is written twice, once in the register dependency attribute and
		/// once in the Register.Get call. Both, along with the "_USER." parameter name and the
		/// number in the method name, must change together. Otherwise the declared dependency would
		/// name a different register from the one the body actually reads.
		/// </summary>
		[MappingRegisterDependency("Dorvatia.16506", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[ParameterMapping("_USER.Dorvatia.16506", MappingAttrFlags.User, null, ItemProperty.Id, ItemProperty.MapId, ItemProperty.MapName, ItemProperty.Unit, ItemProperty.Factor, ItemProperty.Offset, ItemProperty.InOut)]
		public double MapDorvatia16506Value()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16506")));
		}
		/// <summary>
		/// The helper dependency names MapParameterValueNumericDirect as a string literal. That
		/// string has to stay equal to the helper called in the body, and renaming the method in
		/// code does not change a string.
		/// </summary>
		[MappingRegisterDependency("Dorvatia.16507", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[ParameterMapping("_USER.Dorvatia.16507", MappingAttrFlags.User, null, ItemProperty.Id, ItemProperty.MapId, ItemProperty.MapName, ItemProperty.Unit, ItemProperty.Factor, ItemProperty.Offset, ItemProperty.InOut)]
		public double MapDorvatia16507Value()
		{
			// Same read, map and convert chain as the method above, keyed here by
			// "Dorvatia.16507".
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16507")));
		}
		/// <summary>
		/// The ParameterMapping attribute lists seven item properties, Id, MapId, MapName, Unit,
		/// Factor, Offset and InOut. The list, the User flag and the null third argument are
		/// identical on all 28 methods here.
		/// </summary>
		[MappingRegisterDependency("Dorvatia.16508", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[ParameterMapping("_USER.Dorvatia.16508", MappingAttrFlags.User, null, ItemProperty.Id, ItemProperty.MapId, ItemProperty.MapName, ItemProperty.Unit, ItemProperty.Factor, ItemProperty.Offset, ItemProperty.InOut)]
		public double MapDorvatia16508Value()
		{
			// Returns the mapped value of "Dorvatia.16508". No argument is taken, so the key
			// literal is the only thing that selects the register.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16508")));
		}
		/// <summary>
		/// Numbers 16506 to 16509 come first, and the methods that follow are not in ascending
		/// order. Find a parameter by its number, not by its position in this class.
		/// </summary>
		[MappingRegisterDependency("Dorvatia.16509", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[ParameterMapping("_USER.Dorvatia.16509", MappingAttrFlags.User, null, ItemProperty.Id, ItemProperty.MapId, ItemProperty.MapName, ItemProperty.Unit, ItemProperty.Factor, ItemProperty.Offset, ItemProperty.InOut)]
		public double MapDorvatia16509Value()
		{
			// A copy-paste slip in this key would make the method quietly read a neighbouring
			// register while its attributes still declare 16509.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16509")));
		}
		/// <summary>
		/// 16389 is the first of several numbers below 16506 in this class. It is declared like the
		/// rest, with the same flag, null argument and property list.
		/// </summary>
		[MappingRegisterDependency("Dorvatia.16389", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[ParameterMapping("_USER.Dorvatia.16389", MappingAttrFlags.User, null, ItemProperty.Id, ItemProperty.MapId, ItemProperty.MapName, ItemProperty.Unit, ItemProperty.Factor, ItemProperty.Offset, ItemProperty.InOut)]
		public double MapDorvatia16389Value()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16389")));
		}
		/// <summary>
		/// "Dorvatia.16392" appears in three places in this block: the register dependency, the
		/// "_USER." parameter name and the Get call below.
		/// </summary>
		[MappingRegisterDependency("Dorvatia.16392", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[ParameterMapping("_USER.Dorvatia.16392", MappingAttrFlags.User, null, ItemProperty.Id, ItemProperty.MapId, ItemProperty.MapName, ItemProperty.Unit, ItemProperty.Factor, ItemProperty.Offset, ItemProperty.InOut)]
		public double MapDorvatia16392Value()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16392")));
		}
		/// <summary>
		/// Numbers in this run step by differing amounts (16389, 16392, 16395, 16397). Each one is
		/// a separate key, not a range.
		/// </summary>
		[MappingRegisterDependency("Dorvatia.16395", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[ParameterMapping("_USER.Dorvatia.16395", MappingAttrFlags.User, null, ItemProperty.Id, ItemProperty.MapId, ItemProperty.MapName, ItemProperty.Unit, ItemProperty.Factor, ItemProperty.Offset, ItemProperty.InOut)]
		public double MapDorvatia16395Value()
		{
			// Maps register "Dorvatia.16395" and returns it as a double.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16395")));
		}
		/// <summary>
		/// Declares the register dependency, the helper dependency and the user parameter for
		/// 16397.
		/// </summary>
		[MappingRegisterDependency("Dorvatia.16397", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[ParameterMapping("_USER.Dorvatia.16397", MappingAttrFlags.User, null, ItemProperty.Id, ItemProperty.MapId, ItemProperty.MapName, ItemProperty.Unit, ItemProperty.Factor, ItemProperty.Offset, ItemProperty.InOut)]
		public double MapDorvatia16397Value()
		{
			// Looks up "Dorvatia.16397" and converts the mapped value.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16397")));
		}
		/// <summary>
		/// 16394 is placed after 16397. Each method stands alone and reads only its own key.
		/// </summary>
		[MappingRegisterDependency("Dorvatia.16394", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[ParameterMapping("_USER.Dorvatia.16394", MappingAttrFlags.User, null, ItemProperty.Id, ItemProperty.MapId, ItemProperty.MapName, ItemProperty.Unit, ItemProperty.Factor, ItemProperty.Offset, ItemProperty.InOut)]
		public double MapDorvatia16394Value()
		{
			// Returns the converted, mapped value of "Dorvatia.16394".
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16394")));
		}
		/// <summary>
		/// 16403 and 16405 form a short pair before the class moves on to 16523.
		/// </summary>
		[MappingRegisterDependency("Dorvatia.16403", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[ParameterMapping("_USER.Dorvatia.16403", MappingAttrFlags.User, null, ItemProperty.Id, ItemProperty.MapId, ItemProperty.MapName, ItemProperty.Unit, ItemProperty.Factor, ItemProperty.Offset, ItemProperty.InOut)]
		public double MapDorvatia16403Value()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16403")));
		}
		[MappingRegisterDependency("Dorvatia.16405", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[ParameterMapping("_USER.Dorvatia.16405", MappingAttrFlags.User, null, ItemProperty.Id, ItemProperty.MapId, ItemProperty.MapName, ItemProperty.Unit, ItemProperty.Factor, ItemProperty.Offset, ItemProperty.InOut)]
		public double MapDorvatia16405Value()
		{
			// Maps register "Dorvatia.16405".
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16405")));
		}
		/// <summary>
		/// 16523, 16526 and 16527 sit between two groups of lower numbers. A new entry can go
		/// anywhere in the class, as long as its key is kept the same in all four places.
		/// </summary>
		[MappingRegisterDependency("Dorvatia.16523", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[ParameterMapping("_USER.Dorvatia.16523", MappingAttrFlags.User, null, ItemProperty.Id, ItemProperty.MapId, ItemProperty.MapName, ItemProperty.Unit, ItemProperty.Factor, ItemProperty.Offset, ItemProperty.InOut)]
		public double MapDorvatia16523Value()
		{
			// Reads "Dorvatia.16523".
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16523")));
		}
		[MappingRegisterDependency("Dorvatia.16526", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[ParameterMapping("_USER.Dorvatia.16526", MappingAttrFlags.User, null, ItemProperty.Id, ItemProperty.MapId, ItemProperty.MapName, ItemProperty.Unit, ItemProperty.Factor, ItemProperty.Offset, ItemProperty.InOut)]
		public double MapDorvatia16526Value()
		{
			// Reads "Dorvatia.16526".
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16526")));
		}
		/// <summary>
		/// Declares the user parameter "_USER.Dorvatia.16527" with the shared property list.
		/// </summary>
		[MappingRegisterDependency("Dorvatia.16527", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[ParameterMapping("_USER.Dorvatia.16527", MappingAttrFlags.User, null, ItemProperty.Id, ItemProperty.MapId, ItemProperty.MapName, ItemProperty.Unit, ItemProperty.Factor, ItemProperty.Offset, ItemProperty.InOut)]
		public double MapDorvatia16527Value()
		{
			// Reads "Dorvatia.16527" and converts the mapped result.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16527")));
		}
		/// <summary>
		/// 16409 through 16414 form the longest unbroken run in this class, six consecutive
		/// numbers.
		/// </summary>
		[MappingRegisterDependency("Dorvatia.16409", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[ParameterMapping("_USER.Dorvatia.16409", MappingAttrFlags.User, null, ItemProperty.Id, ItemProperty.MapId, ItemProperty.MapName, ItemProperty.Unit, ItemProperty.Factor, ItemProperty.Offset, ItemProperty.InOut)]
		public double MapDorvatia16409Value()
		{
			// Maps register "Dorvatia.16409".
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16409")));
		}
		[MappingRegisterDependency("Dorvatia.16410", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[ParameterMapping("_USER.Dorvatia.16410", MappingAttrFlags.User, null, ItemProperty.Id, ItemProperty.MapId, ItemProperty.MapName, ItemProperty.Unit, ItemProperty.Factor, ItemProperty.Offset, ItemProperty.InOut)]
		public double MapDorvatia16410Value()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16410")));
		}
		[MappingRegisterDependency("Dorvatia.16411", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[ParameterMapping("_USER.Dorvatia.16411", MappingAttrFlags.User, null, ItemProperty.Id, ItemProperty.MapId, ItemProperty.MapName, ItemProperty.Unit, ItemProperty.Factor, ItemProperty.Offset, ItemProperty.InOut)]
		public double MapDorvatia16411Value()
		{
			// Maps register "Dorvatia.16411". The body differs from its neighbours only in the key
			// literal.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16411")));
		}
		[MappingRegisterDependency("Dorvatia.16412", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[ParameterMapping("_USER.Dorvatia.16412", MappingAttrFlags.User, null, ItemProperty.Id, ItemProperty.MapId, ItemProperty.MapName, ItemProperty.Unit, ItemProperty.Factor, ItemProperty.Offset, ItemProperty.InOut)]
		public double MapDorvatia16412Value()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16412")));
		}
		[MappingRegisterDependency("Dorvatia.16413", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[ParameterMapping("_USER.Dorvatia.16413", MappingAttrFlags.User, null, ItemProperty.Id, ItemProperty.MapId, ItemProperty.MapName, ItemProperty.Unit, ItemProperty.Factor, ItemProperty.Offset, ItemProperty.InOut)]
		public double MapDorvatia16413Value()
		{
			// Maps register "Dorvatia.16413".
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16413")));
		}
		[MappingRegisterDependency("Dorvatia.16414", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[ParameterMapping("_USER.Dorvatia.16414", MappingAttrFlags.User, null, ItemProperty.Id, ItemProperty.MapId, ItemProperty.MapName, ItemProperty.Unit, ItemProperty.Factor, ItemProperty.Offset, ItemProperty.InOut)]
		public double MapDorvatia16414Value()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16414")));
		}
		/// <summary>
		/// 16417 to 16419 follow as a run of three, with no entries for 16415 or 16416.
		/// </summary>
		[MappingRegisterDependency("Dorvatia.16417", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[ParameterMapping("_USER.Dorvatia.16417", MappingAttrFlags.User, null, ItemProperty.Id, ItemProperty.MapId, ItemProperty.MapName, ItemProperty.Unit, ItemProperty.Factor, ItemProperty.Offset, ItemProperty.InOut)]
		public double MapDorvatia16417Value()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16417")));
		}
		[MappingRegisterDependency("Dorvatia.16418", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[ParameterMapping("_USER.Dorvatia.16418", MappingAttrFlags.User, null, ItemProperty.Id, ItemProperty.MapId, ItemProperty.MapName, ItemProperty.Unit, ItemProperty.Factor, ItemProperty.Offset, ItemProperty.InOut)]
		public double MapDorvatia16418Value()
		{
			// Maps register "Dorvatia.16418".
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16418")));
		}
		[MappingRegisterDependency("Dorvatia.16419", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[ParameterMapping("_USER.Dorvatia.16419", MappingAttrFlags.User, null, ItemProperty.Id, ItemProperty.MapId, ItemProperty.MapName, ItemProperty.Unit, ItemProperty.Factor, ItemProperty.Offset, ItemProperty.InOut)]
		public double MapDorvatia16419Value()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16419")));
		}
		/// <summary>
		/// 16517 to 16520 form the next run of four, again declared with the same User flag and
		/// property list.
		/// </summary>
		[MappingRegisterDependency("Dorvatia.16517", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[ParameterMapping("_USER.Dorvatia.16517", MappingAttrFlags.User, null, ItemProperty.Id, ItemProperty.MapId, ItemProperty.MapName, ItemProperty.Unit, ItemProperty.Factor, ItemProperty.Offset, ItemProperty.InOut)]
		public double MapDorvatia16517Value()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16517")));
		}
		[MappingRegisterDependency("Dorvatia.16518", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[ParameterMapping("_USER.Dorvatia.16518", MappingAttrFlags.User, null, ItemProperty.Id, ItemProperty.MapId, ItemProperty.MapName, ItemProperty.Unit, ItemProperty.Factor, ItemProperty.Offset, ItemProperty.InOut)]
		public double MapDorvatia16518Value()
		{
			// Maps register "Dorvatia.16518".
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16518")));
		}
		[MappingRegisterDependency("Dorvatia.16519", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[ParameterMapping("_USER.Dorvatia.16519", MappingAttrFlags.User, null, ItemProperty.Id, ItemProperty.MapId, ItemProperty.MapName, ItemProperty.Unit, ItemProperty.Factor, ItemProperty.Offset, ItemProperty.InOut)]
		public double MapDorvatia16519Value()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16519")));
		}
		[MappingRegisterDependency("Dorvatia.16520", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[ParameterMapping("_USER.Dorvatia.16520", MappingAttrFlags.User, null, ItemProperty.Id, ItemProperty.MapId, ItemProperty.MapName, ItemProperty.Unit, ItemProperty.Factor, ItemProperty.Offset, ItemProperty.InOut)]
		public double MapDorvatia16520Value()
		{
			// Maps register "Dorvatia.16520".
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16520")));
		}
		/// <summary>
		/// 16528 is the highest number here and closes the class. Its key is written in the
		/// dependency, the parameter name and the method name.
		/// </summary>
		[MappingRegisterDependency("Dorvatia.16528", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[ParameterMapping("_USER.Dorvatia.16528", MappingAttrFlags.User, null, ItemProperty.Id, ItemProperty.MapId, ItemProperty.MapName, ItemProperty.Unit, ItemProperty.Factor, ItemProperty.Offset, ItemProperty.InOut)]
		public double MapDorvatia16528Value()
		{
			// Reads "Dorvatia.16528", maps it with the numeric-direct helper and returns it
			// converted to double.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16528")));
		}
	}
}
