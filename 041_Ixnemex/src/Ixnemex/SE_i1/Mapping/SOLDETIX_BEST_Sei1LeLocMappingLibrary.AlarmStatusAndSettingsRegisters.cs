// using Ixnemex.SE_i1.Model;
// using Ixnemex.SE_i1.Extension;
// using Ixnemex.SE_i1.Configuration;
// using Ixnemex.Core.Extension;
// using Ixnemex.Core.Model;
// using Ixnemex.Core.Utilities;
// using Ixnemex.DataFoundation.Protocol;
// using Ixnemex.Datalog.Configuration;
using Ixnemex.Mapping.Models;
// using Ixnemex.Protocol.Utilities;

// using static Ixnemex.Common.Utilities.CompareUtils;
using static Ixnemex.Core.Mapping.ItemProperty;
// using static Ixnemex.SE_i1.Mapping.Sei1Address;
// using static Ixnemex.SE_i1.Model.Sei1ParameterTable;

namespace Ixnemex.SE_i1.Mapping
{
	// [Ixnemex.Mapping.Mapping.MappingLibraryIdentityAttribute("b7e29be42464af9f8ebccc64400e976cab5a550f", Ixnemex.Mapping.Mapping.CodeGenTime.Unspecified, new string[] { "SOLDETIX", "BEST" })]
	public partial class SOLDETIX_BEST_Sei1LeLocMappingLibrary : Sei1MappingLibrary 
	{
		/// <summary>
		/// Exposes parameter Envelope_Y3 under register key Envelope.Y3 with the ReadOnly flag. The
		/// parameter dependency lists the name and the Value property the body reads. The helper
		/// dependency names the one helper it calls. Both strings in the attributes should be
		/// edited together with the literals in the body, so the declared dependencies match what
		/// is actually read and called.
		/// </summary>
		[Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Envelope.Y3", Ixnemex.Mapping.Models.MappingAttrFlags.ReadOnly)]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
		[Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("Envelope_Y3", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
		public double MapEnvelopeY33()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_Y3"), Parameter.DisplayFormat("Envelope_Y3")));
		}
		
		/// <summary>
		/// The Envelope keys are built differently from the rest of this class. Register
		/// Envelope.Y4 reads parameter Envelope_Y4, with an underscore in place of the dot and no
		/// _USER prefix. Keys such as AlarmStatus.Count read _USER.AlarmStatus.Count, which keeps
		/// the dot and adds the prefix.
		/// </summary>
		[Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Envelope.Y4", Ixnemex.Mapping.Models.MappingAttrFlags.ReadOnly)]
		[Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("Envelope_Y4", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
		public double MapEnvelopeY43()
		{
			// Only the parameter name differs from the Y3 body. It appears twice, once for Get and
			// once for DisplayFormat, so the value and its format always come from the same
			// parameter. A typo in one of the two would pair a value with another parameter's
			// format.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_Y4"), Parameter.DisplayFormat("Envelope_Y4")));
		}
		
		/// <summary>
		/// MapEnvelopeY53 maps Envelope.Y5, so the trailing 3 is part of the method name and not an
		/// index. Find the register a method serves by its attribute string, not by parsing the
		/// method name.
		/// </summary>
		[Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Envelope.Y5", Ixnemex.Mapping.Models.MappingAttrFlags.ReadOnly)]
		[Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("Envelope_Y5", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
		public double MapEnvelopeY53()
		{
			// The return type is double for every Envelope entry, whatever numeric type the helper
			// yields. Callers always receive a double.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_Y5"), Parameter.DisplayFormat("Envelope_Y5")));
		}
		
		/// <summary>
		/// On Y3 and Y7 the helper dependency is listed before the parameter dependency, and here
		/// it comes after. The order of attributes on a member carries no meaning in C#, so this
		/// difference changes nothing that is declared.
		/// </summary>
		[Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Envelope.Y6", Ixnemex.Mapping.Models.MappingAttrFlags.ReadOnly)]
		[Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("Envelope_Y6", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
		public double MapEnvelopeY63()
		{
			// The ItemProperty array names only Value. The declared dependency therefore covers
			// the parameter's value, even though the body also reads that parameter's display
			// format.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_Y6"), Parameter.DisplayFormat("Envelope_Y6")));
		}
		
		/// <summary>
		/// Same shape as Y3, with the helper dependency placed first. The register key Envelope.Y7
		/// maps to parameter Envelope_Y7.
		/// </summary>
		[Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Envelope.Y7", Ixnemex.Mapping.Models.MappingAttrFlags.ReadOnly)]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
		[Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("Envelope_Y7", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
		public double MapEnvelopeY73()
		{
			// The conversion is applied to the helper's output and not to the raw parameter. The
			// raw value only reaches the caller through MapRegisterValueNumericDirect.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_Y7"), Parameter.DisplayFormat("Envelope_Y7")));
		}
		
		/// <summary>
		/// Envelope.Y8 follows the Envelope pattern, reading Envelope_Y8 with a ReadOnly flag and a
		/// double result.
		/// </summary>
		[Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Envelope.Y8", Ixnemex.Mapping.Models.MappingAttrFlags.ReadOnly)]
		[Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("Envelope_Y8", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
		public double MapEnvelopeY83()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_Y8"), Parameter.DisplayFormat("Envelope_Y8")));
		}
		
		/// <summary>
		/// Envelope.Y9 is the last Envelope entry in this class. It reads Envelope_Y9 the same way
		/// as the entries above it.
		/// </summary>
		[Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Envelope.Y9", Ixnemex.Mapping.Models.MappingAttrFlags.ReadOnly)]
		[Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("Envelope_Y9", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
		public double MapEnvelopeY93()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_Y9"), Parameter.DisplayFormat("Envelope_Y9")));
		}
		
		/// <summary>
		/// The AlarmStatus group reads one _USER.AlarmStatus parameter per register through the
		/// numeric helper. Even a value named Count comes back as a double, because every numeric
		/// mapping here shares that return type.
		/// </summary>
		[Ixnemex.Mapping.Mapping.RegisterMappingAttribute("AlarmStatus.Count", Ixnemex.Mapping.Models.MappingAttrFlags.ReadOnly)]
		[Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.AlarmStatus.Count", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
		public double MapAlarmStatusCount2()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.Count"), Parameter.DisplayFormat("_USER.AlarmStatus.Count")));
		}
		
		/// <summary>
		/// CountList is returned as a single double and not as a collection. Its parameter goes
		/// through the same numeric helper as a scalar, so nothing in this class splits it into
		/// elements.
		/// </summary>
		[Ixnemex.Mapping.Mapping.RegisterMappingAttribute("AlarmStatus.CountList", Ixnemex.Mapping.Models.MappingAttrFlags.ReadOnly)]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
		[Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.AlarmStatus.CountList", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
		public double MapAlarmStatusCountList2()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.CountList"), Parameter.DisplayFormat("_USER.AlarmStatus.CountList")));
		}
		
		/// <summary>
		/// State is passed through as a number. This class does not decode it into named states or
		/// compare it against any value.
		/// </summary>
		[Ixnemex.Mapping.Mapping.RegisterMappingAttribute("AlarmStatus.State", Ixnemex.Mapping.Models.MappingAttrFlags.ReadOnly)]
		[Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.AlarmStatus.State", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
		public double MapAlarmStatusState2()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.State"), Parameter.DisplayFormat("_USER.AlarmStatus.State")));
		}
		
		/// <summary>
		/// Severity follows the same one-parameter numeric path as State, with no mapping from
		/// numbers to levels done here.
		/// </summary>
		[Ixnemex.Mapping.Mapping.RegisterMappingAttribute("AlarmStatus.Severity", Ixnemex.Mapping.Models.MappingAttrFlags.ReadOnly)]
		[Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.AlarmStatus.Severity", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
		public double MapAlarmStatusSeverity2()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.Severity"), Parameter.DisplayFormat("_USER.AlarmStatus.Severity")));
		}
		
		/// <summary>
		/// Locked is returned as a double and not as a bool. A caller testing it must compare the
		/// number itself.
		/// </summary>
		[Ixnemex.Mapping.Mapping.RegisterMappingAttribute("AlarmStatus.Locked", Ixnemex.Mapping.Models.MappingAttrFlags.ReadOnly)]
		[Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.AlarmStatus.Locked", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
		public double MapAlarmStatusLocked2()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.Locked"), Parameter.DisplayFormat("_USER.AlarmStatus.Locked")));
		}
		
		/// <summary>
		/// ResetLevel is read-only here like every other mapping in this class. The class contains
		/// no method that writes it.
		/// </summary>
		[Ixnemex.Mapping.Mapping.RegisterMappingAttribute("AlarmStatus.ResetLevel", Ixnemex.Mapping.Models.MappingAttrFlags.ReadOnly)]
		[Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.AlarmStatus.ResetLevel", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
		public double MapAlarmStatusResetLevel2()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.ResetLevel"), Parameter.DisplayFormat("_USER.AlarmStatus.ResetLevel")));
		}
		
		/// <summary>
		/// The Alarm entries appear in lexical order: Alarm1, Alarm10, Alarm2 and so on. Each reads
		/// _USER.AlarmStatus.AlarmN, where N is the number in its own register key.
		/// </summary>
		[Ixnemex.Mapping.Mapping.RegisterMappingAttribute("AlarmStatus.Alarm1", Ixnemex.Mapping.Models.MappingAttrFlags.ReadOnly)]
		[Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.AlarmStatus.Alarm1", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
		public double MapAlarmStatusAlarm12()
		{
			// MapAlarmStatusAlarm12 reads Alarm1 and not Alarm12. The method name adds a 2 to the
			// key's last segment.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.Alarm1"), Parameter.DisplayFormat("_USER.AlarmStatus.Alarm1")));
		}
		
		/// <summary>
		/// This method is MapAlarmStatusAlarm102, but its attribute maps AlarmStatus.Alarm10. Under
		/// the same naming, the 10 in the key became 102 in the method name, so 102 is not an alarm
		/// number.
		/// </summary>
		[Ixnemex.Mapping.Mapping.RegisterMappingAttribute("AlarmStatus.Alarm10", Ixnemex.Mapping.Models.MappingAttrFlags.ReadOnly)]
		[Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.AlarmStatus.Alarm10", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
		public double MapAlarmStatusAlarm102()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.Alarm10"), Parameter.DisplayFormat("_USER.AlarmStatus.Alarm10")));
		}
		
		/// <summary>
		/// Alarm2 through Alarm6 repeat the Alarm1 shape. Only the digit changes, in the attribute,
		/// in both body literals and in the method-name suffix.
		/// </summary>
		[Ixnemex.Mapping.Mapping.RegisterMappingAttribute("AlarmStatus.Alarm2", Ixnemex.Mapping.Models.MappingAttrFlags.ReadOnly)]
		[Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.AlarmStatus.Alarm2", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
		public double MapAlarmStatusAlarm22()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.Alarm2"), Parameter.DisplayFormat("_USER.AlarmStatus.Alarm2")));
		}
		
		[Ixnemex.Mapping.Mapping.RegisterMappingAttribute("AlarmStatus.Alarm3", Ixnemex.Mapping.Models.MappingAttrFlags.ReadOnly)]
		[Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.AlarmStatus.Alarm3", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
		public double MapAlarmStatusAlarm32()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.Alarm3"), Parameter.DisplayFormat("_USER.AlarmStatus.Alarm3")));
		}
		
		[Ixnemex.Mapping.Mapping.RegisterMappingAttribute("AlarmStatus.Alarm4", Ixnemex.Mapping.Models.MappingAttrFlags.ReadOnly)]
		[Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.AlarmStatus.Alarm4", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
		public double MapAlarmStatusAlarm42()
		{
			// When adding or renaming an alarm entry, the number in the register key, the
			// parameter literal in the attribute and the two literals here must all agree. A
			// mismatch would read one alarm's parameter under another alarm's key.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.Alarm4"), Parameter.DisplayFormat("_USER.AlarmStatus.Alarm4")));
		}
		
		[Ixnemex.Mapping.Mapping.RegisterMappingAttribute("AlarmStatus.Alarm5", Ixnemex.Mapping.Models.MappingAttrFlags.ReadOnly)]
		[Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.AlarmStatus.Alarm5", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
		public double MapAlarmStatusAlarm52()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.Alarm5"), Parameter.DisplayFormat("_USER.AlarmStatus.Alarm5")));
		}
		
		[Ixnemex.Mapping.Mapping.RegisterMappingAttribute("AlarmStatus.Alarm6", Ixnemex.Mapping.Models.MappingAttrFlags.ReadOnly)]
		[Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.AlarmStatus.Alarm6", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
		public double MapAlarmStatusAlarm62()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.Alarm6"), Parameter.DisplayFormat("_USER.AlarmStatus.Alarm6")));
		}
		
		/// <summary>
		/// From Alarm7 on, the method names drop the trailing 2, so MapAlarmStatusAlarm7 maps
		/// Alarm7. Name suffixes are not uniform even within one group.
		/// </summary>
		[Ixnemex.Mapping.Mapping.RegisterMappingAttribute("AlarmStatus.Alarm7", Ixnemex.Mapping.Models.MappingAttrFlags.ReadOnly)]
		[Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.AlarmStatus.Alarm7", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
		public double MapAlarmStatusAlarm7()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.Alarm7"), Parameter.DisplayFormat("_USER.AlarmStatus.Alarm7")));
		}
		
		[Ixnemex.Mapping.Mapping.RegisterMappingAttribute("AlarmStatus.Alarm8", Ixnemex.Mapping.Models.MappingAttrFlags.ReadOnly)]
		[Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.AlarmStatus.Alarm8", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
		public double MapAlarmStatusAlarm8()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.Alarm8"), Parameter.DisplayFormat("_USER.AlarmStatus.Alarm8")));
		}
		
		/// <summary>
		/// Alarm9 reads _USER.AlarmStatus.Alarm9 and is the last of the alarm entries.
		/// </summary>
		[Ixnemex.Mapping.Mapping.RegisterMappingAttribute("AlarmStatus.Alarm9", Ixnemex.Mapping.Models.MappingAttrFlags.ReadOnly)]
		[Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.AlarmStatus.Alarm9", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
		public double MapAlarmStatusAlarm9()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.Alarm9"), Parameter.DisplayFormat("_USER.AlarmStatus.Alarm9")));
		}
		
		/// <summary>
		/// The COM1 group reads _USER.COM1 parameters through the numeric helper. The port address
		/// is returned as a double like every other setting here.
		/// </summary>
		[Ixnemex.Mapping.Mapping.RegisterMappingAttribute("COM1.Address", Ixnemex.Mapping.Models.MappingAttrFlags.ReadOnly)]
		[Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.COM1.Address", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
		public double MapCom1Address2()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.COM1.Address"), Parameter.DisplayFormat("_USER.COM1.Address")));
		}
		
		[Ixnemex.Mapping.Mapping.RegisterMappingAttribute("COM1.Baudrate", Ixnemex.Mapping.Models.MappingAttrFlags.ReadOnly)]
		[Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.COM1.Baudrate", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
		public double MapCom1Baudrate2()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.COM1.Baudrate"), Parameter.DisplayFormat("_USER.COM1.Baudrate")));
		}
		
		/// <summary>
		/// MapCom1PacketCnt has no trailing 2, unlike its COM1 neighbours. This confirms again that
		/// the suffix cannot be relied on.
		/// </summary>
		[Ixnemex.Mapping.Mapping.RegisterMappingAttribute("COM1.PacketCnt", Ixnemex.Mapping.Models.MappingAttrFlags.ReadOnly)]
		[Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.COM1.PacketCnt", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
		public double MapCom1PacketCnt()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.COM1.PacketCnt"), Parameter.DisplayFormat("_USER.COM1.PacketCnt")));
		}
		
		/// <summary>
		/// Parity is returned as a number. Any translation into a parity mode happens outside this
		/// class.
		/// </summary>
		[Ixnemex.Mapping.Mapping.RegisterMappingAttribute("COM1.Parity", Ixnemex.Mapping.Models.MappingAttrFlags.ReadOnly)]
		[Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.COM1.Parity", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
		public double MapCom1Parity2()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.COM1.Parity"), Parameter.DisplayFormat("_USER.COM1.Parity")));
		}
		
		/// <summary>
		/// StopBits uses the same path as Parity, so the returned value is whatever numeric form
		/// the helper produces.
		/// </summary>
		[Ixnemex.Mapping.Mapping.RegisterMappingAttribute("COM1.StopBits", Ixnemex.Mapping.Models.MappingAttrFlags.ReadOnly)]
		[Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.COM1.StopBits", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
		public double MapCom1StopBits2()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.COM1.StopBits"), Parameter.DisplayFormat("_USER.COM1.StopBits")));
		}
		
		/// <summary>
		/// TimedRsetCfg.Enabled reaches callers as a double and not as a bool. Treating it as on or
		/// off means comparing the number itself.
		/// </summary>
		[Ixnemex.Mapping.Mapping.RegisterMappingAttribute("TimedRsetCfg.Enabled", Ixnemex.Mapping.Models.MappingAttrFlags.ReadOnly)]
		[Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.TimedRsetCfg.Enabled", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
		public double MapTimedRsetCfgEnabled()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.TimedRsetCfg.Enabled"), Parameter.DisplayFormat("_USER.TimedRsetCfg.Enabled")));
		}
		
		/// <summary>
		/// Interval carries no unit conversion in this method. Any unit comes only from the
		/// parameter and its display format.
		/// </summary>
		[Ixnemex.Mapping.Mapping.RegisterMappingAttribute("TimedRsetCfg.Interval", Ixnemex.Mapping.Models.MappingAttrFlags.ReadOnly)]
		[Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.TimedRsetCfg.Interval", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
		public double MapTimedRsetCfgInterval()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.TimedRsetCfg.Interval"), Parameter.DisplayFormat("_USER.TimedRsetCfg.Interval")));
		}
		
		/// <summary>
		/// The ResetTypeCfg group has a single entry here, PressLimits, which is read numerically
		/// like the settings above.
		/// </summary>
		[Ixnemex.Mapping.Mapping.RegisterMappingAttribute("ResetTypeCfg.PressLimits", Ixnemex.Mapping.Models.MappingAttrFlags.ReadOnly)]
		[Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.ResetTypeCfg.PressLimits", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
		public double MapResetTypeCfgPressLimits()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.ResetTypeCfg.PressLimits"), Parameter.DisplayFormat("_USER.ResetTypeCfg.PressLimits")));
		}
		
		/// <summary>
		/// Text mappings differ from numeric ones in three places: the helper named is
		/// MapRegisterValueTextDirect, the parameter is read through GetAsString, and the method
		/// returns string. The dependency attribute still declares Value as the property read.
		/// </summary>
		[Ixnemex.Mapping.Mapping.RegisterMappingAttribute("CompInfo.CustomerId", Ixnemex.Mapping.Models.MappingAttrFlags.ReadOnly)]
		[Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.CompInfo.CustomerId", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueTextDirect")]
		public string MapCompInfoCustomerId()
		{
			// The text path passes only the string value, with no DisplayFormat call, so no format
			// travels with text parameters. ToStr converts the helper's result into the returned
			// string.
			return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.CompInfo.CustomerId")));
		}
		
		[Ixnemex.Mapping.Mapping.RegisterMappingAttribute("CompInfo.Location", Ixnemex.Mapping.Models.MappingAttrFlags.ReadOnly)]
		[Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.CompInfo.Location", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueTextDirect")]
		public string MapCompInfoLocation()
		{
			return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.CompInfo.Location")));
		}
		
		/// <summary>
		/// Serial is read as text, which keeps any characters in it instead of forcing the value
		/// through the numeric helper.
		/// </summary>
		[Ixnemex.Mapping.Mapping.RegisterMappingAttribute("CompInfo.Serial", Ixnemex.Mapping.Models.MappingAttrFlags.ReadOnly)]
		[Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.CompInfo.Serial", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueTextDirect")]
		public string MapCompInfoSerial()
		{
			return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.CompInfo.Serial")));
		}
		
		/// <summary>
		/// UserSerial is a separate parameter from Serial, and each mapping reads only its own
		/// name.
		/// </summary>
		[Ixnemex.Mapping.Mapping.RegisterMappingAttribute("CompInfo.UserSerial", Ixnemex.Mapping.Models.MappingAttrFlags.ReadOnly)]
		[Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.CompInfo.UserSerial", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueTextDirect")]
		public string MapCompInfoUserSerial()
		{
			return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.CompInfo.UserSerial")));
		}
		
		/// <summary>
		/// The Config group returns type codes as doubles through the numeric helper. No names for
		/// those codes are resolved in this class.
		/// </summary>
		[Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Config.CprType", Ixnemex.Mapping.Models.MappingAttrFlags.ReadOnly)]
		[Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Config.CprType", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
		public double MapConfigCprType()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Config.CprType"), Parameter.DisplayFormat("_USER.Config.CprType")));
		}
		
		[Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Config.EconType", Ixnemex.Mapping.Models.MappingAttrFlags.ReadOnly)]
		[Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Config.EconType", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
		public double MapConfigEconType()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Config.EconType"), Parameter.DisplayFormat("_USER.Config.EconType")));
		}
		
		/// <summary>
		/// RfgType follows the same numeric pattern as CprType and EconType.
		/// </summary>
		[Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Config.RfgType", Ixnemex.Mapping.Models.MappingAttrFlags.ReadOnly)]
		[Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Config.RfgType", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
		public double MapConfigRfgType()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Config.RfgType"), Parameter.DisplayFormat("_USER.Config.RfgType")));
		}
		
		[Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Config.OilType", Ixnemex.Mapping.Models.MappingAttrFlags.ReadOnly)]
		[Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Config.OilType", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
		public double MapConfigOilType()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Config.OilType"), Parameter.DisplayFormat("_USER.Config.OilType")));
		}
		
		/// <summary>
		/// Date is read through the numeric path and returned as a double. DisplayFormat is the
		/// only formatting input, so this method produces no date object.
		/// </summary>
		[Ixnemex.Mapping.Mapping.RegisterMappingAttribute("DateAndTime.Date", Ixnemex.Mapping.Models.MappingAttrFlags.ReadOnly)]
		[Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.DateAndTime.Date", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
		public double MapDateAndTimeDate()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.DateAndTime.Date"), Parameter.DisplayFormat("_USER.DateAndTime.Date")));
		}
		
		/// <summary>
		/// Time mirrors Date. It is one parameter and one double, and neither mapping combines the
		/// two values.
		/// </summary>
		[Ixnemex.Mapping.Mapping.RegisterMappingAttribute("DateAndTime.Time", Ixnemex.Mapping.Models.MappingAttrFlags.ReadOnly)]
		[Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.DateAndTime.Time", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
		public double MapDateAndTimeTime()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.DateAndTime.Time"), Parameter.DisplayFormat("_USER.DateAndTime.Time")));
		}
		
		/// <summary>
		/// Info.AppVersion is a text mapping like the CompInfo entries, so the value is read as a
		/// string and never converted to a number.
		/// </summary>
		[Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Info.AppVersion", Ixnemex.Mapping.Models.MappingAttrFlags.ReadOnly)]
		[Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Info.AppVersion", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueTextDirect")]
		public string MapInfoAppVersion()
		{
			return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.Info.AppVersion")));
		}
		
	}
}
