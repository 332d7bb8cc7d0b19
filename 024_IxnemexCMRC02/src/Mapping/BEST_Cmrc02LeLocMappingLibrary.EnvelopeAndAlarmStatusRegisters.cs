namespace Ixnemex.CM_RC_02.Mapping
{
	using Ixnemex.Core.Mapping;
	using Ixnemex.Mapping.Mapping;
	using Ixnemex.Mapping.Models;

	public partial class BEST_Cmrc02LeLocMappingLibrary : Mapping.Cmrc02MappingLibrary
	{
		#region Mapping functions

		/// <summary>
		/// The attribute names the register in dotted form, "Envelope.StopTime", while the
		/// parameter key uses an underscore, "Envelope_StopTime". These are separate strings, and
		/// changing one does not change the other. The helper dependency names
		/// MapRegisterValueNumericDirect by string, so renaming that helper leaves this text stale.
		/// </summary>
		[RegisterMapping("Envelope.StopTime", MappingAttrFlags.REG), MappingParameterDependency("Envelope_StopTime", new[] { ItemProperty.Path }), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapEnvelopeStopTime()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_StopTime"), Parameter.DisplayFormat("Envelope_StopTime")));
		}

		/// <summary>
		/// The method name ends in a digit that is not part of any key, giving MapEnvelopeX15 for
		/// point X1. The strings in the attribute and body decide what is read, so renaming the
		/// method changes neither.
		/// </summary>
		[RegisterMapping("Envelope.X1", MappingAttrFlags.REG), MappingParameterDependency("Envelope_X1", new[] { ItemProperty.Path }), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapEnvelopeX15()
		{
			// Only the literal "Envelope_X1" is used here. A typo in either of the two calls would
			// read one parameter's value with another parameter's format.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_X1"), Parameter.DisplayFormat("Envelope_X1")));
		}

		/// <summary>
		/// The points are listed in text order, so X10 comes between X1 and X2. The order of the
		/// methods has no effect on what each one reads.
		/// </summary>
		[RegisterMapping("Envelope.X10", MappingAttrFlags.REG), MappingParameterDependency("Envelope_X10", new[] { ItemProperty.Path }), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapEnvelopeX106()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_X10"), Parameter.DisplayFormat("Envelope_X10")));
		}

		/// <summary>
		/// Like every envelope point, X2 reads its key without the "_USER." prefix used further
		/// down by the alarm and configuration keys. Adding or removing that prefix changes which
		/// parameter is fetched.
		/// </summary>
		[RegisterMapping("Envelope.X2", MappingAttrFlags.REG), MappingParameterDependency("Envelope_X2", new[] { ItemProperty.Path }), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapEnvelopeX26()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_X2"), Parameter.DisplayFormat("Envelope_X2")));
		}

		[RegisterMapping("Envelope.X3", MappingAttrFlags.REG), MappingParameterDependency("Envelope_X3", new[] { ItemProperty.Path }), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapEnvelopeX36()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_X3"), Parameter.DisplayFormat("Envelope_X3")));
		}

		[RegisterMapping("Envelope.X4", MappingAttrFlags.REG), MappingParameterDependency("Envelope_X4", new[] { ItemProperty.Path }), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapEnvelopeX46()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_X4"), Parameter.DisplayFormat("Envelope_X4")));
		}

		/// <summary>
		/// The X points from X1 to X10 differ only in the number inside their key strings. When
		/// adding another point, change all three key occurrences together, along with the register
		/// name in RegisterMapping.
		/// </summary>
		[RegisterMapping("Envelope.X5", MappingAttrFlags.REG), MappingParameterDependency("Envelope_X5", new[] { ItemProperty.Path }), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapEnvelopeX56()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_X5"), Parameter.DisplayFormat("Envelope_X5")));
		}

		[RegisterMapping("Envelope.X6", MappingAttrFlags.REG), MappingParameterDependency("Envelope_X6", new[] { ItemProperty.Path }), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapEnvelopeX66()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_X6"), Parameter.DisplayFormat("Envelope_X6")));
		}

		[RegisterMapping("Envelope.X7", MappingAttrFlags.REG), MappingParameterDependency("Envelope_X7", new[] { ItemProperty.Path }), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapEnvelopeX76()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_X7"), Parameter.DisplayFormat("Envelope_X7")));
		}

		[RegisterMapping("Envelope.X8", MappingAttrFlags.REG), MappingParameterDependency("Envelope_X8", new[] { ItemProperty.Path }), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapEnvelopeX86()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_X8"), Parameter.DisplayFormat("Envelope_X8")));
		}

		/// <summary>
		/// X9 is the last X point in text order. Its method name ends in 5 rather than the 6 used
		/// by most neighbours; this is only a name difference and does not affect the key.
		/// </summary>
		[RegisterMapping("Envelope.X9", MappingAttrFlags.REG), MappingParameterDependency("Envelope_X9", new[] { ItemProperty.Path }), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapEnvelopeX95()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_X9"), Parameter.DisplayFormat("Envelope_X9")));
		}

		/// <summary>
		/// The Y points repeat the X pattern with keys "Envelope_Y1" through "Envelope_Y10". Each
		/// is read on its own, so nothing here pairs a Y value with its X value or checks that the
		/// points are ordered.
		/// </summary>
		[RegisterMapping("Envelope.Y1", MappingAttrFlags.REG), MappingParameterDependency("Envelope_Y1", new[] { ItemProperty.Path }), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapEnvelopeY15()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_Y1"), Parameter.DisplayFormat("Envelope_Y1")));
		}

		/// <summary>
		/// Y10 again follows Y1 in text order. The trailing digits of the method names in the Y
		/// group differ from those in the X group and are not used by any string in these methods.
		/// </summary>
		[RegisterMapping("Envelope.Y10", MappingAttrFlags.REG), MappingParameterDependency("Envelope_Y10", new[] { ItemProperty.Path }), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapEnvelopeY105()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_Y10"), Parameter.DisplayFormat("Envelope_Y10")));
		}

		[RegisterMapping("Envelope.Y2", MappingAttrFlags.REG), MappingParameterDependency("Envelope_Y2", new[] { ItemProperty.Path }), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapEnvelopeY22()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_Y2"), Parameter.DisplayFormat("Envelope_Y2")));
		}

		[RegisterMapping("Envelope.Y3", MappingAttrFlags.REG), MappingParameterDependency("Envelope_Y3", new[] { ItemProperty.Path }), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapEnvelopeY32()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_Y3"), Parameter.DisplayFormat("Envelope_Y3")));
		}

		[RegisterMapping("Envelope.Y4", MappingAttrFlags.REG), MappingParameterDependency("Envelope_Y4", new[] { ItemProperty.Path }), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapEnvelopeY42()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_Y4"), Parameter.DisplayFormat("Envelope_Y4")));
		}

		[RegisterMapping("Envelope.Y5", MappingAttrFlags.REG), MappingParameterDependency("Envelope_Y5", new[] { ItemProperty.Path }), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapEnvelopeY52()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_Y5"), Parameter.DisplayFormat("Envelope_Y5")));
		}

		[RegisterMapping("Envelope.Y6", MappingAttrFlags.REG), MappingParameterDependency("Envelope_Y6", new[] { ItemProperty.Path }), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapEnvelopeY62()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_Y6"), Parameter.DisplayFormat("Envelope_Y6")));
		}

		[RegisterMapping("Envelope.Y7", MappingAttrFlags.REG), MappingParameterDependency("Envelope_Y7", new[] { ItemProperty.Path }), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapEnvelopeY72()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_Y7"), Parameter.DisplayFormat("Envelope_Y7")));
		}

		[RegisterMapping("Envelope.Y8", MappingAttrFlags.REG), MappingParameterDependency("Envelope_Y8", new[] { ItemProperty.Path }), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapEnvelopeY82()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_Y8"), Parameter.DisplayFormat("Envelope_Y8")));
		}

		/// <summary>
		/// Y9 closes the envelope group, and the methods after it switch to keys with the "_USER."
		/// prefix.
		/// </summary>
		[RegisterMapping("Envelope.Y9", MappingAttrFlags.REG), MappingParameterDependency("Envelope_Y9", new[] { ItemProperty.Path }), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapEnvelopeY92()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_Y9"), Parameter.DisplayFormat("Envelope_Y9")));
		}

		/// <summary>
		/// From here on, the register name in RegisterMapping is the parameter key with its leading
		/// "_USER." removed, so "_USER.AlarmStatus.Count" maps to register "AlarmStatus.Count".
		/// Dots are kept on both sides, unlike the envelope group.
		/// </summary>
		[RegisterMapping("AlarmStatus.Count", MappingAttrFlags.REG), MappingParameterDependency("_USER.AlarmStatus.Count", new[] { ItemProperty.Path }), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapAlarmStatusCount2()
		{
			// The count is returned as double like every other mapping in this class, so a caller
			// that needs a whole number must convert it itself.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.Count"), Parameter.DisplayFormat("_USER.AlarmStatus.Count")));
		}

		/// <summary>
		/// CountList is read through the same numeric helper as the scalar fields, and nothing here
		/// splits it into several values.
		/// </summary>
		[RegisterMapping("AlarmStatus.CountList", MappingAttrFlags.REG), MappingParameterDependency("_USER.AlarmStatus.CountList", new[] { ItemProperty.Path }), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapAlarmStatusCountList2()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.CountList"), Parameter.DisplayFormat("_USER.AlarmStatus.CountList")));
		}

		/// <summary>
		/// The state is returned as the number the helper produces, with no translation to named
		/// states in this method.
		/// </summary>
		[RegisterMapping("AlarmStatus.State", MappingAttrFlags.REG), MappingParameterDependency("_USER.AlarmStatus.State", new[] { ItemProperty.Path }), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapAlarmStatusState2()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.State"), Parameter.DisplayFormat("_USER.AlarmStatus.State")));
		}

		[RegisterMapping("AlarmStatus.Severity", MappingAttrFlags.REG), MappingParameterDependency("_USER.AlarmStatus.Severity", new[] { ItemProperty.Path }), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapAlarmStatusSeverity2()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.Severity"), Parameter.DisplayFormat("_USER.AlarmStatus.Severity")));
		}

		/// <summary>
		/// Locked is read as a number, not as a bool, so a caller tests it against a numeric value.
		/// </summary>
		[RegisterMapping("AlarmStatus.Locked", MappingAttrFlags.REG), MappingParameterDependency("_USER.AlarmStatus.Locked", new[] { ItemProperty.Path }), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapAlarmStatusLocked2()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.Locked"), Parameter.DisplayFormat("_USER.AlarmStatus.Locked")));
		}

		[RegisterMapping("AlarmStatus.ResetLevel", MappingAttrFlags.REG), MappingParameterDependency("_USER.AlarmStatus.ResetLevel", new[] { ItemProperty.Path }), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapAlarmStatusResetLevel2()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.ResetLevel"), Parameter.DisplayFormat("_USER.AlarmStatus.ResetLevel")));
		}

		/// <summary>
		/// The ten alarm slots follow the same text ordering as the envelope points, with Alarm10
		/// placed after Alarm1. Each slot reads only its own key.
		/// </summary>
		[RegisterMapping("AlarmStatus.Alarm1", MappingAttrFlags.REG), MappingParameterDependency("_USER.AlarmStatus.Alarm1", new[] { ItemProperty.Path }), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapAlarmStatusAlarm12()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.Alarm1"), Parameter.DisplayFormat("_USER.AlarmStatus.Alarm1")));
		}

		/// <summary>
		/// Method names in the alarm group append a 2 to the slot number, giving
		/// MapAlarmStatusAlarm102 for Alarm10. The key strings inside select the slot, not the
		/// name.
		/// </summary>
		[RegisterMapping("AlarmStatus.Alarm10", MappingAttrFlags.REG), MappingParameterDependency("_USER.AlarmStatus.Alarm10", new[] { ItemProperty.Path }), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapAlarmStatusAlarm102()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.Alarm10"), Parameter.DisplayFormat("_USER.AlarmStatus.Alarm10")));
		}

		[RegisterMapping("AlarmStatus.Alarm2", MappingAttrFlags.REG), MappingParameterDependency("_USER.AlarmStatus.Alarm2", new[] { ItemProperty.Path }), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapAlarmStatusAlarm22()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.Alarm2"), Parameter.DisplayFormat("_USER.AlarmStatus.Alarm2")));
		}

		[RegisterMapping("AlarmStatus.Alarm3", MappingAttrFlags.REG), MappingParameterDependency("_USER.AlarmStatus.Alarm3", new[] { ItemProperty.Path }), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapAlarmStatusAlarm32()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.Alarm3"), Parameter.DisplayFormat("_USER.AlarmStatus.Alarm3")));
		}

		[RegisterMapping("AlarmStatus.Alarm4", MappingAttrFlags.REG), MappingParameterDependency("_USER.AlarmStatus.Alarm4", new[] { ItemProperty.Path }), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapAlarmStatusAlarm42()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.Alarm4"), Parameter.DisplayFormat("_USER.AlarmStatus.Alarm4")));
		}

		[RegisterMapping("AlarmStatus.Alarm5", MappingAttrFlags.REG), MappingParameterDependency("_USER.AlarmStatus.Alarm5", new[] { ItemProperty.Path }), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapAlarmStatusAlarm52()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.Alarm5"), Parameter.DisplayFormat("_USER.AlarmStatus.Alarm5")));
		}

		[RegisterMapping("AlarmStatus.Alarm6", MappingAttrFlags.REG), MappingParameterDependency("_USER.AlarmStatus.Alarm6", new[] { ItemProperty.Path }), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapAlarmStatusAlarm62()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.Alarm6"), Parameter.DisplayFormat("_USER.AlarmStatus.Alarm6")));
		}

		[RegisterMapping("AlarmStatus.Alarm7", MappingAttrFlags.REG), MappingParameterDependency("_USER.AlarmStatus.Alarm7", new[] { ItemProperty.Path }), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapAlarmStatusAlarm72()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.Alarm7"), Parameter.DisplayFormat("_USER.AlarmStatus.Alarm7")));
		}

		[RegisterMapping("AlarmStatus.Alarm8", MappingAttrFlags.REG), MappingParameterDependency("_USER.AlarmStatus.Alarm8", new[] { ItemProperty.Path }), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapAlarmStatusAlarm82()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.Alarm8"), Parameter.DisplayFormat("_USER.AlarmStatus.Alarm8")));
		}

		/// <summary>
		/// Alarm9 ends the alarm group. As with the others, this method adds no check of its own
		/// before or after the helper call.
		/// </summary>
		[RegisterMapping("AlarmStatus.Alarm9", MappingAttrFlags.REG), MappingParameterDependency("_USER.AlarmStatus.Alarm9", new[] { ItemProperty.Path }), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapAlarmStatusAlarm92()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.Alarm9"), Parameter.DisplayFormat("_USER.AlarmStatus.Alarm9")));
		}

		/// <summary>
		/// The COM1 packet counter is mapped the same way as the alarm fields: register
		/// "COM1.PacketCnt" is key "_USER.COM1.PacketCnt" with the prefix dropped.
		/// </summary>
		[RegisterMapping("COM1.PacketCnt", MappingAttrFlags.REG), MappingParameterDependency("_USER.COM1.PacketCnt", new[] { ItemProperty.Path }), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapCom1PacketCnt()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.COM1.PacketCnt"), Parameter.DisplayFormat("_USER.COM1.PacketCnt")));
		}

		/// <summary>
		/// The three serial-control settings share the "_USER.SerCtlCfg." key prefix. Each reads
		/// its own key, and none depends on another's value.
		/// </summary>
		[RegisterMapping("SerCtlCfg.SerCtrlSrc", MappingAttrFlags.REG), MappingParameterDependency("_USER.SerCtlCfg.SerCtrlSrc", new[] { ItemProperty.Path }), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapSerCtlCfgSerCtrlSrc()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.SerCtlCfg.SerCtrlSrc"), Parameter.DisplayFormat("_USER.SerCtlCfg.SerCtrlSrc")));
		}

		/// <summary>
		/// TimeoutFnct is returned as a raw number, and this method does not map it to a named
		/// function.
		/// </summary>
		[RegisterMapping("SerCtlCfg.TimeoutFnct", MappingAttrFlags.REG), MappingParameterDependency("_USER.SerCtlCfg.TimeoutFnct", new[] { ItemProperty.Path }), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapSerCtlCfgTimeoutFnct()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.SerCtlCfg.TimeoutFnct"), Parameter.DisplayFormat("_USER.SerCtlCfg.TimeoutFnct")));
		}

		[RegisterMapping("SerCtlCfg.TimeoutTm", MappingAttrFlags.REG), MappingParameterDependency("_USER.SerCtlCfg.TimeoutTm", new[] { ItemProperty.Path }), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapSerCtlCfgTimeoutTm2()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.SerCtlCfg.TimeoutTm"), Parameter.DisplayFormat("_USER.SerCtlCfg.TimeoutTm")));
		}

		/// <summary>
		/// Enabled is read as a number rather than a bool, so a caller should compare it
		/// numerically.
		/// </summary>
		[RegisterMapping("TimedRsetCfg.Enabled", MappingAttrFlags.REG), MappingParameterDependency("_USER.TimedRsetCfg.Enabled", new[] { ItemProperty.Path }), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapTimedRsetCfgEnabled()
		{
			// The display format is fetched with the same key as the value, so this parameter's
			// own format is the one applied. Changing only one of the two strings would pair this
			// value with a different parameter's format.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.TimedRsetCfg.Enabled"), Parameter.DisplayFormat("_USER.TimedRsetCfg.Enabled")));
		}
		#endregion
	}
}
