using System;
// using Ixnemex.LFC202.Communication;
// using Ixnemex.LFC202.Enums;
// using Ixnemex.Core.Tools.MiscTools;
// using Ixnemex.LFC202.Communication.Events;
// using Ixnemex.Core.Communication.Abstraction;
// using Ixnemex.Core.Communication.Events;
using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
// using Ixnemex.Core.Abstraction.Interfaces;
using Ixnemex.LFC202.Mapping;
using Ixnemex.Mapping.Models;


namespace Ixnemex.LFC202.Mapping {
    /// <summary>
    /// LeLoc mapping library for LFC202
    /// BEST version with each parameter in separate method
    /// The relation between a certain parameter and its method is established by the Mapping "Attribute",
    /// which has the form: [ParameterMappingAttribute(Param.0,...)]. "Param.0" is the same as the normal
    /// parameter variable. Register mappings are established by [MappingRegisterDependencyAttribute(...)]
    /// and helper method mappings between parameter and helper method is set via [MappingHelperMethodDependencyAttribute(...)]
    /// </summary>
    public partial class BEST_LFC202LeLocMappingLibrary : LFC202MappingLibrary {
        
        /// <summary>
        /// Parameter mapping: _USER.MotorFuncCfg.SpdTi
        /// </summary>
        [MappingRegisterDependency("MotorFuncCfg.SpdTi", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.MotorFuncCfg.SpdTi", MappingAttrFlags.Advanced, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Decimals, ItemProperty.Visibility })]
        public double MotorSpeedTi(){
            // The key passed to Register.Get is the same string given to MappingRegisterDependency
            // above. If one is renamed without the other, the declared dependency and the register
            // actually read no longer match.
            var regSpdTi = Register.Get("MotorFuncCfg.SpdTi");
            return ToDouble(MapParameterValueNumericDirect(regSpdTi));
        }
        
        /// <summary>
        /// Parameter mapping: _USER.MotorFuncCfg.IsqRefInit
        /// </summary>
        [MappingRegisterDependency("MotorFuncCfg.IsqRefInit", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.MotorFuncCfg.IsqRefInit", MappingAttrFlags.Advanced, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Decimals, ItemProperty.Visibility })]
        public double MotorIsqRefInit(){
            // Reads the MotorFuncCfg.IsqRefInit register. It is the only register this mapping
            // declares, and only its Value property is listed as a dependency.
            var regIsqRefInit = Register.Get("MotorFuncCfg.IsqRefInit");
            // No scaling, offset or clamping is added at this level; the direct numeric helper's
            // result is only converted to double and returned.
            return ToDouble(MapParameterValueNumericDirect(regIsqRefInit));
        }
        
        /// <summary>
        /// Parameter mapping: _USER.MotorFuncCfg.ModIdxLvl
        /// </summary>
        [MappingRegisterDependency("MotorFuncCfg.ModIdxLvl", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.MotorFuncCfg.ModIdxLvl", MappingAttrFlags.Advanced, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Decimals, ItemProperty.Visibility })]
        public double MotorModIndexLevel(){
            // The C# method name differs from the register's abbreviated field name; the link to
            // the parameter comes from the key strings, not from the method name.
            var regModIdxLvl = Register.Get("MotorFuncCfg.ModIdxLvl");
            // Same direct numeric path as the other motor settings, so any change to the helper's
            // behaviour changes this parameter too.
            return ToDouble(MapParameterValueNumericDirect(regModIdxLvl));
        }
        
        /// <summary>
        /// Parameter mapping: _USER.ProtocolCfg.ModbusSelect
        /// </summary>
        [MappingRegisterDependency("ProtocolCfg.ModbusSelect", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.ProtocolCfg.ModbusSelect", MappingAttrFlags.Advanced, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Decimals, ItemProperty.Visibility })]
        public double ProtocolModbusSelect(){
            // The register group here is ProtocolCfg, unlike the MotorFuncCfg keys above. The
            // parameter path keeps the same group and field, prefixed with _USER.
            var regProtocolCfgModbusSelect = Register.Get("ProtocolCfg.ModbusSelect");
            // The selection value is returned as a plain number; no enum or mapping table is
            // applied here, so callers see the register's value as converted by the helper.
            return ToDouble(MapParameterValueNumericDirect(regProtocolCfgModbusSelect));
        }
        
        /// <summary>
        /// Parameter mapping: _USER.COM_Config.Address
        /// </summary>
        [MappingRegisterDependency("COM_Config.Address", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.COM_Config.Address", MappingAttrFlags.Advanced, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Decimals, ItemProperty.Visibility })]
        public double ComAddress(){
            // Begins the COM_Config group. Each of its methods reads one field of that group, and
            // no method combines several fields.
            var regCOM_ConfigAddress = Register.Get("COM_Config.Address");
            // The address is handed back as a double even though it is a count-like setting; the
            // return type is fixed for every mapping in this part of the class.
            return ToDouble(MapParameterValueNumericDirect(regCOM_ConfigAddress));
        }
        
        /// <summary>
        /// Parameter mapping: _USER.COM_Config.Baudrate
        /// </summary>
        [MappingRegisterDependency("COM_Config.Baudrate", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.COM_Config.Baudrate", MappingAttrFlags.Advanced, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Decimals, ItemProperty.Visibility })]
        public double ComBaudrate(){
            // Reads the baud rate field of COM_Config through the same lookup used for every other
            // register in this part of the class.
            var regCOM_ConfigBaudrate = Register.Get("COM_Config.Baudrate");
            // The value is not translated into a rate table here; whatever number the helper
            // derives from the register is converted and returned.
            return ToDouble(MapParameterValueNumericDirect(regCOM_ConfigBaudrate));
        }
        
        /// <summary>
        /// Parameter mapping: _USER.COM_Config.Parity
        /// </summary>
        [MappingRegisterDependency("COM_Config.Parity", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.COM_Config.Parity", MappingAttrFlags.Advanced, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Decimals, ItemProperty.Visibility })]
        public double ComParity(){
            // Parity is read as its own register rather than being unpacked from a combined
            // setting.
            var regCOM_ConfigParity = Register.Get("COM_Config.Parity");
            // Returns the helper's numeric result for the parity field without interpretation; any
            // mapping from number to meaning happens outside this method.
            return ToDouble(MapParameterValueNumericDirect(regCOM_ConfigParity));
        }
        
        /// <summary>
        /// Parameter mapping: _USER.COM_Config.Cmd
        /// </summary>
        [MappingRegisterDependency("COM_Config.Cmd", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.COM_Config.Cmd", MappingAttrFlags.Advanced, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Decimals, ItemProperty.Visibility })]
        public double ComCommand(){
            // Command and command reply are separate registers with separate mappings. This method
            // reads only the command side.
            var regCOM_ConfigCmd = Register.Get("COM_Config.Cmd");
            // Like the other methods, this reads the register and returns its value; nothing here
            // writes to the register.
            return ToDouble(MapParameterValueNumericDirect(regCOM_ConfigCmd));
        }
        
        /// <summary>
        /// Parameter mapping: _USER.COM_Config.CmdReply
        /// </summary>
        [MappingRegisterDependency("COM_Config.CmdReply", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.COM_Config.CmdReply", MappingAttrFlags.Advanced, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Decimals, ItemProperty.Visibility })]
        public double ComCommandReply(){
            // Reads the reply register that pairs with COM_Config.Cmd. The two mappings are
            // independent and neither calls the other.
            var regCOM_ConfigCmdReply = Register.Get("COM_Config.CmdReply");
            // Returns the reply value through the same helper and conversion as the command, so
            // both use identical numeric handling.
            return ToDouble(MapParameterValueNumericDirect(regCOM_ConfigCmdReply));
        }
        
        /// <summary>
        /// Parameter mapping: _USER.COM_Config.CfgStatus
        /// </summary>
        [MappingRegisterDependency("COM_Config.CfgStatus", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.COM_Config.CfgStatus", MappingAttrFlags.Advanced, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Decimals, ItemProperty.Visibility })]
        public double ComConfigStatus(){
            // The status field is read on its own. No status bits are split out here, so the whole
            // register value becomes one parameter.
            var regCOM_ConfigCfgStatus = Register.Get("COM_Config.CfgStatus");
            // Any bit-level meaning of the returned number must be decoded by the consumer; this
            // method returns only the converted whole value.
            return ToDouble(MapParameterValueNumericDirect(regCOM_ConfigCfgStatus));
        }
        
        /// <summary>
        /// Parameter mapping: _USER.COM_Config.ErrorCode
        /// </summary>
        [MappingRegisterDependency("COM_Config.ErrorCode", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.COM_Config.ErrorCode", MappingAttrFlags.Advanced, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Decimals, ItemProperty.Visibility })]
        public double ComErrorCode(){
            // Last of the COM_Config mappings; reads that group's error code field.
            var regCOM_ConfigErrorCode = Register.Get("COM_Config.ErrorCode");
            // The error code passes through as a number. This method does no lookup of error text
            // or severity.
            return ToDouble(MapParameterValueNumericDirect(regCOM_ConfigErrorCode));
        }
        
        /// <summary>
        /// Parameter mapping: _USER.OperatioData.FC_OprHrs
        /// </summary>
        [MappingRegisterDependency("OperatioData.FC_OprHrs", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.OperatioData.FC_OprHrs", MappingAttrFlags.Advanced, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Decimals, ItemProperty.Visibility })]
        public double FcOperatingHours(){
            // Starts the OperatioData group. The key is spelled exactly as the register name, and
            // the parameter path and dependency attribute repeat that spelling, so a correction
            // must be applied to all three strings.
            var regOperatioDataFC_OprHrs = Register.Get("OperatioData.FC_OprHrs");
            // Operating hours come back as a double from the same direct helper. No unit
            // conversion happens here; the Unit property is listed separately in the
            // ParameterMapping attribute.
            return ToDouble(MapParameterValueNumericDirect(regOperatioDataFC_OprHrs));
        }
        
        /// <summary>
        /// Parameter mapping: _USER.OperatioData.MotorOprHrs
        /// </summary>
        [MappingRegisterDependency("OperatioData.MotorOprHrs", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.OperatioData.MotorOprHrs", MappingAttrFlags.Advanced, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Decimals, ItemProperty.Visibility })]
        public double MotorOperatingHours(){
            // Reads the motor's operating hours register, which is distinct from the FC_OprHrs
            // register read by FcOperatingHours.
            var regOperatioDataMotorOprHrs = Register.Get("OperatioData.MotorOprHrs");
            // Uses the same conversion path as FcOperatingHours, so the two hour counters are
            // handled identically apart from the register key.
            return ToDouble(MapParameterValueNumericDirect(regOperatioDataMotorOprHrs));
        }
        
        /// <summary>
        /// Parameter mapping: _USER.OperatioData.NoOfStarts
        /// </summary>
        [MappingRegisterDependency("OperatioData.NoOfStarts", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.OperatioData.NoOfStarts", MappingAttrFlags.Advanced, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Decimals, ItemProperty.Visibility })]
        public double StartCount(){
            // The start counter is read directly. The method reads but does not reset or increment
            // it.
            var regOperatioDataNoOfStarts = Register.Get("OperatioData.NoOfStarts");
            return ToDouble(MapParameterValueNumericDirect(regOperatioDataNoOfStarts));
        }
        
        /// <summary>
        /// Parameter mapping: _USER.OperatioData.NoOfPwrUp
        /// </summary>
        [MappingRegisterDependency("OperatioData.NoOfPwrUp", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.OperatioData.NoOfPwrUp", MappingAttrFlags.Advanced, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Decimals, ItemProperty.Visibility })]
        public double PowerUpCount(){
            // Reads the power-up counter from OperatioData. It is independent of the start counter
            // read by StartCount.
            var regOperatioDataNoOfPwrUp = Register.Get("OperatioData.NoOfPwrUp");
            // Returns the converted counter value with no derivation from other registers.
            return ToDouble(MapParameterValueNumericDirect(regOperatioDataNoOfPwrUp));
        }
        
        /// <summary>
        /// Parameter mapping: _USER.OperatioData.NoOfInrush
        /// </summary>
        [MappingRegisterDependency("OperatioData.NoOfInrush", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.OperatioData.NoOfInrush", MappingAttrFlags.Advanced, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Decimals, ItemProperty.Visibility })]
        public double InrushCount(){
            // Reads the inrush counter, another single OperatioData field with its own mapping.
            var regOperatioDataNoOfInrush = Register.Get("OperatioData.NoOfInrush");
            // Same direct numeric mapping; the result depends only on this one register.
            return ToDouble(MapParameterValueNumericDirect(regOperatioDataNoOfInrush));
        }
        
        /// <summary>
        /// Parameter mapping: _USER.OperatioData.FanOprHrs
        /// </summary>
        [MappingRegisterDependency("OperatioData.FanOprHrs", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.OperatioData.FanOprHrs", MappingAttrFlags.Advanced, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Decimals, ItemProperty.Visibility })]
        public double FanOperatingHours(){
            // Last OperatioData mapping; reads the fan hours register.
            var regOperatioDataFanOprHrs = Register.Get("OperatioData.FanOprHrs");
            // Follows the hour-counter pattern of FcOperatingHours and MotorOperatingHours, with
            // no unit or scale applied here.
            return ToDouble(MapParameterValueNumericDirect(regOperatioDataFanOprHrs));
        }
        
        /// <summary>
        /// Parameter mapping: _USER.FaultLog1.AlarmCode
        /// </summary>
        [MappingRegisterDependency("FaultLog1.AlarmCode", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.FaultLog1.AlarmCode", MappingAttrFlags.Advanced, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Decimals, ItemProperty.Visibility })]
        public double FaultLog1AlarmCode(){
            // FaultLog1 has five mappings: alarm code, fault count, date, time and milliseconds.
            // Each reads one field, and nothing here joins them into a single record.
            var regFaultLog1AlarmCode = Register.Get("FaultLog1.AlarmCode");
            // The alarm code is returned as a number; it is not mapped to alarm text in this
            // method.
            return ToDouble(MapParameterValueNumericDirect(regFaultLog1AlarmCode));
        }
        
        /// <summary>
        /// Parameter mapping: _USER.FaultLog1.FaultCount
        /// </summary>
        [MappingRegisterDependency("FaultLog1.FaultCount", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.FaultLog1.FaultCount", MappingAttrFlags.Advanced, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Decimals, ItemProperty.Visibility })]
        public double FaultLog1FaultCount(){
            // Reads the fault count stored with the first fault log entry.
            var regFaultLog1FaultCount = Register.Get("FaultLog1.FaultCount");
            // Returns the count through the same helper; no comparison with FaultLog2 takes place
            // here.
            return ToDouble(MapParameterValueNumericDirect(regFaultLog1FaultCount));
        }
        
        /// <summary>
        /// Parameter mapping: _USER.FaultLog1.Date
        /// </summary>
        [MappingRegisterDependency("FaultLog1.Date", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.FaultLog1.Date", MappingAttrFlags.Advanced, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Decimals, ItemProperty.Visibility })]
        public double FaultLog1Date(){
            // The date is a separate register from time and milliseconds, so a full timestamp
            // needs three of these mappings read together by the caller.
            var regFaultLog1Date = Register.Get("FaultLog1.Date");
            // The date comes back as a double like any other field; no DateTime is built from it,
            // and any encoding stays as the register holds it.
            return ToDouble(MapParameterValueNumericDirect(regFaultLog1Date));
        }
        
        /// <summary>
        /// Parameter mapping: _USER.FaultLog1.Time
        /// </summary>
        [MappingRegisterDependency("FaultLog1.Time", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.FaultLog1.Time", MappingAttrFlags.Advanced, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Decimals, ItemProperty.Visibility })]
        public double FaultLog1Time(){
            // Reads the time field of the first fault log entry.
            var regFaultLog1Time = Register.Get("FaultLog1.Time");
            // Returned as a number without conversion to a time-of-day type, matching how the date
            // field is handled.
            return ToDouble(MapParameterValueNumericDirect(regFaultLog1Time));
        }
        
        /// <summary>
        /// Parameter mapping: _USER.FaultLog1.MilliSec
        /// </summary>
        [MappingRegisterDependency("FaultLog1.MilliSec", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.FaultLog1.MilliSec", MappingAttrFlags.Advanced, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Decimals, ItemProperty.Visibility })]
        public double FaultLog1MilliSec(){
            // Sub-second part of the first entry's timestamp, kept in its own register.
            var regFaultLog1MilliSec = Register.Get("FaultLog1.MilliSec");
            return ToDouble(MapParameterValueNumericDirect(regFaultLog1MilliSec));
        }
        
        /// <summary>
        /// Parameter mapping: _USER.FaultLog2.AlarmCode
        /// </summary>
        [MappingRegisterDependency("FaultLog2.AlarmCode", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.FaultLog2.AlarmCode", MappingAttrFlags.Advanced, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Decimals, ItemProperty.Visibility })]
        public double FaultLog2AlarmCode(){
            // FaultLog2 repeats the five FaultLog1 fields with the FaultLog2 group prefix. Only
            // the key strings differ from the FaultLog1 methods.
            var regFaultLog2AlarmCode = Register.Get("FaultLog2.AlarmCode");
            // Same direct numeric mapping as FaultLog1AlarmCode, applied to the second entry's
            // register.
            return ToDouble(MapParameterValueNumericDirect(regFaultLog2AlarmCode));
        }
        
        /// <summary>
        /// Parameter mapping: _USER.FaultLog2.FaultCount
        /// </summary>
        [MappingRegisterDependency("FaultLog2.FaultCount", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.FaultLog2.FaultCount", MappingAttrFlags.Advanced, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Decimals, ItemProperty.Visibility })]
        public double FaultLog2FaultCount(){
            // Reads the fault count for the second log entry.
            var regFaultLog2FaultCount = Register.Get("FaultLog2.FaultCount");
            // Converted and returned the same way as the first entry's count.
            return ToDouble(MapParameterValueNumericDirect(regFaultLog2FaultCount));
        }
        
        /// <summary>
        /// Parameter mapping: _USER.FaultLog2.Date
        /// </summary>
        [MappingRegisterDependency("FaultLog2.Date", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.FaultLog2.Date", MappingAttrFlags.Advanced, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Decimals, ItemProperty.Visibility })]
        public double FaultLog2Date(){
            // Date field of the second entry; as with the first, time and milliseconds are read by
            // separate mappings.
            var regFaultLog2Date = Register.Get("FaultLog2.Date");
            // Returned as a plain double; the caller must pair it with the FaultLog2 time and
            // millisecond values.
            return ToDouble(MapParameterValueNumericDirect(regFaultLog2Date));
        }
        
        /// <summary>
        /// Parameter mapping: _USER.FaultLog2.Time
        /// </summary>
        [MappingRegisterDependency("FaultLog2.Time", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.FaultLog2.Time", MappingAttrFlags.Advanced, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Decimals, ItemProperty.Visibility })]
        public double FaultLog2Time(){
            // Reads the second entry's time field.
            var regFaultLog2Time = Register.Get("FaultLog2.Time");
            // Same numeric handling as FaultLog1Time.
            return ToDouble(MapParameterValueNumericDirect(regFaultLog2Time));
        }
        
        /// <summary>
        /// Parameter mapping: _USER.FaultLog2.MilliSec
        /// </summary>
        [MappingRegisterDependency("FaultLog2.MilliSec", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.FaultLog2.MilliSec", MappingAttrFlags.Advanced, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Decimals, ItemProperty.Visibility })]
        public double FaultLog2MilliSec(){
            // Last mapping in this part of the class; reads the second entry's millisecond field.
            var regFaultLog2MilliSec = Register.Get("FaultLog2.MilliSec");
            // Completes the FaultLog2 set. Like every method above, it returns the helper's result
            // converted to double.
            return ToDouble(MapParameterValueNumericDirect(regFaultLog2MilliSec));
        }
    }
}
