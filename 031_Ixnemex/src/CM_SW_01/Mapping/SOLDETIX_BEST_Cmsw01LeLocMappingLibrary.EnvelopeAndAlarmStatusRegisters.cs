using System;
using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;

namespace Ixnemex.CM_SW_01.Mapping
{
    public partial class SOLDETIX_BEST_Cmsw01LeLocMappingLibrary : Cmsw01MappingLibrary
    {
		/// <summary>
		/// The RegisterMapping string is the register name, and the MappingParameterDependency key
		/// is the parameter the body reads. In this group the parameter key is the register name
		/// with a _USER. prefix, so ControlOut.SSR1 reads _USER.ControlOut.SSR1.
		/// </summary>
		[RegisterMapping("ControlOut.SSR1", MappingAttrFlags.ReadOnly)]
		[MappingParameterDependency("_USER.ControlOut.SSR1", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public Double MapControlOutSsr1()
		{
		    return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.ControlOut.SSR1"), Parameter.DisplayFormat("_USER.ControlOut.SSR1")));
		}

		/// <summary>
		/// SSR1 to SSR6 differ only in the digit inside their strings. A new output register
		/// follows the same pattern, with the register name and all three key strings updated
		/// together.
		/// </summary>
		[RegisterMapping("ControlOut.SSR2", MappingAttrFlags.ReadOnly)]
		[MappingParameterDependency("_USER.ControlOut.SSR2", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public Double MapControlOutSsr2()
		{
		    return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.ControlOut.SSR2"), Parameter.DisplayFormat("_USER.ControlOut.SSR2")));
		}

		[RegisterMapping("ControlOut.SSR3", MappingAttrFlags.ReadOnly)]
		[MappingParameterDependency("_USER.ControlOut.SSR3", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public Double MapControlOutSsr3()
		{
		    return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.ControlOut.SSR3"), Parameter.DisplayFormat("_USER.ControlOut.SSR3")));
		}

		[RegisterMapping("ControlOut.SSR4", MappingAttrFlags.ReadOnly)]
		[MappingParameterDependency("_USER.ControlOut.SSR4", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public Double MapControlOutSsr4()
		{
		    return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.ControlOut.SSR4"), Parameter.DisplayFormat("_USER.ControlOut.SSR4")));
		}

		/// <summary>
		/// Every method here carries MappingAttrFlags.ReadOnly, and no method in this part of the
		/// class takes a value to write. These registers therefore have only a read path here.
		/// </summary>
		[RegisterMapping("ControlOut.SSR5", MappingAttrFlags.ReadOnly)]
		[MappingParameterDependency("_USER.ControlOut.SSR5", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public Double MapControlOutSsr5()
		{
		    return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.ControlOut.SSR5"), Parameter.DisplayFormat("_USER.ControlOut.SSR5")));
		}

		/// <summary>
		/// The MappingHelperMethodDependency attribute names the helper as a plain string literal,
		/// not through nameof. Renaming MapRegisterValueNumericDirect would not update these
		/// strings, so each attribute would need changing by hand.
		/// </summary>
		[RegisterMapping("ControlOut.SSR6", MappingAttrFlags.ReadOnly)]
		[MappingParameterDependency("_USER.ControlOut.SSR6", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public Double MapControlOutSsr6()
		{
		    return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.ControlOut.SSR6"), Parameter.DisplayFormat("_USER.ControlOut.SSR6")));
		}

		/// <summary>
		/// AnaIn.PTC is the only analog input register in this file. It uses the same _USER. prefix
		/// convention and the same direct numeric helper as the ControlOut group.
		/// </summary>
		[RegisterMapping("AnaIn.PTC", MappingAttrFlags.ReadOnly)]
		[MappingParameterDependency("_USER.AnaIn.PTC", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public Double MapAnaInPtc()
		{
		    return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AnaIn.PTC"), Parameter.DisplayFormat("_USER.AnaIn.PTC")));
		}

		/// <summary>
		/// Envelope registers use a different key style. The register is Envelope.FaultDelay, but
		/// the parameter key is Envelope_FaultDelay, with an underscore in place of the dot and no
		/// _USER. prefix.
		/// </summary>
		[RegisterMapping("Envelope.FaultDelay", MappingAttrFlags.ReadOnly)]
		[MappingParameterDependency("Envelope_FaultDelay", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public Double MapEnvelopeFaultDelay()
		{
		    return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_FaultDelay"), Parameter.DisplayFormat("Envelope_FaultDelay")));
		}

		[RegisterMapping("Envelope.StartupTime", MappingAttrFlags.ReadOnly)]
		[MappingParameterDependency("Envelope_StartupTime", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public Double MapEnvelopeStartupTime()
		{
		    return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_StartupTime"), Parameter.DisplayFormat("Envelope_StartupTime")));
		}

		[RegisterMapping("Envelope.StopTime", MappingAttrFlags.ReadOnly)]
		[MappingParameterDependency("Envelope_StopTime", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public Double MapEnvelopeStopTime()
		{
		    return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_StopTime"), Parameter.DisplayFormat("Envelope_StopTime")));
		}

		/// <summary>
		/// Method names in the X and Y groups end in an extra 2 that the register names lack. For
		/// example, MapEnvelopeX12 serves Envelope.X1 and MapEnvelopeX102 serves Envelope.X10. To
		/// find a register's mapping, search for the RegisterMapping string rather than the method
		/// name.
		/// </summary>
		[RegisterMapping("Envelope.X1", MappingAttrFlags.ReadOnly)]
		[MappingParameterDependency("Envelope_X1", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public Double MapEnvelopeX12()
		{
		    return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_X1"), Parameter.DisplayFormat("Envelope_X1")));
		}

		/// <summary>
		/// The X registers appear in text order, so X10 sits between X1 and X2. Method order has no
		/// effect on the code shown, since each method stands alone.
		/// </summary>
		[RegisterMapping("Envelope.X10", MappingAttrFlags.ReadOnly)]
		[MappingParameterDependency("Envelope_X10", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public Double MapEnvelopeX102()
		{
		    return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_X10"), Parameter.DisplayFormat("Envelope_X10")));
		}

		/// <summary>
		/// There are ten X and ten Y registers, numbered 1 to 10 in both groups. Each reads its own
		/// parameter, Envelope_Xn or Envelope_Yn, through an identical body.
		/// </summary>
		[RegisterMapping("Envelope.X2", MappingAttrFlags.ReadOnly)]
		[MappingParameterDependency("Envelope_X2", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public Double MapEnvelopeX22()
		{
		    return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_X2"), Parameter.DisplayFormat("Envelope_X2")));
		}

		[RegisterMapping("Envelope.X3", MappingAttrFlags.ReadOnly)]
		[MappingParameterDependency("Envelope_X3", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public Double MapEnvelopeX32()
		{
		    return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_X3"), Parameter.DisplayFormat("Envelope_X3")));
		}

		[RegisterMapping("Envelope.X4", MappingAttrFlags.ReadOnly)]
		[MappingParameterDependency("Envelope_X4", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public Double MapEnvelopeX42()
		{
		    return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_X4"), Parameter.DisplayFormat("Envelope_X4")));
		}

		[RegisterMapping("Envelope.X5", MappingAttrFlags.ReadOnly)]
		[MappingParameterDependency("Envelope_X5", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public Double MapEnvelopeX52()
		{
		    return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_X5"), Parameter.DisplayFormat("Envelope_X5")));
		}

		[RegisterMapping("Envelope.X6", MappingAttrFlags.ReadOnly)]
		[MappingParameterDependency("Envelope_X6", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public Double MapEnvelopeX62()
		{
		    return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_X6"), Parameter.DisplayFormat("Envelope_X6")));
		}

		[RegisterMapping("Envelope.X7", MappingAttrFlags.ReadOnly)]
		[MappingParameterDependency("Envelope_X7", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public Double MapEnvelopeX72()
		{
		    return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_X7"), Parameter.DisplayFormat("Envelope_X7")));
		}

		[RegisterMapping("Envelope.X8", MappingAttrFlags.ReadOnly)]
		[MappingParameterDependency("Envelope_X8", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public Double MapEnvelopeX82()
		{
		    return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_X8"), Parameter.DisplayFormat("Envelope_X8")));
		}

		[RegisterMapping("Envelope.X9", MappingAttrFlags.ReadOnly)]
		[MappingParameterDependency("Envelope_X9", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public Double MapEnvelopeX92()
		{
		    return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_X9"), Parameter.DisplayFormat("Envelope_X9")));
		}

		/// <summary>
		/// The Y group mirrors the X group: the same Envelope_ key style, the same trailing 2 on
		/// method names, and the same text order that places Y10 right after Y1.
		/// </summary>
		[RegisterMapping("Envelope.Y1", MappingAttrFlags.ReadOnly)]
		[MappingParameterDependency("Envelope_Y1", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public Double MapEnvelopeY12()
		{
		    return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_Y1"), Parameter.DisplayFormat("Envelope_Y1")));
		}

		[RegisterMapping("Envelope.Y10", MappingAttrFlags.ReadOnly)]
		[MappingParameterDependency("Envelope_Y10", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public Double MapEnvelopeY102()
		{
		    return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_Y10"), Parameter.DisplayFormat("Envelope_Y10")));
		}

		[RegisterMapping("Envelope.Y2", MappingAttrFlags.ReadOnly)]
		[MappingParameterDependency("Envelope_Y2", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public Double MapEnvelopeY22()
		{
		    return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_Y2"), Parameter.DisplayFormat("Envelope_Y2")));
		}

		[RegisterMapping("Envelope.Y3", MappingAttrFlags.ReadOnly)]
		[MappingParameterDependency("Envelope_Y3", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public Double MapEnvelopeY32()
		{
		    return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_Y3"), Parameter.DisplayFormat("Envelope_Y3")));
		}

		[RegisterMapping("Envelope.Y4", MappingAttrFlags.ReadOnly)]
		[MappingParameterDependency("Envelope_Y4", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public Double MapEnvelopeY42()
		{
		    return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_Y4"), Parameter.DisplayFormat("Envelope_Y4")));
		}

		[RegisterMapping("Envelope.Y5", MappingAttrFlags.ReadOnly)]
		[MappingParameterDependency("Envelope_Y5", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public Double MapEnvelopeY52()
		{
		    return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_Y5"), Parameter.DisplayFormat("Envelope_Y5")));
		}

		[RegisterMapping("Envelope.Y6", MappingAttrFlags.ReadOnly)]
		[MappingParameterDependency("Envelope_Y6", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public Double MapEnvelopeY62()
		{
		    return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_Y6"), Parameter.DisplayFormat("Envelope_Y6")));
		}

		[RegisterMapping("Envelope.Y7", MappingAttrFlags.ReadOnly)]
		[MappingParameterDependency("Envelope_Y7", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public Double MapEnvelopeY72()
		{
		    return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_Y7"), Parameter.DisplayFormat("Envelope_Y7")));
		}

		[RegisterMapping("Envelope.Y8", MappingAttrFlags.ReadOnly)]
		[MappingParameterDependency("Envelope_Y8", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public Double MapEnvelopeY82()
		{
		    return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_Y8"), Parameter.DisplayFormat("Envelope_Y8")));
		}

		[RegisterMapping("Envelope.Y9", MappingAttrFlags.ReadOnly)]
		[MappingParameterDependency("Envelope_Y9", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public Double MapEnvelopeY92()
		{
		    return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_Y9"), Parameter.DisplayFormat("Envelope_Y9")));
		}

		/// <summary>
		/// AlarmStatus registers return to the _USER. prefix convention, so AlarmStatus.Count reads
		/// _USER.AlarmStatus.Count.
		/// </summary>
		[RegisterMapping("AlarmStatus.Count", MappingAttrFlags.ReadOnly)]
		[MappingParameterDependency("_USER.AlarmStatus.Count", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public Double MapAlarmStatusCount()
		{
		    return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.Count"), Parameter.DisplayFormat("_USER.AlarmStatus.Count")));
		}

		/// <summary>
		/// CountList is also mapped through the direct numeric helper to a single Double. Nothing
		/// in this method treats the parameter as a list.
		/// </summary>
		[RegisterMapping("AlarmStatus.CountList", MappingAttrFlags.ReadOnly)]
		[MappingParameterDependency("_USER.AlarmStatus.CountList", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public Double MapAlarmStatusCountList()
		{
		    return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.CountList"), Parameter.DisplayFormat("_USER.AlarmStatus.CountList")));
		}

		/// <summary>
		/// State, Severity, Locked and ResetLevel are each read as one Double. This code attaches
		/// no meaning to particular values, so any decoding of them happens outside these methods.
		/// </summary>
		[RegisterMapping("AlarmStatus.State", MappingAttrFlags.ReadOnly)]
		[MappingParameterDependency("_USER.AlarmStatus.State", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public Double MapAlarmStatusState()
		{
		    return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.State"), Parameter.DisplayFormat("_USER.AlarmStatus.State")));
		}

		[RegisterMapping("AlarmStatus.Severity", MappingAttrFlags.ReadOnly)]
		[MappingParameterDependency("_USER.AlarmStatus.Severity", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public Double MapAlarmStatusSeverity()
		{
		    return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.Severity"), Parameter.DisplayFormat("_USER.AlarmStatus.Severity")));
		}

		[RegisterMapping("AlarmStatus.Locked", MappingAttrFlags.ReadOnly)]
		[MappingParameterDependency("_USER.AlarmStatus.Locked", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public Double MapAlarmStatusLocked()
		{
		    return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.Locked"), Parameter.DisplayFormat("_USER.AlarmStatus.Locked")));
		}

		[RegisterMapping("AlarmStatus.ResetLevel", MappingAttrFlags.ReadOnly)]
		[MappingParameterDependency("_USER.AlarmStatus.ResetLevel", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public Double MapAlarmStatusResetLevel()
		{
		    return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.ResetLevel"), Parameter.DisplayFormat("_USER.AlarmStatus.ResetLevel")));
		}

		/// <summary>
		/// The numbered alarm registers here are Alarm1, Alarm10 and Alarm2 to Alarm5. They are
		/// listed in text order, so Alarm10 follows Alarm1.
		/// </summary>
		[RegisterMapping("AlarmStatus.Alarm1", MappingAttrFlags.ReadOnly)]
		[MappingParameterDependency("_USER.AlarmStatus.Alarm1", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public Double MapAlarmStatusAlarm1()
		{
		    return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.Alarm1"), Parameter.DisplayFormat("_USER.AlarmStatus.Alarm1")));
		}

		[RegisterMapping("AlarmStatus.Alarm10", MappingAttrFlags.ReadOnly)]
		[MappingParameterDependency("_USER.AlarmStatus.Alarm10", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public Double MapAlarmStatusAlarm10()
		{
		    return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.Alarm10"), Parameter.DisplayFormat("_USER.AlarmStatus.Alarm10")));
		}

		[RegisterMapping("AlarmStatus.Alarm2", MappingAttrFlags.ReadOnly)]
		[MappingParameterDependency("_USER.AlarmStatus.Alarm2", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public Double MapAlarmStatusAlarm2()
		{
		    return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.Alarm2"), Parameter.DisplayFormat("_USER.AlarmStatus.Alarm2")));
		}

		[RegisterMapping("AlarmStatus.Alarm3", MappingAttrFlags.ReadOnly)]
		[MappingParameterDependency("_USER.AlarmStatus.Alarm3", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public Double MapAlarmStatusAlarm3()
		{
		    return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.Alarm3"), Parameter.DisplayFormat("_USER.AlarmStatus.Alarm3")));
		}

		[RegisterMapping("AlarmStatus.Alarm4", MappingAttrFlags.ReadOnly)]
		[MappingParameterDependency("_USER.AlarmStatus.Alarm4", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public Double MapAlarmStatusAlarm4()
		{
		    return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.Alarm4"), Parameter.DisplayFormat("_USER.AlarmStatus.Alarm4")));
		}

		/// <summary>
		/// Alarm5 ends the file. To add another register, copy one method and then update the
		/// register name, the dependency key and both keys in the body together.
		/// </summary>
		[RegisterMapping("AlarmStatus.Alarm5", MappingAttrFlags.ReadOnly)]
		[MappingParameterDependency("_USER.AlarmStatus.Alarm5", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public Double MapAlarmStatusAlarm5()
		{
		    return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.Alarm5"), Parameter.DisplayFormat("_USER.AlarmStatus.Alarm5")));
		}
    }
}
