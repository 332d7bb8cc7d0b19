namespace Ixnemex.LFC100.Mapping
{
    using Ixnemex.Core.Mapping;
    using Ixnemex.Mapping.Mapping;
    using Ixnemex.Mapping.Models;

    public partial class SOLDETIX_BEST_LFC100LeLocMappingLibrary : LFC100_MappingLibrary
    {
        /// <summary>
        /// Each method's three attributes must agree with its body. RegisterMapping gives the
        /// register key, MappingHelperMethodDependency names the helper the body calls, and
        /// MappingParameterDependency names the parameter whose Value is read. In this method the
        /// key and the parameter name are the same string, so a rename must change all four
        /// occurrences of it together.
        /// </summary>
        [RegisterMapping("Control.SerCtrlWord", MappingAttrFlags.Online)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("Control.SerCtrlWord", ItemProperty.Value)]
        public double MapSerCtrlWord()
        {
            // The same parameter name is passed twice, once for the value and once for its display
            // format, so the helper receives both from one parameter. Changing only one of the two
            // strings would pair this value with another parameter's format.
            return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get("Control.SerCtrlWord"),Parameter.DisplayFormat("Control.SerCtrlWord")));
        }

        [RegisterMapping("Control.SerSetpoint", MappingAttrFlags.Online)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("Control.SerSetpoint", ItemProperty.Value)]
        public double MapSerSetpoint()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get("Control.SerSetpoint"),Parameter.DisplayFormat("Control.SerSetpoint")));
        }

        /// <summary>
        /// Here the register key and the parameter name differ: the value published as
        /// Control.RO_Setpoint is read from CapRegSetpoint. The method name follows the parameter
        /// side. The RegisterMapping string and the three CapRegSetpoint strings can therefore be
        /// changed independently.
        /// </summary>
        [RegisterMapping("Control.RO_Setpoint", MappingAttrFlags.Online)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("CapRegSetpoint", ItemProperty.Value)]
        public double MapCapRegSetpoint()
        {
            // All three CapRegSetpoint strings, in the attribute, Get and DisplayFormat, must stay
            // identical for the declared dependency to match what is actually read.
            return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get("CapRegSetpoint"),Parameter.DisplayFormat("CapRegSetpoint")));
        }

        /// <summary>
        /// FaultWord, CriticalWord and WarningWord all go through the numeric helper, so each word
        /// reaches callers as a double. C# defines no bitwise operators on double, so code that
        /// tests individual bits must convert the value to an integer type first.
        /// </summary>
        [RegisterMapping("AlarmStatus.FaultWord", MappingAttrFlags.Online)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("AlarmStatus.FaultWord", ItemProperty.Value)]
        public double MapAlarmFaultWord()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get("AlarmStatus.FaultWord"),Parameter.DisplayFormat("AlarmStatus.FaultWord")));
        }

        [RegisterMapping("AlarmStatus.CriticalWord", MappingAttrFlags.Online)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("AlarmStatus.CriticalWord", ItemProperty.Value)]
        public double MapAlarmCriticalWord()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get("AlarmStatus.CriticalWord"),Parameter.DisplayFormat("AlarmStatus.CriticalWord")));
        }

        [RegisterMapping("AlarmStatus.WarningWord", MappingAttrFlags.Online)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("AlarmStatus.WarningWord", ItemProperty.Value)]
        public double MapAlarmWarningWord()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get("AlarmStatus.WarningWord"),Parameter.DisplayFormat("AlarmStatus.WarningWord")));
        }

        /// <summary>
        /// Alarm keys use a dot and parameter names use an underscore, so AlarmStatus.Alarm1 is
        /// filled from AlarmStatus_1. The methods are declared in the order 1, 10, 2 and then up to
        /// 9, which is the text sort order of their names.
        /// </summary>
        [RegisterMapping("AlarmStatus.Alarm1", MappingAttrFlags.Online)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("AlarmStatus_1", ItemProperty.Value)]
        public double MapAlarmStatus12()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get("AlarmStatus_1"),Parameter.DisplayFormat("AlarmStatus_1")));
        }

        /// <summary>
        /// The two-digit index follows the same pairing: key AlarmStatus.Alarm10 is filled from
        /// parameter AlarmStatus_10.
        /// </summary>
        [RegisterMapping("AlarmStatus.Alarm10", MappingAttrFlags.Online)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("AlarmStatus_10", ItemProperty.Value)]
        public double MapAlarmStatus102()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get("AlarmStatus_10"),Parameter.DisplayFormat("AlarmStatus_10")));
        }

        [RegisterMapping("AlarmStatus.Alarm2", MappingAttrFlags.Online)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("AlarmStatus_2", ItemProperty.Value)]
        public double MapAlarmStatus22()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get("AlarmStatus_2"),Parameter.DisplayFormat("AlarmStatus_2")));
        }

        [RegisterMapping("AlarmStatus.Alarm3", MappingAttrFlags.Online)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("AlarmStatus_3", ItemProperty.Value)]
        public double MapAlarmStatus32()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get("AlarmStatus_3"),Parameter.DisplayFormat("AlarmStatus_3")));
        }

        [RegisterMapping("AlarmStatus.Alarm4", MappingAttrFlags.Online)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("AlarmStatus_4", ItemProperty.Value)]
        public double MapAlarmStatus42()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get("AlarmStatus_4"),Parameter.DisplayFormat("AlarmStatus_4")));
        }

        [RegisterMapping("AlarmStatus.Alarm5", MappingAttrFlags.Online)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("AlarmStatus_5", ItemProperty.Value)]
        public double MapAlarmStatus52()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get("AlarmStatus_5"),Parameter.DisplayFormat("AlarmStatus_5")));
        }

        [RegisterMapping("AlarmStatus.Alarm6", MappingAttrFlags.Online)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("AlarmStatus_6", ItemProperty.Value)]
        public double MapAlarmStatus62()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get("AlarmStatus_6"),Parameter.DisplayFormat("AlarmStatus_6")));
        }

        [RegisterMapping("AlarmStatus.Alarm7", MappingAttrFlags.Online)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("AlarmStatus_7", ItemProperty.Value)]
        public double MapAlarmStatus72()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get("AlarmStatus_7"),Parameter.DisplayFormat("AlarmStatus_7")));
        }

        [RegisterMapping("AlarmStatus.Alarm8", MappingAttrFlags.Online)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("AlarmStatus_8", ItemProperty.Value)]
        public double MapAlarmStatus82()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get("AlarmStatus_8"),Parameter.DisplayFormat("AlarmStatus_8")));
        }

        /// <summary>
        /// Alarm9 completes the set of ten alarm methods, Alarm1 to Alarm10. All ten read through
        /// the numeric helper with the parameter's own display format.
        /// </summary>
        [RegisterMapping("AlarmStatus.Alarm9", MappingAttrFlags.Online)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("AlarmStatus_9", ItemProperty.Value)]
        public double MapAlarmStatus92()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get("AlarmStatus_9"),Parameter.DisplayFormat("AlarmStatus_9")));
        }

        /// <summary>
        /// Key CompStatus.CapacityLoad is filled from ActualComprLoad, and the method name follows
        /// the parameter rather than the key.
        /// </summary>
        [RegisterMapping("CompStatus.CapacityLoad", MappingAttrFlags.Online)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("ActualComprLoad", ItemProperty.Value)]
        public double MapCompressorLoad()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get("ActualComprLoad"),Parameter.DisplayFormat("ActualComprLoad")));
        }

        /// <summary>
        /// The enable value uses the numeric path and arrives as a double. The neighbouring
        /// Bluetooth.IdString uses the text path instead.
        /// </summary>
        [RegisterMapping("Bluetooth.Enable", MappingAttrFlags.Online)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("Bluetooth.Enable", ItemProperty.Value)]
        public double MapBluetoothEnable()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get("Bluetooth.Enable"),Parameter.DisplayFormat("Bluetooth.Enable")));
        }

        /// <summary>
        /// Text mapping differs from numeric mapping in three ways. The parameter is read with
        /// GetAsString rather than Get. No display format is passed, so the helper receives only
        /// the string. The result is wrapped with ToStr to match the string return type.
        /// </summary>
        [RegisterMapping("Bluetooth.IdString", MappingAttrFlags.Online)]
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        [MappingParameterDependency("Bluetooth.IdString", ItemProperty.Value)]
        public string MapBluetoothId()
        {
            // The parameter name appears only once in this body, so the shared key and parameter
            // string occurs three times in total, not four.
            return ToStr(this.MapRegisterValueTextDirect(Parameter.GetAsString("Bluetooth.IdString")));
        }

        /// <summary>
        /// HW_Status.TempColdPlt reads ColdPlateTemp. The other HW_Status key, TempCB, likewise
        /// reads a parameter with a different name, CtrlBoardTemp, through the same numeric path.
        /// </summary>
        [RegisterMapping("HW_Status.TempColdPlt", MappingAttrFlags.Online)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("ColdPlateTemp", ItemProperty.Value)]
        public double MapColdPlateTemp3()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get("ColdPlateTemp"),Parameter.DisplayFormat("ColdPlateTemp")));
        }

        /// <summary>
        /// CompInfo.CompName and CompInfo.Product_SN take their text from parameters whose names
        /// differ from their keys, ComprModelInfo and ComprSerialNoInfo. CompInfo.Product_SNf uses
        /// its own key as the parameter name.
        /// </summary>
        [RegisterMapping("CompInfo.CompName", MappingAttrFlags.Online)]
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        [MappingParameterDependency("ComprModelInfo", ItemProperty.Value)]
        public string MapCompressorModel()
        {
            // Text results pass through ToStr after the helper, so the string return type is
            // produced here and not by the helper's declared result.
            return ToStr(this.MapRegisterValueTextDirect(Parameter.GetAsString("ComprModelInfo")));
        }

        [RegisterMapping("CompInfo.Product_SN", MappingAttrFlags.Online)]
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        [MappingParameterDependency("ComprSerialNoInfo", ItemProperty.Value)]
        public string MapCompressorSerialNo()
        {
            return ToStr(this.MapRegisterValueTextDirect(Parameter.GetAsString("ComprSerialNoInfo")));
        }

        /// <summary>
        /// This is the only CompInfo mapping whose key and parameter name are identical, so its
        /// attribute and body strings must be renamed together.
        /// </summary>
        [RegisterMapping("CompInfo.Product_SNf", MappingAttrFlags.Online)]
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        [MappingParameterDependency("CompInfo.Product_SNf", ItemProperty.Value)]
        public string MapProductSerialNoF()
        {
            return ToStr(this.MapRegisterValueTextDirect(Parameter.GetAsString("CompInfo.Product_SNf")));
        }

        /// <summary>
        /// ApplStatus.MotorSpeed is filled from ComprSpeedRpm on the numeric path, so the speed
        /// reaches callers as a double.
        /// </summary>
        [RegisterMapping("ApplStatus.MotorSpeed", MappingAttrFlags.Online)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("ComprSpeedRpm", ItemProperty.Value)]
        public double MapCompressorSpeed3()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get("ComprSpeedRpm"),Parameter.DisplayFormat("ComprSpeedRpm")));
        }

        /// <summary>
        /// Both OperatioData keys, NoOfStarts here and MotorOprHrs below, read through the numeric
        /// path, so their values reach callers as doubles. Their parameters, ComprStartsTotal and
        /// CprOpTimeH, are named differently from the keys.
        /// </summary>
        [RegisterMapping("OperatioData.NoOfStarts", MappingAttrFlags.Online)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("ComprStartsTotal", ItemProperty.Value)]
        public double MapCompressorStarts()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get("ComprStartsTotal"),Parameter.DisplayFormat("ComprStartsTotal")));
        }

        [RegisterMapping("CompStatus.SatTempDis", MappingAttrFlags.Online)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("CondensingTemp", ItemProperty.Value)]
        public double MapCondensingTemp()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get("CondensingTemp"),Parameter.DisplayFormat("CondensingTemp")));
        }

        [RegisterMapping("OperatioData.MotorOprHrs", MappingAttrFlags.Online)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("CprOpTimeH", ItemProperty.Value)]
        public double MapCompressorOperatingHours()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get("CprOpTimeH"),Parameter.DisplayFormat("CprOpTimeH")));
        }

        [RegisterMapping("HW_Status.TempCB", MappingAttrFlags.Online)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("CtrlBoardTemp", ItemProperty.Value)]
        public double MapControlBoardTemp()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get("CtrlBoardTemp"),Parameter.DisplayFormat("CtrlBoardTemp")));
        }

        /// <summary>
        /// FC_Status.UDC is filled from DCLinkVoltage, another mapping where only the parameter
        /// strings inside the body and dependency attribute must match each other.
        /// </summary>
        [RegisterMapping("FC_Status.UDC", MappingAttrFlags.Online)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("DCLinkVoltage", ItemProperty.Value)]
        public double MapDcLinkVoltage()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get("DCLinkVoltage"),Parameter.DisplayFormat("DCLinkVoltage")));
        }

        /// <summary>
        /// The date is also mapped numerically: it comes back as a double, not a DateTime, and its
        /// display format is passed to the helper like any other number.
        /// </summary>
        [RegisterMapping("DateAndTime.Date", MappingAttrFlags.Online)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("Date", ItemProperty.Value)]
        public double MapDate()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get("Date"),Parameter.DisplayFormat("Date")));
        }

        [RegisterMapping("ApplConfig.StartToStart", MappingAttrFlags.Online)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("StartInterval", ItemProperty.Value)]
        public double MapStartInterval()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get("StartInterval"),Parameter.DisplayFormat("StartInterval")));
        }

        /// <summary>
        /// The refrigerant setting takes the numeric path too, so callers receive a number rather
        /// than a name.
        /// </summary>
        [RegisterMapping("CompConfig.Refrigerant", MappingAttrFlags.Online)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("Refrigerant", ItemProperty.Value)]
        public double MapRefrigerant()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get("Refrigerant"),Parameter.DisplayFormat("Refrigerant")));
        }

        [RegisterMapping("Control.AlarmReset", MappingAttrFlags.Online)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("Envelope_FaultDelay", ItemProperty.Value)]
        public double MapEnvelopeFaultDelay()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get("Envelope_FaultDelay"),Parameter.DisplayFormat("Envelope_FaultDelay")));
        }

        /// <summary>
        /// Z1 to Z8 below all declare the same register key, Envelope.FaultLimit, and differ only
        /// in the parameter they read, Envelope_FaultLim_Z1 through Envelope_FaultLim_Z8. Because
        /// the key alone does not tell these eight methods apart, each one's parameter string is
        /// what selects its value.
        /// </summary>
        [RegisterMapping("Envelope.FaultLimit", MappingAttrFlags.Online)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("Envelope_FaultLim_Z1", ItemProperty.Value)]
        public double MapEnvelopeFaultLimit1()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get("Envelope_FaultLim_Z1"),Parameter.DisplayFormat("Envelope_FaultLim_Z1")));
        }

        [RegisterMapping("Envelope.FaultLimit", MappingAttrFlags.Online)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("Envelope_FaultLim_Z2", ItemProperty.Value)]
        public double MapEnvelopeFaultLimit2()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get("Envelope_FaultLim_Z2"),Parameter.DisplayFormat("Envelope_FaultLim_Z2")));
        }

        [RegisterMapping("Envelope.FaultLimit", MappingAttrFlags.Online)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("Envelope_FaultLim_Z3", ItemProperty.Value)]
        public double MapEnvelopeFaultLimit3()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get("Envelope_FaultLim_Z3"),Parameter.DisplayFormat("Envelope_FaultLim_Z3")));
        }

        [RegisterMapping("Envelope.FaultLimit", MappingAttrFlags.Online)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("Envelope_FaultLim_Z4", ItemProperty.Value)]
        public double MapEnvelopeFaultLimit4()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get("Envelope_FaultLim_Z4"),Parameter.DisplayFormat("Envelope_FaultLim_Z4")));
        }

        /// <summary>
        /// Like every limit method here, Z5 reads its value and display format from the one
        /// parameter named in its dependency attribute.
        /// </summary>
        [RegisterMapping("Envelope.FaultLimit", MappingAttrFlags.Online)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("Envelope_FaultLim_Z5", ItemProperty.Value)]
        public double MapEnvelopeFaultLimit5()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get("Envelope_FaultLim_Z5"),Parameter.DisplayFormat("Envelope_FaultLim_Z5")));
        }

        [RegisterMapping("Envelope.FaultLimit", MappingAttrFlags.Online)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("Envelope_FaultLim_Z6", ItemProperty.Value)]
        public double MapEnvelopeFaultLimit6()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get("Envelope_FaultLim_Z6"),Parameter.DisplayFormat("Envelope_FaultLim_Z6")));
        }

        [RegisterMapping("Envelope.FaultLimit", MappingAttrFlags.Online)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("Envelope_FaultLim_Z7", ItemProperty.Value)]
        public double MapEnvelopeFaultLimit7()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get("Envelope_FaultLim_Z7"),Parameter.DisplayFormat("Envelope_FaultLim_Z7")));
        }

        /// <summary>
        /// Z8 is the last of the eight methods that share Envelope.FaultLimit. Adding another would
        /// mean another method with the same key and a new parameter string.
        /// </summary>
        [RegisterMapping("Envelope.FaultLimit", MappingAttrFlags.Online)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("Envelope_FaultLim_Z8", ItemProperty.Value)]
        public double MapEnvelopeFaultLimit8()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get("Envelope_FaultLim_Z8"),Parameter.DisplayFormat("Envelope_FaultLim_Z8")));
        }

        /// <summary>
        /// Envelope.NoOfPoints reads Envelope_NoOfPoints. The key uses a dot where the parameter
        /// uses an underscore, the same pairing as the alarm words.
        /// </summary>
        [RegisterMapping("Envelope.NoOfPoints", MappingAttrFlags.Online)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("Envelope_NoOfPoints", ItemProperty.Value)]
        public double MapEnvelopeNoOfPoints2()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get("Envelope_NoOfPoints"),Parameter.DisplayFormat("Envelope_NoOfPoints")));
        }

        /// <summary>
        /// Envelope.WarningOff is filled from the Envelope_ResetLim_Z1 parameter only. Unlike
        /// Envelope.FaultLimit, this key is declared by a single method here.
        /// </summary>
        [RegisterMapping("Envelope.WarningOff", MappingAttrFlags.Online)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("Envelope_ResetLim_Z1", ItemProperty.Value)]
        public double MapEnvelopeResetLimit1()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get("Envelope_ResetLim_Z1"),Parameter.DisplayFormat("Envelope_ResetLim_Z1")));
        }
    }
}
