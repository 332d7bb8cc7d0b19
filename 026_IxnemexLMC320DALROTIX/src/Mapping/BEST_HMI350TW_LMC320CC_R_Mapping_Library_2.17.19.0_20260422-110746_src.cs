using Ixnemex.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;
using Ixnemex.Core.Mapping;

namespace Ixnemex.LMC320DALROTIX.Mapping {
    public partial class BEST_HMI350TW_LMC320DALROTIXLeLocMappingLibrary : LMC320DALROTIXMappingLibrary {
        /// <summary>
        /// The register key in MappingRegisterDependency and the key passed to Register.Get must
        /// stay identical. Renaming only one leaves the declared dependency pointing at a register
        /// this method does not read.
        /// </summary>
        [ParameterMapping("_USER.Input.TColdSupply", MappingAttrFlags.IncludeInIO, null, ItemProperty.IndicatorName, ItemProperty.StringValue, ItemProperty.AddOn, ItemProperty.LogicExpression, ItemProperty.Transform, ItemProperty.VariableProperties, ItemProperty.Units), MappingRegisterDependency("Input.TColdSupply", ItemProperty.Address), MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapUserColdSupplyTemperature() {
            return this.ToDouble(base.MapParameterValueNumericDirect(base.Register.Get("Input.TColdSupply")));
        }
        /// <summary>
        /// MapGraphColdReturnTemperature reads Input.TColdReturn with an identical body. A change
        /// to how this value is mapped must be made in both methods to keep the two groups in
        /// agreement.
        /// </summary>
        [ParameterMapping("_USER.Input.TColdReturn", MappingAttrFlags.IncludeInIO, null, ItemProperty.IndicatorName, ItemProperty.StringValue, ItemProperty.AddOn, ItemProperty.LogicExpression, ItemProperty.Transform, ItemProperty.VariableProperties, ItemProperty.Units), MappingRegisterDependency("Input.TColdReturn", ItemProperty.Address), MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapUserColdReturnTemperature() {
            return this.ToDouble(base.MapParameterValueNumericDirect(base.Register.Get("Input.TColdReturn")));
        }
        /// <summary>
        /// Every method in both groups names its parameter as the group prefix followed by the
        /// exact register key, here _USER. plus Input.Tevap. Keeping that pattern lets the
        /// parameter name be matched to the register it reads.
        /// </summary>
        [ParameterMapping("_USER.Input.Tevap", MappingAttrFlags.IncludeInIO, null, ItemProperty.IndicatorName, ItemProperty.StringValue, ItemProperty.AddOn, ItemProperty.LogicExpression, ItemProperty.Transform, ItemProperty.VariableProperties, ItemProperty.Units), MappingRegisterDependency("Input.Tevap", ItemProperty.Address), MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapUserEvaporatorTemperature() {
            return this.ToDouble(base.MapParameterValueNumericDirect(base.Register.Get("Input.Tevap")));
        }
        /// <summary>
        /// Only the ParameterMapping name differs from MapGraphSolarWaterTemperature. The flag, the
        /// null third argument, the ItemProperty list and the helper are the same.
        /// </summary>
        [ParameterMapping("_USER.Input.TSolarWater", MappingAttrFlags.IncludeInIO, null, ItemProperty.IndicatorName, ItemProperty.StringValue, ItemProperty.AddOn, ItemProperty.LogicExpression, ItemProperty.Transform, ItemProperty.VariableProperties, ItemProperty.Units), MappingRegisterDependency("Input.TSolarWater", ItemProperty.Address), MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapUserSolarWaterTemperature() {
            return this.ToDouble(base.MapParameterValueNumericDirect(base.Register.Get("Input.TSolarWater")));
        }
        /// <summary>
        /// The third ParameterMapping argument is null and the ItemProperty list is identical in
        /// every method of this class. A new method that copies a whole existing attribute keeps
        /// that uniformity.
        /// </summary>
        [ParameterMapping("_USER.Input.TSolarPanel", MappingAttrFlags.IncludeInIO, null, ItemProperty.IndicatorName, ItemProperty.StringValue, ItemProperty.AddOn, ItemProperty.LogicExpression, ItemProperty.Transform, ItemProperty.VariableProperties, ItemProperty.Units), MappingRegisterDependency("Input.TSolarPanel", ItemProperty.Address), MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapUserSolarPanelTemperature() {
            return this.ToDouble(base.MapParameterValueNumericDirect(base.Register.Get("Input.TSolarPanel")));
        }
        /// <summary>
        /// Output.Compressor1 and Output.Compressor2 are mapped only in the _USER group. No _GRAPH
        /// method reads either key.
        /// </summary>
        [ParameterMapping("_USER.Output.Compressor1", MappingAttrFlags.IncludeInIO, null, ItemProperty.IndicatorName, ItemProperty.StringValue, ItemProperty.AddOn, ItemProperty.LogicExpression, ItemProperty.Transform, ItemProperty.VariableProperties, ItemProperty.Units), MappingRegisterDependency("Output.Compressor1", ItemProperty.Address), MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapUserCompressor1Output() {
            return this.ToDouble(base.MapParameterValueNumericDirect(base.Register.Get("Output.Compressor1")));
        }
        /// <summary>
        /// Output registers go through the same numeric helper as input registers. The only
        /// difference between an input and an output parameter here is the key string, not the code
        /// path.
        /// </summary>
        [ParameterMapping("_USER.Output.Compressor2", MappingAttrFlags.IncludeInIO, null, ItemProperty.IndicatorName, ItemProperty.StringValue, ItemProperty.AddOn, ItemProperty.LogicExpression, ItemProperty.Transform, ItemProperty.VariableProperties, ItemProperty.Units), MappingRegisterDependency("Output.Compressor2", ItemProperty.Address), MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapUserCompressor2Output() {
            return this.ToDouble(base.MapParameterValueNumericDirect(base.Register.Get("Output.Compressor2")));
        }
        /// <summary>
        /// Output.CompVolt1 is a different key from Output.Compressor1, and each is read by its own
        /// method. Both groups map CompVolt1.
        /// </summary>
        [ParameterMapping("_USER.Output.CompVolt1", MappingAttrFlags.IncludeInIO, null, ItemProperty.IndicatorName, ItemProperty.StringValue, ItemProperty.AddOn, ItemProperty.LogicExpression, ItemProperty.Transform, ItemProperty.VariableProperties, ItemProperty.Units), MappingRegisterDependency("Output.CompVolt1", ItemProperty.Address), MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapUserCompressor1Voltage() {
            return this.ToDouble(base.MapParameterValueNumericDirect(base.Register.Get("Output.CompVolt1")));
        }
        /// <summary>
        /// Swapping this key with Output.CompVolt1, in either the attribute or the Get call, would
        /// exchange the two values without any error, because both run through the same helper and
        /// conversion.
        /// </summary>
        [ParameterMapping("_USER.Output.CompVolt2", MappingAttrFlags.IncludeInIO, null, ItemProperty.IndicatorName, ItemProperty.StringValue, ItemProperty.AddOn, ItemProperty.LogicExpression, ItemProperty.Transform, ItemProperty.VariableProperties, ItemProperty.Units), MappingRegisterDependency("Output.CompVolt2", ItemProperty.Address), MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapUserCompressor2Voltage() {
            return this.ToDouble(base.MapParameterValueNumericDirect(base.Register.Get("Output.CompVolt2")));
        }
        /// <summary>
        /// MappingHelperMethodDependency names the helper as a string literal, so renaming
        /// MapParameterValueNumericDirect is not tracked by the compiler here. The string must be
        /// edited together with the call in every method.
        /// </summary>
        [ParameterMapping("_USER.Output.Heater", MappingAttrFlags.IncludeInIO, null, ItemProperty.IndicatorName, ItemProperty.StringValue, ItemProperty.AddOn, ItemProperty.LogicExpression, ItemProperty.Transform, ItemProperty.VariableProperties, ItemProperty.Units), MappingRegisterDependency("Output.Heater", ItemProperty.Address), MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapUserHeaterOutput() {
            return this.ToDouble(base.MapParameterValueNumericDirect(base.Register.Get("Output.Heater")));
        }
        /// <summary>
        /// Output.HotTapWater is also read by MapGraphHotTapWaterOutput, so the two methods return
        /// values from the same register.
        /// </summary>
        [ParameterMapping("_USER.Output.HotTapWater", MappingAttrFlags.IncludeInIO, null, ItemProperty.IndicatorName, ItemProperty.StringValue, ItemProperty.AddOn, ItemProperty.LogicExpression, ItemProperty.Transform, ItemProperty.VariableProperties, ItemProperty.Units), MappingRegisterDependency("Output.HotTapWater", ItemProperty.Address), MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapUserHotTapWaterOutput() {
            return this.ToDouble(base.MapParameterValueNumericDirect(base.Register.Get("Output.HotTapWater")));
        }
        /// <summary>
        /// This is the last method of the _USER group. Its _GRAPH twin, MapGraphColdPumpVoltage,
        /// closes the class and reads the same Output.ColdPumpVolt key.
        /// </summary>
        [ParameterMapping("_USER.Output.ColdPumpVolt", MappingAttrFlags.IncludeInIO, null, ItemProperty.IndicatorName, ItemProperty.StringValue, ItemProperty.AddOn, ItemProperty.LogicExpression, ItemProperty.Transform, ItemProperty.VariableProperties, ItemProperty.Units), MappingRegisterDependency("Output.ColdPumpVolt", ItemProperty.Address), MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapUserColdPumpVoltage() {
            return this.ToDouble(base.MapParameterValueNumericDirect(base.Register.Get("Output.ColdPumpVolt")));
        }
        /// <summary>
        /// This starts the _GRAPH group. Input.THeatSupply, Input.THeatReturn, Input.TWaterTank,
        /// Input.Tamb, Input.Troom and Input.THeatTank are mapped only under _GRAPH, with no _USER
        /// method reading them.
        /// </summary>
        [ParameterMapping("_GRAPH.Input.THeatSupply", MappingAttrFlags.IncludeInIO, null, ItemProperty.IndicatorName, ItemProperty.StringValue, ItemProperty.AddOn, ItemProperty.LogicExpression, ItemProperty.Transform, ItemProperty.VariableProperties, ItemProperty.Units), MappingRegisterDependency("Input.THeatSupply", ItemProperty.Address), MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapGraphHeatSupplyTemperature() {
            return this.ToDouble(base.MapParameterValueNumericDirect(base.Register.Get("Input.THeatSupply")));
        }
        /// <summary>
        /// Each call performs its own Register.Get and helper call. This method keeps no result
        /// between calls, so two calls in a row both go through the full read path.
        /// </summary>
        [ParameterMapping("_GRAPH.Input.THeatReturn", MappingAttrFlags.IncludeInIO, null, ItemProperty.IndicatorName, ItemProperty.StringValue, ItemProperty.AddOn, ItemProperty.LogicExpression, ItemProperty.Transform, ItemProperty.VariableProperties, ItemProperty.Units), MappingRegisterDependency("Input.THeatReturn", ItemProperty.Address), MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapGraphHeatReturnTemperature() {
            return this.ToDouble(base.MapParameterValueNumericDirect(base.Register.Get("Input.THeatReturn")));
        }
        /// <summary>
        /// Input.TWaterTank and Input.THeatTank are separate keys read by separate methods, even
        /// though both are _GRAPH-only.
        /// </summary>
        [ParameterMapping("_GRAPH.Input.TWaterTank", MappingAttrFlags.IncludeInIO, null, ItemProperty.IndicatorName, ItemProperty.StringValue, ItemProperty.AddOn, ItemProperty.LogicExpression, ItemProperty.Transform, ItemProperty.VariableProperties, ItemProperty.Units), MappingRegisterDependency("Input.TWaterTank", ItemProperty.Address), MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapGraphWaterTankTemperature() {
            return this.ToDouble(base.MapParameterValueNumericDirect(base.Register.Get("Input.TWaterTank")));
        }
        /// <summary>
        /// The same single-register path applies here. No other parameter is combined into the
        /// value, so the result depends only on Input.Tamb and the helper.
        /// </summary>
        [ParameterMapping("_GRAPH.Input.Tamb", MappingAttrFlags.IncludeInIO, null, ItemProperty.IndicatorName, ItemProperty.StringValue, ItemProperty.AddOn, ItemProperty.LogicExpression, ItemProperty.Transform, ItemProperty.VariableProperties, ItemProperty.Units), MappingRegisterDependency("Input.Tamb", ItemProperty.Address), MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapGraphAmbientTemperature() {
            return this.ToDouble(base.MapParameterValueNumericDirect(base.Register.Get("Input.Tamb")));
        }
        /// <summary>
        /// Input.Troom is mapped under _GRAPH alone. Exposing it to the _USER group would take a
        /// new method with a _USER.Input.Troom attribute and the same body.
        /// </summary>
        [ParameterMapping("_GRAPH.Input.Troom", MappingAttrFlags.IncludeInIO, null, ItemProperty.IndicatorName, ItemProperty.StringValue, ItemProperty.AddOn, ItemProperty.LogicExpression, ItemProperty.Transform, ItemProperty.VariableProperties, ItemProperty.Units), MappingRegisterDependency("Input.Troom", ItemProperty.Address), MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapGraphRoomTemperature() {
            return this.ToDouble(base.MapParameterValueNumericDirect(base.Register.Get("Input.Troom")));
        }
        /// <summary>
        /// This is the last of the _GRAPH-only inputs. The methods after it mirror _USER methods
        /// key for key.
        /// </summary>
        [ParameterMapping("_GRAPH.Input.THeatTank", MappingAttrFlags.IncludeInIO, null, ItemProperty.IndicatorName, ItemProperty.StringValue, ItemProperty.AddOn, ItemProperty.LogicExpression, ItemProperty.Transform, ItemProperty.VariableProperties, ItemProperty.Units), MappingRegisterDependency("Input.THeatTank", ItemProperty.Address), MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapGraphHeatTankTemperature() {
            return this.ToDouble(base.MapParameterValueNumericDirect(base.Register.Get("Input.THeatTank")));
        }
        /// <summary>
        /// This method reads the same Input.TColdSupply key as MapUserColdSupplyTemperature, and
        /// everything but the ParameterMapping name is identical.
        /// </summary>
        [ParameterMapping("_GRAPH.Input.TColdSupply", MappingAttrFlags.IncludeInIO, null, ItemProperty.IndicatorName, ItemProperty.StringValue, ItemProperty.AddOn, ItemProperty.LogicExpression, ItemProperty.Transform, ItemProperty.VariableProperties, ItemProperty.Units), MappingRegisterDependency("Input.TColdSupply", ItemProperty.Address), MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapGraphColdSupplyTemperature() {
            return this.ToDouble(base.MapParameterValueNumericDirect(base.Register.Get("Input.TColdSupply")));
        }
        /// <summary>
        /// This shares Input.TColdReturn with MapUserColdReturnTemperature. Each group's method
        /// reads the register independently rather than calling its counterpart.
        /// </summary>
        [ParameterMapping("_GRAPH.Input.TColdReturn", MappingAttrFlags.IncludeInIO, null, ItemProperty.IndicatorName, ItemProperty.StringValue, ItemProperty.AddOn, ItemProperty.LogicExpression, ItemProperty.Transform, ItemProperty.VariableProperties, ItemProperty.Units), MappingRegisterDependency("Input.TColdReturn", ItemProperty.Address), MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapGraphColdReturnTemperature() {
            return this.ToDouble(base.MapParameterValueNumericDirect(base.Register.Get("Input.TColdReturn")));
        }
        /// <summary>
        /// This shares Input.Tevap with the _USER group's MapUserEvaporatorTemperature.
        /// </summary>
        [ParameterMapping("_GRAPH.Input.Tevap", MappingAttrFlags.IncludeInIO, null, ItemProperty.IndicatorName, ItemProperty.StringValue, ItemProperty.AddOn, ItemProperty.LogicExpression, ItemProperty.Transform, ItemProperty.VariableProperties, ItemProperty.Units), MappingRegisterDependency("Input.Tevap", ItemProperty.Address), MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapGraphEvaporatorTemperature() {
            return this.ToDouble(base.MapParameterValueNumericDirect(base.Register.Get("Input.Tevap")));
        }
        /// <summary>
        /// This shares Input.TSolarWater with MapUserSolarWaterTemperature. A key change here
        /// without the matching change there would split the two groups onto different registers.
        /// </summary>
        [ParameterMapping("_GRAPH.Input.TSolarWater", MappingAttrFlags.IncludeInIO, null, ItemProperty.IndicatorName, ItemProperty.StringValue, ItemProperty.AddOn, ItemProperty.LogicExpression, ItemProperty.Transform, ItemProperty.VariableProperties, ItemProperty.Units), MappingRegisterDependency("Input.TSolarWater", ItemProperty.Address), MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapGraphSolarWaterTemperature() {
            return this.ToDouble(base.MapParameterValueNumericDirect(base.Register.Get("Input.TSolarWater")));
        }
        /// <summary>
        /// This shares Input.TSolarPanel with MapUserSolarPanelTemperature.
        /// </summary>
        [ParameterMapping("_GRAPH.Input.TSolarPanel", MappingAttrFlags.IncludeInIO, null, ItemProperty.IndicatorName, ItemProperty.StringValue, ItemProperty.AddOn, ItemProperty.LogicExpression, ItemProperty.Transform, ItemProperty.VariableProperties, ItemProperty.Units), MappingRegisterDependency("Input.TSolarPanel", ItemProperty.Address), MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapGraphSolarPanelTemperature() {
            return this.ToDouble(base.MapParameterValueNumericDirect(base.Register.Get("Input.TSolarPanel")));
        }
        /// <summary>
        /// The _GRAPH group maps the CompVolt outputs but not the Compressor outputs, so this
        /// method and the next are its only compressor-related parameters.
        /// </summary>
        [ParameterMapping("_GRAPH.Output.CompVolt1", MappingAttrFlags.IncludeInIO, null, ItemProperty.IndicatorName, ItemProperty.StringValue, ItemProperty.AddOn, ItemProperty.LogicExpression, ItemProperty.Transform, ItemProperty.VariableProperties, ItemProperty.Units), MappingRegisterDependency("Output.CompVolt1", ItemProperty.Address), MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapGraphCompressor1Voltage() {
            return this.ToDouble(base.MapParameterValueNumericDirect(base.Register.Get("Output.CompVolt1")));
        }
        /// <summary>
        /// This reads Output.CompVolt2, the same key as MapUserCompressor2Voltage.
        /// </summary>
        [ParameterMapping("_GRAPH.Output.CompVolt2", MappingAttrFlags.IncludeInIO, null, ItemProperty.IndicatorName, ItemProperty.StringValue, ItemProperty.AddOn, ItemProperty.LogicExpression, ItemProperty.Transform, ItemProperty.VariableProperties, ItemProperty.Units), MappingRegisterDependency("Output.CompVolt2", ItemProperty.Address), MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapGraphCompressor2Voltage() {
            return this.ToDouble(base.MapParameterValueNumericDirect(base.Register.Get("Output.CompVolt2")));
        }
        /// <summary>
        /// This reads Output.Heater, the same key as MapUserHeaterOutput, with the same flag and
        /// ItemProperty list.
        /// </summary>
        [ParameterMapping("_GRAPH.Output.Heater", MappingAttrFlags.IncludeInIO, null, ItemProperty.IndicatorName, ItemProperty.StringValue, ItemProperty.AddOn, ItemProperty.LogicExpression, ItemProperty.Transform, ItemProperty.VariableProperties, ItemProperty.Units), MappingRegisterDependency("Output.Heater", ItemProperty.Address), MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapGraphHeaterOutput() {
            return this.ToDouble(base.MapParameterValueNumericDirect(base.Register.Get("Output.Heater")));
        }
        /// <summary>
        /// This reads Output.HotTapWater, the same key as MapUserHotTapWaterOutput.
        /// </summary>
        [ParameterMapping("_GRAPH.Output.HotTapWater", MappingAttrFlags.IncludeInIO, null, ItemProperty.IndicatorName, ItemProperty.StringValue, ItemProperty.AddOn, ItemProperty.LogicExpression, ItemProperty.Transform, ItemProperty.VariableProperties, ItemProperty.Units), MappingRegisterDependency("Output.HotTapWater", ItemProperty.Address), MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapGraphHotTapWaterOutput() {
            return this.ToDouble(base.MapParameterValueNumericDirect(base.Register.Get("Output.HotTapWater")));
        }
        [ParameterMapping("_GRAPH.Output.ColdPumpVolt", MappingAttrFlags.IncludeInIO, null, ItemProperty.IndicatorName, ItemProperty.StringValue, ItemProperty.AddOn, ItemProperty.LogicExpression, ItemProperty.Transform, ItemProperty.VariableProperties, ItemProperty.Units), MappingRegisterDependency("Output.ColdPumpVolt", ItemProperty.Address), MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapGraphColdPumpVoltage() {
            return this.ToDouble(base.MapParameterValueNumericDirect(base.Register.Get("Output.ColdPumpVolt")));
        }
    }

}
