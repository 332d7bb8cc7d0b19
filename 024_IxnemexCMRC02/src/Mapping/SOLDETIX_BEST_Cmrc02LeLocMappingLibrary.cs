using System.Linq;
using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;

namespace Ixnemex.CM_RC_02.Mapping
{
    /// <summary>
    /// Generated subclass from abstract mapping library.
    /// </summary>
    /// <inheritdoc />
    [MappingLibraryIdentity(@"74fa94c061efee8e6f62693a3b8c6013f9e74817", CodeGenTime.Design, new[] { @"SOLDETIX", @"BEST" })]
    public partial class SOLDETIX_BEST_Cmrc02LeLocMappingLibrary : Cmrc02MappingLibrary
    {
        /// <inheritdoc />
        public SOLDETIX_BEST_Cmrc02LeLocMappingLibrary(Ixnemex.Mapping.Mapping.IProperty property, Ixnemex.Mapping.Mapping.IRegister register, Ixnemex.Mapping.Mapping.IParameter parameter) : base(property, register, parameter)
        {
        }

        // The register key in MappingRegisterDependency and the key passed to Register.GetAsString
        // must stay identical. If only one is edited, the declared dependency names a different
        // register from the one actually read. The same pairing of strings holds for every method
        // in this class.
        [MappingRegisterDependency(@"CompInfo.Serial", new[] { ItemProperty.Value }), ParameterMapping(@"SOLDETIX.ComprSerial", MappingAttrFlags.None, null, new[] { ItemProperty.FinalValue })]
        public string MapComprSerial()
        {
            // ToStr passes a string through unchanged, so whatever text GetAsString yields, an
            // empty one included, becomes the parameter value; only a bool result would be
            // rewritten to "1" or "0".
            return ToStr(Register.GetAsString(@"CompInfo.Serial"));
        }

        // The module serial is read from a different register group than the compressor serial
        // above, so the two parameters are filled independently.
        [MappingRegisterDependency(@"VerInfoHW.Dev_Serial", new[] { ItemProperty.Value }), ParameterMapping(@"SOLDETIX.ModuleSerial", MappingAttrFlags.None, null, new[] { ItemProperty.FinalValue })]
        public string MapModuleSerial()
        {
            return ToStr(Register.GetAsString(@"VerInfoHW.Dev_Serial"));
        }

        [MappingRegisterDependency(@"CompStatus.SatTempDis", new[] { ItemProperty.Value }), ParameterMapping(@"SOLDETIX.CondTemp", MappingAttrFlags.None, null, new[] { ItemProperty.FinalValue })]
        public double MapCondTemp()
        {
            return ToDouble(Register.Get(@"CompStatus.SatTempDis"));
        }

        // Evaporating temperature is taken from the saturated suction temperature, the
        // suction-side counterpart of the CondTemp mapping.
        [MappingRegisterDependency(@"CompStatus.SatTempSuc", new[] { ItemProperty.Value }), ParameterMapping(@"SOLDETIX.EvapTemp", MappingAttrFlags.None, null, new[] { ItemProperty.FinalValue })]
        public double MapEvapTemp()
        {
            return ToDouble(Register.Get(@"CompStatus.SatTempSuc"));
        }

        // The oil discharge gas temperature parameter is fed from the CompStatus.Tdis register; no
        // other source is combined with it.
        [MappingRegisterDependency(@"CompStatus.Tdis", new[] { ItemProperty.Value }), ParameterMapping(@"SOLDETIX.OilDiscGasTemp", MappingAttrFlags.None, null, new[] { ItemProperty.FinalValue })]
        public double MapOilDiscGasTemp()
        {
            return ToDouble(Register.Get(@"CompStatus.Tdis"));
        }

        // The parameter is SOLDETIX.Capacity, but the source register is the average capacity rather
        // than an instantaneous reading.
        [MappingRegisterDependency(@"Status.CapacityAvg", new[] { ItemProperty.Value }), ParameterMapping(@"SOLDETIX.Capacity", MappingAttrFlags.None, null, new[] { ItemProperty.FinalValue })]
        public double MapCapacity()
        {
            return ToDouble(Register.Get(@"Status.CapacityAvg"));
        }

        // The setpoint register is only read here; nothing in this class writes to
        // Control.Setpoint.
        [MappingRegisterDependency(@"Control.Setpoint", new[] { ItemProperty.Value }), ParameterMapping(@"SOLDETIX.CapacitySet", MappingAttrFlags.None, null, new[] { ItemProperty.FinalValue })]
        public double MapCapacitySet()
        {
            return ToDouble(Register.Get(@"Control.Setpoint"));
        }

        // Discharge pressure is read straight from the Input group rather than from a CompStatus
        // value.
        [MappingRegisterDependency(@"Input.Pdis", new[] { ItemProperty.Value }), ParameterMapping(@"SOLDETIX.DischargePressure", MappingAttrFlags.None, null, new[] { ItemProperty.FinalValue })]
        public double MapDischargePressure2()
        {
            return ToDouble(Register.Get(@"Input.Pdis"));
        }

        // Suction pressure likewise comes from the Input group, paired with the discharge pressure
        // mapping above.
        [MappingRegisterDependency(@"Input.Psuc", new[] { ItemProperty.Value }), ParameterMapping(@"SOLDETIX.SuctionPressure", MappingAttrFlags.None, null, new[] { ItemProperty.FinalValue })]
        public double MapSuctionPressure2()
        {
            return ToDouble(Register.Get(@"Input.Psuc"));
        }

        // Compressor run time and module operate time are separate Log registers and are mapped
        // independently; no relation between them is enforced here.
        [MappingRegisterDependency(@"Log.RunTime", new[] { ItemProperty.Value }), ParameterMapping(@"SOLDETIX.ComprRunTime", MappingAttrFlags.None, null, new[] { ItemProperty.FinalValue })]
        public double MapComprRunTime()
        {
            return ToDouble(Register.Get(@"Log.RunTime"));
        }

        [MappingRegisterDependency(@"Log.OperateTime", new[] { ItemProperty.Value }), ParameterMapping(@"SOLDETIX.ModuleOperateTime", MappingAttrFlags.None, null, new[] { ItemProperty.FinalValue })]
        public double MapModuleOperateTime()
        {
            return ToDouble(Register.Get(@"Log.OperateTime"));
        }

        // The start counter is returned as a double. Nothing here checks that it only grows.
        [MappingRegisterDependency(@"Log.StartCount", new[] { ItemProperty.Value }), ParameterMapping(@"SOLDETIX.ComprStartCounts", MappingAttrFlags.None, null, new[] { ItemProperty.FinalValue })]
        public double MapComprStartCounts()
        {
            return ToDouble(Register.Get(@"Log.StartCount"));
        }

        // SOLDETIX.ModulePowerUps is taken from the controller's reset counter, so every reset the
        // controller counts is reported as a power-up.
        [MappingRegisterDependency(@"System.ResetCount", new[] { ItemProperty.Value }), ParameterMapping(@"SOLDETIX.ModulePowerUps", MappingAttrFlags.None, null, new[] { ItemProperty.FinalValue })]
        public double MapModulePowerUps()
        {
            return ToDouble(Register.Get(@"System.ResetCount"));
        }

        // Output registers are mapped as numbers. If Output.HeadFan reads as a bool, the parameter
        // is 1 while it is true and 0 while it is false.
        [MappingRegisterDependency(@"Output.HeadFan", new[] { ItemProperty.Value }), ParameterMapping(@"SOLDETIX.HeadFan", MappingAttrFlags.None, null, new[] { ItemProperty.FinalValue })]
        public double MapHeadFan()
        {
            return ToDouble(Register.Get(@"Output.HeadFan"));
        }

        // The parameter name SOLDETIX.RefigerantInjection is spelled as the target expects it.
        // Correcting the spelling here would point the mapping at a different parameter name.
        [MappingRegisterDependency(@"LiquidInject.OpenDegree", new[] { ItemProperty.Value }), ParameterMapping(@"SOLDETIX.RefigerantInjection", MappingAttrFlags.None, null, new[] { ItemProperty.FinalValue })]
        public double MapRefigerantInjection()
        {
            // The opening degree is passed on without scaling, in whatever unit the register
            // holds.
            return ToDouble(Register.Get(@"LiquidInject.OpenDegree"));
        }

        // The target is SOLDETIX.Oillevel, with a lower-case l, while the method is MapOilLevel. The
        // attribute string is the one that counts.
        [MappingRegisterDependency(@"Input.OilLevel", new[] { ItemProperty.Value }), ParameterMapping(@"SOLDETIX.Oillevel", MappingAttrFlags.None, null, new[] { ItemProperty.FinalValue })]
        public double MapOilLevel()
        {
            return ToDouble(Register.Get(@"Input.OilLevel"));
        }

        // As with HeadFan, a bool output becomes 1 or 0, and a numeric output passes through
        // unchanged.
        [MappingRegisterDependency(@"Output.OilInject", new[] { ItemProperty.Value }), ParameterMapping(@"SOLDETIX.OilInjectionValve", MappingAttrFlags.None, null, new[] { ItemProperty.FinalValue })]
        public double MapOilInjectionValve()
        {
            return ToDouble(Register.Get(@"Output.OilInject"));
        }

        // SOLDETIX.CycleCount is fed from the oil-injection register whose key ends in
        // CycleCntLife, not from a Log register.
        [MappingRegisterDependency(@"OilInject.CycleCntLife", new[] { ItemProperty.Value }), ParameterMapping(@"SOLDETIX.CycleCount", MappingAttrFlags.None, null, new[] { ItemProperty.FinalValue })]
        public double MapCycleCount()
        {
            return ToDouble(Register.Get(@"OilInject.CycleCntLife"));
        }

        // The envelope block maps X1 to X10 and Y1 to Y10 one to one onto SOLDETIX.Envelope_X1
        // through Envelope_Y10, twenty points in all. The entries are ordered as strings (X1, X10,
        // X2 and so on), and the method names carry trailing digits that are not the point index,
        // so match entries by their attribute strings.
        [MappingRegisterDependency(@"Envelope.X1", new[] { ItemProperty.Value }), ParameterMapping(@"SOLDETIX.Envelope_X1", MappingAttrFlags.None, null, new[] { ItemProperty.FinalValue })]
        public double MapEnvelopeX12()
        {
            return ToDouble(Register.Get(@"Envelope.X1"));
        }

        [MappingRegisterDependency(@"Envelope.X10", new[] { ItemProperty.Value }), ParameterMapping(@"SOLDETIX.Envelope_X10", MappingAttrFlags.None, null, new[] { ItemProperty.FinalValue })]
        public double MapEnvelopeX102()
        {
            return ToDouble(Register.Get(@"Envelope.X10"));
        }

        [MappingRegisterDependency(@"Envelope.X2", new[] { ItemProperty.Value }), ParameterMapping(@"SOLDETIX.Envelope_X2", MappingAttrFlags.None, null, new[] { ItemProperty.FinalValue })]
        public double MapEnvelopeX22()
        {
            return ToDouble(Register.Get(@"Envelope.X2"));
        }

        [MappingRegisterDependency(@"Envelope.X3", new[] { ItemProperty.Value }), ParameterMapping(@"SOLDETIX.Envelope_X3", MappingAttrFlags.None, null, new[] { ItemProperty.FinalValue })]
        public double MapEnvelopeX32()
        {
            return ToDouble(Register.Get(@"Envelope.X3"));
        }

        [MappingRegisterDependency(@"Envelope.X4", new[] { ItemProperty.Value }), ParameterMapping(@"SOLDETIX.Envelope_X4", MappingAttrFlags.None, null, new[] { ItemProperty.FinalValue })]
        public double MapEnvelopeX42()
        {
            return ToDouble(Register.Get(@"Envelope.X4"));
        }

        [MappingRegisterDependency(@"Envelope.X5", new[] { ItemProperty.Value }), ParameterMapping(@"SOLDETIX.Envelope_X5", MappingAttrFlags.None, null, new[] { ItemProperty.FinalValue })]
        public double MapEnvelopeX52()
        {
            return ToDouble(Register.Get(@"Envelope.X5"));
        }

        [MappingRegisterDependency(@"Envelope.X6", new[] { ItemProperty.Value }), ParameterMapping(@"SOLDETIX.Envelope_X6", MappingAttrFlags.None, null, new[] { ItemProperty.FinalValue })]
        public double MapEnvelopeX62()
        {
            return ToDouble(Register.Get(@"Envelope.X6"));
        }

        [MappingRegisterDependency(@"Envelope.X7", new[] { ItemProperty.Value }), ParameterMapping(@"SOLDETIX.Envelope_X7", MappingAttrFlags.None, null, new[] { ItemProperty.FinalValue })]
        public double MapEnvelopeX72()
        {
            return ToDouble(Register.Get(@"Envelope.X7"));
        }

        [MappingRegisterDependency(@"Envelope.X8", new[] { ItemProperty.Value }), ParameterMapping(@"SOLDETIX.Envelope_X8", MappingAttrFlags.None, null, new[] { ItemProperty.FinalValue })]
        public double MapEnvelopeX82()
        {
            return ToDouble(Register.Get(@"Envelope.X8"));
        }

        // The suffix on this method name differs from the other X entries; the point read is still
        // Envelope.X9.
        [MappingRegisterDependency(@"Envelope.X9", new[] { ItemProperty.Value }), ParameterMapping(@"SOLDETIX.Envelope_X9", MappingAttrFlags.None, null, new[] { ItemProperty.FinalValue })]
        public double MapEnvelopeX94()
        {
            return ToDouble(Register.Get(@"Envelope.X9"));
        }

        // The Y points follow the same string order as the X points, starting with Y1 and then
        // Y10.
        [MappingRegisterDependency(@"Envelope.Y1", new[] { ItemProperty.Value }), ParameterMapping(@"SOLDETIX.Envelope_Y1", MappingAttrFlags.None, null, new[] { ItemProperty.FinalValue })]
        public double MapEnvelopeY14()
        {
            return ToDouble(Register.Get(@"Envelope.Y1"));
        }

        [MappingRegisterDependency(@"Envelope.Y10", new[] { ItemProperty.Value }), ParameterMapping(@"SOLDETIX.Envelope_Y10", MappingAttrFlags.None, null, new[] { ItemProperty.FinalValue })]
        public double MapEnvelopeY104()
        {
            return ToDouble(Register.Get(@"Envelope.Y10"));
        }

        [MappingRegisterDependency(@"Envelope.Y2", new[] { ItemProperty.Value }), ParameterMapping(@"SOLDETIX.Envelope_Y2", MappingAttrFlags.None, null, new[] { ItemProperty.FinalValue })]
        public double MapEnvelopeY24()
        {
            return ToDouble(Register.Get(@"Envelope.Y2"));
        }

        [MappingRegisterDependency(@"Envelope.Y3", new[] { ItemProperty.Value }), ParameterMapping(@"SOLDETIX.Envelope_Y3", MappingAttrFlags.None, null, new[] { ItemProperty.FinalValue })]
        public double MapEnvelopeY34()
        {
            return ToDouble(Register.Get(@"Envelope.Y3"));
        }

        [MappingRegisterDependency(@"Envelope.Y4", new[] { ItemProperty.Value }), ParameterMapping(@"SOLDETIX.Envelope_Y4", MappingAttrFlags.None, null, new[] { ItemProperty.FinalValue })]
        public double MapEnvelopeY44()
        {
            return ToDouble(Register.Get(@"Envelope.Y4"));
        }

        [MappingRegisterDependency(@"Envelope.Y5", new[] { ItemProperty.Value }), ParameterMapping(@"SOLDETIX.Envelope_Y5", MappingAttrFlags.None, null, new[] { ItemProperty.FinalValue })]
        public double MapEnvelopeY54()
        {
            return ToDouble(Register.Get(@"Envelope.Y5"));
        }

        [MappingRegisterDependency(@"Envelope.Y6", new[] { ItemProperty.Value }), ParameterMapping(@"SOLDETIX.Envelope_Y6", MappingAttrFlags.None, null, new[] { ItemProperty.FinalValue })]
        public double MapEnvelopeY64()
        {
            return ToDouble(Register.Get(@"Envelope.Y6"));
        }

        [MappingRegisterDependency(@"Envelope.Y7", new[] { ItemProperty.Value }), ParameterMapping(@"SOLDETIX.Envelope_Y7", MappingAttrFlags.None, null, new[] { ItemProperty.FinalValue })]
        public double MapEnvelopeY74()
        {
            return ToDouble(Register.Get(@"Envelope.Y7"));
        }

        [MappingRegisterDependency(@"Envelope.Y8", new[] { ItemProperty.Value }), ParameterMapping(@"SOLDETIX.Envelope_Y8", MappingAttrFlags.None, null, new[] { ItemProperty.FinalValue })]
        public double MapEnvelopeY84()
        {
            return ToDouble(Register.Get(@"Envelope.Y8"));
        }

        // The suffix differs here too; this entry reads Envelope.Y9.
        [MappingRegisterDependency(@"Envelope.Y9", new[] { ItemProperty.Value }), ParameterMapping(@"SOLDETIX.Envelope_Y9", MappingAttrFlags.None, null, new[] { ItemProperty.FinalValue })]
        public double MapEnvelopeY93()
        {
            return ToDouble(Register.Get(@"Envelope.Y9"));
        }

        // This is the second mapping for SOLDETIX.ComprSerial. The plain MapComprSerial supplies
        // FinalValue, while this one, flagged OverrideFinalValue, supplies the alert, failure,
        // level, revert, safe-state and text item properties. Removing either entry drops the
        // properties only it covers.
        [MappingRegisterDependency(@"CompInfo.Serial", new[] { ItemProperty.Value }), ParameterMapping(@"SOLDETIX.ComprSerial", MappingAttrFlags.OverrideFinalValue, null, new[] { ItemProperty.AlertField, ItemProperty.FailureField, ItemProperty.Level, ItemProperty.RevertField, ItemProperty.SafeState, ItemProperty.Text })]
        [MappingHelperMethodDependency(@"MapParameterValueTextDirect")]
        public string MapComprSerialDirect()
        {
            // The raw text passes through the inherited MapParameterValueTextDirect before ToStr.
            // The helper is named by a string in MappingHelperMethodDependency, which the compiler
            // does not check, so renaming the helper means updating that string as well.
            return ToStr(MapParameterValueTextDirect(Register.GetAsString(@"CompInfo.Serial")));
        }

        // The Direct counterpart of MapModuleSerial reads the same VerInfoHW register, so both
        // mappings of the parameter stay on one source.
        [MappingRegisterDependency(@"VerInfoHW.Dev_Serial", new[] { ItemProperty.Value }), ParameterMapping(@"SOLDETIX.ModuleSerial", MappingAttrFlags.OverrideFinalValue, null, new[] { ItemProperty.AlertField, ItemProperty.FailureField, ItemProperty.Level, ItemProperty.RevertField, ItemProperty.SafeState, ItemProperty.Text })]
        [MappingHelperMethodDependency(@"MapParameterValueTextDirect")]
        public string MapModuleSerialDirect()
        {
            return ToStr(MapParameterValueTextDirect(Register.GetAsString(@"VerInfoHW.Dev_Serial")));
        }

        // Same pairing as the serial entries: MapCondTemp supplies the final value and this entry
        // overrides the other item properties of SOLDETIX.CondTemp from the same register.
        [MappingRegisterDependency(@"CompStatus.SatTempDis", new[] { ItemProperty.Value }), ParameterMapping(@"SOLDETIX.CondTemp", MappingAttrFlags.OverrideFinalValue, null, new[] { ItemProperty.AlertField, ItemProperty.FailureField, ItemProperty.Level, ItemProperty.RevertField, ItemProperty.SafeState, ItemProperty.Text })]
        [MappingHelperMethodDependency(@"MapParameterValueNumericDirect")]
        public double MapCondTempDirect()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get(@"CompStatus.SatTempDis")));
        }

        [MappingRegisterDependency(@"CompStatus.SatTempSuc", new[] { ItemProperty.Value }), ParameterMapping(@"SOLDETIX.EvapTemp", MappingAttrFlags.OverrideFinalValue, null, new[] { ItemProperty.AlertField, ItemProperty.FailureField, ItemProperty.Level, ItemProperty.RevertField, ItemProperty.SafeState, ItemProperty.Text })]
        [MappingHelperMethodDependency(@"MapParameterValueNumericDirect")]
        public double MapEvapTempDirect()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get(@"CompStatus.SatTempSuc")));
        }

        [MappingRegisterDependency(@"CompStatus.Tdis", new[] { ItemProperty.Value }), ParameterMapping(@"SOLDETIX.OilDiscGasTemp", MappingAttrFlags.OverrideFinalValue, null, new[] { ItemProperty.AlertField, ItemProperty.FailureField, ItemProperty.Level, ItemProperty.RevertField, ItemProperty.SafeState, ItemProperty.Text })]
        [MappingHelperMethodDependency(@"MapParameterValueNumericDirect")]
        public double MapOilDiscGasTempDirect()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get(@"CompStatus.Tdis")));
        }

        // Like MapCapacity, this reads the averaged capacity register, so both mappings of
        // SOLDETIX.Capacity share one source. Changing the key in only one of them would split the
        // parameter's final value and its other properties across two registers.
        [MappingRegisterDependency(@"Status.CapacityAvg", new[] { ItemProperty.Value }), ParameterMapping(@"SOLDETIX.Capacity", MappingAttrFlags.OverrideFinalValue, null, new[] { ItemProperty.AlertField, ItemProperty.FailureField, ItemProperty.Level, ItemProperty.RevertField, ItemProperty.SafeState, ItemProperty.Text })]
        [MappingHelperMethodDependency(@"MapParameterValueNumericDirect")]
        public double MapCapacityDirect()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get(@"Status.CapacityAvg")));
        }

        // This is the last Direct pairing. It must read Control.Setpoint, as MapCapacitySet does,
        // for the same reason.
        [MappingRegisterDependency(@"Control.Setpoint", new[] { ItemProperty.Value }), ParameterMapping(@"SOLDETIX.CapacitySet", MappingAttrFlags.OverrideFinalValue, null, new[] { ItemProperty.AlertField, ItemProperty.FailureField, ItemProperty.Level, ItemProperty.RevertField, ItemProperty.SafeState, ItemProperty.Text })]
        [MappingHelperMethodDependency(@"MapParameterValueNumericDirect")]
        public double MapCapacitySetDirect()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get(@"Control.Setpoint")));
        }

        // Encodes a bool reading as a number so that it fits parameters typed as double.
        private double ToDouble(bool value)
        {
            // true gives 1.0 and false gives 0.0; no other value can result.
            return value ? 1 : 0;
        }

        private double ToDouble(double value)
        {
            return value;
        }

        private string ToStr(bool value)
        {
            // true gives "1" and false gives "0".
            return value ? "1" : "0";
        }

        // An identity overload for text readings, which lets the string and bool cases share one
        // call shape.
        private string ToStr(string value)
        {
            return value;
        }
    }
}
