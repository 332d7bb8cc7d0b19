using Ixnemex.Core.Mapping;
using Ixnemex.Core.Models;
// using Ixnemex.Core.Models.Communication;
// using Ixnemex.Core.Models.Registers;
// using Ixnemex.Core.Models.Translation;
using Ixnemex.Device;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;
using Ixnemex.Datalog;
using System.ComponentModel;
using System.Linq;
// using static Ixnemex.Core.Mapping.Identifiers;
// using Ixnemex.Mapping.MetaOpMapping;

namespace Ixnemex.VARIPACK2.Mapping
{
	public partial class BEST_VARIPACK2LeLocMappingLibrary : VARIPACK2_MappingLibrary
	{
		/// <summary>
		/// The first argument is the parameter id, and MappingAttrFlags.ReadOnly marks it
		/// read-only. The array names Min, Max, Default, Unit, Resolution, Text and Access. Value
		/// is not in that array; it appears instead in the register dependency below. The same
		/// attribute shape repeats on every method in this file.
		/// </summary>
		[ParameterMapping("P1-09", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Text, ItemProperty.Access })]
		[MappingRegisterDependency("P1.P1-09", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapP109()
		{
			// The key is the group prefix, a dot and the parameter id, so "P1-09" in group P1
			// becomes "P1.P1-09". The register is read, mapped by the numeric helper and widened
			// to double. This string must match the MappingRegisterDependency key above, or the
			// declared dependency would disagree with the register actually read.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("P1.P1-09")));
		}
		/// <summary>
		/// Same pattern as P1-09, for parameter P1-10.
		/// </summary>
		[ParameterMapping("P1-10", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Text, ItemProperty.Access })]
		[MappingRegisterDependency("P1.P1-10", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapP110()
		{
			// Reads "P1.P1-10", the key declared in the dependency attribute above.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("P1.P1-10")));
		}
		/// <summary>
		/// Read-only P1-12, mapped with the same direct numeric helper.
		/// </summary>
		[ParameterMapping("P1-12", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Text, ItemProperty.Access })]
		[MappingRegisterDependency("P1.P1-12", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapP112()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("P1.P1-12")));
		}
		/// <summary>
		/// Last P1 parameter in this file, P1-13.
		/// </summary>
		[ParameterMapping("P1-13", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Text, ItemProperty.Access })]
		[MappingRegisterDependency("P1.P1-13", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapP113()
		{
			// Key "P1.P1-13" keeps the P1 prefix and matches the attribute.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("P1.P1-13")));
		}
		/// <summary>
		/// Start of the P2 group, so register keys switch to the "P2." prefix.
		/// </summary>
		[ParameterMapping("P2-03", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Text, ItemProperty.Access })]
		[MappingRegisterDependency("P2.P2-03", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapP203()
		{
			// Group "P2" plus id "P2-03" gives the key "P2.P2-03".
			return ToDouble(MapParameterValueNumericDirect(Register.Get("P2.P2-03")));
		}
		/// <summary>
		/// P2-04 follows the same read, map and convert path as P2-03.
		/// </summary>
		[ParameterMapping("P2-04", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Text, ItemProperty.Access })]
		[MappingRegisterDependency("P2.P2-04", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapP204()
		{
			// Reads "P2.P2-04" and returns the mapped number as double.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("P2.P2-04")));
		}
		/// <summary>
		/// Read-only P2-05 with the standard item property list.
		/// </summary>
		[ParameterMapping("P2-05", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Text, ItemProperty.Access })]
		[MappingRegisterDependency("P2.P2-05", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapP205()
		{
			// The key matches the MappingRegisterDependency string "P2.P2-05".
			return ToDouble(MapParameterValueNumericDirect(Register.Get("P2.P2-05")));
		}
		/// <summary>
		/// P2-06 is declared with the same flag and helper dependency.
		/// </summary>
		[ParameterMapping("P2-06", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Text, ItemProperty.Access })]
		[MappingRegisterDependency("P2.P2-06", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapP206()
		{
			// Reads "P2.P2-06"; any rename must change both this string and the attribute.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("P2.P2-06")));
		}
		/// <summary>
		/// Maps P2-07 through the direct numeric helper.
		/// </summary>
		[ParameterMapping("P2-07", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Text, ItemProperty.Access })]
		[MappingRegisterDependency("P2.P2-07", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapP207()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("P2.P2-07")));
		}
		/// <summary>
		/// P2-08 uses the same attribute set as its neighbours.
		/// </summary>
		[ParameterMapping("P2-08", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Text, ItemProperty.Access })]
		[MappingRegisterDependency("P2.P2-08", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapP208()
		{
			// Reads "P2.P2-08" and widens the mapped value to double.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("P2.P2-08")));
		}
		/// <summary>
		/// Read-only P2-15; its id and register key are declared together here.
		/// </summary>
		[ParameterMapping("P2-15", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Text, ItemProperty.Access })]
		[MappingRegisterDependency("P2.P2-15", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapP215()
		{
			// Key "P2.P2-15" mirrors the dependency attribute.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("P2.P2-15")));
		}
		/// <summary>
		/// P2-21 is mapped the same way.
		/// </summary>
		[ParameterMapping("P2-21", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Text, ItemProperty.Access })]
		[MappingRegisterDependency("P2.P2-21", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapP221()
		{
			// Reads "P2.P2-21" and returns it as double.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("P2.P2-21")));
		}
		/// <summary>
		/// Read-only mapping for P2-26.
		/// </summary>
		[ParameterMapping("P2-26", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Text, ItemProperty.Access })]
		[MappingRegisterDependency("P2.P2-26", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapP226()
		{
			// Register key "P2.P2-26" matches the attribute.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("P2.P2-26")));
		}
		/// <summary>
		/// P2-27 shares the direct numeric mapping.
		/// </summary>
		[ParameterMapping("P2-27", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Text, ItemProperty.Access })]
		[MappingRegisterDependency("P2.P2-27", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapP227()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("P2.P2-27")));
		}
		/// <summary>
		/// Last P2 parameter in this file, P2-37.
		/// </summary>
		[ParameterMapping("P2-37", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Text, ItemProperty.Access })]
		[MappingRegisterDependency("P2.P2-37", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapP237()
		{
			// Key "P2.P2-37" matches its dependency declaration.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("P2.P2-37")));
		}
		/// <summary>
		/// Start of the P3 group; register keys now use the "P3." prefix.
		/// </summary>
		[ParameterMapping("P3-02", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Text, ItemProperty.Access })]
		[MappingRegisterDependency("P3.P3-02", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapP302()
		{
			// Group "P3" plus id "P3-02" gives "P3.P3-02".
			return ToDouble(MapParameterValueNumericDirect(Register.Get("P3.P3-02")));
		}
		/// <summary>
		/// P3-03 uses the same flag, property list and helper.
		/// </summary>
		[ParameterMapping("P3-03", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Text, ItemProperty.Access })]
		[MappingRegisterDependency("P3.P3-03", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapP303()
		{
			// Reads "P3.P3-03" and returns the mapped double.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("P3.P3-03")));
		}
		/// <summary>
		/// Read-only P3-04.
		/// </summary>
		[ParameterMapping("P3-04", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Text, ItemProperty.Access })]
		[MappingRegisterDependency("P3.P3-04", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapP304()
		{
			// Key "P3.P3-04" must stay in step with the attribute above.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("P3.P3-04")));
		}
		/// <summary>
		/// P3-05 follows the shared read, map and convert path.
		/// </summary>
		[ParameterMapping("P3-05", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Text, ItemProperty.Access })]
		[MappingRegisterDependency("P3.P3-05", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapP305()
		{
			// Reads "P3.P3-05" and returns it as double.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("P3.P3-05")));
		}
		/// <summary>
		/// Read-only P3-06 with the standard property list.
		/// </summary>
		[ParameterMapping("P3-06", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Text, ItemProperty.Access })]
		[MappingRegisterDependency("P3.P3-06", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapP306()
		{
			// Register key "P3.P3-06" matches the dependency attribute.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("P3.P3-06")));
		}
		/// <summary>
		/// P3-07 is mapped directly as a number.
		/// </summary>
		[ParameterMapping("P3-07", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Text, ItemProperty.Access })]
		[MappingRegisterDependency("P3.P3-07", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapP307()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("P3.P3-07")));
		}
		/// <summary>
		/// Read-only mapping for P3-08.
		/// </summary>
		[ParameterMapping("P3-08", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Text, ItemProperty.Access })]
		[MappingRegisterDependency("P3.P3-08", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapP308()
		{
			// Key "P3.P3-08" mirrors the attribute.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("P3.P3-08")));
		}
		/// <summary>
		/// P3-09 uses the same helper dependency.
		/// </summary>
		[ParameterMapping("P3-09", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Text, ItemProperty.Access })]
		[MappingRegisterDependency("P3.P3-09", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapP309()
		{
			// Reads "P3.P3-09" and returns it as double.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("P3.P3-09")));
		}
		/// <summary>
		/// Read-only P3-11.
		/// </summary>
		[ParameterMapping("P3-11", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Text, ItemProperty.Access })]
		[MappingRegisterDependency("P3.P3-11", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapP311()
		{
			// Key "P3.P3-11" matches the dependency attribute.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("P3.P3-11")));
		}
		/// <summary>
		/// P3-12 follows the same pattern.
		/// </summary>
		[ParameterMapping("P3-12", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Text, ItemProperty.Access })]
		[MappingRegisterDependency("P3.P3-12", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapP312()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("P3.P3-12")));
		}
		/// <summary>
		/// Read-only P3-13.
		/// </summary>
		[ParameterMapping("P3-13", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Text, ItemProperty.Access })]
		[MappingRegisterDependency("P3.P3-13", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapP313()
		{
			// Key "P3.P3-13" mirrors the attribute above.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("P3.P3-13")));
		}
		/// <summary>
		/// P3-14 is mapped with the direct numeric helper.
		/// </summary>
		[ParameterMapping("P3-14", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Text, ItemProperty.Access })]
		[MappingRegisterDependency("P3.P3-14", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapP314()
		{
			// Reads "P3.P3-14" and returns it as double.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("P3.P3-14")));
		}
		/// <summary>
		/// Read-only P3-15.
		/// </summary>
		[ParameterMapping("P3-15", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Text, ItemProperty.Access })]
		[MappingRegisterDependency("P3.P3-15", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapP315()
		{
			// Register key "P3.P3-15" must match the declared dependency.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("P3.P3-15")));
		}
		/// <summary>
		/// Last mapping in this file, P3-16, with the same attributes as the others.
		/// </summary>
		[ParameterMapping("P3-16", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Text, ItemProperty.Access })]
		[MappingRegisterDependency("P3.P3-16", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapP316()
		{
			// Reads "P3.P3-16", maps it with the numeric helper and returns a double.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("P3.P3-16")));
		}
	}
}
