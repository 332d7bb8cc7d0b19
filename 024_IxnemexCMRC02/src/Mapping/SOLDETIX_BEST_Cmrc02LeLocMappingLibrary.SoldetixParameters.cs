using Ixnemex.CM_RC_02.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;
using Ixnemex.Core.Mapping;
using Ixnemex.Datalog;


namespace Ixnemex.CM_RC_02.Mapping
{
    public partial class SOLDETIX_BEST_Cmrc02LeLocMappingLibrary : Cmrc02MappingLibrary
    {
        /// <summary>
        /// ParameterMapping ties this method to SOLDETIX.DischargePressure and marks it Decoded. It
        /// passes null as its third argument and lists six item properties (Value, Unit, Min, Max,
        /// Decimals and Text) as covered by the mapping. Every method below repeats the flag, the
        /// null and this list unchanged.
        /// </summary>
        [ParameterMapping("SOLDETIX.DischargePressure", MappingAttrFlags.Decoded, null, new ItemProperty[] { ItemProperty.Value, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Decimals, ItemProperty.Text })]
        [MappingRegisterDependency("Input.Pdis", ItemProperty.Validity)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDischargePressure()
        {
            // The register name read here must stay the same as the one in
            // MappingRegisterDependency above. If only one of them is renamed, the declared
            // dependency no longer names the register the value really comes from.
            return (ToDouble(MapParameterValueNumericDirect(Register.Get("Input.Pdis"))));
        }
        /// <summary>
        /// Suction pressure works just like discharge pressure and differs only in reading
        /// Input.Psuc instead of Input.Pdis.
        /// </summary>
        [ParameterMapping("SOLDETIX.SuctionPressure", MappingAttrFlags.Decoded, null, new ItemProperty[] { ItemProperty.Value, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Decimals, ItemProperty.Text })]
        [MappingRegisterDependency("Input.Psuc", ItemProperty.Validity)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapSuctionPressure()
        {
            return (ToDouble(MapParameterValueNumericDirect(Register.Get("Input.Psuc"))));
        }
        /// <summary>
        /// The compressor run time comes from the Log register group, not the Input group used by
        /// the pressures.
        /// </summary>
        [ParameterMapping("SOLDETIX.ComprRunTime", MappingAttrFlags.Decoded, null, new ItemProperty[] { ItemProperty.Value, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Decimals, ItemProperty.Text })]
        [MappingRegisterDependency("Log.RunTime", ItemProperty.Validity)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapCompressorRunTime()
        {
            // Log.RunTime is passed straight to the helper, with no scaling or offset in this
            // method.
            return (ToDouble(MapParameterValueNumericDirect(Register.Get("Log.RunTime"))));
        }
        /// <summary>
        /// The parameter is SOLDETIX.ModuleOperateTime and the method is MapModuleOperateTime2. The
        /// pairing with a register is made by the attribute strings, not by the method name.
        /// </summary>
        [ParameterMapping("SOLDETIX.ModuleOperateTime", MappingAttrFlags.Decoded, null, new ItemProperty[] { ItemProperty.Value, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Decimals, ItemProperty.Text })]
        [MappingRegisterDependency("Log.OperateTime", ItemProperty.Validity)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapModuleOperateTime2()
        {
            // Log.OperateTime is read here and must match the MappingRegisterDependency entry
            // above.
            return (ToDouble(MapParameterValueNumericDirect(Register.Get("Log.OperateTime"))));
        }
        /// <summary>
        /// The compressor start count is a counter, but it is still returned as a double like every
        /// other value here.
        /// </summary>
        [ParameterMapping("SOLDETIX.ComprStartCounts", MappingAttrFlags.Decoded, null, new ItemProperty[] { ItemProperty.Value, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Decimals, ItemProperty.Text })]
        [MappingRegisterDependency("Log.StartCount", ItemProperty.Validity)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapCompressorStartCounts()
        {
            // The counter from Log.StartCount goes through the same numeric helper as the measured
            // values, with no special handling for counts.
            return (ToDouble(MapParameterValueNumericDirect(Register.Get("Log.StartCount"))));
        }
        /// <summary>
        /// The parameter and register names differ here: SOLDETIX.ModulePowerUps is filled from
        /// System.ResetCount. Searching the code for one name will not lead to the other, so this
        /// attribute is the only link between them.
        /// </summary>
        [ParameterMapping("SOLDETIX.ModulePowerUps", MappingAttrFlags.Decoded, null, new ItemProperty[] { ItemProperty.Value, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Decimals, ItemProperty.Text })]
        [MappingRegisterDependency("System.ResetCount", ItemProperty.Validity)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapModulePowerUps2()
        {
            // System.ResetCount is read by that name. Any rename must be made both here and in the
            // dependency attribute.
            return (ToDouble(MapParameterValueNumericDirect(Register.Get("System.ResetCount"))));
        }
        /// <summary>
        /// The head fan value is read from the Output register group, so it reflects an output
        /// state rather than a measured input.
        /// </summary>
        [ParameterMapping("SOLDETIX.HeadFan", MappingAttrFlags.Decoded, null, new ItemProperty[] { ItemProperty.Value, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Decimals, ItemProperty.Text })]
        [MappingRegisterDependency("Output.HeadFan", ItemProperty.Validity)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapHeadFan2()
        {
            // Output.HeadFan goes through the same numeric helper as the other registers.
            return (ToDouble(MapParameterValueNumericDirect(Register.Get("Output.HeadFan"))));
        }
        /// <summary>
        /// Parameter strings are matched exactly as written, so this mapping answers only to
        /// SOLDETIX.RefigerantInjection, spelled as it stands. Its value comes from
        /// LiquidInject.OpenDegree.
        /// </summary>
        [ParameterMapping("SOLDETIX.RefigerantInjection", MappingAttrFlags.Decoded, null, new ItemProperty[] { ItemProperty.Value, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Decimals, ItemProperty.Text })]
        [MappingRegisterDependency("LiquidInject.OpenDegree", ItemProperty.Validity)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapRefrigerantInjection()
        {
            // The opening degree is returned as read from LiquidInject.OpenDegree, with no
            // rescaling in this method.
            return (ToDouble(MapParameterValueNumericDirect(Register.Get("LiquidInject.OpenDegree"))));
        }
        /// <summary>
        /// This parameter name is SOLDETIX.Oillevel with a lowercase l, and it must be used in that
        /// exact form. The register it reads is Input.OilLevel.
        /// </summary>
        [ParameterMapping("SOLDETIX.Oillevel", MappingAttrFlags.Decoded, null, new ItemProperty[] { ItemProperty.Value, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Decimals, ItemProperty.Text })]
        [MappingRegisterDependency("Input.OilLevel", ItemProperty.Validity)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapOilLevel2()
        {
            // The oil level comes from the Input group, like the two pressures.
            return (ToDouble(MapParameterValueNumericDirect(Register.Get("Input.OilLevel"))));
        }
        /// <summary>
        /// The oil injection valve parameter reads Output.OilInject. The cycle count further down
        /// reads from a different group, OilInject.
        /// </summary>
        [ParameterMapping("SOLDETIX.OilInjectionValve", MappingAttrFlags.Decoded, null, new ItemProperty[] { ItemProperty.Value, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Decimals, ItemProperty.Text })]
        [MappingRegisterDependency("Output.OilInject", ItemProperty.Validity)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapOilInjectionValve2()
        {
            return (ToDouble(MapParameterValueNumericDirect(Register.Get("Output.OilInject"))));
        }
        /// <summary>
        /// SOLDETIX.CycleCount takes its value from OilInject.CycleCntLife, so the pairing again
        /// depends only on the attribute strings.
        /// </summary>
        [ParameterMapping("SOLDETIX.CycleCount", MappingAttrFlags.Decoded, null, new ItemProperty[] { ItemProperty.Value, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Decimals, ItemProperty.Text })]
        [MappingRegisterDependency("OilInject.CycleCntLife", ItemProperty.Validity)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapCycleCount2()
        {
            // OilInject.CycleCntLife is read here and must stay in step with the register
            // dependency above.
            return (ToDouble(MapParameterValueNumericDirect(Register.Get("OilInject.CycleCntLife"))));
        }
        /// <summary>
        /// The envelope corner points are mapped one parameter per register. Each X or Y index is
        /// paired with the register of the same index, for example SOLDETIX.Envelope_X4 with
        /// Envelope.X4.
        /// </summary>
        [ParameterMapping("SOLDETIX.Envelope_X1", MappingAttrFlags.Decoded, null, new ItemProperty[] { ItemProperty.Value, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Decimals, ItemProperty.Text })]
        [MappingRegisterDependency("Envelope.X1", ItemProperty.Validity)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapEnvelopeX13()
        {
            // The envelope methods are ordered by the text of their names, so X10 comes right
            // after X1 and before X2.
            return (ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X1"))));
        }
        /// <summary>
        /// Envelope_X10 pairs with Envelope.X10 by the same index rule as the others, even though
        /// it sits out of numeric order.
        /// </summary>
        [ParameterMapping("SOLDETIX.Envelope_X10", MappingAttrFlags.Decoded, null, new ItemProperty[] { ItemProperty.Value, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Decimals, ItemProperty.Text })]
        [MappingRegisterDependency("Envelope.X10", ItemProperty.Validity)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapEnvelopeX103()
        {
            // Envelope.X10 is read and converted in the same way as every other register here.
            return (ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X10"))));
        }
        /// <summary>
        /// Envelope_X2 reads Envelope.X2, which continues the X series in numeric order from here
        /// to X9.
        /// </summary>
        [ParameterMapping("SOLDETIX.Envelope_X2", MappingAttrFlags.Decoded, null, new ItemProperty[] { ItemProperty.Value, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Decimals, ItemProperty.Text })]
        [MappingRegisterDependency("Envelope.X2", ItemProperty.Validity)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapEnvelopeX23()
        {
            // Each envelope value is returned on its own, with no check against the other points
            // in the series.
            return (ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X2"))));
        }
        /// <summary>
        /// Envelope_X3 depends on the validity of Envelope.X3 only.
        /// </summary>
        [ParameterMapping("SOLDETIX.Envelope_X3", MappingAttrFlags.Decoded, null, new ItemProperty[] { ItemProperty.Value, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Decimals, ItemProperty.Text })]
        [MappingRegisterDependency("Envelope.X3", ItemProperty.Validity)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapEnvelopeX33()
        {
            // Envelope.X3 feeds this parameter directly.
            return (ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X3"))));
        }
        /// <summary>
        /// Envelope_X4 is the case used as the example in the summary above.
        /// </summary>
        [ParameterMapping("SOLDETIX.Envelope_X4", MappingAttrFlags.Decoded, null, new ItemProperty[] { ItemProperty.Value, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Decimals, ItemProperty.Text })]
        [MappingRegisterDependency("Envelope.X4", ItemProperty.Validity)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapEnvelopeX43()
        {
            // Envelope.X4 here must match the dependency attribute, as for every method.
            return (ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X4"))));
        }
        /// <summary>
        /// Envelope_X5 follows the same index pairing.
        /// </summary>
        [ParameterMapping("SOLDETIX.Envelope_X5", MappingAttrFlags.Decoded, null, new ItemProperty[] { ItemProperty.Value, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Decimals, ItemProperty.Text })]
        [MappingRegisterDependency("Envelope.X5", ItemProperty.Validity)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapEnvelopeX53()
        {
            // Envelope.X5 passes through the shared helper unchanged by this method.
            return (ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X5"))));
        }
        /// <summary>
        /// Envelope_X6 reads Envelope.X6.
        /// </summary>
        [ParameterMapping("SOLDETIX.Envelope_X6", MappingAttrFlags.Decoded, null, new ItemProperty[] { ItemProperty.Value, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Decimals, ItemProperty.Text })]
        [MappingRegisterDependency("Envelope.X6", ItemProperty.Validity)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapEnvelopeX63()
        {
            return (ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X6"))));
        }
        /// <summary>
        /// Envelope_X7 reads Envelope.X7.
        /// </summary>
        [ParameterMapping("SOLDETIX.Envelope_X7", MappingAttrFlags.Decoded, null, new ItemProperty[] { ItemProperty.Value, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Decimals, ItemProperty.Text })]
        [MappingRegisterDependency("Envelope.X7", ItemProperty.Validity)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapEnvelopeX73()
        {
            // Envelope.X7 is read by name on every call, with nothing cached here.
            return (ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X7"))));
        }
        /// <summary>
        /// Envelope_X8 reads Envelope.X8.
        /// </summary>
        [ParameterMapping("SOLDETIX.Envelope_X8", MappingAttrFlags.Decoded, null, new ItemProperty[] { ItemProperty.Value, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Decimals, ItemProperty.Text })]
        [MappingRegisterDependency("Envelope.X8", ItemProperty.Validity)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapEnvelopeX83()
        {
            // Envelope.X8 feeds this parameter directly.
            return (ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X8"))));
        }
        /// <summary>
        /// Envelope_X9 is the last X method and reads Envelope.X9.
        /// </summary>
        [ParameterMapping("SOLDETIX.Envelope_X9", MappingAttrFlags.Decoded, null, new ItemProperty[] { ItemProperty.Value, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Decimals, ItemProperty.Text })]
        [MappingRegisterDependency("Envelope.X9", ItemProperty.Validity)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapEnvelopeX92()
        {
            // Envelope.X9 completes the ten X points, X1 through X10.
            return (ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X9"))));
        }
        /// <summary>
        /// The Y points use the same pairing as the X points. The methods here cover Y1, Y10 and
        /// then Y2 through Y8, in text order of their names.
        /// </summary>
        [ParameterMapping("SOLDETIX.Envelope_Y1", MappingAttrFlags.Decoded, null, new ItemProperty[] { ItemProperty.Value, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Decimals, ItemProperty.Text })]
        [MappingRegisterDependency("Envelope.Y1", ItemProperty.Validity)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapEnvelopeY12()
        {
            // Envelope.Y1 is read and converted in the same way as the X registers.
            return (ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y1"))));
        }
        /// <summary>
        /// Envelope_Y10 sits after Y1 because of the text ordering, just as X10 does.
        /// </summary>
        [ParameterMapping("SOLDETIX.Envelope_Y10", MappingAttrFlags.Decoded, null, new ItemProperty[] { ItemProperty.Value, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Decimals, ItemProperty.Text })]
        [MappingRegisterDependency("Envelope.Y10", ItemProperty.Validity)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapEnvelopeY102()
        {
            // Envelope.Y10 must stay matched with its dependency attribute.
            return (ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y10"))));
        }
        /// <summary>
        /// Envelope_Y2 starts the numeric run of Y points that continues to Y8.
        /// </summary>
        [ParameterMapping("SOLDETIX.Envelope_Y2", MappingAttrFlags.Decoded, null, new ItemProperty[] { ItemProperty.Value, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Decimals, ItemProperty.Text })]
        [MappingRegisterDependency("Envelope.Y2", ItemProperty.Validity)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapEnvelopeY22()
        {
            // Envelope.Y2 feeds this parameter directly.
            return (ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y2"))));
        }
        /// <summary>
        /// Envelope_Y3 reads Envelope.Y3.
        /// </summary>
        [ParameterMapping("SOLDETIX.Envelope_Y3", MappingAttrFlags.Decoded, null, new ItemProperty[] { ItemProperty.Value, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Decimals, ItemProperty.Text })]
        [MappingRegisterDependency("Envelope.Y3", ItemProperty.Validity)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapEnvelopeY32()
        {
            // Envelope.Y3 passes through the shared helper.
            return (ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y3"))));
        }
        /// <summary>
        /// Envelope_Y4 reads Envelope.Y4.
        /// </summary>
        [ParameterMapping("SOLDETIX.Envelope_Y4", MappingAttrFlags.Decoded, null, new ItemProperty[] { ItemProperty.Value, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Decimals, ItemProperty.Text })]
        [MappingRegisterDependency("Envelope.Y4", ItemProperty.Validity)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapEnvelopeY42()
        {
            // Envelope.Y4 is returned as a double.
            return (ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y4"))));
        }
        /// <summary>
        /// Envelope_Y5 reads Envelope.Y5.
        /// </summary>
        [ParameterMapping("SOLDETIX.Envelope_Y5", MappingAttrFlags.Decoded, null, new ItemProperty[] { ItemProperty.Value, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Decimals, ItemProperty.Text })]
        [MappingRegisterDependency("Envelope.Y5", ItemProperty.Validity)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapEnvelopeY52()
        {
            // Envelope.Y5 must match the name in the register dependency above.
            return (ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y5"))));
        }
        /// <summary>
        /// Envelope_Y6 reads Envelope.Y6.
        /// </summary>
        [ParameterMapping("SOLDETIX.Envelope_Y6", MappingAttrFlags.Decoded, null, new ItemProperty[] { ItemProperty.Value, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Decimals, ItemProperty.Text })]
        [MappingRegisterDependency("Envelope.Y6", ItemProperty.Validity)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapEnvelopeY62()
        {
            // Envelope.Y6 feeds this parameter directly.
            return (ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y6"))));
        }
        /// <summary>
        /// Envelope_Y7 reads Envelope.Y7.
        /// </summary>
        [ParameterMapping("SOLDETIX.Envelope_Y7", MappingAttrFlags.Decoded, null, new ItemProperty[] { ItemProperty.Value, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Decimals, ItemProperty.Text })]
        [MappingRegisterDependency("Envelope.Y7", ItemProperty.Validity)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapEnvelopeY72()
        {
            // Envelope.Y7 goes through the same three steps as every method here.
            return (ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y7"))));
        }
        /// <summary>
        /// Envelope_Y8 is the last mapping in this class and reads Envelope.Y8.
        /// </summary>
        [ParameterMapping("SOLDETIX.Envelope_Y8", MappingAttrFlags.Decoded, null, new ItemProperty[] { ItemProperty.Value, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Decimals, ItemProperty.Text })]
        [MappingRegisterDependency("Envelope.Y8", ItemProperty.Validity)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapEnvelopeY82()
        {
            // Envelope.Y8 is looked up, mapped by the helper and converted to double, like all the
            // others.
            return (ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y8"))));
        }
    }
}
