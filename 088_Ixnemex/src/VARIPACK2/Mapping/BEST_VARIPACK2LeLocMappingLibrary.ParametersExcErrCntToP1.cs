#nullable disable warnings

using Ixnemex.Core.Mapping;
// using Ixnemex.Device.Mapping;
// using Ixnemex.Mapping.LeLoc;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;

namespace Ixnemex.VARIPACK2.Mapping
{
	/// <summary>
	/// The identity hash and CodeGenTime.PostBuild tie this library to a post-build generation
	/// step, so hand edits to the mapping attributes must keep the hash, attributes and method
	/// bodies in agreement or the library no longer matches what the generator expects.
	/// </summary>
	// (identity declared once, on the half with the constructor) [MappingLibraryIdentity("c63c29fc12df54830c3e524187ae06b8e17f3966", CodeGenTime.PostBuild, "BEST")]
	public partial class BEST_VARIPACK2LeLocMappingLibrary : VARIPACK2_MappingLibrary
	{
		/// <summary>
		/// Sets the pattern that every method below repeats. The literal "Modbus.ExcErrCnt" appears
		/// in both the register dependency and the Register.Get call, and the parameter name
		/// "ExcErrCnt" is that key with its "Modbus." group removed. Changing one copy without the
		/// others leaves the attributes describing a read the method does not perform. The helper
		/// dependency is a plain string, so the compiler will not catch it if
		/// MapParameterValueNumericDirect is renamed. The dependency asks only for the register's
		/// Value, while the parameter mapping lists Minimum through Description as the properties
		/// it carries.
		/// </summary>
		[MappingRegisterDependency("Modbus.ExcErrCnt", new[] { ItemProperty.Value })]
		[ParameterMapping("ExcErrCnt", MappingAttrFlags.Read, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapExceptionErrorCount() => ToDouble(MapParameterValueNumericDirect(Register.Get("Modbus.ExcErrCnt")));

		/// <summary>
		/// CRC error counter, read through the same three-step path. The parameter name "CrcErrCnt"
		/// keeps the register key's abbreviation while the method name spells it out, so a search
		/// by method name will not find the register string.
		/// </summary>
		[MappingRegisterDependency("Modbus.CrcErrCnt", new[] { ItemProperty.Value })]
		[ParameterMapping("CrcErrCnt", MappingAttrFlags.Read, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapCrcErrorCount() => ToDouble(MapParameterValueNumericDirect(Register.Get("Modbus.CrcErrCnt")));

		/// <summary>
		/// Total message counter. Like the other counters it is returned as a double, so a caller
		/// that needs an integer count must convert it back.
		/// </summary>
		[MappingRegisterDependency("Modbus.TotalMsgCnt", new[] { ItemProperty.Value })]
		[ParameterMapping("TotalMsgCnt", MappingAttrFlags.Read, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapTotalMessageCount() => ToDouble(MapParameterValueNumericDirect(Register.Get("Modbus.TotalMsgCnt")));

		/// <summary>
		/// Slave message counter. The register key "Modbus.SlaveMsgCnt" and the parameter
		/// "SlaveMsgCnt" must stay paired, as in the other Modbus entries.
		/// </summary>
		[MappingRegisterDependency("Modbus.SlaveMsgCnt", new[] { ItemProperty.Value })]
		[ParameterMapping("SlaveMsgCnt", MappingAttrFlags.Read, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapSlaveMessageCount() => ToDouble(MapParameterValueNumericDirect(Register.Get("Modbus.SlaveMsgCnt")));

		/// <summary>
		/// Sent message counter, the last of the Modbus counter group before the P0 parameters
		/// begin.
		/// </summary>
		[MappingRegisterDependency("Modbus.SentMsgCnt", new[] { ItemProperty.Value })]
		[ParameterMapping("SentMsgCnt", MappingAttrFlags.Read, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapSentMessageCount() => ToDouble(MapParameterValueNumericDirect(Register.Get("Modbus.SentMsgCnt")));

		[MappingRegisterDependency("P0.P0-21", new[] { ItemProperty.Value })]
		[ParameterMapping("P0-21", MappingAttrFlags.Read, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapP021() => ToDouble(MapParameterValueNumericDirect(Register.Get("P0.P0-21")));

		/// <summary>
		/// P0-31 follows the P0 pattern. The method name drops the group, the dot and the hyphen,
		/// so "P0.P0-31" becomes MapP031.
		/// </summary>
		[MappingRegisterDependency("P0.P0-31", new[] { ItemProperty.Value })]
		[ParameterMapping("P0-31", MappingAttrFlags.Read, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapP031() => ToDouble(MapParameterValueNumericDirect(Register.Get("P0.P0-31")));

		/// <summary>
		/// P0-41 opens a consecutive run, P0-41 to P0-44, whose entries differ only in the key
		/// string.
		/// </summary>
		[MappingRegisterDependency("P0.P0-41", new[] { ItemProperty.Value })]
		[ParameterMapping("P0-41", MappingAttrFlags.Read, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapP041() => ToDouble(MapParameterValueNumericDirect(Register.Get("P0.P0-41")));

		/// <summary>
		/// P0-42. When copying an entry to add a parameter, edit all three occurrences of the key:
		/// the dependency, the mapping name and the Register.Get argument.
		/// </summary>
		[MappingRegisterDependency("P0.P0-42", new[] { ItemProperty.Value })]
		[ParameterMapping("P0-42", MappingAttrFlags.Read, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapP042() => ToDouble(MapParameterValueNumericDirect(Register.Get("P0.P0-42")));

		/// <summary>
		/// P0-43, read-only like every entry here. No method in this file uses a flag other than
		/// MappingAttrFlags.Read.
		/// </summary>
		[MappingRegisterDependency("P0.P0-43", new[] { ItemProperty.Value })]
		[ParameterMapping("P0-43", MappingAttrFlags.Read, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapP043() => ToDouble(MapParameterValueNumericDirect(Register.Get("P0.P0-43")));

		/// <summary>
		/// P0-44, which closes the P0-41 to P0-44 run.
		/// </summary>
		[MappingRegisterDependency("P0.P0-44", new[] { ItemProperty.Value })]
		[ParameterMapping("P0-44", MappingAttrFlags.Read, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapP044() => ToDouble(MapParameterValueNumericDirect(Register.Get("P0.P0-44")));

		/// <summary>
		/// P0-46, the last P0 entry before the listing returns to Modbus registers.
		/// </summary>
		[MappingRegisterDependency("P0.P0-46", new[] { ItemProperty.Value })]
		[ParameterMapping("P0-46", MappingAttrFlags.Read, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapP046() => ToDouble(MapParameterValueNumericDirect(Register.Get("P0.P0-46")));

		/// <summary>
		/// Setpoint carries the Read flag only, so this method reports the register value, and
		/// nothing in this file writes it.
		/// </summary>
		[MappingRegisterDependency("Modbus.Setpoint", new[] { ItemProperty.Value })]
		[ParameterMapping("Setpoint", MappingAttrFlags.Read, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapSetpoint() => ToDouble(MapParameterValueNumericDirect(Register.Get("Modbus.Setpoint")));

		/// <summary>
		/// ActualValue is read the same way as Setpoint, so both come back as doubles through the
		/// same helper.
		/// </summary>
		[MappingRegisterDependency("Modbus.ActualValue", new[] { ItemProperty.Value })]
		[ParameterMapping("ActualValue", MappingAttrFlags.Read, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapActualValue() => ToDouble(MapParameterValueNumericDirect(Register.Get("Modbus.ActualValue")));

		/// <summary>
		/// ControlWord goes through the numeric helper like any counter. This method returns the
		/// whole word as one double and does not split it into bits.
		/// </summary>
		[MappingRegisterDependency("Modbus.ControlWord", new[] { ItemProperty.Value })]
		[ParameterMapping("ControlWord", MappingAttrFlags.Read, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapControlWord() => ToDouble(MapParameterValueNumericDirect(Register.Get("Modbus.ControlWord")));

		/// <summary>
		/// StatusWord is handled the same way as ControlWord, so any bit-level reading of it has to
		/// happen on the returned double.
		/// </summary>
		[MappingRegisterDependency("Modbus.StatusWord", new[] { ItemProperty.Value })]
		[ParameterMapping("StatusWord", MappingAttrFlags.Read, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapStatusWord() => ToDouble(MapParameterValueNumericDirect(Register.Get("Modbus.StatusWord")));

		/// <summary>
		/// P0-59 starts the second P0 run and is mapped with the same property list as the first
		/// run.
		/// </summary>
		[MappingRegisterDependency("P0.P0-59", new[] { ItemProperty.Value })]
		[ParameterMapping("P0-59", MappingAttrFlags.Read, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapP059() => ToDouble(MapParameterValueNumericDirect(Register.Get("P0.P0-59")));

		/// <summary>
		/// P0-60. Method names map to keys one to one, so MapP060 reads only "P0.P0-60".
		/// </summary>
		[MappingRegisterDependency("P0.P0-60", new[] { ItemProperty.Value })]
		[ParameterMapping("P0-60", MappingAttrFlags.Read, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapP060() => ToDouble(MapParameterValueNumericDirect(Register.Get("P0.P0-60")));

		/// <summary>
		/// P0-61 uses the same attribute set as its neighbours, and only the key differs.
		/// </summary>
		[MappingRegisterDependency("P0.P0-61", new[] { ItemProperty.Value })]
		[ParameterMapping("P0-61", MappingAttrFlags.Read, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapP061() => ToDouble(MapParameterValueNumericDirect(Register.Get("P0.P0-61")));

		/// <summary>
		/// P0-62, the last entry of the P0-59 to P0-62 run.
		/// </summary>
		[MappingRegisterDependency("P0.P0-62", new[] { ItemProperty.Value })]
		[ParameterMapping("P0-62", MappingAttrFlags.Read, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapP062() => ToDouble(MapParameterValueNumericDirect(Register.Get("P0.P0-62")));

		/// <summary>
		/// P0-65, the final P0 parameter in this file.
		/// </summary>
		[MappingRegisterDependency("P0.P0-65", new[] { ItemProperty.Value })]
		[ParameterMapping("P0-65", MappingAttrFlags.Read, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapP065() => ToDouble(MapParameterValueNumericDirect(Register.Get("P0.P0-65")));

		/// <summary>
		/// P1-01 switches the register group to P1. The Register.Get key starts with "P1.", while
		/// the parameter name "P1-01" again drops the group.
		/// </summary>
		[MappingRegisterDependency("P1.P1-01", new[] { ItemProperty.Value })]
		[ParameterMapping("P1-01", MappingAttrFlags.Read, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapP101() => ToDouble(MapParameterValueNumericDirect(Register.Get("P1.P1-01")));

		/// <summary>
		/// P1-02, built the same way as P1-01.
		/// </summary>
		[MappingRegisterDependency("P1.P1-02", new[] { ItemProperty.Value })]
		[ParameterMapping("P1-02", MappingAttrFlags.Read, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapP102() => ToDouble(MapParameterValueNumericDirect(Register.Get("P1.P1-02")));

		/// <summary>
		/// P1-03. The ItemProperty list holds the same seven entries in every mapping, so a change
		/// meant for all parameters has to be made in each attribute.
		/// </summary>
		[MappingRegisterDependency("P1.P1-03", new[] { ItemProperty.Value })]
		[ParameterMapping("P1-03", MappingAttrFlags.Read, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapP103() => ToDouble(MapParameterValueNumericDirect(Register.Get("P1.P1-03")));

		/// <summary>
		/// P1-04, the last entry of the P1-01 to P1-04 run.
		/// </summary>
		[MappingRegisterDependency("P1.P1-04", new[] { ItemProperty.Value })]
		[ParameterMapping("P1-04", MappingAttrFlags.Read, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapP104() => ToDouble(MapParameterValueNumericDirect(Register.Get("P1.P1-04")));

		/// <summary>
		/// P1-06 opens the P1-06 to P1-08 run.
		/// </summary>
		[MappingRegisterDependency("P1.P1-06", new[] { ItemProperty.Value })]
		[ParameterMapping("P1-06", MappingAttrFlags.Read, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapP106() => ToDouble(MapParameterValueNumericDirect(Register.Get("P1.P1-06")));

		[MappingRegisterDependency("P1.P1-07", new[] { ItemProperty.Value })]
		[ParameterMapping("P1-07", MappingAttrFlags.Read, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapP107() => ToDouble(MapParameterValueNumericDirect(Register.Get("P1.P1-07")));

		/// <summary>
		/// P1-08, the last mapping in the class body. A new entry added after it needs all three
		/// attributes, as each method here carries them.
		/// </summary>
		[MappingRegisterDependency("P1.P1-08", new[] { ItemProperty.Value })]
		[ParameterMapping("P1-08", MappingAttrFlags.Read, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapP108() => ToDouble(MapParameterValueNumericDirect(Register.Get("P1.P1-08")));
	}
}
