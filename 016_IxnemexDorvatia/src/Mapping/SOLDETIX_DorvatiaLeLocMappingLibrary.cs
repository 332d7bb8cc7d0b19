namespace Ixnemex.Dorvatia.Mapping
{
    using Ixnemex.Core.Mapping;
    using Ixnemex.Mapping.Mapping;
    using Ixnemex.Mapping.Models;

    /// <summary>
    /// The identity attribute ties this library to the "SOLDETIX" parameter set. The register mappings
    /// depend on every "SOLDETIX." parameter id used below matching one in that set.
    /// </summary>
    [MappingLibraryIdentity("77903fd9a197605fbb0ca514400ff5d828412a12", default(CodeGenTime), new string[] { "SOLDETIX" })]
    public class SOLDETIX_DorvatiaLeLocMappingLibrary : DORVATIA_MappingLibrary
    {
        // Hands the three sources straight to the base class and keeps nothing itself; the
        // Register and Parameter members that the mappings below read are not declared in this
        // class, so they come from DORVATIA_MappingLibrary.
        public SOLDETIX_DorvatiaLeLocMappingLibrary(IProperty property, IRegister register, IParameter parameter) : base(property, register, parameter)
        {
        }

        // Turns a condition into a number so the enable mappings can return double like the other
        // mappings: true gives 1 and false gives 0. For example, Dorvatia.16443 at 3 tested with
        // != 2 is true and comes out as 1.
        private double ToDouble(bool value)
        {
            // Only two results are possible, so the false branch returns 0 early and the true case
            // falls through to 1.
            if (!value)
            {
                return 0;
            }
            return 1;
        }

        private double ToDouble(double value)
        {
            return value;
        }

        private string ToStr(bool value)
        {
            if (!value)
            {
                return "0";
            }
            return "1";
        }

        // Returns its argument unchanged; MapRefrTypeParameter goes through it so that its body
        // keeps the same wrapped form as the numeric mappings.
        private string ToStr(string value)
        {
            return value;
        }

        // Copies register Dorvatia.8966 into the ACTUAL property of SOLDETIX.EvapTemp with no
        // scaling in this class. default(MappingAttrFlags) is the zero value of the flag type,
        // unlike the IsValidLocked flag on the numeric-direct and register mappings further down.
        [ParameterMapping("SOLDETIX.EvapTemp", default(MappingAttrFlags), null, new ItemProperty[] { ItemProperty.ACTUAL })]
        [MappingRegisterDependency("Dorvatia.8966", new ItemProperty[] { ItemProperty.MAPPING_SOURCE })]
        public double MapEvapTempParameter()
        {
            return ToDouble(Register.Get("Dorvatia.8966"));
        }

        // Dorvatia.8961 is the source for two parameter ids, SOLDETIX.SuctGasTemp here and
        // SOLDETIX.SuctionGasTemp below, so both ACTUAL values come from one register value.
        [ParameterMapping("SOLDETIX.SuctGasTemp", default(MappingAttrFlags), null, new ItemProperty[] { ItemProperty.ACTUAL })]
        [MappingRegisterDependency("Dorvatia.8961", new ItemProperty[] { ItemProperty.MAPPING_SOURCE })]
        public double MapSuctGasTempParameter()
        {
            return ToDouble(Register.Get("Dorvatia.8961"));
        }

        // SOLDETIX.SuctGasTemp is mapped a second time, now for its ENABLED property instead of
        // ACTUAL. The dependency lists USER, ACTUAL and DEFAULT of Dorvatia.16443 rather than
        // MAPPING_SOURCE, matching the three values that GetUserOrActualOrDefault can fall back
        // through.
        [ParameterMapping("SOLDETIX.SuctGasTemp", default(MappingAttrFlags), null, new ItemProperty[] { ItemProperty.ENABLED })]
        [MappingRegisterDependency("Dorvatia.16443", new ItemProperty[] { ItemProperty.USER, ItemProperty.ACTUAL, ItemProperty.DEFAULT })]
        public double MapSuctGasTempWhenNotMode2()
        {
            // Enabled only while register Dorvatia.16443 is not 2. The user value wins over the
            // actual value, and the actual value wins over the default, so a pending user change
            // switches the parameter on or off before the controller confirms it. For example, 2
            // gives 0 (disabled) and 3 gives 1 (enabled).
            return ToDouble(Register.GetUserOrActualOrDefault("Dorvatia.16443") != 2);
        }

        // Same source and same body as MapSuctGasTempParameter; only the parameter id in the
        // attribute differs.
        [ParameterMapping("SOLDETIX.SuctionGasTemp", default(MappingAttrFlags), null, new ItemProperty[] { ItemProperty.ACTUAL })]
        [MappingRegisterDependency("Dorvatia.8961", new ItemProperty[] { ItemProperty.MAPPING_SOURCE })]
        public double MapSuctionGasTempParameter()
        {
            return ToDouble(Register.Get("Dorvatia.8961"));
        }

        // The three declared register properties match those of the other two enable mappings;
        // changing one dependency list without the others would leave the mappings declaring
        // different inputs for the same lookup.
        [ParameterMapping("SOLDETIX.SuctionGasTemp", default(MappingAttrFlags), null, new ItemProperty[] { ItemProperty.ENABLED })]
        [MappingRegisterDependency("Dorvatia.16443", new ItemProperty[] { ItemProperty.USER, ItemProperty.ACTUAL, ItemProperty.DEFAULT })]
        public double MapSuctionGasTempWhenNotMode2()
        {
            // Uses the same rule and the same register as the SOLDETIX.SuctGasTemp enable mapping, so
            // both suction gas parameters always switch on and off together. If the rule changes,
            // change both.
            return ToDouble(Register.GetUserOrActualOrDefault("Dorvatia.16443") != 2);
        }

        // The ACTUAL value read here is also the one MapColdStoreTempRegister sends back to
        // Dorvatia.8965, so this register makes a round trip through SOLDETIX.ColdStoreTemp.
        [ParameterMapping("SOLDETIX.ColdStoreTemp", default(MappingAttrFlags), null, new ItemProperty[] { ItemProperty.ACTUAL })]
        [MappingRegisterDependency("Dorvatia.8965", new ItemProperty[] { ItemProperty.MAPPING_SOURCE })]
        public double MapColdStoreTempParameter()
        {
            return ToDouble(Register.Get("Dorvatia.8965"));
        }

        [ParameterMapping("SOLDETIX.ColdStoreTemp", default(MappingAttrFlags), null, new ItemProperty[] { ItemProperty.ENABLED })]
        [MappingRegisterDependency("Dorvatia.16443", new ItemProperty[] { ItemProperty.USER, ItemProperty.ACTUAL, ItemProperty.DEFAULT })]
        public double MapColdStoreTempWhenNotMode4()
        {
            // Cold store temperature uses a different cut-off from the suction gas temperatures.
            // It is disabled only when Dorvatia.16443 is 4, so a value of 2 still leaves it
            // enabled.
            return ToDouble(Register.GetUserOrActualOrDefault("Dorvatia.16443") != 4);
        }

        // Register Dorvatia.8964 is also the source of SOLDETIX.AbientTemp, so both ambient
        // parameter ids read one value.
        [ParameterMapping("SOLDETIX.AmbientTemp", default(MappingAttrFlags), null, new ItemProperty[] { ItemProperty.ACTUAL })]
        [MappingRegisterDependency("Dorvatia.8964", new ItemProperty[] { ItemProperty.MAPPING_SOURCE })]
        public double MapAmbientTempParameter()
        {
            return ToDouble(Register.Get("Dorvatia.8964"));
        }

        // Plain register-to-ACTUAL copy of Dorvatia.8967; no enable mapping exists for this
        // parameter in the class, so nothing here switches it off.
        [ParameterMapping("SOLDETIX.CondTemp", default(MappingAttrFlags), null, new ItemProperty[] { ItemProperty.ACTUAL })]
        [MappingRegisterDependency("Dorvatia.8967", new ItemProperty[] { ItemProperty.MAPPING_SOURCE })]
        public double MapCondTempParameter()
        {
            return ToDouble(Register.Get("Dorvatia.8967"));
        }

        [ParameterMapping("SOLDETIX.OilDiscGasTemp", default(MappingAttrFlags), null, new ItemProperty[] { ItemProperty.ACTUAL })]
        [MappingRegisterDependency("Dorvatia.8963", new ItemProperty[] { ItemProperty.MAPPING_SOURCE })]
        public double MapOilDiscGasTempParameter()
        {
            return ToDouble(Register.Get("Dorvatia.8963"));
        }

        // Run time is read as a plain number from Dorvatia.9016; no unit conversion is applied in
        // this method.
        [ParameterMapping("SOLDETIX.ComprRunTime", default(MappingAttrFlags), null, new ItemProperty[] { ItemProperty.ACTUAL })]
        [MappingRegisterDependency("Dorvatia.9016", new ItemProperty[] { ItemProperty.MAPPING_SOURCE })]
        public double MapComprRunTimeParameter()
        {
            return ToDouble(Register.Get("Dorvatia.9016"));
        }

        // Fan 1 and fan 2 use neighbouring registers, Dorvatia.8450 and Dorvatia.8451, so swapping
        // the two ids in one attribute and call pair would swap the fans without the compiler
        // noticing.
        [ParameterMapping("SOLDETIX.Fan1Speed", default(MappingAttrFlags), null, new ItemProperty[] { ItemProperty.ACTUAL })]
        [MappingRegisterDependency("Dorvatia.8450", new ItemProperty[] { ItemProperty.MAPPING_SOURCE })]
        public double MapFan1SpeedParameter()
        {
            return ToDouble(Register.Get("Dorvatia.8450"));
        }

        // As in the other register-sourced mappings, the register id is written twice, once in the
        // dependency attribute and once in the Register.Get call. Nothing in this class checks
        // that the two agree, so edit both together.
        [ParameterMapping("SOLDETIX.Fan2Speed", default(MappingAttrFlags), null, new ItemProperty[] { ItemProperty.ACTUAL })]
        [MappingRegisterDependency("Dorvatia.8451", new ItemProperty[] { ItemProperty.MAPPING_SOURCE })]
        public double MapFan2SpeedParameter()
        {
            return ToDouble(Register.Get("Dorvatia.8451"));
        }

        // SOLDETIX.TempAux has no ENABLED mapping, so a Dorvatia.16443 value of 4 gives 0 only to
        // SOLDETIX.ColdStoreTemp while this parameter keeps its value.
        [ParameterMapping("SOLDETIX.TempAux", default(MappingAttrFlags), null, new ItemProperty[] { ItemProperty.ACTUAL })]
        [MappingRegisterDependency("Dorvatia.8965", new ItemProperty[] { ItemProperty.MAPPING_SOURCE })]
        public double MapTempAuxParameter()
        {
            // Reads Dorvatia.8965, the same register as SOLDETIX.ColdStoreTemp, so both parameters
            // always show the same actual value. Unlike cold store temperature, it has no enable
            // mapping here.
            return ToDouble(Register.Get("Dorvatia.8965"));
        }

        [ParameterMapping("SOLDETIX.AbientTemp", default(MappingAttrFlags), null, new ItemProperty[] { ItemProperty.ACTUAL })]
        [MappingRegisterDependency("Dorvatia.8964", new ItemProperty[] { ItemProperty.MAPPING_SOURCE })]
        public double MapAbientTempParameter()
        {
            // Reads Dorvatia.8964, the same source as SOLDETIX.AmbientTemp. The parameter id is spelled
            // "AbientTemp" and must stay that way to match the attribute key.
            return ToDouble(Register.Get("Dorvatia.8964"));
        }

        // The method name says Solenoid while the parameter id says Solinoid; the id string in the
        // attribute is the one that has to match the SOLDETIX set.
        [ParameterMapping("SOLDETIX.SolinoidValveStatus", default(MappingAttrFlags), null, new ItemProperty[] { ItemProperty.ACTUAL })]
        [MappingRegisterDependency("Dorvatia.8529", new ItemProperty[] { ItemProperty.MAPPING_SOURCE })]
        public double MapSolenoidValveStatusParameter()
        {
            return ToDouble(Register.Get("Dorvatia.8529"));
        }

        // The firmware version reaches the parameter as a single double read from Dorvatia.16521;
        // no splitting into parts or text formatting happens here.
        [ParameterMapping("SOLDETIX.FirmwareVersion", default(MappingAttrFlags), null, new ItemProperty[] { ItemProperty.ACTUAL })]
        [MappingRegisterDependency("Dorvatia.16521", new ItemProperty[] { ItemProperty.MAPPING_SOURCE })]
        public double MapFirmwareVersionParameter()
        {
            return ToDouble(Register.Get("Dorvatia.16521"));
        }

        // Maps the remaining properties of SOLDETIX.EvapTemp, all with the IsValidLocked flag, by
        // passing the register value through the inherited MapParameterValueNumericDirect helper.
        // The MappingHelperMethodDependency attribute names that helper by string, so renaming the
        // helper means changing this string too. The properties are passed as loose arguments
        // instead of new ItemProperty[]. Both forms compile against the same attribute only
        // because its last parameter is a params array, so they mean the same.
        [ParameterMapping("SOLDETIX.EvapTemp", MappingAttrFlags.IsValidLocked, null, ItemProperty.USER, ItemProperty.DEFAULT, ItemProperty.LIVE_VALUE, ItemProperty.HISTORIC_VALUE, ItemProperty.TRACE_IN, ItemProperty.GRAPH)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Dorvatia.8966", new ItemProperty[] { ItemProperty.MAPPING_SOURCE })]
        public double MapEvapTempNumericDirect()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.8966")));
        }


        // SOLDETIX.SuctGasTemp now has three mappings: ACTUAL and ENABLED from the two above and
        // these six properties from here, with no property named twice.
        [ParameterMapping("SOLDETIX.SuctGasTemp", MappingAttrFlags.IsValidLocked, null, ItemProperty.USER, ItemProperty.DEFAULT, ItemProperty.LIVE_VALUE, ItemProperty.HISTORIC_VALUE, ItemProperty.TRACE_IN, ItemProperty.GRAPH)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Dorvatia.8961", new ItemProperty[] { ItemProperty.MAPPING_SOURCE })]
        public double MapSuctGasTempNumericDirect()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.8961")));
        }


        // Reads the same register through the same helper as MapSuctGasTempNumericDirect, so both
        // suction gas ids receive the same input for their user, default, live and history values.
        [ParameterMapping("SOLDETIX.SuctionGasTemp", MappingAttrFlags.IsValidLocked, null, ItemProperty.USER, ItemProperty.DEFAULT, ItemProperty.LIVE_VALUE, ItemProperty.HISTORIC_VALUE, ItemProperty.TRACE_IN, ItemProperty.GRAPH)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Dorvatia.8961", new ItemProperty[] { ItemProperty.MAPPING_SOURCE })]
        public double MapSuctionGasTempNumericDirect()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.8961")));
        }


        // Dorvatia.8965 goes through the helper here for SOLDETIX.ColdStoreTemp and again in
        // MapTempAuxNumericDirect for SOLDETIX.TempAux.
        [ParameterMapping("SOLDETIX.ColdStoreTemp", MappingAttrFlags.IsValidLocked, null, ItemProperty.USER, ItemProperty.DEFAULT, ItemProperty.LIVE_VALUE, ItemProperty.HISTORIC_VALUE, ItemProperty.TRACE_IN, ItemProperty.GRAPH)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Dorvatia.8965", new ItemProperty[] { ItemProperty.MAPPING_SOURCE })]
        public double MapColdStoreTempNumericDirect()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.8965")));
        }


        // Only the attribute key separates this method's target from the one served by
        // MapAmbientTempNumericDirectSecond; the two bodies are identical.
        [ParameterMapping("SOLDETIX.AmbientTemp", MappingAttrFlags.IsValidLocked, null, ItemProperty.USER, ItemProperty.DEFAULT, ItemProperty.LIVE_VALUE, ItemProperty.HISTORIC_VALUE, ItemProperty.TRACE_IN, ItemProperty.GRAPH)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Dorvatia.8964", new ItemProperty[] { ItemProperty.MAPPING_SOURCE })]
        public double MapAmbientTempNumericDirect()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.8964")));
        }


        [ParameterMapping("SOLDETIX.CondTemp", MappingAttrFlags.IsValidLocked, null, ItemProperty.USER, ItemProperty.DEFAULT, ItemProperty.LIVE_VALUE, ItemProperty.HISTORIC_VALUE, ItemProperty.TRACE_IN, ItemProperty.GRAPH)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Dorvatia.8967", new ItemProperty[] { ItemProperty.MAPPING_SOURCE })]
        public double MapCondTempNumericDirect()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.8967")));
        }


        [ParameterMapping("SOLDETIX.OilDiscGasTemp", MappingAttrFlags.IsValidLocked, null, ItemProperty.USER, ItemProperty.DEFAULT, ItemProperty.LIVE_VALUE, ItemProperty.HISTORIC_VALUE, ItemProperty.TRACE_IN, ItemProperty.GRAPH)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Dorvatia.8963", new ItemProperty[] { ItemProperty.MAPPING_SOURCE })]
        public double MapOilDiscGasTempNumericDirect()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.8963")));
        }


        // Together with the ACTUAL mapping above, these six properties of SOLDETIX.ComprRunTime
        // draw on Dorvatia.9016 alone.
        [ParameterMapping("SOLDETIX.ComprRunTime", MappingAttrFlags.IsValidLocked, null, ItemProperty.USER, ItemProperty.DEFAULT, ItemProperty.LIVE_VALUE, ItemProperty.HISTORIC_VALUE, ItemProperty.TRACE_IN, ItemProperty.GRAPH)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Dorvatia.9016", new ItemProperty[] { ItemProperty.MAPPING_SOURCE })]
        public double MapComprRunTimeNumericDirect()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.9016")));
        }


        // Fan speed follows the same split: ACTUAL comes from the plain mapping and the six listed
        // properties from the helper, both on Dorvatia.8450.
        [ParameterMapping("SOLDETIX.Fan1Speed", MappingAttrFlags.IsValidLocked, null, ItemProperty.USER, ItemProperty.DEFAULT, ItemProperty.LIVE_VALUE, ItemProperty.HISTORIC_VALUE, ItemProperty.TRACE_IN, ItemProperty.GRAPH)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Dorvatia.8450", new ItemProperty[] { ItemProperty.MAPPING_SOURCE })]
        public double MapFan1SpeedNumericDirect()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.8450")));
        }


        // Identical to MapFan1SpeedNumericDirect except for Dorvatia.8451 and the
        // SOLDETIX.Fan2Speed key.
        [ParameterMapping("SOLDETIX.Fan2Speed", MappingAttrFlags.IsValidLocked, null, ItemProperty.USER, ItemProperty.DEFAULT, ItemProperty.LIVE_VALUE, ItemProperty.HISTORIC_VALUE, ItemProperty.TRACE_IN, ItemProperty.GRAPH)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Dorvatia.8451", new ItemProperty[] { ItemProperty.MAPPING_SOURCE })]
        public double MapFan2SpeedNumericDirect()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.8451")));
        }


        // SOLDETIX.TempAux gets its user, default, live and history values from Dorvatia.8965
        // through the same helper call as SOLDETIX.ColdStoreTemp.
        [ParameterMapping("SOLDETIX.TempAux", MappingAttrFlags.IsValidLocked, null, ItemProperty.USER, ItemProperty.DEFAULT, ItemProperty.LIVE_VALUE, ItemProperty.HISTORIC_VALUE, ItemProperty.TRACE_IN, ItemProperty.GRAPH)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Dorvatia.8965", new ItemProperty[] { ItemProperty.MAPPING_SOURCE })]
        public double MapTempAuxNumericDirect()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.8965")));
        }


        [ParameterMapping("SOLDETIX.AbientTemp", MappingAttrFlags.IsValidLocked, null, ItemProperty.USER, ItemProperty.DEFAULT, ItemProperty.LIVE_VALUE, ItemProperty.HISTORIC_VALUE, ItemProperty.TRACE_IN, ItemProperty.GRAPH)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Dorvatia.8964", new ItemProperty[] { ItemProperty.MAPPING_SOURCE })]
        public double MapAmbientTempNumericDirectSecond()
        {
            // Maps the "SOLDETIX.AbientTemp" parameter. The "Second" suffix only keeps the method name
            // apart from MapAmbientTempNumericDirect, which serves "SOLDETIX.AmbientTemp".
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.8964")));
        }


        // The id "SOLDETIX.SolinoidValveStatus" appears in three attributes, for the ACTUAL,
        // numeric-direct and register mappings, and in the two Parameter calls of
        // MapSolenoidValveStatusRegister, so a respelling must change all five.
        [ParameterMapping("SOLDETIX.SolinoidValveStatus", MappingAttrFlags.IsValidLocked, null, ItemProperty.USER, ItemProperty.DEFAULT, ItemProperty.LIVE_VALUE, ItemProperty.HISTORIC_VALUE, ItemProperty.TRACE_IN, ItemProperty.GRAPH)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Dorvatia.8529", new ItemProperty[] { ItemProperty.MAPPING_SOURCE })]
        public double MapSolenoidValveStatusNumericDirect()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.8529")));
        }


        // The firmware version goes through the numeric helper like a measured value, so it also
        // receives the live value, history, trace and graph properties.
        [ParameterMapping("SOLDETIX.FirmwareVersion", MappingAttrFlags.IsValidLocked, null, ItemProperty.USER, ItemProperty.DEFAULT, ItemProperty.LIVE_VALUE, ItemProperty.HISTORIC_VALUE, ItemProperty.TRACE_IN, ItemProperty.GRAPH)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Dorvatia.16521", new ItemProperty[] { ItemProperty.MAPPING_SOURCE })]
        public double MapFirmwareVersionNumericDirect()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16521")));
        }


        // Depends on the ACTUAL property of parameter Dorvatia.16384 rather than on a register,
        // and declares it with MappingParameterDependency instead of MappingRegisterDependency.
        // ToStr picks its overload from the return type of GetToggleText.
        [ParameterMapping("SOLDETIX.RefrType", default(MappingAttrFlags), null, new ItemProperty[] { ItemProperty.ACTUAL })]
        [MappingParameterDependency("Dorvatia.16384", new ItemProperty[] { ItemProperty.ACTUAL })]
        public string MapRefrTypeParameter()
        {
            // Refrigerant type comes from the toggle text of parameter Dorvatia.16384, not from its
            // numeric value. That is why this is the one mapping here that returns a string.
            return ToStr(Parameter.GetToggleText("Dorvatia.16384"));
        }

        // SOLDETIX.ComprStatus is copied from parameter _INT_CompressorStatus with Parameter.Get
        // instead of Register.Get, so it has no register source here and no register mapping back.
        [ParameterMapping("SOLDETIX.ComprStatus", default(MappingAttrFlags), null, new ItemProperty[] { ItemProperty.ACTUAL })]
        [MappingParameterDependency("_INT_CompressorStatus", new ItemProperty[] { ItemProperty.MAPPING_SOURCE })]
        public double MapComprStatusParameter()
        {
            return ToDouble(Parameter.Get("_INT_CompressorStatus"));
        }

        // Register mappings run from parameter to register. The parameter value and its display
        // format both go to the inherited MapRegisterValueNumericDirect helper, and its result is
        // the value mapped to the register named in RegisterMapping. The parameter id appears in
        // the dependency attribute, in Parameter.Get and in Parameter.DisplayFormat, and all three
        // must stay the same.
        [RegisterMapping("Dorvatia.8966", MappingAttrFlags.IsValidLocked)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("SOLDETIX.EvapTemp", new ItemProperty[] { ItemProperty.MAPPING_SOURCE })]
        public double MapEvapTempRegister()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.EvapTemp"), Parameter.DisplayFormat("SOLDETIX.EvapTemp")));
        }

        [RegisterMapping("Dorvatia.8961", MappingAttrFlags.IsValidLocked)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("SOLDETIX.SuctGasTemp", new ItemProperty[] { ItemProperty.MAPPING_SOURCE })]
        public double MapSuctGasTempRegister()
        {
            // Writes to Dorvatia.8961, which the SOLDETIX.SuctionGasTemp register mapping also writes.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.SuctGasTemp"), Parameter.DisplayFormat("SOLDETIX.SuctGasTemp")));
        }

        [RegisterMapping("Dorvatia.8961", MappingAttrFlags.IsValidLocked)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("SOLDETIX.SuctionGasTemp", new ItemProperty[] { ItemProperty.MAPPING_SOURCE })]
        public double MapSuctionGasTempRegister()
        {
            // Writes to Dorvatia.8961, the same register that the SOLDETIX.SuctGasTemp register mapping
            // writes. Whichever of the two parameters is mapped back last decides the value stored
            // in the register.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.SuctionGasTemp"), Parameter.DisplayFormat("SOLDETIX.SuctionGasTemp")));
        }

        // Together with MapColdStoreTempParameter this closes the loop for Dorvatia.8965: the
        // register feeds SOLDETIX.ColdStoreTemp, and SOLDETIX.ColdStoreTemp is mapped back to the
        // register.
        [RegisterMapping("Dorvatia.8965", MappingAttrFlags.IsValidLocked)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("SOLDETIX.ColdStoreTemp", new ItemProperty[] { ItemProperty.MAPPING_SOURCE })]
        public double MapColdStoreTempRegister()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.ColdStoreTemp"), Parameter.DisplayFormat("SOLDETIX.ColdStoreTemp")));
        }

        // As with cold store temperature, Dorvatia.8964 is both the source of SOLDETIX.AmbientTemp
        // and the target it is mapped back to.
        [RegisterMapping("Dorvatia.8964", MappingAttrFlags.IsValidLocked)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("SOLDETIX.AmbientTemp", new ItemProperty[] { ItemProperty.MAPPING_SOURCE })]
        public double MapAmbientTempRegister()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.AmbientTemp"), Parameter.DisplayFormat("SOLDETIX.AmbientTemp")));
        }

        // Dorvatia.8967 is mapped back from one parameter only, SOLDETIX.CondTemp, so no other
        // register mapping in this class targets it.
        [RegisterMapping("Dorvatia.8967", MappingAttrFlags.IsValidLocked)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("SOLDETIX.CondTemp", new ItemProperty[] { ItemProperty.MAPPING_SOURCE })]
        public double MapCondTempRegister()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.CondTemp"), Parameter.DisplayFormat("SOLDETIX.CondTemp")));
        }

        // The value mapped to Dorvatia.8963 comes from SOLDETIX.OilDiscGasTemp alone and is passed
        // with that parameter's own display format.
        [RegisterMapping("Dorvatia.8963", MappingAttrFlags.IsValidLocked)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("SOLDETIX.OilDiscGasTemp", new ItemProperty[] { ItemProperty.MAPPING_SOURCE })]
        public double MapOilDiscGasTempRegister()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.OilDiscGasTemp"), Parameter.DisplayFormat("SOLDETIX.OilDiscGasTemp")));
        }

        // Run time is mapped back to Dorvatia.9016 in the same way; nothing in this method limits
        // which parameter values may reach the register.
        [RegisterMapping("Dorvatia.9016", MappingAttrFlags.IsValidLocked)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("SOLDETIX.ComprRunTime", new ItemProperty[] { ItemProperty.MAPPING_SOURCE })]
        public double MapComprRunTimeRegister()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.ComprRunTime"), Parameter.DisplayFormat("SOLDETIX.ComprRunTime")));
        }

        // Fan registers are written independently: Fan1Speed goes only to Dorvatia.8450 and
        // Fan2Speed only to Dorvatia.8451.
        [RegisterMapping("Dorvatia.8450", MappingAttrFlags.IsValidLocked)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("SOLDETIX.Fan1Speed", new ItemProperty[] { ItemProperty.MAPPING_SOURCE })]
        public double MapFan1SpeedRegister()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Fan1Speed"), Parameter.DisplayFormat("SOLDETIX.Fan1Speed")));
        }

        // Mirror of MapFan1SpeedRegister for the second fan register. Like each register mapping
        // in this class, it carries the IsValidLocked flag.
        [RegisterMapping("Dorvatia.8451", MappingAttrFlags.IsValidLocked)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("SOLDETIX.Fan2Speed", new ItemProperty[] { ItemProperty.MAPPING_SOURCE })]
        public double MapFan2SpeedRegister()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Fan2Speed"), Parameter.DisplayFormat("SOLDETIX.Fan2Speed")));
        }

        [RegisterMapping("Dorvatia.8965", MappingAttrFlags.IsValidLocked)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("SOLDETIX.TempAux", new ItemProperty[] { ItemProperty.MAPPING_SOURCE })]
        public double MapTempAuxRegister()
        {
            // Writes to Dorvatia.8965, which the SOLDETIX.ColdStoreTemp register mapping also writes.
            // Both parameters read from and write to one register.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.TempAux"), Parameter.DisplayFormat("SOLDETIX.TempAux")));
        }

        [RegisterMapping("Dorvatia.8964", MappingAttrFlags.IsValidLocked)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("SOLDETIX.AbientTemp", new ItemProperty[] { ItemProperty.MAPPING_SOURCE })]
        public double MapAbientTempRegister()
        {
            // Writes to Dorvatia.8964, which the SOLDETIX.AmbientTemp register mapping also writes.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.AbientTemp"), Parameter.DisplayFormat("SOLDETIX.AbientTemp")));
        }

        // Both strings passed to Parameter keep the Solinoid spelling of the parameter id; only
        // the method name differs.
        [RegisterMapping("Dorvatia.8529", MappingAttrFlags.IsValidLocked)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("SOLDETIX.SolinoidValveStatus", new ItemProperty[] { ItemProperty.MAPPING_SOURCE })]
        public double MapSolenoidValveStatusRegister()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.SolinoidValveStatus"), Parameter.DisplayFormat("SOLDETIX.SolinoidValveStatus")));
        }

        [RegisterMapping("Dorvatia.16521", MappingAttrFlags.IsValidLocked)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("SOLDETIX.FirmwareVersion", new ItemProperty[] { ItemProperty.MAPPING_SOURCE })]
        public double MapFirmwareVersionRegister()
        {
            // Firmware version is also mapped back to its register, so a change to the parameter
            // value is written to Dorvatia.16521 like any other value.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.FirmwareVersion"), Parameter.DisplayFormat("SOLDETIX.FirmwareVersion")));
        }
    }
}
