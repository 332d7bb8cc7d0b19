// using Ixnemex.Core.Domain;
using Ixnemex.Core.Mapping;
// using Ixnemex.Datalog.BusinessInterface;
// using Ixnemex.LMC320DALROTIX.BusinessInterface;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;

namespace Ixnemex.LMC320DALROTIX.Mapping
{
    public partial class BEST_LMC320DALROTIXLeLocMappingLibrary : LMC320DALROTIXMappingLibrary
    {
	[MappingRegisterDependency("Input.TColdSupply", ItemProperty.UsesValue)]
	[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
	[ParameterMapping("_USER.Input.TColdSupply", MappingAttrFlags.Numeric, null, new[] { ItemProperty.UsesMinimum, ItemProperty.UsesMaximum, ItemProperty.UsesDefault, ItemProperty.UsesUnit, ItemProperty.UsesDecimals, ItemProperty.UsesStepSize, ItemProperty.UsesReadOnly })]
	public double MapUserTColdSupply()
	{
	    return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.TColdSupply")));
	}
	/// <summary>
	/// The register key declared here must match the string given to Register.Get in the body. If
	/// one is renamed without the other, the declared dependency and the register actually read no
	/// longer agree.
	/// </summary>
	[MappingRegisterDependency("Input.TColdReturn", ItemProperty.UsesValue)]
	[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
	[ParameterMapping("_USER.Input.TColdReturn", MappingAttrFlags.Numeric, null, new[] { ItemProperty.UsesMinimum, ItemProperty.UsesMaximum, ItemProperty.UsesDefault, ItemProperty.UsesUnit, ItemProperty.UsesDecimals, ItemProperty.UsesStepSize, ItemProperty.UsesReadOnly })]
	public double MapUserTColdReturn()
	{
	    // The same cold return register also feeds MapGraphTColdReturn, so both parameters come
	    // from one source value.
	    return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.TColdReturn")));
	}
	/// <summary>
	/// Each parameter key is the register key with a prefix added. Here "Input.Tevap" becomes
	/// "_USER.Input.Tevap".
	/// </summary>
	[MappingRegisterDependency("Input.Tevap", ItemProperty.UsesValue)]
	[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
	[ParameterMapping("_USER.Input.Tevap", MappingAttrFlags.Numeric, null, new[] { ItemProperty.UsesMinimum, ItemProperty.UsesMaximum, ItemProperty.UsesDefault, ItemProperty.UsesUnit, ItemProperty.UsesDecimals, ItemProperty.UsesStepSize, ItemProperty.UsesReadOnly })]
	public double MapUserTevap()
	{
	    return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.Tevap")));
	}
	/// <summary>
	/// The third ParameterMapping argument is null in each mapping here. It sits between the
	/// Numeric flag and the seven ItemProperty entries.
	/// </summary>
	[MappingRegisterDependency("Input.TSolarWater", ItemProperty.UsesValue)]
	[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
	[ParameterMapping("_USER.Input.TSolarWater", MappingAttrFlags.Numeric, null, new[] { ItemProperty.UsesMinimum, ItemProperty.UsesMaximum, ItemProperty.UsesDefault, ItemProperty.UsesUnit, ItemProperty.UsesDecimals, ItemProperty.UsesStepSize, ItemProperty.UsesReadOnly })]
	public double MapUserTSolarWater()
	{
	    // This register is shared with MapGraphTSolarWater, so both parameters give the same
	    // reading.
	    return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.TSolarWater")));
	}
	/// <summary>
	/// These attribute lines are indented with spaces rather than tabs. This has no effect on the
	/// attributes themselves.
	/// </summary>
	[MappingRegisterDependency("Input.TSolarPanel", ItemProperty.UsesValue)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Input.TSolarPanel", MappingAttrFlags.Numeric, null, new[] { ItemProperty.UsesMinimum, ItemProperty.UsesMaximum, ItemProperty.UsesDefault, ItemProperty.UsesUnit, ItemProperty.UsesDecimals, ItemProperty.UsesStepSize, ItemProperty.UsesReadOnly })]
        public double MapUserTSolarPanel()
	{
	    return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.TSolarPanel")));
	}
	/// <summary>
	/// Compressor1 and Compressor2 are the only registers published under _USER without a matching
	/// _GRAPH method, so nothing under _GRAPH reads them.
	/// </summary>
	[MappingRegisterDependency("Output.Compressor1", ItemProperty.UsesValue)]
        [ParameterMapping("_USER.Output.Compressor1", MappingAttrFlags.Numeric, null, new[] { ItemProperty.UsesMinimum, ItemProperty.UsesMaximum, ItemProperty.UsesDefault, ItemProperty.UsesUnit, ItemProperty.UsesDecimals, ItemProperty.UsesStepSize, ItemProperty.UsesReadOnly })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapUserCompressor1()
	{
	    // The Output registers are read the same way as the Input ones, with the Numeric flag and
	    // the same helper.
	    return ToDouble(MapParameterValueNumericDirect(Register.Get("Output.Compressor1")));
	}

	/// <summary>
	/// From here on, ParameterMapping comes before the helper dependency attribute. Attribute order
	/// does not change which attributes apply to the method.
	/// </summary>
	[MappingRegisterDependency("Output.Compressor2", ItemProperty.UsesValue)]
        [ParameterMapping("_USER.Output.Compressor2", MappingAttrFlags.Numeric, null, new[] { ItemProperty.UsesMinimum, ItemProperty.UsesMaximum, ItemProperty.UsesDefault, ItemProperty.UsesUnit, ItemProperty.UsesDecimals, ItemProperty.UsesStepSize, ItemProperty.UsesReadOnly })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapUserCompressor2()
	{
	    // This reads the second compressor register. No other method in this class reads it.
	    return ToDouble(MapParameterValueNumericDirect(Register.Get("Output.Compressor2")));
	}
	/// <summary>
	/// The CompVolt registers appear under both prefixes. Changing the key here changes only the
	/// _USER parameter; MapGraphCompVolt1 keeps its own copy of the key.
	/// </summary>
	[MappingRegisterDependency("Output.CompVolt1", ItemProperty.UsesValue)]
        [ParameterMapping("_USER.Output.CompVolt1", MappingAttrFlags.Numeric, null, new[] { ItemProperty.UsesMinimum, ItemProperty.UsesMaximum, ItemProperty.UsesDefault, ItemProperty.UsesUnit, ItemProperty.UsesDecimals, ItemProperty.UsesStepSize, ItemProperty.UsesReadOnly })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapUserCompVolt1()
	{
	    return ToDouble(MapParameterValueNumericDirect(Register.Get("Output.CompVolt1")));
	}
	/// <summary>
	/// The seven ItemProperty entries match those on every other mapping in this class. Adding or
	/// removing one here would make this parameter differ from the rest.
	/// </summary>
	[MappingRegisterDependency("Output.CompVolt2", ItemProperty.UsesValue)]
        [ParameterMapping("_USER.Output.CompVolt2", MappingAttrFlags.Numeric, null, new[] { ItemProperty.UsesMinimum, ItemProperty.UsesMaximum, ItemProperty.UsesDefault, ItemProperty.UsesUnit, ItemProperty.UsesDecimals, ItemProperty.UsesStepSize, ItemProperty.UsesReadOnly })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapUserCompVolt2()
	{
	    // This reads the same register as MapGraphCompVolt2.
	    return ToDouble(MapParameterValueNumericDirect(Register.Get("Output.CompVolt2")));
	}
	/// <summary>
	/// The register dependency names only UsesValue. The other properties are declared on the
	/// ParameterMapping list instead.
	/// </summary>
	[MappingRegisterDependency("Output.Heater", ItemProperty.UsesValue)]
        [ParameterMapping("_USER.Output.Heater", MappingAttrFlags.Numeric, null, new[] { ItemProperty.UsesMinimum, ItemProperty.UsesMaximum, ItemProperty.UsesDefault, ItemProperty.UsesUnit, ItemProperty.UsesDecimals, ItemProperty.UsesStepSize, ItemProperty.UsesReadOnly })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapUserHeater()
	{
	    // The heater register is read here and again in MapGraphHeater. The two methods are
	    // independent, so either can be called without the other.
	    return ToDouble(MapParameterValueNumericDirect(Register.Get("Output.Heater")));
	}
	/// <summary>
	/// The key "Output.HotTapWater" appears twice in this method and twice more in
	/// MapGraphHotTapWater. All four strings must stay identical for the mappings to agree.
	/// </summary>
	[MappingRegisterDependency("Output.HotTapWater", ItemProperty.UsesValue)]
        [ParameterMapping("_USER.Output.HotTapWater", MappingAttrFlags.Numeric, null, new[] { ItemProperty.UsesMinimum, ItemProperty.UsesMaximum, ItemProperty.UsesDefault, ItemProperty.UsesUnit, ItemProperty.UsesDecimals, ItemProperty.UsesStepSize, ItemProperty.UsesReadOnly })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapUserHotTapWater()
	{
	    // This is read through the numeric helper even though it is an output register, just like
	    // the temperature inputs.
	    return ToDouble(MapParameterValueNumericDirect(Register.Get("Output.HotTapWater")));
	}
	/// <summary>
	/// This is the last _USER mapping. ColdPumpVolt also appears as the last _GRAPH mapping below.
	/// </summary>
	[MappingRegisterDependency("Output.ColdPumpVolt", ItemProperty.UsesValue)]
        [ParameterMapping("_USER.Output.ColdPumpVolt", MappingAttrFlags.Numeric, null, new[] { ItemProperty.UsesMinimum, ItemProperty.UsesMaximum, ItemProperty.UsesDefault, ItemProperty.UsesUnit, ItemProperty.UsesDecimals, ItemProperty.UsesStepSize, ItemProperty.UsesReadOnly })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapUserColdPumpVolt()
	{
	    // This passes the cold pump voltage register through the same helper and conversion as the
	    // mappings above.
	    return ToDouble(MapParameterValueNumericDirect(Register.Get("Output.ColdPumpVolt")));
	}
	//_GRAPH Parameters:
	[MappingRegisterDependency("Input.THeatSupply", ItemProperty.UsesValue)]
        [ParameterMapping("_GRAPH.Input.THeatSupply", MappingAttrFlags.Numeric, null, new[] { ItemProperty.UsesMinimum, ItemProperty.UsesMaximum, ItemProperty.UsesDefault, ItemProperty.UsesUnit, ItemProperty.UsesDecimals, ItemProperty.UsesStepSize, ItemProperty.UsesReadOnly })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapGraphTHeatSupply()
	{
	    // THeatSupply starts the six registers that only have _GRAPH methods: THeatSupply,
	    // THeatReturn, TWaterTank, Tamb, Troom and THeatTank.
	    return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.THeatSupply")));
	}
	/// <summary>
	/// For _GRAPH mappings the key is the register key prefixed with "_GRAPH." Here
	/// "Input.THeatReturn" becomes "_GRAPH.Input.THeatReturn".
	/// </summary>
	[MappingRegisterDependency("Input.THeatReturn", ItemProperty.UsesValue)]
        [ParameterMapping("_GRAPH.Input.THeatReturn", MappingAttrFlags.Numeric, null, new[] { ItemProperty.UsesMinimum, ItemProperty.UsesMaximum, ItemProperty.UsesDefault, ItemProperty.UsesUnit, ItemProperty.UsesDecimals, ItemProperty.UsesStepSize, ItemProperty.UsesReadOnly })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapGraphTHeatReturn()
	{
	    // This register has no _USER counterpart, so this method is its only reader in this class.
	    return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.THeatReturn")));
	}
	/// <summary>
	/// This is a _GRAPH-only register, declared with the same property list as the _USER mappings.
	/// </summary>
	[MappingRegisterDependency("Input.TWaterTank", ItemProperty.UsesValue)]
        [ParameterMapping("_GRAPH.Input.TWaterTank", MappingAttrFlags.Numeric, null, new[] { ItemProperty.UsesMinimum, ItemProperty.UsesMaximum, ItemProperty.UsesDefault, ItemProperty.UsesUnit, ItemProperty.UsesDecimals, ItemProperty.UsesStepSize, ItemProperty.UsesReadOnly })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapGraphTWaterTank()
	{
	    // This follows the same read, map and convert chain as every other method here.
	    return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.TWaterTank")));
	}
	/// <summary>
	/// The Tamb key is passed exactly as written. Its letter case must match the register name in
	/// both the attribute and the Register.Get call.
	/// </summary>
	[MappingRegisterDependency("Input.Tamb", ItemProperty.UsesValue)]
        [ParameterMapping("_GRAPH.Input.Tamb", MappingAttrFlags.Numeric, null, new[] { ItemProperty.UsesMinimum, ItemProperty.UsesMaximum, ItemProperty.UsesDefault, ItemProperty.UsesUnit, ItemProperty.UsesDecimals, ItemProperty.UsesStepSize, ItemProperty.UsesReadOnly })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapGraphTamb()
	{
	    // This returns the mapped ambient register as a double. No fallback value is supplied if
	    // the register lookup fails.
	    return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.Tamb")));
	}
	/// <summary>
	/// Troom is the fifth of the six _GRAPH-only registers.
	/// </summary>
	[MappingRegisterDependency("Input.Troom", ItemProperty.UsesValue)]
        [ParameterMapping("_GRAPH.Input.Troom", MappingAttrFlags.Numeric, null, new[] { ItemProperty.UsesMinimum, ItemProperty.UsesMaximum, ItemProperty.UsesDefault, ItemProperty.UsesUnit, ItemProperty.UsesDecimals, ItemProperty.UsesStepSize, ItemProperty.UsesReadOnly })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapGraphTroom()
	{
	    // Nothing here depends on other mappings having run first. The method reads Register
	    // directly each time it is called.
	    return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.Troom")));
	}
	/// <summary>
	/// THeatTank is the last of the _GRAPH-only registers. The methods after it mirror the _USER
	/// list.
	/// </summary>
	[MappingRegisterDependency("Input.THeatTank", ItemProperty.UsesValue)]
        [ParameterMapping("_GRAPH.Input.THeatTank", MappingAttrFlags.Numeric, null, new[] { ItemProperty.UsesMinimum, ItemProperty.UsesMaximum, ItemProperty.UsesDefault, ItemProperty.UsesUnit, ItemProperty.UsesDecimals, ItemProperty.UsesStepSize, ItemProperty.UsesReadOnly })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapGraphTHeatTank()
	{
	    return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.THeatTank")));
	}
	/// <summary>
	/// From here on, each _GRAPH method has a _USER twin reading the same register key. Only the
	/// prefix of the parameter key differs.
	/// </summary>
	[MappingRegisterDependency("Input.TColdSupply", ItemProperty.UsesValue)]
        [ParameterMapping("_GRAPH.Input.TColdSupply", MappingAttrFlags.Numeric, null, new[] { ItemProperty.UsesMinimum, ItemProperty.UsesMaximum, ItemProperty.UsesDefault, ItemProperty.UsesUnit, ItemProperty.UsesDecimals, ItemProperty.UsesStepSize, ItemProperty.UsesReadOnly })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapGraphTColdSupply()
	{
	    // This is the twin of MapUserTColdSupply. It reads "Input.TColdSupply" and returns the
	    // same value under a different parameter key.
	    return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.TColdSupply")));
	}
	[MappingRegisterDependency("Input.TColdReturn", ItemProperty.UsesValue)]
        [ParameterMapping("_GRAPH.Input.TColdReturn", MappingAttrFlags.Numeric, null, new[] { ItemProperty.UsesMinimum, ItemProperty.UsesMaximum, ItemProperty.UsesDefault, ItemProperty.UsesUnit, ItemProperty.UsesDecimals, ItemProperty.UsesStepSize, ItemProperty.UsesReadOnly })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapGraphTColdReturn()
	{
	    // This is the twin of MapUserTColdReturn, reading the same register.
	    return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.TColdReturn")));
	}
	[MappingRegisterDependency("Input.Tevap", ItemProperty.UsesValue)]
        [ParameterMapping("_GRAPH.Input.Tevap", MappingAttrFlags.Numeric, null, new[] { ItemProperty.UsesMinimum, ItemProperty.UsesMaximum, ItemProperty.UsesDefault, ItemProperty.UsesUnit, ItemProperty.UsesDecimals, ItemProperty.UsesStepSize, ItemProperty.UsesReadOnly })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapGraphTevap()
	{
	    // This is the twin of MapUserTevap.
	    return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.Tevap")));
	}
	[MappingRegisterDependency("Input.TSolarWater", ItemProperty.UsesValue)]
        [ParameterMapping("_GRAPH.Input.TSolarWater", MappingAttrFlags.Numeric, null, new[] { ItemProperty.UsesMinimum, ItemProperty.UsesMaximum, ItemProperty.UsesDefault, ItemProperty.UsesUnit, ItemProperty.UsesDecimals, ItemProperty.UsesStepSize, ItemProperty.UsesReadOnly })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapGraphTSolarWater()
	{
	    // This is the twin of MapUserTSolarWater.
	    return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.TSolarWater")));
	}
	[MappingRegisterDependency("Input.TSolarPanel", ItemProperty.UsesValue)]
        [ParameterMapping("_GRAPH.Input.TSolarPanel", MappingAttrFlags.Numeric, null, new[] { ItemProperty.UsesMinimum, ItemProperty.UsesMaximum, ItemProperty.UsesDefault, ItemProperty.UsesUnit, ItemProperty.UsesDecimals, ItemProperty.UsesStepSize, ItemProperty.UsesReadOnly })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapGraphTSolarPanel()
	{
	    // This is the twin of MapUserTSolarPanel.
	    return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.TSolarPanel")));
	}
	[MappingRegisterDependency("Output.CompVolt1", ItemProperty.UsesValue)]
        [ParameterMapping("_GRAPH.Output.CompVolt1", MappingAttrFlags.Numeric, null, new[] { ItemProperty.UsesMinimum, ItemProperty.UsesMaximum, ItemProperty.UsesDefault, ItemProperty.UsesUnit, ItemProperty.UsesDecimals, ItemProperty.UsesStepSize, ItemProperty.UsesReadOnly })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapGraphCompVolt1()
	{
	    // This is the twin of MapUserCompVolt1. No _GRAPH method reads Output.Compressor1 or
	    // Output.Compressor2.
	    return ToDouble(MapParameterValueNumericDirect(Register.Get("Output.CompVolt1")));
	}
	[MappingRegisterDependency("Output.CompVolt2", ItemProperty.UsesValue)]
        [ParameterMapping("_GRAPH.Output.CompVolt2", MappingAttrFlags.Numeric, null, new[] { ItemProperty.UsesMinimum, ItemProperty.UsesMaximum, ItemProperty.UsesDefault, ItemProperty.UsesUnit, ItemProperty.UsesDecimals, ItemProperty.UsesStepSize, ItemProperty.UsesReadOnly })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapGraphCompVolt2()
	{
	    // This is the twin of MapUserCompVolt2.
	    return ToDouble(MapParameterValueNumericDirect(Register.Get("Output.CompVolt2")));
	}
	[MappingRegisterDependency("Output.Heater", ItemProperty.UsesValue)]
        [ParameterMapping("_GRAPH.Output.Heater", MappingAttrFlags.Numeric, null, new[] { ItemProperty.UsesMinimum, ItemProperty.UsesMaximum, ItemProperty.UsesDefault, ItemProperty.UsesUnit, ItemProperty.UsesDecimals, ItemProperty.UsesStepSize, ItemProperty.UsesReadOnly })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapGraphHeater()
	{
	    // This is the twin of MapUserHeater, converting the same register.
	    return ToDouble(MapParameterValueNumericDirect(Register.Get("Output.Heater")));
	}
	[MappingRegisterDependency("Output.HotTapWater", ItemProperty.UsesValue)]
        [ParameterMapping("_GRAPH.Output.HotTapWater", MappingAttrFlags.Numeric, null, new[] { ItemProperty.UsesMinimum, ItemProperty.UsesMaximum, ItemProperty.UsesDefault, ItemProperty.UsesUnit, ItemProperty.UsesDecimals, ItemProperty.UsesStepSize, ItemProperty.UsesReadOnly })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapGraphHotTapWater()
	{
	    // This is the twin of MapUserHotTapWater.
	    return ToDouble(MapParameterValueNumericDirect(Register.Get("Output.HotTapWater")));
	}
	[MappingRegisterDependency("Output.ColdPumpVolt", ItemProperty.UsesValue)]
        [ParameterMapping("_GRAPH.Output.ColdPumpVolt", MappingAttrFlags.Numeric, null, new[] { ItemProperty.UsesMinimum, ItemProperty.UsesMaximum, ItemProperty.UsesDefault, ItemProperty.UsesUnit, ItemProperty.UsesDecimals, ItemProperty.UsesStepSize, ItemProperty.UsesReadOnly })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapGraphColdPumpVolt()
	{
	    // This is the last mapping in the class, the twin of MapUserColdPumpVolt. It reads the
	    // cold pump voltage register through the same helper and conversion.
	    return ToDouble(MapParameterValueNumericDirect(Register.Get("Output.ColdPumpVolt")));
	}
    }
}
