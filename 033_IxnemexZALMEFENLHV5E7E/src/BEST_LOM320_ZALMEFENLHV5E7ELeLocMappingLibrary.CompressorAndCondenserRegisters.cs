namespace Ixnemex.ZALMEFEN.LHV5E7E
{
    using Ixnemex.Mapping.Mapping;
    using Ixnemex.Mapping.Models;
    using Ixnemex.Core.Mapping;

    public partial class BEST_LOM320_ZALMEFENLHV5E7ELeLocMappingLibrary : ZALMEFENLHV5E7EMappingLibrary
    {
        /// <summary><para>Name:Control.OilUseRelay</para><para>Written from leloc parameter`_USER.Control.OilUseRelay[Value]`.</para></summary>
        [RegisterMappingAttribute("Control.OilUseRelay", MappingAttrFlags.Source)]
        [MappingParameterDependencyAttribute("_USER.Control.OilUseRelay", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapOilUseRelay()
        {
            // The same key goes to Parameter.Get and Parameter.DisplayFormat, so the value and its
            // format always come from one parameter. The register name is that key with "_USER."
            // removed.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Control.OilUseRelay"), Parameter.DisplayFormat("_USER.Control.OilUseRelay")));
        }

        /// <summary><para>Name:Compres.OilRLimTim</para><para>Written from leloc parameter`_USER.Compres.OilRLimTim[Value]`.</para></summary>
        [RegisterMappingAttribute("Compres.OilRLimTim", MappingAttrFlags.Source)]
        [MappingParameterDependencyAttribute("_USER.Compres.OilRLimTim", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapOilRunLimitTime()
        {
            // Dropping the "_USER." prefix from "_USER.Compres.OilRLimTim" gives the register name
            // "Compres.OilRLimTim". Every method in this class follows that rule, and a new
            // mapping should keep it.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Compres.OilRLimTim"), Parameter.DisplayFormat("_USER.Compres.OilRLimTim")));
        }

        /// <summary><para>Name:Compres.OilRRun</para><para>Written from leloc parameter`_USER.Compres.OilRRun[Value]`.</para></summary>
        [RegisterMappingAttribute("Compres.OilRRun", MappingAttrFlags.Source)]
        [MappingParameterDependencyAttribute("_USER.Compres.OilRRun", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapOilRun()
        {
            // The key appears twice here and once more in the dependency attribute. Editing only
            // one copy of "_USER.Compres.OilRRun" would read a different parameter from the one
            // the attribute declares.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Compres.OilRRun"), Parameter.DisplayFormat("_USER.Compres.OilRRun")));
        }

        /// <summary><para>Name:Compres.OilRetFreq</para><para>Written from leloc parameter`_USER.Compres.OilRetFreq[Value]`.</para></summary>
        [RegisterMappingAttribute("Compres.OilRetFreq", MappingAttrFlags.Source)]
        [MappingParameterDependencyAttribute("_USER.Compres.OilRetFreq", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapOilReturnFrequency()
        {
            // The value is passed first and the display format second. Both reach the helper by
            // position, so swapping them would hand each to the wrong parameter of
            // MapRegisterValueNumericDirect.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Compres.OilRetFreq"), Parameter.DisplayFormat("_USER.Compres.OilRetFreq")));
        }

        /// <summary><para>Name:Compres.OilSwitchEna</para><para>Written from leloc parameter`_USER.Compres.OilSwitchEna[Value]`.</para></summary>
        [RegisterMappingAttribute("Compres.OilSwitchEna", MappingAttrFlags.Source)]
        [MappingParameterDependencyAttribute("_USER.Compres.OilSwitchEna", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapOilSwitchEnable()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Compres.OilSwitchEna"), Parameter.DisplayFormat("_USER.Compres.OilSwitchEna")));
        }

        /// <summary><para>Name:Compres.CprOhSwEna</para><para>Written from leloc parameter`_USER.Compres.CprOhSwEna[Value]`.</para></summary>
        [RegisterMappingAttribute("Compres.CprOhSwEna", MappingAttrFlags.Source)]
        [MappingParameterDependencyAttribute("_USER.Compres.CprOhSwEna", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapCompressorOverheatSwitchEnable()
        {
            // Only the string "_USER.Compres.CprOhSwEna" decides which parameter is read. The C#
            // method name takes no part in that lookup.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Compres.CprOhSwEna"), Parameter.DisplayFormat("_USER.Compres.CprOhSwEna")));
        }

        /// <summary><para>Name:Compres.OilRetRst</para><para>Written from leloc parameter`_USER.Compres.OilRetRst[Value]`.</para></summary>
        [RegisterMappingAttribute("Compres.OilRetRst", MappingAttrFlags.Source)]
        [MappingParameterDependencyAttribute("_USER.Compres.OilRetRst", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapOilReturnReset()
        {
            // This line does no range check, supplies no default and catches no exception.
            // Whatever Parameter.Get returns goes to the helper unchanged, and any exception
            // propagates to the caller.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Compres.OilRetRst"), Parameter.DisplayFormat("_USER.Compres.OilRetRst")));
        }

        /// <summary><para>Name:Compres.PsucFCFreq</para><para>Written from leloc parameter`_USER.Compres.PsucFCFreq[Value]`.</para></summary>
        [RegisterMappingAttribute("Compres.PsucFCFreq", MappingAttrFlags.Source)]
        [MappingParameterDependencyAttribute("_USER.Compres.PsucFCFreq", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapSuctionFcFrequency()
        {
            // The key "_USER.Compres.PsucFCFreq" is looked up twice on every call, once for the
            // value and once for the display format. Nothing in this class caches either result.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Compres.PsucFCFreq"), Parameter.DisplayFormat("_USER.Compres.PsucFCFreq")));
        }

        /// <summary><para>Name:Compres.RstT__2</para><para>Written from leloc parameter`_USER.Compres.RstT__2[Value]`.</para></summary>
        [RegisterMappingAttribute("Compres.RstT__2", MappingAttrFlags.Source)]
        [MappingParameterDependencyAttribute("_USER.Compres.RstT__2", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapResetTemperature2()
        {
            // The register "Compres.RstT__2" keeps the double underscore from its key. The literal
            // must be copied exactly, because a single underscore would make a different key
            // string.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Compres.RstT__2"), Parameter.DisplayFormat("_USER.Compres.RstT__2")));
        }

        /// <summary><para>Name:Compres.MinT__2</para><para>Written from leloc parameter`_USER.Compres.MinT__2[Value]`.</para></summary>
        [RegisterMappingAttribute("Compres.MinT__2", MappingAttrFlags.Source)]
        [MappingParameterDependencyAttribute("_USER.Compres.MinT__2", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapMinimumTemperature2()
        {
            // Like RstT__2, "_USER.Compres.MinT__2" carries a double underscore, which must
            // survive in the attribute, in Get and in DisplayFormat alike.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Compres.MinT__2"), Parameter.DisplayFormat("_USER.Compres.MinT__2")));
        }

        /// <summary><para>Name:Compres.StartRun</para><para>Written from leloc parameter`_USER.Compres.StartRun[Value]`.</para></summary>
        [RegisterMappingAttribute("Compres.StartRun", MappingAttrFlags.Source)]
        [MappingParameterDependencyAttribute("_USER.Compres.StartRun", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapStartRun()
        {
            // The helper named in MappingHelperMethodDependencyAttribute is the one called here.
            // If this line called a different helper, the attribute would have to change with it
            // to stay accurate.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Compres.StartRun"), Parameter.DisplayFormat("_USER.Compres.StartRun")));
        }

        /// <summary><para>Name:Compres.TcFanSpeed</para><para>Written from leloc parameter`_USER.Compres.TcFanSpeed[Value]`.</para></summary>
        [RegisterMappingAttribute("Compres.TcFanSpeed", MappingAttrFlags.Source)]
        [MappingParameterDependencyAttribute("_USER.Compres.TcFanSpeed", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapTcFanSpeed()
        {
            // This key belongs to the "_USER.Compres." group. The similar
            // "_USER.Condens.FanSpeed", read by MapCondensFanSpeed2, is a separate parameter
            // feeding a separate register.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Compres.TcFanSpeed"), Parameter.DisplayFormat("_USER.Compres.TcFanSpeed")));
        }

        /// <summary><para>Name:Compres.WinStRst</para><para>Written from leloc parameter`_USER.Compres.WinStRst[Value]`.</para></summary>
        [RegisterMappingAttribute("Compres.WinStRst", MappingAttrFlags.Source)]
        [MappingParameterDependencyAttribute("_USER.Compres.WinStRst", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapWinterStartReset()
        {
            // This key differs from the next method's key, "_USER.Compres.WinStRun", only in its
            // last two letters. A slip between the two would quietly swap their sources.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Compres.WinStRst"), Parameter.DisplayFormat("_USER.Compres.WinStRst")));
        }

        /// <summary><para>Name:Compres.WinStRun</para><para>Written from leloc parameter`_USER.Compres.WinStRun[Value]`.</para></summary>
        [RegisterMappingAttribute("Compres.WinStRun", MappingAttrFlags.Source)]
        [MappingParameterDependencyAttribute("_USER.Compres.WinStRun", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapWinterStartRun()
        {
            // This mirrors the WinStRst mapping above. Check each pair's attribute, Get and
            // DisplayFormat strings separately, since they are not tied to one another in code.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Compres.WinStRun"), Parameter.DisplayFormat("_USER.Compres.WinStRun")));
        }

        /// <summary><para>Name:Compres.dtToTamb</para><para>Written from leloc parameter`_USER.Compres.dtToTamb[Value]`.</para></summary>
        [RegisterMappingAttribute("Compres.dtToTamb", MappingAttrFlags.Source)]
        [MappingParameterDependencyAttribute("_USER.Compres.dtToTamb", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapDeltaToAmbient()
        {
            // The lowercase "dt" at the start of the last segment is kept as written. Whether the
            // lookup ignores case is up to Parameter.Get, so the literal should match character
            // for character.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Compres.dtToTamb"), Parameter.DisplayFormat("_USER.Compres.dtToTamb")));
        }

        /// <summary><para>Name:CondNet.Enabled</para><para>Written from leloc parameter`_USER.CondNet.Enabled[Value]`.</para></summary>
        [RegisterMappingAttribute("CondNet.Enabled", MappingAttrFlags.Source)]
        [MappingParameterDependencyAttribute("_USER.CondNet.Enabled", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapCondNetEnabled2()
        {
            // The method name ends in "2" but the register "CondNet.Enabled" has no such suffix.
            // The suffix only affects the C# name and never reaches the key.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.CondNet.Enabled"), Parameter.DisplayFormat("_USER.CondNet.Enabled")));
        }

        /// <summary><para>Name:CondNet.NodeType</para><para>Written from leloc parameter`_USER.CondNet.NodeType[Value]`.</para></summary>
        [RegisterMappingAttribute("CondNet.NodeType", MappingAttrFlags.Source)]
        [MappingParameterDependencyAttribute("_USER.CondNet.NodeType", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapCondNetNodeType2()
        {
            // As with CondNet.Enabled, the "2" in the method name stays out of the key. Only
            // "_USER.CondNet.NodeType" selects the parameter.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.CondNet.NodeType"), Parameter.DisplayFormat("_USER.CondNet.NodeType")));
        }

        /// <summary><para>Name:Condens.FanSpeed</para><para>Written from leloc parameter`_USER.Condens.FanSpeed[Value]`.</para></summary>
        [RegisterMappingAttribute("Condens.FanSpeed", MappingAttrFlags.Source)]
        [MappingParameterDependencyAttribute("_USER.Condens.FanSpeed", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapCondensFanSpeed2()
        {
            // This key, "_USER.Condens.FanSpeed", is a different parameter from
            // "_USER.Compres.TcFanSpeed" above, even though the two method names look alike.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Condens.FanSpeed"), Parameter.DisplayFormat("_USER.Condens.FanSpeed")));
        }

        /// <summary><para>Name:Condens.Act_Tc_Set</para><para>Written from leloc parameter`_USER.Condens.Act_Tc_Set[Value]`.</para></summary>
        [RegisterMappingAttribute("Condens.Act_Tc_Set", MappingAttrFlags.Source)]
        [MappingParameterDependencyAttribute("_USER.Condens.Act_Tc_Set", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapActualTcSetpoint()
        {
            // "_USER.Condens.Act_Tc_Set" and "_USER.Condens.TC_set", read by MapTcSetpoint, differ
            // in spelling and case. Each must be kept exact to pick the intended parameter.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Condens.Act_Tc_Set"), Parameter.DisplayFormat("_USER.Condens.Act_Tc_Set")));
        }

        /// <summary><para>Name:Condens.AmbComp</para><para>Written from leloc parameter`_USER.Condens.AmbComp[Value]`.</para></summary>
        [RegisterMappingAttribute("Condens.AmbComp", MappingAttrFlags.Source)]
        [MappingParameterDependencyAttribute("_USER.Condens.AmbComp", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapAmbientCompensation()
        {
            // Each call builds a fresh double from the parameter's current value. Two calls can
            // return different results if the parameter store reports a new value between them.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Condens.AmbComp"), Parameter.DisplayFormat("_USER.Condens.AmbComp")));
        }

        /// <summary><para>Name:Condens.TC_StartDiff</para><para>Written from leloc parameter`_USER.Condens.TC_StartDiff[Value]`.</para></summary>
        [RegisterMappingAttribute("Condens.TC_StartDiff", MappingAttrFlags.Source)]
        [MappingParameterDependencyAttribute("_USER.Condens.TC_StartDiff", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapTcStartDifference()
        {
            // The upper-case "TC" here contrasts with the "Tc" in "Act_Tc_Set". The keys follow
            // the parameter store's spelling, not one casing convention.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Condens.TC_StartDiff"), Parameter.DisplayFormat("_USER.Condens.TC_StartDiff")));
        }

        /// <summary><para>Name:Condens.Economy</para><para>Written from leloc parameter`_USER.Condens.Economy[Value]`.</para></summary>
        [RegisterMappingAttribute("Condens.Economy", MappingAttrFlags.Source)]
        [MappingParameterDependencyAttribute("_USER.Condens.Economy", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapEconomy()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Condens.Economy"), Parameter.DisplayFormat("_USER.Condens.Economy")));
        }

        /// <summary><para>Name:Condens.HeatRecover</para><para>Written from leloc parameter`_USER.Condens.HeatRecover[Value]`.</para></summary>
        [RegisterMappingAttribute("Condens.HeatRecover", MappingAttrFlags.Source)]
        [MappingParameterDependencyAttribute("_USER.Condens.HeatRecover", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapHeatRecovery()
        {
            // To add a mapping like this, copy the method and replace the name in the register
            // attribute, the dependency attribute, the Get call, the DisplayFormat call and the
            // summary.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Condens.HeatRecover"), Parameter.DisplayFormat("_USER.Condens.HeatRecover")));
        }

        /// <summary><para>Name:Condens.Slope</para><para>Written from leloc parameter`_USER.Condens.Slope[Value]`.</para></summary>
        [RegisterMappingAttribute("Condens.Slope", MappingAttrFlags.Source)]
        [MappingParameterDependencyAttribute("_USER.Condens.Slope", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapSlope()
        {
            // "_USER.Condens.Slope" is read the same way as its neighbours. This line applies no
            // arithmetic of its own, so any unit or scale handling belongs to the helper.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Condens.Slope"), Parameter.DisplayFormat("_USER.Condens.Slope")));
        }

        /// <summary><para>Name:Condens.TC_Set_Min</para><para>Written from leloc parameter`_USER.Condens.TC_Set_Min[Value]`.</para></summary>
        [RegisterMappingAttribute("Condens.TC_Set_Min", MappingAttrFlags.Source)]
        [MappingParameterDependencyAttribute("_USER.Condens.TC_Set_Min", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapTcSetMinimum()
        {
            // This key keeps mixed case and underscores, as in "TC_Set_Min". It is distinct from
            // "TC_set" further down, which has a lowercase "set" and no "_Min".
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Condens.TC_Set_Min"), Parameter.DisplayFormat("_USER.Condens.TC_Set_Min")));
        }

        /// <summary><para>Name:Condens.TC_set</para><para>Written from leloc parameter`_USER.Condens.TC_set[Value]`.</para></summary>
        [RegisterMappingAttribute("Condens.TC_set", MappingAttrFlags.Source)]
        [MappingParameterDependencyAttribute("_USER.Condens.TC_set", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapTcSetpoint()
        {
            // Note the lowercase "set" in "_USER.Condens.TC_set". Unlike "TC_Set_Min", the literal
            // here and in both attributes uses that exact casing.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Condens.TC_set"), Parameter.DisplayFormat("_USER.Condens.TC_set")));
        }

        /// <summary><para>Name:Control.CapMode</para><para>Written from leloc parameter`_USER.Control.CapMode[Value]`.</para></summary>
        [RegisterMappingAttribute("Control.CapMode", MappingAttrFlags.Source)]
        [MappingParameterDependencyAttribute("_USER.Control.CapMode", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapCapacityMode()
        {
            // This is one of several "_USER.Control." keys. That group also includes
            // "Control.OilUseRelay", which the first method in this class maps.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Control.CapMode"), Parameter.DisplayFormat("_USER.Control.CapMode")));
        }

        /// <summary><para>Name:Control.DI_Func_1</para><para>Written from leloc parameter`_USER.Control.DI_Func_1[Value]`.</para></summary>
        [RegisterMappingAttribute("Control.DI_Func_1", MappingAttrFlags.Source)]
        [MappingParameterDependencyAttribute("_USER.Control.DI_Func_1", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapDigitalInputFunction1()
        {
            // "DI_Func_1" and the next method's "DI_Func_2" differ only in their final digit. Each
            // method must keep its own digit in all three literals.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Control.DI_Func_1"), Parameter.DisplayFormat("_USER.Control.DI_Func_1")));
        }

        /// <summary><para>Name:Control.DI_Func_2</para><para>Written from leloc parameter`_USER.Control.DI_Func_2[Value]`.</para></summary>
        [RegisterMappingAttribute("Control.DI_Func_2", MappingAttrFlags.Source)]
        [MappingParameterDependencyAttribute("_USER.Control.DI_Func_2", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapDigitalInputFunction2()
        {
            // This is the second of the DI_Func pair. Its key ends in "_2", and its register
            // "Control.DI_Func_2" follows the usual prefix-stripping rule.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Control.DI_Func_2"), Parameter.DisplayFormat("_USER.Control.DI_Func_2")));
        }

        /// <summary><para>Name:Control.ExtRef</para><para>Written from leloc parameter`_USER.Control.ExtRef[Value]`.</para></summary>
        [RegisterMappingAttribute("Control.ExtRef", MappingAttrFlags.Source)]
        [MappingParameterDependencyAttribute("_USER.Control.ExtRef", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapExternalReference()
        {
            // The register name "Control.ExtRef" is exactly the key minus "_USER.". No other
            // transformation is applied to the name.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Control.ExtRef"), Parameter.DisplayFormat("_USER.Control.ExtRef")));
        }

        /// <summary><para>Name:Control.FC_Mode</para><para>Written from leloc parameter`_USER.Control.FC_Mode[Value]`.</para></summary>
        [RegisterMappingAttribute("Control.FC_Mode", MappingAttrFlags.Source)]
        [MappingParameterDependencyAttribute("_USER.Control.FC_Mode", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapFcMode()
        {
            // "_USER.Control.FC_Mode" is passed unchanged to both lookups. A typo here would make
            // the value and the format disagree with the dependency attribute.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Control.FC_Mode"), Parameter.DisplayFormat("_USER.Control.FC_Mode")));
        }

        /// <summary><para>Name:Control.ForceStart</para><para>Written from leloc parameter`_USER.Control.ForceStart[Value]`.</para></summary>
        [RegisterMappingAttribute("Control.ForceStart", MappingAttrFlags.Source)]
        [MappingParameterDependencyAttribute("_USER.Control.ForceStart", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapForceStart()
        {
            // This key reads a setting under the Control group. The method forwards the value to
            // the helper and starts nothing itself.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Control.ForceStart"), Parameter.DisplayFormat("_USER.Control.ForceStart")));
        }

        /// <summary><para>Name:Control.MaxOffs</para><para>Written from leloc parameter`_USER.Control.MaxOffs[Value]`.</para></summary>
        [RegisterMappingAttribute("Control.MaxOffs", MappingAttrFlags.Source)]
        [MappingParameterDependencyAttribute("_USER.Control.MaxOffs", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapMaximumOffset()
        {
            // "_USER.Control.MaxOffs" is fetched and converted with no bounds applied here. Any
            // limit on the value has to come from the helper or the parameter store.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Control.MaxOffs"), Parameter.DisplayFormat("_USER.Control.MaxOffs")));
        }

        /// <summary><para>Name:Control.OilHeat</para><para>Written from leloc parameter`_USER.Control.OilHeat[Value]`.</para></summary>
        [RegisterMappingAttribute("Control.OilHeat", MappingAttrFlags.Source)]
        [MappingParameterDependencyAttribute("_USER.Control.OilHeat", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapOilHeat()
        {
            // "Control.OilHeat" is a different key from the "Compres." oil keys above, such as
            // OilRRun and OilRetRst. The shared prefix "Oil" does not link them in code.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Control.OilHeat"), Parameter.DisplayFormat("_USER.Control.OilHeat")));
        }

        /// <summary><para>Name:Control.OilReturn</para><para>Written from leloc parameter`_USER.Control.OilReturn[Value]`.</para></summary>
        [RegisterMappingAttribute("Control.OilReturn", MappingAttrFlags.Source)]
        [MappingParameterDependencyAttribute("_USER.Control.OilReturn", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapOilReturn()
        {
            // "_USER.Control.OilReturn" is distinct from "_USER.Compres.OilRetFreq" and
            // "_USER.Compres.OilRetRst". Each feeds only its own register.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Control.OilReturn"), Parameter.DisplayFormat("_USER.Control.OilReturn")));
        }

        /// <summary><para>Name:Control.PM_Mode</para><para>Written from leloc parameter`_USER.Control.PM_Mode[Value]`.</para></summary>
        [RegisterMappingAttribute("Control.PM_Mode", MappingAttrFlags.Source)]
        [MappingParameterDependencyAttribute("_USER.Control.PM_Mode", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapPmMode()
        {
            // The key "_USER.Control.PM_Mode" keeps its upper-case "PM" and underscore. The
            // register name "Control.PM_Mode" matches it after the prefix is removed.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Control.PM_Mode"), Parameter.DisplayFormat("_USER.Control.PM_Mode")));
        }

        /// <summary><para>Name:Control.RFGtype</para><para>Written from leloc parameter`_USER.Control.RFGtype[Value]`.</para></summary>
        [RegisterMappingAttribute("Control.RFGtype", MappingAttrFlags.Source)]
        [MappingParameterDependencyAttribute("_USER.Control.RFGtype", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapRfgType()
        {
            // "RFGtype" mixes an upper-case run with a lowercase "type". The literal must be
            // copied as written into every place it appears.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Control.RFGtype"), Parameter.DisplayFormat("_USER.Control.RFGtype")));
        }

        /// <summary><para>Name:Control.Runtime</para><para>Written from leloc parameter`_USER.Control.Runtime[Value]`.</para></summary>
        [RegisterMappingAttribute("Control.Runtime", MappingAttrFlags.Source)]
        [MappingParameterDependencyAttribute("_USER.Control.Runtime", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapRuntime()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Control.Runtime"), Parameter.DisplayFormat("_USER.Control.Runtime")));
        }

        /// <summary><para>Name:DigIn.DI4</para><para>Written from leloc parameter`_USER.DigIn.DI4[Value]`.</para></summary>
        [RegisterMappingAttribute("DigIn.DI4", MappingAttrFlags.Source)]
        [MappingParameterDependencyAttribute("_USER.DigIn.DI4", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapDigitalInput4()
        {
            // This opens the "_USER.DigIn." group. "DI4" here is a different key from "DIS1" and
            // "DIS2" below, which carry an extra "S".
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.DigIn.DI4"), Parameter.DisplayFormat("_USER.DigIn.DI4")));
        }

        /// <summary><para>Name:DigIn.DIS1</para><para>Written from leloc parameter`_USER.DigIn.DIS1[Value]`.</para></summary>
        [RegisterMappingAttribute("DigIn.DIS1", MappingAttrFlags.Source)]
        [MappingParameterDependencyAttribute("_USER.DigIn.DIS1", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapDigitalInputStatus1()
        {
            // "DIS1" and "DIS2" differ only in their final digit. Each method's attribute and both
            // lookups must use its own digit.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.DigIn.DIS1"), Parameter.DisplayFormat("_USER.DigIn.DIS1")));
        }

        /// <summary><para>Name:DigIn.DIS2</para><para>Written from leloc parameter`_USER.DigIn.DIS2[Value]`.</para></summary>
        [RegisterMappingAttribute("DigIn.DIS2", MappingAttrFlags.Source)]
        [MappingParameterDependencyAttribute("_USER.DigIn.DIS2", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapDigitalInputStatus2()
        {
            // The last mapping in this class follows the same pattern: one key in the dependency
            // attribute, Get and DisplayFormat, and the same key minus "_USER." as the register
            // name.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.DigIn.DIS2"), Parameter.DisplayFormat("_USER.DigIn.DIS2")));
        }
    }
}
