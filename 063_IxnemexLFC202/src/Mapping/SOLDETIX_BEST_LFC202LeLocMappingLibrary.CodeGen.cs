#pragma warning disable 1591
using System;

using Ixnemex.Core.Mapping;
// using Ixnemex.Core.Mapping.Types;
// using Ixnemex.Core.Units;
// using Ixnemex.Mapping.Parameter;
// using Ixnemex.Mapping.Register;
using Ixnemex.Mapping.Mapping;
// using Ixnemex.Mapping.Mapping.Types;
using Ixnemex.Mapping.Models;
// using Ixnemex.Mapping.Diagnostic;
// using Ixnemex.Mapping.Simulation;
// using Ixnemex.Mapping.Alarm;
// using Ixnemex.Mapping.Database.DevicelogDecoder;
// using Ixnemex.Mapping.Database.Datalog;
// using Ixnemex.Mapping.DataFoundation.ValueObjects;
// using Ixnemex.Mapping.LFC;
// using Ixnemex.Mapping.LFC.Mapping;

namespace Ixnemex.LFC202.Mapping
{  /// <summary>
  /// Represents the *.leloc file used to persist mapping data.
  /// !!! PLEASE DO NOT MODIFY THIS FILE !!!
  /// </summary>
  public partial class SOLDETIX_BEST_LFC202LeLocMappingLibrary : LFC202MappingLibrary
  {
    #region Version 0 register mapping

    /// <summary>
    /// Maps parameter _USER.MotorFuncCfg.FluxRef to register 332.
    /// </summary>
    [RegisterMapping("MotorFuncCfg.FluxRef", MappingAttrFlags.DoNotCalibrate)]
    [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
    [MappingParameterDependency("_USER.MotorFuncCfg.FluxRef", Core.Mapping.ItemProperty.ValueId)]
    public Double MotorFluxRef()
    {
      // Both arguments are looked up by the same parameter path. C# evaluates arguments left to
      // right, so the value is fetched before its display format.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.MotorFuncCfg.FluxRef"), Parameter.DisplayFormat("_USER.MotorFuncCfg.FluxRef")));
    }

    /// <summary>
    /// Maps parameter _USER.MotorFuncCfg.FluxKp to register 333.
    /// </summary>
    [RegisterMapping("MotorFuncCfg.FluxKp", MappingAttrFlags.DoNotCalibrate)]
    [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
    [MappingParameterDependency("_USER.MotorFuncCfg.FluxKp", Core.Mapping.ItemProperty.ValueId)]
    public Double MotorFluxKp()
    {
      // The RegisterMapping key is the parameter path without its leading "_USER." segment:
      // "_USER.MotorFuncCfg.FluxKp" becomes "MotorFuncCfg.FluxKp". When renaming, keep the key and
      // the path in step.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.MotorFuncCfg.FluxKp"), Parameter.DisplayFormat("_USER.MotorFuncCfg.FluxKp")));
    }

    /// <summary>
    /// Maps parameter _USER.MotorFuncCfg.SpdKp to register 334.
    /// </summary>
    [RegisterMapping("MotorFuncCfg.SpdKp", MappingAttrFlags.DoNotCalibrate)]
    [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
    [MappingParameterDependency("_USER.MotorFuncCfg.SpdKp", Core.Mapping.ItemProperty.ValueId)]
    public Double MotorSpdKp()
    {
      // The path string appears three times per method: in the dependency attribute, in Get and in
      // DisplayFormat. Changing one copy without the others splits the declared dependency from
      // the value actually read.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.MotorFuncCfg.SpdKp"), Parameter.DisplayFormat("_USER.MotorFuncCfg.SpdKp")));
    }

    /// <summary>
    /// Maps parameter _USER.MotorFuncCfg.SpdTi to register 335.
    /// </summary>
    [RegisterMapping("MotorFuncCfg.SpdTi", MappingAttrFlags.DoNotCalibrate)]
    [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
    [MappingParameterDependency("_USER.MotorFuncCfg.SpdTi", Core.Mapping.ItemProperty.ValueId)]
    public Double MotorSpdTi()
    {
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.MotorFuncCfg.SpdTi"), Parameter.DisplayFormat("_USER.MotorFuncCfg.SpdTi")));
    }

    /// <summary>
    /// Maps parameter _USER.MotorFuncCfg.IsqRefInit to register 336.
    /// </summary>
    [RegisterMapping("MotorFuncCfg.IsqRefInit", MappingAttrFlags.DoNotCalibrate)]
    [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
    [MappingParameterDependency("_USER.MotorFuncCfg.IsqRefInit", Core.Mapping.ItemProperty.ValueId)]
    public Double MotorIsqRefInit()
    {
      // DoNotCalibrate is the only flag set besides the key, and every method in this file carries
      // it.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.MotorFuncCfg.IsqRefInit"), Parameter.DisplayFormat("_USER.MotorFuncCfg.IsqRefInit")));
    }

    /// <summary>
    /// Maps parameter _USER.MotorFuncCfg.ModIdxLvl to register 337.
    /// </summary>
    [RegisterMapping("MotorFuncCfg.ModIdxLvl", MappingAttrFlags.DoNotCalibrate)]
    [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
    [MappingParameterDependency("_USER.MotorFuncCfg.ModIdxLvl", Core.Mapping.ItemProperty.ValueId)]
    public Double MotorModIdxLvl()
    {
      // This is the last of the six MotorFuncCfg entries. Each reads its parameter through the
      // same Get/DisplayFormat pair and differs only in the path string.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.MotorFuncCfg.ModIdxLvl"), Parameter.DisplayFormat("_USER.MotorFuncCfg.ModIdxLvl")));
    }

    /// <summary>
    /// Maps parameter _USER.ProtocolCfg.ModbusSelect to register 338.
    /// </summary>
    [RegisterMapping("ProtocolCfg.ModbusSelect", MappingAttrFlags.DoNotCalibrate)]
    [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
    [MappingParameterDependency("_USER.ProtocolCfg.ModbusSelect", Core.Mapping.ItemProperty.ValueId)]
    public Double ProtocolModbusSelect()
    {
      // This is the only ProtocolCfg entry here. The selection is passed on numerically like every
      // other entry, and the method returns a Double rather than a name.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.ProtocolCfg.ModbusSelect"), Parameter.DisplayFormat("_USER.ProtocolCfg.ModbusSelect")));
    }

    /// <summary>
    /// Maps parameter _USER.COM_Config.Address to register 339.
    /// </summary>
    [RegisterMapping("COM_Config.Address", MappingAttrFlags.DoNotCalibrate)]
    [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
    [MappingParameterDependency("_USER.COM_Config.Address", Core.Mapping.ItemProperty.ValueId)]
    public Double ComConfigAddress()
    {
      // The method name does not mirror the path one to one. The attributes and the Get call carry
      // the path, so the name plays no part in which parameter is read.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.COM_Config.Address"), Parameter.DisplayFormat("_USER.COM_Config.Address")));
    }

    /// <summary>
    /// Maps parameter _USER.COM_Config.Baudrate to register 340.
    /// </summary>
    [RegisterMapping("COM_Config.Baudrate", MappingAttrFlags.DoNotCalibrate)]
    [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
    [MappingParameterDependency("_USER.COM_Config.Baudrate", Core.Mapping.ItemProperty.ValueId)]
    public Double ComConfigBaudrate()
    {
      // The baud rate is carried as a Double like every other entry. Any scaling comes from
      // MapRegisterValueNumericDirect and the display format, not from code in this method.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.COM_Config.Baudrate"), Parameter.DisplayFormat("_USER.COM_Config.Baudrate")));
    }

    /// <summary>
    /// Maps parameter _USER.COM_Config.Parity to register 341.
    /// </summary>
    [RegisterMapping("COM_Config.Parity", MappingAttrFlags.DoNotCalibrate)]
    [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
    [MappingParameterDependency("_USER.COM_Config.Parity", Core.Mapping.ItemProperty.ValueId)]
    public Double ComConfigParity()
    {
      // Parity is read through the same direct numeric helper. This method does no translation
      // between parity names and numbers.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.COM_Config.Parity"), Parameter.DisplayFormat("_USER.COM_Config.Parity")));
    }

    /// <summary>
    /// Maps parameter _USER.COM_Config.Cmd to register 342.
    /// </summary>
    [RegisterMapping("COM_Config.Cmd", MappingAttrFlags.DoNotCalibrate)]
    [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
    [MappingParameterDependency("_USER.COM_Config.Cmd", Core.Mapping.ItemProperty.ValueId)]
    public Double ComConfigCmd()
    {
      // COM_Config.Cmd and COM_Config.CmdReply are separate parameters mapped by separate methods.
      // Nothing here links a command to its reply.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.COM_Config.Cmd"), Parameter.DisplayFormat("_USER.COM_Config.Cmd")));
    }

    /// <summary>
    /// Maps parameter _USER.COM_Config.CmdReply to register 343.
    /// </summary>
    [RegisterMapping("COM_Config.CmdReply", MappingAttrFlags.DoNotCalibrate)]
    [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
    [MappingParameterDependency("_USER.COM_Config.CmdReply", Core.Mapping.ItemProperty.ValueId)]
    public Double ComConfigCmdReply()
    {
      // The string "_USER.COM_Config.CmdReply" must match the parameter's path exactly, because it
      // is passed unchanged to both Parameter.Get and Parameter.DisplayFormat.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.COM_Config.CmdReply"), Parameter.DisplayFormat("_USER.COM_Config.CmdReply")));
    }

    /// <summary>
    /// Maps parameter _USER.COM_Config.CfgStatus to register 344.
    /// </summary>
    [RegisterMapping("COM_Config.CfgStatus", MappingAttrFlags.DoNotCalibrate)]
    [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
    [MappingParameterDependency("_USER.COM_Config.CfgStatus", Core.Mapping.ItemProperty.ValueId)]
    public Double ComConfigCfgStatus()
    {
      // The MappingParameterDependency names ItemProperty.ValueId, which matches the value this
      // method consumes through Parameter.Get.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.COM_Config.CfgStatus"), Parameter.DisplayFormat("_USER.COM_Config.CfgStatus")));
    }

    /// <summary>
    /// Maps parameter _USER.COM_Config.ErrorCode to register 345.
    /// </summary>
    [RegisterMapping("COM_Config.ErrorCode", MappingAttrFlags.DoNotCalibrate)]
    [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
    [MappingParameterDependency("_USER.COM_Config.ErrorCode", Core.Mapping.ItemProperty.ValueId)]
    public Double ComConfigErrorCode()
    {
      // This is the last COM_Config entry. Like the status before it, the error code passes
      // straight through the direct numeric helper with no decoding here.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.COM_Config.ErrorCode"), Parameter.DisplayFormat("_USER.COM_Config.ErrorCode")));
    }

    /// <summary>
    /// Maps parameter _USER.OperatioData.FC_OprHrs to register 346.
    /// </summary>
    [RegisterMapping("OperatioData.FC_OprHrs", MappingAttrFlags.DoNotCalibrate)]
    [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
    [MappingParameterDependency("_USER.OperatioData.FC_OprHrs", Core.Mapping.ItemProperty.ValueId)]
    public Double OperationFcOprHrs()
    {
      // The group name "OperatioData" is used as it stands in the key and in all three path
      // strings. Any lookup of this entry must use that same spelling.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.OperatioData.FC_OprHrs"), Parameter.DisplayFormat("_USER.OperatioData.FC_OprHrs")));
    }

    /// <summary>
    /// Maps parameter _USER.OperatioData.MotorOprHrs to register 347.
    /// </summary>
    [RegisterMapping("OperatioData.MotorOprHrs", MappingAttrFlags.DoNotCalibrate)]
    [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
    [MappingParameterDependency("_USER.OperatioData.MotorOprHrs", Core.Mapping.ItemProperty.ValueId)]
    public Double OperationMotorOprHrs()
    {
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.OperatioData.MotorOprHrs"), Parameter.DisplayFormat("_USER.OperatioData.MotorOprHrs")));
    }

    /// <summary>
    /// Maps parameter _USER.OperatioData.NoOfStarts to register 348.
    /// </summary>
    [RegisterMapping("OperatioData.NoOfStarts", MappingAttrFlags.DoNotCalibrate)]
    [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
    [MappingParameterDependency("_USER.OperatioData.NoOfStarts", Core.Mapping.ItemProperty.ValueId)]
    public Double OperationNoOfStarts()
    {
      // Counters such as the number of starts come back as Double. Whole numbers up to 2^53 are
      // exactly representable, so 1,000,000 starts is returned as 1000000.0.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.OperatioData.NoOfStarts"), Parameter.DisplayFormat("_USER.OperatioData.NoOfStarts")));
    }

    /// <summary>
    /// Maps parameter _USER.OperatioData.NoOfPwrUp to register 349.
    /// </summary>
    [RegisterMapping("OperatioData.NoOfPwrUp", MappingAttrFlags.DoNotCalibrate)]
    [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
    [MappingParameterDependency("_USER.OperatioData.NoOfPwrUp", Core.Mapping.ItemProperty.ValueId)]
    public Double OperationNoOfPwrUp()
    {
      // The method name and the path differ (OperationNoOfPwrUp vs OperatioData.NoOfPwrUp). Only
      // the path strings select the parameter.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.OperatioData.NoOfPwrUp"), Parameter.DisplayFormat("_USER.OperatioData.NoOfPwrUp")));
    }

    /// <summary>
    /// Maps parameter _USER.OperatioData.NoOfInrush to register 350.
    /// </summary>
    [RegisterMapping("OperatioData.NoOfInrush", MappingAttrFlags.DoNotCalibrate)]
    [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
    [MappingParameterDependency("_USER.OperatioData.NoOfInrush", Core.Mapping.ItemProperty.ValueId)]
    public Double OperationNoOfInrush()
    {
      // No accumulation or state is kept in this method. Each call maps whatever Parameter.Get
      // returns at that call.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.OperatioData.NoOfInrush"), Parameter.DisplayFormat("_USER.OperatioData.NoOfInrush")));
    }

    /// <summary>
    /// Maps parameter _USER.OperatioData.FanOprHrs to register 351.
    /// </summary>
    [RegisterMapping("OperatioData.FanOprHrs", MappingAttrFlags.DoNotCalibrate)]
    [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
    [MappingParameterDependency("_USER.OperatioData.FanOprHrs", Core.Mapping.ItemProperty.ValueId)]
    public Double OperationFanOprHrs()
    {
      // This is the last of the six OperatioData entries. The FaultLog blocks that follow repeat
      // one fixed set of five fields.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.OperatioData.FanOprHrs"), Parameter.DisplayFormat("_USER.OperatioData.FanOprHrs")));
    }

    /// <summary>
    /// Maps parameter _USER.FaultLog1.AlarmCode to register 352.
    /// </summary>
    [RegisterMapping("FaultLog1.AlarmCode", MappingAttrFlags.DoNotCalibrate)]
    [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
    [MappingParameterDependency("_USER.FaultLog1.AlarmCode", Core.Mapping.ItemProperty.ValueId)]
    public Double FaultLog1AlarmCode()
    {
      // Each of the four FaultLog groups has the same five fields: AlarmCode, FaultCount, Date,
      // Time and MilliSec. Only the group number in the strings changes between blocks.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.FaultLog1.AlarmCode"), Parameter.DisplayFormat("_USER.FaultLog1.AlarmCode")));
    }

    /// <summary>
    /// Maps parameter _USER.FaultLog1.FaultCount to register 353.
    /// </summary>
    [RegisterMapping("FaultLog1.FaultCount", MappingAttrFlags.DoNotCalibrate)]
    [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
    [MappingParameterDependency("_USER.FaultLog1.FaultCount", Core.Mapping.ItemProperty.ValueId)]
    public Double FaultLog1FaultCount()
    {
      // This count belongs to FaultLog1 only. The counts of the four logs are separate parameters,
      // and this file never sums them.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.FaultLog1.FaultCount"), Parameter.DisplayFormat("_USER.FaultLog1.FaultCount")));
    }

    /// <summary>
    /// Maps parameter _USER.FaultLog1.Date to register 354.
    /// </summary>
    [RegisterMapping("FaultLog1.Date", MappingAttrFlags.DoNotCalibrate)]
    [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
    [MappingParameterDependency("_USER.FaultLog1.Date", Core.Mapping.ItemProperty.ValueId)]
    public Double FaultLog1Date()
    {
      // The date is mapped as a single number. This method neither splits it into parts nor checks
      // it for validity.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.FaultLog1.Date"), Parameter.DisplayFormat("_USER.FaultLog1.Date")));
    }

    /// <summary>
    /// Maps parameter _USER.FaultLog1.Time to register 355.
    /// </summary>
    [RegisterMapping("FaultLog1.Time", MappingAttrFlags.DoNotCalibrate)]
    [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
    [MappingParameterDependency("_USER.FaultLog1.Time", Core.Mapping.ItemProperty.ValueId)]
    public Double FaultLog1Time()
    {
      // Date, Time and MilliSec are read by three separate methods. Nothing here combines them
      // into one timestamp, so a caller needing one must do that itself.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.FaultLog1.Time"), Parameter.DisplayFormat("_USER.FaultLog1.Time")));
    }

    /// <summary>
    /// Maps parameter _USER.FaultLog1.MilliSec to register 356.
    /// </summary>
    [RegisterMapping("FaultLog1.MilliSec", MappingAttrFlags.DoNotCalibrate)]
    [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
    [MappingParameterDependency("_USER.FaultLog1.MilliSec", Core.Mapping.ItemProperty.ValueId)]
    public Double FaultLog1MilliSec()
    {
      // The millisecond field goes through the same direct numeric helper. This method applies no
      // bound or wrap to the value the parameter holds.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.FaultLog1.MilliSec"), Parameter.DisplayFormat("_USER.FaultLog1.MilliSec")));
    }

    /// <summary>
    /// Maps parameter _USER.FaultLog2.AlarmCode to register 357.
    /// </summary>
    [RegisterMapping("FaultLog2.AlarmCode", MappingAttrFlags.DoNotCalibrate)]
    [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
    [MappingParameterDependency("_USER.FaultLog2.AlarmCode", Core.Mapping.ItemProperty.ValueId)]
    public Double FaultLog2AlarmCode()
    {
      // Copying a FaultLog block means changing the group number in the key and in all three path
      // strings. A missed copy makes a method read another log's parameter.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.FaultLog2.AlarmCode"), Parameter.DisplayFormat("_USER.FaultLog2.AlarmCode")));
    }

    /// <summary>
    /// Maps parameter _USER.FaultLog2.FaultCount to register 358.
    /// </summary>
    [RegisterMapping("FaultLog2.FaultCount", MappingAttrFlags.DoNotCalibrate)]
    [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
    [MappingParameterDependency("_USER.FaultLog2.FaultCount", Core.Mapping.ItemProperty.ValueId)]
    public Double FaultLog2FaultCount()
    {
      // This mirrors FaultLog1FaultCount with group 2 in every string. The two results come from
      // different parameters and can differ.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.FaultLog2.FaultCount"), Parameter.DisplayFormat("_USER.FaultLog2.FaultCount")));
    }

    /// <summary>
    /// Maps parameter _USER.FaultLog2.Date to register 359.
    /// </summary>
    [RegisterMapping("FaultLog2.Date", MappingAttrFlags.DoNotCalibrate)]
    [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
    [MappingParameterDependency("_USER.FaultLog2.Date", Core.Mapping.ItemProperty.ValueId)]
    public Double FaultLog2Date()
    {
      // The display format is only passed to the helper, and this method formats nothing itself.
      // It returns the converted result for log 2's date.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.FaultLog2.Date"), Parameter.DisplayFormat("_USER.FaultLog2.Date")));
    }

    /// <summary>
    /// Maps parameter _USER.FaultLog2.Time to register 360.
    /// </summary>
    [RegisterMapping("FaultLog2.Time", MappingAttrFlags.DoNotCalibrate)]
    [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
    [MappingParameterDependency("_USER.FaultLog2.Time", Core.Mapping.ItemProperty.ValueId)]
    public Double FaultLog2Time()
    {
      // This method makes its own Parameter lookups. It does not depend on FaultLog2Date having
      // been called, or on the order in which the two are called.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.FaultLog2.Time"), Parameter.DisplayFormat("_USER.FaultLog2.Time")));
    }

    /// <summary>
    /// Maps parameter _USER.FaultLog2.MilliSec to register 361.
    /// </summary>
    [RegisterMapping("FaultLog2.MilliSec", MappingAttrFlags.DoNotCalibrate)]
    [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
    [MappingParameterDependency("_USER.FaultLog2.MilliSec", Core.Mapping.ItemProperty.ValueId)]
    public Double FaultLog2MilliSec()
    {
      // This closes the FaultLog2 block. The helper dependency uses nameof, so renaming
      // MapRegisterValueNumericDirect without updating this attribute fails at compile time.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.FaultLog2.MilliSec"), Parameter.DisplayFormat("_USER.FaultLog2.MilliSec")));
    }

    /// <summary>
    /// Maps parameter _USER.FaultLog3.AlarmCode to register 362.
    /// </summary>
    [RegisterMapping("FaultLog3.AlarmCode", MappingAttrFlags.DoNotCalibrate)]
    [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
    [MappingParameterDependency("_USER.FaultLog3.AlarmCode", Core.Mapping.ItemProperty.ValueId)]
    public Double FaultLog3AlarmCode()
    {
      // The alarm code is passed on as a number. No mapping from codes to alarm texts happens in
      // this method.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.FaultLog3.AlarmCode"), Parameter.DisplayFormat("_USER.FaultLog3.AlarmCode")));
    }

    /// <summary>
    /// Maps parameter _USER.FaultLog3.FaultCount to register 363.
    /// </summary>
    [RegisterMapping("FaultLog3.FaultCount", MappingAttrFlags.DoNotCalibrate)]
    [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
    [MappingParameterDependency("_USER.FaultLog3.FaultCount", Core.Mapping.ItemProperty.ValueId)]
    public Double FaultLog3FaultCount()
    {
      // The path and the key differ only in the "_USER." prefix. If the log group is renumbered,
      // both must change together.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.FaultLog3.FaultCount"), Parameter.DisplayFormat("_USER.FaultLog3.FaultCount")));
    }

    /// <summary>
    /// Maps parameter _USER.FaultLog3.Date to register 364.
    /// </summary>
    [RegisterMapping("FaultLog3.Date", MappingAttrFlags.DoNotCalibrate)]
    [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
    [MappingParameterDependency("_USER.FaultLog3.Date", Core.Mapping.ItemProperty.ValueId)]
    public Double FaultLog3Date()
    {
      // Log 3's date is read with the same two lookups as every other entry: the value first, then
      // its display format.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.FaultLog3.Date"), Parameter.DisplayFormat("_USER.FaultLog3.Date")));
    }

    /// <summary>
    /// Maps parameter _USER.FaultLog3.Time to register 365.
    /// </summary>
    [RegisterMapping("FaultLog3.Time", MappingAttrFlags.DoNotCalibrate)]
    [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
    [MappingParameterDependency("_USER.FaultLog3.Time", Core.Mapping.ItemProperty.ValueId)]
    public Double FaultLog3Time()
    {
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.FaultLog3.Time"), Parameter.DisplayFormat("_USER.FaultLog3.Time")));
    }

    /// <summary>
    /// Maps parameter _USER.FaultLog3.MilliSec to register 366.
    /// </summary>
    [RegisterMapping("FaultLog3.MilliSec", MappingAttrFlags.DoNotCalibrate)]
    [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
    [MappingParameterDependency("_USER.FaultLog3.MilliSec", Core.Mapping.ItemProperty.ValueId)]
    public Double FaultLog3MilliSec()
    {
      // The method takes no arguments, so the path string is the only input that chooses which
      // value is read.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.FaultLog3.MilliSec"), Parameter.DisplayFormat("_USER.FaultLog3.MilliSec")));
    }

    /// <summary>
    /// Maps parameter _USER.FaultLog4.AlarmCode to register 367.
    /// </summary>
    [RegisterMapping("FaultLog4.AlarmCode", MappingAttrFlags.DoNotCalibrate)]
    [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
    [MappingParameterDependency("_USER.FaultLog4.AlarmCode", Core.Mapping.ItemProperty.ValueId)]
    public Double FaultLog4AlarmCode()
    {
      // This opens the fourth and last FaultLog block in this file. Its five methods follow the
      // same pattern as logs 1 to 3.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.FaultLog4.AlarmCode"), Parameter.DisplayFormat("_USER.FaultLog4.AlarmCode")));
    }

    /// <summary>
    /// Maps parameter _USER.FaultLog4.FaultCount to register 368.
    /// </summary>
    [RegisterMapping("FaultLog4.FaultCount", MappingAttrFlags.DoNotCalibrate)]
    [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
    [MappingParameterDependency("_USER.FaultLog4.FaultCount", Core.Mapping.ItemProperty.ValueId)]
    public Double FaultLog4FaultCount()
    {
      // Parameter is read unconditionally, so it must be usable before any call to this or any
      // other mapping method in the file.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.FaultLog4.FaultCount"), Parameter.DisplayFormat("_USER.FaultLog4.FaultCount")));
    }

    /// <summary>
    /// Maps parameter _USER.FaultLog4.Date to register 369.
    /// </summary>
    [RegisterMapping("FaultLog4.Date", MappingAttrFlags.DoNotCalibrate)]
    [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
    [MappingParameterDependency("_USER.FaultLog4.Date", Core.Mapping.ItemProperty.ValueId)]
    public Double FaultLog4Date()
    {
      // The dependency attribute declares the same path this body reads, so the declared
      // dependency and the actual lookup agree.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.FaultLog4.Date"), Parameter.DisplayFormat("_USER.FaultLog4.Date")));
    }

    /// <summary>
    /// Maps parameter _USER.FaultLog4.Time to register 370.
    /// </summary>
    [RegisterMapping("FaultLog4.Time", MappingAttrFlags.DoNotCalibrate)]
    [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
    [MappingParameterDependency("_USER.FaultLog4.Time", Core.Mapping.ItemProperty.ValueId)]
    public Double FaultLog4Time()
    {
      // Log 4's time is read and converted exactly like the other time fields. Nothing ties it to
      // the date or millisecond entries of the same log.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.FaultLog4.Time"), Parameter.DisplayFormat("_USER.FaultLog4.Time")));
    }

    /// <summary>
    /// Maps parameter _USER.FaultLog4.MilliSec to register 371.
    /// </summary>
    [RegisterMapping("FaultLog4.MilliSec", MappingAttrFlags.DoNotCalibrate)]
    [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
    [MappingParameterDependency("_USER.FaultLog4.MilliSec", Core.Mapping.ItemProperty.ValueId)]
    public Double FaultLog4MilliSec()
    {
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.FaultLog4.MilliSec"), Parameter.DisplayFormat("_USER.FaultLog4.MilliSec")));
    }

    #endregion
  }
}
#pragma warning restore 1591
