/*
 * Exposes numeric parameters of the LFC201 mapping library, each as a public method that returns a
 * double. Most of the methods read one keyed entry from Register and return it unchanged. The
 * Envelope_X10 and Envelope_Y10 parameters instead return NaN without touching Register. A
 * ParameterMapping attribute gives each method its parameter name, and the MappingDependency
 * attributes on the register-backed methods tie that parameter to the same key string the method
 * reads. The methods share no state here beyond Register, and none of them needs another to be
 * called first.
 */
using System;
using System.Linq;

using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping;
using Ixnemex.Core.Mapping;

namespace Ixnemex.Best.LFC201.Mapping
{
	public partial class LFC201MappingLibrary : MappingLibrary
		{
/// <summary>
/// Every register-backed getter below carries the same eight ATMaster dependencies on its key:
/// Value, Nominal, Min, Unit, Type, NumberOfDecimals and Increment are each paired with the same
/// property, and Value is also paired with Nominal. The key string in each attribute must match the
/// string passed to Register.Get, or the declared dependencies and the value actually read would
/// refer to different entries.
/// </summary>
[MappingDependency(MappingDependencyCategory.ATMaster, ItemProperty.Value, "Envelope.Y8", ItemProperty.Nominal)]
[MappingDependency(MappingDependencyCategory.ATMaster, ItemProperty.Min, "Envelope.Y8", ItemProperty.Min)]
[MappingDependency(MappingDependencyCategory.ATMaster, ItemProperty.NumberOfDecimals, "Envelope.Y8", ItemProperty.NumberOfDecimals)]
[MappingDependency(MappingDependencyCategory.ATMaster, ItemProperty.Unit, "Envelope.Y8", ItemProperty.Unit)]
[MappingDependency(MappingDependencyCategory.ATMaster, ItemProperty.Type, "Envelope.Y8", ItemProperty.Type)]
[MappingDependency(MappingDependencyCategory.ATMaster, ItemProperty.Increment, "Envelope.Y8", ItemProperty.Increment)]
[ParameterMapping("Envelope_Y8")]
[MappingDependency(MappingDependencyCategory.ATMaster, ItemProperty.Value, "Envelope.Y8", ItemProperty.Value)]
[MappingDependency(MappingDependencyCategory.ATMaster, ItemProperty.Nominal, "Envelope.Y8", ItemProperty.Nominal)]
		public double GetEnvelopeY8()
			{
			// Returns whatever Register.Get yields for the key, with no conversion, range check or
			// NaN handling here; the parameter name Envelope_Y8 is the key with its dot swapped
			// for an underscore.
			return Register.Get("Envelope.Y8");
			}
/// <summary>
/// These attributes are listed in a different order than on GetEnvelopeY8; C# reflection does not
/// promise to return attributes in source order, so any code reading them cannot depend on that
/// order.
/// </summary>
[ParameterMapping("Envelope_X9")]
[MappingDependency(MappingDependencyCategory.ATMaster, ItemProperty.NumberOfDecimals, "Envelope.X9", ItemProperty.NumberOfDecimals)]
[MappingDependency(MappingDependencyCategory.ATMaster, ItemProperty.Unit, "Envelope.X9", ItemProperty.Unit)]
[MappingDependency(MappingDependencyCategory.ATMaster, ItemProperty.Increment, "Envelope.X9", ItemProperty.Increment)]
[MappingDependency(MappingDependencyCategory.ATMaster, ItemProperty.Nominal, "Envelope.X9", ItemProperty.Nominal)]
[MappingDependency(MappingDependencyCategory.ATMaster, ItemProperty.Type, "Envelope.X9", ItemProperty.Type)]
[MappingDependency(MappingDependencyCategory.ATMaster, ItemProperty.Value, "Envelope.X9", ItemProperty.Value)]
[MappingDependency(MappingDependencyCategory.ATMaster, ItemProperty.Min, "Envelope.X9", ItemProperty.Min)]
[MappingDependency(MappingDependencyCategory.ATMaster, ItemProperty.Value, "Envelope.X9", ItemProperty.Nominal)]
		public double GetEnvelopeX9()
			{
			// X9 and Y9 are read by separate calls, so a caller needing both makes two reads, and
			// nothing in this class makes the pair come from the same moment.
			return Register.Get("Envelope.X9");
			}
/// <summary>
/// Value is paired here with both the Value and the Nominal of Envelope.Y9, as on every getter that
/// declares dependencies.
/// </summary>
[MappingDependency(MappingDependencyCategory.ATMaster, ItemProperty.Type, "Envelope.Y9", ItemProperty.Type)]
[MappingDependency(MappingDependencyCategory.ATMaster, ItemProperty.Unit, "Envelope.Y9", ItemProperty.Unit)]
[MappingDependency(MappingDependencyCategory.ATMaster, ItemProperty.Value, "Envelope.Y9", ItemProperty.Nominal)]
[MappingDependency(MappingDependencyCategory.ATMaster, ItemProperty.NumberOfDecimals, "Envelope.Y9", ItemProperty.NumberOfDecimals)]
[ParameterMapping("Envelope_Y9")]
[MappingDependency(MappingDependencyCategory.ATMaster, ItemProperty.Value, "Envelope.Y9", ItemProperty.Value)]
[MappingDependency(MappingDependencyCategory.ATMaster, ItemProperty.Increment, "Envelope.Y9", ItemProperty.Increment)]
[MappingDependency(MappingDependencyCategory.ATMaster, ItemProperty.Min, "Envelope.Y9", ItemProperty.Min)]
[MappingDependency(MappingDependencyCategory.ATMaster, ItemProperty.Nominal, "Envelope.Y9", ItemProperty.Nominal)]
		public double GetEnvelopeY9()
			{
			// Renaming the key here also requires changing the key string in all eight attributes
			// above.
			return Register.Get("Envelope.Y9");
			}
/// <summary>
/// No MappingDependency attributes here, unlike the neighbouring envelope getters, and the method
/// reads nothing from Register, so it declares no dependency on any key.
/// </summary>
[ParameterMapping("Envelope_X10")]
		public double GetEnvelopeX10()
			{
			// NaN is returned on every call; callers must test it with double.IsNaN, because NaN
			// compares unequal to every value including itself, and any arithmetic with it yields
			// NaN.
			return Double.NaN;
			}
/// <summary>
/// Like GetEnvelopeX10, this method has a fixed parameter name and no dependencies.
/// </summary>
[ParameterMapping("Envelope_Y10")]
		public double GetEnvelopeY10()
			{
			// Also a constant NaN, so both halves of the X10/Y10 pair are NaN on every call.
			return Double.NaN;
			}
/// <summary>
/// The parameter name Envelope_T0 does not follow the key: the value comes from
/// CompStatus.SatTempSuc, so a parameter in the Envelope group is fed from a CompStatus register
/// entry.
/// </summary>
[MappingDependency(MappingDependencyCategory.ATMaster, ItemProperty.Unit, "CompStatus.SatTempSuc", ItemProperty.Unit)]
[MappingDependency(MappingDependencyCategory.ATMaster, ItemProperty.Min, "CompStatus.SatTempSuc", ItemProperty.Min)]
[MappingDependency(MappingDependencyCategory.ATMaster, ItemProperty.NumberOfDecimals, "CompStatus.SatTempSuc", ItemProperty.NumberOfDecimals)]
[MappingDependency(MappingDependencyCategory.ATMaster, ItemProperty.Type, "CompStatus.SatTempSuc", ItemProperty.Type)]
[MappingDependency(MappingDependencyCategory.ATMaster, ItemProperty.Value, "CompStatus.SatTempSuc", ItemProperty.Nominal)]
[MappingDependency(MappingDependencyCategory.ATMaster, ItemProperty.Increment, "CompStatus.SatTempSuc", ItemProperty.Increment)]
[ParameterMapping("Envelope_T0")]
[MappingDependency(MappingDependencyCategory.ATMaster, ItemProperty.Value, "CompStatus.SatTempSuc", ItemProperty.Value)]
[MappingDependency(MappingDependencyCategory.ATMaster, ItemProperty.Nominal, "CompStatus.SatTempSuc", ItemProperty.Nominal)]
		public double GetSatTempSuccess()
			{
			// The method name and the parameter name both differ from this key, so search by the
			// key string when tracing where this value comes from.
			return Register.Get("CompStatus.SatTempSuc");
			}
/// <summary>
/// Envelope_Tc is fed the same way from CompStatus.SatTempDis, with the same eight dependencies.
/// </summary>
[MappingDependency(MappingDependencyCategory.ATMaster, ItemProperty.Type, "CompStatus.SatTempDis", ItemProperty.Type)]
[MappingDependency(MappingDependencyCategory.ATMaster, ItemProperty.NumberOfDecimals, "CompStatus.SatTempDis", ItemProperty.NumberOfDecimals)]
[MappingDependency(MappingDependencyCategory.ATMaster, ItemProperty.Min, "CompStatus.SatTempDis", ItemProperty.Min)]
[MappingDependency(MappingDependencyCategory.ATMaster, ItemProperty.Unit, "CompStatus.SatTempDis", ItemProperty.Unit)]
[MappingDependency(MappingDependencyCategory.ATMaster, ItemProperty.Increment, "CompStatus.SatTempDis", ItemProperty.Increment)]
[MappingDependency(MappingDependencyCategory.ATMaster, ItemProperty.Value, "CompStatus.SatTempDis", ItemProperty.Value)]
[MappingDependency(MappingDependencyCategory.ATMaster, ItemProperty.Value, "CompStatus.SatTempDis", ItemProperty.Nominal)]
[ParameterMapping("Envelope_Tc")]
[MappingDependency(MappingDependencyCategory.ATMaster, ItemProperty.Nominal, "CompStatus.SatTempDis", ItemProperty.Nominal)]
		public double GetSatTempDisabled()
			{
			// Returns the raw register value, a double like every getter here.
			return Register.Get("CompStatus.SatTempDis");
			}
/// <summary>
/// AlarmStatus_1 through AlarmStatus_7 follow one pattern: parameter AlarmStatus_n reads key
/// AlarmStatus.Alarmn, so for example AlarmStatus_3 reads AlarmStatus.Alarm3.
/// </summary>
[MappingDependency(MappingDependencyCategory.ATMaster, ItemProperty.Nominal, "AlarmStatus.Alarm1", ItemProperty.Nominal)]
[MappingDependency(MappingDependencyCategory.ATMaster, ItemProperty.Value, "AlarmStatus.Alarm1", ItemProperty.Value)]
[MappingDependency(MappingDependencyCategory.ATMaster, ItemProperty.Unit, "AlarmStatus.Alarm1", ItemProperty.Unit)]
[MappingDependency(MappingDependencyCategory.ATMaster, ItemProperty.Value, "AlarmStatus.Alarm1", ItemProperty.Nominal)]
[MappingDependency(MappingDependencyCategory.ATMaster, ItemProperty.Type, "AlarmStatus.Alarm1", ItemProperty.Type)]
[MappingDependency(MappingDependencyCategory.ATMaster, ItemProperty.Min, "AlarmStatus.Alarm1", ItemProperty.Min)]
[MappingDependency(MappingDependencyCategory.ATMaster, ItemProperty.NumberOfDecimals, "AlarmStatus.Alarm1", ItemProperty.NumberOfDecimals)]
[MappingDependency(MappingDependencyCategory.ATMaster, ItemProperty.Increment, "AlarmStatus.Alarm1", ItemProperty.Increment)]
[ParameterMapping("AlarmStatus_1")]
		public double GetAlarm1()
			{
			// The alarm status arrives as a double, the same type as every other register value;
			// nothing here converts it to a flag or checks its range.
			return Register.Get("AlarmStatus.Alarm1");
			}
/// <summary>
/// Alarm2 has the same eight dependencies as Alarm1, listed in a different order.
/// </summary>
[MappingDependency(MappingDependencyCategory.ATMaster, ItemProperty.NumberOfDecimals, "AlarmStatus.Alarm2", ItemProperty.NumberOfDecimals)]
[MappingDependency(MappingDependencyCategory.ATMaster, ItemProperty.Type, "AlarmStatus.Alarm2", ItemProperty.Type)]
[MappingDependency(MappingDependencyCategory.ATMaster, ItemProperty.Nominal, "AlarmStatus.Alarm2", ItemProperty.Nominal)]
[MappingDependency(MappingDependencyCategory.ATMaster, ItemProperty.Value, "AlarmStatus.Alarm2", ItemProperty.Nominal)]
[MappingDependency(MappingDependencyCategory.ATMaster, ItemProperty.Unit, "AlarmStatus.Alarm2", ItemProperty.Unit)]
[MappingDependency(MappingDependencyCategory.ATMaster, ItemProperty.Min, "AlarmStatus.Alarm2", ItemProperty.Min)]
[MappingDependency(MappingDependencyCategory.ATMaster, ItemProperty.Value, "AlarmStatus.Alarm2", ItemProperty.Value)]
[ParameterMapping("AlarmStatus_2")]
[MappingDependency(MappingDependencyCategory.ATMaster, ItemProperty.Increment, "AlarmStatus.Alarm2", ItemProperty.Increment)]
		public double GetAlarm2()
			{
			// Changing this key without changing the attributes above would leave the declared
			// dependencies pointing at AlarmStatus.Alarm2 while the method reads another entry.
			return Register.Get("AlarmStatus.Alarm2");
			}
/// <summary>
/// To check an alarm getter, confirm that its key appears in all eight attributes and in the
/// Register.Get call.
/// </summary>
[MappingDependency(MappingDependencyCategory.ATMaster, ItemProperty.Min, "AlarmStatus.Alarm3", ItemProperty.Min)]
[MappingDependency(MappingDependencyCategory.ATMaster, ItemProperty.Unit, "AlarmStatus.Alarm3", ItemProperty.Unit)]
[MappingDependency(MappingDependencyCategory.ATMaster, ItemProperty.Value, "AlarmStatus.Alarm3", ItemProperty.Nominal)]
[MappingDependency(MappingDependencyCategory.ATMaster, ItemProperty.Value, "AlarmStatus.Alarm3", ItemProperty.Value)]
[MappingDependency(MappingDependencyCategory.ATMaster, ItemProperty.Type, "AlarmStatus.Alarm3", ItemProperty.Type)]
[MappingDependency(MappingDependencyCategory.ATMaster, ItemProperty.Increment, "AlarmStatus.Alarm3", ItemProperty.Increment)]
[ParameterMapping("AlarmStatus_3")]
[MappingDependency(MappingDependencyCategory.ATMaster, ItemProperty.NumberOfDecimals, "AlarmStatus.Alarm3", ItemProperty.NumberOfDecimals)]
[MappingDependency(MappingDependencyCategory.ATMaster, ItemProperty.Nominal, "AlarmStatus.Alarm3", ItemProperty.Nominal)]
		public double GetAlarm3()
			{
			// The value is read on each call and nothing is cached in this class, so two calls can
			// return different values if the register entry changes in between.
			return Register.Get("AlarmStatus.Alarm3");
			}
/// <summary>
/// Here the ParameterMapping attribute comes first; as noted above, source order of attributes
/// carries no meaning.
/// </summary>
[ParameterMapping("AlarmStatus_4")]
[MappingDependency(MappingDependencyCategory.ATMaster, ItemProperty.Increment, "AlarmStatus.Alarm4", ItemProperty.Increment)]
[MappingDependency(MappingDependencyCategory.ATMaster, ItemProperty.Min, "AlarmStatus.Alarm4", ItemProperty.Min)]
[MappingDependency(MappingDependencyCategory.ATMaster, ItemProperty.Value, "AlarmStatus.Alarm4", ItemProperty.Value)]
[MappingDependency(MappingDependencyCategory.ATMaster, ItemProperty.Nominal, "AlarmStatus.Alarm4", ItemProperty.Nominal)]
[MappingDependency(MappingDependencyCategory.ATMaster, ItemProperty.Unit, "AlarmStatus.Alarm4", ItemProperty.Unit)]
[MappingDependency(MappingDependencyCategory.ATMaster, ItemProperty.Type, "AlarmStatus.Alarm4", ItemProperty.Type)]
[MappingDependency(MappingDependencyCategory.ATMaster, ItemProperty.NumberOfDecimals, "AlarmStatus.Alarm4", ItemProperty.NumberOfDecimals)]
[MappingDependency(MappingDependencyCategory.ATMaster, ItemProperty.Value, "AlarmStatus.Alarm4", ItemProperty.Nominal)]
		public double GetAlarm4()
			{
			// Any exception or special value from Register.Get for this key passes straight to the
			// caller; there is no try/catch or fallback here.
			return Register.Get("AlarmStatus.Alarm4");
			}
/// <summary>
/// Alarm5 keeps the same Value-to-Nominal pairing as the other alarms.
/// </summary>
[MappingDependency(MappingDependencyCategory.ATMaster, ItemProperty.Min, "AlarmStatus.Alarm5", ItemProperty.Min)]
[MappingDependency(MappingDependencyCategory.ATMaster, ItemProperty.Unit, "AlarmStatus.Alarm5", ItemProperty.Unit)]
[MappingDependency(MappingDependencyCategory.ATMaster, ItemProperty.Value, "AlarmStatus.Alarm5", ItemProperty.Nominal)]
[MappingDependency(MappingDependencyCategory.ATMaster, ItemProperty.Type, "AlarmStatus.Alarm5", ItemProperty.Type)]
[MappingDependency(MappingDependencyCategory.ATMaster, ItemProperty.Value, "AlarmStatus.Alarm5", ItemProperty.Value)]
[ParameterMapping("AlarmStatus_5")]
[MappingDependency(MappingDependencyCategory.ATMaster, ItemProperty.NumberOfDecimals, "AlarmStatus.Alarm5", ItemProperty.NumberOfDecimals)]
[MappingDependency(MappingDependencyCategory.ATMaster, ItemProperty.Nominal, "AlarmStatus.Alarm5", ItemProperty.Nominal)]
[MappingDependency(MappingDependencyCategory.ATMaster, ItemProperty.Increment, "AlarmStatus.Alarm5", ItemProperty.Increment)]
		public double GetAlarm5()
			{
			return Register.Get("AlarmStatus.Alarm5");
			}
/// <summary>
/// The number in the parameter name and the number in the key must be kept in step by hand, since
/// nothing derives one from the other.
/// </summary>
[MappingDependency(MappingDependencyCategory.ATMaster, ItemProperty.Nominal, "AlarmStatus.Alarm6", ItemProperty.Nominal)]
[MappingDependency(MappingDependencyCategory.ATMaster, ItemProperty.Type, "AlarmStatus.Alarm6", ItemProperty.Type)]
[MappingDependency(MappingDependencyCategory.ATMaster, ItemProperty.NumberOfDecimals, "AlarmStatus.Alarm6", ItemProperty.NumberOfDecimals)]
[MappingDependency(MappingDependencyCategory.ATMaster, ItemProperty.Increment, "AlarmStatus.Alarm6", ItemProperty.Increment)]
[MappingDependency(MappingDependencyCategory.ATMaster, ItemProperty.Value, "AlarmStatus.Alarm6", ItemProperty.Value)]
[ParameterMapping("AlarmStatus_6")]
[MappingDependency(MappingDependencyCategory.ATMaster, ItemProperty.Value, "AlarmStatus.Alarm6", ItemProperty.Nominal)]
[MappingDependency(MappingDependencyCategory.ATMaster, ItemProperty.Unit, "AlarmStatus.Alarm6", ItemProperty.Unit)]
[MappingDependency(MappingDependencyCategory.ATMaster, ItemProperty.Min, "AlarmStatus.Alarm6", ItemProperty.Min)]
		public double GetAlarm6()
			{
			// The Alarm6 reading is returned as is, with no mapping between alarm numbers.
			return Register.Get("AlarmStatus.Alarm6");
			}
/// <summary>
/// Adding another alarm parameter means copying this block: a new method, its ParameterMapping name
/// and eight dependencies, with the number changed in every key string.
/// </summary>
[MappingDependency(MappingDependencyCategory.ATMaster, ItemProperty.Unit, "AlarmStatus.Alarm7", ItemProperty.Unit)]
[MappingDependency(MappingDependencyCategory.ATMaster, ItemProperty.Min, "AlarmStatus.Alarm7", ItemProperty.Min)]
[MappingDependency(MappingDependencyCategory.ATMaster, ItemProperty.Nominal, "AlarmStatus.Alarm7", ItemProperty.Nominal)]
[MappingDependency(MappingDependencyCategory.ATMaster, ItemProperty.Value, "AlarmStatus.Alarm7", ItemProperty.Value)]
[MappingDependency(MappingDependencyCategory.ATMaster, ItemProperty.NumberOfDecimals, "AlarmStatus.Alarm7", ItemProperty.NumberOfDecimals)]
[MappingDependency(MappingDependencyCategory.ATMaster, ItemProperty.Type, "AlarmStatus.Alarm7", ItemProperty.Type)]
[MappingDependency(MappingDependencyCategory.ATMaster, ItemProperty.Increment, "AlarmStatus.Alarm7", ItemProperty.Increment)]
[ParameterMapping("AlarmStatus_7")]
[MappingDependency(MappingDependencyCategory.ATMaster, ItemProperty.Value, "AlarmStatus.Alarm7", ItemProperty.Nominal)]
		public double GetAlarm7()
			{
			// Same direct read as the other alarms; the double is returned as is.
			return Register.Get("AlarmStatus.Alarm7");
			}
		}
	}
