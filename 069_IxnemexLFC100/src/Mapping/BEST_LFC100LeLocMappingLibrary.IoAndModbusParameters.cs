using Ixnemex.LFC100.Mapping;
using Ixnemex.Mapping;
using Ixnemex.Mapping.Mapping;

namespace Ixnemex.LFC100.Mapping
{
    public partial class BEST_LFC100LeLocMappingLibrary : LFC100_MappingLibrary
    {
        /// <summary>
        /// MapParameter method for parameter LFC100._USER.IO_Config.AI4Descript with Id 123
        /// </summary>
        /// <returns>An object holding the value of the parameter</returns>
        [ParameterMapping("LFC100._USER.IO_Config.AI4Descript", Ixnemex.Mapping.Models.MappingAttrFlags.AutoGenerate, null)]
        [MappingHelperMethodDependency("MapParameterValueTextDirect")]
        [MappingRegisterDependency("IO_Config.AI4Descript", Core.Mapping.ItemProperty.Value)]
        public string MapAi4Description() {
            // This is the only method here that reads the register with GetAsString and passes it
            // through the text helper, so the result stays a string. The register key must match
            // the MappingRegisterDependency attribute above, and the helper name must match
            // MappingHelperMethodDependency. If either changes in only one place, the declared
            // dependencies no longer describe what the method actually reads.
            return this.ToStr(this.MapParameterValueTextDirect(this.Register.GetAsString("IO_Config.AI4Descript")));
        }
        
        /// <summary>
        /// MapParameter method for parameter LFC100._USER.IO_Config.AI4Sensor_T with Id 124
        /// </summary>
        /// <returns>An object holding the value of the parameter</returns>
        [ParameterMapping("LFC100._USER.IO_Config.AI4Sensor_T", Ixnemex.Mapping.Models.MappingAttrFlags.AutoGenerate, null)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("IO_Config.AI4Sensor_T", Core.Mapping.ItemProperty.Value)]
        public double MapAi4SensorTemperature() {
            // The parameter carries the LFC100._USER prefix, but the register key does not. Keep
            // the register string without the prefix so it stays identical to the
            // MappingRegisterDependency entry.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("IO_Config.AI4Sensor_T")));
        }
        
        /// <summary>
        /// MapParameter method for parameter LFC100._USER.IO_Status.AnalogIn3T with Id 125
        /// </summary>
        /// <returns>An object holding the value of the parameter</returns>
        [ParameterMapping("LFC100._USER.IO_Status.AnalogIn3T", Ixnemex.Mapping.Models.MappingAttrFlags.AutoGenerate, null)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("IO_Status.AnalogIn3T", Core.Mapping.ItemProperty.Value)]
        public double MapAnalogIn3Temperature() {
            // The analog input 3 temperature is read by number through the numeric helper and
            // returned as a double. The register key must stay identical to the dependency
            // attribute above.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("IO_Status.AnalogIn3T")));
        }
        
        /// <summary>
        /// MapParameter method for parameter LFC100._USER.IO_Status.AnalogIn4T with Id 126
        /// </summary>
        /// <returns>An object holding the value of the parameter</returns>
        [ParameterMapping("LFC100._USER.IO_Status.AnalogIn4T", Ixnemex.Mapping.Models.MappingAttrFlags.AutoGenerate, null)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("IO_Status.AnalogIn4T", Core.Mapping.ItemProperty.Value)]
        public double MapAnalogIn4Temperature() {
            // This is the same pattern as analog input 3. Only the register key differs, so
            // copy-edits between the two methods must update both the attribute and the string.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("IO_Status.AnalogIn4T")));
        }
        
        /// <summary>
        /// MapParameter method for parameter Service.EvacMode with Id 127
        /// </summary>
        /// <returns>An object holding the value of the parameter</returns>
        [ParameterMapping("Service.EvacMode", Ixnemex.Mapping.Models.MappingAttrFlags.AutoGenerate, null)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Service.EvacMode", Core.Mapping.ItemProperty.Value)]
        public double MapEvacMode() {
            // The evacuation mode is returned as a plain double, not as a named mode. Any meaning
            // of the individual values is left to the caller of this parameter.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Service.EvacMode")));
        }
        
        /// <summary>
        /// MapParameter method for parameter CPC_Control.PcpTemp with Id 128
        /// </summary>
        /// <returns>An object holding the value of the parameter</returns>
        [ParameterMapping("CPC_Control.PcpTemp", Ixnemex.Mapping.Models.MappingAttrFlags.AutoGenerate, null)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("CPC_Control.PcpTemp", Core.Mapping.ItemProperty.Value)]
        public double MapPcpTemperature() {
            // The parameter name and the register key are the same string here. Renaming one does
            // not rename the other.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("CPC_Control.PcpTemp")));
        }
        
        /// <summary>
        /// MapParameter method for parameter CPC_Control.EevActTemp with Id 129
        /// </summary>
        /// <returns>An object holding the value of the parameter</returns>
        [ParameterMapping("CPC_Control.EevActTemp", Ixnemex.Mapping.Models.MappingAttrFlags.AutoGenerate, null)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("CPC_Control.EevActTemp", Core.Mapping.ItemProperty.Value)]
        public double MapEevActualTemperature() {
            // The parameter name and the register key are identical. Keep both aligned with the
            // MappingRegisterDependency entry.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("CPC_Control.EevActTemp")));
        }
        
        /// <summary>
        /// MapParameter method for parameter CPC_Status.EevPosActual with Id 130
        /// </summary>
        /// <returns>An object holding the value of the parameter</returns>
        [ParameterMapping("CPC_Status.EevPosActual", Ixnemex.Mapping.Models.MappingAttrFlags.AutoGenerate, null)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("CPC_Status.EevPosActual", Core.Mapping.ItemProperty.Value)]
        public double MapEevPositionActual() {
            // The actual valve position is taken directly from the status register, with no
            // scaling applied in this method.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("CPC_Status.EevPosActual")));
        }
        
        /// <summary>
        /// MapParameter method for parameter CPC_Status.EpvPosActual with Id 131
        /// </summary>
        /// <returns>An object holding the value of the parameter</returns>
        [ParameterMapping("CPC_Status.EpvPosActual", Ixnemex.Mapping.Models.MappingAttrFlags.AutoGenerate, null)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("CPC_Status.EpvPosActual", Core.Mapping.ItemProperty.Value)]
        public double MapEpvPositionActual() {
            // This reads the EpvPosActual register, not EevPosActual. The two names differ by one
            // letter, so check the key when editing either method.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("CPC_Status.EpvPosActual")));
        }
        
        /// <summary>
        /// MapParameter method for parameter IO_Status.AnalogIn1 with Id 132
        /// </summary>
        /// <returns>An object holding the value of the parameter</returns>
        [ParameterMapping("IO_Status.AnalogIn1", Ixnemex.Mapping.Models.MappingAttrFlags.AutoGenerate, null)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("IO_Status.AnalogIn1", Core.Mapping.ItemProperty.Value)]
        public double MapAnalogIn1() {
            // Analog input 1 is returned unscaled, as the numeric helper yields it.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("IO_Status.AnalogIn1")));
        }
        
        /// <summary>
        /// MapParameter method for parameter IO_Status.AnalogIn2 with Id 133
        /// </summary>
        /// <returns>An object holding the value of the parameter</returns>
        [ParameterMapping("IO_Status.AnalogIn2", Ixnemex.Mapping.Models.MappingAttrFlags.AutoGenerate, null)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("IO_Status.AnalogIn2", Core.Mapping.ItemProperty.Value)]
        public double MapAnalogIn2() {
            // Analog input 2 is returned unscaled, as the numeric helper yields it.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("IO_Status.AnalogIn2")));
        }
        
        /// <summary>
        /// MapParameter method for parameter IO_Status.DigInputs with Id 134
        /// </summary>
        /// <returns>An object holding the value of the parameter</returns>
        [ParameterMapping("IO_Status.DigInputs", Ixnemex.Mapping.Models.MappingAttrFlags.AutoGenerate, null)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("IO_Status.DigInputs", Core.Mapping.ItemProperty.Value)]
        public double MapDigInputs() {
            // The whole digital input register is returned as one double. Individual inputs are
            // not split out here, so any bit handling happens elsewhere.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("IO_Status.DigInputs")));
        }
        
        /// <summary>
        /// MapParameter method for parameter IO_Status.DigOutputs with Id 135
        /// </summary>
        /// <returns>An object holding the value of the parameter</returns>
        [ParameterMapping("IO_Status.DigOutputs", Ixnemex.Mapping.Models.MappingAttrFlags.AutoGenerate, null)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("IO_Status.DigOutputs", Core.Mapping.ItemProperty.Value)]
        public double MapDigOutputs() {
            // As with the digital inputs, the whole digital output register is returned as one
            // number rather than as separate states.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("IO_Status.DigOutputs")));
        }
        
        /// <summary>
        /// MapParameter method for parameter LFC100._USER.ResetTypeCfg.PressLimits with Id 136
        /// </summary>
        /// <returns>An object holding the value of the parameter</returns>
        [ParameterMapping("LFC100._USER.ResetTypeCfg.PressLimits", Ixnemex.Mapping.Models.MappingAttrFlags.AutoGenerate, null)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("ResetTypeCfg.PressLimits", Core.Mapping.ItemProperty.Value)]
        public double MapPressLimits() {
            // The LFC100._USER prefix appears only in the parameter name. The register key starts
            // at ResetTypeCfg.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("ResetTypeCfg.PressLimits")));
        }
        
        /// <summary>
        /// MapParameter method for parameter IO_Config.DigCmdCoast with Id 137
        /// </summary>
        /// <returns>An object holding the value of the parameter</returns>
        [ParameterMapping("IO_Config.DigCmdCoast", Ixnemex.Mapping.Models.MappingAttrFlags.AutoGenerate, null)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("IO_Config.DigCmdCoast", Core.Mapping.ItemProperty.Value)]
        public double MapDigCmdCoast() {
            // The coast command configuration is read as a number, and the register key matches
            // the parameter name.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("IO_Config.DigCmdCoast")));
        }
        
        /// <summary>
        /// MapParameter method for parameter IO_Config.DigOutput1 with Id 138
        /// </summary>
        /// <returns>An object holding the value of the parameter</returns>
        [ParameterMapping("IO_Config.DigOutput1", Ixnemex.Mapping.Models.MappingAttrFlags.AutoGenerate, null)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("IO_Config.DigOutput1", Core.Mapping.ItemProperty.Value)]
        public double MapDigOutput1() {
            // Digital output 1 configuration is read by number. It is a separate register from the
            // IO_Status.DigOutputs state read above.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("IO_Config.DigOutput1")));
        }
        
        /// <summary>
        /// MapParameter method for parameter IO_Config.DigOutput2 with Id 139
        /// </summary>
        /// <returns>An object holding the value of the parameter</returns>
        [ParameterMapping("IO_Config.DigOutput2", Ixnemex.Mapping.Models.MappingAttrFlags.AutoGenerate, null)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("IO_Config.DigOutput2", Core.Mapping.ItemProperty.Value)]
        public double MapDigOutput2() {
            // Digital output 2 configuration follows the same pattern as output 1 and has its own
            // register key.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("IO_Config.DigOutput2")));
        }
        
        /// <summary>
        /// MapParameter method for parameter ModbusAddr with Id 140
        /// </summary>
        /// <returns>An object holding the value of the parameter</returns>
        [ParameterMapping("ModbusAddr", Ixnemex.Mapping.Models.MappingAttrFlags.AutoGenerate, null)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("COM_Config.Address", Core.Mapping.ItemProperty.Value)]
        public double MapModbusAddress() {
            // The parameter is named ModbusAddr, but it reads COM_Config.Address. The two names
            // differ, so searching by either one alone will miss the other.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("COM_Config.Address")));
        }
        
        /// <summary>
        /// MapParameter method for parameter ModbusBaudRate with Id 141
        /// </summary>
        /// <returns>An object holding the value of the parameter</returns>
        [ParameterMapping("ModbusBaudRate", Ixnemex.Mapping.Models.MappingAttrFlags.AutoGenerate, null)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("COM_Config.Baudrate", Core.Mapping.ItemProperty.Value)]
        public double MapModbusBaudRate() {
            // The ModbusBaudRate parameter reads COM_Config.Baudrate. The register key must keep
            // that exact spelling and casing to match the dependency attribute.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("COM_Config.Baudrate")));
        }
        
        /// <summary>
        /// MapParameter method for parameter ModbusParity with Id 142
        /// </summary>
        /// <returns>An object holding the value of the parameter</returns>
        [ParameterMapping("ModbusParity", Ixnemex.Mapping.Models.MappingAttrFlags.AutoGenerate, null)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("COM_Config.Parity", Core.Mapping.ItemProperty.Value)]
        public double MapModbusParity() {
            // The ModbusParity parameter reads COM_Config.Parity as a number. The meaning of each
            // value is not defined in this method.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("COM_Config.Parity")));
        }
        
        /// <summary>
        /// MapParameter method for parameter ModbusStopBits with Id 143
        /// </summary>
        /// <returns>An object holding the value of the parameter</returns>
        [ParameterMapping("ModbusStopBits", Ixnemex.Mapping.Models.MappingAttrFlags.AutoGenerate, null)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("COM_Config.StopBits", Core.Mapping.ItemProperty.Value)]
        public double MapModbusStopBits() {
            // The ModbusStopBits parameter reads COM_Config.StopBits as a number.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("COM_Config.StopBits")));
        }
        
        /// <summary>
        /// MapParameter method for parameter ModbusMessagesTotal with Id 144
        /// </summary>
        /// <returns>An object holding the value of the parameter</returns>
        [ParameterMapping("ModbusMessagesTotal", Ixnemex.Mapping.Models.MappingAttrFlags.AutoGenerate, null)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("ModbusDiag.PcksRecvd", Core.Mapping.ItemProperty.Value)]
        public double MapModbusPacketsReceived() {
            // The ModbusMessagesTotal parameter reads ModbusDiag.PcksRecvd, the received packet
            // counter. This is a different register from PcksRecvdMe, which backs
            // ModbusMessagesRX.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("ModbusDiag.PcksRecvd")));
        }
        
        /// <summary>
        /// MapParameter method for parameter ModbusMessagesRX with Id 145
        /// </summary>
        /// <returns>An object holding the value of the parameter</returns>
        [ParameterMapping("ModbusMessagesRX", Ixnemex.Mapping.Models.MappingAttrFlags.AutoGenerate, null)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("ModbusDiag.PcksRecvdMe", Core.Mapping.ItemProperty.Value)]
        public double MapModbusPacketsReceivedMe() {
            // The ModbusMessagesRX parameter reads ModbusDiag.PcksRecvdMe, not PcksRecvd. Swapping
            // the two keys would exchange the Total and RX values.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("ModbusDiag.PcksRecvdMe")));
        }
        
        /// <summary>
        /// MapParameter method for parameter ModbusMessagesTX with Id 146
        /// </summary>
        /// <returns>An object holding the value of the parameter</returns>
        [ParameterMapping("ModbusMessagesTX", Ixnemex.Mapping.Models.MappingAttrFlags.AutoGenerate, null)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("ModbusDiag.PcksSent", Core.Mapping.ItemProperty.Value)]
        public double MapModbusPacketsSent() {
            // The ModbusMessagesTX parameter reads the ModbusDiag.PcksSent counter.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("ModbusDiag.PcksSent")));
        }
        
        /// <summary>
        /// MapParameter method for parameter ModbusCRCErrors with Id 147
        /// </summary>
        /// <returns>An object holding the value of the parameter</returns>
        [ParameterMapping("ModbusCRCErrors", Ixnemex.Mapping.Models.MappingAttrFlags.AutoGenerate, null)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("ModbusDiag.ChecksumErrs", Core.Mapping.ItemProperty.Value)]
        public double MapModbusChecksumErrors() {
            // The ModbusCRCErrors parameter reads ModbusDiag.ChecksumErrs. The parameter and
            // register names differ, so keep both in mind when searching.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("ModbusDiag.ChecksumErrs")));
        }
        
        /// <summary>
        /// MapParameter method for parameter ModbusExceptResponses with Id 148
        /// </summary>
        /// <returns>An object holding the value of the parameter</returns>
        [ParameterMapping("ModbusExceptResponses", Ixnemex.Mapping.Models.MappingAttrFlags.AutoGenerate, null)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("ModbusDiag.ExceptSent", Core.Mapping.ItemProperty.Value)]
        public double MapModbusExceptionsSent() {
            // The ModbusExceptResponses parameter reads ModbusDiag.ExceptSent.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("ModbusDiag.ExceptSent")));
        }
        
        /// <summary>
        /// MapParameter method for parameter MotorTemp with Id 149
        /// </summary>
        /// <returns>An object holding the value of the parameter</returns>
        [ParameterMapping("MotorTemp", Ixnemex.Mapping.Models.MappingAttrFlags.AutoGenerate, null)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("MotorStatus.TempMotor", Core.Mapping.ItemProperty.Value)]
        public double MapMotorTemperature() {
            // The MotorTemp parameter reads MotorStatus.TempMotor, and the value is returned as
            // the numeric helper yields it.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("MotorStatus.TempMotor")));
        }
    }
}
