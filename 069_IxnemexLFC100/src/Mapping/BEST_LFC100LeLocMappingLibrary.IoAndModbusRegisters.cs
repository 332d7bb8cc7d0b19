using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;
using CoreMapping = Ixnemex.Core.Mapping;

namespace Ixnemex.LFC100.Mapping
{
    public partial class BEST_LFC100LeLocMappingLibrary : LFC100_MappingLibrary
    {
        /// <summary>
        /// The first attribute argument is the register name this method fills, flagged Generated.
        /// The parameter key in the third attribute differs from that name, so the value is looked
        /// up by "FCInrushCount", not by "OperatioData.NoOfInrush".
        /// </summary>
        [RegisterMapping("OperatioData.NoOfInrush", MappingAttrFlags.Generated)] 
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("FCInrushCount", new[] { CoreMapping.ItemProperty.Value })]
        public double MapInrushCount2()
        {
            // The same key is read twice, once for the value and once for its display format. A
            // rename has to change both literals and the one in the dependency attribute, or
            // value, format and declared dependency would point at different parameters.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("FCInrushCount"), Parameter.DisplayFormat("FCInrushCount")));
        }

        /// <summary>
        /// Same short-key pattern as above: parameter FCOpTimeH feeds register
        /// OperatioData.FC_OprHrs, so the register name alone does not tell which parameter is
        /// read.
        /// </summary>
        [RegisterMapping("OperatioData.FC_OprHrs", MappingAttrFlags.Generated)] 
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("FCOpTimeH", new[] { CoreMapping.ItemProperty.Value })]
        public double MapOperatingHours2()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("FCOpTimeH"), Parameter.DisplayFormat("FCOpTimeH")));
        }

        /// <summary>
        /// Third operating-data counter, read from FCPowerUpCount.
        /// </summary>
        [RegisterMapping("OperatioData.NoOfPwrUp", MappingAttrFlags.Generated)] 
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("FCPowerUpCount", new[] { CoreMapping.ItemProperty.Value })]
        public double MapPowerUpCount2()
        {
            // Value and display format both come from FCPowerUpCount, so they stay consistent only
            // while both literals match.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("FCPowerUpCount"), Parameter.DisplayFormat("FCPowerUpCount")));
        }

        /// <summary>
        /// Text register: the helper dependency names MapRegisterValueTextDirect and the return
        /// type is string. Keep the helper named in this attribute the same as the one the body
        /// calls so the declared dependency matches the code.
        /// </summary>
        [RegisterMapping("VerInfoHW.LFC_SN", MappingAttrFlags.Generated)] 
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        [MappingParameterDependency("FCSerialNo", new[] { CoreMapping.ItemProperty.Value })]
        public string MapSerialNumber2()
        {
            // Text mappings read the value with GetAsString and pass no display format, so the
            // text helper receives only the string; ToStr gives the result.
            return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("FCSerialNo")));
        }

        /// <summary>
        /// From here many keys are the register name with the LFC100._USER. prefix. For example,
        /// register ApplConfig.DisPresHighD reads LFC100._USER.ApplConfig.DisPresHighD. The prefix
        /// has to appear in all three occurrences of the key.
        /// </summary>
        [RegisterMapping("ApplConfig.DisPresHighD", MappingAttrFlags.Generated)] 
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("LFC100._USER.ApplConfig.DisPresHighD", new[] { CoreMapping.ItemProperty.Value })]
        public double MapDischargePressureHigh2()
        {
            // The display format is looked up under the same prefixed key as the value; dropping
            // the prefix in only one call would read a different parameter.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("LFC100._USER.ApplConfig.DisPresHighD"), Parameter.DisplayFormat("LFC100._USER.ApplConfig.DisPresHighD")));
        }

        /// <summary>
        /// Same prefixed pattern: ApplConfig.SucPresLowD reads LFC100._USER.ApplConfig.SucPresLowD.
        /// </summary>
        [RegisterMapping("ApplConfig.SucPresLowD", MappingAttrFlags.Generated)] 
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("LFC100._USER.ApplConfig.SucPresLowD", new[] { CoreMapping.ItemProperty.Value })]
        public double MapSuctionPressureLow2()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("LFC100._USER.ApplConfig.SucPresLowD"), Parameter.DisplayFormat("LFC100._USER.ApplConfig.SucPresLowD")));
        }

        /// <summary>
        /// The register group (CompStatus here, CompConfig or IO_Config below) is only part of the
        /// name string. It does not change how the method reads or converts the value.
        /// </summary>
        [RegisterMapping("CompStatus.AI2SatTemp", MappingAttrFlags.Generated)] 
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("LFC100._USER.CompStatus.AI2SatTemp", new[] { CoreMapping.ItemProperty.Value })]
        public double MapAi2SaturationTemp()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("LFC100._USER.CompStatus.AI2SatTemp"), Parameter.DisplayFormat("LFC100._USER.CompStatus.AI2SatTemp")));
        }

        /// <summary>
        /// The minimum and the maximum below are mapped by separate methods from separate keys, so
        /// each bound is read on its own.
        /// </summary>
        [RegisterMapping("CompConfig.AI2PressMin", MappingAttrFlags.Generated)] 
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("LFC100._USER.CompConfig.AI2PressMin", new[] { CoreMapping.ItemProperty.Value })]
        public double MapAi2PressureMin()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("LFC100._USER.CompConfig.AI2PressMin"), Parameter.DisplayFormat("LFC100._USER.CompConfig.AI2PressMin")));
        }

        /// <summary>
        /// Counterpart of the minimum above, read from its own prefixed key.
        /// </summary>
        [RegisterMapping("CompConfig.AI2PressMax", MappingAttrFlags.Generated)] 
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("LFC100._USER.CompConfig.AI2PressMax", new[] { CoreMapping.ItemProperty.Value })]
        public double MapAi2PressureMax()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("LFC100._USER.CompConfig.AI2PressMax"), Parameter.DisplayFormat("LFC100._USER.CompConfig.AI2PressMax")));
        }

        /// <summary>
        /// AI2 description is a text register, so it uses the string path: GetAsString, the text
        /// helper, then ToStr.
        /// </summary>
        [RegisterMapping("IO_Config.AI2Descript", MappingAttrFlags.Generated)] 
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        [MappingParameterDependency("LFC100._USER.IO_Config.AI2Descript", new[] { CoreMapping.ItemProperty.Value })]
        public string MapAi2Description2()
        {
            return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("LFC100._USER.IO_Config.AI2Descript")));
        }

        /// <summary>
        /// The AI2 mode setting goes through the numeric helper and comes back as a double, not as
        /// text.
        /// </summary>
        [RegisterMapping("IO_Config.AI2Mode", MappingAttrFlags.Generated)] 
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("LFC100._USER.IO_Config.AI2Mode", new[] { CoreMapping.ItemProperty.Value })]
        public double MapAi2Mode2()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("LFC100._USER.IO_Config.AI2Mode"), Parameter.DisplayFormat("LFC100._USER.IO_Config.AI2Mode")));
        }

        /// <summary>
        /// The low and high values of AI2 are mapped independently, each from its own prefixed key.
        /// </summary>
        [RegisterMapping("IO_Config.AI2LowValue", MappingAttrFlags.Generated)] 
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("LFC100._USER.IO_Config.AI2LowValue", new[] { CoreMapping.ItemProperty.Value })]
        public double MapAi2LowValue2()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("LFC100._USER.IO_Config.AI2LowValue"), Parameter.DisplayFormat("LFC100._USER.IO_Config.AI2LowValue")));
        }

        /// <summary>
        /// The high-value counterpart of the AI2 low value, using the same prefixed pattern.
        /// </summary>
        [RegisterMapping("IO_Config.AI2HighValue", MappingAttrFlags.Generated)] 
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("LFC100._USER.IO_Config.AI2HighValue", new[] { CoreMapping.ItemProperty.Value })]
        public double MapAi2HighValue2()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("LFC100._USER.IO_Config.AI2HighValue"), Parameter.DisplayFormat("LFC100._USER.IO_Config.AI2HighValue")));
        }

        /// <summary>
        /// AI3 description, a text register following the same string path as the AI2 description.
        /// </summary>
        [RegisterMapping("IO_Config.AI3Descript", MappingAttrFlags.Generated)] 
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        [MappingParameterDependency("LFC100._USER.IO_Config.AI3Descript", new[] { CoreMapping.ItemProperty.Value })]
        public string MapAi3Description2()
        {
            return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("LFC100._USER.IO_Config.AI3Descript")));
        }

        /// <summary>
        /// Numeric register AI3Sensor_T, read from its prefixed key with its own display format.
        /// </summary>
        [RegisterMapping("IO_Config.AI3Sensor_T", MappingAttrFlags.Generated)] 
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("LFC100._USER.IO_Config.AI3Sensor_T", new[] { CoreMapping.ItemProperty.Value })]
        public double MapAi3SensorTemp()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("LFC100._USER.IO_Config.AI3Sensor_T"), Parameter.DisplayFormat("LFC100._USER.IO_Config.AI3Sensor_T")));
        }

        /// <summary>
        /// AI4 description, another text register; it reads only the string value, no display
        /// format.
        /// </summary>
        [RegisterMapping("IO_Config.AI4Descript", MappingAttrFlags.Generated)] 
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        [MappingParameterDependency("LFC100._USER.IO_Config.AI4Descript", new[] { CoreMapping.ItemProperty.Value })]
        public string MapAi4Description2()
        {
            return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("LFC100._USER.IO_Config.AI4Descript")));
        }

        /// <summary>
        /// AI4 counterpart of AI3Sensor_T, keyed with the same prefix.
        /// </summary>
        [RegisterMapping("IO_Config.AI4Sensor_T", MappingAttrFlags.Generated)] 
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("LFC100._USER.IO_Config.AI4Sensor_T", new[] { CoreMapping.ItemProperty.Value })]
        public double MapAi4SensorTemp()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("LFC100._USER.IO_Config.AI4Sensor_T"), Parameter.DisplayFormat("LFC100._USER.IO_Config.AI4Sensor_T")));
        }

        /// <summary>
        /// IO_Status registers for inputs 3 and 4 use the LFC100._USER. prefix. The
        /// IO_Status.AnalogIn1 and AnalogIn2 mappings further down do not.
        /// </summary>
        [RegisterMapping("IO_Status.AnalogIn3T", MappingAttrFlags.Generated)] 
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("LFC100._USER.IO_Status.AnalogIn3T", new[] { CoreMapping.ItemProperty.Value })]
        public double MapAnalogIn3Temp()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("LFC100._USER.IO_Status.AnalogIn3T"), Parameter.DisplayFormat("LFC100._USER.IO_Status.AnalogIn3T")));
        }

        /// <summary>
        /// Same as AnalogIn3T but for input 4.
        /// </summary>
        [RegisterMapping("IO_Status.AnalogIn4T", MappingAttrFlags.Generated)] 
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("LFC100._USER.IO_Status.AnalogIn4T", new[] { CoreMapping.ItemProperty.Value })]
        public double MapAnalogIn4Temp()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("LFC100._USER.IO_Status.AnalogIn4T"), Parameter.DisplayFormat("LFC100._USER.IO_Status.AnalogIn4T")));
        }

        /// <summary>
        /// Here the parameter key is the register name itself, without the LFC100._USER. prefix.
        /// The lookup uses "Service.EvacMode" exactly as written.
        /// </summary>
        [RegisterMapping("Service.EvacMode", MappingAttrFlags.Generated)] 
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("Service.EvacMode", new[] { CoreMapping.ItemProperty.Value })]
        public double MapEvacMode2()
        {
            // Value and format share the unprefixed key; adding a prefix to one call but not the
            // other would split them.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Service.EvacMode"), Parameter.DisplayFormat("Service.EvacMode")));
        }

        /// <summary>
        /// CPC_Control registers follow the unprefixed pattern: parameter key equals register name.
        /// </summary>
        [RegisterMapping("CPC_Control.PcpTemp", MappingAttrFlags.Generated)] 
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("CPC_Control.PcpTemp", new[] { CoreMapping.ItemProperty.Value })]
        public double MapPcpTemp()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("CPC_Control.PcpTemp"), Parameter.DisplayFormat("CPC_Control.PcpTemp")));
        }

        /// <summary>
        /// Same unprefixed pattern for CPC_Control.EevActTemp.
        /// </summary>
        [RegisterMapping("CPC_Control.EevActTemp", MappingAttrFlags.Generated)] 
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("CPC_Control.EevActTemp", new[] { CoreMapping.ItemProperty.Value })]
        public double MapEevActTemp()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("CPC_Control.EevActTemp"), Parameter.DisplayFormat("CPC_Control.EevActTemp")));
        }

        /// <summary>
        /// CPC_Status position registers are also read by their bare register names.
        /// </summary>
        [RegisterMapping("CPC_Status.EevPosActual", MappingAttrFlags.Generated)] 
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("CPC_Status.EevPosActual", new[] { CoreMapping.ItemProperty.Value })]
        public double MapEevPositionActual2()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("CPC_Status.EevPosActual"), Parameter.DisplayFormat("CPC_Status.EevPosActual")));
        }

        /// <summary>
        /// Counterpart of the position mapping above, for CPC_Status.EpvPosActual.
        /// </summary>
        [RegisterMapping("CPC_Status.EpvPosActual", MappingAttrFlags.Generated)] 
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("CPC_Status.EpvPosActual", new[] { CoreMapping.ItemProperty.Value })]
        public double MapEpvPositionActual2()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("CPC_Status.EpvPosActual"), Parameter.DisplayFormat("CPC_Status.EpvPosActual")));
        }

        /// <summary>
        /// IO_Status.AnalogIn1 is read without the prefix, while AnalogIn3T and AnalogIn4T above
        /// carry it. Whether a key is prefixed is decided register by register, so copy the exact
        /// literal when adding one.
        /// </summary>
        [RegisterMapping("IO_Status.AnalogIn1", MappingAttrFlags.Generated)] 
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("IO_Status.AnalogIn1", new[] { CoreMapping.ItemProperty.Value })]
        public double MapAnalogIn12()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("IO_Status.AnalogIn1"), Parameter.DisplayFormat("IO_Status.AnalogIn1")));
        }

        /// <summary>
        /// Same unprefixed pattern as AnalogIn1.
        /// </summary>
        [RegisterMapping("IO_Status.AnalogIn2", MappingAttrFlags.Generated)] 
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("IO_Status.AnalogIn2", new[] { CoreMapping.ItemProperty.Value })]
        public double MapAnalogIn22()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("IO_Status.AnalogIn2"), Parameter.DisplayFormat("IO_Status.AnalogIn2")));
        }

        /// <summary>
        /// The whole DigInputs value comes back as one double; this method does not split it into
        /// separate inputs.
        /// </summary>
        [RegisterMapping("IO_Status.DigInputs", MappingAttrFlags.Generated)] 
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("IO_Status.DigInputs", new[] { CoreMapping.ItemProperty.Value })]
        public double MapDigitalInputs()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("IO_Status.DigInputs"), Parameter.DisplayFormat("IO_Status.DigInputs")));
        }

        /// <summary>
        /// DigOutputs is likewise returned as a single double from one parameter.
        /// </summary>
        [RegisterMapping("IO_Status.DigOutputs", MappingAttrFlags.Generated)] 
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("IO_Status.DigOutputs", new[] { CoreMapping.ItemProperty.Value })]
        public double MapDigitalOutputs()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("IO_Status.DigOutputs"), Parameter.DisplayFormat("IO_Status.DigOutputs")));
        }

        /// <summary>
        /// ResetTypeCfg.PressLimits reads the prefixed key LFC100._USER.ResetTypeCfg.PressLimits,
        /// unlike the unprefixed IO_Status keys just above.
        /// </summary>
        [RegisterMapping("ResetTypeCfg.PressLimits", MappingAttrFlags.Generated)] 
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("LFC100._USER.ResetTypeCfg.PressLimits", new[] { CoreMapping.ItemProperty.Value })]
        public double MapResetPressureLimits()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("LFC100._USER.ResetTypeCfg.PressLimits"), Parameter.DisplayFormat("LFC100._USER.ResetTypeCfg.PressLimits")));
        }

        /// <summary>
        /// IO_Config.DigCmdCoast is read without the prefix, although the IO_Config.AI keys earlier
        /// in this file carry it.
        /// </summary>
        [RegisterMapping("IO_Config.DigCmdCoast", MappingAttrFlags.Generated)] 
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("IO_Config.DigCmdCoast", new[] { CoreMapping.ItemProperty.Value })]
        public double MapDigitalCommandCoast()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("IO_Config.DigCmdCoast"), Parameter.DisplayFormat("IO_Config.DigCmdCoast")));
        }

        /// <summary>
        /// Digital output configurations 1 and 2 are separate registers, each read by its bare
        /// name.
        /// </summary>
        [RegisterMapping("IO_Config.DigOutput1", MappingAttrFlags.Generated)] 
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("IO_Config.DigOutput1", new[] { CoreMapping.ItemProperty.Value })]
        public double MapDigitalOutput1()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("IO_Config.DigOutput1"), Parameter.DisplayFormat("IO_Config.DigOutput1")));
        }

        /// <summary>
        /// Same unprefixed pattern as DigOutput1.
        /// </summary>
        [RegisterMapping("IO_Config.DigOutput2", MappingAttrFlags.Generated)] 
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("IO_Config.DigOutput2", new[] { CoreMapping.ItemProperty.Value })]
        public double MapDigitalOutput2()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("IO_Config.DigOutput2"), Parameter.DisplayFormat("IO_Config.DigOutput2")));
        }

        /// <summary>
        /// COM_Config registers read short Modbus keys: COM_Config.Address reads ModbusAddr, and
        /// Baudrate, Parity and StopBits read the matching Modbus-prefixed keys below.
        /// </summary>
        [RegisterMapping("COM_Config.Address", MappingAttrFlags.Generated)] 
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("ModbusAddr", new[] { CoreMapping.ItemProperty.Value })]
        public double MapModbusAddress2()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("ModbusAddr"), Parameter.DisplayFormat("ModbusAddr")));
        }

        /// <summary>
        /// COM_Config.Baudrate reads ModbusBaudRate, keeping the short-key pattern.
        /// </summary>
        [RegisterMapping("COM_Config.Baudrate", MappingAttrFlags.Generated)] 
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("ModbusBaudRate", new[] { CoreMapping.ItemProperty.Value })]
        public double MapModbusBaudRate2()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("ModbusBaudRate"), Parameter.DisplayFormat("ModbusBaudRate")));
        }

        /// <summary>
        /// Parity comes back as a double like the other COM_Config settings, from ModbusParity.
        /// </summary>
        [RegisterMapping("COM_Config.Parity", MappingAttrFlags.Generated)] 
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("ModbusParity", new[] { CoreMapping.ItemProperty.Value })]
        public double MapModbusParity2()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("ModbusParity"), Parameter.DisplayFormat("ModbusParity")));
        }

        /// <summary>
        /// StopBits is read from ModbusStopBits with its own display format.
        /// </summary>
        [RegisterMapping("COM_Config.StopBits", MappingAttrFlags.Generated)] 
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("ModbusStopBits", new[] { CoreMapping.ItemProperty.Value })]
        public double MapModbusStopBits2()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("ModbusStopBits"), Parameter.DisplayFormat("ModbusStopBits")));
        }

        /// <summary>
        /// ModbusDiag register and parameter names do not line up word for word. PcksRecvd reads
        /// ModbusMessagesTotal and PcksRecvdMe reads ModbusMessagesRX, so match them by the
        /// attribute strings, not by the method names.
        /// </summary>
        [RegisterMapping("ModbusDiag.PcksRecvd", MappingAttrFlags.Generated)] 
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("ModbusMessagesTotal", new[] { CoreMapping.ItemProperty.Value })]
        public double MapModbusMessagesTotal()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("ModbusMessagesTotal"), Parameter.DisplayFormat("ModbusMessagesTotal")));
        }

        /// <summary>
        /// Messages received by this device come from ModbusMessagesRX, kept apart from the total
        /// above.
        /// </summary>
        [RegisterMapping("ModbusDiag.PcksRecvdMe", MappingAttrFlags.Generated)] 
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("ModbusMessagesRX", new[] { CoreMapping.ItemProperty.Value })]
        public double MapModbusMessagesReceived()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("ModbusMessagesRX"), Parameter.DisplayFormat("ModbusMessagesRX")));
        }

        /// <summary>
        /// PcksSent reads ModbusMessagesTX.
        /// </summary>
        [RegisterMapping("ModbusDiag.PcksSent", MappingAttrFlags.Generated)] 
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("ModbusMessagesTX", new[] { CoreMapping.ItemProperty.Value })]
        public double MapModbusMessagesSent()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("ModbusMessagesTX"), Parameter.DisplayFormat("ModbusMessagesTX")));
        }

        /// <summary>
        /// ChecksumErrs reads ModbusCRCErrors and returns the count as a double.
        /// </summary>
        [RegisterMapping("ModbusDiag.ChecksumErrs", MappingAttrFlags.Generated)] 
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("ModbusCRCErrors", new[] { CoreMapping.ItemProperty.Value })]
        public double MapModbusCrcErrors()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("ModbusCRCErrors"), Parameter.DisplayFormat("ModbusCRCErrors")));
        }

        /// <summary>
        /// ExceptSent reads ModbusExceptResponses. It is the last mapping in this part of the class
        /// and follows the same numeric path as the others.
        /// </summary>
        [RegisterMapping("ModbusDiag.ExceptSent", MappingAttrFlags.Generated)] 
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("ModbusExceptResponses", new[] { CoreMapping.ItemProperty.Value })]
        public double MapModbusExceptionResponses()
        {
            // As in every numeric mapping here, the key string appears in the attribute and in
            // both calls; all three have to change together.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("ModbusExceptResponses"), Parameter.DisplayFormat("ModbusExceptResponses")));
        }
    }
}
