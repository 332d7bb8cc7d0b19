using System;
using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;

namespace Ixnemex.LFC202.Mapping
{
	public partial class SOLDETIX_BEST_LFC202LeLocMappingLibrary : LFC202MappingLibrary
	{
		/// <summary>
		/// MappingRegisterDependency names the register key with ItemProperty.Simulation, and
		/// ParameterMapping publishes that key as "_USER.FaultLog3.AlarmCode", flagged Generated,
		/// with seven item properties. These are plain strings the compiler never checks, so the
		/// key must be spelled the same here and in Register.Get below.
		/// </summary>
		[MappingRegisterDependency("FaultLog3.AlarmCode", new[] { ItemProperty.Simulation })]
		[ParameterMapping("_USER.FaultLog3.AlarmCode", MappingAttrFlags.Generated, null, new[] { ItemProperty.Name, ItemProperty.Description, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Value })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public global::System.Double MapFaultLog3AlarmCode()
		{
			// The helper is also named as a plain string in MappingHelperMethodDependency above,
			// so renaming or swapping MapParameterValueNumericDirect means editing that string
			// too. The method keeps no state and reads the register on every call. The global::
			// prefix on the return type resolves System from the root namespace, so a nested type
			// or namespace called System under Ixnemex cannot capture the name.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("FaultLog3.AlarmCode")));
		}
		/// <summary>
		/// The naming rule in use: register key "FaultLog3.FaultCount" becomes parameter
		/// "_USER.FaultLog3.FaultCount", and the same key appears once more inside the method body.
		/// </summary>
		[MappingRegisterDependency("FaultLog3.FaultCount", new[] { ItemProperty.Simulation })]
		[ParameterMapping("_USER.FaultLog3.FaultCount", MappingAttrFlags.Generated, null, new[] { ItemProperty.Name, ItemProperty.Description, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Value })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public global::System.Double MapFaultLog3FaultCount()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("FaultLog3.FaultCount")));
		}
		/// <summary>
		/// The third ParameterMapping argument is null here, as on every mapping in this class. The
		/// property list is the same seven entries, from Name through Value.
		/// </summary>
		[MappingRegisterDependency("FaultLog3.Date", new[] { ItemProperty.Simulation })]
		[ParameterMapping("_USER.FaultLog3.Date", MappingAttrFlags.Generated, null, new[] { ItemProperty.Name, ItemProperty.Description, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Value })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public global::System.Double MapFaultLog3Date()
		{
			// The date is returned as a bare number. Nothing here joins Date, Time and MilliSec
			// into one timestamp, so any such joining is left to the caller.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("FaultLog3.Date")));
		}
		/// <summary>
		/// Time has its own register key and its own parameter, so each field of a fault log can be
		/// read on its own.
		/// </summary>
		[MappingRegisterDependency("FaultLog3.Time", new[] { ItemProperty.Simulation })]
		[ParameterMapping("_USER.FaultLog3.Time", MappingAttrFlags.Generated, null, new[] { ItemProperty.Name, ItemProperty.Description, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Value })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public global::System.Double MapFaultLog3Time()
		{
			// Reading Time and then MilliSec takes two separate calls and two separate register
			// reads. Nothing here ties them to a single moment.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("FaultLog3.Time")));
		}
		/// <summary>
		/// MilliSec is the fifth field of the FaultLog3 group, after AlarmCode, FaultCount, Date
		/// and Time. Each later log repeats this group with only the log number changed.
		/// </summary>
		[MappingRegisterDependency("FaultLog3.MilliSec", new[] { ItemProperty.Simulation })]
		[ParameterMapping("_USER.FaultLog3.MilliSec", MappingAttrFlags.Generated, null, new[] { ItemProperty.Name, ItemProperty.Description, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Value })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public global::System.Double MapFaultLog3MilliSec()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("FaultLog3.MilliSec")));
		}
		/// <summary>
		/// FaultLog4 starts here. Its methods differ from FaultLog3 only in the digit, which must
		/// change in the method name, both attribute strings and the Register.Get key together.
		/// </summary>
		[MappingRegisterDependency("FaultLog4.AlarmCode", new[] { ItemProperty.Simulation })]
		[ParameterMapping("_USER.FaultLog4.AlarmCode", MappingAttrFlags.Generated, null, new[] { ItemProperty.Name, ItemProperty.Description, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Value })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public global::System.Double MapFaultLog4AlarmCode()
		{
			// Mixing up the digit between the attribute and this key would make the method read
			// one log while being registered under another.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("FaultLog4.AlarmCode")));
		}
		/// <summary>
		/// The fault count of the fourth log is published as "_USER.FaultLog4.FaultCount".
		/// </summary>
		[MappingRegisterDependency("FaultLog4.FaultCount", new[] { ItemProperty.Simulation })]
		[ParameterMapping("_USER.FaultLog4.FaultCount", MappingAttrFlags.Generated, null, new[] { ItemProperty.Name, ItemProperty.Description, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Value })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public global::System.Double MapFaultLog4FaultCount()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("FaultLog4.FaultCount")));
		}
		/// <summary>
		/// The date field of the fourth log is mapped one to one, with no conversion to a date
		/// type.
		/// </summary>
		[MappingRegisterDependency("FaultLog4.Date", new[] { ItemProperty.Simulation })]
		[ParameterMapping("_USER.FaultLog4.Date", MappingAttrFlags.Generated, null, new[] { ItemProperty.Name, ItemProperty.Description, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Value })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public global::System.Double MapFaultLog4Date()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("FaultLog4.Date")));
		}
		/// <summary>
		/// Time of the fourth log is a separate numeric parameter that keeps its own register
		/// dependency.
		/// </summary>
		[MappingRegisterDependency("FaultLog4.Time", new[] { ItemProperty.Simulation })]
		[ParameterMapping("_USER.FaultLog4.Time", MappingAttrFlags.Generated, null, new[] { ItemProperty.Name, ItemProperty.Description, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Value })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public global::System.Double MapFaultLog4Time()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("FaultLog4.Time")));
		}
		/// <summary>
		/// MilliSec closes the FaultLog4 group of five mappings.
		/// </summary>
		[MappingRegisterDependency("FaultLog4.MilliSec", new[] { ItemProperty.Simulation })]
		[ParameterMapping("_USER.FaultLog4.MilliSec", MappingAttrFlags.Generated, null, new[] { ItemProperty.Name, ItemProperty.Description, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Value })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public global::System.Double MapFaultLog4MilliSec()
		{
			// The value is the raw register content after the helper, so its range is whatever the
			// register and the helper give.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("FaultLog4.MilliSec")));
		}
		/// <summary>
		/// FaultLog5 starts here with the same five fields in the same order.
		/// </summary>
		[MappingRegisterDependency("FaultLog5.AlarmCode", new[] { ItemProperty.Simulation })]
		[ParameterMapping("_USER.FaultLog5.AlarmCode", MappingAttrFlags.Generated, null, new[] { ItemProperty.Name, ItemProperty.Description, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Value })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public global::System.Double MapFaultLog5AlarmCode()
		{
			// The key string "FaultLog5.AlarmCode" must match the MappingRegisterDependency entry
			// above character for character.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("FaultLog5.AlarmCode")));
		}
		/// <summary>
		/// The parameter name again equals "_USER." followed by the register key.
		/// </summary>
		[MappingRegisterDependency("FaultLog5.FaultCount", new[] { ItemProperty.Simulation })]
		[ParameterMapping("_USER.FaultLog5.FaultCount", MappingAttrFlags.Generated, null, new[] { ItemProperty.Name, ItemProperty.Description, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Value })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public global::System.Double MapFaultLog5FaultCount()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("FaultLog5.FaultCount")));
		}
		/// <summary>
		/// The date of the fifth log maps one to one to its register.
		/// </summary>
		[MappingRegisterDependency("FaultLog5.Date", new[] { ItemProperty.Simulation })]
		[ParameterMapping("_USER.FaultLog5.Date", MappingAttrFlags.Generated, null, new[] { ItemProperty.Name, ItemProperty.Description, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Value })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public global::System.Double MapFaultLog5Date()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("FaultLog5.Date")));
		}
		/// <summary>
		/// The time of the fifth log is read on its own, apart from Date and MilliSec.
		/// </summary>
		[MappingRegisterDependency("FaultLog5.Time", new[] { ItemProperty.Simulation })]
		[ParameterMapping("_USER.FaultLog5.Time", MappingAttrFlags.Generated, null, new[] { ItemProperty.Name, ItemProperty.Description, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Value })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public global::System.Double MapFaultLog5Time()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("FaultLog5.Time")));
		}
		/// <summary>
		/// The MilliSec mapping ends the FaultLog5 group.
		/// </summary>
		[MappingRegisterDependency("FaultLog5.MilliSec", new[] { ItemProperty.Simulation })]
		[ParameterMapping("_USER.FaultLog5.MilliSec", MappingAttrFlags.Generated, null, new[] { ItemProperty.Name, ItemProperty.Description, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Value })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public global::System.Double MapFaultLog5MilliSec()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("FaultLog5.MilliSec")));
		}
		/// <summary>
		/// FaultLog6 starts here. Adding a new log would mean copying such a group of five and
		/// changing the digit in every string.
		/// </summary>
		[MappingRegisterDependency("FaultLog6.AlarmCode", new[] { ItemProperty.Simulation })]
		[ParameterMapping("_USER.FaultLog6.AlarmCode", MappingAttrFlags.Generated, null, new[] { ItemProperty.Name, ItemProperty.Description, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Value })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public global::System.Double MapFaultLog6AlarmCode()
		{
			// The method reads the register on each call, so callers always see the current
			// register content and not a stored copy.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("FaultLog6.AlarmCode")));
		}
		/// <summary>
		/// The fault count of the sixth log is exposed as "_USER.FaultLog6.FaultCount".
		/// </summary>
		[MappingRegisterDependency("FaultLog6.FaultCount", new[] { ItemProperty.Simulation })]
		[ParameterMapping("_USER.FaultLog6.FaultCount", MappingAttrFlags.Generated, null, new[] { ItemProperty.Name, ItemProperty.Description, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Value })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public global::System.Double MapFaultLog6FaultCount()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("FaultLog6.FaultCount")));
		}
		/// <summary>
		/// The date of the sixth log follows the same helper path as every other field.
		/// </summary>
		[MappingRegisterDependency("FaultLog6.Date", new[] { ItemProperty.Simulation })]
		[ParameterMapping("_USER.FaultLog6.Date", MappingAttrFlags.Generated, null, new[] { ItemProperty.Name, ItemProperty.Description, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Value })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public global::System.Double MapFaultLog6Date()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("FaultLog6.Date")));
		}
		/// <summary>
		/// The time of the sixth log is a separate parameter from its date.
		/// </summary>
		[MappingRegisterDependency("FaultLog6.Time", new[] { ItemProperty.Simulation })]
		[ParameterMapping("_USER.FaultLog6.Time", MappingAttrFlags.Generated, null, new[] { ItemProperty.Name, ItemProperty.Description, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Value })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public global::System.Double MapFaultLog6Time()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("FaultLog6.Time")));
		}
		/// <summary>
		/// MilliSec closes the FaultLog6 group.
		/// </summary>
		[MappingRegisterDependency("FaultLog6.MilliSec", new[] { ItemProperty.Simulation })]
		[ParameterMapping("_USER.FaultLog6.MilliSec", MappingAttrFlags.Generated, null, new[] { ItemProperty.Name, ItemProperty.Description, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Value })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public global::System.Double MapFaultLog6MilliSec()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("FaultLog6.MilliSec")));
		}
		/// <summary>
		/// FaultLog7 starts here, the last log in this class with all five fields mapped.
		/// </summary>
		[MappingRegisterDependency("FaultLog7.AlarmCode", new[] { ItemProperty.Simulation })]
		[ParameterMapping("_USER.FaultLog7.AlarmCode", MappingAttrFlags.Generated, null, new[] { ItemProperty.Name, ItemProperty.Description, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Value })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public global::System.Double MapFaultLog7AlarmCode()
		{
			// The alarm code of the seventh log is converted the same way as the counters and
			// timestamps.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("FaultLog7.AlarmCode")));
		}
		/// <summary>
		/// The parameter "_USER.FaultLog7.FaultCount" depends only on the register of the same key.
		/// </summary>
		[MappingRegisterDependency("FaultLog7.FaultCount", new[] { ItemProperty.Simulation })]
		[ParameterMapping("_USER.FaultLog7.FaultCount", MappingAttrFlags.Generated, null, new[] { ItemProperty.Name, ItemProperty.Description, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Value })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public global::System.Double MapFaultLog7FaultCount()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("FaultLog7.FaultCount")));
		}
		/// <summary>
		/// The date of the seventh log is returned as a number and not as a DateTime.
		/// </summary>
		[MappingRegisterDependency("FaultLog7.Date", new[] { ItemProperty.Simulation })]
		[ParameterMapping("_USER.FaultLog7.Date", MappingAttrFlags.Generated, null, new[] { ItemProperty.Name, ItemProperty.Description, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Value })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public global::System.Double MapFaultLog7Date()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("FaultLog7.Date")));
		}
		/// <summary>
		/// The time of the seventh log is read with its own call.
		/// </summary>
		[MappingRegisterDependency("FaultLog7.Time", new[] { ItemProperty.Simulation })]
		[ParameterMapping("_USER.FaultLog7.Time", MappingAttrFlags.Generated, null, new[] { ItemProperty.Name, ItemProperty.Description, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Value })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public global::System.Double MapFaultLog7Time()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("FaultLog7.Time")));
		}
		/// <summary>
		/// MilliSec ends the FaultLog7 group.
		/// </summary>
		[MappingRegisterDependency("FaultLog7.MilliSec", new[] { ItemProperty.Simulation })]
		[ParameterMapping("_USER.FaultLog7.MilliSec", MappingAttrFlags.Generated, null, new[] { ItemProperty.Name, ItemProperty.Description, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Value })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public global::System.Double MapFaultLog7MilliSec()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("FaultLog7.MilliSec")));
		}
		/// <summary>
		/// For FaultLog8 this class maps AlarmCode and FaultCount, using the same attribute
		/// pattern.
		/// </summary>
		[MappingRegisterDependency("FaultLog8.AlarmCode", new[] { ItemProperty.Simulation })]
		[ParameterMapping("_USER.FaultLog8.AlarmCode", MappingAttrFlags.Generated, null, new[] { ItemProperty.Name, ItemProperty.Description, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Value })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public global::System.Double MapFaultLog8AlarmCode()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("FaultLog8.AlarmCode")));
		}
		/// <summary>
		/// The fault count of the eighth log is the last mapping in this class.
		/// </summary>
		[MappingRegisterDependency("FaultLog8.FaultCount", new[] { ItemProperty.Simulation })]
		[ParameterMapping("_USER.FaultLog8.FaultCount", MappingAttrFlags.Generated, null, new[] { ItemProperty.Name, ItemProperty.Description, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Value })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public global::System.Double MapFaultLog8FaultCount()
		{
			// As in every method here, the key passed to Register.Get must stay equal to the key
			// in the attributes above.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("FaultLog8.FaultCount")));
		}
	}
}
