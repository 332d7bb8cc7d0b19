namespace Ixnemex.SE_i1.Mapping
{
    /// <summary>
    /// Every parameter here is mapped twice under the same "SOLDETIX." name. The plain getter is bound
    /// to ParamDefaultValue. The getter ending in Direct is flagged Dangerous and bound to the
    /// value, the minimum and maximum, and the adapted minimum, maximum and default. Both getters
    /// in a pair must keep the same parameter name and the same register key, or the two views of
    /// one parameter stop reading the same source.
    /// </summary>
    [Ixnemex.Mapping.Mapping.MappingLibraryIdentityAttribute("b7e29be42464af9f8ebccc64400e976cab5a550f", Ixnemex.Mapping.Mapping.CodeGenTime.AtDangerousAccess, new string[] {
                "SOLDETIX",
                "BEST"})]
    public partial class SOLDETIX_BEST_Sei1LeLocMappingLibrary : Sei1MappingLibrary
    {
        // Passes the property, register and parameter objects unchanged to Sei1MappingLibrary and
        // does no setup of its own. What the getters later read through this.Register and the
        // Map…Direct helpers therefore depends on what the base does with these three arguments.
        public SOLDETIX_BEST_Sei1LeLocMappingLibrary(Ixnemex.Mapping.Mapping.IProperty property, Ixnemex.Mapping.Mapping.IRegister register, Ixnemex.Mapping.Mapping.IParameter parameter) : 
                base(property, register, parameter)
        {
        }
        
        // Turns a flag into a number so a bool reading can feed a double getter: false gives 0 and
        // true gives 1. The compiler picks the overload from the argument's static type, so this
        // one runs only when the expression passed in is typed bool.
        private double ToDouble(bool value)
        {
            // This is an explicit comparison with false. The only other bool value, true, falls
            // through to the return of 1.
            if (value == false)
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
            if (value == false)
            {
                return "0";
            }
            return "1";
        }
        
        // Returns its argument as given, null or empty included. The text getters thus keep the
        // same call shape as the numeric ones without altering serial strings.
        private string ToStr(string value)
        {
            return value;
        }
        
        // The register dependency names the key read below with item property PcLogValue, and the
        // parameter mapping binds the result only to ParamDefaultValue. If the key in the
        // attribute and the key in the GetAsString call drift apart, the declared dependency no
        // longer matches the register actually read.
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("CompInfo.Serial", Ixnemex.Core.Mapping.ItemProperty.PcLogValue)]
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("SOLDETIX.ComprSerial", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, Ixnemex.Core.Mapping.ItemProperty.ParamDefaultValue)]
        public string GetCompressorSerial()
        {
            // GetAsString fetches the serial as text, and ToStr(string) returns it unchanged.
            // Whatever that call yields, empty or null, reaches the caller as is.
            return ToStr(this.Register.GetAsString("CompInfo.Serial"));
        }
        
        // Follows the same text pattern as GetCompressorSerial, but for the module's own serial,
        // keyed "VerInfoHW.Dev_Serial" and published as "SOLDETIX.ModuleSerial".
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("VerInfoHW.Dev_Serial", Ixnemex.Core.Mapping.ItemProperty.PcLogValue)]
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("SOLDETIX.ModuleSerial", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, Ixnemex.Core.Mapping.ItemProperty.ParamDefaultValue)]
        public string GetModuleSerial()
        {
            return ToStr(this.Register.GetAsString("VerInfoHW.Dev_Serial"));
        }
        
        // The condensing temperature comes from the saturated discharge register
        // "CompStatus.SatTempDis". Parameter name and register name share no word, so a search for
        // one will not turn up the other.
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("CompStatus.SatTempDis", Ixnemex.Core.Mapping.ItemProperty.PcLogValue)]
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("SOLDETIX.CondTemp", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, Ixnemex.Core.Mapping.ItemProperty.ParamDefaultValue)]
        public double GetCondensingTemp()
        {
            return ToDouble(this.Register.Get("CompStatus.SatTempDis"));
        }
        
        // The evaporating temperature comes from the saturated suction register
        // "CompStatus.SatTempSuc", the suction-side twin of the condensing getter above.
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("CompStatus.SatTempSuc", Ixnemex.Core.Mapping.ItemProperty.PcLogValue)]
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("SOLDETIX.EvapTemp", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, Ixnemex.Core.Mapping.ItemProperty.ParamDefaultValue)]
        public double GetEvaporatingTemp()
        {
            return ToDouble(this.Register.Get("CompStatus.SatTempSuc"));
        }
        
        // The parameter "SOLDETIX.OilDiscGasTemp" is backed by the register "CompStatus.Tdis", so
        // the parameter name, method name and key each spell the quantity differently.
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("CompStatus.Tdis", Ixnemex.Core.Mapping.ItemProperty.PcLogValue)]
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("SOLDETIX.OilDiscGasTemp", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, Ixnemex.Core.Mapping.ItemProperty.ParamDefaultValue)]
        public double GetOilDischargeGasTemp()
        {
            return ToDouble(this.Register.Get("CompStatus.Tdis"));
        }
        
        // Here the parameter mapping is listed before the register dependency, the reverse of the
        // getters above. C# attaches both attributes the same way in either order, so the order
        // carries no meaning of its own.
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("SOLDETIX.CapacitySet", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, Ixnemex.Core.Mapping.ItemProperty.ParamDefaultValue)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Control.Setpoint", Ixnemex.Core.Mapping.ItemProperty.PcLogValue)]
        public double GetCapacitySetpoint()
        {
            return ToDouble(this.Register.Get("Control.Setpoint"));
        }
        
        // The discharge and suction pressures below come from "Input.Pdis" and "Input.Psuc", under
        // the "Input." prefix rather than "CompStatus.".
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("SOLDETIX.DischargePressure", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, Ixnemex.Core.Mapping.ItemProperty.ParamDefaultValue)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Input.Pdis", Ixnemex.Core.Mapping.ItemProperty.PcLogValue)]
        public double GetDischargePressure()
        {
            return ToDouble(this.Register.Get("Input.Pdis"));
        }
        
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Input.Psuc", Ixnemex.Core.Mapping.ItemProperty.PcLogValue)]
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("SOLDETIX.SuctionPressure", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, Ixnemex.Core.Mapping.ItemProperty.ParamDefaultValue)]
        public double GetSuctionPressure()
        {
            // This is the suction-side twin of GetDischargePressure: the key "Input.Psuc" is
            // published as "SOLDETIX.SuctionPressure".
            return ToDouble(this.Register.Get("Input.Psuc"));
        }
        
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Log.RunTime", Ixnemex.Core.Mapping.ItemProperty.PcLogValue)]
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("SOLDETIX.ComprRunTime", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, Ixnemex.Core.Mapping.ItemProperty.ParamDefaultValue)]
        public double GetCompressorRunTime()
        {
            return ToDouble(this.Register.Get("Log.RunTime"));
        }
        
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Log.OperateTime", Ixnemex.Core.Mapping.ItemProperty.PcLogValue)]
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("SOLDETIX.ModuleOperateTime", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, Ixnemex.Core.Mapping.ItemProperty.ParamDefaultValue)]
        public double GetModuleOperateTime()
        {
            // The module operate time comes from "Log.OperateTime", which is separate from the
            // compressor run time above.
            return ToDouble(this.Register.Get("Log.OperateTime"));
        }
        
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Log.StartCount", Ixnemex.Core.Mapping.ItemProperty.PcLogValue)]
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("SOLDETIX.ComprStartCounts", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, Ixnemex.Core.Mapping.ItemProperty.ParamDefaultValue)]
        public double GetCompressorStartCount()
        {
            // The start count from "Log.StartCount" is published as "SOLDETIX.ComprStartCounts",
            // plural in the parameter name but singular in the key.
            return ToDouble(this.Register.Get("Log.StartCount"));
        }
        
        // "SOLDETIX.ModulePowerUps" is served from "System.ResetCount", so the tool shows whatever that
        // register holds under the power-up name.
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("SOLDETIX.ModulePowerUps", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, Ixnemex.Core.Mapping.ItemProperty.ParamDefaultValue)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("System.ResetCount", Ixnemex.Core.Mapping.ItemProperty.PcLogValue)]
        public double GetModulePowerUpCount()
        {
            // The register is "System.ResetCount", so this is the one getter in this group that
            // reads the "System." prefix.
            return ToDouble(this.Register.Get("System.ResetCount"));
        }
        
        // The envelope getters run X1, X10, X2 … X9 and then Y1, Y10, Y2 … Y9, in text sort order
        // rather than numeric order. Each parameter "SOLDETIX.Envelope_Xn" or
        // "SOLDETIX.Envelope_Yn" reads the register "Envelope.Xn" or "Envelope.Yn" with the same
        // suffix.
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("SOLDETIX.Envelope_X1", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, Ixnemex.Core.Mapping.ItemProperty.ParamDefaultValue)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Envelope.X1", Ixnemex.Core.Mapping.ItemProperty.PcLogValue)]
        public double GetEnvelopeX1()
        {
            // This is envelope point X1. The parameter's underscore becomes a dot in the register
            // key, "Envelope_X1" becoming "Envelope.X1".
            return ToDouble(this.Register.Get("Envelope.X1"));
        }
        
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("SOLDETIX.Envelope_X10", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, Ixnemex.Core.Mapping.ItemProperty.ParamDefaultValue)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Envelope.X10", Ixnemex.Core.Mapping.ItemProperty.PcLogValue)]
        public double GetEnvelopeX10()
        {
            // X10 sits right after X1 because of the text ordering. Its key "Envelope.X10" must
            // keep the full two-digit suffix, or it would read X1's register.
            return ToDouble(this.Register.Get("Envelope.X10"));
        }
        
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("SOLDETIX.Envelope_X2", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, Ixnemex.Core.Mapping.ItemProperty.ParamDefaultValue)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Envelope.X2", Ixnemex.Core.Mapping.ItemProperty.PcLogValue)]
        public double GetEnvelopeX2()
        {
            return ToDouble(this.Register.Get("Envelope.X2"));
        }
        
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("SOLDETIX.Envelope_X3", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, Ixnemex.Core.Mapping.ItemProperty.ParamDefaultValue)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Envelope.X3", Ixnemex.Core.Mapping.ItemProperty.PcLogValue)]
        public double GetEnvelopeX3()
        {
            // This is envelope point X3, with the same one-to-one pattern of parameter suffix to
            // register suffix.
            return ToDouble(this.Register.Get("Envelope.X3"));
        }
        
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("SOLDETIX.Envelope_X4", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, Ixnemex.Core.Mapping.ItemProperty.ParamDefaultValue)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Envelope.X4", Ixnemex.Core.Mapping.ItemProperty.PcLogValue)]
        public double GetEnvelopeX4()
        {
            return ToDouble(this.Register.Get("Envelope.X4"));
        }
        
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("SOLDETIX.Envelope_X5", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, Ixnemex.Core.Mapping.ItemProperty.ParamDefaultValue)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Envelope.X5", Ixnemex.Core.Mapping.ItemProperty.PcLogValue)]
        public double GetEnvelopeX5()
        {
            return ToDouble(this.Register.Get("Envelope.X5"));
        }
        
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("SOLDETIX.Envelope_X6", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, Ixnemex.Core.Mapping.ItemProperty.ParamDefaultValue)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Envelope.X6", Ixnemex.Core.Mapping.ItemProperty.PcLogValue)]
        public double GetEnvelopeX6()
        {
            return ToDouble(this.Register.Get("Envelope.X6"));
        }
        
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("SOLDETIX.Envelope_X7", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, Ixnemex.Core.Mapping.ItemProperty.ParamDefaultValue)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Envelope.X7", Ixnemex.Core.Mapping.ItemProperty.PcLogValue)]
        public double GetEnvelopeX7()
        {
            // This is envelope point X7. When copying a getter to add a point, the key appears
            // twice, in the dependency attribute and in the Get call, and both must be updated.
            return ToDouble(this.Register.Get("Envelope.X7"));
        }
        
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("SOLDETIX.Envelope_X8", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, Ixnemex.Core.Mapping.ItemProperty.ParamDefaultValue)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Envelope.X8", Ixnemex.Core.Mapping.ItemProperty.PcLogValue)]
        public double GetEnvelopeX8()
        {
            return ToDouble(this.Register.Get("Envelope.X8"));
        }
        
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("SOLDETIX.Envelope_X9", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, Ixnemex.Core.Mapping.ItemProperty.ParamDefaultValue)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Envelope.X9", Ixnemex.Core.Mapping.ItemProperty.PcLogValue)]
        public double GetEnvelopeX9()
        {
            // This is envelope point X9, the last of the X series in this text order.
            return ToDouble(this.Register.Get("Envelope.X9"));
        }
        
        // The Y series starts here and mirrors the X series key for key, "SOLDETIX.Envelope_Y1"
        // reading "Envelope.Y1".
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("SOLDETIX.Envelope_Y1", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, Ixnemex.Core.Mapping.ItemProperty.ParamDefaultValue)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Envelope.Y1", Ixnemex.Core.Mapping.ItemProperty.PcLogValue)]
        public double GetEnvelopeY1()
        {
            return ToDouble(this.Register.Get("Envelope.Y1"));
        }
        
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("SOLDETIX.Envelope_Y10", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, Ixnemex.Core.Mapping.ItemProperty.ParamDefaultValue)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Envelope.Y10", Ixnemex.Core.Mapping.ItemProperty.PcLogValue)]
        public double GetEnvelopeY10()
        {
            // Y10 follows Y1 in the same text sort order as X10 does in the X series.
            return ToDouble(this.Register.Get("Envelope.Y10"));
        }
        
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("SOLDETIX.Envelope_Y2", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, Ixnemex.Core.Mapping.ItemProperty.ParamDefaultValue)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Envelope.Y2", Ixnemex.Core.Mapping.ItemProperty.PcLogValue)]
        public double GetEnvelopeY2()
        {
            return ToDouble(this.Register.Get("Envelope.Y2"));
        }
        
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("SOLDETIX.Envelope_Y3", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, Ixnemex.Core.Mapping.ItemProperty.ParamDefaultValue)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Envelope.Y3", Ixnemex.Core.Mapping.ItemProperty.PcLogValue)]
        public double GetEnvelopeY3()
        {
            return ToDouble(this.Register.Get("Envelope.Y3"));
        }
        
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("SOLDETIX.Envelope_Y4", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, Ixnemex.Core.Mapping.ItemProperty.ParamDefaultValue)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Envelope.Y4", Ixnemex.Core.Mapping.ItemProperty.PcLogValue)]
        public double GetEnvelopeY4()
        {
            return ToDouble(this.Register.Get("Envelope.Y4"));
        }
        
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("SOLDETIX.Envelope_Y5", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, Ixnemex.Core.Mapping.ItemProperty.ParamDefaultValue)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Envelope.Y5", Ixnemex.Core.Mapping.ItemProperty.PcLogValue)]
        public double GetEnvelopeY5()
        {
            // This is envelope point Y5, which pairs by suffix with GetEnvelopeX5.
            return ToDouble(this.Register.Get("Envelope.Y5"));
        }
        
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("SOLDETIX.Envelope_Y6", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, Ixnemex.Core.Mapping.ItemProperty.ParamDefaultValue)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Envelope.Y6", Ixnemex.Core.Mapping.ItemProperty.PcLogValue)]
        public double GetEnvelopeY6()
        {
            return ToDouble(this.Register.Get("Envelope.Y6"));
        }
        
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("SOLDETIX.Envelope_Y7", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, Ixnemex.Core.Mapping.ItemProperty.ParamDefaultValue)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Envelope.Y7", Ixnemex.Core.Mapping.ItemProperty.PcLogValue)]
        public double GetEnvelopeY7()
        {
            // This is envelope point Y7, with the same parameter-to-register pattern as every
            // envelope getter above.
            return ToDouble(this.Register.Get("Envelope.Y7"));
        }
        
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("SOLDETIX.Envelope_Y8", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, Ixnemex.Core.Mapping.ItemProperty.ParamDefaultValue)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Envelope.Y8", Ixnemex.Core.Mapping.ItemProperty.PcLogValue)]
        public double GetEnvelopeY8()
        {
            return ToDouble(this.Register.Get("Envelope.Y8"));
        }
        
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("SOLDETIX.Envelope_Y9", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, Ixnemex.Core.Mapping.ItemProperty.ParamDefaultValue)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Envelope.Y9", Ixnemex.Core.Mapping.ItemProperty.PcLogValue)]
        public double GetEnvelopeY9()
        {
            // This is envelope point Y9, the last envelope getter. Each X point has a Y point with
            // the same suffix.
            return ToDouble(this.Register.Get("Envelope.Y9"));
        }
        
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("CompStatus.Taux", Ixnemex.Core.Mapping.ItemProperty.PcLogValue)]
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("SOLDETIX.TempAux", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, Ixnemex.Core.Mapping.ItemProperty.ParamDefaultValue)]
        public double GetAuxTemp()
        {
            // The auxiliary temperature is read from "CompStatus.Taux", another "CompStatus." key
            // like the saturated temperatures.
            return ToDouble(this.Register.Get("CompStatus.Taux"));
        }
        
        // This is the Direct counterpart of GetCompressorSerial. It declares
        // MapParameterValueTextDirect as its helper dependency, and that name must stay the same
        // as the helper actually called in the body.
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("SOLDETIX.ComprSerial", Ixnemex.Mapping.Models.MappingAttrFlags.Dangerous, null, Ixnemex.Core.Mapping.ItemProperty.ParamValue, Ixnemex.Core.Mapping.ItemProperty.ParamMinimumValue, Ixnemex.Core.Mapping.ItemProperty.ParamMaximumValue, Ixnemex.Core.Mapping.ItemProperty.ParamAdaptedMinimumValue, Ixnemex.Core.Mapping.ItemProperty.ParamAdaptedMaximumValue, Ixnemex.Core.Mapping.ItemProperty.ParamAdaptedDefaultValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueTextDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("CompInfo.Serial", Ixnemex.Core.Mapping.ItemProperty.PcLogValue)]
        public string GetCompressorSerialDirect()
        {
            // The raw text from GetAsString goes through MapParameterValueTextDirect first, and
            // ToStr then converts whatever that helper returns. A string passes through as is,
            // while a bool would become "0" or "1".
            return ToStr(this.MapParameterValueTextDirect(this.Register.GetAsString("CompInfo.Serial")));
        }
        
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("SOLDETIX.ModuleSerial", Ixnemex.Mapping.Models.MappingAttrFlags.Dangerous, null, Ixnemex.Core.Mapping.ItemProperty.ParamValue, Ixnemex.Core.Mapping.ItemProperty.ParamMinimumValue, Ixnemex.Core.Mapping.ItemProperty.ParamMaximumValue, Ixnemex.Core.Mapping.ItemProperty.ParamAdaptedMinimumValue, Ixnemex.Core.Mapping.ItemProperty.ParamAdaptedMaximumValue, Ixnemex.Core.Mapping.ItemProperty.ParamAdaptedDefaultValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueTextDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("VerInfoHW.Dev_Serial", Ixnemex.Core.Mapping.ItemProperty.PcLogValue)]
        public string GetModuleSerialDirect()
        {
            // The order is register read, then MapParameterValueTextDirect, then ToStr. The result
            // is still keyed by "VerInfoHW.Dev_Serial", like the plain GetModuleSerial.
            return ToStr(this.MapParameterValueTextDirect(this.Register.GetAsString("VerInfoHW.Dev_Serial")));
        }
        
        // The numeric Direct getters declare MapParameterValueNumericDirect and otherwise keep the
        // parameter name and register key of their plain twins exactly.
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("SOLDETIX.CondTemp", Ixnemex.Mapping.Models.MappingAttrFlags.Dangerous, null, Ixnemex.Core.Mapping.ItemProperty.ParamValue, Ixnemex.Core.Mapping.ItemProperty.ParamMinimumValue, Ixnemex.Core.Mapping.ItemProperty.ParamMaximumValue, Ixnemex.Core.Mapping.ItemProperty.ParamAdaptedMinimumValue, Ixnemex.Core.Mapping.ItemProperty.ParamAdaptedMaximumValue, Ixnemex.Core.Mapping.ItemProperty.ParamAdaptedDefaultValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("CompStatus.SatTempDis", Ixnemex.Core.Mapping.ItemProperty.PcLogValue)]
        public double GetCondensingTempDirect()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("CompStatus.SatTempDis")));
        }
        
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("SOLDETIX.EvapTemp", Ixnemex.Mapping.Models.MappingAttrFlags.Dangerous, null, Ixnemex.Core.Mapping.ItemProperty.ParamValue, Ixnemex.Core.Mapping.ItemProperty.ParamMinimumValue, Ixnemex.Core.Mapping.ItemProperty.ParamMaximumValue, Ixnemex.Core.Mapping.ItemProperty.ParamAdaptedMinimumValue, Ixnemex.Core.Mapping.ItemProperty.ParamAdaptedMaximumValue, Ixnemex.Core.Mapping.ItemProperty.ParamAdaptedDefaultValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("CompStatus.SatTempSuc", Ixnemex.Core.Mapping.ItemProperty.PcLogValue)]
        public double GetEvaporatingTempDirect()
        {
            // This is the Direct twin of GetEvaporatingTemp and reads "CompStatus.SatTempSuc"
            // through the numeric helper.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("CompStatus.SatTempSuc")));
        }
        
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("SOLDETIX.OilDiscGasTemp", Ixnemex.Mapping.Models.MappingAttrFlags.Dangerous, null, Ixnemex.Core.Mapping.ItemProperty.ParamValue, Ixnemex.Core.Mapping.ItemProperty.ParamMinimumValue, Ixnemex.Core.Mapping.ItemProperty.ParamMaximumValue, Ixnemex.Core.Mapping.ItemProperty.ParamAdaptedMinimumValue, Ixnemex.Core.Mapping.ItemProperty.ParamAdaptedMaximumValue, Ixnemex.Core.Mapping.ItemProperty.ParamAdaptedDefaultValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("CompStatus.Tdis", Ixnemex.Core.Mapping.ItemProperty.PcLogValue)]
        public double GetOilDischargeGasTempDirect()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("CompStatus.Tdis")));
        }
        
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("SOLDETIX.CapacitySet", Ixnemex.Mapping.Models.MappingAttrFlags.Dangerous, null, Ixnemex.Core.Mapping.ItemProperty.ParamValue, Ixnemex.Core.Mapping.ItemProperty.ParamMinimumValue, Ixnemex.Core.Mapping.ItemProperty.ParamMaximumValue, Ixnemex.Core.Mapping.ItemProperty.ParamAdaptedMinimumValue, Ixnemex.Core.Mapping.ItemProperty.ParamAdaptedMaximumValue, Ixnemex.Core.Mapping.ItemProperty.ParamAdaptedDefaultValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Control.Setpoint", Ixnemex.Core.Mapping.ItemProperty.PcLogValue)]
        public double GetCapacitySetpointDirect()
        {
            // This is the Direct twin of GetCapacitySetpoint. Any change to the "Control.Setpoint"
            // key has to be made in both getters and in both dependency attributes.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Control.Setpoint")));
        }
        
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("SOLDETIX.DischargePressure", Ixnemex.Mapping.Models.MappingAttrFlags.Dangerous, null, Ixnemex.Core.Mapping.ItemProperty.ParamValue, Ixnemex.Core.Mapping.ItemProperty.ParamMinimumValue, Ixnemex.Core.Mapping.ItemProperty.ParamMaximumValue, Ixnemex.Core.Mapping.ItemProperty.ParamAdaptedMinimumValue, Ixnemex.Core.Mapping.ItemProperty.ParamAdaptedMaximumValue, Ixnemex.Core.Mapping.ItemProperty.ParamAdaptedDefaultValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Input.Pdis", Ixnemex.Core.Mapping.ItemProperty.PcLogValue)]
        public double GetDischargePressureDirect()
        {
            // This is the Direct twin of GetDischargePressure, reading "Input.Pdis" through the
            // numeric helper.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Input.Pdis")));
        }
        
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("SOLDETIX.SuctionPressure", Ixnemex.Mapping.Models.MappingAttrFlags.Dangerous, null, Ixnemex.Core.Mapping.ItemProperty.ParamValue, Ixnemex.Core.Mapping.ItemProperty.ParamMinimumValue, Ixnemex.Core.Mapping.ItemProperty.ParamMaximumValue, Ixnemex.Core.Mapping.ItemProperty.ParamAdaptedMinimumValue, Ixnemex.Core.Mapping.ItemProperty.ParamAdaptedMaximumValue, Ixnemex.Core.Mapping.ItemProperty.ParamAdaptedDefaultValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Input.Psuc", Ixnemex.Core.Mapping.ItemProperty.PcLogValue)]
        public double GetSuctionPressureDirect()
        {
            // This is the Direct twin of GetSuctionPressure, reading "Input.Psuc" through the
            // numeric helper.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Input.Psuc")));
        }
        
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("SOLDETIX.ComprRunTime", Ixnemex.Mapping.Models.MappingAttrFlags.Dangerous, null, Ixnemex.Core.Mapping.ItemProperty.ParamValue, Ixnemex.Core.Mapping.ItemProperty.ParamMinimumValue, Ixnemex.Core.Mapping.ItemProperty.ParamMaximumValue, Ixnemex.Core.Mapping.ItemProperty.ParamAdaptedMinimumValue, Ixnemex.Core.Mapping.ItemProperty.ParamAdaptedMaximumValue, Ixnemex.Core.Mapping.ItemProperty.ParamAdaptedDefaultValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Log.RunTime", Ixnemex.Core.Mapping.ItemProperty.PcLogValue)]
        public double GetCompressorRunTimeDirect()
        {
            // This is the Direct twin of GetCompressorRunTime. An integer result from the helper
            // widens to double, so 1234 comes back as 1234.0.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Log.RunTime")));
        }
        
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("SOLDETIX.ModuleOperateTime", Ixnemex.Mapping.Models.MappingAttrFlags.Dangerous, null, Ixnemex.Core.Mapping.ItemProperty.ParamValue, Ixnemex.Core.Mapping.ItemProperty.ParamMinimumValue, Ixnemex.Core.Mapping.ItemProperty.ParamMaximumValue, Ixnemex.Core.Mapping.ItemProperty.ParamAdaptedMinimumValue, Ixnemex.Core.Mapping.ItemProperty.ParamAdaptedMaximumValue, Ixnemex.Core.Mapping.ItemProperty.ParamAdaptedDefaultValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Log.OperateTime", Ixnemex.Core.Mapping.ItemProperty.PcLogValue)]
        public double GetModuleOperateTimeDirect()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Log.OperateTime")));
        }
    }
}
