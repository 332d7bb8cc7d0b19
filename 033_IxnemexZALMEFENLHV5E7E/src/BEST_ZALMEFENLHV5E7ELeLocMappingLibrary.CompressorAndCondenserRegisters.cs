using Ixnemex.Core.Mapping;
namespace Ixnemex.ZALMEFEN.LHV5E7E
{
    public partial class BEST_ZALMEFENLHV5E7ELeLocMappingLibrary : ZALMEFENLHV5E7EMappingLibrary {
        /// <summary>
        /// Register Control.OilUseRelay is read from parameter _USER.Control.OilUseRelay, which is
        /// the register name with the six-character prefix "_USER." in front. The key string
        /// appears in the dependency attribute and in both calls. A rename must change all three
        /// together, or the declared dependency and the value actually read will name different
        /// parameters.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Control.OilUseRelay", Ixnemex.Mapping.Models.MappingAttrFlags.Full)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Control.OilUseRelay", new[] { ItemProperty.MaxValue })]
        public double OilUseRelayValue() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Control.OilUseRelay"), Parameter.DisplayFormat("_USER.Control.OilUseRelay"))); }
        
        /// <summary>
        /// Every register in this file is declared with MappingAttrFlags.Full. The parameter
        /// dependency attribute names only ItemProperty.MaxValue as the property of
        /// _USER.Compres.OilRLimTim that this method relies on.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Compres.OilRLimTim", Ixnemex.Mapping.Models.MappingAttrFlags.Full)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Compres.OilRLimTim", new[] { ItemProperty.MaxValue })]
        public double OilRunLimitTime() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Compres.OilRLimTim"), Parameter.DisplayFormat("_USER.Compres.OilRLimTim"))); }
        
        /// <summary>
        /// Attribute order differs between blocks; here the helper dependency follows the register
        /// mapping. C# attaches no meaning to source order of attributes, so reordering them leaves
        /// the declared metadata the same.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Compres.OilRRun", Ixnemex.Mapping.Models.MappingAttrFlags.Full)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Compres.OilRRun", new[] { ItemProperty.MaxValue })]
        public double OilRunFlag() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Compres.OilRRun"), Parameter.DisplayFormat("_USER.Compres.OilRRun"))); }
        
        /// <summary>
        /// Maps Compres.OilRetFreq. The binding to the register comes from the string literals, not
        /// from the method name OilReturnFrequency.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Compres.OilRetFreq", Ixnemex.Mapping.Models.MappingAttrFlags.Full)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Compres.OilRetFreq", new[] { ItemProperty.MaxValue })]
        public double OilReturnFrequency() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Compres.OilRetFreq"), Parameter.DisplayFormat("_USER.Compres.OilRetFreq"))); }
        
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Compres.OilSwitchEna", Ixnemex.Mapping.Models.MappingAttrFlags.Full)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Compres.OilSwitchEna", new[] { ItemProperty.MaxValue })]
        public double OilSwitchEnabled() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Compres.OilSwitchEna"), Parameter.DisplayFormat("_USER.Compres.OilSwitchEna"))); }
        
        /// <summary>
        /// Reads Compres.CprOhSwEna. No range check or clamping happens in this method; the only
        /// limit mentioned is the MaxValue property declared as a dependency.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Compres.CprOhSwEna", Ixnemex.Mapping.Models.MappingAttrFlags.Full)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Compres.CprOhSwEna", new[] { ItemProperty.MaxValue })]
        public double CompressorOverheatSwitchEnabled() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Compres.CprOhSwEna"), Parameter.DisplayFormat("_USER.Compres.CprOhSwEna"))); }
        
        /// <summary>
        /// Reads Compres.OilRetRst. Like its neighbours it takes no arguments and keeps nothing
        /// between calls, so each call repeats both the parameter lookup and the display-format
        /// lookup.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Compres.OilRetRst", Ixnemex.Mapping.Models.MappingAttrFlags.Full)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Compres.OilRetRst", new[] { ItemProperty.MaxValue })]
        public double OilReturnReset() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Compres.OilRetRst"), Parameter.DisplayFormat("_USER.Compres.OilRetRst"))); }
        
        /// <summary>
        /// Parameter.DisplayFormat is fetched for the same key as Parameter.Get and passed as the
        /// helper's second argument. Taking the format from a different key would pair this value
        /// with another parameter's formatting.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Compres.PsucFCFreq", Ixnemex.Mapping.Models.MappingAttrFlags.Full)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Compres.PsucFCFreq", new[] { ItemProperty.MaxValue })]
        public double SuctionFcFrequency() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Compres.PsucFCFreq"), Parameter.DisplayFormat("_USER.Compres.PsucFCFreq"))); }
        
        /// <summary>
        /// Compres.RstT__2 keeps its doubled underscore in the attribute and both calls. The key
        /// must be copied exactly, underscores included.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Compres.RstT__2", Ixnemex.Mapping.Models.MappingAttrFlags.Full)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Compres.RstT__2", new[] { ItemProperty.MaxValue })]
        public double ResetTemperature2() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Compres.RstT__2"), Parameter.DisplayFormat("_USER.Compres.RstT__2"))); }
        
        /// <summary>
        /// Compres.MinT__2 uses the same doubled-underscore spelling as the block above. A single
        /// underscore would name a different key.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Compres.MinT__2", Ixnemex.Mapping.Models.MappingAttrFlags.Full)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Compres.MinT__2", new[] { ItemProperty.MaxValue })]
        public double MinimumTemperature2() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Compres.MinT__2"), Parameter.DisplayFormat("_USER.Compres.MinT__2"))); }
        
        /// <summary>
        /// The method name equals the tail of Compres.StartRun without its group. Two groups with
        /// the same tail would need distinct method names within this one partial class.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Compres.StartRun", Ixnemex.Mapping.Models.MappingAttrFlags.Full)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Compres.StartRun", new[] { ItemProperty.MaxValue })]
        public double StartRun() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Compres.StartRun"), Parameter.DisplayFormat("_USER.Compres.StartRun"))); }
        
        /// <summary>
        /// Register Compres.TcFanSpeed is exposed as CompressorFanSpeed, whose name drops the Tc
        /// part. When tracing this value, search by the register string.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Compres.TcFanSpeed", Ixnemex.Mapping.Models.MappingAttrFlags.Full)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Compres.TcFanSpeed", new[] { ItemProperty.MaxValue })]
        public double CompressorFanSpeed() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Compres.TcFanSpeed"), Parameter.DisplayFormat("_USER.Compres.TcFanSpeed"))); }
        
        /// <summary>
        /// Compres.WinStRst and Compres.WinStRun below differ only in their last letters. When
        /// copying one block to make the other, change the literal in all three places.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Compres.WinStRst", Ixnemex.Mapping.Models.MappingAttrFlags.Full)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Compres.WinStRst", new[] { ItemProperty.MaxValue })]
        public double WindingStartReset() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Compres.WinStRst"), Parameter.DisplayFormat("_USER.Compres.WinStRst"))); }
        
        /// <summary>
        /// Reads Compres.WinStRun, the run counterpart of the block above, with the same direct
        /// numeric mapping.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Compres.WinStRun", Ixnemex.Mapping.Models.MappingAttrFlags.Full)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Compres.WinStRun", new[] { ItemProperty.MaxValue })]
        public double WindingStartRun() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Compres.WinStRun"), Parameter.DisplayFormat("_USER.Compres.WinStRun"))); }
        
        /// <summary>
        /// Compres.dtToTamb is the only register tail here that starts with a lower-case letter.
        /// Keys are passed as exact literals, so keep that casing as written.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Compres.dtToTamb", Ixnemex.Mapping.Models.MappingAttrFlags.Full)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Compres.dtToTamb", new[] { ItemProperty.MaxValue })]
        public double DeltaTemperatureToAmbient() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Compres.dtToTamb"), Parameter.DisplayFormat("_USER.Compres.dtToTamb"))); }
        
        /// <summary>
        /// Starts the CondNet registers. CondNet and Condens are separate groups with separate
        /// keys, even where the names look alike.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("CondNet.Enabled", Ixnemex.Mapping.Models.MappingAttrFlags.Full)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.CondNet.Enabled", new[] { ItemProperty.MaxValue })]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double CondenserNetEnabled() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.CondNet.Enabled"), Parameter.DisplayFormat("_USER.CondNet.Enabled"))); }
        
        /// <summary>
        /// Returns CondNet.NodeType as a double. No mapping from number to node kind happens in
        /// this method.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.CondNet.NodeType", new[] { ItemProperty.MaxValue })]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("CondNet.NodeType", Ixnemex.Mapping.Models.MappingAttrFlags.Full)]
        public double CondenserNetNodeType() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.CondNet.NodeType"), Parameter.DisplayFormat("_USER.CondNet.NodeType"))); }
        
        /// <summary>
        /// Condens.FanSpeed and Compres.TcFanSpeed both end in FanSpeed but sit in different
        /// groups. They are exposed as CondenserFanSpeed and CompressorFanSpeed respectively.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Condens.FanSpeed", Ixnemex.Mapping.Models.MappingAttrFlags.Full)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Condens.FanSpeed", new[] { ItemProperty.MaxValue })]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double CondenserFanSpeed() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Condens.FanSpeed"), Parameter.DisplayFormat("_USER.Condens.FanSpeed"))); }
        
        /// <summary>
        /// Condens.Act_Tc_Set, Condens.TC_Set_Min and Condens.TC_set are three distinct keys that
        /// differ in wording and casing. ActualTcSetpoint reads only the first.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Condens.Act_Tc_Set", Ixnemex.Mapping.Models.MappingAttrFlags.Full)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Condens.Act_Tc_Set", new[] { ItemProperty.MaxValue })]
        public double ActualTcSetpoint() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Condens.Act_Tc_Set"), Parameter.DisplayFormat("_USER.Condens.Act_Tc_Set"))); }
        
        /// <summary>
        /// Reads Condens.AmbComp on its own. It is not combined with any other register in this
        /// method.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Condens.AmbComp", Ixnemex.Mapping.Models.MappingAttrFlags.Full)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Condens.AmbComp", new[] { ItemProperty.MaxValue })]
        public double AmbientCompensation() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Condens.AmbComp"), Parameter.DisplayFormat("_USER.Condens.AmbComp"))); }
        
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Condens.TC_StartDiff", Ixnemex.Mapping.Models.MappingAttrFlags.Full)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Condens.TC_StartDiff", new[] { ItemProperty.MaxValue })]
        public double TcStartDifference() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Condens.TC_StartDiff"), Parameter.DisplayFormat("_USER.Condens.TC_StartDiff"))); }
        
        /// <summary>
        /// Condens.Economy is surfaced as EconomyMode. Like the other flag-like registers, the
        /// result is numeric, so callers compare it against numbers.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Condens.Economy", Ixnemex.Mapping.Models.MappingAttrFlags.Full)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Condens.Economy", new[] { ItemProperty.MaxValue })]
        public double EconomyMode() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Condens.Economy"), Parameter.DisplayFormat("_USER.Condens.Economy"))); }
        
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Condens.HeatRecover", Ixnemex.Mapping.Models.MappingAttrFlags.Full)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Condens.HeatRecover", new[] { ItemProperty.MaxValue })]
        public double HeatRecovery() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Condens.HeatRecover"), Parameter.DisplayFormat("_USER.Condens.HeatRecover"))); }
        
        /// <summary>
        /// Condens.Slope is exposed as HeatingCurveSlope. In the key itself the tail is just Slope
        /// within the Condens group.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Condens.Slope", Ixnemex.Mapping.Models.MappingAttrFlags.Full)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Condens.Slope", new[] { ItemProperty.MaxValue })]
        public double HeatingCurveSlope() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Condens.Slope"), Parameter.DisplayFormat("_USER.Condens.Slope"))); }
        
        /// <summary>
        /// Reads Condens.TC_Set_Min. This method and TcSetpoint are read independently, and nothing
        /// here compares the setpoint with this minimum.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Condens.TC_Set_Min", Ixnemex.Mapping.Models.MappingAttrFlags.Full)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Condens.TC_Set_Min", new[] { ItemProperty.MaxValue })]
        public double TcSetpointMinimum() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Condens.TC_Set_Min"), Parameter.DisplayFormat("_USER.Condens.TC_Set_Min"))); }
        
        /// <summary>
        /// Condens.TC_set, with lower-case set, is a different key from the Condens.Act_Tc_Set read
        /// by ActualTcSetpoint.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Condens.TC_set", Ixnemex.Mapping.Models.MappingAttrFlags.Full)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Condens.TC_set", new[] { ItemProperty.MaxValue })]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double TcSetpoint() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Condens.TC_set"), Parameter.DisplayFormat("_USER.Condens.TC_set"))); }
        
        /// <summary>
        /// Begins the Control registers after the condenser ones. Control.OilUseRelay at the top of
        /// the file belongs to the same group, so the group's entries are not contiguous here.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Control.CapMode", Ixnemex.Mapping.Models.MappingAttrFlags.Full)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Control.CapMode", new[] { ItemProperty.MaxValue })]
        public double CapacityMode() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Control.CapMode"), Parameter.DisplayFormat("_USER.Control.CapMode"))); }
        
        /// <summary>
        /// Control.DI_Func_1 and the next block's Control.DI_Func_2 differ only in the final digit.
        /// That digit appears in the attributes, both calls and the method name.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Control.DI_Func_1", Ixnemex.Mapping.Models.MappingAttrFlags.Full)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Control.DI_Func_1", new[] { ItemProperty.MaxValue })]
        public double DigitalInputFunction1() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Control.DI_Func_1"), Parameter.DisplayFormat("_USER.Control.DI_Func_1"))); }
        
        /// <summary>
        /// Control.DI_Func_2 is in the Control group, not DigIn. DigitalInput4 and the switch
        /// inputs below read DigIn keys instead.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Control.DI_Func_2", Ixnemex.Mapping.Models.MappingAttrFlags.Full)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Control.DI_Func_2", new[] { ItemProperty.MaxValue })]
        public double DigitalInputFunction2() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Control.DI_Func_2"), Parameter.DisplayFormat("_USER.Control.DI_Func_2"))); }
        
        /// <summary>
        /// Reads Control.ExtRef directly. No fallback value is supplied here, so an absent
        /// parameter is handled only by whatever Parameter.Get and the helper do.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Control.ExtRef", Ixnemex.Mapping.Models.MappingAttrFlags.Full)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Control.ExtRef", new[] { ItemProperty.MaxValue })]
        public double ExternalReference() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Control.ExtRef"), Parameter.DisplayFormat("_USER.Control.ExtRef"))); }
        
        /// <summary>
        /// Control.FC_Mode is exposed as FrequencyConverterMode. The parameter dependency is
        /// declared before the register mapping here, which changes nothing in the metadata.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Control.FC_Mode", new[] { ItemProperty.MaxValue })]
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Control.FC_Mode", Ixnemex.Mapping.Models.MappingAttrFlags.Full)]
        public double FrequencyConverterMode() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Control.FC_Mode"), Parameter.DisplayFormat("_USER.Control.FC_Mode"))); }
        
        /// <summary>
        /// Control.ForceStart is read and returned as a number. The method body writes no value.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Control.ForceStart", Ixnemex.Mapping.Models.MappingAttrFlags.Full)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Control.ForceStart", new[] { ItemProperty.MaxValue })]
        public double ForceStart() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Control.ForceStart"), Parameter.DisplayFormat("_USER.Control.ForceStart"))); }
        
        /// <summary>
        /// Control.MaxOffs is a parameter key, while ItemProperty.MaxValue in the dependency
        /// attribute is a property of that parameter. The two Max names refer to different things
        /// in this code.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Control.MaxOffs", Ixnemex.Mapping.Models.MappingAttrFlags.Full)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Control.MaxOffs", new[] { ItemProperty.MaxValue })]
        public double MaxOffset() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Control.MaxOffs"), Parameter.DisplayFormat("_USER.Control.MaxOffs"))); }
        
        /// <summary>
        /// Control.OilHeat and Control.OilReturn below sit in the Control group, while the other
        /// oil registers above are in Compres. The group prefix must match the key exactly.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Control.OilHeat", new[] { ItemProperty.MaxValue })]
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Control.OilHeat", Ixnemex.Mapping.Models.MappingAttrFlags.Full)]
        public double OilHeating() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Control.OilHeat"), Parameter.DisplayFormat("_USER.Control.OilHeat"))); }
        
        /// <summary>
        /// Control.OilReturn is a separate key from Compres.OilRetFreq and Compres.OilRetRst. This
        /// method reads only the Control one.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Control.OilReturn", new[] { ItemProperty.MaxValue })]
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Control.OilReturn", Ixnemex.Mapping.Models.MappingAttrFlags.Full)]
        public double OilReturn() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Control.OilReturn"), Parameter.DisplayFormat("_USER.Control.OilReturn"))); }
        
        /// <summary>
        /// Control.PM_Mode is exposed as PumpMode. The register string, not the method name,
        /// decides which parameter is read.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Control.PM_Mode", new[] { ItemProperty.MaxValue })]
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Control.PM_Mode", Ixnemex.Mapping.Models.MappingAttrFlags.Full)]
        public double PumpMode() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Control.PM_Mode"), Parameter.DisplayFormat("_USER.Control.PM_Mode"))); }
        
        /// <summary>
        /// Returns Control.RFGtype as a double. Any meaning of particular numbers as types is not
        /// applied in this method.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Control.RFGtype", Ixnemex.Mapping.Models.MappingAttrFlags.Full)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Control.RFGtype", new[] { ItemProperty.MaxValue })]
        public double RefrigerantType() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Control.RFGtype"), Parameter.DisplayFormat("_USER.Control.RFGtype"))); }
        
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Control.Runtime", new[] { ItemProperty.MaxValue })]
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Control.Runtime", Ixnemex.Mapping.Models.MappingAttrFlags.Full)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double Runtime() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Control.Runtime"), Parameter.DisplayFormat("_USER.Control.Runtime"))); }
        
        /// <summary>
        /// Opens the DigIn group. DigIn.DI4 is read as a single numbered input, while DIS1 and DIS2
        /// below carry an extra S in the key.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("DigIn.DI4", Ixnemex.Mapping.Models.MappingAttrFlags.Full)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.DigIn.DI4", new[] { ItemProperty.MaxValue })]
        public double DigitalInput4() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.DigIn.DI4"), Parameter.DisplayFormat("_USER.DigIn.DI4"))); }
        
        /// <summary>
        /// DigIn.DIS1 and DigIn.DIS2 are read by two independent methods. Neither one combines or
        /// filters the inputs.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("DigIn.DIS1", Ixnemex.Mapping.Models.MappingAttrFlags.Full)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.DigIn.DIS1", new[] { ItemProperty.MaxValue })]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double DigitalInputSwitch1() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.DigIn.DIS1"), Parameter.DisplayFormat("_USER.DigIn.DIS1"))); }
        
        /// <summary>
        /// Last mapping in this part of the partial class. Adding a register means copying a block
        /// with all three attributes and using the same key in each place.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("DigIn.DIS2", Ixnemex.Mapping.Models.MappingAttrFlags.Full)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.DigIn.DIS2", new[] { ItemProperty.MaxValue })]
        public double DigitalInputSwitch2() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.DigIn.DIS2"), Parameter.DisplayFormat("_USER.DigIn.DIS2"))); }
        
    }
}
