using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;

namespace Ixnemex.CM_RC_02.Mapping
{
    public partial class SOLDETIX_BEST_Cmrc02LeLocMappingLibrary : Cmrc02MappingLibrary
    {
        /// <summary>
        /// The register dependency asks only for ItemProperty.Value, while the parameter mapping
        /// lists Unit, Writable, Min, Max, Default, Decimals and Description as further item
        /// properties. This is the only getter whose parameter path starts with _CO2 rather than
        /// _USER.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Input.Pdis", new[] { ItemProperty.Value })]
        [ParameterMapping("_CO2.Input.Pdis", MappingAttrFlags.Read, null, new[] { ItemProperty.Unit, ItemProperty.Writable, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Decimals, ItemProperty.Description })]
        public double GetInputDischargePressure()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.Pdis")));
        }

        /// <summary>
        /// Config.PdisMin and Config.PdisMax are read by separate getters, and nothing here
        /// compares them, so a minimum above the maximum is passed through exactly as read.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Config.PdisMin", new[] { ItemProperty.Value })]
        [ParameterMapping("_USER.Config.PdisMin", MappingAttrFlags.Read, null, new[] { ItemProperty.Unit, ItemProperty.Writable, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Decimals, ItemProperty.Description })]
        public double GetConfigDischargePressureMin()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Config.PdisMin")));
        }

        /// <summary>
        /// The attributes match the minimum getter above except for the register key and the path
        /// suffix. A copy-paste edit that changes only one of these three strings leaves the
        /// declared dependency naming a key other than the one actually read.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Config.PdisMax", new[] { ItemProperty.Value })]
        [ParameterMapping("_USER.Config.PdisMax", MappingAttrFlags.Read, null, new[] { ItemProperty.Unit, ItemProperty.Writable, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Decimals, ItemProperty.Description })]
        public double GetConfigDischargePressureMax()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Config.PdisMax")));
        }

        /// <summary>
        /// Config.PsucMin and Config.PsucMax mirror the discharge pair. Each value is fetched on
        /// its own, and this code enforces no order between them.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Config.PsucMin", new[] { ItemProperty.Value })]
        [ParameterMapping("_USER.Config.PsucMin", MappingAttrFlags.Read, null, new[] { ItemProperty.Unit, ItemProperty.Writable, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Decimals, ItemProperty.Description })]
        public double GetConfigSuctionPressureMin()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Config.PsucMin")));
        }

        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Config.PsucMax", new[] { ItemProperty.Value })]
        [ParameterMapping("_USER.Config.PsucMax", MappingAttrFlags.Read, null, new[] { ItemProperty.Unit, ItemProperty.Writable, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Decimals, ItemProperty.Description })]
        public double GetConfigSuctionPressureMax()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Config.PsucMax")));
        }

        /// <summary>
        /// The two CompStatus.SatTemp mappings are the only ones in this file whose property list
        /// leaves out ItemProperty.Writable. Apart from that and the key, their attributes match
        /// the rest.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("CompStatus.SatTempSuc", new[] { ItemProperty.Value })]
        [ParameterMapping("_USER.CompStatus.SatTempSuc", MappingAttrFlags.Read, null, new[] { ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Decimals, ItemProperty.Description })]
        public double GetSatTempSuctionStatus()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("CompStatus.SatTempSuc")));
        }

        /// <summary>
        /// Like CompStatus.SatTempSuc above, this mapping omits ItemProperty.Writable. Adding it
        /// back would make it match the other getters' property list.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("CompStatus.SatTempDis", new[] { ItemProperty.Value })]
        [ParameterMapping("_USER.CompStatus.SatTempDis", MappingAttrFlags.Read, null, new[] { ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Decimals, ItemProperty.Description })]
        public double GetSatTempDischargeStatus()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("CompStatus.SatTempDis")));
        }

        /// <summary>
        /// The key Taux is used verbatim in the register dependency, in the parameter path after
        /// _USER, and in the Register.Get call.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("CompStatus.Taux", new[] { ItemProperty.Value })]
        [ParameterMapping("_USER.CompStatus.Taux", MappingAttrFlags.Read, null, new[] { ItemProperty.Unit, ItemProperty.Writable, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Decimals, ItemProperty.Description })]
        public double GetTauxStatus()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("CompStatus.Taux")));
        }

        /// <summary>
        /// CompStatus.Tdis keeps Writable in its property list, unlike the two SatTemp mappings
        /// just above, even though all four keys share the CompStatus prefix.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("CompStatus.Tdis", new[] { ItemProperty.Value })]
        [ParameterMapping("_USER.CompStatus.Tdis", MappingAttrFlags.Read, null, new[] { ItemProperty.Unit, ItemProperty.Writable, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Decimals, ItemProperty.Description })]
        public double GetDischargeTempStatus()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("CompStatus.Tdis")));
        }

        /// <summary>
        /// Registers whose keys end in Enable are still returned as double rather than bool.
        /// Reading one as on or off is left to the caller, for example by comparing the returned
        /// value with zero.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("LiquidInject.Enable", new[] { ItemProperty.Value })]
        [ParameterMapping("_USER.LiquidInject.Enable", MappingAttrFlags.Read, null, new[] { ItemProperty.Unit, ItemProperty.Writable, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Decimals, ItemProperty.Description })]
        public double GetLiquidInjectEnable()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("LiquidInject.Enable")));
        }

        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("LiquidInject.OpenDegree", new[] { ItemProperty.Value })]
        [ParameterMapping("_USER.LiquidInject.OpenDegree", MappingAttrFlags.Read, null, new[] { ItemProperty.Unit, ItemProperty.Writable, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Decimals, ItemProperty.Description })]
        public double GetLiquidInjectOpenDegree()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("LiquidInject.OpenDegree")));
        }

        /// <summary>
        /// OilInject.Enable follows the same Enable pattern as LiquidInject.Enable. Its OpenDegree
        /// counterpart appears further down among the Output getters.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("OilInject.Enable", new[] { ItemProperty.Value })]
        [ParameterMapping("_USER.OilInject.Enable", MappingAttrFlags.Read, null, new[] { ItemProperty.Unit, ItemProperty.Writable, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Decimals, ItemProperty.Description })]
        public double GetOilInjectEnable()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("OilInject.Enable")));
        }

        /// <summary>
        /// OilFault.Enable is read directly, independent of OilInject.Enable. Neither getter
        /// consults the other.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("OilFault.Enable", new[] { ItemProperty.Value })]
        [ParameterMapping("_USER.OilFault.Enable", MappingAttrFlags.Read, null, new[] { ItemProperty.Unit, ItemProperty.Writable, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Decimals, ItemProperty.Description })]
        public double GetOilFaultEnable()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("OilFault.Enable")));
        }

        /// <summary>
        /// The Log getters return their counters as double. A double holds every integer up to 2^53
        /// exactly, so a stored value such as 12345 comes back as 12345.0 with nothing lost to the
        /// type itself.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Log.OperateTime", new[] { ItemProperty.Value })]
        [ParameterMapping("_USER.Log.OperateTime", MappingAttrFlags.Read, null, new[] { ItemProperty.Unit, ItemProperty.Writable, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Decimals, ItemProperty.Description })]
        public double GetLogOperateTime()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Log.OperateTime")));
        }

        /// <summary>
        /// Log.RunTime is read separately from Log.OperateTime. This code derives neither value
        /// from the other.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Log.RunTime", new[] { ItemProperty.Value })]
        [ParameterMapping("_USER.Log.RunTime", MappingAttrFlags.Read, null, new[] { ItemProperty.Unit, ItemProperty.Writable, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Decimals, ItemProperty.Description })]
        public double GetLogRunTime()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Log.RunTime")));
        }

        /// <summary>
        /// Log.StartCount is also returned as double, so a caller that needs a count must convert
        /// the result back to an integer type itself.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Log.StartCount", new[] { ItemProperty.Value })]
        [ParameterMapping("_USER.Log.StartCount", MappingAttrFlags.Read, null, new[] { ItemProperty.Unit, ItemProperty.Writable, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Decimals, ItemProperty.Description })]
        public double GetLogStartCount()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Log.StartCount")));
        }

        /// <summary>
        /// MotorStart.Type is surfaced as a plain number. This code attaches no mapping from
        /// numeric codes to named types.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("MotorStart.Type", new[] { ItemProperty.Value })]
        [ParameterMapping("_USER.MotorStart.Type", MappingAttrFlags.Read, null, new[] { ItemProperty.Unit, ItemProperty.Writable, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Decimals, ItemProperty.Description })]
        public double GetMotorStartType()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("MotorStart.Type")));
        }

        /// <summary>
        /// MotorStart.Poles follows the same read-only, single-register pattern as the other
        /// MotorStart getters.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("MotorStart.Poles", new[] { ItemProperty.Value })]
        [ParameterMapping("_USER.MotorStart.Poles", MappingAttrFlags.Read, null, new[] { ItemProperty.Unit, ItemProperty.Writable, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Decimals, ItemProperty.Description })]
        public double GetMotorStartPoles()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("MotorStart.Poles")));
        }

        /// <summary>
        /// The method name spells out Unload, but the register key and parameter path keep UnlType.
        /// It is the string in all three places, not the method name, that ties this getter to its
        /// register.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("MotorStart.UnlType", new[] { ItemProperty.Value })]
        [ParameterMapping("_USER.MotorStart.UnlType", MappingAttrFlags.Read, null, new[] { ItemProperty.Unit, ItemProperty.Writable, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Decimals, ItemProperty.Description })]
        public double GetMotorStartUnloadType()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("MotorStart.UnlType")));
        }

        /// <summary>
        /// The Output getters expose each output register as its own double. Nothing here groups or
        /// combines them.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Output.HeadFan", new[] { ItemProperty.Value })]
        [ParameterMapping("_USER.Output.HeadFan", MappingAttrFlags.Read, null, new[] { ItemProperty.Unit, ItemProperty.Writable, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Decimals, ItemProperty.Description })]
        public double GetOutputHeadFan()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Output.HeadFan")));
        }

        /// <summary>
        /// Output.MotorStart1 and Output.MotorStart2 are separate registers read by separate
        /// getters. This code does not relate them to each other.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Output.MotorStart1", new[] { ItemProperty.Value })]
        [ParameterMapping("_USER.Output.MotorStart1", MappingAttrFlags.Read, null, new[] { ItemProperty.Unit, ItemProperty.Writable, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Decimals, ItemProperty.Description })]
        public double GetOutputMotorStart1()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Output.MotorStart1")));
        }

        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Output.MotorStart2", new[] { ItemProperty.Value })]
        [ParameterMapping("_USER.Output.MotorStart2", MappingAttrFlags.Read, null, new[] { ItemProperty.Unit, ItemProperty.Writable, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Decimals, ItemProperty.Description })]
        public double GetOutputMotorStart2()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Output.MotorStart2")));
        }

        /// <summary>
        /// Output.OilHeater is mapped with the same full property list as the other Output entries.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Output.OilHeater", new[] { ItemProperty.Value })]
        [ParameterMapping("_USER.Output.OilHeater", MappingAttrFlags.Read, null, new[] { ItemProperty.Unit, ItemProperty.Writable, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Decimals, ItemProperty.Description })]
        public double GetOutputOilHeater()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Output.OilHeater")));
        }

        /// <summary>
        /// This OilInject getter sits among the Output ones. Because each getter stands alone,
        /// where it appears in the file has no effect on how it is mapped.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("OilInject.OpenDegree", new[] { ItemProperty.Value })]
        [ParameterMapping("_USER.OilInject.OpenDegree", MappingAttrFlags.Read, null, new[] { ItemProperty.Unit, ItemProperty.Writable, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Decimals, ItemProperty.Description })]
        public double GetOilInjectOpenDegree()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("OilInject.OpenDegree")));
        }

        /// <summary>
        /// Output.Unloader has no link in this code to the MotorStart.UnlType register; the two are
        /// read independently.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Output.Unloader", new[] { ItemProperty.Value })]
        [ParameterMapping("_USER.Output.Unloader", MappingAttrFlags.Read, null, new[] { ItemProperty.Unit, ItemProperty.Writable, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Decimals, ItemProperty.Description })]
        public double GetOutputUnloader()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Output.Unloader")));
        }

        /// <summary>
        /// Every mapping in this file uses MappingAttrFlags.Read only, and no setter appears, so
        /// none of these PresLimit values can be written through this class as shown.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("PresLimit.Enable", new[] { ItemProperty.Value })]
        [ParameterMapping("_USER.PresLimit.Enable", MappingAttrFlags.Read, null, new[] { ItemProperty.Unit, ItemProperty.Writable, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Decimals, ItemProperty.Description })]
        public double GetPresLimitEnable()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("PresLimit.Enable")));
        }

        /// <summary>
        /// PresLimit.HighPdisDiff is returned as read. It is not combined here with Input.Pdis or
        /// the configured discharge limits.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("PresLimit.HighPdisDiff", new[] { ItemProperty.Value })]
        [ParameterMapping("_USER.PresLimit.HighPdisDiff", MappingAttrFlags.Read, null, new[] { ItemProperty.Unit, ItemProperty.Writable, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Decimals, ItemProperty.Description })]
        public double GetPresLimitHighPdisDiff()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("PresLimit.HighPdisDiff")));
        }

        /// <summary>
        /// PresLimit.LowPsucDiff likewise stays independent of Config.PsucMin and Config.PsucMax.
        /// Any arithmetic between them would have to be done by the caller.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("PresLimit.LowPsucDiff", new[] { ItemProperty.Value })]
        [ParameterMapping("_USER.PresLimit.LowPsucDiff", MappingAttrFlags.Read, null, new[] { ItemProperty.Unit, ItemProperty.Writable, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Decimals, ItemProperty.Description })]
        public double GetPresLimitLowPsucDiff()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("PresLimit.LowPsucDiff")));
        }
    }
}
