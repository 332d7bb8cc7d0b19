#pragma warning disable 1591

namespace Ixnemex.VARIPACK.Mapping
{
	// using Ixnemex.Mapping.Core;
	using Ixnemex.Mapping.Mapping;
	using Ixnemex.Core;
	// using Ixnemex.Core.Common;
	// using Ixnemex.Core.Common.Extensions;
	// using Ixnemex.Core.Common.Interfaces.Accessors;
	using Leloc;
	using Leloc.Helpers;
	using Ixnemex.Mapping.Models;
	// using Ixnemex.Core.Loader;
	// using Ixnemex.Device.Protocols.LeLoc;
	// using Ixnemex.Core.Device;
	// using Device = Ixnemex.DataFoundation.Device;
	// using Ixnemex.Datalog.Models;
	// using Ixnemex.Mapping.Mapping.Attributes;
	// using Ixnemex.Metering;
	// using Ixnemex.DataFoundation.Models;
	// using Ixnemex.DataFoundation.Serialization;
	// using Ixnemex.Core.Extensions;
	// using Ixnemex.Core.ServiceContracts.DataContracts;
	using Ixnemex.Core.Mapping;
	// using Ixnemex.Core.Protocol.Commands;
	using System.ComponentModel;
	// using Ixnemex.Core.Mapping.Internal;
	// using Ixnemex.Core.Device.Models;

	public partial class BEST_VARIPACKLeLocMappingLibrary : VARIPACK_MappingLibrary
	{
		#region Generated Code

		/// <summary>
		/// Each parameter key is its register key with "_USER." in front, so _USER.VariPack.770
		/// goes with register VariPack.770. That pairing holds for all 28 methods, 770 to 797. The
		/// third argument is null for every method here, and AllowRead is the only access flag
		/// given.
		/// </summary>
		[ParameterMapping("_USER.VariPack.770", Ixnemex.Mapping.Models.MappingAttrFlags.AllowRead, null, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Scale, Ixnemex.Core.Mapping.ItemProperty.Offset, Ixnemex.Core.Mapping.ItemProperty.MinValue, Ixnemex.Core.Mapping.ItemProperty.MaxValue, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Description)]
		[MappingRegisterDependency("VariPack.770", Ixnemex.Core.Mapping.ItemProperty.DataType)]
		[MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
		public double ReadVariPack770()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.770")));
		}

		/// <summary>
		/// Each method names its register key twice, once in MappingRegisterDependency and once in
		/// Register.Get. Both are plain strings, so a mismatch still compiles. The helper
		/// dependency uses nameof, so renaming MapParameterValueNumericDirect without updating it
		/// breaks the build.
		/// </summary>
		[ParameterMapping("_USER.VariPack.771", Ixnemex.Mapping.Models.MappingAttrFlags.AllowRead, null, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Scale, Ixnemex.Core.Mapping.ItemProperty.Offset, Ixnemex.Core.Mapping.ItemProperty.MinValue, Ixnemex.Core.Mapping.ItemProperty.MaxValue, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Description)]
		[MappingRegisterDependency("VariPack.771", Ixnemex.Core.Mapping.ItemProperty.DataType)]
		[MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
		public double ReadVariPack771()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.771")));
		}

		/// <summary>
		/// The parameter number, the register suffix and the method-name suffix are all 772 here.
		/// Keep the three equal when editing so that the declared dependency names the register the
		/// body actually reads.
		/// </summary>
		[ParameterMapping("_USER.VariPack.772", Ixnemex.Mapping.Models.MappingAttrFlags.AllowRead, null, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Scale, Ixnemex.Core.Mapping.ItemProperty.Offset, Ixnemex.Core.Mapping.ItemProperty.MinValue, Ixnemex.Core.Mapping.ItemProperty.MaxValue, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Description)]
		[MappingRegisterDependency("VariPack.772", Ixnemex.Core.Mapping.ItemProperty.DataType)]
		[MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
		public double ReadVariPack772()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.772")));
		}

		/// <summary>
		/// Fourth reader in the run: 770 + 3 = 773. Its attribute set is the same as the others
		/// apart from the key.
		/// </summary>
		[ParameterMapping("_USER.VariPack.773", Ixnemex.Mapping.Models.MappingAttrFlags.AllowRead, null, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Scale, Ixnemex.Core.Mapping.ItemProperty.Offset, Ixnemex.Core.Mapping.ItemProperty.MinValue, Ixnemex.Core.Mapping.ItemProperty.MaxValue, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Description)]
		[MappingRegisterDependency("VariPack.773", Ixnemex.Core.Mapping.ItemProperty.DataType)]
		[MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
		public double ReadVariPack773()
		{
			// Same chain applied to VariPack.773. Register.Get is called again on every call to
			// this method, because the method keeps no cached value.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.773")));
		}

		/// <summary>
		/// Fifth reader (770 + 4 = 774). Like every mapping here it carries only AllowRead, so no
		/// write method for this key is declared alongside it.
		/// </summary>
		[ParameterMapping("_USER.VariPack.774", Ixnemex.Mapping.Models.MappingAttrFlags.AllowRead, null, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Scale, Ixnemex.Core.Mapping.ItemProperty.Offset, Ixnemex.Core.Mapping.ItemProperty.MinValue, Ixnemex.Core.Mapping.ItemProperty.MaxValue, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Description)]
		[MappingRegisterDependency("VariPack.774", Ixnemex.Core.Mapping.ItemProperty.DataType)]
		[MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
		public double ReadVariPack774()
		{
			// Fetches VariPack.774 and hands it straight to the numeric helper, with no checks or
			// branches between the steps.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.774")));
		}

		/// <summary>
		/// Sixth reader (770 + 5 = 775). The item-property list repeats in the same order as in
		/// every other mapping in this class.
		/// </summary>
		[ParameterMapping("_USER.VariPack.775", Ixnemex.Mapping.Models.MappingAttrFlags.AllowRead, null, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Scale, Ixnemex.Core.Mapping.ItemProperty.Offset, Ixnemex.Core.Mapping.ItemProperty.MinValue, Ixnemex.Core.Mapping.ItemProperty.MaxValue, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Description)]
		[MappingRegisterDependency("VariPack.775", Ixnemex.Core.Mapping.ItemProperty.DataType)]
		[MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
		public double ReadVariPack775()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.775")));
		}

		/// <summary>
		/// Seventh reader (770 + 6 = 776). Its dependency names the DataType property of
		/// VariPack.776 and no other register property.
		/// </summary>
		[ParameterMapping("_USER.VariPack.776", Ixnemex.Mapping.Models.MappingAttrFlags.AllowRead, null, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Scale, Ixnemex.Core.Mapping.ItemProperty.Offset, Ixnemex.Core.Mapping.ItemProperty.MinValue, Ixnemex.Core.Mapping.ItemProperty.MaxValue, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Description)]
		[MappingRegisterDependency("VariPack.776", Ixnemex.Core.Mapping.ItemProperty.DataType)]
		[MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
		public double ReadVariPack776()
		{
			// Body for 776; apart from the key, it is identical to every other reader here.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.776")));
		}

		/// <summary>
		/// Eighth reader (770 + 7 = 777). When adding a parameter in this run, copy all three
		/// attributes together with the body and change the number in all four places.
		/// </summary>
		[ParameterMapping("_USER.VariPack.777", Ixnemex.Mapping.Models.MappingAttrFlags.AllowRead, null, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Scale, Ixnemex.Core.Mapping.ItemProperty.Offset, Ixnemex.Core.Mapping.ItemProperty.MinValue, Ixnemex.Core.Mapping.ItemProperty.MaxValue, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Description)]
		[MappingRegisterDependency("VariPack.777", Ixnemex.Core.Mapping.ItemProperty.DataType)]
		[MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
		public double ReadVariPack777()
		{
			// Reads VariPack.777 through the same helper; no state is written by this call.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.777")));
		}

		/// <summary>
		/// Ninth reader (770 + 8 = 778). Its key and register follow the "_USER." prefix rule.
		/// </summary>
		[ParameterMapping("_USER.VariPack.778", Ixnemex.Mapping.Models.MappingAttrFlags.AllowRead, null, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Scale, Ixnemex.Core.Mapping.ItemProperty.Offset, Ixnemex.Core.Mapping.ItemProperty.MinValue, Ixnemex.Core.Mapping.ItemProperty.MaxValue, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Description)]
		[MappingRegisterDependency("VariPack.778", Ixnemex.Core.Mapping.ItemProperty.DataType)]
		[MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
		public double ReadVariPack778()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.778")));
		}

		/// <summary>
		/// Tenth reader (770 + 9 = 779). The number in the method name is the only thing that tells
		/// it apart from its neighbours.
		/// </summary>
		[ParameterMapping("_USER.VariPack.779", Ixnemex.Mapping.Models.MappingAttrFlags.AllowRead, null, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Scale, Ixnemex.Core.Mapping.ItemProperty.Offset, Ixnemex.Core.Mapping.ItemProperty.MinValue, Ixnemex.Core.Mapping.ItemProperty.MaxValue, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Description)]
		[MappingRegisterDependency("VariPack.779", Ixnemex.Core.Mapping.ItemProperty.DataType)]
		[MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
		public double ReadVariPack779()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.779")));
		}

		/// <summary>
		/// Eleventh reader (770 + 10 = 780), the first in the 780s. It keeps the same flag and
		/// property list.
		/// </summary>
		[ParameterMapping("_USER.VariPack.780", Ixnemex.Mapping.Models.MappingAttrFlags.AllowRead, null, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Scale, Ixnemex.Core.Mapping.ItemProperty.Offset, Ixnemex.Core.Mapping.ItemProperty.MinValue, Ixnemex.Core.Mapping.ItemProperty.MaxValue, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Description)]
		[MappingRegisterDependency("VariPack.780", Ixnemex.Core.Mapping.ItemProperty.DataType)]
		[MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
		public double ReadVariPack780()
		{
			// Fetches VariPack.780 and converts it the same way as the readers before it.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.780")));
		}

		/// <summary>
		/// Twelfth reader (770 + 11 = 781). Its register dependency and its Get argument both say
		/// VariPack.781.
		/// </summary>
		[ParameterMapping("_USER.VariPack.781", Ixnemex.Mapping.Models.MappingAttrFlags.AllowRead, null, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Scale, Ixnemex.Core.Mapping.ItemProperty.Offset, Ixnemex.Core.Mapping.ItemProperty.MinValue, Ixnemex.Core.Mapping.ItemProperty.MaxValue, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Description)]
		[MappingRegisterDependency("VariPack.781", Ixnemex.Core.Mapping.ItemProperty.DataType)]
		[MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
		public double ReadVariPack781()
		{
			// Body for 781, with no branching, so every call takes the same path.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.781")));
		}

		/// <summary>
		/// Thirteenth reader (770 + 12 = 782). AllowRead is its only flag, as for the other 27.
		/// </summary>
		[ParameterMapping("_USER.VariPack.782", Ixnemex.Mapping.Models.MappingAttrFlags.AllowRead, null, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Scale, Ixnemex.Core.Mapping.ItemProperty.Offset, Ixnemex.Core.Mapping.ItemProperty.MinValue, Ixnemex.Core.Mapping.ItemProperty.MaxValue, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Description)]
		[MappingRegisterDependency("VariPack.782", Ixnemex.Core.Mapping.ItemProperty.DataType)]
		[MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
		public double ReadVariPack782()
		{
			// Reads VariPack.782 through MapParameterValueNumericDirect, the helper its attribute
			// declares.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.782")));
		}

		/// <summary>
		/// Fourteenth reader (770 + 13 = 783), the midpoint of the 28.
		/// </summary>
		[ParameterMapping("_USER.VariPack.783", Ixnemex.Mapping.Models.MappingAttrFlags.AllowRead, null, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Scale, Ixnemex.Core.Mapping.ItemProperty.Offset, Ixnemex.Core.Mapping.ItemProperty.MinValue, Ixnemex.Core.Mapping.ItemProperty.MaxValue, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Description)]
		[MappingRegisterDependency("VariPack.783", Ixnemex.Core.Mapping.ItemProperty.DataType)]
		[MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
		public double ReadVariPack783()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.783")));
		}

		/// <summary>
		/// Fifteenth reader (770 + 14 = 784). The parameter key again equals "_USER." plus the
		/// register key.
		/// </summary>
		[ParameterMapping("_USER.VariPack.784", Ixnemex.Mapping.Models.MappingAttrFlags.AllowRead, null, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Scale, Ixnemex.Core.Mapping.ItemProperty.Offset, Ixnemex.Core.Mapping.ItemProperty.MinValue, Ixnemex.Core.Mapping.ItemProperty.MaxValue, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Description)]
		[MappingRegisterDependency("VariPack.784", Ixnemex.Core.Mapping.ItemProperty.DataType)]
		[MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
		public double ReadVariPack784()
		{
			// Reads VariPack.784; the method takes no arguments, so the only input is the register
			// store.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.784")));
		}

		/// <summary>
		/// Sixteenth reader (770 + 15 = 785). Its seven item properties match the other mappings
		/// one for one.
		/// </summary>
		[ParameterMapping("_USER.VariPack.785", Ixnemex.Mapping.Models.MappingAttrFlags.AllowRead, null, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Scale, Ixnemex.Core.Mapping.ItemProperty.Offset, Ixnemex.Core.Mapping.ItemProperty.MinValue, Ixnemex.Core.Mapping.ItemProperty.MaxValue, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Description)]
		[MappingRegisterDependency("VariPack.785", Ixnemex.Core.Mapping.ItemProperty.DataType)]
		[MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
		public double ReadVariPack785()
		{
			// Body for 785, the same as every other body apart from the key.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.785")));
		}

		/// <summary>
		/// Seventeenth reader (770 + 16 = 786). Its dependency lists DataType only.
		/// </summary>
		[ParameterMapping("_USER.VariPack.786", Ixnemex.Mapping.Models.MappingAttrFlags.AllowRead, null, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Scale, Ixnemex.Core.Mapping.ItemProperty.Offset, Ixnemex.Core.Mapping.ItemProperty.MinValue, Ixnemex.Core.Mapping.ItemProperty.MaxValue, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Description)]
		[MappingRegisterDependency("VariPack.786", Ixnemex.Core.Mapping.ItemProperty.DataType)]
		[MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
		public double ReadVariPack786()
		{
			// Fetches VariPack.786 and returns the converted double.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.786")));
		}

		/// <summary>
		/// Eighteenth reader (770 + 17 = 787). A typo in either string would still compile, so
		/// check both strings against the method name.
		/// </summary>
		[ParameterMapping("_USER.VariPack.787", Ixnemex.Mapping.Models.MappingAttrFlags.AllowRead, null, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Scale, Ixnemex.Core.Mapping.ItemProperty.Offset, Ixnemex.Core.Mapping.ItemProperty.MinValue, Ixnemex.Core.Mapping.ItemProperty.MaxValue, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Description)]
		[MappingRegisterDependency("VariPack.787", Ixnemex.Core.Mapping.ItemProperty.DataType)]
		[MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
		public double ReadVariPack787()
		{
			// Reads VariPack.787 with the shared helper and conversion.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.787")));
		}

		/// <summary>
		/// Nineteenth reader (770 + 18 = 788), with the same flag and properties as the others.
		/// </summary>
		[ParameterMapping("_USER.VariPack.788", Ixnemex.Mapping.Models.MappingAttrFlags.AllowRead, null, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Scale, Ixnemex.Core.Mapping.ItemProperty.Offset, Ixnemex.Core.Mapping.ItemProperty.MinValue, Ixnemex.Core.Mapping.ItemProperty.MaxValue, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Description)]
		[MappingRegisterDependency("VariPack.788", Ixnemex.Core.Mapping.ItemProperty.DataType)]
		[MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
		public double ReadVariPack788()
		{
			// Chain for VariPack.788; nothing is cached between calls.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.788")));
		}

		/// <summary>
		/// Twentieth reader (770 + 19 = 789), the last in the 780s.
		/// </summary>
		[ParameterMapping("_USER.VariPack.789", Ixnemex.Mapping.Models.MappingAttrFlags.AllowRead, null, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Scale, Ixnemex.Core.Mapping.ItemProperty.Offset, Ixnemex.Core.Mapping.ItemProperty.MinValue, Ixnemex.Core.Mapping.ItemProperty.MaxValue, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Description)]
		[MappingRegisterDependency("VariPack.789", Ixnemex.Core.Mapping.ItemProperty.DataType)]
		[MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
		public double ReadVariPack789()
		{
			// Reads VariPack.789 and converts it to double.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.789")));
		}

		/// <summary>
		/// Twenty-first reader (770 + 20 = 790). Its key follows the same prefix rule.
		/// </summary>
		[ParameterMapping("_USER.VariPack.790", Ixnemex.Mapping.Models.MappingAttrFlags.AllowRead, null, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Scale, Ixnemex.Core.Mapping.ItemProperty.Offset, Ixnemex.Core.Mapping.ItemProperty.MinValue, Ixnemex.Core.Mapping.ItemProperty.MaxValue, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Description)]
		[MappingRegisterDependency("VariPack.790", Ixnemex.Core.Mapping.ItemProperty.DataType)]
		[MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
		public double ReadVariPack790()
		{
			// Body for 790; any exception from the calls propagates to the caller.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.790")));
		}

		/// <summary>
		/// Twenty-second reader (770 + 21 = 791).
		/// </summary>
		[ParameterMapping("_USER.VariPack.791", Ixnemex.Mapping.Models.MappingAttrFlags.AllowRead, null, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Scale, Ixnemex.Core.Mapping.ItemProperty.Offset, Ixnemex.Core.Mapping.ItemProperty.MinValue, Ixnemex.Core.Mapping.ItemProperty.MaxValue, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Description)]
		[MappingRegisterDependency("VariPack.791", Ixnemex.Core.Mapping.ItemProperty.DataType)]
		[MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
		public double ReadVariPack791()
		{
			// Fetches VariPack.791 through the declared helper.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.791")));
		}

		/// <summary>
		/// Twenty-third reader (770 + 22 = 792). Both of its register strings say VariPack.792.
		/// </summary>
		[ParameterMapping("_USER.VariPack.792", Ixnemex.Mapping.Models.MappingAttrFlags.AllowRead, null, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Scale, Ixnemex.Core.Mapping.ItemProperty.Offset, Ixnemex.Core.Mapping.ItemProperty.MinValue, Ixnemex.Core.Mapping.ItemProperty.MaxValue, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Description)]
		[MappingRegisterDependency("VariPack.792", Ixnemex.Core.Mapping.ItemProperty.DataType)]
		[MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
		public double ReadVariPack792()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.792")));
		}

		/// <summary>
		/// Twenty-fourth reader (770 + 23 = 793).
		/// </summary>
		[ParameterMapping("_USER.VariPack.793", Ixnemex.Mapping.Models.MappingAttrFlags.AllowRead, null, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Scale, Ixnemex.Core.Mapping.ItemProperty.Offset, Ixnemex.Core.Mapping.ItemProperty.MinValue, Ixnemex.Core.Mapping.ItemProperty.MaxValue, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Description)]
		[MappingRegisterDependency("VariPack.793", Ixnemex.Core.Mapping.ItemProperty.DataType)]
		[MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
		public double ReadVariPack793()
		{
			// Chain for VariPack.793, the same as its neighbours.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.793")));
		}

		/// <summary>
		/// Twenty-fifth reader (770 + 24 = 794).
		/// </summary>
		[ParameterMapping("_USER.VariPack.794", Ixnemex.Mapping.Models.MappingAttrFlags.AllowRead, null, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Scale, Ixnemex.Core.Mapping.ItemProperty.Offset, Ixnemex.Core.Mapping.ItemProperty.MinValue, Ixnemex.Core.Mapping.ItemProperty.MaxValue, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Description)]
		[MappingRegisterDependency("VariPack.794", Ixnemex.Core.Mapping.ItemProperty.DataType)]
		[MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
		public double ReadVariPack794()
		{
			// Reads VariPack.794 and returns it as a double.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.794")));
		}

		/// <summary>
		/// Twenty-sixth reader (770 + 25 = 795).
		/// </summary>
		[ParameterMapping("_USER.VariPack.795", Ixnemex.Mapping.Models.MappingAttrFlags.AllowRead, null, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Scale, Ixnemex.Core.Mapping.ItemProperty.Offset, Ixnemex.Core.Mapping.ItemProperty.MinValue, Ixnemex.Core.Mapping.ItemProperty.MaxValue, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Description)]
		[MappingRegisterDependency("VariPack.795", Ixnemex.Core.Mapping.ItemProperty.DataType)]
		[MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
		public double ReadVariPack795()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.795")));
		}

		/// <summary>
		/// Twenty-seventh reader (770 + 26 = 796).
		/// </summary>
		[ParameterMapping("_USER.VariPack.796", Ixnemex.Mapping.Models.MappingAttrFlags.AllowRead, null, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Scale, Ixnemex.Core.Mapping.ItemProperty.Offset, Ixnemex.Core.Mapping.ItemProperty.MinValue, Ixnemex.Core.Mapping.ItemProperty.MaxValue, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Description)]
		[MappingRegisterDependency("VariPack.796", Ixnemex.Core.Mapping.ItemProperty.DataType)]
		[MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
		public double ReadVariPack796()
		{
			// Reads VariPack.796 through the shared chain.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.796")));
		}

		/// <summary>
		/// Last reader in the run (770 + 27 = 797), which makes 28 parameters in all. Its flag,
		/// properties and helper dependency match the first.
		/// </summary>
		[ParameterMapping("_USER.VariPack.797", Ixnemex.Mapping.Models.MappingAttrFlags.AllowRead, null, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Scale, Ixnemex.Core.Mapping.ItemProperty.Offset, Ixnemex.Core.Mapping.ItemProperty.MinValue, Ixnemex.Core.Mapping.ItemProperty.MaxValue, Ixnemex.Core.Mapping.ItemProperty.Decimals, Ixnemex.Core.Mapping.ItemProperty.Description)]
		[MappingRegisterDependency("VariPack.797", Ixnemex.Core.Mapping.ItemProperty.DataType)]
		[MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
		public double ReadVariPack797()
		{
			// Reads VariPack.797. This is the highest register key in the run.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.797")));
		}
		#endregion
	}
}
#pragma warning restore 1591
