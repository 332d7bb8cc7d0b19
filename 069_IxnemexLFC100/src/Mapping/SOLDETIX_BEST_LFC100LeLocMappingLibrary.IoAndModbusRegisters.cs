using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;

namespace Ixnemex.LFC100.Mapping
{
    /// <summary>
    /// The two tags in the string array mark the customer variant this library serves. The class
    /// adds register mappings on top of the shared LFC100_MappingLibrary base.
    /// </summary>
    // (identity declared once, on the half with the constructor) [MappingLibraryIdentity("e99c09a40f757658c472570bd1cda1c3e2e9a44a", CodeGenTime.Default, new string[] { "SOLDETIX", "BEST" })]
    public partial class SOLDETIX_BEST_LFC100LeLocMappingLibrary : LFC100_MappingLibrary
    {

        /// <summary>
        /// The register name leaves out the LFC100._USER prefix that the parameter key carries, so
        /// the two are separate strings. When this mapping changes, the attribute key and both key
        /// strings in the body must change together.
        /// </summary>
        [RegisterMapping("CompConfig.AI2PressMin", MappingAttrFlags.NumericRegister)]
        [MappingParameterDependency("LFC100._USER.CompConfig.AI2PressMin", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadAi2PressMinimum()
        {
            // The key appears twice here and once in the attribute above. Get supplies the raw
            // value and DisplayFormat the format handed to the helper beside it. If one of these
            // copies is mistyped, the value and its format are read from different parameters.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("LFC100._USER.CompConfig.AI2PressMin"), Parameter.DisplayFormat("LFC100._USER.CompConfig.AI2PressMin")));
        }

        /// <summary>
        /// Counterpart of the minimum reader above. It uses the same prefix and the same numeric
        /// path, and differs only in the Max suffix of both the register and the key.
        /// </summary>
        [RegisterMapping("CompConfig.AI2PressMax", MappingAttrFlags.NumericRegister)]
        [MappingParameterDependency("LFC100._USER.CompConfig.AI2PressMax", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadAi2PressMaximum()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("LFC100._USER.CompConfig.AI2PressMax"), Parameter.DisplayFormat("LFC100._USER.CompConfig.AI2PressMax")));
        }

        /// <summary>
        /// Description registers take the text path. The value is read with GetAsString instead of
        /// Get, and no display format is looked up, so the helper receives only the string.
        /// </summary>
        [RegisterMapping("IO_Config.AI2Descript", MappingAttrFlags.NumericRegister)]
        [MappingParameterDependency("LFC100._USER.IO_Config.AI2Descript", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        public string ReadAi2Description()
        {
            // ToStr turns the helper's result into the returned string. The AI2, AI3 and AI4
            // description readers are the only members here that return a string rather than a
            // double.
            return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("LFC100._USER.IO_Config.AI2Descript")));
        }

        /// <summary>
        /// The mode is returned as a plain double after formatting. Any meaning attached to
        /// particular mode numbers is applied wherever the value is consumed, not here.
        /// </summary>
        [RegisterMapping("IO_Config.AI2Mode", MappingAttrFlags.NumericRegister)]
        [MappingParameterDependency("LFC100._USER.IO_Config.AI2Mode", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadAi2Mode()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("LFC100._USER.IO_Config.AI2Mode"), Parameter.DisplayFormat("LFC100._USER.IO_Config.AI2Mode")));
        }

        /// <summary>
        /// The low and high values for AI2 share one numeric path. Nothing in this method compares
        /// them or enforces an order between them, so low may exceed high if the parameters are set
        /// that way.
        /// </summary>
        [RegisterMapping("IO_Config.AI2LowValue", MappingAttrFlags.NumericRegister)]
        [MappingParameterDependency("LFC100._USER.IO_Config.AI2LowValue", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadAi2LowValue()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("LFC100._USER.IO_Config.AI2LowValue"), Parameter.DisplayFormat("LFC100._USER.IO_Config.AI2LowValue")));
        }

        /// <summary>
        /// Returns the stored value as formatted, with no clamping or cross-check against
        /// ReadAi2LowValue.
        /// </summary>
        [RegisterMapping("IO_Config.AI2HighValue", MappingAttrFlags.NumericRegister)]
        [MappingParameterDependency("LFC100._USER.IO_Config.AI2HighValue", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadAi2HighValue()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("LFC100._USER.IO_Config.AI2HighValue"), Parameter.DisplayFormat("LFC100._USER.IO_Config.AI2HighValue")));
        }

        /// <summary>
        /// Follows the same text path as the AI2 description: GetAsString, then
        /// MapRegisterValueTextDirect, then ToStr.
        /// </summary>
        [RegisterMapping("IO_Config.AI3Descript", MappingAttrFlags.NumericRegister)]
        [MappingParameterDependency("LFC100._USER.IO_Config.AI3Descript", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        public string ReadAi3Description()
        {
            return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("LFC100._USER.IO_Config.AI3Descript")));
        }

        /// <summary>
        /// For AI3Sensor_T the register and the key share the IO_Config.AI3Sensor_T suffix. The
        /// result comes back as a double through the numeric helper.
        /// </summary>
        [RegisterMapping("IO_Config.AI3Sensor_T", MappingAttrFlags.NumericRegister)]
        [MappingParameterDependency("LFC100._USER.IO_Config.AI3Sensor_T", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadAi3SensorTemperature()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("LFC100._USER.IO_Config.AI3Sensor_T"), Parameter.DisplayFormat("LFC100._USER.IO_Config.AI3Sensor_T")));
        }

        /// <summary>
        /// The AI4 description uses the same text path as AI2 and AI3, so all three description
        /// readers behave alike.
        /// </summary>
        [RegisterMapping("IO_Config.AI4Descript", MappingAttrFlags.NumericRegister)]
        [MappingParameterDependency("LFC100._USER.IO_Config.AI4Descript", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        public string ReadAi4Description()
        {
            return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("LFC100._USER.IO_Config.AI4Descript")));
        }

        /// <summary>
        /// Mirrors the AI3 sensor reader, with the channel number changed in both the register and
        /// the key.
        /// </summary>
        [RegisterMapping("IO_Config.AI4Sensor_T", MappingAttrFlags.NumericRegister)]
        [MappingParameterDependency("LFC100._USER.IO_Config.AI4Sensor_T", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadAi4SensorTemperature()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("LFC100._USER.IO_Config.AI4Sensor_T"), Parameter.DisplayFormat("LFC100._USER.IO_Config.AI4Sensor_T")));
        }

        /// <summary>
        /// AnalogIn3T and AnalogIn4T read from keys prefixed with LFC100._USER, while AnalogIn1 and
        /// AnalogIn2 further down read keys without the prefix. The prefix is part of the key and
        /// must be kept exactly as written for each register.
        /// </summary>
        [RegisterMapping("IO_Status.AnalogIn3T", MappingAttrFlags.NumericRegister)]
        [MappingParameterDependency("LFC100._USER.IO_Status.AnalogIn3T", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadAnalogIn3Temperature()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("LFC100._USER.IO_Status.AnalogIn3T"), Parameter.DisplayFormat("LFC100._USER.IO_Status.AnalogIn3T")));
        }

        /// <summary>
        /// Same pattern as the AnalogIn3T reader, for input 4.
        /// </summary>
        [RegisterMapping("IO_Status.AnalogIn4T", MappingAttrFlags.NumericRegister)]
        [MappingParameterDependency("LFC100._USER.IO_Status.AnalogIn4T", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadAnalogIn4Temperature()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("LFC100._USER.IO_Status.AnalogIn4T"), Parameter.DisplayFormat("LFC100._USER.IO_Status.AnalogIn4T")));
        }

        /// <summary>
        /// From this point several registers read keys without the LFC100._USER prefix whose text
        /// equals the register name; for example, register Service.EvacMode reads parameter
        /// Service.EvacMode.
        /// </summary>
        [RegisterMapping("Service.EvacMode", MappingAttrFlags.NumericRegister)]
        [MappingParameterDependency("Service.EvacMode", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadEvacuationMode()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Service.EvacMode"), Parameter.DisplayFormat("Service.EvacMode")));
        }

        /// <summary>
        /// Register and key are both CPC_Control.PcpTemp. The display format is fetched under the
        /// same name, so any rename must touch all three strings.
        /// </summary>
        [RegisterMapping("CPC_Control.PcpTemp", MappingAttrFlags.NumericRegister)]
        [MappingParameterDependency("CPC_Control.PcpTemp", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadPcpTemperature()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("CPC_Control.PcpTemp"), Parameter.DisplayFormat("CPC_Control.PcpTemp")));
        }

        /// <summary>
        /// Same unprefixed pattern as PcpTemp, with register and key both CPC_Control.EevActTemp.
        /// </summary>
        [RegisterMapping("CPC_Control.EevActTemp", MappingAttrFlags.NumericRegister)]
        [MappingParameterDependency("CPC_Control.EevActTemp", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadEevActualTemperature()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("CPC_Control.EevActTemp"), Parameter.DisplayFormat("CPC_Control.EevActTemp")));
        }

        /// <summary>
        /// The Eev and Epv position readers differ by a single letter in both register and key.
        /// Keeping each attribute aligned with its body matters more here, because the two strings
        /// are easy to swap.
        /// </summary>
        [RegisterMapping("CPC_Status.EevPosActual", MappingAttrFlags.NumericRegister)]
        [MappingParameterDependency("CPC_Status.EevPosActual", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadEevPositionActual()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("CPC_Status.EevPosActual"), Parameter.DisplayFormat("CPC_Status.EevPosActual")));
        }

        /// <summary>
        /// Reads CPC_Status.EpvPosActual in both places, parallel to the Eev position reader above.
        /// </summary>
        [RegisterMapping("CPC_Status.EpvPosActual", MappingAttrFlags.NumericRegister)]
        [MappingParameterDependency("CPC_Status.EpvPosActual", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadEpvPositionActual()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("CPC_Status.EpvPosActual"), Parameter.DisplayFormat("CPC_Status.EpvPosActual")));
        }

        /// <summary>
        /// Unprefixed key, unlike the AnalogIn3T and AnalogIn4T status readers above, even though
        /// all four are IO_Status registers.
        /// </summary>
        [RegisterMapping("IO_Status.AnalogIn1", MappingAttrFlags.NumericRegister)]
        [MappingParameterDependency("IO_Status.AnalogIn1", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadAnalogIn1()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("IO_Status.AnalogIn1"), Parameter.DisplayFormat("IO_Status.AnalogIn1")));
        }

        /// <summary>
        /// Same unprefixed pattern as AnalogIn1.
        /// </summary>
        [RegisterMapping("IO_Status.AnalogIn2", MappingAttrFlags.NumericRegister)]
        [MappingParameterDependency("IO_Status.AnalogIn2", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadAnalogIn2()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("IO_Status.AnalogIn2"), Parameter.DisplayFormat("IO_Status.AnalogIn2")));
        }

        /// <summary>
        /// The digital inputs come back as one double, with no bit extraction in this method. Any
        /// decoding of individual inputs happens after the value leaves this reader.
        /// </summary>
        [RegisterMapping("IO_Status.DigInputs", MappingAttrFlags.NumericRegister)]
        [MappingParameterDependency("IO_Status.DigInputs", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDigitalInputs()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("IO_Status.DigInputs"), Parameter.DisplayFormat("IO_Status.DigInputs")));
        }

        /// <summary>
        /// The outputs are returned as a single number, in the same way as the inputs.
        /// </summary>
        [RegisterMapping("IO_Status.DigOutputs", MappingAttrFlags.NumericRegister)]
        [MappingParameterDependency("IO_Status.DigOutputs", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDigitalOutputs()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("IO_Status.DigOutputs"), Parameter.DisplayFormat("IO_Status.DigOutputs")));
        }

        /// <summary>
        /// This key uses the LFC100._USER prefix again, with register ResetTypeCfg.PressLimits
        /// reading LFC100._USER.ResetTypeCfg.PressLimits. The prefix cannot be inferred from the
        /// register group.
        /// </summary>
        [RegisterMapping("ResetTypeCfg.PressLimits", MappingAttrFlags.NumericRegister)]
        [MappingParameterDependency("LFC100._USER.ResetTypeCfg.PressLimits", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadResetPressureLimits()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("LFC100._USER.ResetTypeCfg.PressLimits"), Parameter.DisplayFormat("LFC100._USER.ResetTypeCfg.PressLimits")));
        }

        /// <summary>
        /// IO_Config.DigCmdCoast is unprefixed, whereas IO_Config.AI2Descript in the same register
        /// group uses the prefix. Each key must be taken as written, not derived from its
        /// neighbours.
        /// </summary>
        [RegisterMapping("IO_Config.DigCmdCoast", MappingAttrFlags.NumericRegister)]
        [MappingParameterDependency("IO_Config.DigCmdCoast", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDigitalCommandCoast()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("IO_Config.DigCmdCoast"), Parameter.DisplayFormat("IO_Config.DigCmdCoast")));
        }

        /// <summary>
        /// The two digital output configuration readers share the unprefixed IO_Config key style.
        /// </summary>
        [RegisterMapping("IO_Config.DigOutput1", MappingAttrFlags.NumericRegister)]
        [MappingParameterDependency("IO_Config.DigOutput1", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDigitalOutput1()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("IO_Config.DigOutput1"), Parameter.DisplayFormat("IO_Config.DigOutput1")));
        }

        [RegisterMapping("IO_Config.DigOutput2", MappingAttrFlags.NumericRegister)]
        [MappingParameterDependency("IO_Config.DigOutput2", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDigitalOutput2()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("IO_Config.DigOutput2"), Parameter.DisplayFormat("IO_Config.DigOutput2")));
        }

        /// <summary>
        /// Here the register name and the parameter key no longer match at all: register
        /// COM_Config.Address reads parameter ModbusAddr. Someone searching by register name will
        /// not find the key, and the reverse is also true.
        /// </summary>
        [RegisterMapping("COM_Config.Address", MappingAttrFlags.NumericRegister)]
        [MappingParameterDependency("ModbusAddr", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadModbusAddress()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("ModbusAddr"), Parameter.DisplayFormat("ModbusAddr")));
        }

        /// <summary>
        /// COM_Config.Baudrate reads ModbusBaudRate. The baud rate is returned as a double in
        /// whatever form the helper and display format give it.
        /// </summary>
        [RegisterMapping("COM_Config.Baudrate", MappingAttrFlags.NumericRegister)]
        [MappingParameterDependency("ModbusBaudRate", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadModbusBaudRate()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("ModbusBaudRate"), Parameter.DisplayFormat("ModbusBaudRate")));
        }

        /// <summary>
        /// COM_Config.Parity reads ModbusParity. Because the value is numeric, the parity setting
        /// comes back as a number, not as text.
        /// </summary>
        [RegisterMapping("COM_Config.Parity", MappingAttrFlags.NumericRegister)]
        [MappingParameterDependency("ModbusParity", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadModbusParity()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("ModbusParity"), Parameter.DisplayFormat("ModbusParity")));
        }

        /// <summary>
        /// COM_Config.StopBits reads ModbusStopBits through the same numeric path.
        /// </summary>
        [RegisterMapping("COM_Config.StopBits", MappingAttrFlags.NumericRegister)]
        [MappingParameterDependency("ModbusStopBits", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadModbusStopBits()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("ModbusStopBits"), Parameter.DisplayFormat("ModbusStopBits")));
        }

        /// <summary>
        /// The diagnostic counters map register names to differently named keys. For example,
        /// ModbusDiag.PcksRecvd reads ModbusMessagesTotal, while ModbusDiag.PcksRecvdMe below reads
        /// ModbusMessagesRX.
        /// </summary>
        [RegisterMapping("ModbusDiag.PcksRecvd", MappingAttrFlags.NumericRegister)]
        [MappingParameterDependency("ModbusMessagesTotal", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadModbusMessagesTotal()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("ModbusMessagesTotal"), Parameter.DisplayFormat("ModbusMessagesTotal")));
        }

        /// <summary>
        /// A lookup for register ModbusDiag.PcksRecvdMe has to search for key ModbusMessagesRX,
        /// because the two strings share no text.
        /// </summary>
        [RegisterMapping("ModbusDiag.PcksRecvdMe", MappingAttrFlags.NumericRegister)]
        [MappingParameterDependency("ModbusMessagesRX", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadModbusMessagesReceived()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("ModbusMessagesRX"), Parameter.DisplayFormat("ModbusMessagesRX")));
        }

        /// <summary>
        /// ModbusDiag.PcksSent reads ModbusMessagesTX.
        /// </summary>
        [RegisterMapping("ModbusDiag.PcksSent", MappingAttrFlags.NumericRegister)]
        [MappingParameterDependency("ModbusMessagesTX", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadModbusMessagesSent()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("ModbusMessagesTX"), Parameter.DisplayFormat("ModbusMessagesTX")));
        }

        /// <summary>
        /// ModbusDiag.ChecksumErrs reads ModbusCRCErrors. The counter passes through the same
        /// display-format path as the measurements, so its returned double depends on that format.
        /// </summary>
        [RegisterMapping("ModbusDiag.ChecksumErrs", MappingAttrFlags.NumericRegister)]
        [MappingParameterDependency("ModbusCRCErrors", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadModbusChecksumErrors()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("ModbusCRCErrors"), Parameter.DisplayFormat("ModbusCRCErrors")));
        }

        /// <summary>
        /// ModbusDiag.ExceptSent reads ModbusExceptResponses, the last of the diagnostic counters.
        /// </summary>
        [RegisterMapping("ModbusDiag.ExceptSent", MappingAttrFlags.NumericRegister)]
        [MappingParameterDependency("ModbusExceptResponses", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadModbusExceptionsSent()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("ModbusExceptResponses"), Parameter.DisplayFormat("ModbusExceptResponses")));
        }

        /// <summary>
        /// Status registers from several groups now map to short keys: MotorStatus.TempMotor reads
        /// MotorTemp.
        /// </summary>
        [RegisterMapping("MotorStatus.TempMotor", MappingAttrFlags.NumericRegister)]
        [MappingParameterDependency("MotorTemp", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadMotorTemperature()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("MotorTemp"), Parameter.DisplayFormat("MotorTemp")));
        }

        /// <summary>
        /// The register sits under FC_Status, but the key is MotorCurrent, so the group prefix of
        /// the register says nothing about the key.
        /// </summary>
        [RegisterMapping("FC_Status.OutCurrent", MappingAttrFlags.NumericRegister)]
        [MappingParameterDependency("MotorCurrent", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadMotorCurrent()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("MotorCurrent"), Parameter.DisplayFormat("MotorCurrent")));
        }

        /// <summary>
        /// FC_Status.OutVoltage reads MotorVoltage, paired with the current reader above.
        /// </summary>
        [RegisterMapping("FC_Status.OutVoltage", MappingAttrFlags.NumericRegister)]
        [MappingParameterDependency("MotorVoltage", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadMotorVoltage()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("MotorVoltage"), Parameter.DisplayFormat("MotorVoltage")));
        }

        /// <summary>
        /// CompStatus.TempOil reads OilTemp.
        /// </summary>
        [RegisterMapping("CompStatus.TempOil", MappingAttrFlags.NumericRegister)]
        [MappingParameterDependency("OilTemp", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadOilTemperature()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("OilTemp"), Parameter.DisplayFormat("OilTemp")));
        }

        /// <summary>
        /// FC_Status.OutputPower reads OutputPower, dropping only the group prefix.
        /// </summary>
        [RegisterMapping("FC_Status.OutputPower", MappingAttrFlags.NumericRegister)]
        [MappingParameterDependency("OutputPower", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadOutputPower()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("OutputPower"), Parameter.DisplayFormat("OutputPower")));
        }

        /// <summary>
        /// HW_Status.TempPIB reads PowerBoardTemp.
        /// </summary>
        [RegisterMapping("HW_Status.TempPIB", MappingAttrFlags.NumericRegister)]
        [MappingParameterDependency("PowerBoardTemp", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadPowerBoardTemperature()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("PowerBoardTemp"), Parameter.DisplayFormat("PowerBoardTemp")));
        }

        /// <summary>
        /// HW_Status.TempPwrMod reads PowerModuleTemp and follows the same numeric path as every
        /// reader except the three description readers.
        /// </summary>
        [RegisterMapping("HW_Status.TempPwrMod", MappingAttrFlags.NumericRegister)]
        [MappingParameterDependency("PowerModuleTemp", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadPowerModuleTemperature()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("PowerModuleTemp"), Parameter.DisplayFormat("PowerModuleTemp")));
        }
    }
}
