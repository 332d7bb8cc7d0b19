using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;

namespace Ixnemex.LMC320DALROTIX.Mapping
{
    public partial class BEST_HMI350TW_LMC320DALROTIXLeLocMappingLibrary : LMC320DALROTIXMappingLibrary
    {
        /// <summary>
        /// Register mapping for register: Output.CompVolt1
        /// </summary>
        [RegisterMapping("Output.CompVolt1", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_GRAPH.Output.CompVolt1", new ItemProperty[] { ItemProperty.Value })]
        public double MapGraphOutputCompVolt1()
        {
            // The key literal appears three times in each numeric method: in the dependency
            // attribute, in Get and in DisplayFormat. A rename must change all three, or the
            // declared dependency no longer matches the key that is actually read.
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_GRAPH.Output.CompVolt1"), this.Parameter.DisplayFormat("_GRAPH.Output.CompVolt1")));
        }

        /// <summary>
        /// Register mapping for register: Output.CompVolt2
        /// </summary>
        [RegisterMapping("Output.CompVolt2", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_GRAPH.Output.CompVolt2", new ItemProperty[] { ItemProperty.Value })]
        public double MapGraphOutputCompVolt2()
        {
            // Same shape as CompVolt1, differing only in the string literals. Copying a method to
            // add a register means replacing the key in the attribute and in both lookups.
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_GRAPH.Output.CompVolt2"), this.Parameter.DisplayFormat("_GRAPH.Output.CompVolt2")));
        }

        /// <summary>
        /// Register mapping for register: Output.Heater
        /// </summary>
        [RegisterMapping("Output.Heater", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_GRAPH.Output.Heater", new ItemProperty[] { ItemProperty.Value })]
        public double MapGraphOutputHeater()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_GRAPH.Output.Heater"), this.Parameter.DisplayFormat("_GRAPH.Output.Heater")));
        }

        /// <summary>
        /// Register mapping for register: Output.HotTapWater
        /// </summary>
        [RegisterMapping("Output.HotTapWater", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_GRAPH.Output.HotTapWater", new ItemProperty[] { ItemProperty.Value })]
        public double MapGraphOutputHotTapWater()
        {
            // Output.HotTapWater is mapped only from the _GRAPH key in this class; no _USER
            // variant of it is declared here.
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_GRAPH.Output.HotTapWater"), this.Parameter.DisplayFormat("_GRAPH.Output.HotTapWater")));
        }

        /// <summary>
        /// Register mapping for register: Output.ColdPumpVolt
        /// </summary>
        [RegisterMapping("Output.ColdPumpVolt", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_GRAPH.Output.ColdPumpVolt", new ItemProperty[] { ItemProperty.Value })]
        public double MapGraphOutputColdPumpVolt()
        {
            // Follows the numeric path: Parameter.Get supplies the raw value and
            // Parameter.DisplayFormat supplies the format, both keyed by the same string.
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_GRAPH.Output.ColdPumpVolt"), this.Parameter.DisplayFormat("_GRAPH.Output.ColdPumpVolt")));
        }

        /// <summary>
        /// Register mapping for register: Output.Compressor1
        /// </summary>
        [RegisterMapping("Output.Compressor1", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_GRAPH.Output.Compressor1", new ItemProperty[] { ItemProperty.Value })]
        public double MapGraphOutputCompressor1()
        {
            // Compressor1 and Compressor2 differ only in the trailing digit of the register name
            // and key, so keep that digit consistent across the attribute and both lookups.
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_GRAPH.Output.Compressor1"), this.Parameter.DisplayFormat("_GRAPH.Output.Compressor1")));
        }

        /// <summary>
        /// Register mapping for register: Output.Compressor2
        /// </summary>
        [RegisterMapping("Output.Compressor2", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_GRAPH.Output.Compressor2", new ItemProperty[] { ItemProperty.Value })]
        public double MapGraphOutputCompressor2()
        {
            // Second compressor output, read from _GRAPH.Output.Compressor2, with no _USER
            // counterpart in this class.
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_GRAPH.Output.Compressor2"), this.Parameter.DisplayFormat("_GRAPH.Output.Compressor2")));
        }

        /// <summary>
        /// Register mapping for register: EEVCtrl.SuperHeatAct
        /// </summary>
        [RegisterMapping("EEVCtrl.SuperHeatAct", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_GRAPH.EEVCtrl.SuperHeatAct", new ItemProperty[] { ItemProperty.Value })]
        public double MapGraphEevSuperHeatAct2()
        {
            // EEVCtrl.SuperHeatAct is declared here from the _GRAPH key and again by
            // MapUserEevSuperHeatAct2 from the _USER key. The register name alone therefore does
            // not identify a single method in this class.
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_GRAPH.EEVCtrl.SuperHeatAct"), this.Parameter.DisplayFormat("_GRAPH.EEVCtrl.SuperHeatAct")));
        }

        /// <summary>
        /// Register mapping for register: EEVCtrl.Tdew
        /// </summary>
        [RegisterMapping("EEVCtrl.Tdew", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_GRAPH.EEVCtrl.Tdew", new ItemProperty[] { ItemProperty.Value })]
        public double MapGraphEevTdew()
        {
            // Tdew is one of five EEVCtrl registers mapped twice in this class: this method reads
            // the _GRAPH source and MapUserEevTdew reads the _USER source.
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_GRAPH.EEVCtrl.Tdew"), this.Parameter.DisplayFormat("_GRAPH.EEVCtrl.Tdew")));
        }

        /// <summary>
        /// Register mapping for register: EEVCtrl.Tsuc
        /// </summary>
        [RegisterMapping("EEVCtrl.Tsuc", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_GRAPH.EEVCtrl.Tsuc", new ItemProperty[] { ItemProperty.Value })]
        public double MapGraphEevTsuc()
        {
            // Graph-side source of EEVCtrl.Tsuc. Its twin MapUserEevTsuc has the same attributes
            // apart from the parameter key.
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_GRAPH.EEVCtrl.Tsuc"), this.Parameter.DisplayFormat("_GRAPH.EEVCtrl.Tsuc")));
        }

        /// <summary>
        /// Register mapping for register: EEVCtrl.Tdis
        /// </summary>
        [RegisterMapping("EEVCtrl.Tdis", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_GRAPH.EEVCtrl.Tdis", new ItemProperty[] { ItemProperty.Value })]
        public double MapGraphEevTdis()
        {
            // Graph-side source of EEVCtrl.Tdis. The name in RegisterMapping has no prefix, while
            // the parameter key carries the _GRAPH prefix.
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_GRAPH.EEVCtrl.Tdis"), this.Parameter.DisplayFormat("_GRAPH.EEVCtrl.Tdis")));
        }

        /// <summary>
        /// Register mapping for register: EEVCtrl.EEVSetp
        /// </summary>
        [RegisterMapping("EEVCtrl.EEVSetp", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_GRAPH.EEVCtrl.EEVSetp", new ItemProperty[] { ItemProperty.Value })]
        public double MapGraphEevSetpoint2()
        {
            // The register and the key both use the EEVSetp spelling, and only these string
            // literals are passed to Parameter. The method name spells Setpoint differently, but
            // it plays no part in the lookup.
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_GRAPH.EEVCtrl.EEVSetp"), this.Parameter.DisplayFormat("_GRAPH.EEVCtrl.EEVSetp")));
        }

        /// <summary>
        /// Register mapping for register: EEVCtrl.SuperHeatAct
        /// </summary>
        [RegisterMapping("EEVCtrl.SuperHeatAct", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.EEVCtrl.SuperHeatAct", new ItemProperty[] { ItemProperty.Value })]
        public double MapUserEevSuperHeatAct2()
        {
            // User-side copy of the SuperHeatAct mapping. It has the same RegisterMapping string
            // as MapGraphEevSuperHeatAct2 but is sourced from _USER.EEVCtrl.SuperHeatAct.
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.EEVCtrl.SuperHeatAct"), this.Parameter.DisplayFormat("_USER.EEVCtrl.SuperHeatAct")));
        }

        /// <summary>
        /// Register mapping for register: EEVCtrl.Tdew
        /// </summary>
        [RegisterMapping("EEVCtrl.Tdew", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.EEVCtrl.Tdew", new ItemProperty[] { ItemProperty.Value })]
        public double MapUserEevTdew()
        {
            // Reads _USER.EEVCtrl.Tdew together with that key's own display format. The graph twin
            // asks for its own key's format, so the two can be formatted differently.
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.EEVCtrl.Tdew"), this.Parameter.DisplayFormat("_USER.EEVCtrl.Tdew")));
        }

        /// <summary>
        /// Register mapping for register: EEVCtrl.Tsuc
        /// </summary>
        [RegisterMapping("EEVCtrl.Tsuc", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.EEVCtrl.Tsuc", new ItemProperty[] { ItemProperty.Value })]
        public double MapUserEevTsuc()
        {
            // User-side Tsuc mapping, taking the same numeric path as its _GRAPH twin but reading
            // a separate key.
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.EEVCtrl.Tsuc"), this.Parameter.DisplayFormat("_USER.EEVCtrl.Tsuc")));
        }

        /// <summary>
        /// Register mapping for register: EEVCtrl.Tdis
        /// </summary>
        [RegisterMapping("EEVCtrl.Tdis", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.EEVCtrl.Tdis", new ItemProperty[] { ItemProperty.Value })]
        public double MapUserEevTdis()
        {
            // User-side Tdis mapping. The two Tdis methods can return different values because
            // each reads a different key.
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.EEVCtrl.Tdis"), this.Parameter.DisplayFormat("_USER.EEVCtrl.Tdis")));
        }

        /// <summary>
        /// Register mapping for register: EEVCtrl.EEVSetp
        /// </summary>
        [RegisterMapping("EEVCtrl.EEVSetp", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.EEVCtrl.EEVSetp", new ItemProperty[] { ItemProperty.Value })]
        public double MapUserEevSetpoint2()
        {
            // User-side EEVSetp mapping, the last of the five EEVCtrl registers declared under
            // both prefixes.
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.EEVCtrl.EEVSetp"), this.Parameter.DisplayFormat("_USER.EEVCtrl.EEVSetp")));
        }

        /// <summary>
        /// Register mapping for register: Pressure.Psuc
        /// </summary>
        [RegisterMapping("Pressure.Psuc", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_GRAPH.Pressure.Psuc", new ItemProperty[] { ItemProperty.Value })]
        public double MapGraphPressureSuction()
        {
            // Pressure.Psuc is also declared twice: here from _GRAPH, and in
            // MapUserPressureSuction from _USER.
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_GRAPH.Pressure.Psuc"), this.Parameter.DisplayFormat("_GRAPH.Pressure.Psuc")));
        }

        /// <summary>
        /// Register mapping for register: Pressure.Pdis
        /// </summary>
        [RegisterMapping("Pressure.Pdis", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_GRAPH.Pressure.Pdis", new ItemProperty[] { ItemProperty.Value })]
        public double MapGraphPressureDischarge()
        {
            // Graph-side discharge pressure, paired with MapUserPressureDischarge under the same
            // register name.
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_GRAPH.Pressure.Pdis"), this.Parameter.DisplayFormat("_GRAPH.Pressure.Pdis")));
        }

        /// <summary>
        /// Register mapping for register: Pressure.Psuc
        /// </summary>
        [RegisterMapping("Pressure.Psuc", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Pressure.Psuc", new ItemProperty[] { ItemProperty.Value })]
        public double MapUserPressureSuction()
        {
            // User-side suction pressure, read with the _USER key's own display format rather than
            // the _GRAPH one.
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Pressure.Psuc"), this.Parameter.DisplayFormat("_USER.Pressure.Psuc")));
        }

        /// <summary>
        /// Register mapping for register: Pressure.Pdis
        /// </summary>
        [RegisterMapping("Pressure.Pdis", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Pressure.Pdis", new ItemProperty[] { ItemProperty.Value })]
        public double MapUserPressureDischarge()
        {
            // User-side discharge pressure. It is the last of the seven register names in this
            // class that are mapped from both the _GRAPH and _USER prefixes.
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Pressure.Pdis"), this.Parameter.DisplayFormat("_USER.Pressure.Pdis")));
        }

        /// <summary>
        /// Register mapping for register: Info.Serial
        /// </summary>
        [RegisterMapping("Info.Serial", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        [MappingParameterDependency("_USER.Info.Serial", new ItemProperty[] { ItemProperty.Value })]
        public string MapUserInfoSerial()
        {
            // Text path: GetAsString reads the value as a string and no display format is fetched.
            // The result of MapRegisterValueTextDirect goes through ToStr, so the method returns a
            // string.
            return this.ToStr(this.MapRegisterValueTextDirect(this.Parameter.GetAsString("_USER.Info.Serial")));
        }

        /// <summary>
        /// Register mapping for register: Info.AppVersion
        /// </summary>
        [RegisterMapping("Info.AppVersion", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        [MappingParameterDependency("_USER.Info.AppVersion", new ItemProperty[] { ItemProperty.Value })]
        public string MapUserInfoAppVersion()
        {
            // Same text path as Info.Serial. The helper dependency attribute names
            // MapRegisterValueTextDirect, matching the helper that is actually called.
            return this.ToStr(this.MapRegisterValueTextDirect(this.Parameter.GetAsString("_USER.Info.AppVersion")));
        }

        /// <summary>
        /// Register mapping for register: Misc.HMI350SWVer
        /// </summary>
        [RegisterMapping("Misc.HMI350SWVer", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        [MappingParameterDependency("_USER.Misc.HMI350SWVer", new ItemProperty[] { ItemProperty.Value })]
        public string MapUserMiscHmi350SwVersion()
        {
            // Returns the version text through the text helper. No DisplayFormat is requested, so
            // numeric formatting plays no part here.
            return this.ToStr(this.MapRegisterValueTextDirect(this.Parameter.GetAsString("_USER.Misc.HMI350SWVer")));
        }

        /// <summary>
        /// Register mapping for register: Misc.UpdProgress
        /// </summary>
        [RegisterMapping("Misc.UpdProgress", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Misc.UpdProgress", new ItemProperty[] { ItemProperty.Value })]
        public double MapUserMiscUpdateProgress()
        {
            // Progress is read as a number together with its display format, unlike the text
            // registers above, so the result is a double.
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Misc.UpdProgress"), this.Parameter.DisplayFormat("_USER.Misc.UpdProgress")));
        }

        /// <summary>
        /// Register mapping for register: Misc.HMI350TUpd
        /// </summary>
        [RegisterMapping("Misc.HMI350TUpd", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Misc.HMI350TUpd", new ItemProperty[] { ItemProperty.Value })]
        public double MapUserMiscHmi350TUpdate()
        {
            // Numeric mapping of _USER.Misc.HMI350TUpd. Its value and its display format are
            // fetched separately from Parameter before both are handed to the helper.
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Misc.HMI350TUpd"), this.Parameter.DisplayFormat("_USER.Misc.HMI350TUpd")));
        }

        /// <summary>
        /// Register mapping for register: HeatPump.HSPRunTime
        /// </summary>
        [RegisterMapping("HeatPump.HSPRunTime", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.HeatPump.HSPRunTime", new ItemProperty[] { ItemProperty.Value })]
        public double MapUserHeatPumpHspRunTime()
        {
            // Each run-time register reads a key under a different _USER section: HeatPump,
            // ColdPump, Heating or Compressor. The section part of the key string must therefore
            // match the parameter tree exactly.
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.HeatPump.HSPRunTime"), this.Parameter.DisplayFormat("_USER.HeatPump.HSPRunTime")));
        }

        /// <summary>
        /// Register mapping for register: ColdPump.CPRunTime
        /// </summary>
        [RegisterMapping("ColdPump.CPRunTime", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.ColdPump.CPRunTime", new ItemProperty[] { ItemProperty.Value })]
        public double MapUserColdPumpRunTime()
        {
            // ColdPump.CPRunTime keeps the CP prefix in both the register name and the key, while
            // the method name drops it.
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.ColdPump.CPRunTime"), this.Parameter.DisplayFormat("_USER.ColdPump.CPRunTime")));
        }

        /// <summary>
        /// Register mapping for register: Heating.HeatRunTime
        /// </summary>
        [RegisterMapping("Heating.HeatRunTime", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Heating.HeatRunTime", new ItemProperty[] { ItemProperty.Value })]
        public double MapUserHeatingRunTime()
        {
            // Heating run time on the numeric path; no _GRAPH variant is declared for it here.
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Heating.HeatRunTime"), this.Parameter.DisplayFormat("_USER.Heating.HeatRunTime")));
        }

        /// <summary>
        /// Register mapping for register: Compressor.CompRunTime
        /// </summary>
        [RegisterMapping("Compressor.CompRunTime", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Compressor.CompRunTime", new ItemProperty[] { ItemProperty.Value })]
        public double MapUserCompressorRunTime()
        {
            // Compressor run time is read from the Compressor section, which is separate from the
            // CprControl section used by the mode and capacity registers.
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Compressor.CompRunTime"), this.Parameter.DisplayFormat("_USER.Compressor.CompRunTime")));
        }

        /// <summary>
        /// Register mapping for register: Info.Customer
        /// </summary>
        [RegisterMapping("Info.Customer", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        [MappingParameterDependency("_USER.Info.Customer", new ItemProperty[] { ItemProperty.Value })]
        public string MapUserInfoCustomer()
        {
            // Customer text is read through GetAsString and the text helper, with no display
            // format involved.
            return this.ToStr(this.MapRegisterValueTextDirect(this.Parameter.GetAsString("_USER.Info.Customer")));
        }

        /// <summary>
        /// Register mapping for register: Info.Date
        /// </summary>
        [RegisterMapping("Info.Date", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        [MappingParameterDependency("_USER.Info.Date", new ItemProperty[] { ItemProperty.Value })]
        public string MapUserInfoDate()
        {
            // Info.Date is handled as text and not parsed here. The string from GetAsString passes
            // through MapRegisterValueTextDirect and ToStr with no further work in this method.
            return this.ToStr(this.MapRegisterValueTextDirect(this.Parameter.GetAsString("_USER.Info.Date")));
        }

        /// <summary>
        /// Register mapping for register: Modbus.Address
        /// </summary>
        [RegisterMapping("Modbus.Address", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Modbus.Address", new ItemProperty[] { ItemProperty.Value })]
        public double MapUserModbusAddress()
        {
            // The Modbus address goes through the numeric helper and is returned as a double. A
            // caller that needs an integer must convert it.
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Modbus.Address"), this.Parameter.DisplayFormat("_USER.Modbus.Address")));
        }

        /// <summary>
        /// Register mapping for register: Defrost.Mode
        /// </summary>
        [RegisterMapping("Defrost.Mode", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Defrost.Mode", new ItemProperty[] { ItemProperty.Value })]
        public double MapUserDefrostMode()
        {
            // Defrost mode is returned as a double from the numeric helper. This method does not
            // translate mode numbers into names.
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Defrost.Mode"), this.Parameter.DisplayFormat("_USER.Defrost.Mode")));
        }

        /// <summary>
        /// Register mapping for register: CprControl.CprMode
        /// </summary>
        [RegisterMapping("CprControl.CprMode", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.CprControl.CprMode", new ItemProperty[] { ItemProperty.Value })]
        public double MapUserCprControlMode()
        {
            // CprControl.CprMode uses the same numeric path as Defrost.Mode, with its own key and
            // format.
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.CprControl.CprMode"), this.Parameter.DisplayFormat("_USER.CprControl.CprMode")));
        }

        /// <summary>
        /// Register mapping for register: EEVCtrl.OnOff
        /// </summary>
        [RegisterMapping("EEVCtrl.OnOff", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.EEVCtrl.OnOff", new ItemProperty[] { ItemProperty.Value })]
        public double MapUserEevOnOff()
        {
            // EEVCtrl.OnOff is declared only from the _USER key, unlike the other EEVCtrl
            // registers here that also have _GRAPH sources.
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.EEVCtrl.OnOff"), this.Parameter.DisplayFormat("_USER.EEVCtrl.OnOff")));
        }

        /// <summary>
        /// Register mapping for register: Heating.Source
        /// </summary>
        [RegisterMapping("Heating.Source", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Heating.Source2", new ItemProperty[] { ItemProperty.Value })]
        public double MapUserHeatingSource2()
        {
            // The register name is Heating.Source, but the key read is _USER.Heating.Source2. The
            // dependency attribute and both lookups use the Source2 key, so they must stay in step
            // while the RegisterMapping name stays separate.
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Heating.Source2"), this.Parameter.DisplayFormat("_USER.Heating.Source2")));
        }

        /// <summary>
        /// Register mapping for register: HotWater.Source
        /// </summary>
        [RegisterMapping("HotWater.Source", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.HotWater.Source2", new ItemProperty[] { ItemProperty.Value })]
        public double MapUserHotWaterSource2()
        {
            // Same split as Heating.Source: the register is HotWater.Source but the key is
            // _USER.HotWater.Source2, used in the attribute and in both lookups.
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.HotWater.Source2"), this.Parameter.DisplayFormat("_USER.HotWater.Source2")));
        }

        /// <summary>
        /// Register mapping for register: CprControl.Cpr1Cap
        /// </summary>
        [RegisterMapping("CprControl.Cpr1Cap", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.CprControl.Cpr1Cap", new ItemProperty[] { ItemProperty.Value })]
        public double MapUserCprControl1Capacity()
        {
            // Capacity read from _USER.CprControl.Cpr1Cap, which differs from the Cpr2Cap mapping
            // only by the digit.
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.CprControl.Cpr1Cap"), this.Parameter.DisplayFormat("_USER.CprControl.Cpr1Cap")));
        }

        /// <summary>
        /// Register mapping for register: CprControl.Cpr2Cap
        /// </summary>
        [RegisterMapping("CprControl.Cpr2Cap", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.CprControl.Cpr2Cap", new ItemProperty[] { ItemProperty.Value })]
        public double MapUserCprControl2Capacity()
        {
            // Mirrors the Cpr1Cap mapping with only the digit changed in the register name, key
            // and method name.
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.CprControl.Cpr2Cap"), this.Parameter.DisplayFormat("_USER.CprControl.Cpr2Cap")));
        }

        /// <summary>
        /// Register mapping for register: Output.HotSidePump
        /// </summary>
        [RegisterMapping("Output.HotSidePump", MappingAttrFlags.Read)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Output.HotSidePump", new ItemProperty[] { ItemProperty.Value })]
        public double MapUserOutputHotSidePump()
        {
            // Reads _USER.Output.HotSidePump, the only Output register in this class sourced from
            // _USER rather than _GRAPH.
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Output.HotSidePump"), this.Parameter.DisplayFormat("_USER.Output.HotSidePump")));
        }
    }
}
