using System;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Models;

namespace Ixnemex.CM_SW_01.Mapping
{
	/// <summary>
	/// The identity attribute ties this library to a specific code-generation run: a hash string, a
	/// generation timestamp and the tag "BEST". Every mapping below follows one fixed pattern, so
	/// edits are easiest to keep consistent when each method changes together with its three
	/// attributes.
	/// </summary>
	// [MappingLibraryIdentity(
		// "6745752eb10da820351896cdfb3efc0e531848aa",
		// CodeGenTime.Tue_19_Mar_2024__15_35_39,
		// "BEST")]
    public partial class BEST_Cmsw01LeLocMappingLibrary : Cmsw01MappingLibrary
    {
		/// <summary>
		/// The parameter name uses an underscore ("Envelope_X10"), while the register key uses a
		/// dot ("Envelope.X10"). Both strings, the method name and the key given to Register.Get
		/// must describe the same point. The third argument is null here and in every mapping
		/// below, and the seven item properties are the same for every parameter in this class.
		/// </summary>
		[ParameterMapping("Envelope_X10", MappingAttrFlags.Numeric, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.Access })]
		[MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
		[MappingRegisterDependency("Envelope.X10", new ItemProperty[] { ItemProperty.Value })]
        public Double MapEnvelopeX10()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X10")));
        }

		/// <summary>
		/// X2 follows X10 because the names are sorted character by character, and "1" sorts before
		/// "2". Y1, Y10, Y2 and Alarm1, Alarm10, Alarm2 follow the same ordering. A new point
		/// placed in numeric order would break this pattern but would not change how any call
		/// behaves.
		/// </summary>
		[ParameterMapping("Envelope_X2", MappingAttrFlags.Numeric, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.Access })]
		[MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
		[MappingRegisterDependency("Envelope.X2", new ItemProperty[] { ItemProperty.Value })]
        public Double MapEnvelopeX2()
        {
            // Only the key differs between these bodies. So the three attributes are the only
            // place that tells a mapping's declared dependencies apart from its neighbours'.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X2")));
        }

		/// <summary>
		/// Adding a point by copying a neighbour means changing four things together: the method
		/// name, the ParameterMapping name, the MappingRegisterDependency key and the Register.Get
		/// argument. Missing one leaves a method that declares one register but reads another.
		/// </summary>
		[ParameterMapping("Envelope_X3", MappingAttrFlags.Numeric, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.Access })]
		[MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
		[MappingRegisterDependency("Envelope.X3", new ItemProperty[] { ItemProperty.Value })]
        public Double MapEnvelopeX3()
        {
            // The nameof in the helper dependency is checked by the compiler, so renaming
            // MapParameterValueNumericDirect either updates it or fails the build. The register
            // key has no such check because it is a plain string literal.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X3")));
        }

		/// <summary>
		/// MappingRegisterDependency lists only ItemProperty.Value, which matches the body: it
		/// reads the register's value and none of its other properties.
		/// </summary>
		[ParameterMapping("Envelope_X4", MappingAttrFlags.Numeric, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.Access })]
		[MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
		[MappingRegisterDependency("Envelope.X4", new ItemProperty[] { ItemProperty.Value })]
        public Double MapEnvelopeX4()
        {
            // Same read, helper and conversion as the other envelope mappings, keyed on
            // "Envelope.X4".
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X4")));
        }

		[ParameterMapping("Envelope_X5", MappingAttrFlags.Numeric, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.Access })]
		[MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
		[MappingRegisterDependency("Envelope.X5", new ItemProperty[] { ItemProperty.Value })]
        public Double MapEnvelopeX5()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X5")));
        }

		[ParameterMapping("Envelope_X6", MappingAttrFlags.Numeric, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.Access })]
		[MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
		[MappingRegisterDependency("Envelope.X6", new ItemProperty[] { ItemProperty.Value })]
        public Double MapEnvelopeX6()
        {
            // This body takes no arguments and keeps nothing between calls. Every call reads the
            // register again through Register.Get.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X6")));
        }

		[ParameterMapping("Envelope_X7", MappingAttrFlags.Numeric, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.Access })]
		[MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
		[MappingRegisterDependency("Envelope.X7", new ItemProperty[] { ItemProperty.Value })]
        public Double MapEnvelopeX7()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X7")));
        }

		[ParameterMapping("Envelope_X8", MappingAttrFlags.Numeric, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.Access })]
		[MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
		[MappingRegisterDependency("Envelope.X8", new ItemProperty[] { ItemProperty.Value })]
        public Double MapEnvelopeX8()
        {
            // For X8 the key appears twice in string form: once in the dependency attribute above
            // and once here. The two must stay identical character for character, dot included.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X8")));
        }

		[ParameterMapping("Envelope_X9", MappingAttrFlags.Numeric, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.Access })]
		[MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
		[MappingRegisterDependency("Envelope.X9", new ItemProperty[] { ItemProperty.Value })]
        public Double MapEnvelopeX9()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X9")));
        }

		/// <summary>
		/// The Y series starts here and follows the same layout as X. Its parameter names use an
		/// underscore and its register keys use a dot, as before.
		/// </summary>
		[ParameterMapping("Envelope_Y1", MappingAttrFlags.Numeric, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.Access })]
		[MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
		[MappingRegisterDependency("Envelope.Y1", new ItemProperty[] { ItemProperty.Value })]
        public Double MapEnvelopeY1()
        {
            // Y1 is read through the same helper path as every X point. Nothing in this class
            // pairs an X value with a Y value; any such pairing happens in the code that consumes
            // these parameters.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y1")));
        }

		[ParameterMapping("Envelope_Y10", MappingAttrFlags.Numeric, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.Access })]
		[MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
		[MappingRegisterDependency("Envelope.Y10", new ItemProperty[] { ItemProperty.Value })]
        public Double MapEnvelopeY10()
        {
            // Y10 is keyed "Envelope.Y10", which differs from "Envelope.Y1" only by the trailing
            // character. A slip while copying keys would still compile and simply read the wrong
            // register.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y10")));
        }

		[ParameterMapping("Envelope_Y2", MappingAttrFlags.Numeric, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.Access })]
		[MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
		[MappingRegisterDependency("Envelope.Y2", new ItemProperty[] { ItemProperty.Value })]
        public Double MapEnvelopeY2()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y2")));
        }

		[ParameterMapping("Envelope_Y3", MappingAttrFlags.Numeric, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.Access })]
		[MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
		[MappingRegisterDependency("Envelope.Y3", new ItemProperty[] { ItemProperty.Value })]
        public Double MapEnvelopeY3()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y3")));
        }

		[ParameterMapping("Envelope_Y4", MappingAttrFlags.Numeric, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.Access })]
		[MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
		[MappingRegisterDependency("Envelope.Y4", new ItemProperty[] { ItemProperty.Value })]
        public Double MapEnvelopeY4()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y4")));
        }

		[ParameterMapping("Envelope_Y5", MappingAttrFlags.Numeric, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.Access })]
		[MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
		[MappingRegisterDependency("Envelope.Y5", new ItemProperty[] { ItemProperty.Value })]
        public Double MapEnvelopeY5()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y5")));
        }

		[ParameterMapping("Envelope_Y6", MappingAttrFlags.Numeric, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.Access })]
		[MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
		[MappingRegisterDependency("Envelope.Y6", new ItemProperty[] { ItemProperty.Value })]
        public Double MapEnvelopeY6()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y6")));
        }

		[ParameterMapping("Envelope_Y7", MappingAttrFlags.Numeric, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.Access })]
		[MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
		[MappingRegisterDependency("Envelope.Y7", new ItemProperty[] { ItemProperty.Value })]
        public Double MapEnvelopeY7()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y7")));
        }

		[ParameterMapping("Envelope_Y8", MappingAttrFlags.Numeric, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.Access })]
		[MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
		[MappingRegisterDependency("Envelope.Y8", new ItemProperty[] { ItemProperty.Value })]
        public Double MapEnvelopeY8()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y8")));
        }

		[ParameterMapping("Envelope_Y9", MappingAttrFlags.Numeric, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.Access })]
		[MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
		[MappingRegisterDependency("Envelope.Y9", new ItemProperty[] { ItemProperty.Value })]
        public Double MapEnvelopeY9()
        {
            // This is the last envelope mapping. The alarm status mappings below reuse the same
            // body shape but use a different naming scheme for their parameters.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y9")));
        }

		/// <summary>
		/// From here on, the parameter names carry the "_USER." prefix and use dots
		/// ("_USER.AlarmStatus.Count"). The register key drops that prefix ("AlarmStatus.Count"),
		/// so the parameter name and the register key no longer differ by just an underscore.
		/// </summary>
		[ParameterMapping("_USER.AlarmStatus.Count", MappingAttrFlags.Numeric, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.Access })]
		[MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
		[MappingRegisterDependency("AlarmStatus.Count", new ItemProperty[] { ItemProperty.Value })]
        public Double MapAlarmStatusCount()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("AlarmStatus.Count")));
        }

		/// <summary>
		/// CountList is flagged Numeric and returns a single Double, exactly like Count. This
		/// method adds nothing list-shaped; whatever the register holds comes back through the same
		/// numeric path.
		/// </summary>
		[ParameterMapping("_USER.AlarmStatus.CountList", MappingAttrFlags.Numeric, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.Access })]
		[MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
		[MappingRegisterDependency("AlarmStatus.CountList", new ItemProperty[] { ItemProperty.Value })]
        public Double MapAlarmStatusCountList()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("AlarmStatus.CountList")));
        }

		/// <summary>
		/// State uses the same Numeric flag and the same item properties as the counts. No mapping
		/// of state codes to names happens in this method.
		/// </summary>
		[ParameterMapping("_USER.AlarmStatus.State", MappingAttrFlags.Numeric, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.Access })]
		[MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
		[MappingRegisterDependency("AlarmStatus.State", new ItemProperty[] { ItemProperty.Value })]
        public Double MapAlarmStatusState()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("AlarmStatus.State")));
        }

		/// <summary>
		/// Severity follows the same pattern. Any ranking or comparison of severity values is left
		/// to the code that uses the returned Double.
		/// </summary>
		[ParameterMapping("_USER.AlarmStatus.Severity", MappingAttrFlags.Numeric, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.Access })]
		[MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
		[MappingRegisterDependency("AlarmStatus.Severity", new ItemProperty[] { ItemProperty.Value })]
        public Double MapAlarmStatusSeverity()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("AlarmStatus.Severity")));
        }

		/// <summary>
		/// Locked is declared Numeric and returned as a Double. There is no boolean conversion
		/// here, so callers must read the number themselves.
		/// </summary>
		[ParameterMapping("_USER.AlarmStatus.Locked", MappingAttrFlags.Numeric, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.Access })]
		[MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
		[MappingRegisterDependency("AlarmStatus.Locked", new ItemProperty[] { ItemProperty.Value })]
        public Double MapAlarmStatusLocked()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("AlarmStatus.Locked")));
        }

		/// <summary>
		/// ResetLevel reads "AlarmStatus.ResetLevel" and passes through the same helper and
		/// conversion as the other alarm status fields.
		/// </summary>
		[ParameterMapping("_USER.AlarmStatus.ResetLevel", MappingAttrFlags.Numeric, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.Access })]
		[MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
		[MappingRegisterDependency("AlarmStatus.ResetLevel", new ItemProperty[] { ItemProperty.Value })]
        public Double MapAlarmStatusResetLevel()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("AlarmStatus.ResetLevel")));
        }

		/// <summary>
		/// Alarm1, Alarm10 and Alarm2 appear in character order, following the same ordering as the
		/// envelope names.
		/// </summary>
		[ParameterMapping("_USER.AlarmStatus.Alarm1", MappingAttrFlags.Numeric, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.Access })]
		[MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
		[MappingRegisterDependency("AlarmStatus.Alarm1", new ItemProperty[] { ItemProperty.Value })]
        public Double MapAlarmStatusAlarm1()
        {
            // Each alarm slot maps to its own register key. Reading Alarm1 does not touch Count or
            // any other slot.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("AlarmStatus.Alarm1")));
        }

		[ParameterMapping("_USER.AlarmStatus.Alarm10", MappingAttrFlags.Numeric, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.Access })]
		[MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
		[MappingRegisterDependency("AlarmStatus.Alarm10", new ItemProperty[] { ItemProperty.Value })]
        public Double MapAlarmStatusAlarm10()
        {
            // The Alarm10 key differs from the Alarm1 key only by its trailing characters. Keep
            // the attribute key and this Register.Get argument in step when editing either one.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("AlarmStatus.Alarm10")));
        }

		[ParameterMapping("_USER.AlarmStatus.Alarm2", MappingAttrFlags.Numeric, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.Access })]
		[MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
		[MappingRegisterDependency("AlarmStatus.Alarm2", new ItemProperty[] { ItemProperty.Value })]
        public Double MapAlarmStatusAlarm2()
        {
            // This is the final mapping in this part of the partial class. Its body has the same
            // one-line shape as every mapping above.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("AlarmStatus.Alarm2")));
        }
    }
}
