using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;
#pragma warning disable SA1502, SA1507, SA1649, SA1025, SA1402, IDE0001, IDE0002, IDE1006, CA1822, IDE0051

namespace Ixnemex.LMC320DALROTIX.Mapping
{
    public partial class BEST_LMC320DALROTIXLeLocMappingLibrary
    {
        #region Parameters

        [MappingRegisterDependency("Output.Compressor1", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("_GRAPH.Output.Compressor1", MappingAttrFlags.Readonly, null, new[] { ItemProperty.DPrecision, ItemProperty.Descriptions, ItemProperty.ItemType, ItemProperty.MaxValue, ItemProperty.MinValue, ItemProperty.Units, ItemProperty.Alarms })]
        public double MapOutputCompressor1()
            => ToDouble(MapParameterValueNumericDirect(Register.Get("Output.Compressor1")));
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("_GRAPH.Output.Compressor2", MappingAttrFlags.Readonly, null, new[] { ItemProperty.DPrecision, ItemProperty.Descriptions, ItemProperty.ItemType, ItemProperty.MaxValue, ItemProperty.MinValue, ItemProperty.Units, ItemProperty.Alarms })]
        [MappingRegisterDependency("Output.Compressor2", new[] { ItemProperty.Value })]
        public double MapOutputCompressor2()
            => ToDouble(MapParameterValueNumericDirect(Register.Get("Output.Compressor2")));
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("EEVCtrl.SuperHeatAct", new[] { ItemProperty.Value })]
        [ParameterMappingAttribute("_GRAPH.EEVCtrl.SuperHeatAct", MappingAttrFlags.Readonly, null, new[] { ItemProperty.DPrecision, ItemProperty.Descriptions, ItemProperty.ItemType, ItemProperty.MaxValue, ItemProperty.MinValue, ItemProperty.Units, ItemProperty.Alarms })]
        public double MapGraphSuperHeatAct()
            => ToDouble(MapParameterValueNumericDirect(Register.Get("EEVCtrl.SuperHeatAct")));
        [MappingRegisterDependency("EEVCtrl.Tdew", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("_GRAPH.EEVCtrl.Tdew", MappingAttrFlags.Readonly, null, new[] { ItemProperty.DPrecision, ItemProperty.Descriptions, ItemProperty.ItemType, ItemProperty.MaxValue, ItemProperty.MinValue, ItemProperty.Units, ItemProperty.Alarms })]
        public double MapGraphEevTdew()
            => ToDouble(MapParameterValueNumericDirect(Register.Get("EEVCtrl.Tdew")));
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("EEVCtrl.Tsuc", new[] { ItemProperty.Value })]
        [ParameterMappingAttribute("_GRAPH.EEVCtrl.Tsuc", MappingAttrFlags.Readonly, null, new[] { ItemProperty.DPrecision, ItemProperty.Descriptions, ItemProperty.ItemType, ItemProperty.MaxValue, ItemProperty.MinValue, ItemProperty.Units, ItemProperty.Alarms })]
        public double MapGraphEevTsuc()
            => ToDouble(MapParameterValueNumericDirect(Register.Get("EEVCtrl.Tsuc")));
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("_GRAPH.EEVCtrl.Tdis", MappingAttrFlags.Readonly, null, new[] { ItemProperty.DPrecision, ItemProperty.Descriptions, ItemProperty.ItemType, ItemProperty.MaxValue, ItemProperty.MinValue, ItemProperty.Units, ItemProperty.Alarms })]
        [MappingRegisterDependency("EEVCtrl.Tdis", new[] { ItemProperty.Value })]
        public double MapGraphEevTdis()
            => ToDouble(MapParameterValueNumericDirect(Register.Get("EEVCtrl.Tdis")));
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("EEVCtrl.EEVSetp", new[] { ItemProperty.Value })]
        [ParameterMappingAttribute("_GRAPH.EEVCtrl.EEVSetp", MappingAttrFlags.Readonly, null, new[] { ItemProperty.DPrecision, ItemProperty.Descriptions, ItemProperty.ItemType, ItemProperty.MaxValue, ItemProperty.MinValue, ItemProperty.Units, ItemProperty.Alarms })]
        public double MapGraphEevSetpoint()
            => ToDouble(MapParameterValueNumericDirect(Register.Get("EEVCtrl.EEVSetp")));
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("_USER.EEVCtrl.SuperHeatAct", MappingAttrFlags.Readonly, null, new[] { ItemProperty.DPrecision, ItemProperty.Descriptions, ItemProperty.ItemType, ItemProperty.MaxValue, ItemProperty.MinValue, ItemProperty.Units, ItemProperty.Alarms })]
        [MappingRegisterDependency("EEVCtrl.SuperHeatAct", new[] { ItemProperty.Value })]
        public double MapUserSuperHeatAct()
            => ToDouble(MapParameterValueNumericDirect(Register.Get("EEVCtrl.SuperHeatAct")));
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("_USER.EEVCtrl.Tdew", MappingAttrFlags.Readonly, null, new[] { ItemProperty.DPrecision, ItemProperty.Descriptions, ItemProperty.ItemType, ItemProperty.MaxValue, ItemProperty.MinValue, ItemProperty.Units, ItemProperty.Alarms })]
        [MappingRegisterDependency("EEVCtrl.Tdew", new[] { ItemProperty.Value })]
        public double MapUserEevTdew()
            => ToDouble(MapParameterValueNumericDirect(Register.Get("EEVCtrl.Tdew")));
        [MappingRegisterDependency("EEVCtrl.Tsuc", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("_USER.EEVCtrl.Tsuc", MappingAttrFlags.Readonly, null, new[] { ItemProperty.DPrecision, ItemProperty.Descriptions, ItemProperty.ItemType, ItemProperty.MaxValue, ItemProperty.MinValue, ItemProperty.Units, ItemProperty.Alarms })]
        public double MapUserEevTsuc()
            => ToDouble(MapParameterValueNumericDirect(Register.Get("EEVCtrl.Tsuc")));
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("EEVCtrl.Tdis", new[] { ItemProperty.Value })]
        [ParameterMappingAttribute("_USER.EEVCtrl.Tdis", MappingAttrFlags.Readonly, null, new[] { ItemProperty.DPrecision, ItemProperty.Descriptions, ItemProperty.ItemType, ItemProperty.MaxValue, ItemProperty.MinValue, ItemProperty.Units, ItemProperty.Alarms })]
        public double MapUserEevTdis()
            => ToDouble(MapParameterValueNumericDirect(Register.Get("EEVCtrl.Tdis")));
        [MappingRegisterDependency("EEVCtrl.EEVSetp", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("_USER.EEVCtrl.EEVSetp", MappingAttrFlags.Readonly, null, new[] { ItemProperty.DPrecision, ItemProperty.Descriptions, ItemProperty.ItemType, ItemProperty.MaxValue, ItemProperty.MinValue, ItemProperty.Units, ItemProperty.Alarms })]
        public double MapUserEevSetpoint()
            => ToDouble(MapParameterValueNumericDirect(Register.Get("EEVCtrl.EEVSetp")));
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Pressure.Psuc", new[] { ItemProperty.Value })]
        [ParameterMappingAttribute("_GRAPH.Pressure.Psuc", MappingAttrFlags.Readonly, null, new[] { ItemProperty.DPrecision, ItemProperty.Descriptions, ItemProperty.ItemType, ItemProperty.MaxValue, ItemProperty.MinValue, ItemProperty.Units, ItemProperty.Alarms })]
        public double MapGraphSuctionPressure()
            => ToDouble(MapParameterValueNumericDirect(Register.Get("Pressure.Psuc")));
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Pressure.Pdis", new[] { ItemProperty.Value })]
        [ParameterMappingAttribute("_GRAPH.Pressure.Pdis", MappingAttrFlags.Readonly, null, new[] { ItemProperty.DPrecision, ItemProperty.Descriptions, ItemProperty.ItemType, ItemProperty.MaxValue, ItemProperty.MinValue, ItemProperty.Units, ItemProperty.Alarms })]
        public double MapGraphDischargePressure()
            => ToDouble(MapParameterValueNumericDirect(Register.Get("Pressure.Pdis")));
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Pressure.Psuc", new[] { ItemProperty.Value })]
        [ParameterMappingAttribute("_USER.Pressure.Psuc", MappingAttrFlags.Readonly, null, new[] { ItemProperty.DPrecision, ItemProperty.Descriptions, ItemProperty.ItemType, ItemProperty.MaxValue, ItemProperty.MinValue, ItemProperty.Units, ItemProperty.Alarms })]
        public double MapUserSuctionPressure()
            => ToDouble(MapParameterValueNumericDirect(Register.Get("Pressure.Psuc")));
        [MappingRegisterDependency("Pressure.Pdis", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("_USER.Pressure.Pdis", MappingAttrFlags.Readonly, null, new[] { ItemProperty.DPrecision, ItemProperty.Descriptions, ItemProperty.ItemType, ItemProperty.MaxValue, ItemProperty.MinValue, ItemProperty.Units, ItemProperty.Alarms })]
        public double MapUserDischargePressure()
            => ToDouble(MapParameterValueNumericDirect(Register.Get("Pressure.Pdis")));
        [MappingHelperMethodDependency("MapParameterValueTextDirect")]
        [MappingRegisterDependency("Info.Serial", new[] { ItemProperty.Value })]
        [ParameterMappingAttribute("_USER.Info.Serial", MappingAttrFlags.Readonly, null, new[] { ItemProperty.DPrecision, ItemProperty.Descriptions, ItemProperty.ItemType, ItemProperty.MaxValue, ItemProperty.MinValue, ItemProperty.Units, ItemProperty.Alarms })]
        public string MapUserSerial()
            => ToStr(MapParameterValueTextDirect(Register.GetAsString("Info.Serial")));
        [MappingHelperMethodDependency("MapParameterValueTextDirect")]
        [ParameterMappingAttribute("_USER.Info.AppVersion", MappingAttrFlags.Readonly, null, new[] { ItemProperty.DPrecision, ItemProperty.Descriptions, ItemProperty.ItemType, ItemProperty.MaxValue, ItemProperty.MinValue, ItemProperty.Units, ItemProperty.Alarms })]
        [MappingRegisterDependency("Info.AppVersion", new[] { ItemProperty.Value })]
        public string MapUserAppVersion()
            => ToStr(MapParameterValueTextDirect(Register.GetAsString("Info.AppVersion")));
        [MappingHelperMethodDependency("MapParameterValueTextDirect")]
        [ParameterMappingAttribute("_USER.Misc.HMI350SWVer", MappingAttrFlags.Readonly, null, new[] { ItemProperty.DPrecision, ItemProperty.Descriptions, ItemProperty.ItemType, ItemProperty.MaxValue, ItemProperty.MinValue, ItemProperty.Units, ItemProperty.Alarms })]
        [MappingRegisterDependency("Misc.HMI350SWVer", new[] { ItemProperty.Value })]
        public string MapUserHmiSoftwareVersion()
            => ToStr(MapParameterValueTextDirect(Register.GetAsString("Misc.HMI350SWVer")));
        [MappingRegisterDependency("Misc.UpdProgress", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("_USER.Misc.UpdProgress", MappingAttrFlags.Readonly, null, new[] { ItemProperty.DPrecision, ItemProperty.Descriptions, ItemProperty.ItemType, ItemProperty.MaxValue, ItemProperty.MinValue, ItemProperty.Units, ItemProperty.Alarms })]
        public double MapUserUpdateProgress()
            => ToDouble(MapParameterValueNumericDirect(Register.Get("Misc.UpdProgress")));
        [MappingRegisterDependency("Misc.HMI350TUpd", new[] { ItemProperty.Value })]
        [ParameterMappingAttribute("_USER.Misc.HMI350TUpd", MappingAttrFlags.Readonly, null, new[] { ItemProperty.DPrecision, ItemProperty.Descriptions, ItemProperty.ItemType, ItemProperty.MaxValue, ItemProperty.MinValue, ItemProperty.Units, ItemProperty.Alarms })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapUserHmiUpdateTime()
            => ToDouble(MapParameterValueNumericDirect(Register.Get("Misc.HMI350TUpd")));
        [MappingRegisterDependency("HeatPump.HSPRunTime", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("_USER.HeatPump.HSPRunTime", MappingAttrFlags.Readonly, null, new[] { ItemProperty.DPrecision, ItemProperty.Descriptions, ItemProperty.ItemType, ItemProperty.MaxValue, ItemProperty.MinValue, ItemProperty.Units, ItemProperty.Alarms })]
        public double MapUserHeatPumpRunTime()
            => ToDouble(MapParameterValueNumericDirect(Register.Get("HeatPump.HSPRunTime")));
        [MappingRegisterDependency("ColdPump.CPRunTime", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("_USER.ColdPump.CPRunTime", MappingAttrFlags.Readonly, null, new[] { ItemProperty.DPrecision, ItemProperty.Descriptions, ItemProperty.ItemType, ItemProperty.MaxValue, ItemProperty.MinValue, ItemProperty.Units, ItemProperty.Alarms })]
        public double MapUserColdPumpRunTime()
            => ToDouble(MapParameterValueNumericDirect(Register.Get("ColdPump.CPRunTime")));
        [MappingRegisterDependency("Heating.HeatRunTime", new[] { ItemProperty.Value })]
        [ParameterMappingAttribute("_USER.Heating.HeatRunTime", MappingAttrFlags.Readonly, null, new[] { ItemProperty.DPrecision, ItemProperty.Descriptions, ItemProperty.ItemType, ItemProperty.MaxValue, ItemProperty.MinValue, ItemProperty.Units, ItemProperty.Alarms })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapUserHeatingRunTime()
            => ToDouble(MapParameterValueNumericDirect(Register.Get("Heating.HeatRunTime")));
        [MappingRegisterDependency("Compressor.CompRunTime", new[] { ItemProperty.Value })]
        [ParameterMappingAttribute("_USER.Compressor.CompRunTime", MappingAttrFlags.Readonly, null, new[] { ItemProperty.DPrecision, ItemProperty.Descriptions, ItemProperty.ItemType, ItemProperty.MaxValue, ItemProperty.MinValue, ItemProperty.Units, ItemProperty.Alarms })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapUserCompressorRunTime()
            => ToDouble(MapParameterValueNumericDirect(Register.Get("Compressor.CompRunTime")));
        [MappingRegisterDependency("Info.Customer", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueTextDirect")]
        [ParameterMappingAttribute("_USER.Info.Customer", MappingAttrFlags.Readonly, null, new[] { ItemProperty.DPrecision, ItemProperty.Descriptions, ItemProperty.ItemType, ItemProperty.MaxValue, ItemProperty.MinValue, ItemProperty.Units, ItemProperty.Alarms })]
        public string MapUserCustomer()
            => ToStr(MapParameterValueTextDirect(Register.GetAsString("Info.Customer")));
        [MappingRegisterDependency("Info.Date", new[] { ItemProperty.Value })]
        [ParameterMappingAttribute("_USER.Info.Date", MappingAttrFlags.Readonly, null, new[] { ItemProperty.DPrecision, ItemProperty.Descriptions, ItemProperty.ItemType, ItemProperty.MaxValue, ItemProperty.MinValue, ItemProperty.Units, ItemProperty.Alarms })]
        [MappingHelperMethodDependency("MapParameterValueTextDirect")]
        public string MapUserDate()
            => ToStr(MapParameterValueTextDirect(Register.GetAsString("Info.Date")));
        #endregion

    }
}
