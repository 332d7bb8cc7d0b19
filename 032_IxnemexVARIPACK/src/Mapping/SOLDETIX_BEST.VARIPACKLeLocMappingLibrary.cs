// using Ixnemex.IO.IO;
// using Ixnemex.Device.Device;
// using Ixnemex.Device.Device.IO;
// using Ixnemex.Device.IOC;
// using Ixnemex.Device.Stream;
// using Ixnemex.Device.Data;
// using Ixnemex.Device.Events;
// using Ixnemex.Alarms.Alarms;
// using Ixnemex.Core.Config;
using Ixnemex.Core.Mapping;
// using Ixnemex.DataFoundation.DataFoundation;
// using Ixnemex.DataFoundation.Utilities;
// using Ixnemex.Leloc.Leloc;
// using Ixnemex.Leloc.Leloc.IO;
// using Ixnemex.Datalog.Datalog;
using Ixnemex.Mapping.Mapping;
// using Ixnemex.Mapping.Mapping.BuiltIn;
// using Ixnemex.Mapping.Mapping.BuiltIn.LeLoc;
using Ixnemex.Mapping.Models;
// using Ixnemex.Shared.TORDALIO.Device.LE1;
// using Ixnemex.Shared.TORDALIO.Device.LOTaM;
// using Ixnemex.Shared.TORDALIO.Device.LoDMxx;
// using Ixnemex.Shared.TORDALIO.Device.PSSwitch;
// using Ixnemex.Common.Controller;
// using Ixnemex.Common.Controller.Mapping;

namespace Ixnemex.VARIPACK.Mapping
{
	public partial class SOLDETIX_BEST_VARIPACKLeLocMappingLibrary : VARIPACK_MappingLibrary
	{
		
		/// <summary>
		/// Every method in this class has the same shape. A ParameterMapping attribute gives the
		/// published parameter name, a MappingRegisterDependency attribute names the register the
		/// method reads, and a MappingHelperMethodDependency attribute names the helper its body
		/// calls. Here "_USER.VariPack.2014" is fed from register "VariPack.2014". That key appears
		/// both in the attribute and in Register.Get, so the two must be edited together.
		/// </summary>
		[MappingRegisterDependency("VariPack.2014", (ItemProperty)1)]
		[ParameterMapping("_USER.VariPack.2014", (MappingAttrFlags)1, null, (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double UserNumeric2014()
		{
			return ToDouble(
				MapParameterValueNumericDirect(
					Register.Get("VariPack.2014"))
				);
		}
		
		/// <summary>
		/// This method uses the same numeric path as UserNumeric2014, for register "VariPack.2016",
		/// which is published as "_USER.VariPack.2016".
		/// </summary>
		[MappingRegisterDependency("VariPack.2016", (ItemProperty)1)]
		[ParameterMapping("_USER.VariPack.2016", (MappingAttrFlags)1, null, (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double UserNumeric2016()
		{
			return ToDouble(
				MapParameterValueNumericDirect(
					Register.Get("VariPack.2016"))
				);
		}
		
		/// <summary>
		/// This is the numeric user parameter for register "VariPack.2018". Its ItemProperty
		/// arguments match every other method here, so only the two key strings set it apart.
		/// </summary>
		[MappingRegisterDependency("VariPack.2018", (ItemProperty)1)]
		[ParameterMapping("_USER.VariPack.2018", (MappingAttrFlags)1, null, (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double UserNumeric2018()
		{
			return ToDouble(
				MapParameterValueNumericDirect(
					Register.Get("VariPack.2018"))
				);
		}
		
		/// <summary>
		/// This method reads register "VariPack.2026". The next key, 2027, has a method of its own,
		/// so the numbers are not a range: each listed register gets exactly one method.
		/// </summary>
		[MappingRegisterDependency("VariPack.2026", (ItemProperty)1)]
		[ParameterMapping("_USER.VariPack.2026", (MappingAttrFlags)1, null, (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double UserNumeric2026()
		{
			return ToDouble(
				MapParameterValueNumericDirect(
					Register.Get("VariPack.2026"))
				);
		}
		
		/// <summary>
		/// This is the numeric user parameter for "VariPack.2027", built the same way as its
		/// neighbours.
		/// </summary>
		[MappingRegisterDependency("VariPack.2027", (ItemProperty)1)]
		[ParameterMapping("_USER.VariPack.2027", (MappingAttrFlags)1, null, (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double UserNumeric2027()
		{
			return ToDouble(
				MapParameterValueNumericDirect(
					Register.Get("VariPack.2027"))
				);
		}
		
		/// <summary>
		/// Register "VariPack.2090" is read here for "_USER.VariPack.2090" and read again by
		/// OverviewNumeric2090 for "_USER_OVERVIEW.VariPack.2090". Both methods run an identical
		/// call chain and differ only in the parameter name they are mapped to.
		/// </summary>
		[MappingRegisterDependency("VariPack.2090", (ItemProperty)1)]
		[ParameterMapping("_USER.VariPack.2090", (MappingAttrFlags)1, null, (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double UserNumeric2090()
		{
			return ToDouble(
				MapParameterValueNumericDirect(
					Register.Get("VariPack.2090"))
				);
		}
		
		/// <summary>
		/// This is the numeric user parameter for register "VariPack.2093".
		/// </summary>
		[MappingRegisterDependency("VariPack.2093", (ItemProperty)1)]
		[ParameterMapping("_USER.VariPack.2093", (MappingAttrFlags)1, null, (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double UserNumeric2093()
		{
			return ToDouble(
				MapParameterValueNumericDirect(
					Register.Get("VariPack.2093"))
				);
		}
		
		/// <summary>
		/// This is the text variant. Its attributes are listed in a different order from the
		/// numeric methods, but the same three are present, and MapParameterValueTextDirect is the
		/// named helper.
		/// </summary>
		[ParameterMapping("_USER.VariPack.2110", (MappingAttrFlags)1, null, (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9)]
		[MappingRegisterDependency("VariPack.2110", (ItemProperty)1)]
        [MappingHelperMethodDependency("MapParameterValueTextDirect")]
		public string UserText2110()
		{
			// Text values are read with GetAsString instead of Get, passed through
			// MapParameterValueTextDirect and finished with ToStr, so the method returns a string
			// rather than a double.
			return ToStr(
				MapParameterValueTextDirect(
					Register.GetAsString("VariPack.2110"))
				);
		}
		
		/// <summary>
		/// This is the numeric user parameter for "VariPack.2122".
		/// </summary>
		[MappingRegisterDependency("VariPack.2122", (ItemProperty)1)]
		[ParameterMapping("_USER.VariPack.2122", (MappingAttrFlags)1, null, (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double UserNumeric2122()
		{
			return ToDouble(
				MapParameterValueNumericDirect(
					Register.Get("VariPack.2122"))
				);
		}
		
		/// <summary>
		/// This is the numeric user parameter for "VariPack.2133".
		/// </summary>
		[MappingRegisterDependency("VariPack.2133", (ItemProperty)1)]
		[ParameterMapping("_USER.VariPack.2133", (MappingAttrFlags)1, null, (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double UserNumeric2133()
		{
			return ToDouble(
				MapParameterValueNumericDirect(
					Register.Get("VariPack.2133"))
				);
		}
		
		/// <summary>
		/// This is the numeric user parameter for "VariPack.2138".
		/// </summary>
		[MappingRegisterDependency("VariPack.2138", (ItemProperty)1)]
		[ParameterMapping("_USER.VariPack.2138", (MappingAttrFlags)1, null, (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double UserNumeric2138()
		{
			return ToDouble(
				MapParameterValueNumericDirect(
					Register.Get("VariPack.2138"))
				);
		}
		
		/// <summary>
		/// This is the numeric user parameter for "VariPack.2140", the last numbered "_USER." key
		/// before the two text entries that follow.
		/// </summary>
		[MappingRegisterDependency("VariPack.2140", (ItemProperty)1)]
		[ParameterMapping("_USER.VariPack.2140", (MappingAttrFlags)1, null, (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double UserNumeric2140()
		{
			return ToDouble(
				MapParameterValueNumericDirect(
					Register.Get("VariPack.2140"))
				);
		}
		
		/// <summary>
		/// This text parameter is keyed by the name "VariPack.Rfrgrnt.Name" rather than by a
		/// number. It follows the same GetAsString, MapParameterValueTextDirect, ToStr path as
		/// UserText2110.
		/// </summary>
		[ParameterMapping("_USER.VariPack.Rfrgrnt.Name", (MappingAttrFlags)1, null, (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9)]
		[MappingRegisterDependency("VariPack.Rfrgrnt.Name", (ItemProperty)1)]
        [MappingHelperMethodDependency("MapParameterValueTextDirect")]
		public string UserTextRfrgrntName()
		{
			// The key string here must match both attributes above, or the declared dependency
			// would name a register this body never reads.
			return ToStr(
				MapParameterValueTextDirect(
					Register.GetAsString("VariPack.Rfrgrnt.Name"))
				);
		}
		
		/// <summary>
		/// This is the text parameter for register "VariPack.0123456789ABCDEFGHIJK". The method
		/// name UserTextPlaceholder136 appears in none of its keys, so the strings decide which
		/// register is read, not the name.
		/// </summary>
		[ParameterMapping("_USER.VariPack.0123456789ABCDEFGHIJK", (MappingAttrFlags)1, null, (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9)]
		[MappingRegisterDependency("VariPack.0123456789ABCDEFGHIJK", (ItemProperty)1)]
        [MappingHelperMethodDependency("MapParameterValueTextDirect")]
		public string UserTextPlaceholder136()
		{
			// This uses the same text chain as the other text methods. If this key drifts from the
			// one in the attributes, the declared dependency and the actual read no longer agree.
			return ToStr(
				MapParameterValueTextDirect(
					Register.GetAsString("VariPack.0123456789ABCDEFGHIJK"))
				);
		}
		
		/// <summary>
		/// From here on, the parameter names carry the "_USER_OVERVIEW." prefix while the register
		/// keys keep the plain "VariPack." form. Between the user group and the overview group,
		/// only the ParameterMapping string differs.
		/// </summary>
		[MappingRegisterDependency("VariPack.380", (ItemProperty)1)]
		[ParameterMapping("_USER_OVERVIEW.VariPack.380", (MappingAttrFlags)1, null, (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double OverviewNumeric380()
		{
			// This uses the same numeric chain as the user parameters; the overview prefix has no
			// effect on how the value is read.
			return ToDouble(
				MapParameterValueNumericDirect(
					Register.Get("VariPack.380"))
				);
		}
		
		/// <summary>
		/// This is the overview numeric parameter for register "VariPack.395".
		/// </summary>
		[MappingRegisterDependency("VariPack.395", (ItemProperty)1)]
		[ParameterMapping("_USER_OVERVIEW.VariPack.395", (MappingAttrFlags)1, null, (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double OverviewNumeric395()
		{
			return ToDouble(
				MapParameterValueNumericDirect(
					Register.Get("VariPack.395"))
				);
		}
		
		/// <summary>
		/// This is the overview numeric parameter for register "VariPack.402".
		/// </summary>
		[MappingRegisterDependency("VariPack.402", (ItemProperty)1)]
		[ParameterMapping("_USER_OVERVIEW.VariPack.402", (MappingAttrFlags)1, null, (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double OverviewNumeric402()
		{
			return ToDouble(
				MapParameterValueNumericDirect(
					Register.Get("VariPack.402"))
				);
		}
		
		/// <summary>
		/// This is the overview numeric parameter for register "VariPack.408".
		/// </summary>
		[MappingRegisterDependency("VariPack.408", (ItemProperty)1)]
		[ParameterMapping("_USER_OVERVIEW.VariPack.408", (MappingAttrFlags)1, null, (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double OverviewNumeric408()
		{
			return ToDouble(
				MapParameterValueNumericDirect(
					Register.Get("VariPack.408"))
				);
		}
		
		/// <summary>
		/// This is the overview parameter for "VariPack.1920". Its attributes start with
		/// ParameterMapping here, which changes nothing in the body.
		/// </summary>
		[ParameterMapping("_USER_OVERVIEW.VariPack.1920", (MappingAttrFlags)1, null, (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9)]
		[MappingRegisterDependency("VariPack.1920", (ItemProperty)1)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double OverviewNumeric1920()
		{
			return ToDouble(
				MapParameterValueNumericDirect(
					Register.Get("VariPack.1920"))
				);
		}
		
		/// <summary>
		/// This is the overview parameter for "VariPack.1926", with the helper dependency listed
		/// first. The body still calls that helper, MapParameterValueNumericDirect.
		/// </summary>
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[ParameterMapping("_USER_OVERVIEW.VariPack.1926", (MappingAttrFlags)1, null, (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9)]
		[MappingRegisterDependency("VariPack.1926", (ItemProperty)1)]
		public double OverviewNumeric1926()
		{
			return ToDouble(
				MapParameterValueNumericDirect(
					Register.Get("VariPack.1926"))
				);
		}
		
		/// <summary>
		/// This is the overview parameter for "VariPack.1927".
		/// </summary>
		[MappingRegisterDependency("VariPack.1927", (ItemProperty)1)]
		[ParameterMapping("_USER_OVERVIEW.VariPack.1927", (MappingAttrFlags)1, null, (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double OverviewNumeric1927()
		{
			return ToDouble(
				MapParameterValueNumericDirect(
					Register.Get("VariPack.1927"))
				);
		}
		
		/// <summary>
		/// This is the second mapping of register "VariPack.2090"; see UserNumeric2090. Because two
		/// methods read this key, any change to how 2090 is read has to be made in both places.
		/// </summary>
		[MappingRegisterDependency("VariPack.2090", (ItemProperty)1)]
		[ParameterMapping("_USER_OVERVIEW.VariPack.2090", (MappingAttrFlags)1, null, (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double OverviewNumeric2090()
		{
			// This call chain is identical to the one in UserNumeric2090.
			return ToDouble(
				MapParameterValueNumericDirect(
					Register.Get("VariPack.2090"))
				);
		}
		
		/// <summary>
		/// The names switch back to "_USER." for registers 696 and 763 to 767. The class does not
		/// keep the keys in numerical order, so find a mapping by its key, not by its position.
		/// </summary>
		[ParameterMapping("_USER.VariPack.696", (MappingAttrFlags)1, null, (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("VariPack.696", (ItemProperty)1)]
		public double UserNumeric696()
		{
			return ToDouble(
				MapParameterValueNumericDirect(
					Register.Get("VariPack.696"))
				);
		}
		
		/// <summary>
		/// This is the numeric user parameter for "VariPack.763".
		/// </summary>
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[ParameterMapping("_USER.VariPack.763", (MappingAttrFlags)1, null, (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9)]
		[MappingRegisterDependency("VariPack.763", (ItemProperty)1)]
		public double UserNumeric763()
		{
			return ToDouble(
				MapParameterValueNumericDirect(
					Register.Get("VariPack.763"))
				);
		}
		
		/// <summary>
		/// This is the numeric user parameter for "VariPack.764".
		/// </summary>
		[MappingRegisterDependency("VariPack.764", (ItemProperty)1)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[ParameterMapping("_USER.VariPack.764", (MappingAttrFlags)1, null, (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9)]
		public double UserNumeric764()
		{
			return ToDouble(
				MapParameterValueNumericDirect(
					Register.Get("VariPack.764"))
				);
		}
		
		/// <summary>
		/// This is the numeric user parameter for "VariPack.765".
		/// </summary>
		[MappingRegisterDependency("VariPack.765", (ItemProperty)1)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[ParameterMapping("_USER.VariPack.765", (MappingAttrFlags)1, null, (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9)]
		public double UserNumeric765()
		{
			return ToDouble(
				MapParameterValueNumericDirect(
					Register.Get("VariPack.765"))
				);
		}
		
		/// <summary>
		/// This is the numeric user parameter for "VariPack.766".
		/// </summary>
		[MappingRegisterDependency("VariPack.766", (ItemProperty)1)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[ParameterMapping("_USER.VariPack.766", (MappingAttrFlags)1, null, (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9)]
		public double UserNumeric766()
		{
			return ToDouble(
				MapParameterValueNumericDirect(
					Register.Get("VariPack.766"))
				);
		}
		
		/// <summary>
		/// This is the numeric user parameter for "VariPack.767", the last mapping in this part of
		/// the partial class.
		/// </summary>
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[ParameterMapping("_USER.VariPack.767", (MappingAttrFlags)1, null, (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9)]
		[MappingRegisterDependency("VariPack.767", (ItemProperty)1)]
		public double UserNumeric767()
		{
			return ToDouble(
				MapParameterValueNumericDirect(
					Register.Get("VariPack.767"))
				);
		}
	}
}
