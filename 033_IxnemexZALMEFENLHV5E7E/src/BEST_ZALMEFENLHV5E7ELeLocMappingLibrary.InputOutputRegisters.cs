namespace Ixnemex.ZALMEFEN.LHV5E7E
{
    public partial class BEST_ZALMEFENLHV5E7ELeLocMappingLibrary : Ixnemex.ZALMEFEN.LHV5E7E.ZALMEFENLHV5E7EMappingLibrary
    {
        /// <summary>
        /// Register "DigOut.RE1" maps from parameter "_USER.DigOut.RE1". Every getter in this file
        /// follows the same rule: the register name is the key with its "_USER." prefix removed.
        /// The key is written three times, in the dependency attribute and in both Parameter calls
        /// below. Renaming a parameter means editing all three literals, and the register attribute
        /// as well.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.DigOut.RE1", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Value})]
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("DigOut.RE1", Ixnemex.Mapping.Models.MappingAttrFlags.Write)]
        public double GetDigOutRelay1()
        {
            return ToDouble(base.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.DigOut.RE1"), base.Parameter.DisplayFormat("_USER.DigOut.RE1")));
        }

        /// <summary>
        /// Identical to the relay 1 getter except for the "RE2" literals. When a getter is copied
        /// to add a register, every literal has to be changed, or the new register reads the old
        /// parameter.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.DigOut.RE2", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Value})]
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("DigOut.RE2", Ixnemex.Mapping.Models.MappingAttrFlags.Write)]
        public double GetDigOutRelay2()
        {
            return ToDouble(base.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.DigOut.RE2"), base.Parameter.DisplayFormat("_USER.DigOut.RE2")));
        }

        /// <summary>
        /// Relay 3 reads "_USER.DigOut.RE3". It goes through the same numeric helper as the other
        /// DigOut getters, so this register's value arrives as a double, not as a bool or an
        /// integer.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.DigOut.RE3", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Value})]
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("DigOut.RE3", Ixnemex.Mapping.Models.MappingAttrFlags.Write)]
        public double GetDigOutRelay3()
        {
            return ToDouble(base.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.DigOut.RE3"), base.Parameter.DisplayFormat("_USER.DigOut.RE3")));
        }

        /// <summary>
        /// The key "_USER.DigOut.RE4" appears in the attribute and in both Parameter calls. All
        /// three must name the same parameter for the declared dependency to match what the body
        /// actually reads.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.DigOut.RE4", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Value})]
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("DigOut.RE4", Ixnemex.Mapping.Models.MappingAttrFlags.Write)]
        public double GetDigOutRelay4()
        {
            return ToDouble(base.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.DigOut.RE4"), base.Parameter.DisplayFormat("_USER.DigOut.RE4")));
        }

        /// <summary>
        /// Last of the five DigOut getters, RE1 to RE5. They differ only in the digit that ends
        /// each key and register name.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.DigOut.RE5", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Value})]
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("DigOut.RE5", Ixnemex.Mapping.Models.MappingAttrFlags.Write)]
        public double GetDigOutRelay5()
        {
            return ToDouble(base.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.DigOut.RE5"), base.Parameter.DisplayFormat("_USER.DigOut.RE5")));
        }

        /// <summary>
        /// The FCAPI group starts here. It has five numeric getters under the "_USER.FCAPI."
        /// prefix, all with the Write flag and all using MapRegisterValueNumericDirect.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.FCAPI.Current", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Value})]
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("FCAPI.Current", Ixnemex.Mapping.Models.MappingAttrFlags.Write)]
        public double GetFcapiCurrent()
        {
            // Any scaling or rounding implied by the display format is left to
            // MapRegisterValueNumericDirect; nothing here changes the value before or after that
            // call.
            return ToDouble(base.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.FCAPI.Current"), base.Parameter.DisplayFormat("_USER.FCAPI.Current")));
        }

        /// <summary>
        /// Register "FCAPI.DCVoltage" keeps the key's capitalisation exactly. The method name is
        /// cased differently, but only the string literals tie the register to its parameter.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.FCAPI.DCVoltage", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Value})]
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("FCAPI.DCVoltage", Ixnemex.Mapping.Models.MappingAttrFlags.Write)]
        public double GetFcapiDcVoltage()
        {
            return ToDouble(base.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.FCAPI.DCVoltage"), base.Parameter.DisplayFormat("_USER.FCAPI.DCVoltage")));
        }

        /// <summary>
        /// Register "FCAPI.FrqAct" is read from "_USER.FCAPI.FrqAct". The method name spells the
        /// key out differently, but the key string is what gets looked up.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.FCAPI.FrqAct", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Value})]
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("FCAPI.FrqAct", Ixnemex.Mapping.Models.MappingAttrFlags.Write)]
        public double GetFcapiFrequencyActual()
        {
            return ToDouble(base.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.FCAPI.FrqAct"), base.Parameter.DisplayFormat("_USER.FCAPI.FrqAct")));
        }

        /// <summary>
        /// Power follows the same numeric path, so the display format of "_USER.FCAPI.Power", not a
        /// constant here, governs how the helper treats the value.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.FCAPI.Power", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Value})]
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("FCAPI.Power", Ixnemex.Mapping.Models.MappingAttrFlags.Write)]
        public double GetFcapiPower()
        {
            return ToDouble(base.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.FCAPI.Power"), base.Parameter.DisplayFormat("_USER.FCAPI.Power")));
        }

        /// <summary>
        /// Closes the FCAPI group with key "_USER.FCAPI.Temp", again paired with its own
        /// DisplayFormat lookup.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.FCAPI.Temp", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Value})]
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("FCAPI.Temp", Ixnemex.Mapping.Models.MappingAttrFlags.Write)]
        public double GetFcapiTemperature()
        {
            return ToDouble(base.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.FCAPI.Temp"), base.Parameter.DisplayFormat("_USER.FCAPI.Temp")));
        }

        /// <summary>
        /// The "Feature.NightModeEna" register also uses the numeric helper, so this setting is
        /// returned as a double rather than as a bool.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Feature.NightModeEna", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Value})]
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Feature.NightModeEna", Ixnemex.Mapping.Models.MappingAttrFlags.Write)]
        public double GetNightModeEnabled()
        {
            return ToDouble(base.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.Feature.NightModeEna"), base.Parameter.DisplayFormat("_USER.Feature.NightModeEna")));
        }

        /// <summary>
        /// First of the two text registers. Its attributes are listed in a different order from its
        /// neighbours, but C# attaches the same three attributes either way. The helper named here
        /// is MapRegisterValueTextDirect, which matches the call in the body.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Info.AppVersion", Ixnemex.Mapping.Models.MappingAttrFlags.Write)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Info.AppVersion", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Value})]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueTextDirect")]
        public string GetAppVersion()
        {
            // GetAsString reads the value as a string. No DisplayFormat is fetched or passed,
            // unlike on the numeric path, and ToStr converts the helper's result into the returned
            // string.
            return ToStr(base.MapRegisterValueTextDirect(base.Parameter.GetAsString("_USER.Info.AppVersion")));
        }

        /// <summary>
        /// Mirrors GetAppVersion with key "_USER.Info.Serial". It is the other text register in
        /// this file and the last getter here that returns a string.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueTextDirect")]
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Info.Serial", Ixnemex.Mapping.Models.MappingAttrFlags.Write)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Info.Serial", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Value})]
        public string GetSerialNumber()
        {
            // A numeric key must not be switched to this text path, or the reverse, without also
            // changing the helper dependency attribute and the return type.
            return ToStr(base.MapRegisterValueTextDirect(base.Parameter.GetAsString("_USER.Info.Serial")));
        }

        /// <summary>
        /// The Input group begins here: ten numeric getters, each reading "_USER.Input." followed
        /// by the last segment of its register name.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Input.T0", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Value})]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Input.T0", Ixnemex.Mapping.Models.MappingAttrFlags.Write)]
        public double GetInputT0()
        {
            return ToDouble(base.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.Input.T0"), base.Parameter.DisplayFormat("_USER.Input.T0")));
        }

        /// <summary>
        /// Register "Input.TC" is separate from "Input.TFC" further down. The keys differ by a
        /// single letter, so check which one is meant when editing either getter.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Input.TC", Ixnemex.Mapping.Models.MappingAttrFlags.Write)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Input.TC", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Value})]
        public double GetInputTc()
        {
            return ToDouble(base.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.Input.TC"), base.Parameter.DisplayFormat("_USER.Input.TC")));
        }

        /// <summary>
        /// Reads "_USER.Input.Tamb". The method name expands the key, but the lookup depends only
        /// on the literal.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Input.Tamb", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Value})]
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Input.Tamb", Ixnemex.Mapping.Models.MappingAttrFlags.Write)]
        public double GetInputAmbientTemperature()
        {
            return ToDouble(base.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.Input.Tamb"), base.Parameter.DisplayFormat("_USER.Input.Tamb")));
        }

        /// <summary>
        /// Tdis here and Pdis below share the "dis" ending, but they are separate parameters with
        /// separate display formats, each fetched by its own key.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Input.Tdis", Ixnemex.Mapping.Models.MappingAttrFlags.Write)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Input.Tdis", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Value})]
        public double GetInputDischargeTemperature()
        {
            return ToDouble(base.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.Input.Tdis"), base.Parameter.DisplayFormat("_USER.Input.Tdis")));
        }

        /// <summary>
        /// Attribute order differs again; the register "Input.Pdis" is still paired with the key
        /// "_USER.Input.Pdis" and with the numeric helper.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Input.Pdis", Ixnemex.Mapping.Models.MappingAttrFlags.Write)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Input.Pdis", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Value})]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double GetInputDischargePressure()
        {
            return ToDouble(base.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.Input.Pdis"), base.Parameter.DisplayFormat("_USER.Input.Pdis")));
        }

        /// <summary>
        /// Suction pressure register "Input.Psuc". The Limiter group later reads a different key,
        /// "_USER.Limiter.Psuc_Lim", so the two registers never share a value.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Input.Psuc", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Value})]
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Input.Psuc", Ixnemex.Mapping.Models.MappingAttrFlags.Write)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double GetInputSuctionPressure()
        {
            return ToDouble(base.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.Input.Psuc"), base.Parameter.DisplayFormat("_USER.Input.Psuc")));
        }

        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Input.Troom", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Value})]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Input.Troom", Ixnemex.Mapping.Models.MappingAttrFlags.Write)]
        public double GetInputRoomTemperature()
        {
            return ToDouble(base.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.Input.Troom"), base.Parameter.DisplayFormat("_USER.Input.Troom")));
        }

        /// <summary>
        /// Key "_USER.Input.Tsh" maps to register "Input.Tsh" with no transformation beyond what
        /// the numeric helper applies.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Input.Tsh", Ixnemex.Mapping.Models.MappingAttrFlags.Write)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Input.Tsh", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Value})]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double GetInputSuperheatTemperature()
        {
            return ToDouble(base.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.Input.Tsh"), base.Parameter.DisplayFormat("_USER.Input.Tsh")));
        }

        /// <summary>
        /// Key "_USER.Input.Tsuc" is distinct from "_USER.Input.Psuc" above, even though both names
        /// end in "suc".
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Input.Tsuc", Ixnemex.Mapping.Models.MappingAttrFlags.Write)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Input.Tsuc", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Value})]
        public double GetInputSuctionTemperature()
        {
            return ToDouble(base.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.Input.Tsuc"), base.Parameter.DisplayFormat("_USER.Input.Tsuc")));
        }

        /// <summary>
        /// Closes the Input group. "TFC" is not the same key as "TC", so keep the two getters apart
        /// when editing.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Input.TFC", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Value})]
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Input.TFC", Ixnemex.Mapping.Models.MappingAttrFlags.Write)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double GetInputFcTemperature()
        {
            return ToDouble(base.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.Input.TFC"), base.Parameter.DisplayFormat("_USER.Input.TFC")));
        }

        /// <summary>
        /// The Limiter group starts here: eleven numeric getters under "_USER.Limiter.". They mix
        /// underscore keys such as "Act_Limit" with run-together keys such as "IFCLimCnt", and each
        /// literal must be copied exactly.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Limiter.Act_Limit", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Value})]
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Limiter.Act_Limit", Ixnemex.Mapping.Models.MappingAttrFlags.Write)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double GetLimiterActiveLimit()
        {
            return ToDouble(base.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.Limiter.Act_Limit"), base.Parameter.DisplayFormat("_USER.Limiter.Act_Limit")));
        }

        /// <summary>
        /// Names ending in "LimCnt" still come back as double, because every numeric getter here
        /// shares the same helper and conversion.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Limiter.IFCLimCnt", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Value})]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Limiter.IFCLimCnt", Ixnemex.Mapping.Models.MappingAttrFlags.Write)]
        public double GetLimiterIfcLimitCount()
        {
            // The display format of "_USER.Limiter.IFCLimCnt" goes to the helper along with the
            // value, as with the non-count registers.
            return ToDouble(base.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.Limiter.IFCLimCnt"), base.Parameter.DisplayFormat("_USER.Limiter.IFCLimCnt")));
        }

        /// <summary>
        /// Register "Limiter.MaxSlope" follows the same direct numeric mapping, with no clamping or
        /// checking in this getter.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Limiter.MaxSlope", Ixnemex.Mapping.Models.MappingAttrFlags.Write)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Limiter.MaxSlope", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Value})]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double GetLimiterMaxSlope()
        {
            return ToDouble(base.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.Limiter.MaxSlope"), base.Parameter.DisplayFormat("_USER.Limiter.MaxSlope")));
        }

        /// <summary>
        /// Reads "_USER.Limiter.Psuc_Lim", with an underscore, which is a different key from
        /// "_USER.Input.Psuc".
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Limiter.Psuc_Lim", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Value})]
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Limiter.Psuc_Lim", Ixnemex.Mapping.Models.MappingAttrFlags.Write)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double GetLimiterSuctionPressureLimit()
        {
            return ToDouble(base.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.Limiter.Psuc_Lim"), base.Parameter.DisplayFormat("_USER.Limiter.Psuc_Lim")));
        }

        /// <summary>
        /// "SetLimCnt" and "SetToLimCnt" below differ only by "To". A wrong literal would still
        /// compile and would silently read the other parameter.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Limiter.SetLimCnt", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Value})]
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Limiter.SetLimCnt", Ixnemex.Mapping.Models.MappingAttrFlags.Write)]
        public double GetLimiterSetLimitCount()
        {
            return ToDouble(base.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.Limiter.SetLimCnt"), base.Parameter.DisplayFormat("_USER.Limiter.SetLimCnt")));
        }

        /// <summary>
        /// Key "_USER.Limiter.SetToLimCnt", the longer of the two similar Set keys.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Limiter.SetToLimCnt", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Value})]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Limiter.SetToLimCnt", Ixnemex.Mapping.Models.MappingAttrFlags.Write)]
        public double GetLimiterSetToLimitCount()
        {
            return ToDouble(base.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.Limiter.SetToLimCnt"), base.Parameter.DisplayFormat("_USER.Limiter.SetToLimCnt")));
        }

        /// <summary>
        /// Key "_USER.Limiter.TcLimCnt" pairs with "_USER.Limiter.Tc_Limit" below. The count key
        /// has no underscore and the limit key has one.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Limiter.TcLimCnt", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Value})]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Limiter.TcLimCnt", Ixnemex.Mapping.Models.MappingAttrFlags.Write)]
        public double GetLimiterCondenserLimitCount()
        {
            return ToDouble(base.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.Limiter.TcLimCnt"), base.Parameter.DisplayFormat("_USER.Limiter.TcLimCnt")));
        }

        /// <summary>
        /// Register "Limiter.Tc_Limit", read with its own display format.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Limiter.Tc_Limit", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Value})]
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Limiter.Tc_Limit", Ixnemex.Mapping.Models.MappingAttrFlags.Write)]
        public double GetLimiterCondenserTemperatureLimit()
        {
            return ToDouble(base.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.Limiter.Tc_Limit"), base.Parameter.DisplayFormat("_USER.Limiter.Tc_Limit")));
        }

        /// <summary>
        /// "TdisLimCnt" and "Tdis_Lim" below follow the same count/limit pairing as the Tc keys,
        /// but the limit key here ends in "Lim", not "Limit".
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Limiter.TdisLimCnt", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Value})]
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Limiter.TdisLimCnt", Ixnemex.Mapping.Models.MappingAttrFlags.Write)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double GetLimiterDischargeLimitCount()
        {
            return ToDouble(base.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.Limiter.TdisLimCnt"), base.Parameter.DisplayFormat("_USER.Limiter.TdisLimCnt")));
        }

        /// <summary>
        /// Key "_USER.Limiter.Tdis_Lim". Matching the ending exactly matters because its Tc
        /// counterpart is spelled "Tc_Limit".
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Limiter.Tdis_Lim", Ixnemex.Mapping.Models.MappingAttrFlags.Write)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Limiter.Tdis_Lim", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Value})]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double GetLimiterDischargeTemperatureLimit()
        {
            return ToDouble(base.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.Limiter.Tdis_Lim"), base.Parameter.DisplayFormat("_USER.Limiter.Tdis_Lim")));
        }

        /// <summary>
        /// Closes the Limiter group with key "_USER.Limiter.ToLimCnt", which is not the same key as
        /// "SetToLimCnt" above.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Limiter.ToLimCnt", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Value})]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Limiter.ToLimCnt", Ixnemex.Mapping.Models.MappingAttrFlags.Write)]
        public double GetLimiterOutputLimitCount()
        {
            return ToDouble(base.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.Limiter.ToLimCnt"), base.Parameter.DisplayFormat("_USER.Limiter.ToLimCnt")));
        }

        /// <summary>
        /// The LinuxUARTCfg group holds three numeric getters. A baud rate is returned as a double
        /// like every other numeric register here, so any caller that needs an integer must convert
        /// it.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("LinuxUARTCfg.BaudRate", Ixnemex.Mapping.Models.MappingAttrFlags.Write)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.LinuxUARTCfg.BaudRate", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Value})]
        public double GetUartBaudRate()
        {
            // Value and display format both come from "_USER.LinuxUARTCfg.BaudRate"; the getter
            // performs no range check on the rate.
            return ToDouble(base.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.LinuxUARTCfg.BaudRate"), base.Parameter.DisplayFormat("_USER.LinuxUARTCfg.BaudRate")));
        }

        /// <summary>
        /// Parity is returned as the numeric value stored in the parameter. This getter does not
        /// map it to text or an enum.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.LinuxUARTCfg.Parity", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Value})]
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("LinuxUARTCfg.Parity", Ixnemex.Mapping.Models.MappingAttrFlags.Write)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double GetUartParity()
        {
            return ToDouble(base.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.LinuxUARTCfg.Parity"), base.Parameter.DisplayFormat("_USER.LinuxUARTCfg.Parity")));
        }

        /// <summary>
        /// Stop bits use the same numeric path, with attribute order differing from the baud rate
        /// getter.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("LinuxUARTCfg.StopBits", Ixnemex.Mapping.Models.MappingAttrFlags.Write)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.LinuxUARTCfg.StopBits", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Value})]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double GetUartStopBits()
        {
            return ToDouble(base.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.LinuxUARTCfg.StopBits"), base.Parameter.DisplayFormat("_USER.LinuxUARTCfg.StopBits")));
        }

        /// <summary>
        /// The LiqDet group starts here: four numeric getters whose keys all begin
        /// "_USER.LiqDet.Suc".
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.LiqDet.SucMinOHTemp", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Value})]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("LiqDet.SucMinOHTemp", Ixnemex.Mapping.Models.MappingAttrFlags.Write)]
        public double GetLiquidDetectSuctionMinOverheat()
        {
            return ToDouble(base.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.LiqDet.SucMinOHTemp"), base.Parameter.DisplayFormat("_USER.LiqDet.SucMinOHTemp")));
        }

        /// <summary>
        /// The mode register "LiqDet.SucMode" is returned as a raw double. Interpreting that value
        /// is left to whatever reads the register.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.LiqDet.SucMode", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Value})]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("LiqDet.SucMode", Ixnemex.Mapping.Models.MappingAttrFlags.Write)]
        public double GetLiquidDetectSuctionMode()
        {
            return ToDouble(base.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.LiqDet.SucMode"), base.Parameter.DisplayFormat("_USER.LiqDet.SucMode")));
        }

        /// <summary>
        /// "SucMulDetCnt" and "SucMulDetTim" below differ only in their last three letters, so
        /// check both literals when editing either getter.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.LiqDet.SucMulDetCnt", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Value})]
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("LiqDet.SucMulDetCnt", Ixnemex.Mapping.Models.MappingAttrFlags.Write)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double GetLiquidDetectSuctionMultiDetectCount()
        {
            return ToDouble(base.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.LiqDet.SucMulDetCnt"), base.Parameter.DisplayFormat("_USER.LiqDet.SucMulDetCnt")));
        }

        /// <summary>
        /// Last getter in the file, for key "_USER.LiqDet.SucMulDetTim".
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.LiqDet.SucMulDetTim", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Value})]
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("LiqDet.SucMulDetTim", Ixnemex.Mapping.Models.MappingAttrFlags.Write)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double GetLiquidDetectSuctionMultiDetectTime()
        {
            // As in every numeric getter here, the same key feeds both Get and DisplayFormat, so a
            // value is always paired with its own format.
            return ToDouble(base.MapRegisterValueNumericDirect(base.Parameter.Get("_USER.LiqDet.SucMulDetTim"), base.Parameter.DisplayFormat("_USER.LiqDet.SucMulDetTim")));
        }
    }
}
