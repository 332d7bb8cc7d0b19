using System.Collections.Immutable;
using Ixnemex.Device;
using Ixnemex.Mapping.Models;
using Ixnemex.Core.Mapping;
// using Ixnemex.Mapping.Helpers;
using Ixnemex.Mapping.Mapping;
// using Ixnemex.Common.Models.RegisterItems;
namespace Ixnemex.LFC100.Mapping
{
    public partial class SOLDETIX_BEST_LFC100LeLocMappingLibrary : LFC100_MappingLibrary
    {
        /// <summary>
        /// The parameter key carries the "LFC100._USER." prefix, but the register key in
        /// MappingRegisterDependency and in the body does not. Renaming the register therefore
        /// means changing its key in both the dependency attribute and the Register.Get call, while
        /// the prefixed parameter key stays as it is. Every method in this class passes
        /// IgnoreRWAccess, null and the same seven ItemProperty values to ParameterMapping.
        /// </summary>
        [ParameterMapping("LFC100._USER.IO_Config.AI4Sensor_T", MappingAttrFlags.IgnoreRWAccess, null, 
            ItemProperty.LowerLimit,
            ItemProperty.UpperLimit,
            ItemProperty.Unit,
            ItemProperty.Name,
            ItemProperty.Code,
            ItemProperty.Description,
           ItemProperty.IsMandatory)]
        [MappingRegisterDependency("IO_Config.AI4Sensor_T", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapAi4SensorConfig()
		{
			// The literal passed to Register.Get is the same text as the key in
			// MappingRegisterDependency above. If only one of them is edited, the declared
			// dependency and the register actually read no longer agree.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("IO_Config.AI4Sensor_T")));
		}


        /// <summary>
        /// This follows the AI4Sensor_T pattern: the prefixed parameter
        /// "LFC100._USER.IO_Status.AnalogIn3T" is served by the unprefixed register
        /// "IO_Status.AnalogIn3T".
        /// </summary>
        [ParameterMapping("LFC100._USER.IO_Status.AnalogIn3T", MappingAttrFlags.IgnoreRWAccess, null, 
            ItemProperty.LowerLimit,
            ItemProperty.UpperLimit,
            ItemProperty.Unit,
            ItemProperty.Name,
            ItemProperty.Code,
            ItemProperty.Description,
           ItemProperty.IsMandatory)]
        [MappingRegisterDependency("IO_Status.AnalogIn3T", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapAnalogIn3Status()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("IO_Status.AnalogIn3T")));
		}


        /// <summary>
        /// AnalogIn4T keeps the same prefixed-parameter, unprefixed-register split as AnalogIn3T,
        /// and only the index changes in all three strings.
        /// </summary>
        [ParameterMapping("LFC100._USER.IO_Status.AnalogIn4T", MappingAttrFlags.IgnoreRWAccess, null, 
            ItemProperty.LowerLimit,
            ItemProperty.UpperLimit,
            ItemProperty.Unit,
            ItemProperty.Name,
            ItemProperty.Code,
            ItemProperty.Description,
           ItemProperty.IsMandatory)]
        [MappingRegisterDependency("IO_Status.AnalogIn4T", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapAnalogIn4Status()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("IO_Status.AnalogIn4T")));
		}


        /// <summary>
        /// From here through IO_Status.DigOutputs, the parameter key and the register key are the
        /// same text. One string therefore names both the published parameter and the register
        /// behind it, and a rename has to change it in three places.
        /// </summary>
        [ParameterMapping("Service.EvacMode", MappingAttrFlags.IgnoreRWAccess, null, 
            ItemProperty.LowerLimit,
            ItemProperty.UpperLimit,
            ItemProperty.Unit,
            ItemProperty.Name,
            ItemProperty.Code,
            ItemProperty.Description,
           ItemProperty.IsMandatory)]
        [MappingRegisterDependency("Service.EvacMode", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapEvacMode()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Service.EvacMode")));
		}


        /// <summary>
        /// This reads from the CPC_Control register group, while the two mappings after the next
        /// one read from CPC_Status. The group prefix is part of the key and must be kept exactly.
        /// </summary>
        [ParameterMapping("CPC_Control.PcpTemp", MappingAttrFlags.IgnoreRWAccess, null, 
            ItemProperty.LowerLimit,
            ItemProperty.UpperLimit,
            ItemProperty.Unit,
            ItemProperty.Name,
            ItemProperty.Code,
            ItemProperty.Description,
           ItemProperty.IsMandatory)]
        [MappingRegisterDependency("CPC_Control.PcpTemp", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapPcpTemp()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("CPC_Control.PcpTemp")));
		}


        /// <summary>
        /// The parameter key and the register key are both "CPC_Control.EevActTemp", so they stay
        /// aligned as long as all three strings are edited together.
        /// </summary>
        [ParameterMapping("CPC_Control.EevActTemp", MappingAttrFlags.IgnoreRWAccess, null, 
            ItemProperty.LowerLimit,
            ItemProperty.UpperLimit,
            ItemProperty.Unit,
            ItemProperty.Name,
            ItemProperty.Code,
            ItemProperty.Description,
           ItemProperty.IsMandatory)]
        [MappingRegisterDependency("CPC_Control.EevActTemp", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapEevActTemp()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("CPC_Control.EevActTemp")));
		}


        /// <summary>
        /// This maps "CPC_Status.EevPosActual" one to one. It differs from the next mapping only in
        /// its second letter, "Eev" versus "Epv", which is easy to mix up when copying.
        /// </summary>
        [ParameterMapping("CPC_Status.EevPosActual", MappingAttrFlags.IgnoreRWAccess, null, 
            ItemProperty.LowerLimit,
            ItemProperty.UpperLimit,
            ItemProperty.Unit,
            ItemProperty.Name,
            ItemProperty.Code,
            ItemProperty.Description,
           ItemProperty.IsMandatory)]
        [MappingRegisterDependency("CPC_Status.EevPosActual", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapEevPosActual()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("CPC_Status.EevPosActual")));
		}


        /// <summary>
        /// "CPC_Status.EpvPosActual" is a separate register from EevPosActual above, and each
        /// method reads only its own key.
        /// </summary>
        [ParameterMapping("CPC_Status.EpvPosActual", MappingAttrFlags.IgnoreRWAccess, null, 
            ItemProperty.LowerLimit,
            ItemProperty.UpperLimit,
            ItemProperty.Unit,
            ItemProperty.Name,
            ItemProperty.Code,
            ItemProperty.Description,
           ItemProperty.IsMandatory)]
        [MappingRegisterDependency("CPC_Status.EpvPosActual", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapEpvPosActual()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("CPC_Status.EpvPosActual")));
		}


        /// <summary>
        /// Unlike AnalogIn3T and AnalogIn4T, the keys for inputs 1 and 2 have no trailing "T" and
        /// no "LFC100._USER." prefix. Each key is used exactly as written.
        /// </summary>
        [ParameterMapping("IO_Status.AnalogIn1", MappingAttrFlags.IgnoreRWAccess, null, 
            ItemProperty.LowerLimit,
            ItemProperty.UpperLimit,
            ItemProperty.Unit,
            ItemProperty.Name,
            ItemProperty.Code,
            ItemProperty.Description,
           ItemProperty.IsMandatory)]
        [MappingRegisterDependency("IO_Status.AnalogIn1", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapAnalogIn1()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("IO_Status.AnalogIn1")));
		}


        /// <summary>
        /// This uses the same unprefixed, unsuffixed form as AnalogIn1, with only the index
        /// changed.
        /// </summary>
        [ParameterMapping("IO_Status.AnalogIn2", MappingAttrFlags.IgnoreRWAccess, null, 
            ItemProperty.LowerLimit,
            ItemProperty.UpperLimit,
            ItemProperty.Unit,
            ItemProperty.Name,
            ItemProperty.Code,
            ItemProperty.Description,
           ItemProperty.IsMandatory)]
        [MappingRegisterDependency("IO_Status.AnalogIn2", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapAnalogIn2()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("IO_Status.AnalogIn2")));
		}


        /// <summary>
        /// The whole DigInputs register comes back as one double. This method does not split it
        /// into individual inputs, so any per-bit handling has to happen in the code that consumes
        /// the value.
        /// </summary>
        [ParameterMapping("IO_Status.DigInputs", MappingAttrFlags.IgnoreRWAccess, null, 
            ItemProperty.LowerLimit,
            ItemProperty.UpperLimit,
            ItemProperty.Unit,
            ItemProperty.Name,
            ItemProperty.Code,
            ItemProperty.Description,
           ItemProperty.IsMandatory)]
        [MappingRegisterDependency("IO_Status.DigInputs", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapDigInputs()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("IO_Status.DigInputs")));
		}


        /// <summary>
        /// As with DigInputs, DigOutputs is returned as a single double for the whole register
        /// rather than per output.
        /// </summary>
        [ParameterMapping("IO_Status.DigOutputs", MappingAttrFlags.IgnoreRWAccess, null, 
            ItemProperty.LowerLimit,
            ItemProperty.UpperLimit,
            ItemProperty.Unit,
            ItemProperty.Name,
            ItemProperty.Code,
            ItemProperty.Description,
           ItemProperty.IsMandatory)]
        [MappingRegisterDependency("IO_Status.DigOutputs", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapDigOutputs()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("IO_Status.DigOutputs")));
		}


        /// <summary>
        /// The "LFC100._USER." prefix reappears on the parameter key here, while the register key
        /// "ResetTypeCfg.PressLimits" is unprefixed. This matches the AI4Sensor_T and AnalogIn3T/4T
        /// mappings.
        /// </summary>
        [ParameterMapping("LFC100._USER.ResetTypeCfg.PressLimits", MappingAttrFlags.IgnoreRWAccess, null, 
            ItemProperty.LowerLimit,
            ItemProperty.UpperLimit,
            ItemProperty.Unit,
            ItemProperty.Name,
            ItemProperty.Code,
            ItemProperty.Description,
           ItemProperty.IsMandatory)]
        [MappingRegisterDependency("ResetTypeCfg.PressLimits", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapResetPressLimits()
		{
			// Like every method here, this builds its result purely from the one register named
			// above and reads no other register.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("ResetTypeCfg.PressLimits")));
		}


        /// <summary>
        /// From here the parameter keys under IO_Config have no prefix and are the same text as
        /// their register keys.
        /// </summary>
        [ParameterMapping("IO_Config.DigCmdCoast", MappingAttrFlags.IgnoreRWAccess, null, 
            ItemProperty.LowerLimit,
            ItemProperty.UpperLimit,
            ItemProperty.Unit,
            ItemProperty.Name,
            ItemProperty.Code,
            ItemProperty.Description,
           ItemProperty.IsMandatory)]
        [MappingRegisterDependency("IO_Config.DigCmdCoast", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapDigCmdCoast()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("IO_Config.DigCmdCoast")));
		}


        /// <summary>
        /// "IO_Config.DigOutput1" is a configuration register, distinct from the
        /// "IO_Status.DigOutputs" register mapped earlier.
        /// </summary>
        [ParameterMapping("IO_Config.DigOutput1", MappingAttrFlags.IgnoreRWAccess, null, 
            ItemProperty.LowerLimit,
            ItemProperty.UpperLimit,
            ItemProperty.Unit,
            ItemProperty.Name,
            ItemProperty.Code,
            ItemProperty.Description,
           ItemProperty.IsMandatory)]
        [MappingRegisterDependency("IO_Config.DigOutput1", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapDigOutput1()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("IO_Config.DigOutput1")));
		}


        /// <summary>
        /// This is the same mapping shape as DigOutput1, with only the output index changed in all
        /// three strings.
        /// </summary>
        [ParameterMapping("IO_Config.DigOutput2", MappingAttrFlags.IgnoreRWAccess, null, 
            ItemProperty.LowerLimit,
            ItemProperty.UpperLimit,
            ItemProperty.Unit,
            ItemProperty.Name,
            ItemProperty.Code,
            ItemProperty.Description,
           ItemProperty.IsMandatory)]
        [MappingRegisterDependency("IO_Config.DigOutput2", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapDigOutput2()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("IO_Config.DigOutput2")));
		}


        /// <summary>
        /// In the Modbus section, the parameter keys are short names that do not textually contain
        /// their register keys. Here "ModbusAddr" is served by "COM_Config.Address", so this
        /// attribute pair is the only place linking the two, and searching for the parameter name
        /// will not find the register.
        /// </summary>
        [ParameterMapping("ModbusAddr", MappingAttrFlags.IgnoreRWAccess, null, 
            ItemProperty.LowerLimit,
            ItemProperty.UpperLimit,
            ItemProperty.Unit,
            ItemProperty.Name,
            ItemProperty.Code,
            ItemProperty.Description,
           ItemProperty.IsMandatory)]
        [MappingRegisterDependency("COM_Config.Address", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapModbusAddress()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("COM_Config.Address")));
		}


        /// <summary>
        /// "ModbusBaudRate" is served by "COM_Config.Baudrate"; note the different capitalisation
        /// of "Rate" in the two keys.
        /// </summary>
        [ParameterMapping("ModbusBaudRate", MappingAttrFlags.IgnoreRWAccess, null, 
            ItemProperty.LowerLimit,
            ItemProperty.UpperLimit,
            ItemProperty.Unit,
            ItemProperty.Name,
            ItemProperty.Code,
            ItemProperty.Description,
           ItemProperty.IsMandatory)]
        [MappingRegisterDependency("COM_Config.Baudrate", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapModbusBaudRate()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("COM_Config.Baudrate")));
		}


        /// <summary>
        /// "ModbusParity" is served by "COM_Config.Parity".
        /// </summary>
        [ParameterMapping("ModbusParity", MappingAttrFlags.IgnoreRWAccess, null, 
            ItemProperty.LowerLimit,
            ItemProperty.UpperLimit,
            ItemProperty.Unit,
            ItemProperty.Name,
            ItemProperty.Code,
            ItemProperty.Description,
           ItemProperty.IsMandatory)]
        [MappingRegisterDependency("COM_Config.Parity", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapModbusParity()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("COM_Config.Parity")));
		}


        /// <summary>
        /// "ModbusStopBits" is served by "COM_Config.StopBits", which completes the four COM_Config
        /// settings mapped in this class.
        /// </summary>
        [ParameterMapping("ModbusStopBits", MappingAttrFlags.IgnoreRWAccess, null, 
            ItemProperty.LowerLimit,
            ItemProperty.UpperLimit,
            ItemProperty.Unit,
            ItemProperty.Name,
            ItemProperty.Code,
            ItemProperty.Description,
           ItemProperty.IsMandatory)]
        [MappingRegisterDependency("COM_Config.StopBits", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapModbusStopBits()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("COM_Config.StopBits")));
		}


        /// <summary>
        /// The ModbusDiag counters begin here. The parameter "ModbusMessagesTotal" reads
        /// "ModbusDiag.PcksRecvd", not a sum of other counters, so the method returns that single
        /// register's value.
        /// </summary>
        [ParameterMapping("ModbusMessagesTotal", MappingAttrFlags.IgnoreRWAccess, null, 
            ItemProperty.LowerLimit,
            ItemProperty.UpperLimit,
            ItemProperty.Unit,
            ItemProperty.Name,
            ItemProperty.Code,
            ItemProperty.Description,
           ItemProperty.IsMandatory)]
        [MappingRegisterDependency("ModbusDiag.PcksRecvd", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapModbusPacketsReceived()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("ModbusDiag.PcksRecvd")));
		}


        /// <summary>
        /// The parameter "ModbusMessagesRX" reads "ModbusDiag.PcksRecvdMe", a different register
        /// from the PcksRecvd used by ModbusMessagesTotal. The two are easy to swap when editing.
        /// </summary>
        [ParameterMapping("ModbusMessagesRX", MappingAttrFlags.IgnoreRWAccess, null, 
            ItemProperty.LowerLimit,
            ItemProperty.UpperLimit,
            ItemProperty.Unit,
            ItemProperty.Name,
            ItemProperty.Code,
            ItemProperty.Description,
           ItemProperty.IsMandatory)]
        [MappingRegisterDependency("ModbusDiag.PcksRecvdMe", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapModbusPacketsReceivedMe()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("ModbusDiag.PcksRecvdMe")));
		}


        /// <summary>
        /// The parameter "ModbusMessagesTX" reads "ModbusDiag.PcksSent".
        /// </summary>
        [ParameterMapping("ModbusMessagesTX", MappingAttrFlags.IgnoreRWAccess, null, 
            ItemProperty.LowerLimit,
            ItemProperty.UpperLimit,
            ItemProperty.Unit,
            ItemProperty.Name,
            ItemProperty.Code,
            ItemProperty.Description,
           ItemProperty.IsMandatory)]
        [MappingRegisterDependency("ModbusDiag.PcksSent", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapModbusPacketsSent()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("ModbusDiag.PcksSent")));
		}


        /// <summary>
        /// The parameter "ModbusCRCErrors" reads "ModbusDiag.ChecksumErrs", so the parameter and
        /// register names share no common word.
        /// </summary>
        [ParameterMapping("ModbusCRCErrors", MappingAttrFlags.IgnoreRWAccess, null, 
            ItemProperty.LowerLimit,
            ItemProperty.UpperLimit,
            ItemProperty.Unit,
            ItemProperty.Name,
            ItemProperty.Code,
            ItemProperty.Description,
           ItemProperty.IsMandatory)]
        [MappingRegisterDependency("ModbusDiag.ChecksumErrs", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapModbusChecksumErrors()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("ModbusDiag.ChecksumErrs")));
		}


        /// <summary>
        /// The parameter "ModbusExceptResponses" reads "ModbusDiag.ExceptSent", which is the last
        /// of the ModbusDiag counters mapped here.
        /// </summary>
        [ParameterMapping("ModbusExceptResponses", MappingAttrFlags.IgnoreRWAccess, null, 
            ItemProperty.LowerLimit,
            ItemProperty.UpperLimit,
            ItemProperty.Unit,
            ItemProperty.Name,
            ItemProperty.Code,
            ItemProperty.Description,
           ItemProperty.IsMandatory)]
        [MappingRegisterDependency("ModbusDiag.ExceptSent", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapModbusExceptionsSent()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("ModbusDiag.ExceptSent")));
		}


        /// <summary>
        /// The method name MapMotorTemp2 does not match its parameter key "MotorTemp". The
        /// attribute string and the register "MotorStatus.TempMotor" are what tie the method to its
        /// data.
        /// </summary>
        [ParameterMapping("MotorTemp", MappingAttrFlags.IgnoreRWAccess, null, 
            ItemProperty.LowerLimit,
            ItemProperty.UpperLimit,
            ItemProperty.Unit,
            ItemProperty.Name,
            ItemProperty.Code,
            ItemProperty.Description,
           ItemProperty.IsMandatory)]
        [MappingRegisterDependency("MotorStatus.TempMotor", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapMotorTemp2()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("MotorStatus.TempMotor")));
		}


        /// <summary>
        /// The parameter "MotorCurrent" reads "FC_Status.OutCurrent". This comes from a different
        /// register group than the MotorStatus register used by MotorTemp above.
        /// </summary>
        [ParameterMapping("MotorCurrent", MappingAttrFlags.IgnoreRWAccess, null, 
            ItemProperty.LowerLimit,
            ItemProperty.UpperLimit,
            ItemProperty.Unit,
            ItemProperty.Name,
            ItemProperty.Code,
            ItemProperty.Description,
           ItemProperty.IsMandatory)]
        [MappingRegisterDependency("FC_Status.OutCurrent", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapMotorCurrent()
		{
			// A new mapping added to this class needs all three attributes and a body whose
			// Register.Get literal equals the MappingRegisterDependency key, following the same
			// chain as every method above.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("FC_Status.OutCurrent")));
		}


    }
}
