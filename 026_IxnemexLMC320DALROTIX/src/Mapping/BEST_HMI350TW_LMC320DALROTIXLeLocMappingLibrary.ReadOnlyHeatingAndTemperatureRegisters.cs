namespace Ixnemex.LMC320DALROTIX.Mapping {
    using Ixnemex.Core.Mapping;
    using Ixnemex.Datalog;
    // using Ixnemex.DevicelogDecoder;
    using Ixnemex.Mapping;
    using Ixnemex.Mapping.Mapping;

    public partial class BEST_HMI350TW_LMC320DALROTIXLeLocMappingLibrary : LMC320DALROTIXMappingLibrary {

        /// <summary>
        /// The register name is the parameter key without its prefix: "HeatSPCtrl.CurPnt5" here
        /// pairs with "_USER.HeatSPCtrl.CurPnt5". The same rule holds for every accessor in this
        /// file, whether its key starts with "_USER.", "_MOBILE." or "_GRAPH.".
        /// </summary>
        [RegisterMappingAttribute("HeatSPCtrl.CurPnt5", Ixnemex.Mapping.Models.MappingAttrFlags.ReadOnly)]
        [MappingParameterDependencyAttribute("_USER.HeatSPCtrl.CurPnt5", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Item})]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double ReadUserHeatSetpointCurPnt5() {
            // The key appears three times per method: in the dependency attribute, in Get and in
            // DisplayFormat. C# evaluates arguments left to right, so Get runs before
            // DisplayFormat. All three must name the same key, or the format would belong to a
            // different parameter than the value it is paired with.
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.HeatSPCtrl.CurPnt5"), this.Parameter.DisplayFormat("_USER.HeatSPCtrl.CurPnt5")));
        }

        /// <summary>
        /// Same shape as the CurPnt5 accessor. Only the trailing digit changes, and it changes
        /// consistently in the register name, the dependency key and both lookup calls.
        /// </summary>
        [RegisterMappingAttribute("HeatSPCtrl.CurPnt6", Ixnemex.Mapping.Models.MappingAttrFlags.ReadOnly)]
        [MappingParameterDependencyAttribute("_USER.HeatSPCtrl.CurPnt6", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Item})]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double ReadUserHeatSetpointCurPnt6() {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.HeatSPCtrl.CurPnt6"), this.Parameter.DisplayFormat("_USER.HeatSPCtrl.CurPnt6")));
        }

        /// <summary>
        /// The attributes sit in a different order than on the methods above. C# attaches the same
        /// set whatever their order, so reordering them changes nothing that is declared.
        /// </summary>
        [MappingParameterDependencyAttribute("_USER.HeatSPCtrl.CurPnt7", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Item})]
        [RegisterMappingAttribute("HeatSPCtrl.CurPnt7", Ixnemex.Mapping.Models.MappingAttrFlags.ReadOnly)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double ReadUserHeatSetpointCurPnt7() {
            // The method takes no arguments, so the literal key alone fixes which parameter it
            // reads. Pointing it at another parameter means editing all three occurrences of the
            // key together.
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.HeatSPCtrl.CurPnt7"), this.Parameter.DisplayFormat("_USER.HeatSPCtrl.CurPnt7")));
        }

        /// <summary>
        /// The code does not branch on what kind of reading a key holds. The
        /// "_USER.HotWater.Source" value goes through the same numeric helper as every other
        /// accessor here.
        /// </summary>
        [MappingParameterDependencyAttribute("_USER.HotWater.Source", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Item})]
        [RegisterMappingAttribute("HotWater.Source", Ixnemex.Mapping.Models.MappingAttrFlags.ReadOnly)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double ReadUserHotWaterSource2() {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.HotWater.Source"), this.Parameter.DisplayFormat("_USER.HotWater.Source")));
        }

        /// <summary>
        /// This accessor and the next both declare register "HotWater.SetPoint", so the register
        /// name alone does not single out one method. Only the dependency key, "_USER." here and
        /// "_MOBILE." next, tells them apart.
        /// </summary>
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [RegisterMappingAttribute("HotWater.SetPoint", Ixnemex.Mapping.Models.MappingAttrFlags.ReadOnly)]
        [MappingParameterDependencyAttribute("_USER.HotWater.SetPoint", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Item})]
        public double ReadUserHotWaterSetPoint2() {
            // Get receives "_USER.HotWater.SetPoint" here and "_MOBILE.HotWater.SetPoint" in the
            // next accessor. The two can therefore return different values when those parameters
            // hold different data.
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.HotWater.SetPoint"), this.Parameter.DisplayFormat("_USER.HotWater.SetPoint")));
        }

        /// <summary>
        /// Counterpart of ReadUserHotWaterSetPoint2 under the "_MOBILE." prefix. Apart from the key
        /// prefix, its attributes and body match that method exactly.
        /// </summary>
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [MappingParameterDependencyAttribute("_MOBILE.HotWater.SetPoint", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Item})]
        [RegisterMappingAttribute("HotWater.SetPoint", Ixnemex.Mapping.Models.MappingAttrFlags.ReadOnly)]
        public double ReadMobileHotWaterSetPoint2() {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_MOBILE.HotWater.SetPoint"), this.Parameter.DisplayFormat("_MOBILE.HotWater.SetPoint")));
        }

        /// <summary>
        /// Mirrors ReadUserHotWaterSource2 with the "Heating." key family: same helper, same
        /// ReadOnly flag, and only the key and register name differ.
        /// </summary>
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [RegisterMappingAttribute("Heating.Source", Ixnemex.Mapping.Models.MappingAttrFlags.ReadOnly)]
        [MappingParameterDependencyAttribute("_USER.Heating.Source", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Item})]
        public double ReadUserHeatingSource2() {
            // The method stores nothing between calls, so each call repeats both lookups and the
            // helper call from scratch.
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Heating.Source"), this.Parameter.DisplayFormat("_USER.Heating.Source")));
        }

        /// <summary>
        /// "Heating.SetPointAct" has only a "_USER." accessor in this file. Several of the "Input."
        /// keys further down also get "_MOBILE." or "_GRAPH." counterparts.
        /// </summary>
        [MappingParameterDependencyAttribute("_USER.Heating.SetPointAct", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Item})]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [RegisterMappingAttribute("Heating.SetPointAct", Ixnemex.Mapping.Models.MappingAttrFlags.ReadOnly)]
        public double ReadUserHeatingSetPointAct2() {
            // The display format is looked up per key rather than shared across accessors, so each
            // parameter carries its own format into the helper.
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Heating.SetPointAct"), this.Parameter.DisplayFormat("_USER.Heating.SetPointAct")));
        }

        /// <summary>
        /// First of three accessors that declare register "Input.THeatSupply". This one uses
        /// "_USER.", the next uses "_MOBILE.", and a third further down uses "_GRAPH.".
        /// </summary>
        [RegisterMappingAttribute("Input.THeatSupply", Ixnemex.Mapping.Models.MappingAttrFlags.ReadOnly)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [MappingParameterDependencyAttribute("_USER.Input.THeatSupply", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Item})]
        public double ReadUserInputHeatSupplyTemp2() {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Input.THeatSupply"), this.Parameter.DisplayFormat("_USER.Input.THeatSupply")));
        }

        /// <summary>
        /// Shares its register with the method above but depends on "_MOBILE.Input.THeatSupply".
        /// Renaming this key must be matched in this method's own attribute and calls, not in its
        /// sibling's.
        /// </summary>
        [RegisterMappingAttribute("Input.THeatSupply", Ixnemex.Mapping.Models.MappingAttrFlags.ReadOnly)]
        [MappingParameterDependencyAttribute("_MOBILE.Input.THeatSupply", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Item})]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double ReadMobileInputHeatSupplyTemp2() {
            // Reads "_MOBILE.Input.THeatSupply" on both lookups. Using "_USER." in just one of
            // them would mix one parameter's value with another's format.
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_MOBILE.Input.THeatSupply"), this.Parameter.DisplayFormat("_MOBILE.Input.THeatSupply")));
        }

        /// <summary>
        /// "Input.THeatReturn" has a "_USER." accessor here and a "_GRAPH." one further down, but
        /// no "_MOBILE." accessor in this file.
        /// </summary>
        [MappingParameterDependencyAttribute("_USER.Input.THeatReturn", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Item})]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [RegisterMappingAttribute("Input.THeatReturn", Ixnemex.Mapping.Models.MappingAttrFlags.ReadOnly)]
        public double ReadUserInputHeatReturnTemp2() {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Input.THeatReturn"), this.Parameter.DisplayFormat("_USER.Input.THeatReturn")));
        }

        /// <summary>
        /// "Input.TWaterTank" is the second register that appears under all three prefixes:
        /// "_USER." here, "_MOBILE." next and "_GRAPH." later.
        /// </summary>
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [MappingParameterDependencyAttribute("_USER.Input.TWaterTank", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Item})]
        [RegisterMappingAttribute("Input.TWaterTank", Ixnemex.Mapping.Models.MappingAttrFlags.ReadOnly)]
        public double ReadUserInputWaterTankTemp2() {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Input.TWaterTank"), this.Parameter.DisplayFormat("_USER.Input.TWaterTank")));
        }

        /// <summary>
        /// The three "_MOBILE." accessors in this file are for HotWater.SetPoint, Input.THeatSupply
        /// and Input.TWaterTank. Each sits next to a "_USER." accessor declaring the same register.
        /// </summary>
        [MappingParameterDependencyAttribute("_MOBILE.Input.TWaterTank", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Item})]
        [RegisterMappingAttribute("Input.TWaterTank", Ixnemex.Mapping.Models.MappingAttrFlags.ReadOnly)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double ReadMobileInputWaterTankTemp2() {
            // Only the key prefix separates this body from ReadUserInputWaterTankTemp2. A change
            // to one body's conversion call should be mirrored in its siblings to keep them
            // consistent.
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_MOBILE.Input.TWaterTank"), this.Parameter.DisplayFormat("_MOBILE.Input.TWaterTank")));
        }

        /// <summary>
        /// From this method through ReadUserInputSolarPanelTemp2, each "_USER.Input." key has a
        /// matching "_GRAPH.Input." accessor later in the file.
        /// </summary>
        [MappingParameterDependencyAttribute("_USER.Input.Tamb", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Item})]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [RegisterMappingAttribute("Input.Tamb", Ixnemex.Mapping.Models.MappingAttrFlags.ReadOnly)]
        public double ReadUserInputAmbientTemp2() {
            // The key "_USER.Input.Tamb" keeps its abbreviated form in the attribute and in both
            // calls. All three spellings must stay identical for the declared dependency to match
            // what is read.
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Input.Tamb"), this.Parameter.DisplayFormat("_USER.Input.Tamb")));
        }

        /// <summary>
        /// Register "Input.Troom" is declared here and again by ReadGraphInputRoomTemp2. Both carry
        /// the ReadOnly flag.
        /// </summary>
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [RegisterMappingAttribute("Input.Troom", Ixnemex.Mapping.Models.MappingAttrFlags.ReadOnly)]
        [MappingParameterDependencyAttribute("_USER.Input.Troom", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Item})]
        public double ReadUserInputRoomTemp2() {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Input.Troom"), this.Parameter.DisplayFormat("_USER.Input.Troom")));
        }

        /// <summary>
        /// Follows the same rule as the others: the register "Input.THeatTank" equals the key
        /// "_USER.Input.THeatTank" with "_USER." removed.
        /// </summary>
        [MappingParameterDependencyAttribute("_USER.Input.THeatTank", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Item})]
        [RegisterMappingAttribute("Input.THeatTank", Ixnemex.Mapping.Models.MappingAttrFlags.ReadOnly)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double ReadUserInputHeatTankTemp2() {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Input.THeatTank"), this.Parameter.DisplayFormat("_USER.Input.THeatTank")));
        }

        /// <summary>
        /// "Input.TColdSupply" and "Input.TColdReturn" come in a pair, each with one "_USER." and
        /// one "_GRAPH." accessor. No other code in this file touches them.
        /// </summary>
        [MappingParameterDependencyAttribute("_USER.Input.TColdSupply", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Item})]
        [RegisterMappingAttribute("Input.TColdSupply", Ixnemex.Mapping.Models.MappingAttrFlags.ReadOnly)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double ReadUserInputColdSupplyTemp2() {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Input.TColdSupply"), this.Parameter.DisplayFormat("_USER.Input.TColdSupply")));
        }

        /// <summary>
        /// The return-side counterpart of the previous accessor. It uses the identical helper and
        /// flag, and differs only in the key.
        /// </summary>
        [MappingParameterDependencyAttribute("_USER.Input.TColdReturn", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Item})]
        [RegisterMappingAttribute("Input.TColdReturn", Ixnemex.Mapping.Models.MappingAttrFlags.ReadOnly)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double ReadUserInputColdReturnTemp2() {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Input.TColdReturn"), this.Parameter.DisplayFormat("_USER.Input.TColdReturn")));
        }

        /// <summary>
        /// The register string "Input.Tevap" carries no further handling here. It is recorded only
        /// in the RegisterMappingAttribute metadata, and the body never uses it.
        /// </summary>
        [MappingParameterDependencyAttribute("_USER.Input.Tevap", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Item})]
        [RegisterMappingAttribute("Input.Tevap", Ixnemex.Mapping.Models.MappingAttrFlags.ReadOnly)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double ReadUserInputEvaporatorTemp2() {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Input.Tevap"), this.Parameter.DisplayFormat("_USER.Input.Tevap")));
        }

        /// <summary>
        /// TSolarWater and TSolarPanel are the last "_USER.Input." keys. After them the
        /// "_USER.Output." accessors begin.
        /// </summary>
        [MappingParameterDependencyAttribute("_USER.Input.TSolarWater", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Item})]
        [RegisterMappingAttribute("Input.TSolarWater", Ixnemex.Mapping.Models.MappingAttrFlags.ReadOnly)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double ReadUserInputSolarWaterTemp2() {
            // The method name says "Solar Water", but the body reads from
            // "_USER.Input.TSolarWater". The key decides what is read; the method name does not.
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Input.TSolarWater"), this.Parameter.DisplayFormat("_USER.Input.TSolarWater")));
        }

        /// <summary>
        /// Only the attribute order differs from the previous method. The declared register, key
        /// and helper follow the same pattern.
        /// </summary>
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [MappingParameterDependencyAttribute("_USER.Input.TSolarPanel", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Item})]
        [RegisterMappingAttribute("Input.TSolarPanel", Ixnemex.Mapping.Models.MappingAttrFlags.ReadOnly)]
        public double ReadUserInputSolarPanelTemp2() {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Input.TSolarPanel"), this.Parameter.DisplayFormat("_USER.Input.TSolarPanel")));
        }

        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [RegisterMappingAttribute("Output.Compressor1", Ixnemex.Mapping.Models.MappingAttrFlags.ReadOnly)]
        [MappingParameterDependencyAttribute("_USER.Output.Compressor1", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Item})]
        public double ReadUserOutputCompressor12() {
            // Reads "_USER.Output.Compressor1". The register and key both end in "Compressor1",
            // matching each other as the other accessors' names and keys do.
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Output.Compressor1"), this.Parameter.DisplayFormat("_USER.Output.Compressor1")));
        }

        /// <summary>
        /// Compressor2 has only this "_USER." accessor. There is no "_GRAPH." or "_MOBILE." variant
        /// for it in this file.
        /// </summary>
        [RegisterMappingAttribute("Output.Compressor2", Ixnemex.Mapping.Models.MappingAttrFlags.ReadOnly)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [MappingParameterDependencyAttribute("_USER.Output.Compressor2", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Item})]
        public double ReadUserOutputCompressor22() {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Output.Compressor2"), this.Parameter.DisplayFormat("_USER.Output.Compressor2")));
        }

        /// <summary>
        /// CompVolt1 and CompVolt2 are the only "Output." keys that also have "_GRAPH." accessors.
        /// Compressor1, Compressor2, Heater, HotTapWater and ColdPumpVolt appear only with
        /// "_USER.".
        /// </summary>
        [MappingParameterDependencyAttribute("_USER.Output.CompVolt1", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Item})]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [RegisterMappingAttribute("Output.CompVolt1", Ixnemex.Mapping.Models.MappingAttrFlags.ReadOnly)]
        public double ReadUserOutputCompVoltage1() {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Output.CompVolt1"), this.Parameter.DisplayFormat("_USER.Output.CompVolt1")));
        }

        /// <summary>
        /// Second of the two "_USER.Output.CompVolt" accessors. Its key ends in "2" in the
        /// attribute and in both calls.
        /// </summary>
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [MappingParameterDependencyAttribute("_USER.Output.CompVolt2", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Item})]
        [RegisterMappingAttribute("Output.CompVolt2", Ixnemex.Mapping.Models.MappingAttrFlags.ReadOnly)]
        public double ReadUserOutputCompVoltage2() {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Output.CompVolt2"), this.Parameter.DisplayFormat("_USER.Output.CompVolt2")));
        }

        /// <summary>
        /// "_USER.Output.Heater" goes through the same direct numeric mapping as every other key.
        /// Whatever the parameter holds comes back as a double.
        /// </summary>
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [RegisterMappingAttribute("Output.Heater", Ixnemex.Mapping.Models.MappingAttrFlags.ReadOnly)]
        [MappingParameterDependencyAttribute("_USER.Output.Heater", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Item})]
        public double ReadUserOutputHeater2() {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Output.Heater"), this.Parameter.DisplayFormat("_USER.Output.Heater")));
        }

        /// <summary>
        /// Register "Output.HotTapWater" appears only on this method in this file, so no other
        /// accessor here shares its name.
        /// </summary>
        [RegisterMappingAttribute("Output.HotTapWater", Ixnemex.Mapping.Models.MappingAttrFlags.ReadOnly)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [MappingParameterDependencyAttribute("_USER.Output.HotTapWater", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Item})]
        public double ReadUserOutputHotTapWater2() {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Output.HotTapWater"), this.Parameter.DisplayFormat("_USER.Output.HotTapWater")));
        }

        /// <summary>
        /// Last "_USER." accessor. The "_GRAPH." accessors that follow reuse register names already
        /// declared above.
        /// </summary>
        [MappingParameterDependencyAttribute("_USER.Output.ColdPumpVolt", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Item})]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [RegisterMappingAttribute("Output.ColdPumpVolt", Ixnemex.Mapping.Models.MappingAttrFlags.ReadOnly)]
        public double ReadUserOutputColdPumpVoltage2() {
            // The key "_USER.Output.ColdPumpVolt" is passed unchanged to both Get and
            // DisplayFormat, like every other key in this file.
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Output.ColdPumpVolt"), this.Parameter.DisplayFormat("_USER.Output.ColdPumpVolt")));
        }

        /// <summary>
        /// The "_GRAPH." accessors begin here. Each reuses the register name of a "_USER."
        /// accessor, so every "_GRAPH." method shares its register with at least one other method
        /// in this file.
        /// </summary>
        [RegisterMappingAttribute("Input.THeatSupply", Ixnemex.Mapping.Models.MappingAttrFlags.ReadOnly)]
        [MappingParameterDependencyAttribute("_GRAPH.Input.THeatSupply", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Item})]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double ReadGraphInputHeatSupplyTemp2() {
            // Third method tied to register "Input.THeatSupply". Its value comes from
            // "_GRAPH.Input.THeatSupply", so it is independent of the "_USER." and "_MOBILE."
            // parameters.
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_GRAPH.Input.THeatSupply"), this.Parameter.DisplayFormat("_GRAPH.Input.THeatSupply")));
        }

        /// <summary>
        /// Pairs with ReadUserInputHeatReturnTemp2 on register "Input.THeatReturn", separated only
        /// by the "_GRAPH." key prefix.
        /// </summary>
        [RegisterMappingAttribute("Input.THeatReturn", Ixnemex.Mapping.Models.MappingAttrFlags.ReadOnly)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [MappingParameterDependencyAttribute("_GRAPH.Input.THeatReturn", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Item})]
        public double ReadGraphInputHeatReturnTemp2() {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_GRAPH.Input.THeatReturn"), this.Parameter.DisplayFormat("_GRAPH.Input.THeatReturn")));
        }

        /// <summary>
        /// Completes the three-way set for "Input.TWaterTank" alongside the "_USER." and "_MOBILE."
        /// accessors above.
        /// </summary>
        [RegisterMappingAttribute("Input.TWaterTank", Ixnemex.Mapping.Models.MappingAttrFlags.ReadOnly)]
        [MappingParameterDependencyAttribute("_GRAPH.Input.TWaterTank", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Item})]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double ReadGraphInputWaterTankTemp2() {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_GRAPH.Input.TWaterTank"), this.Parameter.DisplayFormat("_GRAPH.Input.TWaterTank")));
        }

        /// <summary>
        /// The "_GRAPH.Input." accessors from here on keep the same key order as their "_USER."
        /// twins. This makes it easy to check that each pair matches when a key is added or
        /// renamed.
        /// </summary>
        [MappingParameterDependencyAttribute("_GRAPH.Input.Tamb", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Item})]
        [RegisterMappingAttribute("Input.Tamb", Ixnemex.Mapping.Models.MappingAttrFlags.ReadOnly)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double ReadGraphInputAmbientTemp2() {
            // Example of key derivation: the prefix "_GRAPH." plus register "Input.Tamb" gives
            // "_GRAPH.Input.Tamb", the string used in the attribute and in both calls.
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_GRAPH.Input.Tamb"), this.Parameter.DisplayFormat("_GRAPH.Input.Tamb")));
        }

        /// <summary>
        /// "_GRAPH." twin of ReadUserInputRoomTemp2. It differs only in the key prefix.
        /// </summary>
        [MappingParameterDependencyAttribute("_GRAPH.Input.Troom", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Item})]
        [RegisterMappingAttribute("Input.Troom", Ixnemex.Mapping.Models.MappingAttrFlags.ReadOnly)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double ReadGraphInputRoomTemp2() {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_GRAPH.Input.Troom"), this.Parameter.DisplayFormat("_GRAPH.Input.Troom")));
        }

        /// <summary>
        /// "_GRAPH." twin for "Input.THeatTank". It uses the same helper and ReadOnly flag as the
        /// "_USER." version.
        /// </summary>
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [RegisterMappingAttribute("Input.THeatTank", Ixnemex.Mapping.Models.MappingAttrFlags.ReadOnly)]
        [MappingParameterDependencyAttribute("_GRAPH.Input.THeatTank", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Item})]
        public double ReadGraphInputHeatTankTemp2() {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_GRAPH.Input.THeatTank"), this.Parameter.DisplayFormat("_GRAPH.Input.THeatTank")));
        }

        /// <summary>
        /// "_GRAPH." twins for the cold-side pair start here, with "Input.TColdSupply" first and
        /// "Input.TColdReturn" next.
        /// </summary>
        [RegisterMappingAttribute("Input.TColdSupply", Ixnemex.Mapping.Models.MappingAttrFlags.ReadOnly)]
        [MappingParameterDependencyAttribute("_GRAPH.Input.TColdSupply", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Item})]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double ReadGraphInputColdSupplyTemp2() {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_GRAPH.Input.TColdSupply"), this.Parameter.DisplayFormat("_GRAPH.Input.TColdSupply")));
        }

        /// <summary>
        /// Reads "_GRAPH.Input.TColdReturn". Renaming it means editing its attribute and both calls
        /// in this method only.
        /// </summary>
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [MappingParameterDependencyAttribute("_GRAPH.Input.TColdReturn", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Item})]
        [RegisterMappingAttribute("Input.TColdReturn", Ixnemex.Mapping.Models.MappingAttrFlags.ReadOnly)]
        public double ReadGraphInputColdReturnTemp2() {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_GRAPH.Input.TColdReturn"), this.Parameter.DisplayFormat("_GRAPH.Input.TColdReturn")));
        }

        /// <summary>
        /// "_GRAPH." twin for "Input.Tevap". The body is identical to the "_USER." one except for
        /// the key prefix.
        /// </summary>
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [RegisterMappingAttribute("Input.Tevap", Ixnemex.Mapping.Models.MappingAttrFlags.ReadOnly)]
        [MappingParameterDependencyAttribute("_GRAPH.Input.Tevap", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Item})]
        public double ReadGraphInputEvaporatorTemp2() {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_GRAPH.Input.Tevap"), this.Parameter.DisplayFormat("_GRAPH.Input.Tevap")));
        }

        /// <summary>
        /// "_GRAPH." twin for "Input.TSolarWater". It follows the same three-attribute pattern.
        /// </summary>
        [RegisterMappingAttribute("Input.TSolarWater", Ixnemex.Mapping.Models.MappingAttrFlags.ReadOnly)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [MappingParameterDependencyAttribute("_GRAPH.Input.TSolarWater", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Item})]
        public double ReadGraphInputSolarWaterTemp2() {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_GRAPH.Input.TSolarWater"), this.Parameter.DisplayFormat("_GRAPH.Input.TSolarWater")));
        }

        /// <summary>
        /// Last "_GRAPH.Input." accessor. The two remaining "_GRAPH." accessors read "Output."
        /// keys.
        /// </summary>
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [MappingParameterDependencyAttribute("_GRAPH.Input.TSolarPanel", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Item})]
        [RegisterMappingAttribute("Input.TSolarPanel", Ixnemex.Mapping.Models.MappingAttrFlags.ReadOnly)]
        public double ReadGraphInputSolarPanelTemp2() {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_GRAPH.Input.TSolarPanel"), this.Parameter.DisplayFormat("_GRAPH.Input.TSolarPanel")));
        }

        /// <summary>
        /// "_GRAPH." twin of ReadUserOutputCompVoltage1. Both declare register "Output.CompVolt1"
        /// with the ReadOnly flag.
        /// </summary>
        [RegisterMappingAttribute("Output.CompVolt1", Ixnemex.Mapping.Models.MappingAttrFlags.ReadOnly)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [MappingParameterDependencyAttribute("_GRAPH.Output.CompVolt1", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Item})]
        public double ReadGraphOutputCompVoltage1() {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_GRAPH.Output.CompVolt1"), this.Parameter.DisplayFormat("_GRAPH.Output.CompVolt1")));
        }

        /// <summary>
        /// Final accessor, the "_GRAPH." twin of ReadUserOutputCompVoltage2, sharing register
        /// "Output.CompVolt2" with it.
        /// </summary>
        [MappingParameterDependencyAttribute("_GRAPH.Output.CompVolt2", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Item})]
        [RegisterMappingAttribute("Output.CompVolt2", Ixnemex.Mapping.Models.MappingAttrFlags.ReadOnly)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double ReadGraphOutputCompVoltage2() {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_GRAPH.Output.CompVolt2"), this.Parameter.DisplayFormat("_GRAPH.Output.CompVolt2")));
        }
    }
}
