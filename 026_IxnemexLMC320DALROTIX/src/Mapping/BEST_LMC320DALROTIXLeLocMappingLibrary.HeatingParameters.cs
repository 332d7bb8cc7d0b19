using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;
using System;

namespace Ixnemex.LMC320DALROTIX.Mapping
{
    public partial class BEST_LMC320DALROTIXLeLocMappingLibrary : LMC320DALROTIXMappingLibrary
    {
        #region Parameter Mappings - Numeric, standard mapping

        /// <summary>
        /// Every method in this region carries the same three attributes. MappingRegisterDependency
        /// names the register and the ItemProperty.Value it reads. ParameterMapping names the
        /// produced parameter and lists the Configuration flag and the properties.
        /// MappingHelperMethodDependency names the helper called in the body. The parameter name is
        /// the register path with a prefix added, so "HeatPump.CapacityAct" becomes
        /// "_USER.HeatPump.CapacityAct".
        /// </summary>
        [MappingRegisterDependency("HeatPump.CapacityAct", ItemProperty.Value)]
        [ParameterMapping("_USER.HeatPump.CapacityAct", MappingAttrFlags.Configuration, null, ItemProperty.DatabaseType,
                          ItemProperty.VisibilityLevel, ItemProperty.LimitMin, ItemProperty.LimitMax,
                          ItemProperty.Text, ItemProperty.TextFormat, ItemProperty.NumberOfDecimals)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapHeatPumpCapacity()
        {
            // The register name is written here and again in the dependency attribute as two
            // separate literals, and the compiler does not tie them together. Renaming a register
            // means editing both, or the declared dependency and the register actually read will
            // differ.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("HeatPump.CapacityAct")));
        }

        /// <summary>
        /// HeatSPCtrl.TsetAct is mapped by this method and again by MapMobileHeatingSetpointTarget
        /// below. Both bodies run the same chain over the same register, so for one register state
        /// they give the same double under two parameter names.
        /// </summary>
        [MappingRegisterDependency("HeatSPCtrl.TsetAct", ItemProperty.Value)]
        [ParameterMapping("_USER.HeatSPCtrl.TsetAct", MappingAttrFlags.Configuration, null, ItemProperty.DatabaseType,
                          ItemProperty.VisibilityLevel, ItemProperty.LimitMin, ItemProperty.LimitMax,
                          ItemProperty.Text, ItemProperty.TextFormat, ItemProperty.NumberOfDecimals)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapHeatingSetpointTarget()
        {
            // The helper is named in the attribute above as the plain string
            // "MapParameterValueNumericDirect", not through nameof. Renaming that helper still
            // compiles but leaves the attribute holding the old name.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("HeatSPCtrl.TsetAct")));
        }

        /// <summary>
        /// This differs from the _USER mapping above only in the ParameterMapping prefix. A change
        /// to the register, helper or property list here should be mirrored there, or the two
        /// parameters will stop matching.
        /// </summary>
        [MappingRegisterDependency("HeatSPCtrl.TsetAct", ItemProperty.Value)]
        [ParameterMapping("_MOBILE.HeatSPCtrl.TsetAct", MappingAttrFlags.Configuration, null, ItemProperty.DatabaseType,
                          ItemProperty.VisibilityLevel, ItemProperty.LimitMin, ItemProperty.LimitMax,
                          ItemProperty.Text, ItemProperty.TextFormat, ItemProperty.NumberOfDecimals)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapMobileHeatingSetpointTarget()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("HeatSPCtrl.TsetAct")));
        }

        /// <summary>
        /// The offset register gets the same _USER/_MOBILE pair as the setpoint target. This method
        /// and MapMobileHeatingOffset read HeatSPCtrl.ToffSet through one identical chain.
        /// </summary>
        [MappingRegisterDependency("HeatSPCtrl.ToffSet", ItemProperty.Value)]
        [ParameterMapping("_USER.HeatSPCtrl.ToffSet", MappingAttrFlags.Configuration, null, ItemProperty.DatabaseType,
                          ItemProperty.VisibilityLevel, ItemProperty.LimitMin, ItemProperty.LimitMax,
                          ItemProperty.Text, ItemProperty.TextFormat, ItemProperty.NumberOfDecimals)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapHeatingOffset()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("HeatSPCtrl.ToffSet")));
        }

        /// <summary>
        /// This is the mobile twin of MapHeatingOffset, which has the same register, helper and
        /// property list and differs only in the "_MOBILE." prefix.
        /// </summary>
        [MappingRegisterDependency("HeatSPCtrl.ToffSet", ItemProperty.Value)]
        [ParameterMapping("_MOBILE.HeatSPCtrl.ToffSet", MappingAttrFlags.Configuration, null, ItemProperty.DatabaseType,
                          ItemProperty.VisibilityLevel, ItemProperty.LimitMin, ItemProperty.LimitMax,
                          ItemProperty.Text, ItemProperty.TextFormat, ItemProperty.NumberOfDecimals)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapMobileHeatingOffset()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("HeatSPCtrl.ToffSet")));
        }

        /// <summary>
        /// HeatSPCtrl.Type has only a _USER mapping, with no _MOBILE counterpart here. It goes
        /// through the same numeric helper and reaches the caller as a double, not as text.
        /// </summary>
        [MappingRegisterDependency("HeatSPCtrl.Type", ItemProperty.Value)]
        [ParameterMapping("_USER.HeatSPCtrl.Type", MappingAttrFlags.Configuration, null, ItemProperty.DatabaseType,
                          ItemProperty.VisibilityLevel, ItemProperty.LimitMin, ItemProperty.LimitMax,
                          ItemProperty.Text, ItemProperty.TextFormat, ItemProperty.NumberOfDecimals)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapHeatingType()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("HeatSPCtrl.Type")));
        }

        /// <summary>
        /// HeatSPCtrl.Curve also has only a _USER mapping. It is separate from the seven curve
        /// point registers that follow, which are each mapped on their own.
        /// </summary>
        [MappingRegisterDependency("HeatSPCtrl.Curve", ItemProperty.Value)]
        [ParameterMapping("_USER.HeatSPCtrl.Curve", MappingAttrFlags.Configuration, null, ItemProperty.DatabaseType,
                          ItemProperty.VisibilityLevel, ItemProperty.LimitMin, ItemProperty.LimitMax,
                          ItemProperty.Text, ItemProperty.TextFormat, ItemProperty.NumberOfDecimals)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapHeatingCurve()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("HeatSPCtrl.Curve")));
        }

        /// <summary>
        /// The seven curve points CurPnt1 to CurPnt7 are mapped one method per register, with no
        /// loop or shared table, because each mapping is declared by its own attributes. Adding a
        /// point means copying a whole block and changing the register name in three places: the
        /// dependency attribute, the ParameterMapping name and the Get call.
        /// </summary>
        [MappingRegisterDependency("HeatSPCtrl.CurPnt1", ItemProperty.Value)]
        [ParameterMapping("_USER.HeatSPCtrl.CurPnt1", MappingAttrFlags.Configuration, null, ItemProperty.DatabaseType,
                          ItemProperty.VisibilityLevel, ItemProperty.LimitMin, ItemProperty.LimitMax,
                          ItemProperty.Text, ItemProperty.TextFormat, ItemProperty.NumberOfDecimals)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapHeatingCurvePoint1()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("HeatSPCtrl.CurPnt1")));
        }

        /// <summary>
        /// Only the digit differs from the point 1 block. All three strings must carry the same
        /// digit, or the parameter named "CurPnt2" would report another point's register.
        /// </summary>
        [MappingRegisterDependency("HeatSPCtrl.CurPnt2", ItemProperty.Value)]
        [ParameterMapping("_USER.HeatSPCtrl.CurPnt2", MappingAttrFlags.Configuration, null, ItemProperty.DatabaseType,
                          ItemProperty.VisibilityLevel, ItemProperty.LimitMin, ItemProperty.LimitMax,
                          ItemProperty.Text, ItemProperty.TextFormat, ItemProperty.NumberOfDecimals)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapHeatingCurvePoint2()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("HeatSPCtrl.CurPnt2")));
        }

        /// <summary>
        /// Point 3 uses the same layout. Like every point, its LimitMin and LimitMax are listed as
        /// properties of the parameter, and this method does no range check of its own.
        /// </summary>
        [MappingRegisterDependency("HeatSPCtrl.CurPnt3", ItemProperty.Value)]
        [ParameterMapping("_USER.HeatSPCtrl.CurPnt3", MappingAttrFlags.Configuration, null, ItemProperty.DatabaseType,
                          ItemProperty.VisibilityLevel, ItemProperty.LimitMin, ItemProperty.LimitMax,
                          ItemProperty.Text, ItemProperty.TextFormat, ItemProperty.NumberOfDecimals)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapHeatingCurvePoint3()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("HeatSPCtrl.CurPnt3")));
        }

        /// <summary>
        /// The point 4 mapping repeats the point 1 pattern with digit 4 in all three strings.
        /// </summary>
        [MappingRegisterDependency("HeatSPCtrl.CurPnt4", ItemProperty.Value)]
        [ParameterMapping("_USER.HeatSPCtrl.CurPnt4", MappingAttrFlags.Configuration, null, ItemProperty.DatabaseType,
                          ItemProperty.VisibilityLevel, ItemProperty.LimitMin, ItemProperty.LimitMax,
                          ItemProperty.Text, ItemProperty.TextFormat, ItemProperty.NumberOfDecimals)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapHeatingCurvePoint4()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("HeatSPCtrl.CurPnt4")));
        }

        /// <summary>
        /// The point 5 mapping repeats the same pattern with digit 5 in all three strings.
        /// </summary>
        [MappingRegisterDependency("HeatSPCtrl.CurPnt5", ItemProperty.Value)]
        [ParameterMapping("_USER.HeatSPCtrl.CurPnt5", MappingAttrFlags.Configuration, null, ItemProperty.DatabaseType,
                          ItemProperty.VisibilityLevel, ItemProperty.LimitMin, ItemProperty.LimitMax,
                          ItemProperty.Text, ItemProperty.TextFormat, ItemProperty.NumberOfDecimals)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapHeatingCurvePoint5()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("HeatSPCtrl.CurPnt5")));
        }

        /// <summary>
        /// The point 6 mapping repeats the same pattern with digit 6 in all three strings.
        /// </summary>
        [MappingRegisterDependency("HeatSPCtrl.CurPnt6", ItemProperty.Value)]
        [ParameterMapping("_USER.HeatSPCtrl.CurPnt6", MappingAttrFlags.Configuration, null, ItemProperty.DatabaseType,
                          ItemProperty.VisibilityLevel, ItemProperty.LimitMin, ItemProperty.LimitMax,
                          ItemProperty.Text, ItemProperty.TextFormat, ItemProperty.NumberOfDecimals)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapHeatingCurvePoint6()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("HeatSPCtrl.CurPnt6")));
        }

        /// <summary>
        /// The point 7 mapping is the last curve point mapped here. The sequence runs from CurPnt1
        /// to CurPnt7 with no gaps.
        /// </summary>
        [MappingRegisterDependency("HeatSPCtrl.CurPnt7", ItemProperty.Value)]
        [ParameterMapping("_USER.HeatSPCtrl.CurPnt7", MappingAttrFlags.Configuration, null, ItemProperty.DatabaseType,
                          ItemProperty.VisibilityLevel, ItemProperty.LimitMin, ItemProperty.LimitMax,
                          ItemProperty.Text, ItemProperty.TextFormat, ItemProperty.NumberOfDecimals)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapHeatingCurvePoint7()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("HeatSPCtrl.CurPnt7")));
        }

        /// <summary>
        /// The method name ends in 2 while the register and parameter names do not. The register
        /// read and the parameter produced come only from the strings in the attributes and the Get
        /// call, not from the method name.
        /// </summary>
        [MappingRegisterDependency("HotWater.Source", ItemProperty.Value)]
        [ParameterMapping("_USER.HotWater.Source", MappingAttrFlags.Configuration, null, ItemProperty.DatabaseType,
                          ItemProperty.VisibilityLevel, ItemProperty.LimitMin, ItemProperty.LimitMax,
                          ItemProperty.Text, ItemProperty.TextFormat, ItemProperty.NumberOfDecimals)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapHotWaterSource2()
        {
            // HotWater.Source has no _MOBILE mapping, unlike HotWater.SetPoint just below.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("HotWater.Source")));
        }

        /// <summary>
        /// HotWater.SetPoint is mapped here and again in MapMobileHotWaterSetPoint, through the
        /// same register, helper and property list.
        /// </summary>
        [MappingRegisterDependency("HotWater.SetPoint", ItemProperty.Value)]
        [ParameterMapping("_USER.HotWater.SetPoint", MappingAttrFlags.Configuration, null, ItemProperty.DatabaseType,
                          ItemProperty.VisibilityLevel, ItemProperty.LimitMin, ItemProperty.LimitMax,
                          ItemProperty.Text, ItemProperty.TextFormat, ItemProperty.NumberOfDecimals)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapHotWaterSetPoint()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("HotWater.SetPoint")));
        }

        /// <summary>
        /// This is the mobile twin of MapHotWaterSetPoint and differs only in the "_MOBILE."
        /// prefix.
        /// </summary>
        [MappingRegisterDependency("HotWater.SetPoint", ItemProperty.Value)]
        [ParameterMapping("_MOBILE.HotWater.SetPoint", MappingAttrFlags.Configuration, null, ItemProperty.DatabaseType,
                          ItemProperty.VisibilityLevel, ItemProperty.LimitMin, ItemProperty.LimitMax,
                          ItemProperty.Text, ItemProperty.TextFormat, ItemProperty.NumberOfDecimals)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapMobileHotWaterSetPoint()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("HotWater.SetPoint")));
        }

        /// <summary>
        /// The method name carries the same trailing 2 as MapHotWaterSource2. Its register and
        /// parameter are plain "Heating.Source", with a _USER mapping only.
        /// </summary>
        [MappingRegisterDependency("Heating.Source", ItemProperty.Value)]
        [ParameterMapping("_USER.Heating.Source", MappingAttrFlags.Configuration, null, ItemProperty.DatabaseType,
                          ItemProperty.VisibilityLevel, ItemProperty.LimitMin, ItemProperty.LimitMax,
                          ItemProperty.Text, ItemProperty.TextFormat, ItemProperty.NumberOfDecimals)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapHeatingSource2()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Heating.Source")));
        }

        /// <summary>
        /// This reads Heating.SetPointAct, a different register from HeatSPCtrl.TsetAct read by
        /// MapHeatingSetpointTarget. Nothing here links the two values.
        /// </summary>
        [MappingRegisterDependency("Heating.SetPointAct", ItemProperty.Value)]
        [ParameterMapping("_USER.Heating.SetPointAct", MappingAttrFlags.Configuration, null, ItemProperty.DatabaseType,
                          ItemProperty.VisibilityLevel, ItemProperty.LimitMin, ItemProperty.LimitMax,
                          ItemProperty.Text, ItemProperty.TextFormat, ItemProperty.NumberOfDecimals)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapHeatingSetPointActual()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Heating.SetPointAct")));
        }

        /// <summary>
        /// Input.THeatSupply is paired with MapMobileHeatSupplyTemperature below, which reads the
        /// same register through the same chain.
        /// </summary>
        [MappingRegisterDependency("Input.THeatSupply", ItemProperty.Value)]
        [ParameterMapping("_USER.Input.THeatSupply", MappingAttrFlags.Configuration, null, ItemProperty.DatabaseType,
                          ItemProperty.VisibilityLevel, ItemProperty.LimitMin, ItemProperty.LimitMax,
                          ItemProperty.Text, ItemProperty.TextFormat, ItemProperty.NumberOfDecimals)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapHeatSupplyTemperature()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Input.THeatSupply")));
        }

        /// <summary>
        /// This is the mobile twin of MapHeatSupplyTemperature. Keep its register and property list
        /// in step with the _USER mapping.
        /// </summary>
        [MappingRegisterDependency("Input.THeatSupply", ItemProperty.Value)]
        [ParameterMapping("_MOBILE.Input.THeatSupply", MappingAttrFlags.Configuration, null, ItemProperty.DatabaseType,
                          ItemProperty.VisibilityLevel, ItemProperty.LimitMin, ItemProperty.LimitMax,
                          ItemProperty.Text, ItemProperty.TextFormat, ItemProperty.NumberOfDecimals)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapMobileHeatSupplyTemperature()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Input.THeatSupply")));
        }

        /// <summary>
        /// Input.THeatReturn has only a _USER mapping, so the return temperature is not exposed
        /// under "_MOBILE." here, while the supply temperature above is.
        /// </summary>
        [MappingRegisterDependency("Input.THeatReturn", ItemProperty.Value)]
        [ParameterMapping("_USER.Input.THeatReturn", MappingAttrFlags.Configuration, null, ItemProperty.DatabaseType,
                          ItemProperty.VisibilityLevel, ItemProperty.LimitMin, ItemProperty.LimitMax,
                          ItemProperty.Text, ItemProperty.TextFormat, ItemProperty.NumberOfDecimals)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapHeatReturnTemperature()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Input.THeatReturn")));
        }

        /// <summary>
        /// Input.TWaterTank is paired with MapMobileWaterTankTemperature below through an identical
        /// body.
        /// </summary>
        [MappingRegisterDependency("Input.TWaterTank", ItemProperty.Value)]
        [ParameterMapping("_USER.Input.TWaterTank", MappingAttrFlags.Configuration, null, ItemProperty.DatabaseType,
                          ItemProperty.VisibilityLevel, ItemProperty.LimitMin, ItemProperty.LimitMax,
                          ItemProperty.Text, ItemProperty.TextFormat, ItemProperty.NumberOfDecimals)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapWaterTankTemperature()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Input.TWaterTank")));
        }

        /// <summary>
        /// This is the mobile twin of MapWaterTankTemperature and differs only in the "_MOBILE."
        /// prefix.
        /// </summary>
        [MappingRegisterDependency("Input.TWaterTank", ItemProperty.Value)]
        [ParameterMapping("_MOBILE.Input.TWaterTank", MappingAttrFlags.Configuration, null, ItemProperty.DatabaseType,
                          ItemProperty.VisibilityLevel, ItemProperty.LimitMin, ItemProperty.LimitMax,
                          ItemProperty.Text, ItemProperty.TextFormat, ItemProperty.NumberOfDecimals)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapMobileWaterTankTemperature()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Input.TWaterTank")));
        }

        [MappingRegisterDependency("Input.Tamb", ItemProperty.Value)]
        [ParameterMapping("_USER.Input.Tamb", MappingAttrFlags.Configuration, null, ItemProperty.DatabaseType,
                          ItemProperty.VisibilityLevel, ItemProperty.LimitMin, ItemProperty.LimitMax,
                          ItemProperty.Text, ItemProperty.TextFormat, ItemProperty.NumberOfDecimals)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapAmbientTemperature()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Input.Tamb")));
        }

        /// <summary>
        /// Input.Troom has a _USER mapping only and reads a separate register from Input.Tamb
        /// above.
        /// </summary>
        [MappingRegisterDependency("Input.Troom", ItemProperty.Value)]
        [ParameterMapping("_USER.Input.Troom", MappingAttrFlags.Configuration, null, ItemProperty.DatabaseType,
                          ItemProperty.VisibilityLevel, ItemProperty.LimitMin, ItemProperty.LimitMax,
                          ItemProperty.Text, ItemProperty.TextFormat, ItemProperty.NumberOfDecimals)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapRoomTemperature()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Input.Troom")));
        }

        /// <summary>
        /// This is the last mapping in the region, with a _USER mapping only. New numeric
        /// parameters that follow the same direct path go before the #endregion with the same three
        /// attributes and the register name written in all three places.
        /// </summary>
        [MappingRegisterDependency("Input.THeatTank", ItemProperty.Value)]
        [ParameterMapping("_USER.Input.THeatTank", MappingAttrFlags.Configuration, null, ItemProperty.DatabaseType,
                          ItemProperty.VisibilityLevel, ItemProperty.LimitMin, ItemProperty.LimitMax,
                          ItemProperty.Text, ItemProperty.TextFormat, ItemProperty.NumberOfDecimals)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapHeatTankTemperature()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Input.THeatTank")));
        }

        #endregion Parameter Mappings - Numeric, standard mapping
    }
}
