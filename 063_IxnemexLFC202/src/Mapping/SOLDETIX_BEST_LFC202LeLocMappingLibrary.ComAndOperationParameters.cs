namespace Ixnemex.LFC202.Mapping
{
    // using Ixnemex.Core.Logging;
    using Ixnemex.Core;
    using Ixnemex.Core.Mapping;
    // using Ixnemex.DataFoundation.CRI;
    using Ixnemex.DataFoundation;
    // using Ixnemex.DataFoundation.DDP;
    // using Ixnemex.DataFoundation.Errors;
    // using Ixnemex.LFC202.Core;
    using Ixnemex.Mapping.Mapping;
    using Ixnemex.Mapping.Models;
    // using Ixnemex.Mapping.Rules;

    public partial class SOLDETIX_BEST_LFC202LeLocMappingLibrary : LFC202MappingLibrary
    {
        /// <summary>
        /// Backs the writable parameter "_USER.MotorFuncCfg.SpdTi". Every parameter key in this
        /// file is the register name with "_USER." put in front, so "MotorFuncCfg.SpdTi" becomes
        /// "_USER.MotorFuncCfg.SpdTi". The null third argument of the parameter attribute is the
        /// same in every method here.
        /// </summary>
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependencyAttribute("MotorFuncCfg.SpdTi", new ItemProperty[] {
            ItemProperty.Value})]
        [ParameterMappingAttribute("_USER.MotorFuncCfg.SpdTi", MappingAttrFlags.Writable, null, new ItemProperty[] {
            ItemProperty.Name,
            ItemProperty.Unit,
            ItemProperty.Description,
            ItemProperty.MinValue,
            ItemProperty.MaxValue,
            ItemProperty.Scaling,
            ItemProperty.ShowForSetup})]
        public double MapSpeedIntegralTime()
        {
            // The string given to Register.Get must match the name in this method's register
            // dependency attribute. Renaming one without the other leaves the declared dependency
            // naming a register the method no longer reads.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("MotorFuncCfg.SpdTi")));
        }
        
        /// <summary>
        /// Every method in this file carries the same three attributes. Only their order differs
        /// from method to method, as here, where the register dependency comes first.
        /// </summary>
        [MappingRegisterDependencyAttribute("MotorFuncCfg.IsqRefInit", new ItemProperty[] {
            ItemProperty.Value})]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("_USER.MotorFuncCfg.IsqRefInit", MappingAttrFlags.Writable, null, new ItemProperty[] {
            ItemProperty.Name,
            ItemProperty.Unit,
            ItemProperty.Description,
            ItemProperty.MinValue,
            ItemProperty.MaxValue,
            ItemProperty.Scaling,
            ItemProperty.ShowForSetup})]
        public double MapIsqReferenceInit()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("MotorFuncCfg.IsqRefInit")));
        }
        
        /// <summary>
        /// The item property list (Name, Unit, Description, MinValue, MaxValue, Scaling,
        /// ShowForSetup) is identical for every parameter in this file. An entry copied from here
        /// as a template therefore stays consistent with the rest.
        /// </summary>
        [ParameterMappingAttribute("_USER.MotorFuncCfg.ModIdxLvl", MappingAttrFlags.Writable, null, new ItemProperty[] {
            ItemProperty.Name,
            ItemProperty.Unit,
            ItemProperty.Description,
            ItemProperty.MinValue,
            ItemProperty.MaxValue,
            ItemProperty.Scaling,
            ItemProperty.ShowForSetup})]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependencyAttribute("MotorFuncCfg.ModIdxLvl", new ItemProperty[] {
            ItemProperty.Value})]
        public double MapModulationIndexLevel()
        {
            // Same three-step chain as the methods above, with "MotorFuncCfg.ModIdxLvl" as the
            // only input. The method holds no local state, so repeated calls simply repeat the
            // lookup.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("MotorFuncCfg.ModIdxLvl")));
        }
        
        /// <summary>
        /// Maps "ProtocolCfg.ModbusSelect" to "_USER.ProtocolCfg.ModbusSelect". It goes through the
        /// same direct numeric helper as the motor settings, so the selection comes back as a plain
        /// number.
        /// </summary>
        [ParameterMappingAttribute("_USER.ProtocolCfg.ModbusSelect", MappingAttrFlags.Writable, null, new ItemProperty[] {
            ItemProperty.Name,
            ItemProperty.Unit,
            ItemProperty.Description,
            ItemProperty.MinValue,
            ItemProperty.MaxValue,
            ItemProperty.Scaling,
            ItemProperty.ShowForSetup})]
        [MappingRegisterDependencyAttribute("ProtocolCfg.ModbusSelect", new ItemProperty[] {
            ItemProperty.Value})]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapModbusSelect()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("ProtocolCfg.ModbusSelect")));
        }
        
        /// <summary>
        /// The first of the COM_Config group. Every register in that group is mapped through the
        /// same numeric helper with no per-field handling, so Address, Baudrate, Parity, Cmd,
        /// CmdReply, CfgStatus and ErrorCode differ only in the register name.
        /// </summary>
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependencyAttribute("COM_Config.Address", new ItemProperty[] {
            ItemProperty.Value})]
        [ParameterMappingAttribute("_USER.COM_Config.Address", MappingAttrFlags.Writable, null, new ItemProperty[] {
            ItemProperty.Name,
            ItemProperty.Unit,
            ItemProperty.Description,
            ItemProperty.MinValue,
            ItemProperty.MaxValue,
            ItemProperty.Scaling,
            ItemProperty.ShowForSetup})]
        public double MapComAddress()
        {
            // Returns the station address as a double. This method does no conversion to an
            // integer or other type, so any rounding is left to whoever consumes the parameter.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("COM_Config.Address")));
        }
        
        /// <summary>
        /// Backs "_USER.COM_Config.Baudrate". The attribute order here (parameter, helper,
        /// register) is one of several orders used in this file.
        /// </summary>
        [ParameterMappingAttribute("_USER.COM_Config.Baudrate", MappingAttrFlags.Writable, null, new ItemProperty[] {
            ItemProperty.Name,
            ItemProperty.Unit,
            ItemProperty.Description,
            ItemProperty.MinValue,
            ItemProperty.MaxValue,
            ItemProperty.Scaling,
            ItemProperty.ShowForSetup})]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependencyAttribute("COM_Config.Baudrate", new ItemProperty[] {
            ItemProperty.Value})]
        public double MapComBaudrate()
        {
            // The baud rate is returned as whatever number the helper yields for the register.
            // This method does not translate it into a list of allowed rates.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("COM_Config.Baudrate")));
        }
        
        /// <summary>
        /// Parity is mapped like the other COM_Config fields. Its parameter is declared Writable
        /// even though this method only reads the register.
        /// </summary>
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("_USER.COM_Config.Parity", MappingAttrFlags.Writable, null, new ItemProperty[] {
            ItemProperty.Name,
            ItemProperty.Unit,
            ItemProperty.Description,
            ItemProperty.MinValue,
            ItemProperty.MaxValue,
            ItemProperty.Scaling,
            ItemProperty.ShowForSetup})]
        [MappingRegisterDependencyAttribute("COM_Config.Parity", new ItemProperty[] {
            ItemProperty.Value})]
        public double MapComParity()
        {
            // Returns the parity register value as a double with no lookup table or decoding
            // applied here.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("COM_Config.Parity")));
        }
        
        /// <summary>
        /// Backs "_USER.COM_Config.Cmd". Like every parameter attribute here, it passes
        /// MappingAttrFlags.Writable as its only flag.
        /// </summary>
        [MappingRegisterDependencyAttribute("COM_Config.Cmd", new ItemProperty[] {
            ItemProperty.Value})]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("_USER.COM_Config.Cmd", MappingAttrFlags.Writable, null, new ItemProperty[] {
            ItemProperty.Name,
            ItemProperty.Unit,
            ItemProperty.Description,
            ItemProperty.MinValue,
            ItemProperty.MaxValue,
            ItemProperty.Scaling,
            ItemProperty.ShowForSetup})]
        public double MapComCommand()
        {
            // Reads "COM_Config.Cmd" and returns it as a number. This method neither sends a
            // command nor waits for a reply; it only reports the register's mapped value.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("COM_Config.Cmd")));
        }
        
        /// <summary>
        /// The command reply register is a separate parameter from the command itself. Each has its
        /// own method and its own register dependency, so neither read triggers the other.
        /// </summary>
        [ParameterMappingAttribute("_USER.COM_Config.CmdReply", MappingAttrFlags.Writable, null, new ItemProperty[] {
            ItemProperty.Name,
            ItemProperty.Unit,
            ItemProperty.Description,
            ItemProperty.MinValue,
            ItemProperty.MaxValue,
            ItemProperty.Scaling,
            ItemProperty.ShowForSetup})]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependencyAttribute("COM_Config.CmdReply", new ItemProperty[] {
            ItemProperty.Value})]
        public double MapComCommandReply()
        {
            // Returns "COM_Config.CmdReply" through the numeric helper. Reading it does not
            // consult "COM_Config.Cmd".
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("COM_Config.CmdReply")));
        }
        
        /// <summary>
        /// Backs "_USER.COM_Config.CfgStatus". A status value is declared Writable here just like
        /// the settings above it.
        /// </summary>
        [MappingRegisterDependencyAttribute("COM_Config.CfgStatus", new ItemProperty[] {
            ItemProperty.Value})]
        [ParameterMappingAttribute("_USER.COM_Config.CfgStatus", MappingAttrFlags.Writable, null, new ItemProperty[] {
            ItemProperty.Name,
            ItemProperty.Unit,
            ItemProperty.Description,
            ItemProperty.MinValue,
            ItemProperty.MaxValue,
            ItemProperty.Scaling,
            ItemProperty.ShowForSetup})]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapComConfigStatus()
        {
            // The status comes back as a single double. No bit fields are split out or interpreted
            // in this method.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("COM_Config.CfgStatus")));
        }
        
        /// <summary>
        /// Maps "COM_Config.ErrorCode" to its "_USER." parameter with the same item property list
        /// as the rest of the file.
        /// </summary>
        [ParameterMappingAttribute("_USER.COM_Config.ErrorCode", MappingAttrFlags.Writable, null, new ItemProperty[] {
            ItemProperty.Name,
            ItemProperty.Unit,
            ItemProperty.Description,
            ItemProperty.MinValue,
            ItemProperty.MaxValue,
            ItemProperty.Scaling,
            ItemProperty.ShowForSetup})]
        [MappingRegisterDependencyAttribute("COM_Config.ErrorCode", new ItemProperty[] {
            ItemProperty.Value})]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapComErrorCode()
        {
            // The error code is returned as a number only. This method attaches no text or
            // severity to it.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("COM_Config.ErrorCode")));
        }
        
        /// <summary>
        /// First of the counters whose register names use the prefix "OperatioData", spelled
        /// exactly as shown. Both the Register.Get argument and the two attribute strings must keep
        /// that spelling so they match each other.
        /// </summary>
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependencyAttribute("OperatioData.FC_OprHrs", new ItemProperty[] {
            ItemProperty.Value})]
        [ParameterMappingAttribute("_USER.OperatioData.FC_OprHrs", MappingAttrFlags.Writable, null, new ItemProperty[] {
            ItemProperty.Name,
            ItemProperty.Unit,
            ItemProperty.Description,
            ItemProperty.MinValue,
            ItemProperty.MaxValue,
            ItemProperty.Scaling,
            ItemProperty.ShowForSetup})]
        public double MapFcOperatingHours()
        {
            // Returns the "OperatioData.FC_OprHrs" value as a double. Because the result is a
            // double, large hour counts are not cut to an int by this method.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("OperatioData.FC_OprHrs")));
        }
        
        /// <summary>
        /// Backs "_USER.OperatioData.MotorOprHrs". It is mapped the same way as the FC hours above
        /// and is independent of them.
        /// </summary>
        [ParameterMappingAttribute("_USER.OperatioData.MotorOprHrs", MappingAttrFlags.Writable, null, new ItemProperty[] {
            ItemProperty.Name,
            ItemProperty.Unit,
            ItemProperty.Description,
            ItemProperty.MinValue,
            ItemProperty.MaxValue,
            ItemProperty.Scaling,
            ItemProperty.ShowForSetup})]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependencyAttribute("OperatioData.MotorOprHrs", new ItemProperty[] {
            ItemProperty.Value})]
        public double MapMotorOperatingHours()
        {
            // Reads only "OperatioData.MotorOprHrs". No total or difference with the other hour
            // counters is computed here.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("OperatioData.MotorOprHrs")));
        }
        
        /// <summary>
        /// Maps the start counter "OperatioData.NoOfStarts" through the direct numeric helper like
        /// the hour counters.
        /// </summary>
        [ParameterMappingAttribute("_USER.OperatioData.NoOfStarts", MappingAttrFlags.Writable, null, new ItemProperty[] {
            ItemProperty.Name,
            ItemProperty.Unit,
            ItemProperty.Description,
            ItemProperty.MinValue,
            ItemProperty.MaxValue,
            ItemProperty.Scaling,
            ItemProperty.ShowForSetup})]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependencyAttribute("OperatioData.NoOfStarts", new ItemProperty[] {
            ItemProperty.Value})]
        public double MapStartCount()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("OperatioData.NoOfStarts")));
        }
        
        /// <summary>
        /// Backs "_USER.OperatioData.NoOfPwrUp". Here the register dependency is declared before
        /// the helper dependency, unlike the neighbouring counters.
        /// </summary>
        [ParameterMappingAttribute("_USER.OperatioData.NoOfPwrUp", MappingAttrFlags.Writable, null, new ItemProperty[] {
            ItemProperty.Name,
            ItemProperty.Unit,
            ItemProperty.Description,
            ItemProperty.MinValue,
            ItemProperty.MaxValue,
            ItemProperty.Scaling,
            ItemProperty.ShowForSetup})]
        [MappingRegisterDependencyAttribute("OperatioData.NoOfPwrUp", new ItemProperty[] {
            ItemProperty.Value})]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapPowerUpCount()
        {
            // Returns the power-up count for "OperatioData.NoOfPwrUp" with no check that it is
            // non-negative.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("OperatioData.NoOfPwrUp")));
        }
        
        /// <summary>
        /// Maps "OperatioData.NoOfInrush" to its "_USER." parameter. It follows the same pattern as
        /// the other counters in this group.
        /// </summary>
        [ParameterMappingAttribute("_USER.OperatioData.NoOfInrush", MappingAttrFlags.Writable, null, new ItemProperty[] {
            ItemProperty.Name,
            ItemProperty.Unit,
            ItemProperty.Description,
            ItemProperty.MinValue,
            ItemProperty.MaxValue,
            ItemProperty.Scaling,
            ItemProperty.ShowForSetup})]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependencyAttribute("OperatioData.NoOfInrush", new ItemProperty[] {
            ItemProperty.Value})]
        public double MapInrushCount()
        {
            // Reads only "OperatioData.NoOfInrush" and returns the helper's result as a double.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("OperatioData.NoOfInrush")));
        }
        
        /// <summary>
        /// Last of the "OperatioData" counters. It backs "_USER.OperatioData.FanOprHrs" with the
        /// shared item property list.
        /// </summary>
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("_USER.OperatioData.FanOprHrs", MappingAttrFlags.Writable, null, new ItemProperty[] {
            ItemProperty.Name,
            ItemProperty.Unit,
            ItemProperty.Description,
            ItemProperty.MinValue,
            ItemProperty.MaxValue,
            ItemProperty.Scaling,
            ItemProperty.ShowForSetup})]
        [MappingRegisterDependencyAttribute("OperatioData.FanOprHrs", new ItemProperty[] {
            ItemProperty.Value})]
        public double MapFanOperatingHours()
        {
            // Returns the fan hour counter as a double, read separately from the FC and motor hour
            // counters.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("OperatioData.FanOprHrs")));
        }
        
        /// <summary>
        /// Start of the FaultLog1 block. FaultLog1 and FaultLog2 expose the same five fields
        /// (AlarmCode, FaultCount, Date, Time, MilliSec) and differ only in the prefix, so a change
        /// to one block normally belongs in the other too.
        /// </summary>
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependencyAttribute("FaultLog1.AlarmCode", new ItemProperty[] {
            ItemProperty.Value})]
        [ParameterMappingAttribute("_USER.FaultLog1.AlarmCode", MappingAttrFlags.Writable, null, new ItemProperty[] {
            ItemProperty.Name,
            ItemProperty.Unit,
            ItemProperty.Description,
            ItemProperty.MinValue,
            ItemProperty.MaxValue,
            ItemProperty.Scaling,
            ItemProperty.ShowForSetup})]
        public double MapFaultLog1AlarmCode()
        {
            // Returns the FaultLog1 alarm code as a plain number. No text or description is looked
            // up for it here.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("FaultLog1.AlarmCode")));
        }
        
        /// <summary>
        /// Backs "_USER.FaultLog1.FaultCount". Its register dependency names
        /// "FaultLog1.FaultCount", matching the string read below.
        /// </summary>
        [MappingRegisterDependencyAttribute("FaultLog1.FaultCount", new ItemProperty[] {
            ItemProperty.Value})]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("_USER.FaultLog1.FaultCount", MappingAttrFlags.Writable, null, new ItemProperty[] {
            ItemProperty.Name,
            ItemProperty.Unit,
            ItemProperty.Description,
            ItemProperty.MinValue,
            ItemProperty.MaxValue,
            ItemProperty.Scaling,
            ItemProperty.ShowForSetup})]
        public double MapFaultLog1Count()
        {
            // Returns the FaultLog1 count as a double through the same direct numeric mapping.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("FaultLog1.FaultCount")));
        }
        
        /// <summary>
        /// Date, Time and MilliSec of FaultLog1 are three separate parameters. Each method reads
        /// one register, so nothing in this file combines them into a single timestamp.
        /// </summary>
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("_USER.FaultLog1.Date", MappingAttrFlags.Writable, null, new ItemProperty[] {
            ItemProperty.Name,
            ItemProperty.Unit,
            ItemProperty.Description,
            ItemProperty.MinValue,
            ItemProperty.MaxValue,
            ItemProperty.Scaling,
            ItemProperty.ShowForSetup})]
        [MappingRegisterDependencyAttribute("FaultLog1.Date", new ItemProperty[] {
            ItemProperty.Value})]
        public double MapFaultLog1Date()
        {
            // Returns "FaultLog1.Date" as a raw double with no calendar parsing or formatting
            // applied in this method.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("FaultLog1.Date")));
        }
        
        /// <summary>
        /// Backs "_USER.FaultLog1.Time". It is independent of the Date and MilliSec methods; each
        /// can be read without the others.
        /// </summary>
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("_USER.FaultLog1.Time", MappingAttrFlags.Writable, null, new ItemProperty[] {
            ItemProperty.Name,
            ItemProperty.Unit,
            ItemProperty.Description,
            ItemProperty.MinValue,
            ItemProperty.MaxValue,
            ItemProperty.Scaling,
            ItemProperty.ShowForSetup})]
        [MappingRegisterDependencyAttribute("FaultLog1.Time", new ItemProperty[] {
            ItemProperty.Value})]
        public double MapFaultLog1Time()
        {
            // Returns "FaultLog1.Time" as a double exactly as the numeric helper produces it.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("FaultLog1.Time")));
        }
        
        /// <summary>
        /// Maps "FaultLog1.MilliSec", the last FaultLog1 field, to "_USER.FaultLog1.MilliSec".
        /// </summary>
        [ParameterMappingAttribute("_USER.FaultLog1.MilliSec", MappingAttrFlags.Writable, null, new ItemProperty[] {
            ItemProperty.Name,
            ItemProperty.Unit,
            ItemProperty.Description,
            ItemProperty.MinValue,
            ItemProperty.MaxValue,
            ItemProperty.Scaling,
            ItemProperty.ShowForSetup})]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependencyAttribute("FaultLog1.MilliSec", new ItemProperty[] {
            ItemProperty.Value})]
        public double MapFaultLog1Milliseconds()
        {
            // Returns the milliseconds value on its own. It is not added to the Time value here.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("FaultLog1.MilliSec")));
        }
        
        /// <summary>
        /// Start of the FaultLog2 block, built the same way as FaultLog1. For example,
        /// "FaultLog2.AlarmCode" becomes the parameter "_USER.FaultLog2.AlarmCode".
        /// </summary>
        [MappingRegisterDependencyAttribute("FaultLog2.AlarmCode", new ItemProperty[] {
            ItemProperty.Value})]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("_USER.FaultLog2.AlarmCode", MappingAttrFlags.Writable, null, new ItemProperty[] {
            ItemProperty.Name,
            ItemProperty.Unit,
            ItemProperty.Description,
            ItemProperty.MinValue,
            ItemProperty.MaxValue,
            ItemProperty.Scaling,
            ItemProperty.ShowForSetup})]
        public double MapFaultLog2AlarmCode()
        {
            // Reads the FaultLog2 register, not FaultLog1. When copying a method between blocks,
            // both the attribute strings and the Register.Get argument need the new prefix.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("FaultLog2.AlarmCode")));
        }
        
        /// <summary>
        /// Backs "_USER.FaultLog2.FaultCount", with attributes in a different order from its
        /// FaultLog1 counterpart.
        /// </summary>
        [ParameterMappingAttribute("_USER.FaultLog2.FaultCount", MappingAttrFlags.Writable, null, new ItemProperty[] {
            ItemProperty.Name,
            ItemProperty.Unit,
            ItemProperty.Description,
            ItemProperty.MinValue,
            ItemProperty.MaxValue,
            ItemProperty.Scaling,
            ItemProperty.ShowForSetup})]
        [MappingRegisterDependencyAttribute("FaultLog2.FaultCount", new ItemProperty[] {
            ItemProperty.Value})]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapFaultLog2Count()
        {
            // Returns the FaultLog2 count as a double through the direct numeric helper.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("FaultLog2.FaultCount")));
        }
        
        /// <summary>
        /// Maps "FaultLog2.Date". Like the FaultLog1 date, it is a standalone numeric parameter.
        /// </summary>
        [MappingRegisterDependencyAttribute("FaultLog2.Date", new ItemProperty[] {
            ItemProperty.Value})]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("_USER.FaultLog2.Date", MappingAttrFlags.Writable, null, new ItemProperty[] {
            ItemProperty.Name,
            ItemProperty.Unit,
            ItemProperty.Description,
            ItemProperty.MinValue,
            ItemProperty.MaxValue,
            ItemProperty.Scaling,
            ItemProperty.ShowForSetup})]
        public double MapFaultLog2Date()
        {
            // Returns the FaultLog2 date register value without parsing it as a calendar date.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("FaultLog2.Date")));
        }
        
        /// <summary>
        /// Backs "_USER.FaultLog2.Time". It is read independently of FaultLog2.Date and
        /// FaultLog2.MilliSec.
        /// </summary>
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependencyAttribute("FaultLog2.Time", new ItemProperty[] {
            ItemProperty.Value})]
        [ParameterMappingAttribute("_USER.FaultLog2.Time", MappingAttrFlags.Writable, null, new ItemProperty[] {
            ItemProperty.Name,
            ItemProperty.Unit,
            ItemProperty.Description,
            ItemProperty.MinValue,
            ItemProperty.MaxValue,
            ItemProperty.Scaling,
            ItemProperty.ShowForSetup})]
        public double MapFaultLog2Time()
        {
            // Returns "FaultLog2.Time" as a double exactly as the helper gives it.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("FaultLog2.Time")));
        }
        
        /// <summary>
        /// Final mapping in this file, for "FaultLog2.MilliSec". It uses the same three attributes
        /// and the same item property list as every method above.
        /// </summary>
        [MappingRegisterDependencyAttribute("FaultLog2.MilliSec", new ItemProperty[] {
            ItemProperty.Value})]
        [ParameterMappingAttribute("_USER.FaultLog2.MilliSec", MappingAttrFlags.Writable, null, new ItemProperty[] {
            ItemProperty.Name,
            ItemProperty.Unit,
            ItemProperty.Description,
            ItemProperty.MinValue,
            ItemProperty.MaxValue,
            ItemProperty.Scaling,
            ItemProperty.ShowForSetup})]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapFaultLog2Milliseconds()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("FaultLog2.MilliSec")));
        }
    }
}
