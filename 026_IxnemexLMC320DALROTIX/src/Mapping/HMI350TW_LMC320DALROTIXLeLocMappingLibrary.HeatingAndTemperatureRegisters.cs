namespace Ixnemex.LMC320DALROTIX.Mapping
{
    using System;
    using Ixnemex.DataFoundation;
    using Ixnemex.Leloc;
    using Ixnemex.Mapping.Mapping;
    using Ixnemex.Mapping.Models;
    using Ixnemex.Core;
    using Ixnemex.Core.Mapping;
    using Ixnemex.Datalog;
    // using Ixnemex.DevicelogDecoder;
    using Ixnemex.Alarms;

    public partial class HMI350TW_LMC320DALROTIXLeLocMappingLibrary : LMC320DALROTIXMappingLibrary
    {
        /// <summary>
        /// Source for register Parameters.MainSwitch from the _USER side; MapMobileMainSwitch2
        /// below targets the same register name with the same flag. The key string appears three
        /// times, in the dependency attribute, in Parameter.Get and in Parameter.DisplayFormat, and
        /// all three must stay identical so the declared dependency names the parameter actually
        /// read.
        /// </summary>
        [RegisterMapping("Parameters.MainSwitch", MappingAttrFlags.UserAndMobileMerged)]
        [MappingParameterDependency("_USER.Parameters.MainSwitch", ItemProperty.ValueRaw)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapUserMainSwitch()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Parameters.MainSwitch"), Parameter.DisplayFormat("_USER.Parameters.MainSwitch")));
        }

        /// <summary>
        /// Second source for Parameters.MainSwitch, reading the _MOBILE key instead of the _USER
        /// key; apart from that prefix its body and attributes match MapUserMainSwitch.
        /// </summary>
        [RegisterMapping("Parameters.MainSwitch", MappingAttrFlags.UserAndMobileMerged)]
        [MappingParameterDependency("_MOBILE.Parameters.MainSwitch", ItemProperty.ValueRaw)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapMobileMainSwitch2()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_MOBILE.Parameters.MainSwitch"), Parameter.DisplayFormat("_MOBILE.Parameters.MainSwitch")));
        }

        /// <summary>
        /// Only a _USER source exists for Parameters.SeasonMode; no _MOBILE method in this file
        /// targets that register name.
        /// </summary>
        [RegisterMapping("Parameters.SeasonMode", MappingAttrFlags.UserAndMobileMerged)]
        [MappingParameterDependency("_USER.Parameters.SeasonMode", ItemProperty.ValueRaw)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapUserSeasonMode()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Parameters.SeasonMode"), Parameter.DisplayFormat("_USER.Parameters.SeasonMode")));
        }

        /// <summary>
        /// Paired with MapMobileHeatPumpSeasonState2: both target HeatPump.SeasonState, one reading
        /// the _USER key and the other the _MOBILE key.
        /// </summary>
        [RegisterMapping("HeatPump.SeasonState", MappingAttrFlags.UserAndMobileMerged)]
        [MappingParameterDependency("_USER.HeatPump.SeasonState", ItemProperty.ValueRaw)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapUserHeatPumpSeasonState()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.HeatPump.SeasonState"), Parameter.DisplayFormat("_USER.HeatPump.SeasonState")));
        }

        /// <summary>
        /// The _MOBILE counterpart for HeatPump.SeasonState; the register name stays unprefixed
        /// while the dependency and both lookups use the _MOBILE. prefix.
        /// </summary>
        [RegisterMapping("HeatPump.SeasonState", MappingAttrFlags.UserAndMobileMerged)]
        [MappingParameterDependency("_MOBILE.HeatPump.SeasonState", ItemProperty.ValueRaw)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapMobileHeatPumpSeasonState2()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_MOBILE.HeatPump.SeasonState"), Parameter.DisplayFormat("_MOBILE.HeatPump.SeasonState")));
        }

        /// <summary>
        /// HeatPump.RunTime has a single _USER source; the value passes through the direct numeric
        /// helper with no scaling added here.
        /// </summary>
        [RegisterMapping("HeatPump.RunTime", MappingAttrFlags.UserAndMobileMerged)]
        [MappingParameterDependency("_USER.HeatPump.RunTime", ItemProperty.ValueRaw)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapUserHeatPumpRunTime()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.HeatPump.RunTime"), Parameter.DisplayFormat("_USER.HeatPump.RunTime")));
        }

        /// <summary>
        /// Single _USER source for HeatPump.State; any interpretation of the numeric value is left
        /// to the helper and the display format.
        /// </summary>
        [RegisterMapping("HeatPump.State", MappingAttrFlags.UserAndMobileMerged)]
        [MappingParameterDependency("_USER.HeatPump.State", ItemProperty.ValueRaw)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapUserHeatPumpState()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.HeatPump.State"), Parameter.DisplayFormat("_USER.HeatPump.State")));
        }

        /// <summary>
        /// Single _USER source for HeatPump.CapacityAct, following the same read, format and
        /// convert pattern as every other method here.
        /// </summary>
        [RegisterMapping("HeatPump.CapacityAct", MappingAttrFlags.UserAndMobileMerged)]
        [MappingParameterDependency("_USER.HeatPump.CapacityAct", ItemProperty.ValueRaw)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapUserHeatPumpCapacityAct()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.HeatPump.CapacityAct"), Parameter.DisplayFormat("_USER.HeatPump.CapacityAct")));
        }

        /// <summary>
        /// First of two sources for HeatSPCtrl.TsetAct; the _MOBILE version follows immediately
        /// with the same register name and flag.
        /// </summary>
        [RegisterMapping("HeatSPCtrl.TsetAct", MappingAttrFlags.UserAndMobileMerged)]
        [MappingParameterDependency("_USER.HeatSPCtrl.TsetAct", ItemProperty.ValueRaw)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapUserHeatSpCtrlTsetAct()
        {
            // If this key is renamed, the dependency attribute above must change with it, or the
            // declared ValueRaw dependency would name a different parameter from the one read.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.HeatSPCtrl.TsetAct"), Parameter.DisplayFormat("_USER.HeatSPCtrl.TsetAct")));
        }

        /// <summary>
        /// The _MOBILE source for HeatSPCtrl.TsetAct; it differs from MapUserHeatSpCtrlTsetAct only
        /// in the key prefix.
        /// </summary>
        [RegisterMapping("HeatSPCtrl.TsetAct", MappingAttrFlags.UserAndMobileMerged)]
        [MappingParameterDependency("_MOBILE.HeatSPCtrl.TsetAct", ItemProperty.ValueRaw)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapMobileHeatSpCtrlTsetAct()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_MOBILE.HeatSPCtrl.TsetAct"), Parameter.DisplayFormat("_MOBILE.HeatSPCtrl.TsetAct")));
        }

        /// <summary>
        /// First of two sources for HeatSPCtrl.ToffSet; the register name keeps the key's own
        /// casing, ToffSet, exactly.
        /// </summary>
        [RegisterMapping("HeatSPCtrl.ToffSet", MappingAttrFlags.UserAndMobileMerged)]
        [MappingParameterDependency("_USER.HeatSPCtrl.ToffSet", ItemProperty.ValueRaw)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapUserHeatSpCtrlToffSet()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.HeatSPCtrl.ToffSet"), Parameter.DisplayFormat("_USER.HeatSPCtrl.ToffSet")));
        }

        /// <summary>
        /// The _MOBILE source for HeatSPCtrl.ToffSet, built the same way as its _USER partner just
        /// above.
        /// </summary>
        [RegisterMapping("HeatSPCtrl.ToffSet", MappingAttrFlags.UserAndMobileMerged)]
        [MappingParameterDependency("_MOBILE.HeatSPCtrl.ToffSet", ItemProperty.ValueRaw)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapMobileHeatSpCtrlToffSet()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_MOBILE.HeatSPCtrl.ToffSet"), Parameter.DisplayFormat("_MOBILE.HeatSPCtrl.ToffSet")));
        }

        /// <summary>
        /// Single _USER source for HeatSPCtrl.Type.
        /// </summary>
        [RegisterMapping("HeatSPCtrl.Type", MappingAttrFlags.UserAndMobileMerged)]
        [MappingParameterDependency("_USER.HeatSPCtrl.Type", ItemProperty.ValueRaw)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapUserHeatSpCtrlType()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.HeatSPCtrl.Type"), Parameter.DisplayFormat("_USER.HeatSPCtrl.Type")));
        }

        /// <summary>
        /// Single _USER source for HeatSPCtrl.Curve; the seven methods that follow map CurPnt1
        /// through CurPnt7 separately, one register each.
        /// </summary>
        [RegisterMapping("HeatSPCtrl.Curve", MappingAttrFlags.UserAndMobileMerged)]
        [MappingParameterDependency("_USER.HeatSPCtrl.Curve", ItemProperty.ValueRaw)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapUserHeatSpCtrlCurve()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.HeatSPCtrl.Curve"), Parameter.DisplayFormat("_USER.HeatSPCtrl.Curve")));
        }

        /// <summary>
        /// CurPnt1 is the first of seven consecutive keys; each has its own method and register,
        /// and none reads another's parameter.
        /// </summary>
        [RegisterMapping("HeatSPCtrl.CurPnt1", MappingAttrFlags.UserAndMobileMerged)]
        [MappingParameterDependency("_USER.HeatSPCtrl.CurPnt1", ItemProperty.ValueRaw)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapUserHeatSpCtrlCurPnt1()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.HeatSPCtrl.CurPnt1"), Parameter.DisplayFormat("_USER.HeatSPCtrl.CurPnt1")));
        }

        /// <summary>
        /// CurPnt2, mapped independently of the other points with the same helper.
        /// </summary>
        [RegisterMapping("HeatSPCtrl.CurPnt2", MappingAttrFlags.UserAndMobileMerged)]
        [MappingParameterDependency("_USER.HeatSPCtrl.CurPnt2", ItemProperty.ValueRaw)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapUserHeatSpCtrlCurPnt2()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.HeatSPCtrl.CurPnt2"), Parameter.DisplayFormat("_USER.HeatSPCtrl.CurPnt2")));
        }

        /// <summary>
        /// CurPnt3, mapped independently of the other points with the same helper.
        /// </summary>
        [RegisterMapping("HeatSPCtrl.CurPnt3", MappingAttrFlags.UserAndMobileMerged)]
        [MappingParameterDependency("_USER.HeatSPCtrl.CurPnt3", ItemProperty.ValueRaw)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapUserHeatSpCtrlCurPnt3()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.HeatSPCtrl.CurPnt3"), Parameter.DisplayFormat("_USER.HeatSPCtrl.CurPnt3")));
        }

        /// <summary>
        /// CurPnt4; the numeral in the method name, the register name and the key must agree, or
        /// this method would read a different point than it declares.
        /// </summary>
        [RegisterMapping("HeatSPCtrl.CurPnt4", MappingAttrFlags.UserAndMobileMerged)]
        [MappingParameterDependency("_USER.HeatSPCtrl.CurPnt4", ItemProperty.ValueRaw)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapUserHeatSpCtrlCurPnt4()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.HeatSPCtrl.CurPnt4"), Parameter.DisplayFormat("_USER.HeatSPCtrl.CurPnt4")));
        }

        /// <summary>
        /// CurPnt5, mapped independently of the other points with the same helper.
        /// </summary>
        [RegisterMapping("HeatSPCtrl.CurPnt5", MappingAttrFlags.UserAndMobileMerged)]
        [MappingParameterDependency("_USER.HeatSPCtrl.CurPnt5", ItemProperty.ValueRaw)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapUserHeatSpCtrlCurPnt5()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.HeatSPCtrl.CurPnt5"), Parameter.DisplayFormat("_USER.HeatSPCtrl.CurPnt5")));
        }

        /// <summary>
        /// CurPnt6, mapped independently of the other points with the same helper.
        /// </summary>
        [RegisterMapping("HeatSPCtrl.CurPnt6", MappingAttrFlags.UserAndMobileMerged)]
        [MappingParameterDependency("_USER.HeatSPCtrl.CurPnt6", ItemProperty.ValueRaw)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapUserHeatSpCtrlCurPnt6()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.HeatSPCtrl.CurPnt6"), Parameter.DisplayFormat("_USER.HeatSPCtrl.CurPnt6")));
        }

        /// <summary>
        /// CurPnt7, the last of the seven point mappings.
        /// </summary>
        [RegisterMapping("HeatSPCtrl.CurPnt7", MappingAttrFlags.UserAndMobileMerged)]
        [MappingParameterDependency("_USER.HeatSPCtrl.CurPnt7", ItemProperty.ValueRaw)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapUserHeatSpCtrlCurPnt7()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.HeatSPCtrl.CurPnt7"), Parameter.DisplayFormat("_USER.HeatSPCtrl.CurPnt7")));
        }

        /// <summary>
        /// Single _USER source for HotWater.Source.
        /// </summary>
        [RegisterMapping("HotWater.Source", MappingAttrFlags.UserAndMobileMerged)]
        [MappingParameterDependency("_USER.HotWater.Source", ItemProperty.ValueRaw)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapUserHotWaterSource()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.HotWater.Source"), Parameter.DisplayFormat("_USER.HotWater.Source")));
        }

        /// <summary>
        /// First of two sources for HotWater.SetPoint; the _MOBILE method follows with the same
        /// register name.
        /// </summary>
        [RegisterMapping("HotWater.SetPoint", MappingAttrFlags.UserAndMobileMerged)]
        [MappingParameterDependency("_USER.HotWater.SetPoint", ItemProperty.ValueRaw)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapUserHotWaterSetPoint()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.HotWater.SetPoint"), Parameter.DisplayFormat("_USER.HotWater.SetPoint")));
        }

        /// <summary>
        /// The _MOBILE source for HotWater.SetPoint, reading the _MOBILE key and its own display
        /// format rather than the _USER ones.
        /// </summary>
        [RegisterMapping("HotWater.SetPoint", MappingAttrFlags.UserAndMobileMerged)]
        [MappingParameterDependency("_MOBILE.HotWater.SetPoint", ItemProperty.ValueRaw)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapMobileHotWaterSetPoint()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_MOBILE.HotWater.SetPoint"), Parameter.DisplayFormat("_MOBILE.HotWater.SetPoint")));
        }

        /// <summary>
        /// Single _USER source for Heating.Source.
        /// </summary>
        [RegisterMapping("Heating.Source", MappingAttrFlags.UserAndMobileMerged)]
        [MappingParameterDependency("_USER.Heating.Source", ItemProperty.ValueRaw)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapUserHeatingSource()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Heating.Source"), Parameter.DisplayFormat("_USER.Heating.Source")));
        }

        /// <summary>
        /// Single _USER source for Heating.SetPointAct; no _MOBILE partner is declared for it.
        /// </summary>
        [RegisterMapping("Heating.SetPointAct", MappingAttrFlags.UserAndMobileMerged)]
        [MappingParameterDependency("_USER.Heating.SetPointAct", ItemProperty.ValueRaw)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapUserHeatingSetPointAct()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Heating.SetPointAct"), Parameter.DisplayFormat("_USER.Heating.SetPointAct")));
        }

        /// <summary>
        /// First of two sources for Input.THeatSupply; the _MOBILE version below shares the
        /// register name.
        /// </summary>
        [RegisterMapping("Input.THeatSupply", MappingAttrFlags.UserAndMobileMerged)]
        [MappingParameterDependency("_USER.Input.THeatSupply", ItemProperty.ValueRaw)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapUserInputTHeatSupply()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.THeatSupply"), Parameter.DisplayFormat("_USER.Input.THeatSupply")));
        }

        /// <summary>
        /// The _MOBILE source for Input.THeatSupply, identical to its _USER partner except for the
        /// key prefix.
        /// </summary>
        [RegisterMapping("Input.THeatSupply", MappingAttrFlags.UserAndMobileMerged)]
        [MappingParameterDependency("_MOBILE.Input.THeatSupply", ItemProperty.ValueRaw)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapMobileInputTHeatSupply()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_MOBILE.Input.THeatSupply"), Parameter.DisplayFormat("_MOBILE.Input.THeatSupply")));
        }

        /// <summary>
        /// Input.THeatReturn has only a _USER source, unlike Input.THeatSupply above.
        /// </summary>
        [RegisterMapping("Input.THeatReturn", MappingAttrFlags.UserAndMobileMerged)]
        [MappingParameterDependency("_USER.Input.THeatReturn", ItemProperty.ValueRaw)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapUserInputTHeatReturn()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.THeatReturn"), Parameter.DisplayFormat("_USER.Input.THeatReturn")));
        }

        /// <summary>
        /// First of two sources for Input.TWaterTank.
        /// </summary>
        [RegisterMapping("Input.TWaterTank", MappingAttrFlags.UserAndMobileMerged)]
        [MappingParameterDependency("_USER.Input.TWaterTank", ItemProperty.ValueRaw)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapUserInputTWaterTank()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.TWaterTank"), Parameter.DisplayFormat("_USER.Input.TWaterTank")));
        }

        /// <summary>
        /// The _MOBILE source for Input.TWaterTank, the last of the seven paired registers in this
        /// file.
        /// </summary>
        [RegisterMapping("Input.TWaterTank", MappingAttrFlags.UserAndMobileMerged)]
        [MappingParameterDependency("_MOBILE.Input.TWaterTank", ItemProperty.ValueRaw)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapMobileInputTWaterTank()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_MOBILE.Input.TWaterTank"), Parameter.DisplayFormat("_MOBILE.Input.TWaterTank")));
        }

        /// <summary>
        /// Single _USER source for Input.Tamb.
        /// </summary>
        [RegisterMapping("Input.Tamb", MappingAttrFlags.UserAndMobileMerged)]
        [MappingParameterDependency("_USER.Input.Tamb", ItemProperty.ValueRaw)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapUserInputTamb()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.Tamb"), Parameter.DisplayFormat("_USER.Input.Tamb")));
        }

        /// <summary>
        /// Single _USER source for Input.Troom.
        /// </summary>
        [RegisterMapping("Input.Troom", MappingAttrFlags.UserAndMobileMerged)]
        [MappingParameterDependency("_USER.Input.Troom", ItemProperty.ValueRaw)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapUserInputTroom()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.Troom"), Parameter.DisplayFormat("_USER.Input.Troom")));
        }

        /// <summary>
        /// Single _USER source for Input.THeatTank.
        /// </summary>
        [RegisterMapping("Input.THeatTank", MappingAttrFlags.UserAndMobileMerged)]
        [MappingParameterDependency("_USER.Input.THeatTank", ItemProperty.ValueRaw)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapUserInputTHeatTank()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.THeatTank"), Parameter.DisplayFormat("_USER.Input.THeatTank")));
        }

        /// <summary>
        /// Single _USER source for Input.TColdSupply.
        /// </summary>
        [RegisterMapping("Input.TColdSupply", MappingAttrFlags.UserAndMobileMerged)]
        [MappingParameterDependency("_USER.Input.TColdSupply", ItemProperty.ValueRaw)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapUserInputTColdSupply()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.TColdSupply"), Parameter.DisplayFormat("_USER.Input.TColdSupply")));
        }

        /// <summary>
        /// Single _USER source for Input.TColdReturn.
        /// </summary>
        [RegisterMapping("Input.TColdReturn", MappingAttrFlags.UserAndMobileMerged)]
        [MappingParameterDependency("_USER.Input.TColdReturn", ItemProperty.ValueRaw)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapUserInputTColdReturn()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.TColdReturn"), Parameter.DisplayFormat("_USER.Input.TColdReturn")));
        }

        /// <summary>
        /// Single _USER source for Input.Tevap.
        /// </summary>
        [RegisterMapping("Input.Tevap", MappingAttrFlags.UserAndMobileMerged)]
        [MappingParameterDependency("_USER.Input.Tevap", ItemProperty.ValueRaw)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapUserInputTevap()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.Tevap"), Parameter.DisplayFormat("_USER.Input.Tevap")));
        }

        /// <summary>
        /// Single _USER source for Input.TSolarWater.
        /// </summary>
        [RegisterMapping("Input.TSolarWater", MappingAttrFlags.UserAndMobileMerged)]
        [MappingParameterDependency("_USER.Input.TSolarWater", ItemProperty.ValueRaw)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapUserInputTSolarWater()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.TSolarWater"), Parameter.DisplayFormat("_USER.Input.TSolarWater")));
        }

        /// <summary>
        /// Single _USER source for Input.TSolarPanel.
        /// </summary>
        [RegisterMapping("Input.TSolarPanel", MappingAttrFlags.UserAndMobileMerged)]
        [MappingParameterDependency("_USER.Input.TSolarPanel", ItemProperty.ValueRaw)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapUserInputTSolarPanel()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.TSolarPanel"), Parameter.DisplayFormat("_USER.Input.TSolarPanel")));
        }

        /// <summary>
        /// Single _USER source for Output.Compressor1, the only Output register mapped in this
        /// file.
        /// </summary>
        [RegisterMapping("Output.Compressor1", MappingAttrFlags.UserAndMobileMerged)]
        [MappingParameterDependency("_USER.Output.Compressor1", ItemProperty.ValueRaw)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapUserOutputCompressor1()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Output.Compressor1"), Parameter.DisplayFormat("_USER.Output.Compressor1")));
        }
    }
}
