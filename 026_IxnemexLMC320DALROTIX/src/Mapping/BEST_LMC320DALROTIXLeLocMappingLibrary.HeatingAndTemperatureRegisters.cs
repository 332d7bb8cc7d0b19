namespace Ixnemex.LMC320DALROTIX.Mapping
{
    using System;
    using Ixnemex.Core.Mapping;
    using Ixnemex.Datalog;
#pragma warning disable 169
#pragma warning disable 108
    using Ixnemex.Leloc;
    using Ixnemex.Mapping.Mapping;
    using Ixnemex.Mapping.Models;

    public partial class BEST_LMC320DALROTIXLeLocMappingLibrary : LMC320DALROTIXMappingLibrary
    {
        /// <summary>
        /// Processor register 'USER', parameter 'Parameters.MainSwitch'
        /// </summary>
        [RegisterMapping("Parameters.MainSwitch", MappingAttrFlags.CamelCase)]
        [MappingParameterDependency("_USER.Parameters.MainSwitch", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double UserMainSwitch()
        {
            // The key is built from the mapping name: "Parameters.MainSwitch" with "_USER." in
            // front becomes "_USER.Parameters.MainSwitch". This string must match the
            // MappingParameterDependency attribute above, or the declared dependency would name a
            // different parameter from the one actually read.
            var parameter = Parameter.Get("_USER.Parameters.MainSwitch");
            // The display format is looked up with the same key as the parameter, so both lookups
            // must change together whenever the key changes. Both are fetched before the helper
            // call, because MapRegisterValueNumericDirect takes them as its two arguments.
            var displayFormat = Parameter.DisplayFormat("_USER.Parameters.MainSwitch");
            // The helper called here is the one named in the MappingHelperMethodDependency
            // attribute. If a different helper is used, the attribute has to name it too.
            var registerMappedValue = MapRegisterValueNumericDirect(parameter, displayFormat);
            return ToDouble(registerMappedValue);
        }

        /// <summary>
        /// Processor register 'MOBILE', parameter 'Parameters.MainSwitch'
        /// </summary>
        [RegisterMapping("Parameters.MainSwitch", MappingAttrFlags.CamelCase)]
        [MappingParameterDependency("_MOBILE.Parameters.MainSwitch", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MobileMainSwitch()
        {
            // MobileMainSwitch carries the same RegisterMapping name as UserMainSwitch. Only the
            // "_MOBILE." prefix in this key selects the other processor register, so editing one
            // method of the pair leaves the other unchanged.
            var parameter = Parameter.Get("_MOBILE.Parameters.MainSwitch");
            var displayFormat = Parameter.DisplayFormat("_MOBILE.Parameters.MainSwitch");
            var registerMappedValue = MapRegisterValueNumericDirect(parameter, displayFormat);
            return ToDouble(registerMappedValue);
        }

        /// <summary>
        /// Processor register 'USER', parameter 'Parameters.SeasonMode'
        /// </summary>
        [RegisterMapping("Parameters.SeasonMode", MappingAttrFlags.CamelCase)]
        [MappingParameterDependency("_USER.Parameters.SeasonMode", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double UserSeasonMode()
        {
            // Only the USER register is read for "Parameters.SeasonMode" here, unlike MainSwitch,
            // which has both a USER and a MOBILE reader. A MOBILE reader would repeat this pattern
            // with the same RegisterMapping name and a "_MOBILE." key.
            var parameter = Parameter.Get("_USER.Parameters.SeasonMode");
            var displayFormat = Parameter.DisplayFormat("_USER.Parameters.SeasonMode");
            var registerMappedValue = MapRegisterValueNumericDirect(parameter, displayFormat);
            return ToDouble(registerMappedValue);
        }

        /// <summary>
        /// Processor register 'USER', parameter 'HeatPump.SeasonState'
        /// </summary>
        [RegisterMapping("HeatPump.SeasonState", MappingAttrFlags.CamelCase)]
        [MappingParameterDependency("_USER.HeatPump.SeasonState", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double UserHeatPumpSeasonState()
        {
            // "HeatPump.SeasonState" is a separate key from the "Parameters.SeasonMode" read by
            // UserSeasonMode. The two methods share no lookup, and neither value is derived from
            // the other.
            var parameter = Parameter.Get("_USER.HeatPump.SeasonState");
            var displayFormat = Parameter.DisplayFormat("_USER.HeatPump.SeasonState");
            var registerMappedValue = MapRegisterValueNumericDirect(parameter, displayFormat);
            return ToDouble(registerMappedValue);
        }

        /// <summary>
        /// Processor register 'MOBILE', parameter 'HeatPump.SeasonState'
        /// </summary>
        [RegisterMapping("HeatPump.SeasonState", MappingAttrFlags.CamelCase)]
        [MappingParameterDependency("_MOBILE.HeatPump.SeasonState", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MobileHeatPumpSeasonState()
        {
            // This is the MOBILE twin of UserHeatPumpSeasonState. The key differs only in its
            // prefix, and the mapping name and helper are identical.
            var parameter = Parameter.Get("_MOBILE.HeatPump.SeasonState");
            var displayFormat = Parameter.DisplayFormat("_MOBILE.HeatPump.SeasonState");
            var registerMappedValue = MapRegisterValueNumericDirect(parameter, displayFormat);
            return ToDouble(registerMappedValue);
        }

        /// <summary>
        /// Processor register 'USER', parameter 'HeatPump.RunTime'
        /// </summary>
        [RegisterMapping("HeatPump.RunTime", MappingAttrFlags.CamelCase)]
        [MappingParameterDependency("_USER.HeatPump.RunTime", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double UserHeatPumpRunTime()
        {
            // The result is whatever MapRegisterValueNumericDirect yields for this parameter,
            // converted as is. This method applies no scaling, offset or unit change of its own.
            var parameter = Parameter.Get("_USER.HeatPump.RunTime");
            var displayFormat = Parameter.DisplayFormat("_USER.HeatPump.RunTime");
            var registerMappedValue = MapRegisterValueNumericDirect(parameter, displayFormat);
            return ToDouble(registerMappedValue);
        }

        /// <summary>
        /// Processor register 'USER', parameter 'HeatPump.State'
        /// </summary>
        [RegisterMapping("HeatPump.State", MappingAttrFlags.CamelCase)]
        [MappingParameterDependency("_USER.HeatPump.State", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double UserHeatPumpState()
        {
            // The method takes no arguments, so the parameter it reads is fixed by the string
            // literal. Reading another parameter needs a new method with its own attributes, not a
            // different call.
            var parameter = Parameter.Get("_USER.HeatPump.State");
            var displayFormat = Parameter.DisplayFormat("_USER.HeatPump.State");
            var registerMappedValue = MapRegisterValueNumericDirect(parameter, displayFormat);
            return ToDouble(registerMappedValue);
        }

        /// <summary>
        /// Processor register 'USER', parameter 'HeatPump.CapacityAct'
        /// </summary>
        [RegisterMapping("HeatPump.CapacityAct", MappingAttrFlags.CamelCase)]
        [MappingParameterDependency("_USER.HeatPump.CapacityAct", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double UserHeatPumpCapacityAct()
        {
            // The three attributes and the body must agree. The RegisterMapping name is the key
            // minus "_USER.", the parameter dependency is the full key, and the helper dependency
            // names the helper called on the following lines.
            var parameter = Parameter.Get("_USER.HeatPump.CapacityAct");
            var displayFormat = Parameter.DisplayFormat("_USER.HeatPump.CapacityAct");
            var registerMappedValue = MapRegisterValueNumericDirect(parameter, displayFormat);
            return ToDouble(registerMappedValue);
        }

        /// <summary>
        /// Processor register 'USER', parameter 'HeatSPCtrl.TsetAct'
        /// </summary>
        [RegisterMapping("HeatSPCtrl.TsetAct", MappingAttrFlags.CamelCase)]
        [MappingParameterDependency("_USER.HeatSPCtrl.TsetAct", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double UserHeatSpCtrlTsetAct()
        {
            // The key keeps the upper-case "SPCtrl", while the method name writes "SpCtrl". Search
            // by the key string rather than the method name when tracing this parameter.
            var parameter = Parameter.Get("_USER.HeatSPCtrl.TsetAct");
            var displayFormat = Parameter.DisplayFormat("_USER.HeatSPCtrl.TsetAct");
            var registerMappedValue = MapRegisterValueNumericDirect(parameter, displayFormat);
            return ToDouble(registerMappedValue);
        }

        /// <summary>
        /// Processor register 'MOBILE', parameter 'HeatSPCtrl.TsetAct'
        /// </summary>
        [RegisterMapping("HeatSPCtrl.TsetAct", MappingAttrFlags.CamelCase)]
        [MappingParameterDependency("_MOBILE.HeatSPCtrl.TsetAct", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MobileHeatSpCtrlTsetAct()
        {
            // This is the MOBILE twin of UserHeatSpCtrlTsetAct. Both appear under the mapping name
            // "HeatSPCtrl.TsetAct" and are told apart only by the prefix of the key they read.
            var parameter = Parameter.Get("_MOBILE.HeatSPCtrl.TsetAct");
            var displayFormat = Parameter.DisplayFormat("_MOBILE.HeatSPCtrl.TsetAct");
            var registerMappedValue = MapRegisterValueNumericDirect(parameter, displayFormat);
            return ToDouble(registerMappedValue);
        }

        /// <summary>
        /// Processor register 'USER', parameter 'HeatSPCtrl.ToffSet'
        /// </summary>
        [RegisterMapping("HeatSPCtrl.ToffSet", MappingAttrFlags.CamelCase)]
        [MappingParameterDependency("_USER.HeatSPCtrl.ToffSet", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double UserHeatSpCtrlToffSet()
        {
            // "HeatSPCtrl.ToffSet" is read on its own. This method does not combine it with the
            // TsetAct value read by the neighbouring methods.
            var parameter = Parameter.Get("_USER.HeatSPCtrl.ToffSet");
            var displayFormat = Parameter.DisplayFormat("_USER.HeatSPCtrl.ToffSet");
            var registerMappedValue = MapRegisterValueNumericDirect(parameter, displayFormat);
            return ToDouble(registerMappedValue);
        }

        /// <summary>
        /// Processor register 'MOBILE', parameter 'HeatSPCtrl.ToffSet'
        /// </summary>
        [RegisterMapping("HeatSPCtrl.ToffSet", MappingAttrFlags.CamelCase)]
        [MappingParameterDependency("_MOBILE.HeatSPCtrl.ToffSet", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MobileHeatSpCtrlToffSet()
        {
            // This is the MOBILE counterpart of UserHeatSpCtrlToffSet. Like every method here, it
            // calls Parameter.Get and Parameter.DisplayFormat with one identical literal, so a
            // typo in only one of the two would pair a parameter with another parameter's format.
            var parameter = Parameter.Get("_MOBILE.HeatSPCtrl.ToffSet");
            var displayFormat = Parameter.DisplayFormat("_MOBILE.HeatSPCtrl.ToffSet");
            var registerMappedValue = MapRegisterValueNumericDirect(parameter, displayFormat);
            return ToDouble(registerMappedValue);
        }

        /// <summary>
        /// Processor register 'USER', parameter 'HeatSPCtrl.Type'
        /// </summary>
        [RegisterMapping("HeatSPCtrl.Type", MappingAttrFlags.CamelCase)]
        [MappingParameterDependency("_USER.HeatSPCtrl.Type", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double UserHeatSpCtrlType()
        {
            // The value goes through the same numeric helper used for the temperature inputs
            // further down. Any meaning of the returned number is left to whoever consumes the
            // mapping.
            var parameter = Parameter.Get("_USER.HeatSPCtrl.Type");
            var displayFormat = Parameter.DisplayFormat("_USER.HeatSPCtrl.Type");
            var registerMappedValue = MapRegisterValueNumericDirect(parameter, displayFormat);
            return ToDouble(registerMappedValue);
        }

        /// <summary>
        /// Processor register 'USER', parameter 'HeatSPCtrl.Curve'
        /// </summary>
        [RegisterMapping("HeatSPCtrl.Curve", MappingAttrFlags.CamelCase)]
        [MappingParameterDependency("_USER.HeatSPCtrl.Curve", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double UserHeatSpCtrlCurve()
        {
            // "HeatSPCtrl.Curve" is read independently of the CurPnt parameters that follow. No
            // method in this class combines the curve with its points.
            var parameter = Parameter.Get("_USER.HeatSPCtrl.Curve");
            var displayFormat = Parameter.DisplayFormat("_USER.HeatSPCtrl.Curve");
            var registerMappedValue = MapRegisterValueNumericDirect(parameter, displayFormat);
            return ToDouble(registerMappedValue);
        }

        /// <summary>
        /// Processor register 'USER', parameter 'HeatSPCtrl.CurPnt1'
        /// </summary>
        [RegisterMapping("HeatSPCtrl.CurPnt1", MappingAttrFlags.CamelCase)]
        [MappingParameterDependency("_USER.HeatSPCtrl.CurPnt1", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double UserHeatSpCtrlCurvePoint1()
        {
            // The method name spells "CurvePoint1", while the key uses "CurPnt1". The seven point
            // readers that follow differ only in the trailing digit, in both the attributes and
            // the two lookups.
            var parameter = Parameter.Get("_USER.HeatSPCtrl.CurPnt1");
            var displayFormat = Parameter.DisplayFormat("_USER.HeatSPCtrl.CurPnt1");
            var registerMappedValue = MapRegisterValueNumericDirect(parameter, displayFormat);
            return ToDouble(registerMappedValue);
        }

        /// <summary>
        /// Processor register 'USER', parameter 'HeatSPCtrl.CurPnt2'
        /// </summary>
        [RegisterMapping("HeatSPCtrl.CurPnt2", MappingAttrFlags.CamelCase)]
        [MappingParameterDependency("_USER.HeatSPCtrl.CurPnt2", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double UserHeatSpCtrlCurvePoint2()
        {
            // The same pattern applies with digit 2. All four places (the mapping name, the
            // dependency key and both lookups) must carry the same digit, or the attributes would
            // describe a different point from the one read.
            var parameter = Parameter.Get("_USER.HeatSPCtrl.CurPnt2");
            var displayFormat = Parameter.DisplayFormat("_USER.HeatSPCtrl.CurPnt2");
            var registerMappedValue = MapRegisterValueNumericDirect(parameter, displayFormat);
            return ToDouble(registerMappedValue);
        }

        /// <summary>
        /// Processor register 'USER', parameter 'HeatSPCtrl.CurPnt3'
        /// </summary>
        [RegisterMapping("HeatSPCtrl.CurPnt3", MappingAttrFlags.CamelCase)]
        [MappingParameterDependency("_USER.HeatSPCtrl.CurPnt3", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double UserHeatSpCtrlCurvePoint3()
        {
            // This reads point 3 of the HeatSPCtrl group. Only the USER register is read for any
            // of the CurPnt parameters here.
            var parameter = Parameter.Get("_USER.HeatSPCtrl.CurPnt3");
            var displayFormat = Parameter.DisplayFormat("_USER.HeatSPCtrl.CurPnt3");
            var registerMappedValue = MapRegisterValueNumericDirect(parameter, displayFormat);
            return ToDouble(registerMappedValue);
        }

        /// <summary>
        /// Processor register 'USER', parameter 'HeatSPCtrl.CurPnt4'
        /// </summary>
        [RegisterMapping("HeatSPCtrl.CurPnt4", MappingAttrFlags.CamelCase)]
        [MappingParameterDependency("_USER.HeatSPCtrl.CurPnt4", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double UserHeatSpCtrlCurvePoint4()
        {
            // This reads point 4. Each point method is independent, so changing one does not
            // affect the value returned by the others.
            var parameter = Parameter.Get("_USER.HeatSPCtrl.CurPnt4");
            var displayFormat = Parameter.DisplayFormat("_USER.HeatSPCtrl.CurPnt4");
            var registerMappedValue = MapRegisterValueNumericDirect(parameter, displayFormat);
            return ToDouble(registerMappedValue);
        }

        /// <summary>
        /// Processor register 'USER', parameter 'HeatSPCtrl.CurPnt5'
        /// </summary>
        [RegisterMapping("HeatSPCtrl.CurPnt5", MappingAttrFlags.CamelCase)]
        [MappingParameterDependency("_USER.HeatSPCtrl.CurPnt5", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double UserHeatSpCtrlCurvePoint5()
        {
            // This reads point 5. The display format fetched with the parameter is passed straight
            // to the helper and is not inspected or changed here.
            var parameter = Parameter.Get("_USER.HeatSPCtrl.CurPnt5");
            var displayFormat = Parameter.DisplayFormat("_USER.HeatSPCtrl.CurPnt5");
            var registerMappedValue = MapRegisterValueNumericDirect(parameter, displayFormat);
            return ToDouble(registerMappedValue);
        }

        /// <summary>
        /// Processor register 'USER', parameter 'HeatSPCtrl.CurPnt6'
        /// </summary>
        [RegisterMapping("HeatSPCtrl.CurPnt6", MappingAttrFlags.CamelCase)]
        [MappingParameterDependency("_USER.HeatSPCtrl.CurPnt6", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double UserHeatSpCtrlCurvePoint6()
        {
            // This reads point 6. The mapping name "HeatSPCtrl.CurPnt6" is the key without
            // "_USER.", and the same rule holds for every point method.
            var parameter = Parameter.Get("_USER.HeatSPCtrl.CurPnt6");
            var displayFormat = Parameter.DisplayFormat("_USER.HeatSPCtrl.CurPnt6");
            var registerMappedValue = MapRegisterValueNumericDirect(parameter, displayFormat);
            return ToDouble(registerMappedValue);
        }

        /// <summary>
        /// Processor register 'USER', parameter 'HeatSPCtrl.CurPnt7'
        /// </summary>
        [RegisterMapping("HeatSPCtrl.CurPnt7", MappingAttrFlags.CamelCase)]
        [MappingParameterDependency("_USER.HeatSPCtrl.CurPnt7", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double UserHeatSpCtrlCurvePoint7()
        {
            // This reads point 7, the last of the curve points. Its body differs from
            // UserHeatSpCtrlCurvePoint1 only in the digit inside the key literal.
            var parameter = Parameter.Get("_USER.HeatSPCtrl.CurPnt7");
            var displayFormat = Parameter.DisplayFormat("_USER.HeatSPCtrl.CurPnt7");
            var registerMappedValue = MapRegisterValueNumericDirect(parameter, displayFormat);
            return ToDouble(registerMappedValue);
        }

        /// <summary>
        /// Processor register 'USER', parameter 'HotWater.Source'
        /// </summary>
        [RegisterMapping("HotWater.Source", MappingAttrFlags.CamelCase)]
        [MappingParameterDependency("_USER.HotWater.Source", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double UserHotWaterSource()
        {
            // "HotWater.Source" sits in a different group from "Heating.Source", which is read
            // further down. The two keys are separate parameters and are looked up separately.
            var parameter = Parameter.Get("_USER.HotWater.Source");
            var displayFormat = Parameter.DisplayFormat("_USER.HotWater.Source");
            var registerMappedValue = MapRegisterValueNumericDirect(parameter, displayFormat);
            return ToDouble(registerMappedValue);
        }

        /// <summary>
        /// Processor register 'USER', parameter 'HotWater.SetPoint'
        /// </summary>
        [RegisterMapping("HotWater.SetPoint", MappingAttrFlags.CamelCase)]
        [MappingParameterDependency("_USER.HotWater.SetPoint", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double UserHotWaterSetPoint()
        {
            // This is the USER reader for "HotWater.SetPoint". A MOBILE reader for the same
            // mapping name follows directly after it.
            var parameter = Parameter.Get("_USER.HotWater.SetPoint");
            var displayFormat = Parameter.DisplayFormat("_USER.HotWater.SetPoint");
            var registerMappedValue = MapRegisterValueNumericDirect(parameter, displayFormat);
            return ToDouble(registerMappedValue);
        }

        /// <summary>
        /// Processor register 'MOBILE', parameter 'HotWater.SetPoint'
        /// </summary>
        [RegisterMapping("HotWater.SetPoint", MappingAttrFlags.CamelCase)]
        [MappingParameterDependency("_MOBILE.HotWater.SetPoint", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MobileHotWaterSetPoint()
        {
            var parameter = Parameter.Get("_MOBILE.HotWater.SetPoint");
            var displayFormat = Parameter.DisplayFormat("_MOBILE.HotWater.SetPoint");
            var registerMappedValue = MapRegisterValueNumericDirect(parameter, displayFormat);
            return ToDouble(registerMappedValue);
        }

        /// <summary>
        /// Processor register 'USER', parameter 'Heating.Source'
        /// </summary>
        [RegisterMapping("Heating.Source", MappingAttrFlags.CamelCase)]
        [MappingParameterDependency("_USER.Heating.Source", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double UserHeatingSource()
        {
            // "Heating.Source" is read with the same pipeline as "HotWater.Source". Only the group
            // part of the key differs between the two.
            var parameter = Parameter.Get("_USER.Heating.Source");
            var displayFormat = Parameter.DisplayFormat("_USER.Heating.Source");
            var registerMappedValue = MapRegisterValueNumericDirect(parameter, displayFormat);
            return ToDouble(registerMappedValue);
        }

        /// <summary>
        /// Processor register 'USER', parameter 'Heating.SetPointAct'
        /// </summary>
        [RegisterMapping("Heating.SetPointAct", MappingAttrFlags.CamelCase)]
        [MappingParameterDependency("_USER.Heating.SetPointAct", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double UserHeatingSetPointAct()
        {
            // "Heating.SetPointAct" is a distinct key from "HeatSPCtrl.TsetAct". This method does
            // not derive its value from that parameter.
            var parameter = Parameter.Get("_USER.Heating.SetPointAct");
            var displayFormat = Parameter.DisplayFormat("_USER.Heating.SetPointAct");
            var registerMappedValue = MapRegisterValueNumericDirect(parameter, displayFormat);
            return ToDouble(registerMappedValue);
        }

        /// <summary>
        /// Processor register 'USER', parameter 'Input.THeatSupply'
        /// </summary>
        [RegisterMapping("Input.THeatSupply", MappingAttrFlags.CamelCase)]
        [MappingParameterDependency("_USER.Input.THeatSupply", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double UserInputHeatSupplyTemp()
        {
            // The key is "Input.THeatSupply", while the method name ends in "HeatSupplyTemp". The
            // Input readers all rename their keys like this in the method name, so search by key
            // when tracing.
            var parameter = Parameter.Get("_USER.Input.THeatSupply");
            var displayFormat = Parameter.DisplayFormat("_USER.Input.THeatSupply");
            var registerMappedValue = MapRegisterValueNumericDirect(parameter, displayFormat);
            return ToDouble(registerMappedValue);
        }

        /// <summary>
        /// Processor register 'MOBILE', parameter 'Input.THeatSupply'
        /// </summary>
        [RegisterMapping("Input.THeatSupply", MappingAttrFlags.CamelCase)]
        [MappingParameterDependency("_MOBILE.Input.THeatSupply", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MobileInputHeatSupplyTemp()
        {
            // This is the MOBILE twin of UserInputHeatSupplyTemp. The mapping name
            // "Input.THeatSupply" is shared, and the prefix of the key is the only difference.
            var parameter = Parameter.Get("_MOBILE.Input.THeatSupply");
            var displayFormat = Parameter.DisplayFormat("_MOBILE.Input.THeatSupply");
            var registerMappedValue = MapRegisterValueNumericDirect(parameter, displayFormat);
            return ToDouble(registerMappedValue);
        }

        /// <summary>
        /// Processor register 'USER', parameter 'Input.THeatReturn'
        /// </summary>
        [RegisterMapping("Input.THeatReturn", MappingAttrFlags.CamelCase)]
        [MappingParameterDependency("_USER.Input.THeatReturn", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double UserInputHeatReturnTemp()
        {
            // "Input.THeatReturn" is read only through the USER register here. It has no MOBILE
            // counterpart, unlike THeatSupply above.
            var parameter = Parameter.Get("_USER.Input.THeatReturn");
            var displayFormat = Parameter.DisplayFormat("_USER.Input.THeatReturn");
            var registerMappedValue = MapRegisterValueNumericDirect(parameter, displayFormat);
            return ToDouble(registerMappedValue);
        }

        /// <summary>
        /// Processor register 'USER', parameter 'Input.TWaterTank'
        /// </summary>
        [RegisterMapping("Input.TWaterTank", MappingAttrFlags.CamelCase)]
        [MappingParameterDependency("_USER.Input.TWaterTank", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double UserInputWaterTankTemp()
        {
            // This is the USER reader for "Input.TWaterTank". The MOBILE reader directly below
            // uses the same mapping name.
            var parameter = Parameter.Get("_USER.Input.TWaterTank");
            var displayFormat = Parameter.DisplayFormat("_USER.Input.TWaterTank");
            var registerMappedValue = MapRegisterValueNumericDirect(parameter, displayFormat);
            return ToDouble(registerMappedValue);
        }

        /// <summary>
        /// Processor register 'MOBILE', parameter 'Input.TWaterTank'
        /// </summary>
        [RegisterMapping("Input.TWaterTank", MappingAttrFlags.CamelCase)]
        [MappingParameterDependency("_MOBILE.Input.TWaterTank", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MobileInputWaterTankTemp()
        {
            // This is the MOBILE twin of UserInputWaterTankTemp. It makes a fresh Parameter.Get
            // call, so it does not reuse anything the USER reader fetched.
            var parameter = Parameter.Get("_MOBILE.Input.TWaterTank");
            var displayFormat = Parameter.DisplayFormat("_MOBILE.Input.TWaterTank");
            var registerMappedValue = MapRegisterValueNumericDirect(parameter, displayFormat);
            return ToDouble(registerMappedValue);
        }

        /// <summary>
        /// Processor register 'USER', parameter 'Input.Tamb'
        /// </summary>
        [RegisterMapping("Input.Tamb", MappingAttrFlags.CamelCase)]
        [MappingParameterDependency("_USER.Input.Tamb", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double UserInputAmbientTemp()
        {
            // The key is "Input.Tamb", and the name the method uses for it does not appear in the
            // key. Tooling that matches by mapping name sees "Input.Tamb", not the method name.
            var parameter = Parameter.Get("_USER.Input.Tamb");
            var displayFormat = Parameter.DisplayFormat("_USER.Input.Tamb");
            var registerMappedValue = MapRegisterValueNumericDirect(parameter, displayFormat);
            return ToDouble(registerMappedValue);
        }

        /// <summary>
        /// Processor register 'USER', parameter 'Input.Troom'
        /// </summary>
        [RegisterMapping("Input.Troom", MappingAttrFlags.CamelCase)]
        [MappingParameterDependency("_USER.Input.Troom", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double UserInputRoomTemp()
        {
            // The key is "Input.Troom". As with the other Input keys, the RegisterMapping name is
            // this key without "_USER.".
            var parameter = Parameter.Get("_USER.Input.Troom");
            var displayFormat = Parameter.DisplayFormat("_USER.Input.Troom");
            var registerMappedValue = MapRegisterValueNumericDirect(parameter, displayFormat);
            return ToDouble(registerMappedValue);
        }

        /// <summary>
        /// Processor register 'USER', parameter 'Input.THeatTank'
        /// </summary>
        [RegisterMapping("Input.THeatTank", MappingAttrFlags.CamelCase)]
        [MappingParameterDependency("_USER.Input.THeatTank", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double UserInputHeatTankTemp()
        {
            // "Input.THeatTank" is a separate key from "Input.TWaterTank". The two methods read
            // different parameters despite their similar method names.
            var parameter = Parameter.Get("_USER.Input.THeatTank");
            var displayFormat = Parameter.DisplayFormat("_USER.Input.THeatTank");
            var registerMappedValue = MapRegisterValueNumericDirect(parameter, displayFormat);
            return ToDouble(registerMappedValue);
        }

        /// <summary>
        /// Processor register 'USER', parameter 'Input.TColdSupply'
        /// </summary>
        [RegisterMapping("Input.TColdSupply", MappingAttrFlags.CamelCase)]
        [MappingParameterDependency("_USER.Input.TColdSupply", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double UserInputColdSupplyTemp()
        {
            // "Input.TColdSupply" is read with the same numeric helper as the heat supply input.
            // No sign or range handling is applied in this method.
            var parameter = Parameter.Get("_USER.Input.TColdSupply");
            var displayFormat = Parameter.DisplayFormat("_USER.Input.TColdSupply");
            var registerMappedValue = MapRegisterValueNumericDirect(parameter, displayFormat);
            return ToDouble(registerMappedValue);
        }

        /// <summary>
        /// Processor register 'USER', parameter 'Input.TColdReturn'
        /// </summary>
        [RegisterMapping("Input.TColdReturn", MappingAttrFlags.CamelCase)]
        [MappingParameterDependency("_USER.Input.TColdReturn", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double UserInputColdReturnTemp()
        {
            // This is the USER reader for "Input.TColdReturn". Like every USER-only reader here,
            // changing it affects only this one mapping name.
            var parameter = Parameter.Get("_USER.Input.TColdReturn");
            var displayFormat = Parameter.DisplayFormat("_USER.Input.TColdReturn");
            var registerMappedValue = MapRegisterValueNumericDirect(parameter, displayFormat);
            return ToDouble(registerMappedValue);
        }

        /// <summary>
        /// Processor register 'USER', parameter 'Input.Tevap'
        /// </summary>
        [RegisterMapping("Input.Tevap", MappingAttrFlags.CamelCase)]
        [MappingParameterDependency("_USER.Input.Tevap", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double UserInputEvaporatorTemp()
        {
            // The key is "Input.Tevap". The lookup and display-format call must keep this exact
            // spelling to stay in step with the dependency attribute.
            var parameter = Parameter.Get("_USER.Input.Tevap");
            var displayFormat = Parameter.DisplayFormat("_USER.Input.Tevap");
            var registerMappedValue = MapRegisterValueNumericDirect(parameter, displayFormat);
            return ToDouble(registerMappedValue);
        }

        /// <summary>
        /// Processor register 'USER', parameter 'Input.TSolarWater'
        /// </summary>
        [RegisterMapping("Input.TSolarWater", MappingAttrFlags.CamelCase)]
        [MappingParameterDependency("_USER.Input.TSolarWater", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double UserInputSolarWaterTemp()
        {
            // "Input.TSolarWater" is read independently of "Input.TSolarPanel" below. Neither
            // value is computed from the other here.
            var parameter = Parameter.Get("_USER.Input.TSolarWater");
            var displayFormat = Parameter.DisplayFormat("_USER.Input.TSolarWater");
            var registerMappedValue = MapRegisterValueNumericDirect(parameter, displayFormat);
            return ToDouble(registerMappedValue);
        }

        /// <summary>
        /// Processor register 'USER', parameter 'Input.TSolarPanel'
        /// </summary>
        [RegisterMapping("Input.TSolarPanel", MappingAttrFlags.CamelCase)]
        [MappingParameterDependency("_USER.Input.TSolarPanel", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double UserInputSolarPanelTemp()
        {
            var parameter = Parameter.Get("_USER.Input.TSolarPanel");
            var displayFormat = Parameter.DisplayFormat("_USER.Input.TSolarPanel");
            var registerMappedValue = MapRegisterValueNumericDirect(parameter, displayFormat);
            return ToDouble(registerMappedValue);
        }

        /// <summary>
        /// Processor register 'USER', parameter 'Output.Compressor1'
        /// </summary>
        [RegisterMapping("Output.Compressor1", MappingAttrFlags.CamelCase)]
        [MappingParameterDependency("_USER.Output.Compressor1", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double UserOutputCompressor1()
        {
            // "Output.Compressor1" is the only Output key read here. Even so, it goes through the
            // same numeric helper and double conversion as the inputs and setpoints.
            var parameter = Parameter.Get("_USER.Output.Compressor1");
            var displayFormat = Parameter.DisplayFormat("_USER.Output.Compressor1");
            var registerMappedValue = MapRegisterValueNumericDirect(parameter, displayFormat);
            return ToDouble(registerMappedValue);
        }
    }
}
