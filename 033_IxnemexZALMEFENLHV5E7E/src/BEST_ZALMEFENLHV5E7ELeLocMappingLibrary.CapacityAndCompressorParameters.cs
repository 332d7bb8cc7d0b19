using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;
using static Ixnemex.Core.Mapping.ItemProperty;

namespace Ixnemex.ZALMEFEN.LHV5E7E
{
    // (the identity is given once, in BEST_ZALMEFENLHV5E7ELeLocMappingLibrary.cs) [MappingLibraryIdentity("217b8068f57d16c4170df5f02ff10990465892d9", CodeGenTime.Fixed, "BEST")]
    public partial class BEST_ZALMEFENLHV5E7ELeLocMappingLibrary : ZALMEFENLHV5E7EMappingLibrary
    {
        #region MapParameter

        /// <summary>
        /// _USER.Program.D6Start4
        /// </summary>
        [ParameterMapping("_USER.Program.D6Start4", Item11)]
        [MappingNoDependency]
        public double ProgramD6Start4() => ToDouble(false);

        /// <summary>
        /// _USER.Program.D7Period1
        /// </summary>
        [ParameterMapping("_USER.Program.D7Period1", Item11)]
        [MappingNoDependency]
        public double ProgramD7Period1() => ToDouble(false);

        /// <summary>
        /// _USER.Program.D7Start1
        /// </summary>
        [ParameterMapping("_USER.Program.D7Start1", Item11)]
        [MappingNoDependency]
        public double ProgramD7Start1() => ToDouble(false);

        /// <summary>
        /// _USER.Program.D7Period2
        /// </summary>
        [ParameterMapping("_USER.Program.D7Period2", Item11)]
        [MappingNoDependency]
        public double ProgramD7Period2() => ToDouble(false);

        /// <summary>
        /// _USER.Program.D7Start2
        /// </summary>
        [ParameterMapping("_USER.Program.D7Start2", Item11)]
        [MappingNoDependency]
        public double ProgramD7Start2() => ToDouble(false);

        /// <summary>
        /// _USER.Program.D7Period3
        /// </summary>
        [ParameterMapping("_USER.Program.D7Period3", Item11)]
        [MappingNoDependency]
        public double ProgramD7Period3() => ToDouble(false);

        /// <summary>
        /// _USER.Program.D7Start3
        /// </summary>
        [ParameterMapping("_USER.Program.D7Start3", Item11)]
        [MappingNoDependency]
        public double ProgramD7Start3() => ToDouble(false);

        /// <summary>
        /// _USER.Program.D7Period4
        /// </summary>
        [ParameterMapping("_USER.Program.D7Period4", Item11)]
        [MappingNoDependency]
        public double ProgramD7Period4() => ToDouble(false);

        /// <summary>
        /// _USER.Program.D7Start4
        /// </summary>
        [ParameterMapping("_USER.Program.D7Start4", Item11)]
        [MappingNoDependency]
        public double ProgramD7Start4() => ToDouble(false);

        /// <summary>
        /// _USER.Animation.StatusIcon
        /// </summary>
        [ParameterMapping("_USER.Animation.StatusIcon", MappingAttrFlags.RequiredParameter, null, Item2, Item3, Item4, Item5, Item6, Item7, Item9)]
        [MappingRegisterDependency("Animation.StatusIcon", Item1)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double AnimationStatusIcon() => ToDouble(MapParameterValueNumericDirect(Register.Get("Animation.StatusIcon")));

        /// <summary>
        /// _USER.CIC_LiqInj.Count
        /// </summary>
        [ParameterMapping("_USER.CIC_LiqInj.Count", MappingAttrFlags.RequiredParameter, null, Item2, Item3, Item4, Item5, Item6, Item7, Item9)]
        [MappingRegisterDependency("CIC_LiqInj.Count", Item1)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double CicLiqInjCount() => ToDouble(MapParameterValueNumericDirect(Register.Get("CIC_LiqInj.Count")));

        /// <summary>
        /// _USER.CIC_LiqInj.Enable
        /// </summary>
        [ParameterMapping("_USER.CIC_LiqInj.Enable", MappingAttrFlags.RequiredParameter, null, Item2, Item3, Item4, Item5, Item6, Item7, Item9)]
        [MappingRegisterDependency("CIC_LiqInj.Enable", Item1)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double CicLiqInjEnable() => ToDouble(MapParameterValueNumericDirect(Register.Get("CIC_LiqInj.Enable")));

        /// <summary>
        /// _USER.Capacity.2ndTset
        /// </summary>
        [ParameterMapping("_USER.Capacity.2ndTset", MappingAttrFlags.RequiredParameter, null, Item2, Item3, Item4, Item5, Item6, Item7, Item9)]
        [MappingRegisterDependency("Capacity.2ndTset", Item1)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double CapacitySecondTset() => ToDouble(MapParameterValueNumericDirect(Register.Get("Capacity.2ndTset")));

        /// <summary>
        /// _USER.Capacity.ActTset
        /// </summary>
        [ParameterMapping("_USER.Capacity.ActTset", MappingAttrFlags.RequiredParameter, null, Item2, Item3, Item4, Item5, Item6, Item7, Item9)]
        [MappingRegisterDependency("Capacity.ActTset", Item1)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double CapacityActTset() => ToDouble(MapParameterValueNumericDirect(Register.Get("Capacity.ActTset")));

        /// <summary>
        /// _USER.Capacity.Gain
        /// </summary>
        [ParameterMapping("_USER.Capacity.Gain", MappingAttrFlags.RequiredParameter, null, Item2, Item3, Item4, Item5, Item6, Item7, Item9)]
        [MappingRegisterDependency("Capacity.Gain", Item1)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double CapacityGain() => ToDouble(MapParameterValueNumericDirect(Register.Get("Capacity.Gain")));

        /// <summary>
        /// _USER.Capacity.NZ
        /// </summary>
        [ParameterMapping("_USER.Capacity.NZ", MappingAttrFlags.RequiredParameter, null, Item2, Item3, Item4, Item5, Item6, Item7, Item9)]
        [MappingRegisterDependency("Capacity.NZ", Item1)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double CapacityNz() => ToDouble(MapParameterValueNumericDirect(Register.Get("Capacity.NZ")));

        /// <summary>
        /// _USER.Capacity.Tn
        /// </summary>
        [ParameterMapping("_USER.Capacity.Tn", MappingAttrFlags.RequiredParameter, null, Item2, Item3, Item4, Item5, Item6, Item7, Item9)]
        [MappingRegisterDependency("Capacity.Tn", Item1)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double CapacityTn() => ToDouble(MapParameterValueNumericDirect(Register.Get("Capacity.Tn")));

        /// <summary>
        /// _USER.Capacity.Tset
        /// </summary>
        [ParameterMapping("_USER.Capacity.Tset", MappingAttrFlags.RequiredParameter, null, Item2, Item3, Item4, Item5, Item6, Item7, Item9)]
        [MappingRegisterDependency("Capacity.Tset", Item1)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double CapacityTset() => ToDouble(MapParameterValueNumericDirect(Register.Get("Capacity.Tset")));

        /// <summary>
        /// _USER.Com.IpAdr
        /// </summary>
        [ParameterMapping("_USER.Com.IpAdr", MappingAttrFlags.RequiredParameter, null, Item2, Item3, Item4, Item5, Item6, Item7, Item9)]
        [MappingRegisterDependency("Com.IpAdr", Item1)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double ComIpAddress() => ToDouble(MapParameterValueNumericDirect(Register.Get("Com.IpAdr")));

        /// <summary>
        /// _USER.Com.IpGateway
        /// </summary>
        [ParameterMapping("_USER.Com.IpGateway", MappingAttrFlags.RequiredParameter, null, Item2, Item3, Item4, Item5, Item6, Item7, Item9)]
        [MappingRegisterDependency("Com.IpGateway", Item1)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double ComIpGateway() => ToDouble(MapParameterValueNumericDirect(Register.Get("Com.IpGateway")));

        /// <summary>
        /// _USER.Com.IpMask
        /// </summary>
        [ParameterMapping("_USER.Com.IpMask", MappingAttrFlags.RequiredParameter, null, Item2, Item3, Item4, Item5, Item6, Item7, Item9)]
        [MappingRegisterDependency("Com.IpMask", Item1)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double ComIpMask() => ToDouble(MapParameterValueNumericDirect(Register.Get("Com.IpMask")));

        /// <summary>
        /// _USER.Com.MacAdr
        /// </summary>
        [ParameterMapping("_USER.Com.MacAdr", MappingAttrFlags.RequiredParameter, null, Item2, Item3, Item4, Item5, Item6, Item7, Item9)]
        [MappingRegisterDependency("Com.MacAdr", Item1)]
        [MappingHelperMethodDependency("MapParameterValueTextDirect")]
        public string ComMacAddress() => ToStr(MapParameterValueTextDirect(Register.GetAsString("Com.MacAdr")));

        /// <summary>
        /// _USER.Compres.AutoEmergEna
        /// </summary>
        [ParameterMapping("_USER.Compres.AutoEmergEna", MappingAttrFlags.RequiredParameter, null, Item2, Item3, Item4, Item5, Item6, Item7, Item9)]
        [MappingRegisterDependency("Compres.AutoEmergEna", Item1)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double CompresAutoEmergEna() => ToDouble(MapParameterValueNumericDirect(Register.Get("Compres.AutoEmergEna")));

        /// <summary>
        /// _USER.Control.OilUseRelay
        /// </summary>
        [ParameterMapping("_USER.Control.OilUseRelay", MappingAttrFlags.RequiredParameter, null, Item2, Item3, Item4, Item5, Item6, Item7, Item9)]
        [MappingRegisterDependency("Control.OilUseRelay", Item1)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double ControlOilUseRelay() => ToDouble(MapParameterValueNumericDirect(Register.Get("Control.OilUseRelay")));

        /// <summary>
        /// _USER.Compres.OilRLimTim
        /// </summary>
        [ParameterMapping("_USER.Compres.OilRLimTim", MappingAttrFlags.RequiredParameter, null, Item2, Item3, Item4, Item5, Item6, Item7, Item9)]
        [MappingRegisterDependency("Compres.OilRLimTim", Item1)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double CompresOilRLimTim() => ToDouble(MapParameterValueNumericDirect(Register.Get("Compres.OilRLimTim")));

        /// <summary>
        /// _USER.Compres.OilRRun
        /// </summary>
        [ParameterMapping("_USER.Compres.OilRRun", MappingAttrFlags.RequiredParameter, null, Item2, Item3, Item4, Item5, Item6, Item7, Item9)]
        [MappingRegisterDependency("Compres.OilRRun", Item1)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double CompresOilRun() => ToDouble(MapParameterValueNumericDirect(Register.Get("Compres.OilRRun")));

        /// <summary>
        /// _USER.Compres.OilRetFreq
        /// </summary>
        [ParameterMapping("_USER.Compres.OilRetFreq", MappingAttrFlags.RequiredParameter, null, Item2, Item3, Item4, Item5, Item6, Item7, Item9)]
        [MappingRegisterDependency("Compres.OilRetFreq", Item1)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double CompresOilRetFreq() => ToDouble(MapParameterValueNumericDirect(Register.Get("Compres.OilRetFreq")));

        /// <summary>
        /// _USER.Compres.OilSwitchEna
        /// </summary>
        [ParameterMapping("_USER.Compres.OilSwitchEna", MappingAttrFlags.RequiredParameter, null, Item2, Item3, Item4, Item5, Item6, Item7, Item9)]
        [MappingRegisterDependency("Compres.OilSwitchEna", Item1)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double CompresOilSwitchEna() => ToDouble(MapParameterValueNumericDirect(Register.Get("Compres.OilSwitchEna")));

        /// <summary>
        /// _USER.Compres.CprOhSwEna
        /// </summary>
        [ParameterMapping("_USER.Compres.CprOhSwEna", MappingAttrFlags.RequiredParameter, null, Item2, Item3, Item4, Item5, Item6, Item7, Item9)]
        [MappingRegisterDependency("Compres.CprOhSwEna", Item1)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double CompresCprOhSwEna() => ToDouble(MapParameterValueNumericDirect(Register.Get("Compres.CprOhSwEna")));

        /// <summary>
        /// _USER.Compres.OilRetRst
        /// </summary>
        [ParameterMapping("_USER.Compres.OilRetRst", MappingAttrFlags.RequiredParameter, null, Item2, Item3, Item4, Item5, Item6, Item7, Item9)]
        [MappingRegisterDependency("Compres.OilRetRst", Item1)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double CompresOilRetRst() => ToDouble(MapParameterValueNumericDirect(Register.Get("Compres.OilRetRst")));

        /// <summary>
        /// _USER.Compres.PsucFCFreq
        /// </summary>
        [ParameterMapping("_USER.Compres.PsucFCFreq", MappingAttrFlags.RequiredParameter, null, Item2, Item3, Item4, Item5, Item6, Item7, Item9)]
        [MappingRegisterDependency("Compres.PsucFCFreq", Item1)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double CompresPsucFcFreq() => ToDouble(MapParameterValueNumericDirect(Register.Get("Compres.PsucFCFreq")));

        /// <summary>
        /// _USER.Compres.RstT__2
        /// </summary>
        [ParameterMapping("_USER.Compres.RstT__2", MappingAttrFlags.RequiredParameter, null, Item2, Item3, Item4, Item5, Item6, Item7, Item9)]
        [MappingRegisterDependency("Compres.RstT__2", Item1)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double CompresRstT2() => ToDouble(MapParameterValueNumericDirect(Register.Get("Compres.RstT__2")));

        /// <summary>
        /// _USER.Compres.MinT__2
        /// </summary>
        [ParameterMapping("_USER.Compres.MinT__2", MappingAttrFlags.RequiredParameter, null, Item2, Item3, Item4, Item5, Item6, Item7, Item9)]
        [MappingRegisterDependency("Compres.MinT__2", Item1)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double CompresMinT2() => ToDouble(MapParameterValueNumericDirect(Register.Get("Compres.MinT__2")));

        #endregion MapParameter
    }
}
