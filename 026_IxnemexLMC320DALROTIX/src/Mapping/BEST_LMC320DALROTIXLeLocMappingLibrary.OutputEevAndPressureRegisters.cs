namespace Ixnemex.LMC320DALROTIX.Mapping
{
    using Ixnemex.Core.Mapping;
    using Ixnemex.Mapping.Mapping;
    using Ixnemex.Mapping.Models;
    using System;
    
    
    public partial class BEST_LMC320DALROTIXLeLocMappingLibrary : LMC320DALROTIXMappingLibrary
    {
        #region MapRegister
    
    //
    // Output > Compressor2
    // [F] Registername: '_USER.Output.Compressor2'
    [RegisterMapping("Output.Compressor2", MappingAttrFlags.Default)]
    [MappingParameterDependency("_USER.Output.Compressor2", new ItemProperty[] { ItemProperty.DefaultViewFlag })]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public double ReadUserOutputCompressor2()
    {
        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Output.Compressor2"), Parameter.DisplayFormat("_USER.Output.Compressor2")));
    }
        
    //
    // Output > CompVolt1
    // [F] Registername: '_USER.Output.CompVolt1'
    [RegisterMapping("Output.CompVolt1", MappingAttrFlags.Default)]
    [MappingParameterDependency("_USER.Output.CompVolt1", new ItemProperty[] { ItemProperty.DefaultViewFlag })]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public double ReadUserOutputCompVolt1()
    {
        // If this key is edited, change it in the MappingParameterDependency attribute and in both
        // lookups here. Otherwise the declared dependency and the actual read drift apart.
        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Output.CompVolt1"), Parameter.DisplayFormat("_USER.Output.CompVolt1")));
    }
        
    //
    // Output > CompVolt2
    // [F] Registername: '_USER.Output.CompVolt2'
    [RegisterMapping("Output.CompVolt2", MappingAttrFlags.Default)]
    [MappingParameterDependency("_USER.Output.CompVolt2", new ItemProperty[] { ItemProperty.DefaultViewFlag })]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public double ReadUserOutputCompVolt2()
    {
        // This uses the same read chain as CompVolt1 with a different key. The helper named in
        // MappingHelperMethodDependency is the one called here, and the two names should stay
        // matched.
        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Output.CompVolt2"), Parameter.DisplayFormat("_USER.Output.CompVolt2")));
    }
        
    //
    // Output > Heater
    // [F] Registername: '_USER.Output.Heater'
    [RegisterMapping("Output.Heater", MappingAttrFlags.Default)]
    [MappingParameterDependency("_USER.Output.Heater", new ItemProperty[] { ItemProperty.DefaultViewFlag })]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public double ReadUserOutputHeater()
    {
        // Nothing is cached, so each call goes back to Parameter for the current value and display
        // format.
        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Output.Heater"), Parameter.DisplayFormat("_USER.Output.Heater")));
    }
        
    //
    // Output > HotTapWater
    // [F] Registername: '_USER.Output.HotTapWater'
    [RegisterMapping("Output.HotTapWater", MappingAttrFlags.Default)]
    [MappingParameterDependency("_USER.Output.HotTapWater", new ItemProperty[] { ItemProperty.DefaultViewFlag })]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public double ReadUserOutputHotTapWater()
    {
        // The key passed to Get and to DisplayFormat must be identical. Pairing one key's value
        // with another key's format would give a number shaped by the wrong parameter's format.
        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Output.HotTapWater"), Parameter.DisplayFormat("_USER.Output.HotTapWater")));
    }
        
    //
    // Output > ColdPumpVolt
    // [F] Registername: '_USER.Output.ColdPumpVolt'
    [RegisterMapping("Output.ColdPumpVolt", MappingAttrFlags.Default)]
    [MappingParameterDependency("_USER.Output.ColdPumpVolt", new ItemProperty[] { ItemProperty.DefaultViewFlag })]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public double ReadUserOutputColdPumpVolt()
    {
        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Output.ColdPumpVolt"), Parameter.DisplayFormat("_USER.Output.ColdPumpVolt")));
    }
        
    //
    // Input > THeatSupply
    // [F] Registername: '_GRAPH.Input.THeatSupply'
    [RegisterMapping("Input.THeatSupply", MappingAttrFlags.Default)]
    [MappingParameterDependency("_GRAPH.Input.THeatSupply", new ItemProperty[] { ItemProperty.DefaultViewFlag })]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public double ReadGraphInputTHeatSupply()
    {
        // The _GRAPH keys use the same numeric chain as the _USER ones. Only the key prefix in the
        // attributes and lookups separates the two groups.
        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_GRAPH.Input.THeatSupply"), Parameter.DisplayFormat("_GRAPH.Input.THeatSupply")));
    }
        
    //
    // Input > THeatReturn
    // [F] Registername: '_GRAPH.Input.THeatReturn'
    [RegisterMapping("Input.THeatReturn", MappingAttrFlags.Default)]
    [MappingParameterDependency("_GRAPH.Input.THeatReturn", new ItemProperty[] { ItemProperty.DefaultViewFlag })]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public double ReadGraphInputTHeatReturn()
    {
        // The register name "Input.THeatReturn" maps to the key with the "_GRAPH." prefix added,
        // and both the attribute and the lookups spell it out in full.
        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_GRAPH.Input.THeatReturn"), Parameter.DisplayFormat("_GRAPH.Input.THeatReturn")));
    }
        
    //
    // Input > TWaterTank
    // [F] Registername: '_GRAPH.Input.TWaterTank'
    [RegisterMapping("Input.TWaterTank", MappingAttrFlags.Default)]
    [MappingParameterDependency("_GRAPH.Input.TWaterTank", new ItemProperty[] { ItemProperty.DefaultViewFlag })]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public double ReadGraphInputTWaterTank()
    {
        // The display format is fetched on every call rather than stored, so a change to it in
        // Parameter shows up on the next read.
        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_GRAPH.Input.TWaterTank"), Parameter.DisplayFormat("_GRAPH.Input.TWaterTank")));
    }
        
    //
    // Input > Tamb
    // [F] Registername: '_GRAPH.Input.Tamb'
    [RegisterMapping("Input.Tamb", MappingAttrFlags.Default)]
    [MappingParameterDependency("_GRAPH.Input.Tamb", new ItemProperty[] { ItemProperty.DefaultViewFlag })]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public double ReadGraphInputTamb()
    {
        // The helper gets two inputs here, the raw value and its format, and the method only
        // converts the helper's output.
        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_GRAPH.Input.Tamb"), Parameter.DisplayFormat("_GRAPH.Input.Tamb")));
    }
        
    //
    // Input > Troom
    // [F] Registername: '_GRAPH.Input.Troom'
    [RegisterMapping("Input.Troom", MappingAttrFlags.Default)]
    [MappingParameterDependency("_GRAPH.Input.Troom", new ItemProperty[] { ItemProperty.DefaultViewFlag })]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public double ReadGraphInputTroom()
    {
        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_GRAPH.Input.Troom"), Parameter.DisplayFormat("_GRAPH.Input.Troom")));
    }
        
    //
    // Input > THeatTank
    // [F] Registername: '_GRAPH.Input.THeatTank'
    [RegisterMapping("Input.THeatTank", MappingAttrFlags.Default)]
    [MappingParameterDependency("_GRAPH.Input.THeatTank", new ItemProperty[] { ItemProperty.DefaultViewFlag })]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public double ReadGraphInputTHeatTank()
    {
        // Adding another register of this kind means copying this pattern: three attributes, and
        // one key used in all three places it appears.
        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_GRAPH.Input.THeatTank"), Parameter.DisplayFormat("_GRAPH.Input.THeatTank")));
    }
        
    //
    // Input > TColdSupply
    // [F] Registername: '_GRAPH.Input.TColdSupply'
    [RegisterMapping("Input.TColdSupply", MappingAttrFlags.Default)]
    [MappingParameterDependency("_GRAPH.Input.TColdSupply", new ItemProperty[] { ItemProperty.DefaultViewFlag })]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public double ReadGraphInputTColdSupply()
    {
        // The key is written three times for this register, once in the dependency attribute and
        // once in each lookup, and all three must match.
        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_GRAPH.Input.TColdSupply"), Parameter.DisplayFormat("_GRAPH.Input.TColdSupply")));
    }
        
    //
    // Input > TColdReturn
    // [F] Registername: '_GRAPH.Input.TColdReturn'
    [RegisterMapping("Input.TColdReturn", MappingAttrFlags.Default)]
    [MappingParameterDependency("_GRAPH.Input.TColdReturn", new ItemProperty[] { ItemProperty.DefaultViewFlag })]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public double ReadGraphInputTColdReturn()
    {
        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_GRAPH.Input.TColdReturn"), Parameter.DisplayFormat("_GRAPH.Input.TColdReturn")));
    }
        
    //
    // Input > Tevap
    // [F] Registername: '_GRAPH.Input.Tevap'
    [RegisterMapping("Input.Tevap", MappingAttrFlags.Default)]
    [MappingParameterDependency("_GRAPH.Input.Tevap", new ItemProperty[] { ItemProperty.DefaultViewFlag })]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public double ReadGraphInputTevap()
    {
        // The mapping name "Input.Tevap" drops the "_GRAPH." prefix that the parameter key
        // carries. The attribute and the lookups hold both forms explicitly.
        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_GRAPH.Input.Tevap"), Parameter.DisplayFormat("_GRAPH.Input.Tevap")));
    }
        
    //
    // Input > TSolarWater
    // [F] Registername: '_GRAPH.Input.TSolarWater'
    [RegisterMapping("Input.TSolarWater", MappingAttrFlags.Default)]
    [MappingParameterDependency("_GRAPH.Input.TSolarWater", new ItemProperty[] { ItemProperty.DefaultViewFlag })]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public double ReadGraphInputTSolarWater()
    {
        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_GRAPH.Input.TSolarWater"), Parameter.DisplayFormat("_GRAPH.Input.TSolarWater")));
    }
        
    //
    // Input > TSolarPanel
    // [F] Registername: '_GRAPH.Input.TSolarPanel'
    [RegisterMapping("Input.TSolarPanel", MappingAttrFlags.Default)]
    [MappingParameterDependency("_GRAPH.Input.TSolarPanel", new ItemProperty[] { ItemProperty.DefaultViewFlag })]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public double ReadGraphInputTSolarPanel()
    {
        // This is the last of the "Input" group. The method body matches the other inputs except
        // for the key string.
        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_GRAPH.Input.TSolarPanel"), Parameter.DisplayFormat("_GRAPH.Input.TSolarPanel")));
    }
        
    //
    // Output > CompVolt1
    // [F] Registername: '_GRAPH.Output.CompVolt1'
    [RegisterMapping("Output.CompVolt1", MappingAttrFlags.Default)]
    [MappingParameterDependency("_GRAPH.Output.CompVolt1", new ItemProperty[] { ItemProperty.DefaultViewFlag })]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public double ReadGraphOutputCompVolt1()
    {
        // The register name "Output.CompVolt1" is also declared on ReadUserOutputCompVolt1. The
        // name alone does not tell the two apart; the "_GRAPH." versus "_USER." parameter key
        // does.
        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_GRAPH.Output.CompVolt1"), Parameter.DisplayFormat("_GRAPH.Output.CompVolt1")));
    }
        
    //
    // Output > CompVolt2
    // [F] Registername: '_GRAPH.Output.CompVolt2'
    [RegisterMapping("Output.CompVolt2", MappingAttrFlags.Default)]
    [MappingParameterDependency("_GRAPH.Output.CompVolt2", new ItemProperty[] { ItemProperty.DefaultViewFlag })]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public double ReadGraphOutputCompVolt2()
    {
        // "Output.CompVolt2" is shared with ReadUserOutputCompVolt2 in the same way. Only the
        // parameter key differs between the two methods.
        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_GRAPH.Output.CompVolt2"), Parameter.DisplayFormat("_GRAPH.Output.CompVolt2")));
    }
        
    //
    // Output > Heater
    // [F] Registername: '_GRAPH.Output.Heater'
    [RegisterMapping("Output.Heater", MappingAttrFlags.Default)]
    [MappingParameterDependency("_GRAPH.Output.Heater", new ItemProperty[] { ItemProperty.DefaultViewFlag })]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public double ReadGraphOutputHeater()
    {
        // "Output.Heater" is declared here and on ReadUserOutputHeater, and each method reads its
        // own prefixed key.
        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_GRAPH.Output.Heater"), Parameter.DisplayFormat("_GRAPH.Output.Heater")));
    }
        
    //
    // Output > HotTapWater
    // [F] Registername: '_GRAPH.Output.HotTapWater'
    [RegisterMapping("Output.HotTapWater", MappingAttrFlags.Default)]
    [MappingParameterDependency("_GRAPH.Output.HotTapWater", new ItemProperty[] { ItemProperty.DefaultViewFlag })]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public double ReadGraphOutputHotTapWater()
    {
        // This pairs with ReadUserOutputHotTapWater under one register name, and the two read
        // distinct keys.
        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_GRAPH.Output.HotTapWater"), Parameter.DisplayFormat("_GRAPH.Output.HotTapWater")));
    }
        
    //
    // Output > ColdPumpVolt
    // [F] Registername: '_GRAPH.Output.ColdPumpVolt'
    [RegisterMapping("Output.ColdPumpVolt", MappingAttrFlags.Default)]
    [MappingParameterDependency("_GRAPH.Output.ColdPumpVolt", new ItemProperty[] { ItemProperty.DefaultViewFlag })]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public double ReadGraphOutputColdPumpVolt()
    {
        // This shares "Output.ColdPumpVolt" with the _USER method of that name, and the key prefix
        // keeps their reads apart.
        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_GRAPH.Output.ColdPumpVolt"), Parameter.DisplayFormat("_GRAPH.Output.ColdPumpVolt")));
    }
        
    //
    // Output > Compressor1
    // [F] Registername: '_GRAPH.Output.Compressor1'
    [RegisterMapping("Output.Compressor1", MappingAttrFlags.Default)]
    [MappingParameterDependency("_GRAPH.Output.Compressor1", new ItemProperty[] { ItemProperty.DefaultViewFlag })]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public double ReadGraphOutputCompressor1()
    {
        // "Output.Compressor1" appears in this file only on this _GRAPH method; no _USER
        // counterpart is declared here.
        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_GRAPH.Output.Compressor1"), Parameter.DisplayFormat("_GRAPH.Output.Compressor1")));
    }
        
    //
    // Output > Compressor2
    // [F] Registername: '_GRAPH.Output.Compressor2'
    [RegisterMapping("Output.Compressor2", MappingAttrFlags.Default)]
    [MappingParameterDependency("_GRAPH.Output.Compressor2", new ItemProperty[] { ItemProperty.DefaultViewFlag })]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public double ReadGraphOutputCompressor2()
    {
        // This pairs with ReadUserOutputCompressor2, which is declared at the top of the file
        // under the same register name.
        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_GRAPH.Output.Compressor2"), Parameter.DisplayFormat("_GRAPH.Output.Compressor2")));
    }
        
    //
    // EEVCtrl > SuperHeatAct
    // [F] Registername: '_GRAPH.EEVCtrl.SuperHeatAct'
    [RegisterMapping("EEVCtrl.SuperHeatAct", MappingAttrFlags.Default)]
    [MappingParameterDependency("_GRAPH.EEVCtrl.SuperHeatAct", new ItemProperty[] { ItemProperty.DefaultViewFlag })]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public double ReadGraphEEVCtrlSuperHeatAct()
    {
        // "EEVCtrl.SuperHeatAct" is also declared on ReadUserEEVCtrlSuperHeatAct. This method
        // reads the "_GRAPH." key, so its value comes from that parameter, not the _USER one.
        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_GRAPH.EEVCtrl.SuperHeatAct"), Parameter.DisplayFormat("_GRAPH.EEVCtrl.SuperHeatAct")));
    }
        
    //
    // EEVCtrl > Tdew
    // [F] Registername: '_GRAPH.EEVCtrl.Tdew'
    [RegisterMapping("EEVCtrl.Tdew", MappingAttrFlags.Default)]
    [MappingParameterDependency("_GRAPH.EEVCtrl.Tdew", new ItemProperty[] { ItemProperty.DefaultViewFlag })]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public double ReadGraphEEVCtrlTdew()
    {
        // The value and format both come from "_GRAPH.EEVCtrl.Tdew", so the helper formats this
        // value by this parameter's own format.
        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_GRAPH.EEVCtrl.Tdew"), Parameter.DisplayFormat("_GRAPH.EEVCtrl.Tdew")));
    }
        
    //
    // EEVCtrl > Tsuc
    // [F] Registername: '_GRAPH.EEVCtrl.Tsuc'
    [RegisterMapping("EEVCtrl.Tsuc", MappingAttrFlags.Default)]
    [MappingParameterDependency("_GRAPH.EEVCtrl.Tsuc", new ItemProperty[] { ItemProperty.DefaultViewFlag })]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public double ReadGraphEEVCtrlTsuc()
    {
        // The same chain applies as for the other EEVCtrl entries; only the key string changes.
        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_GRAPH.EEVCtrl.Tsuc"), Parameter.DisplayFormat("_GRAPH.EEVCtrl.Tsuc")));
    }
        
    //
    // EEVCtrl > Tdis
    // [F] Registername: '_GRAPH.EEVCtrl.Tdis'
    [RegisterMapping("EEVCtrl.Tdis", MappingAttrFlags.Default)]
    [MappingParameterDependency("_GRAPH.EEVCtrl.Tdis", new ItemProperty[] { ItemProperty.DefaultViewFlag })]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public double ReadGraphEEVCtrlTdis()
    {
        // Each call makes two Parameter lookups for one key. Editing one of the two key strings
        // without the other mismatches the value and its format.
        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_GRAPH.EEVCtrl.Tdis"), Parameter.DisplayFormat("_GRAPH.EEVCtrl.Tdis")));
    }
        
    //
    // EEVCtrl > EEVSetp
    // [F] Registername: '_GRAPH.EEVCtrl.EEVSetp'
    [RegisterMapping("EEVCtrl.EEVSetp", MappingAttrFlags.Default)]
    [MappingParameterDependency("_GRAPH.EEVCtrl.EEVSetp", new ItemProperty[] { ItemProperty.DefaultViewFlag })]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public double ReadGraphEEVCtrlEEVSetp()
    {
        // This is the last _GRAPH EEVCtrl read. Its _USER twin, ReadUserEEVCtrlEEVSetp, follows
        // further down under the same register name.
        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_GRAPH.EEVCtrl.EEVSetp"), Parameter.DisplayFormat("_GRAPH.EEVCtrl.EEVSetp")));
    }
        
    //
    // EEVCtrl > SuperHeatAct
    // [F] Registername: '_USER.EEVCtrl.SuperHeatAct'
    [RegisterMapping("EEVCtrl.SuperHeatAct", MappingAttrFlags.Default)]
    [MappingParameterDependency("_USER.EEVCtrl.SuperHeatAct", new ItemProperty[] { ItemProperty.DefaultViewFlag })]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public double ReadUserEEVCtrlSuperHeatAct()
    {
        // This is the _USER side of "EEVCtrl.SuperHeatAct". It reads the "_USER." key, while the
        // graph method of the same register name reads "_GRAPH.".
        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.EEVCtrl.SuperHeatAct"), Parameter.DisplayFormat("_USER.EEVCtrl.SuperHeatAct")));
    }
        
    //
    // EEVCtrl > Tdew
    // [F] Registername: '_USER.EEVCtrl.Tdew'
    [RegisterMapping("EEVCtrl.Tdew", MappingAttrFlags.Default)]
    [MappingParameterDependency("_USER.EEVCtrl.Tdew", new ItemProperty[] { ItemProperty.DefaultViewFlag })]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public double ReadUserEEVCtrlTdew()
    {
        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.EEVCtrl.Tdew"), Parameter.DisplayFormat("_USER.EEVCtrl.Tdew")));
    }
        
    //
    // EEVCtrl > Tsuc
    // [F] Registername: '_USER.EEVCtrl.Tsuc'
    [RegisterMapping("EEVCtrl.Tsuc", MappingAttrFlags.Default)]
    [MappingParameterDependency("_USER.EEVCtrl.Tsuc", new ItemProperty[] { ItemProperty.DefaultViewFlag })]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public double ReadUserEEVCtrlTsuc()
    {
        // This reads "_USER.EEVCtrl.Tsuc" with its own display format on each call, with no
        // caching.
        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.EEVCtrl.Tsuc"), Parameter.DisplayFormat("_USER.EEVCtrl.Tsuc")));
    }
        
    //
    // EEVCtrl > Tdis
    // [F] Registername: '_USER.EEVCtrl.Tdis'
    [RegisterMapping("EEVCtrl.Tdis", MappingAttrFlags.Default)]
    [MappingParameterDependency("_USER.EEVCtrl.Tdis", new ItemProperty[] { ItemProperty.DefaultViewFlag })]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public double ReadUserEEVCtrlTdis()
    {
        // The same three-place key rule holds here: the attribute, Get and DisplayFormat must all
        // name "_USER.EEVCtrl.Tdis".
        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.EEVCtrl.Tdis"), Parameter.DisplayFormat("_USER.EEVCtrl.Tdis")));
    }
        
    //
    // EEVCtrl > EEVSetp
    // [F] Registername: '_USER.EEVCtrl.EEVSetp'
    [RegisterMapping("EEVCtrl.EEVSetp", MappingAttrFlags.Default)]
    [MappingParameterDependency("_USER.EEVCtrl.EEVSetp", new ItemProperty[] { ItemProperty.DefaultViewFlag })]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public double ReadUserEEVCtrlEEVSetp()
    {
        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.EEVCtrl.EEVSetp"), Parameter.DisplayFormat("_USER.EEVCtrl.EEVSetp")));
    }
        
    //
    // Pressure > Psuc
    // [F] Registername: '_GRAPH.Pressure.Psuc'
    [RegisterMapping("Pressure.Psuc", MappingAttrFlags.Default)]
    [MappingParameterDependency("_GRAPH.Pressure.Psuc", new ItemProperty[] { ItemProperty.DefaultViewFlag })]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public double ReadGraphPressurePsuc()
    {
        // Pressure registers use the same numeric chain as the temperature and output registers,
        // with the value and the format taken under one key.
        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_GRAPH.Pressure.Psuc"), Parameter.DisplayFormat("_GRAPH.Pressure.Psuc")));
    }
        
    //
    // Pressure > Pdis
    // [F] Registername: '_GRAPH.Pressure.Pdis'
    [RegisterMapping("Pressure.Pdis", MappingAttrFlags.Default)]
    [MappingParameterDependency("_GRAPH.Pressure.Pdis", new ItemProperty[] { ItemProperty.DefaultViewFlag })]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public double ReadGraphPressurePdis()
    {
        // "Pressure.Pdis" is declared here and again on ReadUserPressurePdis. The key prefix
        // decides which parameter each method reads.
        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_GRAPH.Pressure.Pdis"), Parameter.DisplayFormat("_GRAPH.Pressure.Pdis")));
    }
        
    //
    // Pressure > Psuc
    // [F] Registername: '_USER.Pressure.Psuc'
    [RegisterMapping("Pressure.Psuc", MappingAttrFlags.Default)]
    [MappingParameterDependency("_USER.Pressure.Psuc", new ItemProperty[] { ItemProperty.DefaultViewFlag })]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public double ReadUserPressurePsuc()
    {
        // This is the _USER counterpart of ReadGraphPressurePsuc, with the same register name and
        // helper but a different key.
        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Pressure.Psuc"), Parameter.DisplayFormat("_USER.Pressure.Psuc")));
    }
        
    //
    // Pressure > Pdis
    // [F] Registername: '_USER.Pressure.Pdis'
    [RegisterMapping("Pressure.Pdis", MappingAttrFlags.Default)]
    [MappingParameterDependency("_USER.Pressure.Pdis", new ItemProperty[] { ItemProperty.DefaultViewFlag })]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public double ReadUserPressurePdis()
    {
        // This is the last numeric read. Later methods switch to the text helper and return String
        // instead of double.
        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Pressure.Pdis"), Parameter.DisplayFormat("_USER.Pressure.Pdis")));
    }
        
    //
    // Info > Serial
    // [F] Registername: '_USER.Info.Serial'
    [RegisterMapping("Info.Serial", MappingAttrFlags.Default)]
    [MappingParameterDependency("_USER.Info.Serial", new ItemProperty[] { ItemProperty.DefaultViewFlag })]
    [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
    public String ReadUserInfoSerial()
    {
        // GetAsString hands the helper the parameter as text, and no display format is passed,
        // unlike the numeric reads. ToStr converts the helper's result into the String this method
        // returns.
        return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.Info.Serial")));
    }
        
    //
    // Info > AppVersion
    // [F] Registername: '_USER.Info.AppVersion'
    [RegisterMapping("Info.AppVersion", MappingAttrFlags.Default)]
    [MappingParameterDependency("_USER.Info.AppVersion", new ItemProperty[] { ItemProperty.DefaultViewFlag })]
    [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
    public String ReadUserInfoAppVersion()
    {
        // This reads the same text path as Serial: GetAsString, then MapRegisterValueTextDirect,
        // then ToStr. The helper name in the attribute must stay "MapRegisterValueTextDirect" to
        // match this call.
        return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.Info.AppVersion")));
    }
        
    //
    // Misc > HMI350SWVer
    // [F] Registername: '_USER.Misc.HMI350SWVer'
    [RegisterMapping("Misc.HMI350SWVer", MappingAttrFlags.Default)]
    [MappingParameterDependency("_USER.Misc.HMI350SWVer", new ItemProperty[] { ItemProperty.DefaultViewFlag })]
    [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
    public String ReadUserMiscHMI350SWVer()
    {
        // This is a text register like the two Info reads, and it uses the "_USER." key in both
        // the attribute and GetAsString. The two key strings must change together.
        return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.Misc.HMI350SWVer")));
    }
        #endregion
    }
}
