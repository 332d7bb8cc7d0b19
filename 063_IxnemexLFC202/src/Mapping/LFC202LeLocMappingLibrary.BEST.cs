using System;
using Ixnemex.Mapping.Mapping;

namespace Ixnemex.LFC202.Mapping
{
    public partial class BEST_LFC202LeLocMappingLibrary : LFC202MappingLibrary
    {
        #region Register Mapping

        /// <summary>
        /// MotorFuncCfg.FluxRef register. AllowRead is the only flag given to it, as with every
        /// register in this region, so none of these mappings is marked as writable here.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect"),
        RegisterMapping("MotorFuncCfg.FluxRef", Ixnemex.Mapping.Models.MappingAttrFlags.AllowRead),
        MappingParameterDependency("_USER.MotorFuncCfg.FluxRef", Ixnemex.Core.Mapping.ItemProperty.Value)]
        public Double MapMotorFuncCfgFluxRef()
        {
            // The parameter path appears three times in each method: in the dependency attribute,
            // in Parameter.Get and in Parameter.DisplayFormat. Renaming a parameter means changing
            // all three together. Otherwise the dependency would watch one parameter while the
            // value or its format came from another.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.MotorFuncCfg.FluxRef"), Parameter.DisplayFormat("_USER.MotorFuncCfg.FluxRef")));
        }

        /// <summary>
        /// The FluxKp register reads from _USER.MotorFuncCfg.FluxKp, which is the register name
        /// with the "_USER." prefix. Every method in this region keeps this naming rule, so a new
        /// entry should too.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect"),
        RegisterMapping("MotorFuncCfg.FluxKp", Ixnemex.Mapping.Models.MappingAttrFlags.AllowRead),
        MappingParameterDependency("_USER.MotorFuncCfg.FluxKp", Ixnemex.Core.Mapping.ItemProperty.Value)]
        public Double MapMotorFuncCfgFluxKp()
        {
            // The value and the display format are fetched for the same path, so the helper always
            // receives a matching pair.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.MotorFuncCfg.FluxKp"), Parameter.DisplayFormat("_USER.MotorFuncCfg.FluxKp")));
        }

        /// <summary>
        /// SpdKp register, mapped the same direct numeric way as the two flux registers above it.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect"),
        RegisterMapping("MotorFuncCfg.SpdKp", Ixnemex.Mapping.Models.MappingAttrFlags.AllowRead),
        MappingParameterDependency("_USER.MotorFuncCfg.SpdKp", Ixnemex.Core.Mapping.ItemProperty.Value)]
        public Double MapMotorFuncCfgSpdKp()
        {
            // MappingHelperMethodDependency names MapRegisterValueNumericDirect as a string. If
            // the body ever calls a different helper, that attribute string has to change with it
            // or the declared dependency no longer matches the call.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.MotorFuncCfg.SpdKp"), Parameter.DisplayFormat("_USER.MotorFuncCfg.SpdKp")));
        }

        /// <summary>
        /// SpdTi register. MappingParameterDependency ties it to ItemProperty.Value of its
        /// parameter, the same property every method here depends on.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect"),
        RegisterMapping("MotorFuncCfg.SpdTi", Ixnemex.Mapping.Models.MappingAttrFlags.AllowRead),
        MappingParameterDependency("_USER.MotorFuncCfg.SpdTi", Ixnemex.Core.Mapping.ItemProperty.Value)]
        public Double MapMotorFuncCfgSpdTi()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.MotorFuncCfg.SpdTi"), Parameter.DisplayFormat("_USER.MotorFuncCfg.SpdTi")));
        }

        /// <summary>
        /// IsqRefInit register, read-only, last but one of the MotorFuncCfg group.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect"),
        RegisterMapping("MotorFuncCfg.IsqRefInit", Ixnemex.Mapping.Models.MappingAttrFlags.AllowRead),
        MappingParameterDependency("_USER.MotorFuncCfg.IsqRefInit", Ixnemex.Core.Mapping.ItemProperty.Value)]
        public Double MapMotorFuncCfgIsqRefInit()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.MotorFuncCfg.IsqRefInit"), Parameter.DisplayFormat("_USER.MotorFuncCfg.IsqRefInit")));
        }

        /// <summary>
        /// ModIdxLvl register, the last MotorFuncCfg entry; its path follows the same "_USER." plus
        /// register-name rule.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect"),
        RegisterMapping("MotorFuncCfg.ModIdxLvl", Ixnemex.Mapping.Models.MappingAttrFlags.AllowRead),
        MappingParameterDependency("_USER.MotorFuncCfg.ModIdxLvl", Ixnemex.Core.Mapping.ItemProperty.Value)]
        public Double MapMotorFuncCfgModIdxLvl()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.MotorFuncCfg.ModIdxLvl"), Parameter.DisplayFormat("_USER.MotorFuncCfg.ModIdxLvl")));
        }

        [MappingHelperMethodDependency("MapRegisterValueNumericDirect"),
        RegisterMapping("ProtocolCfg.ModbusSelect", Ixnemex.Mapping.Models.MappingAttrFlags.AllowRead),
        MappingParameterDependency("_USER.ProtocolCfg.ModbusSelect", Ixnemex.Core.Mapping.ItemProperty.Value)]
        public Double MapProtocolCfgModbusSelect()
        {
            // Parameter.Get and Parameter.DisplayFormat are each called once per read; nothing is
            // cached between calls in this class.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.ProtocolCfg.ModbusSelect"), Parameter.DisplayFormat("_USER.ProtocolCfg.ModbusSelect")));
        }

        /// <summary>
        /// The COM_Config group starts here. The method names are written MapComConfig..., but the
        /// register and parameter strings keep COM_Config exactly. Those strings, not the method
        /// names, are what name the register and the parameter.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect"),
        RegisterMapping("COM_Config.Address", Ixnemex.Mapping.Models.MappingAttrFlags.AllowRead),
        MappingParameterDependency("_USER.COM_Config.Address", Ixnemex.Core.Mapping.ItemProperty.Value)]
        public Double MapComConfigAddress()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.COM_Config.Address"), Parameter.DisplayFormat("_USER.COM_Config.Address")));
        }

        /// <summary>
        /// Baudrate register. The value is returned as a Double like every other register here,
        /// with no scaling in this method.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect"),
        RegisterMapping("COM_Config.Baudrate", Ixnemex.Mapping.Models.MappingAttrFlags.AllowRead),
        MappingParameterDependency("_USER.COM_Config.Baudrate", Ixnemex.Core.Mapping.ItemProperty.Value)]
        public Double MapComConfigBaudrate()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.COM_Config.Baudrate"), Parameter.DisplayFormat("_USER.COM_Config.Baudrate")));
        }

        /// <summary>
        /// Parity register, read-only, mapped through the same direct numeric helper.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect"),
        RegisterMapping("COM_Config.Parity", Ixnemex.Mapping.Models.MappingAttrFlags.AllowRead),
        MappingParameterDependency("_USER.COM_Config.Parity", Ixnemex.Core.Mapping.ItemProperty.Value)]
        public Double MapComConfigParity()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.COM_Config.Parity"), Parameter.DisplayFormat("_USER.COM_Config.Parity")));
        }

        /// <summary>
        /// Cmd register. Despite the name, it carries only AllowRead, like its neighbours.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect"),
        RegisterMapping("COM_Config.Cmd", Ixnemex.Mapping.Models.MappingAttrFlags.AllowRead),
        MappingParameterDependency("_USER.COM_Config.Cmd", Ixnemex.Core.Mapping.ItemProperty.Value)]
        public Double MapComConfigCmd()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.COM_Config.Cmd"), Parameter.DisplayFormat("_USER.COM_Config.Cmd")));
        }

        /// <summary>
        /// CmdReply register, the counterpart path to Cmd, mapped the same way.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect"),
        RegisterMapping("COM_Config.CmdReply", Ixnemex.Mapping.Models.MappingAttrFlags.AllowRead),
        MappingParameterDependency("_USER.COM_Config.CmdReply", Ixnemex.Core.Mapping.ItemProperty.Value)]
        public Double MapComConfigCmdReply()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.COM_Config.CmdReply"), Parameter.DisplayFormat("_USER.COM_Config.CmdReply")));
        }

        /// <summary>
        /// CfgStatus register, read-only, returned as a Double.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect"),
        RegisterMapping("COM_Config.CfgStatus", Ixnemex.Mapping.Models.MappingAttrFlags.AllowRead),
        MappingParameterDependency("_USER.COM_Config.CfgStatus", Ixnemex.Core.Mapping.ItemProperty.Value)]
        public Double MapComConfigCfgStatus()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.COM_Config.CfgStatus"), Parameter.DisplayFormat("_USER.COM_Config.CfgStatus")));
        }

        /// <summary>
        /// ErrorCode register, the last of the COM_Config group.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect"),
        RegisterMapping("COM_Config.ErrorCode", Ixnemex.Mapping.Models.MappingAttrFlags.AllowRead),
        MappingParameterDependency("_USER.COM_Config.ErrorCode", Ixnemex.Core.Mapping.ItemProperty.Value)]
        public Double MapComConfigErrorCode()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.COM_Config.ErrorCode"), Parameter.DisplayFormat("_USER.COM_Config.ErrorCode")));
        }

        /// <summary>
        /// OperatioData is spelled this way in the register name, the parameter path and the method
        /// name alike. The two strings in each method must keep that spelling to stay matched.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect"),
        RegisterMapping("OperatioData.FC_OprHrs", Ixnemex.Mapping.Models.MappingAttrFlags.AllowRead),
        MappingParameterDependency("_USER.OperatioData.FC_OprHrs", Ixnemex.Core.Mapping.ItemProperty.Value)]
        public Double MapOperatioDataFcOprHrs()
        {
            // The method name shortens FC_OprHrs to FcOprHrs, while both parameter strings keep
            // the underscore.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.OperatioData.FC_OprHrs"), Parameter.DisplayFormat("_USER.OperatioData.FC_OprHrs")));
        }

        /// <summary>
        /// MotorOprHrs register, mapped like FC_OprHrs.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect"),
        RegisterMapping("OperatioData.MotorOprHrs", Ixnemex.Mapping.Models.MappingAttrFlags.AllowRead),
        MappingParameterDependency("_USER.OperatioData.MotorOprHrs", Ixnemex.Core.Mapping.ItemProperty.Value)]
        public Double MapOperatioDataMotorOprHrs()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.OperatioData.MotorOprHrs"), Parameter.DisplayFormat("_USER.OperatioData.MotorOprHrs")));
        }

        /// <summary>
        /// NoOfStarts register, read through the same helper and returned as a Double.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect"),
        RegisterMapping("OperatioData.NoOfStarts", Ixnemex.Mapping.Models.MappingAttrFlags.AllowRead),
        MappingParameterDependency("_USER.OperatioData.NoOfStarts", Ixnemex.Core.Mapping.ItemProperty.Value)]
        public Double MapOperatioDataNoOfStarts()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.OperatioData.NoOfStarts"), Parameter.DisplayFormat("_USER.OperatioData.NoOfStarts")));
        }

        /// <summary>
        /// NoOfPwrUp register, same read-only direct mapping.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect"),
        RegisterMapping("OperatioData.NoOfPwrUp", Ixnemex.Mapping.Models.MappingAttrFlags.AllowRead),
        MappingParameterDependency("_USER.OperatioData.NoOfPwrUp", Ixnemex.Core.Mapping.ItemProperty.Value)]
        public Double MapOperatioDataNoOfPwrUp()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.OperatioData.NoOfPwrUp"), Parameter.DisplayFormat("_USER.OperatioData.NoOfPwrUp")));
        }

        /// <summary>
        /// NoOfInrush register, same pattern.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect"),
        RegisterMapping("OperatioData.NoOfInrush", Ixnemex.Mapping.Models.MappingAttrFlags.AllowRead),
        MappingParameterDependency("_USER.OperatioData.NoOfInrush", Ixnemex.Core.Mapping.ItemProperty.Value)]
        public Double MapOperatioDataNoOfInrush()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.OperatioData.NoOfInrush"), Parameter.DisplayFormat("_USER.OperatioData.NoOfInrush")));
        }

        /// <summary>
        /// FanOprHrs register, the last of the OperatioData group.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect"),
        RegisterMapping("OperatioData.FanOprHrs", Ixnemex.Mapping.Models.MappingAttrFlags.AllowRead),
        MappingParameterDependency("_USER.OperatioData.FanOprHrs", Ixnemex.Core.Mapping.ItemProperty.Value)]
        public Double MapOperatioDataFanOprHrs()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.OperatioData.FanOprHrs"), Parameter.DisplayFormat("_USER.OperatioData.FanOprHrs")));
        }

        /// <summary>
        /// FaultLog1 to FaultLog4 each expose the same five registers, AlarmCode, FaultCount, Date,
        /// Time and MilliSec, in that order. Only the log number changes within each group.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect"),
        RegisterMapping("FaultLog1.AlarmCode", Ixnemex.Mapping.Models.MappingAttrFlags.AllowRead),
        MappingParameterDependency("_USER.FaultLog1.AlarmCode", Ixnemex.Core.Mapping.ItemProperty.Value)]
        public Double MapFaultLog1AlarmCode()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.FaultLog1.AlarmCode"), Parameter.DisplayFormat("_USER.FaultLog1.AlarmCode")));
        }

        /// <summary>
        /// FaultCount register of FaultLog1.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect"),
        RegisterMapping("FaultLog1.FaultCount", Ixnemex.Mapping.Models.MappingAttrFlags.AllowRead),
        MappingParameterDependency("_USER.FaultLog1.FaultCount", Ixnemex.Core.Mapping.ItemProperty.Value)]
        public Double MapFaultLog1FaultCount()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.FaultLog1.FaultCount"), Parameter.DisplayFormat("_USER.FaultLog1.FaultCount")));
        }

        /// <summary>
        /// Date register of FaultLog1. It comes back as one Double from the numeric helper; this
        /// method does not split or combine it with Time or MilliSec.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect"),
        RegisterMapping("FaultLog1.Date", Ixnemex.Mapping.Models.MappingAttrFlags.AllowRead),
        MappingParameterDependency("_USER.FaultLog1.Date", Ixnemex.Core.Mapping.ItemProperty.Value)]
        public Double MapFaultLog1Date()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.FaultLog1.Date"), Parameter.DisplayFormat("_USER.FaultLog1.Date")));
        }

        /// <summary>
        /// Time register of FaultLog1, read separately from Date.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect"),
        RegisterMapping("FaultLog1.Time", Ixnemex.Mapping.Models.MappingAttrFlags.AllowRead),
        MappingParameterDependency("_USER.FaultLog1.Time", Ixnemex.Core.Mapping.ItemProperty.Value)]
        public Double MapFaultLog1Time()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.FaultLog1.Time"), Parameter.DisplayFormat("_USER.FaultLog1.Time")));
        }

        /// <summary>
        /// MilliSec register of FaultLog1, the last of its five.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect"),
        RegisterMapping("FaultLog1.MilliSec", Ixnemex.Mapping.Models.MappingAttrFlags.AllowRead),
        MappingParameterDependency("_USER.FaultLog1.MilliSec", Ixnemex.Core.Mapping.ItemProperty.Value)]
        public Double MapFaultLog1MilliSec()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.FaultLog1.MilliSec"), Parameter.DisplayFormat("_USER.FaultLog1.MilliSec")));
        }

        /// <summary>
        /// FaultLog2 repeats the FaultLog1 set with "FaultLog2" in all three strings of each
        /// method.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect"),
        RegisterMapping("FaultLog2.AlarmCode", Ixnemex.Mapping.Models.MappingAttrFlags.AllowRead),
        MappingParameterDependency("_USER.FaultLog2.AlarmCode", Ixnemex.Core.Mapping.ItemProperty.Value)]
        public Double MapFaultLog2AlarmCode()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.FaultLog2.AlarmCode"), Parameter.DisplayFormat("_USER.FaultLog2.AlarmCode")));
        }

        /// <summary>
        /// FaultCount register of FaultLog2.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect"),
        RegisterMapping("FaultLog2.FaultCount", Ixnemex.Mapping.Models.MappingAttrFlags.AllowRead),
        MappingParameterDependency("_USER.FaultLog2.FaultCount", Ixnemex.Core.Mapping.ItemProperty.Value)]
        public Double MapFaultLog2FaultCount()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.FaultLog2.FaultCount"), Parameter.DisplayFormat("_USER.FaultLog2.FaultCount")));
        }

        /// <summary>
        /// Date register of FaultLog2.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect"),
        RegisterMapping("FaultLog2.Date", Ixnemex.Mapping.Models.MappingAttrFlags.AllowRead),
        MappingParameterDependency("_USER.FaultLog2.Date", Ixnemex.Core.Mapping.ItemProperty.Value)]
        public Double MapFaultLog2Date()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.FaultLog2.Date"), Parameter.DisplayFormat("_USER.FaultLog2.Date")));
        }

        /// <summary>
        /// Time register of FaultLog2.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect"),
        RegisterMapping("FaultLog2.Time", Ixnemex.Mapping.Models.MappingAttrFlags.AllowRead),
        MappingParameterDependency("_USER.FaultLog2.Time", Ixnemex.Core.Mapping.ItemProperty.Value)]
        public Double MapFaultLog2Time()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.FaultLog2.Time"), Parameter.DisplayFormat("_USER.FaultLog2.Time")));
        }

        /// <summary>
        /// MilliSec register of FaultLog2.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect"),
        RegisterMapping("FaultLog2.MilliSec", Ixnemex.Mapping.Models.MappingAttrFlags.AllowRead),
        MappingParameterDependency("_USER.FaultLog2.MilliSec", Ixnemex.Core.Mapping.ItemProperty.Value)]
        public Double MapFaultLog2MilliSec()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.FaultLog2.MilliSec"), Parameter.DisplayFormat("_USER.FaultLog2.MilliSec")));
        }

        /// <summary>
        /// From FaultLog3 on, method names end in 2, as in MapFaultLog3AlarmCode2, while the
        /// register and parameter strings carry no such suffix. The suffix appears only in the
        /// method name.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect"),
        RegisterMapping("FaultLog3.AlarmCode", Ixnemex.Mapping.Models.MappingAttrFlags.AllowRead),
        MappingParameterDependency("_USER.FaultLog3.AlarmCode", Ixnemex.Core.Mapping.ItemProperty.Value)]
        public Double MapFaultLog3AlarmCode2()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.FaultLog3.AlarmCode"), Parameter.DisplayFormat("_USER.FaultLog3.AlarmCode")));
        }

        /// <summary>
        /// FaultCount register of FaultLog3, method name suffixed with 2.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect"),
        RegisterMapping("FaultLog3.FaultCount", Ixnemex.Mapping.Models.MappingAttrFlags.AllowRead),
        MappingParameterDependency("_USER.FaultLog3.FaultCount", Ixnemex.Core.Mapping.ItemProperty.Value)]
        public Double MapFaultLog3FaultCount2()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.FaultLog3.FaultCount"), Parameter.DisplayFormat("_USER.FaultLog3.FaultCount")));
        }

        /// <summary>
        /// Date register of FaultLog3.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect"),
        RegisterMapping("FaultLog3.Date", Ixnemex.Mapping.Models.MappingAttrFlags.AllowRead),
        MappingParameterDependency("_USER.FaultLog3.Date", Ixnemex.Core.Mapping.ItemProperty.Value)]
        public Double MapFaultLog3Date2()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.FaultLog3.Date"), Parameter.DisplayFormat("_USER.FaultLog3.Date")));
        }

        /// <summary>
        /// Time register of FaultLog3.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect"),
        RegisterMapping("FaultLog3.Time", Ixnemex.Mapping.Models.MappingAttrFlags.AllowRead),
        MappingParameterDependency("_USER.FaultLog3.Time", Ixnemex.Core.Mapping.ItemProperty.Value)]
        public Double MapFaultLog3Time2()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.FaultLog3.Time"), Parameter.DisplayFormat("_USER.FaultLog3.Time")));
        }

        /// <summary>
        /// MilliSec register of FaultLog3.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect"),
        RegisterMapping("FaultLog3.MilliSec", Ixnemex.Mapping.Models.MappingAttrFlags.AllowRead),
        MappingParameterDependency("_USER.FaultLog3.MilliSec", Ixnemex.Core.Mapping.ItemProperty.Value)]
        public Double MapFaultLog3MilliSec2()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.FaultLog3.MilliSec"), Parameter.DisplayFormat("_USER.FaultLog3.MilliSec")));
        }

        /// <summary>
        /// FaultLog4 follows the FaultLog3 naming, with the 2 suffix on every method name.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect"),
        RegisterMapping("FaultLog4.AlarmCode", Ixnemex.Mapping.Models.MappingAttrFlags.AllowRead),
        MappingParameterDependency("_USER.FaultLog4.AlarmCode", Ixnemex.Core.Mapping.ItemProperty.Value)]
        public Double MapFaultLog4AlarmCode2()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.FaultLog4.AlarmCode"), Parameter.DisplayFormat("_USER.FaultLog4.AlarmCode")));
        }

        /// <summary>
        /// FaultCount register of FaultLog4.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect"),
        RegisterMapping("FaultLog4.FaultCount", Ixnemex.Mapping.Models.MappingAttrFlags.AllowRead),
        MappingParameterDependency("_USER.FaultLog4.FaultCount", Ixnemex.Core.Mapping.ItemProperty.Value)]
        public Double MapFaultLog4FaultCount2()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.FaultLog4.FaultCount"), Parameter.DisplayFormat("_USER.FaultLog4.FaultCount")));
        }

        /// <summary>
        /// Date register of FaultLog4.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect"),
        RegisterMapping("FaultLog4.Date", Ixnemex.Mapping.Models.MappingAttrFlags.AllowRead),
        MappingParameterDependency("_USER.FaultLog4.Date", Ixnemex.Core.Mapping.ItemProperty.Value)]
        public Double MapFaultLog4Date2()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.FaultLog4.Date"), Parameter.DisplayFormat("_USER.FaultLog4.Date")));
        }

        /// <summary>
        /// Time register of FaultLog4.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect"),
        RegisterMapping("FaultLog4.Time", Ixnemex.Mapping.Models.MappingAttrFlags.AllowRead),
        MappingParameterDependency("_USER.FaultLog4.Time", Ixnemex.Core.Mapping.ItemProperty.Value)]
        public Double MapFaultLog4Time2()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.FaultLog4.Time"), Parameter.DisplayFormat("_USER.FaultLog4.Time")));
        }

        /// <summary>
        /// MilliSec register of FaultLog4, the last in the region. A new register added here takes
        /// the same three attributes and one return line, all using one parameter path.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect"),
        RegisterMapping("FaultLog4.MilliSec", Ixnemex.Mapping.Models.MappingAttrFlags.AllowRead),
        MappingParameterDependency("_USER.FaultLog4.MilliSec", Ixnemex.Core.Mapping.ItemProperty.Value)]
        public Double MapFaultLog4MilliSec2()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.FaultLog4.MilliSec"), Parameter.DisplayFormat("_USER.FaultLog4.MilliSec")));
        }

        #endregion Register Mapping
    }
}
