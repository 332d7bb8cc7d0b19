namespace Ixnemex.CM_RC_01.Mapping
{
    public partial class SOLDETIX_BEST_Cmrc01LeLocMappingLibrary : Cmrc01MappingLibrary
    {
        /// <summary>
        /// The register attribute names Log.RunTime and flags it Read. The two dependency
        /// attributes record that the body calls MapRegisterValueNumericDirect and reads the Value
        /// property of SOLDETIX.ComprRunTime, so the key declared here and the key used in the body
        /// have to be the same string.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Log.RunTime", Ixnemex.Mapping.Models.MappingAttrFlags.Read)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("SOLDETIX.ComprRunTime", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
        public double MapRegister_290()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.ComprRunTime"), Parameter.DisplayFormat("SOLDETIX.ComprRunTime")));
        }

        /// <summary>
        /// Log.OperateTime is fed from SOLDETIX.ModuleOperateTime, not from the ComprRunTime key
        /// read by MapRegister_290, so the two time registers come from separate parameters even
        /// though both sit under Log.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Log.OperateTime", Ixnemex.Mapping.Models.MappingAttrFlags.Read)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("SOLDETIX.ModuleOperateTime", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
        public double MapRegister_291()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.ModuleOperateTime"), Parameter.DisplayFormat("SOLDETIX.ModuleOperateTime")));
        }

        /// <summary>
        /// The start count comes from SOLDETIX.ComprStartCounts, with a plural "Counts". The key must
        /// keep that spelling in both the attribute and the body.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Log.StartCount", Ixnemex.Mapping.Models.MappingAttrFlags.Read)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("SOLDETIX.ComprStartCounts", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
        public double MapRegister_292()
        {
            // Of the three counters in this file, this is the only key ending in Counts.
            // MapRegister_293 reads ModulePowerUps and MapRegister_298 reads CycleCount, so no
            // common spelling can be assumed across them.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.ComprStartCounts"), Parameter.DisplayFormat("SOLDETIX.ComprStartCounts")));
        }

        /// <summary>
        /// The System.ResetCount register is fed from SOLDETIX.ModulePowerUps, so the register name and
        /// the parameter name differ. Searching for "ResetCount" alone will not find the source
        /// parameter.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("System.ResetCount", Ixnemex.Mapping.Models.MappingAttrFlags.Read)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("SOLDETIX.ModulePowerUps", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
        public double MapRegister_293()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.ModulePowerUps"), Parameter.DisplayFormat("SOLDETIX.ModulePowerUps")));
        }

        /// <summary>
        /// Output.HeadFan is read from SOLDETIX.HeadFan with the same numeric helper as the counters.
        /// Whatever the parameter holds is passed on as a number.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Output.HeadFan", Ixnemex.Mapping.Models.MappingAttrFlags.Read)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("SOLDETIX.HeadFan", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
        public double MapRegister_294()
        {
            // Although the register sits under Output, its attribute still carries the Read flag,
            // as does every register mapped in this file. This method therefore only supplies the
            // value for reading.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.HeadFan"), Parameter.DisplayFormat("SOLDETIX.HeadFan")));
        }

        /// <summary>
        /// The parameter key is spelled "SOLDETIX.RefigerantInjection". It is used as it stands in all
        /// three places, and changing the spelling in only one of them breaks the link between the
        /// declared dependency and the value read.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("LiquidInject.OpenDegree", Ixnemex.Mapping.Models.MappingAttrFlags.Read)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("SOLDETIX.RefigerantInjection", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
        public double MapRegister_295()
        {
            // The register name LiquidInject.OpenDegree and the parameter key share no common
            // word, so the link between them exists only in this method's attribute and body.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.RefigerantInjection"), Parameter.DisplayFormat("SOLDETIX.RefigerantInjection")));
        }

        /// <summary>
        /// The oil level parameter is spelled "SOLDETIX.Oillevel" with a lower-case second "l".
        /// Parameter keys are plain strings here, so the case must match wherever the key is used.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Input.OilLevel", Ixnemex.Mapping.Models.MappingAttrFlags.Read)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("SOLDETIX.Oillevel", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
        public double MapRegister_296()
        {
            // The register name Input.OilLevel uses a capital L, while the key uses the lower-case
            // one. The two strings therefore differ in case as well as in prefix, and one cannot
            // be built from the other.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Oillevel"), Parameter.DisplayFormat("SOLDETIX.Oillevel")));
        }

        /// <summary>
        /// Output.OilInject reads the valve parameter SOLDETIX.OilInjectionValve. It is distinct from
        /// OilInject.CycleCntLife in MapRegister_298, which reads SOLDETIX.CycleCount.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Output.OilInject", Ixnemex.Mapping.Models.MappingAttrFlags.Read)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("SOLDETIX.OilInjectionValve", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
        public double MapRegister_297()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.OilInjectionValve"), Parameter.DisplayFormat("SOLDETIX.OilInjectionValve")));
        }

        /// <summary>
        /// The register name says OilInject, but the parameter key is the generic "SOLDETIX.CycleCount".
        /// The two names cannot be matched up from each other.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("OilInject.CycleCntLife", Ixnemex.Mapping.Models.MappingAttrFlags.Read)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("SOLDETIX.CycleCount", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
        public double MapRegister_298()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.CycleCount"), Parameter.DisplayFormat("SOLDETIX.CycleCount")));
        }

        /// <summary>
        /// Envelope.X1 to X10 and Y1 to Y10 each read a key built from the register name, with an
        /// underscore in place of the dot after Envelope: Envelope.X1 reads SOLDETIX.Envelope_X1.
        /// The methods follow string order of the register names, which puts X10 between X1 and X2.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Envelope.X1", Ixnemex.Mapping.Models.MappingAttrFlags.Read)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("SOLDETIX.Envelope_X1", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
        public double MapRegister_299()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_X1"), Parameter.DisplayFormat("SOLDETIX.Envelope_X1")));
        }

        /// <summary>
        /// Because of the string ordering, X10 is mapped by MapRegister_300, right after X1, and
        /// not by MapRegister_308, which maps X9.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Envelope.X10", Ixnemex.Mapping.Models.MappingAttrFlags.Read)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("SOLDETIX.Envelope_X10", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
        public double MapRegister_300()
        {
            // Envelope_X1 is a prefix of Envelope_X10 as a string. When editing, check that the
            // full key, including the trailing 0, appears in both calls and in the attribute.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_X10"), Parameter.DisplayFormat("SOLDETIX.Envelope_X10")));
        }

        /// <summary>
        /// X2 is mapped by MapRegister_301, one number after X10. From here to X9 the method number
        /// rises by one per point: X2 is 301, X3 is 302, and so on up to X9 at 308.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Envelope.X2", Ixnemex.Mapping.Models.MappingAttrFlags.Read)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("SOLDETIX.Envelope_X2", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
        public double MapRegister_301()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_X2"), Parameter.DisplayFormat("SOLDETIX.Envelope_X2")));
        }

        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Envelope.X3", Ixnemex.Mapping.Models.MappingAttrFlags.Read)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("SOLDETIX.Envelope_X3", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
        public double MapRegister_302()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_X3"), Parameter.DisplayFormat("SOLDETIX.Envelope_X3")));
        }

        /// <summary>
        /// For X4 the position in the sequence gives MapRegister_303, because X1 and X10 take 299
        /// and 300 ahead of X2 and X3.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Envelope.X4", Ixnemex.Mapping.Models.MappingAttrFlags.Read)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("SOLDETIX.Envelope_X4", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
        public double MapRegister_303()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_X4"), Parameter.DisplayFormat("SOLDETIX.Envelope_X4")));
        }

        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Envelope.X5", Ixnemex.Mapping.Models.MappingAttrFlags.Read)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("SOLDETIX.Envelope_X5", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
        public double MapRegister_304()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_X5"), Parameter.DisplayFormat("SOLDETIX.Envelope_X5")));
        }

        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Envelope.X6", Ixnemex.Mapping.Models.MappingAttrFlags.Read)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("SOLDETIX.Envelope_X6", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
        public double MapRegister_305()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_X6"), Parameter.DisplayFormat("SOLDETIX.Envelope_X6")));
        }

        /// <summary>
        /// X7 follows the same key pattern: Envelope.X7 reads SOLDETIX.Envelope_X7 for both the
        /// value and the display format.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Envelope.X7", Ixnemex.Mapping.Models.MappingAttrFlags.Read)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("SOLDETIX.Envelope_X7", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
        public double MapRegister_306()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_X7"), Parameter.DisplayFormat("SOLDETIX.Envelope_X7")));
        }

        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Envelope.X8", Ixnemex.Mapping.Models.MappingAttrFlags.Read)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("SOLDETIX.Envelope_X8", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
        public double MapRegister_307()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_X8"), Parameter.DisplayFormat("SOLDETIX.Envelope_X8")));
        }

        /// <summary>
        /// X9 is the last X point in string order, so MapRegister_308 closes the X group and the Y
        /// group starts at the next number.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Envelope.X9", Ixnemex.Mapping.Models.MappingAttrFlags.Read)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("SOLDETIX.Envelope_X9", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
        public double MapRegister_308()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_X9"), Parameter.DisplayFormat("SOLDETIX.Envelope_X9")));
        }

        /// <summary>
        /// The Y group repeats the X ordering, as Y1, Y10, then Y2 to Y9. Each Y method number is
        /// therefore the matching X method number plus 10: Y1 is 309 against X1 at 299, and Y9 is
        /// 318 against X9 at 308.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Envelope.Y1", Ixnemex.Mapping.Models.MappingAttrFlags.Read)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("SOLDETIX.Envelope_Y1", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
        public double MapRegister_309()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_Y1"), Parameter.DisplayFormat("SOLDETIX.Envelope_Y1")));
        }

        /// <summary>
        /// Y10 is MapRegister_310, which is 300 plus 10, the number that maps X10.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Envelope.Y10", Ixnemex.Mapping.Models.MappingAttrFlags.Read)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("SOLDETIX.Envelope_Y10", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
        public double MapRegister_310()
        {
            // As with the X keys, Envelope_Y1 is a prefix of Envelope_Y10, so the trailing digit
            // must be kept in both lookups and in the attribute.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_Y10"), Parameter.DisplayFormat("SOLDETIX.Envelope_Y10")));
        }

        /// <summary>
        /// Y2 is MapRegister_311, pairing with X2 at 301.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Envelope.Y2", Ixnemex.Mapping.Models.MappingAttrFlags.Read)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("SOLDETIX.Envelope_Y2", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
        public double MapRegister_311()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_Y2"), Parameter.DisplayFormat("SOLDETIX.Envelope_Y2")));
        }

        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Envelope.Y3", Ixnemex.Mapping.Models.MappingAttrFlags.Read)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("SOLDETIX.Envelope_Y3", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
        public double MapRegister_312()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_Y3"), Parameter.DisplayFormat("SOLDETIX.Envelope_Y3")));
        }

        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Envelope.Y4", Ixnemex.Mapping.Models.MappingAttrFlags.Read)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("SOLDETIX.Envelope_Y4", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
        public double MapRegister_313()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_Y4"), Parameter.DisplayFormat("SOLDETIX.Envelope_Y4")));
        }

        /// <summary>
        /// Y5 is MapRegister_314, which is X5's 304 plus 10.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Envelope.Y5", Ixnemex.Mapping.Models.MappingAttrFlags.Read)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("SOLDETIX.Envelope_Y5", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
        public double MapRegister_314()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_Y5"), Parameter.DisplayFormat("SOLDETIX.Envelope_Y5")));
        }

        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Envelope.Y6", Ixnemex.Mapping.Models.MappingAttrFlags.Read)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("SOLDETIX.Envelope_Y6", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
        public double MapRegister_315()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_Y6"), Parameter.DisplayFormat("SOLDETIX.Envelope_Y6")));
        }

        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Envelope.Y7", Ixnemex.Mapping.Models.MappingAttrFlags.Read)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("SOLDETIX.Envelope_Y7", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
        public double MapRegister_316()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_Y7"), Parameter.DisplayFormat("SOLDETIX.Envelope_Y7")));
        }

        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Envelope.Y8", Ixnemex.Mapping.Models.MappingAttrFlags.Read)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("SOLDETIX.Envelope_Y8", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
        public double MapRegister_317()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_Y8"), Parameter.DisplayFormat("SOLDETIX.Envelope_Y8")));
        }

        /// <summary>
        /// Y9, at MapRegister_318, ends the envelope group. A point added to it would change the
        /// string order and therefore the pairing of X and Y method numbers described above.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Envelope.Y9", Ixnemex.Mapping.Models.MappingAttrFlags.Read)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("SOLDETIX.Envelope_Y9", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
        public double MapRegister_318()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_Y9"), Parameter.DisplayFormat("SOLDETIX.Envelope_Y9")));
        }

        /// <summary>
        /// From here on, the parameters come from the _USER tree instead of SOLDETIX. Each keeps the
        /// register's name after the "_USER." prefix, so Control.ControlWord reads
        /// _USER.Control.ControlWord.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Control.ControlWord", Ixnemex.Mapping.Models.MappingAttrFlags.Read)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Control.ControlWord", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
        public double MapRegister_319()
        {
            // The _USER key is the register name with the prefix added. A register renamed here
            // needs the key renamed in both calls and in the dependency attribute to keep that
            // pattern.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Control.ControlWord"), Parameter.DisplayFormat("_USER.Control.ControlWord")));
        }

        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Control.StatusWord", Ixnemex.Mapping.Models.MappingAttrFlags.Read)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Control.StatusWord", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
        public double MapRegister_320()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Control.StatusWord"), Parameter.DisplayFormat("_USER.Control.StatusWord")));
        }

        /// <summary>
        /// SerCtrlWord and SerSetpoint, in MapRegister_321 and MapRegister_322, form a pair under
        /// Control. Each reads its own _USER key and neither depends on the other.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Control.SerCtrlWord", Ixnemex.Mapping.Models.MappingAttrFlags.Read)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Control.SerCtrlWord", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
        public double MapRegister_321()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Control.SerCtrlWord"), Parameter.DisplayFormat("_USER.Control.SerCtrlWord")));
        }

        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Control.SerSetpoint", Ixnemex.Mapping.Models.MappingAttrFlags.Read)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Control.SerSetpoint", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
        public double MapRegister_322()
        {
            // Like every method in this file, the serial setpoint goes through
            // MapRegisterValueNumericDirect with the display format of the same key.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Control.SerSetpoint"), Parameter.DisplayFormat("_USER.Control.SerSetpoint")));
        }

        /// <summary>
        /// Control.Setpoint reads _USER.Control.Setpoint, keeping the register name unchanged after
        /// the prefix.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Control.Setpoint", Ixnemex.Mapping.Models.MappingAttrFlags.Read)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Control.Setpoint", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
        public double MapRegister_323()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Control.Setpoint"), Parameter.DisplayFormat("_USER.Control.Setpoint")));
        }

        /// <summary>
        /// Unlike the keys around it, this one carries a _modbus suffix after the register's last
        /// segment. It therefore reads a separate parameter from the _USER.Control.Setpoint key
        /// used by MapRegister_323.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Control.Setpoint", Ixnemex.Mapping.Models.MappingAttrFlags.Read)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Control.Setpoint_modbus", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
        public double MapRegister_324()
        {
            // Both the value and the display format are taken from the _modbus key, so the two
            // lookups stay on the same parameter.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Control.Setpoint_modbus"), Parameter.DisplayFormat("_USER.Control.Setpoint_modbus")));
        }

        /// <summary>
        /// DigOut.RE1 and RE2 keep the _USER pattern: the key is the register name with _USER. in
        /// front.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("DigOut.RE1", Ixnemex.Mapping.Models.MappingAttrFlags.Read)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.DigOut.RE1", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
        public double MapRegister_325()
        {
            // RE1 maps to MapRegister_325 and RE2 to MapRegister_326, in the same order as their
            // names.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.DigOut.RE1"), Parameter.DisplayFormat("_USER.DigOut.RE1")));
        }

        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("DigOut.RE2", Ixnemex.Mapping.Models.MappingAttrFlags.Read)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.DigOut.RE2", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
        public double MapRegister_326()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.DigOut.RE2"), Parameter.DisplayFormat("_USER.DigOut.RE2")));
        }

        /// <summary>
        /// ControlOut.SSR1 to SSR5 occupy MapRegister_327 to MapRegister_331. The method number is
        /// 326 plus the SSR index, so SSR3 is 326 + 3 = 329.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("ControlOut.SSR1", Ixnemex.Mapping.Models.MappingAttrFlags.Read)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.ControlOut.SSR1", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
        public double MapRegister_327()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.ControlOut.SSR1"), Parameter.DisplayFormat("_USER.ControlOut.SSR1")));
        }

        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("ControlOut.SSR2", Ixnemex.Mapping.Models.MappingAttrFlags.Read)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.ControlOut.SSR2", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
        public double MapRegister_328()
        {
            // SSR2 reads _USER.ControlOut.SSR2 for both its value and its display format.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.ControlOut.SSR2"), Parameter.DisplayFormat("_USER.ControlOut.SSR2")));
        }

        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("ControlOut.SSR3", Ixnemex.Mapping.Models.MappingAttrFlags.Read)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.ControlOut.SSR3", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
        public double MapRegister_329()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.ControlOut.SSR3"), Parameter.DisplayFormat("_USER.ControlOut.SSR3")));
        }

        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("ControlOut.SSR4", Ixnemex.Mapping.Models.MappingAttrFlags.Read)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.ControlOut.SSR4", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
        public double MapRegister_330()
        {
            // SSR4 follows the same key pattern; only the trailing digit differs from its
            // neighbours.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.ControlOut.SSR4"), Parameter.DisplayFormat("_USER.ControlOut.SSR4")));
        }

        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("ControlOut.SSR5", Ixnemex.Mapping.Models.MappingAttrFlags.Read)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.ControlOut.SSR5", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Value })]
        public double MapRegister_331()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.ControlOut.SSR5"), Parameter.DisplayFormat("_USER.ControlOut.SSR5")));
        }
    }
}
