namespace Ixnemex.LMC320DALROTIX.Mapping {
    using Ixnemex.Mapping.Mapping;
    using Ixnemex.Core.Mapping;
    
    
    /// <summary>
    /// Maps one touch-panel model's parameters onto controller registers for this device profile.
    /// Every method reads exactly one register, passes it through MapParameterValueNumericDirect,
    /// and returns the result as a double with no scaling, offset or clamping. The identity string
    /// is kept exactly as written.
    /// </summary>
    // (identity declared once, on the half with the constructor) [MappingLibraryIdentityAttribute("e5188efbffde2fdc5d16252b21d42cb782c52527", CodeGenTime.AtCompileTime, "BEST", "HMI350TW")]
    public partial class BEST_HMI350TW_LMC320DALROTIXLeLocMappingLibrary : LMC320DALROTIXMappingLibrary {
        
        /// <summary>
        /// The "_USER." twin of MapGraphColdPumpVolt further down. Both read Output.ColdPumpVolt,
        /// so the two parameters report the same register, but a change made here is not picked up
        /// by the graph version. The flag, the null argument and the seven ItemProperty values are
        /// the same as on every other mapping in this class; only the parameter name differs.
        /// </summary>
        [ParameterMappingAttribute("_USER.Output.ColdPumpVolt", Ixnemex.Mapping.Models.MappingAttrFlags.IsAlwaysMapped, null, Ixnemex.Core.Mapping.ItemProperty.Alarm, Ixnemex.Core.Mapping.ItemProperty.AnalogDigitalIndication, Ixnemex.Core.Mapping.ItemProperty.ControlExpression, Ixnemex.Core.Mapping.ItemProperty.DefaultValue, Ixnemex.Core.Mapping.ItemProperty.MaxValue, Ixnemex.Core.Mapping.ItemProperty.MinValue, Ixnemex.Core.Mapping.ItemProperty.Unit)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependencyAttribute("Output.ColdPumpVolt", Ixnemex.Core.Mapping.ItemProperty.Value)]
        public double MapUserColdPumpVolt() {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Output.ColdPumpVolt")));
        }
        
        /// <summary>
        /// Stripping the "_GRAPH." prefix from "_GRAPH.Input.THeatSupply" gives
        /// "Input.THeatSupply", the register read below. Every mapping here follows this naming
        /// rule, so it is a quick way to check a new entry.
        /// </summary>
        [ParameterMappingAttribute("_GRAPH.Input.THeatSupply", Ixnemex.Mapping.Models.MappingAttrFlags.IsAlwaysMapped, null, Ixnemex.Core.Mapping.ItemProperty.Alarm, Ixnemex.Core.Mapping.ItemProperty.AnalogDigitalIndication, Ixnemex.Core.Mapping.ItemProperty.ControlExpression, Ixnemex.Core.Mapping.ItemProperty.DefaultValue, Ixnemex.Core.Mapping.ItemProperty.MaxValue, Ixnemex.Core.Mapping.ItemProperty.MinValue, Ixnemex.Core.Mapping.ItemProperty.Unit)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependencyAttribute("Input.THeatSupply", Ixnemex.Core.Mapping.ItemProperty.Value)]
        public double MapHeatSupplyTemp() {
            // Each body here reads exactly one register and declares exactly one
            // MappingRegisterDependencyAttribute, on its Value property. A body that read a second
            // register would no longer match its declared dependencies.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.THeatSupply")));
        }
        
        /// <summary>
        /// The order of the three attributes varies from method to method (compare MapWaterTankTemp
        /// below). C# gives no meaning to the order in which attributes are written.
        /// </summary>
        [ParameterMappingAttribute("_GRAPH.Input.THeatReturn", Ixnemex.Mapping.Models.MappingAttrFlags.IsAlwaysMapped, null, Ixnemex.Core.Mapping.ItemProperty.Alarm, Ixnemex.Core.Mapping.ItemProperty.AnalogDigitalIndication, Ixnemex.Core.Mapping.ItemProperty.ControlExpression, Ixnemex.Core.Mapping.ItemProperty.DefaultValue, Ixnemex.Core.Mapping.ItemProperty.MaxValue, Ixnemex.Core.Mapping.ItemProperty.MinValue, Ixnemex.Core.Mapping.ItemProperty.Unit)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependencyAttribute("Input.THeatReturn", Ixnemex.Core.Mapping.ItemProperty.Value)]
        public double MapHeatReturnTemp() {
            // Same read pattern as the supply temperature above, against "Input.THeatReturn".
            // Nothing in this class combines the two readings; each method returns its own
            // register only.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.THeatReturn")));
        }
        
        /// <summary>
        /// Here the helper dependency comes first and the parameter mapping last. The set of
        /// attributes is still the same three used on every method.
        /// </summary>
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependencyAttribute("Input.TWaterTank", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [ParameterMappingAttribute("_GRAPH.Input.TWaterTank", Ixnemex.Mapping.Models.MappingAttrFlags.IsAlwaysMapped, null, Ixnemex.Core.Mapping.ItemProperty.Alarm, Ixnemex.Core.Mapping.ItemProperty.AnalogDigitalIndication, Ixnemex.Core.Mapping.ItemProperty.ControlExpression, Ixnemex.Core.Mapping.ItemProperty.DefaultValue, Ixnemex.Core.Mapping.ItemProperty.MaxValue, Ixnemex.Core.Mapping.ItemProperty.MinValue, Ixnemex.Core.Mapping.ItemProperty.Unit)]
        public double MapWaterTankTemp() {
            // "Input.TWaterTank" appears three times for this method: inside the "_GRAPH."
            // parameter name, in the register dependency, and here. All three must change
            // together.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.TWaterTank")));
        }
        
        /// <summary>
        /// Register names keep their own casing, as in "Input.Tamb" with lower-case "amb" next to
        /// "Input.THeatTank". Copy the string exactly when adding or renaming rather than
        /// normalising it.
        /// </summary>
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependencyAttribute("Input.Tamb", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [ParameterMappingAttribute("_GRAPH.Input.Tamb", Ixnemex.Mapping.Models.MappingAttrFlags.IsAlwaysMapped, null, Ixnemex.Core.Mapping.ItemProperty.Alarm, Ixnemex.Core.Mapping.ItemProperty.AnalogDigitalIndication, Ixnemex.Core.Mapping.ItemProperty.ControlExpression, Ixnemex.Core.Mapping.ItemProperty.DefaultValue, Ixnemex.Core.Mapping.ItemProperty.MaxValue, Ixnemex.Core.Mapping.ItemProperty.MinValue, Ixnemex.Core.Mapping.ItemProperty.Unit)]
        public double MapAmbientTemp() {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.Tamb")));
        }
        
        /// <summary>
        /// "_GRAPH.Input.Troom" follows the same prefix rule: removing "_GRAPH." leaves
        /// "Input.Troom", the register read in the body.
        /// </summary>
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("_GRAPH.Input.Troom", Ixnemex.Mapping.Models.MappingAttrFlags.IsAlwaysMapped, null, Ixnemex.Core.Mapping.ItemProperty.Alarm, Ixnemex.Core.Mapping.ItemProperty.AnalogDigitalIndication, Ixnemex.Core.Mapping.ItemProperty.ControlExpression, Ixnemex.Core.Mapping.ItemProperty.DefaultValue, Ixnemex.Core.Mapping.ItemProperty.MaxValue, Ixnemex.Core.Mapping.ItemProperty.MinValue, Ixnemex.Core.Mapping.ItemProperty.Unit)]
        [MappingRegisterDependencyAttribute("Input.Troom", Ixnemex.Core.Mapping.ItemProperty.Value)]
        public double MapRoomTemp() {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.Troom")));
        }
        
        /// <summary>
        /// Heat-tank mapping, separate from MapWaterTankTemp despite the similar method names. It
        /// reads "Input.THeatTank", not "Input.TWaterTank".
        /// </summary>
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependencyAttribute("Input.THeatTank", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [ParameterMappingAttribute("_GRAPH.Input.THeatTank", Ixnemex.Mapping.Models.MappingAttrFlags.IsAlwaysMapped, null, Ixnemex.Core.Mapping.ItemProperty.Alarm, Ixnemex.Core.Mapping.ItemProperty.AnalogDigitalIndication, Ixnemex.Core.Mapping.ItemProperty.ControlExpression, Ixnemex.Core.Mapping.ItemProperty.DefaultValue, Ixnemex.Core.Mapping.ItemProperty.MaxValue, Ixnemex.Core.Mapping.ItemProperty.MinValue, Ixnemex.Core.Mapping.ItemProperty.Unit)]
        public double MapHeatTankTemp() {
            // One register, one helper, one conversion. The MappingHelperMethodDependencyAttribute
            // names the helper as text, so switching to a different helper here means updating
            // that string too.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.THeatTank")));
        }
        
        /// <summary>
        /// Cold-side counterpart of MapHeatSupplyTemp, with the same shape but reading register
        /// "Input.TColdSupply".
        /// </summary>
        [MappingRegisterDependencyAttribute("Input.TColdSupply", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("_GRAPH.Input.TColdSupply", Ixnemex.Mapping.Models.MappingAttrFlags.IsAlwaysMapped, null, Ixnemex.Core.Mapping.ItemProperty.Alarm, Ixnemex.Core.Mapping.ItemProperty.AnalogDigitalIndication, Ixnemex.Core.Mapping.ItemProperty.ControlExpression, Ixnemex.Core.Mapping.ItemProperty.DefaultValue, Ixnemex.Core.Mapping.ItemProperty.MaxValue, Ixnemex.Core.Mapping.ItemProperty.MinValue, Ixnemex.Core.Mapping.ItemProperty.Unit)]
        public double MapColdSupplyTemp() {
            // The full chain for this entry: the attribute declares "_GRAPH.Input.TColdSupply",
            // the body reads "Input.TColdSupply", and the caller receives the helper's result as a
            // double.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.TColdSupply")));
        }
        
        /// <summary>
        /// Together with MapColdSupplyTemp this forms the supply and return pair on the cold side,
        /// as MapHeatSupplyTemp and MapHeatReturnTemp do on the heat side. Each of the four methods
        /// reads its own register.
        /// </summary>
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("_GRAPH.Input.TColdReturn", Ixnemex.Mapping.Models.MappingAttrFlags.IsAlwaysMapped, null, Ixnemex.Core.Mapping.ItemProperty.Alarm, Ixnemex.Core.Mapping.ItemProperty.AnalogDigitalIndication, Ixnemex.Core.Mapping.ItemProperty.ControlExpression, Ixnemex.Core.Mapping.ItemProperty.DefaultValue, Ixnemex.Core.Mapping.ItemProperty.MaxValue, Ixnemex.Core.Mapping.ItemProperty.MinValue, Ixnemex.Core.Mapping.ItemProperty.Unit)]
        [MappingRegisterDependencyAttribute("Input.TColdReturn", Ixnemex.Core.Mapping.ItemProperty.Value)]
        public double MapColdReturnTemp() {
            // Reads only "Input.TColdReturn"; no value from the cold supply mapping is used.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.TColdReturn")));
        }
        
        /// <summary>
        /// Evaporator mapping. The register short name "Tevap" is lower case after the T, unlike
        /// "TColdReturn" above, so match it letter for letter.
        /// </summary>
        [ParameterMappingAttribute("_GRAPH.Input.Tevap", Ixnemex.Mapping.Models.MappingAttrFlags.IsAlwaysMapped, null, Ixnemex.Core.Mapping.ItemProperty.Alarm, Ixnemex.Core.Mapping.ItemProperty.AnalogDigitalIndication, Ixnemex.Core.Mapping.ItemProperty.ControlExpression, Ixnemex.Core.Mapping.ItemProperty.DefaultValue, Ixnemex.Core.Mapping.ItemProperty.MaxValue, Ixnemex.Core.Mapping.ItemProperty.MinValue, Ixnemex.Core.Mapping.ItemProperty.Unit)]
        [MappingRegisterDependencyAttribute("Input.Tevap", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapEvaporatorTemp() {
            // Same inside-out chain as every other mapping here, applied to "Input.Tevap".
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.Tevap")));
        }
        
        /// <summary>
        /// "Input.TSolarWater" and "Input.TSolarPanel" below are separate registers with separate
        /// "_GRAPH." parameters. Neither method reads the other's register.
        /// </summary>
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependencyAttribute("Input.TSolarWater", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [ParameterMappingAttribute("_GRAPH.Input.TSolarWater", Ixnemex.Mapping.Models.MappingAttrFlags.IsAlwaysMapped, null, Ixnemex.Core.Mapping.ItemProperty.Alarm, Ixnemex.Core.Mapping.ItemProperty.AnalogDigitalIndication, Ixnemex.Core.Mapping.ItemProperty.ControlExpression, Ixnemex.Core.Mapping.ItemProperty.DefaultValue, Ixnemex.Core.Mapping.ItemProperty.MaxValue, Ixnemex.Core.Mapping.ItemProperty.MinValue, Ixnemex.Core.Mapping.ItemProperty.Unit)]
        public double MapSolarWaterTemp() {
            // The register string here and in MappingRegisterDependencyAttribute above are the
            // same literal, "Input.TSolarWater".
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.TSolarWater")));
        }
        
        /// <summary>
        /// Solar panel mapping, following the same prefix rule: "_GRAPH.Input.TSolarPanel" minus
        /// "_GRAPH." gives "Input.TSolarPanel".
        /// </summary>
        [ParameterMappingAttribute("_GRAPH.Input.TSolarPanel", Ixnemex.Mapping.Models.MappingAttrFlags.IsAlwaysMapped, null, Ixnemex.Core.Mapping.ItemProperty.Alarm, Ixnemex.Core.Mapping.ItemProperty.AnalogDigitalIndication, Ixnemex.Core.Mapping.ItemProperty.ControlExpression, Ixnemex.Core.Mapping.ItemProperty.DefaultValue, Ixnemex.Core.Mapping.ItemProperty.MaxValue, Ixnemex.Core.Mapping.ItemProperty.MinValue, Ixnemex.Core.Mapping.ItemProperty.Unit)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependencyAttribute("Input.TSolarPanel", Ixnemex.Core.Mapping.ItemProperty.Value)]
        public double MapSolarPanelTemp() {
            // Returns the helper's result for "Input.TSolarPanel" converted to double.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.TSolarPanel")));
        }
        
        /// <summary>
        /// First of the Output registers mapped under "_GRAPH.". "Output.CompVolt1" and
        /// "Output.CompVolt2" are read by separate methods, and the numeric suffix appears in both
        /// the register name and the method name.
        /// </summary>
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependencyAttribute("Output.CompVolt1", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [ParameterMappingAttribute("_GRAPH.Output.CompVolt1", Ixnemex.Mapping.Models.MappingAttrFlags.IsAlwaysMapped, null, Ixnemex.Core.Mapping.ItemProperty.Alarm, Ixnemex.Core.Mapping.ItemProperty.AnalogDigitalIndication, Ixnemex.Core.Mapping.ItemProperty.ControlExpression, Ixnemex.Core.Mapping.ItemProperty.DefaultValue, Ixnemex.Core.Mapping.ItemProperty.MaxValue, Ixnemex.Core.Mapping.ItemProperty.MinValue, Ixnemex.Core.Mapping.ItemProperty.Unit)]
        public double MapCompressor1Volt() {
            // Reads only "Output.CompVolt1"; the second compressor has its own method below.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Output.CompVolt1")));
        }
        
        /// <summary>
        /// Mirrors MapCompressor1Volt with suffix 2 throughout: parameter, register dependency and
        /// register read.
        /// </summary>
        [ParameterMappingAttribute("_GRAPH.Output.CompVolt2", Ixnemex.Mapping.Models.MappingAttrFlags.IsAlwaysMapped, null, Ixnemex.Core.Mapping.ItemProperty.Alarm, Ixnemex.Core.Mapping.ItemProperty.AnalogDigitalIndication, Ixnemex.Core.Mapping.ItemProperty.ControlExpression, Ixnemex.Core.Mapping.ItemProperty.DefaultValue, Ixnemex.Core.Mapping.ItemProperty.MaxValue, Ixnemex.Core.Mapping.ItemProperty.MinValue, Ixnemex.Core.Mapping.ItemProperty.Unit)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependencyAttribute("Output.CompVolt2", Ixnemex.Core.Mapping.ItemProperty.Value)]
        public double MapCompressor2Volt() {
            // If a suffix is changed here, all three strings for this method must change with it,
            // or the parameter will report the other compressor's register.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Output.CompVolt2")));
        }
        
        /// <summary>
        /// The same helper serves every register in this class, whether it is named as a
        /// temperature, a voltage or an output such as "Output.Heater".
        /// </summary>
        [ParameterMappingAttribute("_GRAPH.Output.Heater", Ixnemex.Mapping.Models.MappingAttrFlags.IsAlwaysMapped, null, Ixnemex.Core.Mapping.ItemProperty.Alarm, Ixnemex.Core.Mapping.ItemProperty.AnalogDigitalIndication, Ixnemex.Core.Mapping.ItemProperty.ControlExpression, Ixnemex.Core.Mapping.ItemProperty.DefaultValue, Ixnemex.Core.Mapping.ItemProperty.MaxValue, Ixnemex.Core.Mapping.ItemProperty.MinValue, Ixnemex.Core.Mapping.ItemProperty.Unit)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependencyAttribute("Output.Heater", Ixnemex.Core.Mapping.ItemProperty.Value)]
        public double MapHeaterOutput() {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Output.Heater")));
        }
        
        /// <summary>
        /// Here the register dependency comes first and the helper dependency last; the set of
        /// attributes is unchanged.
        /// </summary>
        [MappingRegisterDependencyAttribute("Output.HotTapWater", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [ParameterMappingAttribute("_GRAPH.Output.HotTapWater", Ixnemex.Mapping.Models.MappingAttrFlags.IsAlwaysMapped, null, Ixnemex.Core.Mapping.ItemProperty.Alarm, Ixnemex.Core.Mapping.ItemProperty.AnalogDigitalIndication, Ixnemex.Core.Mapping.ItemProperty.ControlExpression, Ixnemex.Core.Mapping.ItemProperty.DefaultValue, Ixnemex.Core.Mapping.ItemProperty.MaxValue, Ixnemex.Core.Mapping.ItemProperty.MinValue, Ixnemex.Core.Mapping.ItemProperty.Unit)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapHotTapWaterOutput() {
            // Reads "Output.HotTapWater", the register named in the "_GRAPH.Output.HotTapWater"
            // parameter once the prefix is removed.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Output.HotTapWater")));
        }
        
        /// <summary>
        /// The "_GRAPH." twin of MapUserColdPumpVolt at the top of the class. Both declare and read
        /// Output.ColdPumpVolt, so a register rename must be applied to both methods.
        /// </summary>
        [ParameterMappingAttribute("_GRAPH.Output.ColdPumpVolt", Ixnemex.Mapping.Models.MappingAttrFlags.IsAlwaysMapped, null, Ixnemex.Core.Mapping.ItemProperty.Alarm, Ixnemex.Core.Mapping.ItemProperty.AnalogDigitalIndication, Ixnemex.Core.Mapping.ItemProperty.ControlExpression, Ixnemex.Core.Mapping.ItemProperty.DefaultValue, Ixnemex.Core.Mapping.ItemProperty.MaxValue, Ixnemex.Core.Mapping.ItemProperty.MinValue, Ixnemex.Core.Mapping.ItemProperty.Unit)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependencyAttribute("Output.ColdPumpVolt", Ixnemex.Core.Mapping.ItemProperty.Value)]
        public double MapGraphColdPumpVolt() {
            // Identical body to MapUserColdPumpVolt; only the ParameterMappingAttribute name
            // separates the two parameters.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Output.ColdPumpVolt")));
        }
        
        /// <summary>
        /// "Output.Compressor1" is a different register from "Output.CompVolt1" read by
        /// MapCompressor1Volt. Keep the two apart when editing, since the names differ only in
        /// their middle part.
        /// </summary>
        [ParameterMappingAttribute("_GRAPH.Output.Compressor1", Ixnemex.Mapping.Models.MappingAttrFlags.IsAlwaysMapped, null, Ixnemex.Core.Mapping.ItemProperty.Alarm, Ixnemex.Core.Mapping.ItemProperty.AnalogDigitalIndication, Ixnemex.Core.Mapping.ItemProperty.ControlExpression, Ixnemex.Core.Mapping.ItemProperty.DefaultValue, Ixnemex.Core.Mapping.ItemProperty.MaxValue, Ixnemex.Core.Mapping.ItemProperty.MinValue, Ixnemex.Core.Mapping.ItemProperty.Unit)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependencyAttribute("Output.Compressor1", Ixnemex.Core.Mapping.ItemProperty.Value)]
        public double MapCompressor1Output() {
            // Reads "Output.Compressor1" only.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Output.Compressor1")));
        }
        
        /// <summary>
        /// Second-compressor counterpart of MapCompressor1Output, with suffix 2 in the parameter,
        /// the register dependency and the read.
        /// </summary>
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependencyAttribute("Output.Compressor2", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [ParameterMappingAttribute("_GRAPH.Output.Compressor2", Ixnemex.Mapping.Models.MappingAttrFlags.IsAlwaysMapped, null, Ixnemex.Core.Mapping.ItemProperty.Alarm, Ixnemex.Core.Mapping.ItemProperty.AnalogDigitalIndication, Ixnemex.Core.Mapping.ItemProperty.ControlExpression, Ixnemex.Core.Mapping.ItemProperty.DefaultValue, Ixnemex.Core.Mapping.ItemProperty.MaxValue, Ixnemex.Core.Mapping.ItemProperty.MinValue, Ixnemex.Core.Mapping.ItemProperty.Unit)]
        public double MapCompressor2Output() {
            // Reads "Output.Compressor2", distinct from "Output.CompVolt2" used by
            // MapCompressor2Volt.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Output.Compressor2")));
        }
        
        /// <summary>
        /// Start of the EEVCtrl group. SuperHeatAct, Tdew and Tsuc each have a "_GRAPH." mapping
        /// here and a "_USER." mapping at the end of the class that reads the same register.
        /// </summary>
        [MappingRegisterDependencyAttribute("EEVCtrl.SuperHeatAct", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("_GRAPH.EEVCtrl.SuperHeatAct", Ixnemex.Mapping.Models.MappingAttrFlags.IsAlwaysMapped, null, Ixnemex.Core.Mapping.ItemProperty.Alarm, Ixnemex.Core.Mapping.ItemProperty.AnalogDigitalIndication, Ixnemex.Core.Mapping.ItemProperty.ControlExpression, Ixnemex.Core.Mapping.ItemProperty.DefaultValue, Ixnemex.Core.Mapping.ItemProperty.MaxValue, Ixnemex.Core.Mapping.ItemProperty.MinValue, Ixnemex.Core.Mapping.ItemProperty.Unit)]
        public double MapGraphEevSuperHeatAct() {
            // Same register as MapUserEevSuperHeatAct. The two bodies are separate copies, so an
            // edit to one does not reach the other.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("EEVCtrl.SuperHeatAct")));
        }
        
        /// <summary>
        /// Graph mapping for "EEVCtrl.Tdew"; its "_USER." twin is MapUserEevDewTemp.
        /// </summary>
        [ParameterMappingAttribute("_GRAPH.EEVCtrl.Tdew", Ixnemex.Mapping.Models.MappingAttrFlags.IsAlwaysMapped, null, Ixnemex.Core.Mapping.ItemProperty.Alarm, Ixnemex.Core.Mapping.ItemProperty.AnalogDigitalIndication, Ixnemex.Core.Mapping.ItemProperty.ControlExpression, Ixnemex.Core.Mapping.ItemProperty.DefaultValue, Ixnemex.Core.Mapping.ItemProperty.MaxValue, Ixnemex.Core.Mapping.ItemProperty.MinValue, Ixnemex.Core.Mapping.ItemProperty.Unit)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependencyAttribute("EEVCtrl.Tdew", Ixnemex.Core.Mapping.ItemProperty.Value)]
        public double MapGraphEevDewTemp() {
            // Reads "EEVCtrl.Tdew" and returns it as a double, exactly as the user-side method
            // does.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("EEVCtrl.Tdew")));
        }
        
        /// <summary>
        /// Graph mapping for "EEVCtrl.Tsuc"; its "_USER." twin is MapUserEevSuctionTemp.
        /// </summary>
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependencyAttribute("EEVCtrl.Tsuc", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [ParameterMappingAttribute("_GRAPH.EEVCtrl.Tsuc", Ixnemex.Mapping.Models.MappingAttrFlags.IsAlwaysMapped, null, Ixnemex.Core.Mapping.ItemProperty.Alarm, Ixnemex.Core.Mapping.ItemProperty.AnalogDigitalIndication, Ixnemex.Core.Mapping.ItemProperty.ControlExpression, Ixnemex.Core.Mapping.ItemProperty.DefaultValue, Ixnemex.Core.Mapping.ItemProperty.MaxValue, Ixnemex.Core.Mapping.ItemProperty.MinValue, Ixnemex.Core.Mapping.ItemProperty.Unit)]
        public double MapGraphEevSuctionTemp() {
            // Reads "EEVCtrl.Tsuc"; the helper and conversion match the user-side method.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("EEVCtrl.Tsuc")));
        }
        
        /// <summary>
        /// "EEVCtrl.Tdis" is mapped only under "_GRAPH."; no "_USER." method in this class reads
        /// it.
        /// </summary>
        [ParameterMappingAttribute("_GRAPH.EEVCtrl.Tdis", Ixnemex.Mapping.Models.MappingAttrFlags.IsAlwaysMapped, null, Ixnemex.Core.Mapping.ItemProperty.Alarm, Ixnemex.Core.Mapping.ItemProperty.AnalogDigitalIndication, Ixnemex.Core.Mapping.ItemProperty.ControlExpression, Ixnemex.Core.Mapping.ItemProperty.DefaultValue, Ixnemex.Core.Mapping.ItemProperty.MaxValue, Ixnemex.Core.Mapping.ItemProperty.MinValue, Ixnemex.Core.Mapping.ItemProperty.Unit)]
        [MappingRegisterDependencyAttribute("EEVCtrl.Tdis", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapEevDischargeTemp() {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("EEVCtrl.Tdis")));
        }
        
        /// <summary>
        /// Like Tdis, "EEVCtrl.EEVSetp" has a "_GRAPH." mapping only in this class.
        /// </summary>
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("_GRAPH.EEVCtrl.EEVSetp", Ixnemex.Mapping.Models.MappingAttrFlags.IsAlwaysMapped, null, Ixnemex.Core.Mapping.ItemProperty.Alarm, Ixnemex.Core.Mapping.ItemProperty.AnalogDigitalIndication, Ixnemex.Core.Mapping.ItemProperty.ControlExpression, Ixnemex.Core.Mapping.ItemProperty.DefaultValue, Ixnemex.Core.Mapping.ItemProperty.MaxValue, Ixnemex.Core.Mapping.ItemProperty.MinValue, Ixnemex.Core.Mapping.ItemProperty.Unit)]
        [MappingRegisterDependencyAttribute("EEVCtrl.EEVSetp", Ixnemex.Core.Mapping.ItemProperty.Value)]
        public double MapEevSetpoint() {
            // Returns the register value as a double and does not write anything back.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("EEVCtrl.EEVSetp")));
        }
        
        /// <summary>
        /// First of the "_USER." EEVCtrl mappings. It reads the same "EEVCtrl.SuperHeatAct"
        /// register as MapGraphEevSuperHeatAct, under a different parameter name.
        /// </summary>
        [ParameterMappingAttribute("_USER.EEVCtrl.SuperHeatAct", Ixnemex.Mapping.Models.MappingAttrFlags.IsAlwaysMapped, null, Ixnemex.Core.Mapping.ItemProperty.Alarm, Ixnemex.Core.Mapping.ItemProperty.AnalogDigitalIndication, Ixnemex.Core.Mapping.ItemProperty.ControlExpression, Ixnemex.Core.Mapping.ItemProperty.DefaultValue, Ixnemex.Core.Mapping.ItemProperty.MaxValue, Ixnemex.Core.Mapping.ItemProperty.MinValue, Ixnemex.Core.Mapping.ItemProperty.Unit)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependencyAttribute("EEVCtrl.SuperHeatAct", Ixnemex.Core.Mapping.ItemProperty.Value)]
        public double MapUserEevSuperHeatAct() {
            // Body identical to MapGraphEevSuperHeatAct. Both must be updated if the register name
            // changes.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("EEVCtrl.SuperHeatAct")));
        }
        
        /// <summary>
        /// User-side twin of MapGraphEevDewTemp. The register dependency and the read both name
        /// "EEVCtrl.Tdew".
        /// </summary>
        [MappingRegisterDependencyAttribute("EEVCtrl.Tdew", Ixnemex.Core.Mapping.ItemProperty.Value)]
        [ParameterMappingAttribute("_USER.EEVCtrl.Tdew", Ixnemex.Mapping.Models.MappingAttrFlags.IsAlwaysMapped, null, Ixnemex.Core.Mapping.ItemProperty.Alarm, Ixnemex.Core.Mapping.ItemProperty.AnalogDigitalIndication, Ixnemex.Core.Mapping.ItemProperty.ControlExpression, Ixnemex.Core.Mapping.ItemProperty.DefaultValue, Ixnemex.Core.Mapping.ItemProperty.MaxValue, Ixnemex.Core.Mapping.ItemProperty.MinValue, Ixnemex.Core.Mapping.ItemProperty.Unit)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapUserEevDewTemp() {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("EEVCtrl.Tdew")));
        }
        
        /// <summary>
        /// User-side twin of MapGraphEevSuctionTemp. Stripping "_USER." from "_USER.EEVCtrl.Tsuc"
        /// gives "EEVCtrl.Tsuc", the register read below.
        /// </summary>
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("_USER.EEVCtrl.Tsuc", Ixnemex.Mapping.Models.MappingAttrFlags.IsAlwaysMapped, null, Ixnemex.Core.Mapping.ItemProperty.Alarm, Ixnemex.Core.Mapping.ItemProperty.AnalogDigitalIndication, Ixnemex.Core.Mapping.ItemProperty.ControlExpression, Ixnemex.Core.Mapping.ItemProperty.DefaultValue, Ixnemex.Core.Mapping.ItemProperty.MaxValue, Ixnemex.Core.Mapping.ItemProperty.MinValue, Ixnemex.Core.Mapping.ItemProperty.Unit)]
        [MappingRegisterDependencyAttribute("EEVCtrl.Tsuc", Ixnemex.Core.Mapping.ItemProperty.Value)]
        public double MapUserEevSuctionTemp() {
            // Last mapping in the class. It returns "EEVCtrl.Tsuc" as a double, the same value the
            // graph-side method reports.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("EEVCtrl.Tsuc")));
        }
    }
}
