namespace Ixnemex.CM_SW_01.Mapping
{
    using Ixnemex.Mapping.Mapping;

    public partial class BEST_Cmsw01LeLocMappingLibrary : Cmsw01MappingLibrary
    {
        /// <summary>
        /// The attributes declare what the body does. The parameter dependency names the same
        /// "_USER.AlarmStatus.Alarm3" key the body reads and asks for its Value property. The
        /// helper dependency names MapRegisterValueNumericDirect, the helper the body calls. The
        /// register name is the key without its "_USER." prefix. When editing a mapping, keep all
        /// three in step with the body so the declarations match what is actually read and called.
        /// </summary>
        [MappingParameterDependency("_USER.AlarmStatus.Alarm3", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("AlarmStatus.Alarm3", Ixnemex.Mapping.Models.MappingAttrFlags.DefaultMapping)]
        public double MapAlarmStatusAlarm3() // Alarm 3 - AlarmStatus.Alarm3
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.Alarm3"), Parameter.DisplayFormat("_USER.AlarmStatus.Alarm3")));
        }

        /// <summary>
        /// The alarm mappings from Alarm3 to Alarm9 share one template and differ only in the
        /// digit. To copy it for another alarm, change the digit in the dependency key, in the
        /// register name and in both key strings in the body.
        /// </summary>
        [MappingParameterDependency("_USER.AlarmStatus.Alarm4", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("AlarmStatus.Alarm4", Ixnemex.Mapping.Models.MappingAttrFlags.DefaultMapping)]
        public double MapAlarmStatusAlarm4() // Alarm 4 - AlarmStatus.Alarm4
        {
            // Reading the display format with the same key as the value keeps the two paired. If a
            // different key were passed to one of the calls, the helper would combine one
            // parameter's value with another parameter's format.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.Alarm4"), Parameter.DisplayFormat("_USER.AlarmStatus.Alarm4")));
        }

        [MappingParameterDependency("_USER.AlarmStatus.Alarm5", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("AlarmStatus.Alarm5", Ixnemex.Mapping.Models.MappingAttrFlags.DefaultMapping)]
        public double MapAlarmStatusAlarm5() // Alarm 5 - AlarmStatus.Alarm5
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.Alarm5"), Parameter.DisplayFormat("_USER.AlarmStatus.Alarm5")));
        }

        [MappingParameterDependency("_USER.AlarmStatus.Alarm6", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("AlarmStatus.Alarm6", Ixnemex.Mapping.Models.MappingAttrFlags.DefaultMapping)]
        public double MapAlarmStatusAlarm6() // Alarm 6 - AlarmStatus.Alarm6
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.Alarm6"), Parameter.DisplayFormat("_USER.AlarmStatus.Alarm6")));
        }

        [MappingParameterDependency("_USER.AlarmStatus.Alarm7", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("AlarmStatus.Alarm7", Ixnemex.Mapping.Models.MappingAttrFlags.DefaultMapping)]
        public double MapAlarmStatusAlarm7() // Alarm 7 - AlarmStatus.Alarm7
        {
            // Like the other alarm mappings, this method takes no arguments and reads only the
            // parameter store. Calling it twice with no change to the parameter in between reads
            // the same parameter twice.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.Alarm7"), Parameter.DisplayFormat("_USER.AlarmStatus.Alarm7")));
        }

        [MappingParameterDependency("_USER.AlarmStatus.Alarm8", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("AlarmStatus.Alarm8", Ixnemex.Mapping.Models.MappingAttrFlags.DefaultMapping)]
        public double MapAlarmStatusAlarm8() // Alarm 8 - AlarmStatus.Alarm8
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.Alarm8"), Parameter.DisplayFormat("_USER.AlarmStatus.Alarm8")));
        }

        [MappingParameterDependency("_USER.AlarmStatus.Alarm9", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("AlarmStatus.Alarm9", Ixnemex.Mapping.Models.MappingAttrFlags.DefaultMapping)]
        public double MapAlarmStatusAlarm9() // Alarm 9 - AlarmStatus.Alarm9
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.Alarm9"), Parameter.DisplayFormat("_USER.AlarmStatus.Alarm9")));
        }

        /// <summary>
        /// The register name comes from the parameter key by dropping the leading "_USER." segment,
        /// so "_USER.COM1.Address" becomes "COM1.Address". The method name carries a numeric suffix
        /// that the register name lacks. To find this mapping, search for the register string
        /// rather than the method name.
        /// </summary>
        [MappingParameterDependency("_USER.COM1.Address", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("COM1.Address", Ixnemex.Mapping.Models.MappingAttrFlags.DefaultMapping)]
        public double MapCom1Address2() // Address - COM1.Address
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.COM1.Address"), Parameter.DisplayFormat("_USER.COM1.Address")));
        }

        [MappingParameterDependency("_USER.COM1.Baudrate", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("COM1.Baudrate", Ixnemex.Mapping.Models.MappingAttrFlags.DefaultMapping)]
        public double MapCom1Baudrate2() // Baudrate - COM1.Baudrate
        {
            // The baud rate goes through the numeric helper along with its display format. The
            // caller receives a double, with no check against any set of allowed rates.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.COM1.Baudrate"), Parameter.DisplayFormat("_USER.COM1.Baudrate")));
        }

        [MappingParameterDependency("_USER.COM1.PacketCnt", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("COM1.PacketCnt", Ixnemex.Mapping.Models.MappingAttrFlags.DefaultMapping)]
        public double MapCom1PacketCount2() // Packet counter - COM1.PacketCnt
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.COM1.PacketCnt"), Parameter.DisplayFormat("_USER.COM1.PacketCnt")));
        }

        [MappingParameterDependency("_USER.COM1.Parity", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("COM1.Parity", Ixnemex.Mapping.Models.MappingAttrFlags.DefaultMapping)]
        public double MapCom1Parity2() // Parity - COM1.Parity
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.COM1.Parity"), Parameter.DisplayFormat("_USER.COM1.Parity")));
        }

        [MappingParameterDependency("_USER.COM1.StopBits", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("COM1.StopBits", Ixnemex.Mapping.Models.MappingAttrFlags.DefaultMapping)]
        public double MapCom1StopBits2() // Stopbits - COM1.StopBits
        {
            // Stop bits follow the same numeric template as the other serial settings in this
            // group. Only the key string differs between these mappings.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.COM1.StopBits"), Parameter.DisplayFormat("_USER.COM1.StopBits")));
        }

        /// <summary>
        /// The serial control settings are read from keys under "_USER.SerCtlCfg". Their register
        /// names keep that group prefix as "SerCtlCfg", so the dotted path stays the same on both
        /// sides of the mapping.
        /// </summary>
        [MappingParameterDependency("_USER.SerCtlCfg.SerCtrlSrc", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("SerCtlCfg.SerCtrlSrc", Ixnemex.Mapping.Models.MappingAttrFlags.DefaultMapping)]
        public double MapSerialControlSource2() // Control source - SerCtlCfg.SerCtrlSrc
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.SerCtlCfg.SerCtrlSrc"), Parameter.DisplayFormat("_USER.SerCtlCfg.SerCtrlSrc")));
        }

        [MappingParameterDependency("_USER.SerCtlCfg.TimeoutFnct", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("SerCtlCfg.TimeoutFnct", Ixnemex.Mapping.Models.MappingAttrFlags.DefaultMapping)]
        public double MapSerialTimeoutFunction2() // Timeout function - SerCtlCfg.TimeoutFnct
        {
            // The timeout function is a setting, but it takes the numeric path like the measured
            // values. This method treats settings and measurements the same way.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.SerCtlCfg.TimeoutFnct"), Parameter.DisplayFormat("_USER.SerCtlCfg.TimeoutFnct")));
        }

        [MappingParameterDependency("_USER.SerCtlCfg.TimeoutTm", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("SerCtlCfg.TimeoutTm", Ixnemex.Mapping.Models.MappingAttrFlags.DefaultMapping)]
        public double MapSerialTimeoutTime2() // Timeout time - SerCtlCfg.TimeoutTm
        {
            // Apart from what MapRegisterValueNumericDirect does with the display format, no unit
            // conversion or scaling happens here. A change in how the timeout time is expressed
            // shows up only through the parameter's format or the helper.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.SerCtlCfg.TimeoutTm"), Parameter.DisplayFormat("_USER.SerCtlCfg.TimeoutTm")));
        }

        [MappingParameterDependency("_USER.TimedRsetCfg.Enabled", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("TimedRsetCfg.Enabled", Ixnemex.Mapping.Models.MappingAttrFlags.DefaultMapping)]
        public double MapTimedResetEnabled2() // Enabled - TimedRsetCfg.Enabled
        {
            // The enabled flag is delivered as a double rather than a bool. The caller gets the
            // helper's numeric result for the parameter, with no mapping to true or false in this
            // method.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.TimedRsetCfg.Enabled"), Parameter.DisplayFormat("_USER.TimedRsetCfg.Enabled")));
        }

        [MappingParameterDependency("_USER.TimedRsetCfg.Interval", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("TimedRsetCfg.Interval", Ixnemex.Mapping.Models.MappingAttrFlags.DefaultMapping)]
        public double MapTimedResetInterval2() // Interval - TimedRsetCfg.Interval
        {
            // The interval is returned exactly as the numeric helper produces it from the value
            // and display format, with no scaling or conversion applied in this method.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.TimedRsetCfg.Interval"), Parameter.DisplayFormat("_USER.TimedRsetCfg.Interval")));
        }

        [MappingParameterDependency("_USER.ResetTypeCfg.PressLimits", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("ResetTypeCfg.PressLimits", Ixnemex.Mapping.Models.MappingAttrFlags.DefaultMapping)]
        public double MapResetPressureLimits2() // Pressure limits - ResetTypeCfg.PressLimits
        {
            // The pressure-limits reset setting lives in its own "ResetTypeCfg" group. It uses the
            // same numeric template, with the key and register name paired as in the other
            // mappings.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.ResetTypeCfg.PressLimits"), Parameter.DisplayFormat("_USER.ResetTypeCfg.PressLimits")));
        }

        [MappingParameterDependency("_USER.Status.CapacityAct", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Status.CapacityAct", Ixnemex.Mapping.Models.MappingAttrFlags.DefaultMapping)]
        public double MapCapacityActual2() // Actual capacity - Status.CapacityAct
        {
            // The actual and average capacity are separate registers read from separate
            // parameters. Nothing here computes the average from the actual value, so each
            // reflects only its own parameter.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Status.CapacityAct"), Parameter.DisplayFormat("_USER.Status.CapacityAct")));
        }

        [MappingParameterDependency("_USER.Status.CapacityAvg", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Status.CapacityAvg", Ixnemex.Mapping.Models.MappingAttrFlags.DefaultMapping)]
        public double MapCapacityAverage2() // Average capacity - Status.CapacityAvg
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Status.CapacityAvg"), Parameter.DisplayFormat("_USER.Status.CapacityAvg")));
        }

        /// <summary>
        /// Text registers use a different template. The helper dependency names
        /// MapRegisterValueTextDirect, and the body reads the key once with Parameter.GetAsString
        /// and passes no display format.
        /// </summary>
        [MappingParameterDependency("_USER.CompInfo.CustomerId", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        [RegisterMapping("CompInfo.CustomerId", Ixnemex.Mapping.Models.MappingAttrFlags.DefaultMapping)]
        public string MapCustomerId2() // Customer ID - CompInfo.CustomerId
        {
            // Only the string form of the parameter reaches the helper, and ToStr turns its result
            // into the string return value. The text methods therefore have no formatting step of
            // their own.
            return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.CompInfo.CustomerId")));
        }

        [MappingParameterDependency("_USER.CompInfo.Location", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        [RegisterMapping("CompInfo.Location", Ixnemex.Mapping.Models.MappingAttrFlags.DefaultMapping)]
        public string MapLocation2() // Location - CompInfo.Location
        {
            return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.CompInfo.Location")));
        }

        [MappingParameterDependency("_USER.CompInfo.Serial", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        [RegisterMapping("CompInfo.Serial", Ixnemex.Mapping.Models.MappingAttrFlags.DefaultMapping)]
        public string MapSerialNumber2() // Serial - CompInfo.Serial
        {
            // The serial and the user serial are distinct registers with distinct keys. Both go
            // through the text template, so neither is parsed as a number.
            return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.CompInfo.Serial")));
        }

        [MappingParameterDependency("_USER.CompInfo.UserSerial", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        [RegisterMapping("CompInfo.UserSerial", Ixnemex.Mapping.Models.MappingAttrFlags.DefaultMapping)]
        public string MapUserSerialNumber2() // User serial - CompInfo.UserSerial
        {
            return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.CompInfo.UserSerial")));
        }

        [MappingParameterDependency("_USER.Config.CprType", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Config.CprType", Ixnemex.Mapping.Models.MappingAttrFlags.DefaultMapping)]
        public double MapCprType2() // Type - Config.CprType
        {
            // The compressor type setting comes back as a double from the numeric template rather
            // than as a name. The refrigerant and oil type mappings below behave the same way.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Config.CprType"), Parameter.DisplayFormat("_USER.Config.CprType")));
        }

        [MappingParameterDependency("_USER.Config.RfgType", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Config.RfgType", Ixnemex.Mapping.Models.MappingAttrFlags.DefaultMapping)]
        public double MapRfgType2() // Refrigerant type - Config.RfgType
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Config.RfgType"), Parameter.DisplayFormat("_USER.Config.RfgType")));
        }

        [MappingParameterDependency("_USER.Config.OilType", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Config.OilType", Ixnemex.Mapping.Models.MappingAttrFlags.DefaultMapping)]
        public double MapOilType2() // Oil type - Config.OilType
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Config.OilType"), Parameter.DisplayFormat("_USER.Config.OilType")));
        }

        [MappingParameterDependency("_USER.Config.CapMin", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Config.CapMin", Ixnemex.Mapping.Models.MappingAttrFlags.DefaultMapping)]
        public double MapCapacityMin() // Capacity min - Config.CapMin
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Config.CapMin"), Parameter.DisplayFormat("_USER.Config.CapMin")));
        }

        [MappingParameterDependency("_USER.Config.CapMax", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Config.CapMax", Ixnemex.Mapping.Models.MappingAttrFlags.DefaultMapping)]
        public double MapCapacityMax() // Capacity max - Config.CapMax
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Config.CapMax"), Parameter.DisplayFormat("_USER.Config.CapMax")));
        }

        [MappingParameterDependency("_USER.Config.SetpointCtrl", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Config.SetpointCtrl", Ixnemex.Mapping.Models.MappingAttrFlags.DefaultMapping)]
        public double MapSetpointControl() // Setpoint - Config.SetpointCtrl
        {
            // The setpoint is read and converted like any other numeric register, using its own
            // display format, with no adjustment in this method.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Config.SetpointCtrl"), Parameter.DisplayFormat("_USER.Config.SetpointCtrl")));
        }

        [MappingParameterDependency("_USER.DateAndTime.Date", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("DateAndTime.Date", Ixnemex.Mapping.Models.MappingAttrFlags.DefaultMapping)]
        public double MapDate() // Date - DateAndTime.Date
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.DateAndTime.Date"), Parameter.DisplayFormat("_USER.DateAndTime.Date")));
        }

        [MappingParameterDependency("_USER.DateAndTime.Time", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("DateAndTime.Time", Ixnemex.Mapping.Models.MappingAttrFlags.DefaultMapping)]
        public double MapTime() // Time - DateAndTime.Time
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.DateAndTime.Time"), Parameter.DisplayFormat("_USER.DateAndTime.Time")));
        }

        [MappingParameterDependency("_USER.Info.AppVersion", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        [RegisterMapping("Info.AppVersion", Ixnemex.Mapping.Models.MappingAttrFlags.DefaultMapping)]
        public string MapAppVersion() // Application version - Info.AppVersion
        {
            // The application version takes the text path, so a value with several dotted parts is
            // kept as a string instead of being forced into a double.
            return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.Info.AppVersion")));
        }

        [MappingParameterDependency("_USER.Input.PhaseFreq", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Input.PhaseFreq", Ixnemex.Mapping.Models.MappingAttrFlags.DefaultMapping)]
        public double MapPhaseFrequency3() // Supply frequency - Input.PhaseFreq
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.PhaseFreq"), Parameter.DisplayFormat("_USER.Input.PhaseFreq")));
        }

        [MappingParameterDependency("_USER.Phase.Enable", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Phase.Enable", Ixnemex.Mapping.Models.MappingAttrFlags.DefaultMapping)]
        public double MapPhaseEnable2() // Phase guard off - Phase.Enable
        {
            // The phase-guard setting is returned as the number the helper produces for the
            // "_USER.Phase.Enable" parameter. This method does not invert or reinterpret it.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Phase.Enable"), Parameter.DisplayFormat("_USER.Phase.Enable")));
        }

        [MappingParameterDependency("_USER.EcoValve.Enable", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("EcoValve.Enable", Ixnemex.Mapping.Models.MappingAttrFlags.DefaultMapping)]
        public double MapEcoValveEnable2() // Economizer - EcoValve.Enable
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.EcoValve.Enable"), Parameter.DisplayFormat("_USER.EcoValve.Enable")));
        }

        [MappingParameterDependency("_USER.Config.PdisMin", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Config.PdisMin", Ixnemex.Mapping.Models.MappingAttrFlags.DefaultMapping)]
        public double MapPressureDischargeMin() // Discharge pressure minimum - Config.PdisMin
        {
            // The discharge and suction pressure minimum and maximum are four independent
            // mappings. No comparison or ordering between them happens in these methods.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Config.PdisMin"), Parameter.DisplayFormat("_USER.Config.PdisMin")));
        }

        [MappingParameterDependency("_USER.Config.PdisMax", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Config.PdisMax", Ixnemex.Mapping.Models.MappingAttrFlags.DefaultMapping)]
        public double MapPressureDischargeMax() // Discharge pressure maximum - Config.PdisMax
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Config.PdisMax"), Parameter.DisplayFormat("_USER.Config.PdisMax")));
        }

        [MappingParameterDependency("_USER.Config.PsucMin", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Config.PsucMin", Ixnemex.Mapping.Models.MappingAttrFlags.DefaultMapping)]
        public double MapPressureSuctionMin() // Suction pressure minimum - Config.PsucMin
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Config.PsucMin"), Parameter.DisplayFormat("_USER.Config.PsucMin")));
        }

        [MappingParameterDependency("_USER.Config.PsucMax", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Config.PsucMax", Ixnemex.Mapping.Models.MappingAttrFlags.DefaultMapping)]
        public double MapPressureSuctionMax() // Suction pressure maximum - Config.PsucMax
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Config.PsucMax"), Parameter.DisplayFormat("_USER.Config.PsucMax")));
        }

        [MappingParameterDependency("_USER.CompStatus.SatTempSuc", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("CompStatus.SatTempSuc", Ixnemex.Mapping.Models.MappingAttrFlags.DefaultMapping)]
        public double MapSatTempSuction() // Saturated suction temperature - CompStatus.SatTempSuc
        {
            // The saturated suction temperature is read from the "CompStatus" group and passed
            // through the same numeric template as the configuration values, with its display
            // format given to the helper.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.CompStatus.SatTempSuc"), Parameter.DisplayFormat("_USER.CompStatus.SatTempSuc")));
        }
    }
}
