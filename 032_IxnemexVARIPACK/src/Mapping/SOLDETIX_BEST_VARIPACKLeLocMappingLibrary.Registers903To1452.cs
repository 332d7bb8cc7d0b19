using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;
namespace Ixnemex.VARIPACK.Mapping
{
    public partial class SOLDETIX_BEST_VARIPACKLeLocMappingLibrary : VARIPACK_MappingLibrary
    {
        /// <summary>
        /// Mapping for VariPack.903 (_USER.VariPack.903)
        /// </summary>
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.VariPack.903", ItemProperty.Value)]
		[RegisterMapping("VariPack.903", MappingAttrFlags.ReadOnly)]
		public double MapVariPack9032()
        {
			// The key "_USER.VariPack.903" appears three times, in the dependency attribute and in
			// both Parameter calls, and all three must stay identical. If they drift apart, the
			// declared dependency no longer matches the value actually read.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.903"),Parameter.DisplayFormat("_USER.VariPack.903")));
		}
        /// <summary>
        /// Mapping for VariPack.904 (_USER.VariPack.904)
        /// </summary>
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.VariPack.904", ItemProperty.Value)]
		[RegisterMapping("VariPack.904", MappingAttrFlags.ReadOnly)]
		public double MapVariPack9042()
        {
			// The register name and the parameter key differ only by the "_USER." prefix. Here
			// register "VariPack.904" reads "_USER.VariPack.904".
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.904"),Parameter.DisplayFormat("_USER.VariPack.904")));
		}
        /// <summary>
        /// Mapping for VariPack.905 (_USER.VariPack.905)
        /// </summary>
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.VariPack.905", ItemProperty.Value)]
		[RegisterMapping("VariPack.905", MappingAttrFlags.ReadOnly)]
		public double MapVariPack9052()
        {
			// The display format goes to the helper together with the raw value, so both must come
			// from the same key.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.905"),Parameter.DisplayFormat("_USER.VariPack.905")));
		}
        /// <summary>
        /// Mapping for VariPack.1443 (_USER.VariPack.1443)
        /// </summary>
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.VariPack.1443", ItemProperty.Value)]
		[RegisterMapping("VariPack.1443", MappingAttrFlags.ReadOnly)]
		public double MapVariPack14432()
        {
			// The method name MapVariPack14432 does not decide which parameter is read. The string
			// literals do, so a new mapping copied from this one needs every literal changed.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.1443"),Parameter.DisplayFormat("_USER.VariPack.1443")));
		}
        /// <summary>
        /// Mapping for VariPack.1444 (_USER.VariPack.1444)
        /// </summary>
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.VariPack.1444", ItemProperty.Value)]
		[RegisterMapping("VariPack.1444", MappingAttrFlags.ReadOnly)]
		public double MapVariPack14442()
        {
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.1444"),Parameter.DisplayFormat("_USER.VariPack.1444")));
		}
        /// <summary>
        /// Mapping for VariPack.1445 (_USER.VariPack.1445)
        /// </summary>
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.VariPack.1445", ItemProperty.Value)]
		[RegisterMapping("VariPack.1445", MappingAttrFlags.ReadOnly)]
		public double MapVariPack14452()
        {
			// Reads "_USER.VariPack.1445", the parameter named in the MappingParameterDependency
			// attribute above.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.1445"),Parameter.DisplayFormat("_USER.VariPack.1445")));
		}
        /// <summary>
        /// Mapping for VariPack.1446 (_USER.VariPack.1446)
        /// </summary>
		[RegisterMapping("VariPack.1446", MappingAttrFlags.ReadOnly)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.VariPack.1446", ItemProperty.Value)]
		public double MapVariPack14462()
        {
			// Here RegisterMapping is listed first among the attributes. The attributes are the
			// same three as elsewhere, and the C# language gives their order no meaning.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.1446"),Parameter.DisplayFormat("_USER.VariPack.1446")));
		}
        /// <summary>
        /// Mapping for VariPack.1447 (_USER.VariPack.1447)
        /// </summary>
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.VariPack.1447", ItemProperty.Value)]
		[RegisterMapping("VariPack.1447", MappingAttrFlags.ReadOnly)]
		public double MapVariPack1447()
        {
			// From this method on, the names carry no trailing "2", as in MapVariPack1447. The
			// mapping body follows the same pattern as before.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.1447"),Parameter.DisplayFormat("_USER.VariPack.1447")));
		}
        /// <summary>
        /// Mapping for VariPack.1448 (_USER.VariPack.1448)
        /// </summary>
		[RegisterMapping("VariPack.1448", MappingAttrFlags.ReadOnly)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.VariPack.1448", ItemProperty.Value)]
		public double MapVariPack1448()
        {
			// Serves read-only register "VariPack.1448" from parameter "_USER.VariPack.1448".
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.1448"),Parameter.DisplayFormat("_USER.VariPack.1448")));
		}
        /// <summary>
        /// Mapping for VariPack.1449 (_USER.VariPack.1449)
        /// </summary>
		[RegisterMapping("VariPack.1449", MappingAttrFlags.ReadOnly)]
		[MappingParameterDependency("_USER.VariPack.1449", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapVariPack1449()
        {
			// The attributes are listed in yet another order here, but the mapping itself is
			// unchanged. It reads the value and format of "_USER.VariPack.1449".
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.1449"),Parameter.DisplayFormat("_USER.VariPack.1449")));
		}
        /// <summary>
        /// Mapping for VariPack.1450 (_USER.VariPack.1450)
        /// </summary>
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.VariPack.1450", ItemProperty.Value)]
		[RegisterMapping("VariPack.1450", MappingAttrFlags.ReadOnly)]
		public double MapVariPack1450()
        {
			// Serves register "VariPack.1450". Changing the key here without changing the
			// attribute strings would leave the declared dependency pointing at a different
			// parameter.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.1450"),Parameter.DisplayFormat("_USER.VariPack.1450")));
		}
        /// <summary>
        /// Mapping for VariPack.1451 (_USER.VariPack.1451)
        /// </summary>
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.VariPack.1451", ItemProperty.Value)]
		[RegisterMapping("VariPack.1451", MappingAttrFlags.ReadOnly)]
		public double MapVariPack1451()
        {
			// Reads the value and format of "_USER.VariPack.1451" and returns the helper's result
			// as a double.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.1451"),Parameter.DisplayFormat("_USER.VariPack.1451")));
		}
        /// <summary>
        /// Mapping for VariPack.1452 (_USER.VariPack.1452)
        /// </summary>
		[MappingParameterDependency("_USER.VariPack.1452", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[RegisterMapping("VariPack.1452", MappingAttrFlags.ReadOnly)]
		public double MapVariPack1452()
        {
			// Last mapping in the set. Register "VariPack.1452" is served from
			// "_USER.VariPack.1452", with all three key literals matching.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.1452"),Parameter.DisplayFormat("_USER.VariPack.1452")));
		}
    }
}
