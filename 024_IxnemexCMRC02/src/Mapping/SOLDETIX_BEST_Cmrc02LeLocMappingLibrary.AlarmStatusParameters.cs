using System.CodeDom.Compiler;
using System.Drawing.Drawing2D;
using System.Runtime.CompilerServices;
// using Ixnemex.DataFoundation.DataModels.Leloc;
using Ixnemex.Leloc;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;
using Ixnemex.Core;
// using Ixnemex.Core.Common;
// using Ixnemex.Core.Data.Ratings;
// using Ixnemex.Core.Data.SkidInformation;
// using Ixnemex.Core.Datalog;
// using Ixnemex.Core.DeviceLogDecoder.DeviceHandlers.CMRC022;
// using Ixnemex.Core.Device;
// using Ixnemex.Core.Device.TORDALIO;
using Ixnemex.Core.Mapping;
// using Ixnemex.Core.Protocols.ICP;
// using Ixnemex.Core.Shared.TORDALIO;

#pragma warning disable

namespace Ixnemex.CM_RC_02.Mapping
{
	public partial class SOLDETIX_BEST_Cmrc02LeLocMappingLibrary : Cmrc02MappingLibrary
	{
		
		/// <summary>
		/// The parameter identifier is the register name with its dot replaced by an underscore, so
		/// Envelope.X9 becomes Envelope_X9; unlike the AlarmStatus and COM1 entries further down,
		/// the envelope entries carry no _USER. prefix.
		/// </summary>
		[MappingRegisterDependency("Envelope.X9", ItemProperty.Value)]
		[ParameterMapping("Envelope_X9", new[] { ItemProperty.ValueText, ItemProperty.Caption, ItemProperty.MenuHelp, ItemProperty.ParameterText, ItemProperty.VersionID, ItemProperty.Unit, ItemProperty.ValueNumeric })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double ReadEnvelopeX9()
		{
			// The register name passed to Register.Get is the same literal as in
			// MappingRegisterDependency; editing one without the other would leave the declared
			// dependency describing a register this body no longer reads.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X9")));
		}

		
		/// <summary>
		/// Each ParameterMapping in this class lists the same seven item properties, from ValueText
		/// through ValueNumeric, so every reader is published with identical property coverage.
		/// </summary>
		[MappingRegisterDependency("Envelope.Y1", ItemProperty.Value)]
		[ParameterMapping("Envelope_Y1", new[] { ItemProperty.ValueText, ItemProperty.Caption, ItemProperty.MenuHelp, ItemProperty.ParameterText, ItemProperty.VersionID, ItemProperty.Unit, ItemProperty.ValueNumeric })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double ReadEnvelopeY1()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y1")));
		}

		
		/// <summary>
		/// Y10 sits between Y1 and Y2 because the envelope readers follow ordinal string order of
		/// their register names, where "Y10" sorts before "Y2".
		/// </summary>
		[MappingRegisterDependency("Envelope.Y10", ItemProperty.Value)]
		[ParameterMapping("Envelope_Y10", new[] { ItemProperty.ValueText, ItemProperty.Caption, ItemProperty.MenuHelp, ItemProperty.ParameterText, ItemProperty.VersionID, ItemProperty.Unit, ItemProperty.ValueNumeric })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double ReadEnvelopeY10()
		{
			// Y10 follows the same read path as its neighbours; nothing in the body treats the
			// two-digit index differently.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y10")));
		}

		
		/// <summary>
		/// The MappingHelperMethodDependency attribute names the helper as a string; if the body
		/// switched to another helper, this string would need to change with it.
		/// </summary>
		[MappingRegisterDependency("Envelope.Y2", ItemProperty.Value)]
		[ParameterMapping("Envelope_Y2", new[] { ItemProperty.ValueText, ItemProperty.Caption, ItemProperty.MenuHelp, ItemProperty.ParameterText, ItemProperty.VersionID, ItemProperty.Unit, ItemProperty.ValueNumeric })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double ReadEnvelopeY2()
		{
			// The helper receives what Register.Get returns rather than an already extracted
			// value.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y2")));
		}

		
		/// <summary>
		/// Identifier derivation for this entry: register Envelope.Y3 maps to parameter Envelope_Y3
		/// and to the method name ReadEnvelopeY3, formed by dropping the dot.
		/// </summary>
		[MappingRegisterDependency("Envelope.Y3", ItemProperty.Value)]
		[ParameterMapping("Envelope_Y3", new[] { ItemProperty.ValueText, ItemProperty.Caption, ItemProperty.MenuHelp, ItemProperty.ParameterText, ItemProperty.VersionID, ItemProperty.Unit, ItemProperty.ValueNumeric })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double ReadEnvelopeY3()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y3")));
		}

		
		/// <summary>
		/// Envelope.Y4 is declared as a dependency on ItemProperty.Value only, even though the
		/// mapping publishes seven properties.
		/// </summary>
		[MappingRegisterDependency("Envelope.Y4", ItemProperty.Value)]
		[ParameterMapping("Envelope_Y4", new[] { ItemProperty.ValueText, ItemProperty.Caption, ItemProperty.MenuHelp, ItemProperty.ParameterText, ItemProperty.VersionID, ItemProperty.Unit, ItemProperty.ValueNumeric })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double ReadEnvelopeY4()
		{
			// The register is looked up on every call, so the value reflects Register's current
			// contents at that moment.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y4")));
		}

		
		/// <summary>
		/// Y5 is shaped exactly like the other envelope readers; adding a new envelope point means
		/// copying this block and changing all four name strings together.
		/// </summary>
		[MappingRegisterDependency("Envelope.Y5", ItemProperty.Value)]
		[ParameterMapping("Envelope_Y5", new[] { ItemProperty.ValueText, ItemProperty.Caption, ItemProperty.MenuHelp, ItemProperty.ParameterText, ItemProperty.VersionID, ItemProperty.Unit, ItemProperty.ValueNumeric })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double ReadEnvelopeY5()
		{
			// The same literal register name appears in the dependency attribute and here.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y5")));
		}

		
		/// <summary>
		/// Parameter id Envelope_Y6 pairs with register Envelope.Y6 under the dot-to-underscore
		/// rule.
		/// </summary>
		[MappingRegisterDependency("Envelope.Y6", ItemProperty.Value)]
		[ParameterMapping("Envelope_Y6", new[] { ItemProperty.ValueText, ItemProperty.Caption, ItemProperty.MenuHelp, ItemProperty.ParameterText, ItemProperty.VersionID, ItemProperty.Unit, ItemProperty.ValueNumeric })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double ReadEnvelopeY6()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y6")));
		}

		
		/// <summary>
		/// Envelope.Y7 is declared through the same three attributes as the other envelope points.
		/// </summary>
		[MappingRegisterDependency("Envelope.Y7", ItemProperty.Value)]
		[ParameterMapping("Envelope_Y7", new[] { ItemProperty.ValueText, ItemProperty.Caption, ItemProperty.MenuHelp, ItemProperty.ParameterText, ItemProperty.VersionID, ItemProperty.Unit, ItemProperty.ValueNumeric })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double ReadEnvelopeY7()
		{
			// The body holds no state between calls, so repeated calls differ only if the register
			// changes.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y7")));
		}

		
		/// <summary>
		/// Envelope.Y8 follows the dot-to-underscore naming rule.
		/// </summary>
		[MappingRegisterDependency("Envelope.Y8", ItemProperty.Value)]
		[ParameterMapping("Envelope_Y8", new[] { ItemProperty.ValueText, ItemProperty.Caption, ItemProperty.MenuHelp, ItemProperty.ParameterText, ItemProperty.VersionID, ItemProperty.Unit, ItemProperty.ValueNumeric })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double ReadEnvelopeY8()
		{
			// Register.Get is keyed by the exact literal, so the string must match the register
			// name character for character.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y8")));
		}

		
		/// <summary>
		/// Y9 closes the envelope block; X9 is the only X point read here, while Y runs from 1 to
		/// 10.
		/// </summary>
		[MappingRegisterDependency("Envelope.Y9", ItemProperty.Value)]
		[ParameterMapping("Envelope_Y9", new[] { ItemProperty.ValueText, ItemProperty.Caption, ItemProperty.MenuHelp, ItemProperty.ParameterText, ItemProperty.VersionID, ItemProperty.Unit, ItemProperty.ValueNumeric })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double ReadEnvelopeY9()
		{
			// Same fetch, helper and conversion sequence as the other envelope readers.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y9")));
		}

		
		/// <summary>
		/// From here on, parameter identifiers keep the register name intact and prepend _USER., so
		/// AlarmStatus.Count is published as _USER.AlarmStatus.Count.
		/// </summary>
		[MappingRegisterDependency("AlarmStatus.Count", ItemProperty.Value)]
		[ParameterMapping("_USER.AlarmStatus.Count", new[] { ItemProperty.ValueText, ItemProperty.Caption, ItemProperty.MenuHelp, ItemProperty.ParameterText, ItemProperty.VersionID, ItemProperty.Unit, ItemProperty.ValueNumeric })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double ReadAlarmStatusCount()
		{
			// The count is returned as a double like every other reader; any caller needing an
			// integer has to convert it.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("AlarmStatus.Count")));
		}

		
		/// <summary>
		/// CountList goes through the same numeric helper as Count, so its result is a single
		/// double.
		/// </summary>
		[MappingRegisterDependency("AlarmStatus.CountList", ItemProperty.Value)]
		[ParameterMapping("_USER.AlarmStatus.CountList", new[] { ItemProperty.ValueText, ItemProperty.Caption, ItemProperty.MenuHelp, ItemProperty.ParameterText, ItemProperty.VersionID, ItemProperty.Unit, ItemProperty.ValueNumeric })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double ReadAlarmStatusCountList()
		{
			// The literal AlarmStatus.CountList must match both attributes above.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("AlarmStatus.CountList")));
		}

		
		/// <summary>
		/// State, Severity, Locked and ResetLevel all share the numeric path, so each is exposed as
		/// a double.
		/// </summary>
		[MappingRegisterDependency("AlarmStatus.State", ItemProperty.Value)]
		[ParameterMapping("_USER.AlarmStatus.State", new[] { ItemProperty.ValueText, ItemProperty.Caption, ItemProperty.MenuHelp, ItemProperty.ParameterText, ItemProperty.VersionID, ItemProperty.Unit, ItemProperty.ValueNumeric })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double ReadAlarmStatusState()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("AlarmStatus.State")));
		}

		
		/// <summary>
		/// Severity is published under _USER.AlarmStatus.Severity with the same seven item
		/// properties.
		/// </summary>
		[MappingRegisterDependency("AlarmStatus.Severity", ItemProperty.Value)]
		[ParameterMapping("_USER.AlarmStatus.Severity", new[] { ItemProperty.ValueText, ItemProperty.Caption, ItemProperty.MenuHelp, ItemProperty.ParameterText, ItemProperty.VersionID, ItemProperty.Unit, ItemProperty.ValueNumeric })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double ReadAlarmStatusSeverity()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("AlarmStatus.Severity")));
		}

		
		/// <summary>
		/// Locked is read through the numeric helper like the rest, with no separate flag handling
		/// in the body.
		/// </summary>
		[MappingRegisterDependency("AlarmStatus.Locked", ItemProperty.Value)]
		[ParameterMapping("_USER.AlarmStatus.Locked", new[] { ItemProperty.ValueText, ItemProperty.Caption, ItemProperty.MenuHelp, ItemProperty.ParameterText, ItemProperty.VersionID, ItemProperty.Unit, ItemProperty.ValueNumeric })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double ReadAlarmStatusLocked()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("AlarmStatus.Locked")));
		}

		
		/// <summary>
		/// ResetLevel depends only on the Value of its register, according to its dependency
		/// attribute.
		/// </summary>
		[MappingRegisterDependency("AlarmStatus.ResetLevel", ItemProperty.Value)]
		[ParameterMapping("_USER.AlarmStatus.ResetLevel", new[] { ItemProperty.ValueText, ItemProperty.Caption, ItemProperty.MenuHelp, ItemProperty.ParameterText, ItemProperty.VersionID, ItemProperty.Unit, ItemProperty.ValueNumeric })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double ReadAlarmStatusResetLevel()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("AlarmStatus.ResetLevel")));
		}

		
		/// <summary>
		/// Alarm1 to Alarm10 form a block of ten identical readers that differ only in the index
		/// inside their strings and method names.
		/// </summary>
		[MappingRegisterDependency("AlarmStatus.Alarm1", ItemProperty.Value)]
		[ParameterMapping("_USER.AlarmStatus.Alarm1", new[] { ItemProperty.ValueText, ItemProperty.Caption, ItemProperty.MenuHelp, ItemProperty.ParameterText, ItemProperty.VersionID, ItemProperty.Unit, ItemProperty.ValueNumeric })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double ReadAlarmStatusAlarm1()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("AlarmStatus.Alarm1")));
		}

		
		/// <summary>
		/// Alarm10 comes right after Alarm1 because the names follow ordinal string order, in which
		/// "Alarm10" sorts before "Alarm2".
		/// </summary>
		[MappingRegisterDependency("AlarmStatus.Alarm10", ItemProperty.Value)]
		[ParameterMapping("_USER.AlarmStatus.Alarm10", new[] { ItemProperty.ValueText, ItemProperty.Caption, ItemProperty.MenuHelp, ItemProperty.ParameterText, ItemProperty.VersionID, ItemProperty.Unit, ItemProperty.ValueNumeric })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double ReadAlarmStatusAlarm10()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("AlarmStatus.Alarm10")));
		}

		
		/// <summary>
		/// Alarm2 maps register AlarmStatus.Alarm2 to parameter _USER.AlarmStatus.Alarm2.
		/// </summary>
		[MappingRegisterDependency("AlarmStatus.Alarm2", ItemProperty.Value)]
		[ParameterMapping("_USER.AlarmStatus.Alarm2", new[] { ItemProperty.ValueText, ItemProperty.Caption, ItemProperty.MenuHelp, ItemProperty.ParameterText, ItemProperty.VersionID, ItemProperty.Unit, ItemProperty.ValueNumeric })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double ReadAlarmStatusAlarm2()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("AlarmStatus.Alarm2")));
		}

		
		/// <summary>
		/// For the index 3, the register AlarmStatus.Alarm3 maps to _USER.AlarmStatus.Alarm3 and to
		/// the method ReadAlarmStatusAlarm3.
		/// </summary>
		[MappingRegisterDependency("AlarmStatus.Alarm3", ItemProperty.Value)]
		[ParameterMapping("_USER.AlarmStatus.Alarm3", new[] { ItemProperty.ValueText, ItemProperty.Caption, ItemProperty.MenuHelp, ItemProperty.ParameterText, ItemProperty.VersionID, ItemProperty.Unit, ItemProperty.ValueNumeric })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double ReadAlarmStatusAlarm3()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("AlarmStatus.Alarm3")));
		}

		
		/// <summary>
		/// Alarm4 uses the same attribute set and helper as the rest of the alarm block.
		/// </summary>
		[MappingRegisterDependency("AlarmStatus.Alarm4", ItemProperty.Value)]
		[ParameterMapping("_USER.AlarmStatus.Alarm4", new[] { ItemProperty.ValueText, ItemProperty.Caption, ItemProperty.MenuHelp, ItemProperty.ParameterText, ItemProperty.VersionID, ItemProperty.Unit, ItemProperty.ValueNumeric })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double ReadAlarmStatusAlarm4()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("AlarmStatus.Alarm4")));
		}

		
		/// <summary>
		/// Alarm5 keeps the index identical in the dependency string, parameter id and method name.
		/// </summary>
		[MappingRegisterDependency("AlarmStatus.Alarm5", ItemProperty.Value)]
		[ParameterMapping("_USER.AlarmStatus.Alarm5", new[] { ItemProperty.ValueText, ItemProperty.Caption, ItemProperty.MenuHelp, ItemProperty.ParameterText, ItemProperty.VersionID, ItemProperty.Unit, ItemProperty.ValueNumeric })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double ReadAlarmStatusAlarm5()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("AlarmStatus.Alarm5")));
		}

		
		/// <summary>
		/// Alarm6 follows the _USER. prefix rule.
		/// </summary>
		[MappingRegisterDependency("AlarmStatus.Alarm6", ItemProperty.Value)]
		[ParameterMapping("_USER.AlarmStatus.Alarm6", new[] { ItemProperty.ValueText, ItemProperty.Caption, ItemProperty.MenuHelp, ItemProperty.ParameterText, ItemProperty.VersionID, ItemProperty.Unit, ItemProperty.ValueNumeric })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double ReadAlarmStatusAlarm6()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("AlarmStatus.Alarm6")));
		}

		
		/// <summary>
		/// Alarm7 declares a dependency on the register's Value only.
		/// </summary>
		[MappingRegisterDependency("AlarmStatus.Alarm7", ItemProperty.Value)]
		[ParameterMapping("_USER.AlarmStatus.Alarm7", new[] { ItemProperty.ValueText, ItemProperty.Caption, ItemProperty.MenuHelp, ItemProperty.ParameterText, ItemProperty.VersionID, ItemProperty.Unit, ItemProperty.ValueNumeric })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double ReadAlarmStatusAlarm7()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("AlarmStatus.Alarm7")));
		}

		
		/// <summary>
		/// Alarm8 uses the same fetch, helper and conversion sequence.
		/// </summary>
		[MappingRegisterDependency("AlarmStatus.Alarm8", ItemProperty.Value)]
		[ParameterMapping("_USER.AlarmStatus.Alarm8", new[] { ItemProperty.ValueText, ItemProperty.Caption, ItemProperty.MenuHelp, ItemProperty.ParameterText, ItemProperty.VersionID, ItemProperty.Unit, ItemProperty.ValueNumeric })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double ReadAlarmStatusAlarm8()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("AlarmStatus.Alarm8")));
		}

		
		/// <summary>
		/// Alarm9 closes the alarm block.
		/// </summary>
		[MappingRegisterDependency("AlarmStatus.Alarm9", ItemProperty.Value)]
		[ParameterMapping("_USER.AlarmStatus.Alarm9", new[] { ItemProperty.ValueText, ItemProperty.Caption, ItemProperty.MenuHelp, ItemProperty.ParameterText, ItemProperty.VersionID, ItemProperty.Unit, ItemProperty.ValueNumeric })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double ReadAlarmStatusAlarm9()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("AlarmStatus.Alarm9")));
		}

		
		/// <summary>
		/// COM1.PacketCnt is published under _USER.COM1.PacketCnt, and its method name
		/// ReadCom1PacketCnt drops the dot and writes COM1 as Com1.
		/// </summary>
		[MappingRegisterDependency("COM1.PacketCnt", ItemProperty.Value)]
		[ParameterMapping("_USER.COM1.PacketCnt", new[] { ItemProperty.ValueText, ItemProperty.Caption, ItemProperty.MenuHelp, ItemProperty.ParameterText, ItemProperty.VersionID, ItemProperty.Unit, ItemProperty.ValueNumeric })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double ReadCom1PacketCnt()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("COM1.PacketCnt")));
		}
	}
}
