/*
 * Maps SOLDETIX-keyed parameters to and from device registers and other parameters. None of the
 * mapping methods is called from inside the class; each carries attributes that name what it reads
 * and what it produces. Each register-backed parameter has three members on one register. A read
 * mapping supplies ValueText from the register's Value. A UseFormatter mapping passes the register
 * value through a base-class helper for DisplayValue, Unit, Min, Max, Decimals and Format. A
 * RegisterMapping pushes the parameter value back through another helper. Four parameters read
 * other parameters instead and have only a read mapping.
 */
using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;

namespace Ixnemex.SE_i1.Mapping
{
    /// <summary>
    /// The identity attribute tags this library with the "SOLDETIX" key that prefixes every parameter
    /// name mapped below. The hash string is kept exactly as given.
    /// </summary>
    [MappingLibraryIdentity("b7e29be42464af9f8ebccc64400e976cab5a550f", CodeGenTime.Nightly, "SOLDETIX")]
    public class SOLDETIX_Sei1LeLocMappingLibrary : Sei1MappingLibrary
    {
        /// <summary>
        /// The three collaborators go straight to the base constructor and nothing is stored here.
        /// Every register and parameter read below goes through the Register and Parameter members
        /// inherited from Sei1MappingLibrary.
        /// </summary>
        public SOLDETIX_Sei1LeLocMappingLibrary(IProperty property, IRegister register, IParameter parameter)
            : base(property, register, parameter)
        {
        }

        /// <summary>
        /// Turns a flag into the numeric form the double mappings return: true gives 1.0 and false
        /// gives 0.0. Overload resolution picks this overload or the double one from the static
        /// type of the argument, so a mapping body compiles the same whether its source yields bool
        /// or double.
        /// </summary>
        private double ToDouble(bool value)
        {
            return value ? 1 : 0;
        }

        /// <summary>
        /// Identity overload: a value such as 42.5 comes back as 42.5. No rounding, clamping or NaN
        /// check is applied, so NaN or infinity from a register also pass through unchanged.
        /// </summary>
        private double ToDouble(double value)
        {
            return value;
        }

        private string ToStr(bool value)
        {
            return value ? "1" : "0";
        }

        /// <summary>
        /// Returns its argument as is, including null or an empty string. A caller that needs
        /// non-null text has to check after the call.
        /// </summary>
        private string ToStr(string value)
        {
            return value;
        }

        #region Parameter Mapping

        /// <summary>
        /// Read direction for SOLDETIX.ComprSerial: the register's Value is read as a string and
        /// handed on as the parameter's ValueText. The register name must match the dependency
        /// attribute below, CompressorSerialDirectText and the RegisterMapping in
        /// CompressorSerialRegisterText, or read and write-back would point at different registers.
        /// </summary>
        [ParameterMapping("SOLDETIX.ComprSerial", MappingAttrFlags.None, null, new[] { ItemProperty.ValueText })]
        [MappingRegisterDependency("CompInfo.Serial", new[] { ItemProperty.Value })]
        public string CompressorSerialText()
        {
            // GetAsString is used instead of Get, so the serial arrives as text and goes through
            // the string overload of ToStr unchanged.
            return ToStr(Register.GetAsString("CompInfo.Serial"));
        }

        /// <summary>
        /// Same text read path as CompressorSerialText, on VerInfoHW.Dev_Serial. Only ValueText is
        /// declared as produced here; the display properties of SOLDETIX.ModuleSerial come from
        /// ModuleSerialDirectText.
        /// </summary>
        [ParameterMapping("SOLDETIX.ModuleSerial", MappingAttrFlags.None, null, new[] { ItemProperty.ValueText })]
        [MappingRegisterDependency("VerInfoHW.Dev_Serial", new[] { ItemProperty.Value })]
        public string ModuleSerialText()
        {
            return ToStr(Register.GetAsString("VerInfoHW.Dev_Serial"));
        }

        /// <summary>
        /// First of the numeric read mappings. The method returns double while the declared product
        /// is ValueText, so turning the number into text happens outside this class. For example, a
        /// CompStatus.SatTempDis value of 42.5 leaves this method as 42.5.
        /// </summary>
        [ParameterMapping("SOLDETIX.CondTemp", MappingAttrFlags.None, null, new[] { ItemProperty.ValueText })]
        [MappingRegisterDependency("CompStatus.SatTempDis", new[] { ItemProperty.Value })]
        public double CondenserTemp()
        {
            return ToDouble(Register.Get("CompStatus.SatTempDis"));
        }

        /// <summary>
        /// Pairs with CondenserTemp on the other register, CompStatus.SatTempSuc. The two mappings
        /// read separate registers and share no state here, so neither depends on the other having
        /// run first.
        /// </summary>
        [ParameterMapping("SOLDETIX.EvapTemp", MappingAttrFlags.None, null, new[] { ItemProperty.ValueText })]
        [MappingRegisterDependency("CompStatus.SatTempSuc", new[] { ItemProperty.Value })]
        public double EvaporatorTemp()
        {
            return ToDouble(Register.Get("CompStatus.SatTempSuc"));
        }

        /// <summary>
        /// The parameter key and the method name are worded differently, so search by the key
        /// string. SOLDETIX.OilDiscGasTemp must appear unchanged in OilDischargeGasTempDirect and
        /// OilDischargeGasTempRegister too.
        /// </summary>
        [ParameterMapping("SOLDETIX.OilDiscGasTemp", MappingAttrFlags.None, null, new[] { ItemProperty.ValueText })]
        [MappingRegisterDependency("CompStatus.Tdis", new[] { ItemProperty.Value })]
        public double OilDischargeGasTemp()
        {
            return ToDouble(Register.Get("CompStatus.Tdis"));
        }

        /// <summary>
        /// Reads Control.Setpoint for SOLDETIX.CapacitySet. This is a different parameter from
        /// SOLDETIX.Capacity, which is read from the ActualComprLoad parameter further down and has
        /// no register here.
        /// </summary>
        [ParameterMapping("SOLDETIX.CapacitySet", MappingAttrFlags.None, null, new[] { ItemProperty.ValueText })]
        [MappingRegisterDependency("Control.Setpoint", new[] { ItemProperty.Value })]
        public double CapacitySetpoint()
        {
            return ToDouble(Register.Get("Control.Setpoint"));
        }

        /// <summary>
        /// The discharge and suction pressures follow the identical pattern. The register names
        /// Input.Pdis and Input.Psuc are used as they stand in all three mappings of each
        /// parameter.
        /// </summary>
        [ParameterMapping("SOLDETIX.DischargePressure", MappingAttrFlags.None, null, new[] { ItemProperty.ValueText })]
        [MappingRegisterDependency("Input.Pdis", new[] { ItemProperty.Value })]
        public double DischargePressure()
        {
            return ToDouble(Register.Get("Input.Pdis"));
        }

        [ParameterMapping("SOLDETIX.SuctionPressure", MappingAttrFlags.None, null, new[] { ItemProperty.ValueText })]
        [MappingRegisterDependency("Input.Psuc", new[] { ItemProperty.Value })]
        public double SuctionPressure()
        {
            return ToDouble(Register.Get("Input.Psuc"));
        }

        /// <summary>
        /// The count-style registers start here: Log.RunTime, Log.OperateTime, Log.StartCount and
        /// System.ResetCount. They are returned as double like the temperatures, so whole numbers
        /// stay exact only up to 9,007,199,254,740,992, the largest integer range a double holds
        /// without gaps.
        /// </summary>
        [ParameterMapping("SOLDETIX.ComprRunTime", MappingAttrFlags.None, null, new[] { ItemProperty.ValueText })]
        [MappingRegisterDependency("Log.RunTime", new[] { ItemProperty.Value })]
        public double CompressorRunTime()
        {
            return ToDouble(Register.Get("Log.RunTime"));
        }

        /// <summary>
        /// SOLDETIX.ModuleOperateTime reads Log.OperateTime, a separate register from Log.RunTime;
        /// the two values are never combined in this class.
        /// </summary>
        [ParameterMapping("SOLDETIX.ModuleOperateTime", MappingAttrFlags.None, null, new[] { ItemProperty.ValueText })]
        [MappingRegisterDependency("Log.OperateTime", new[] { ItemProperty.Value })]
        public double ModuleOperateTime()
        {
            return ToDouble(Register.Get("Log.OperateTime"));
        }

        /// <summary>
        /// The parameter key is plural, SOLDETIX.ComprStartCounts, while the register is
        /// Log.StartCount. Both spellings must be kept exactly in the three mappings for this
        /// parameter.
        /// </summary>
        [ParameterMapping("SOLDETIX.ComprStartCounts", MappingAttrFlags.None, null, new[] { ItemProperty.ValueText })]
        [MappingRegisterDependency("Log.StartCount", new[] { ItemProperty.Value })]
        public double CompressorStartCount()
        {
            return ToDouble(Register.Get("Log.StartCount"));
        }

        /// <summary>
        /// SOLDETIX.ModulePowerUps is sourced from System.ResetCount. The keys differ in wording,
        /// but the value is copied one to one.
        /// </summary>
        [ParameterMapping("SOLDETIX.ModulePowerUps", MappingAttrFlags.None, null, new[] { ItemProperty.ValueText })]
        [MappingRegisterDependency("System.ResetCount", new[] { ItemProperty.Value })]
        public double ModulePowerUpCount()
        {
            return ToDouble(Register.Get("System.ResetCount"));
        }

        /// <summary>
        /// Twenty envelope mappings follow, X1 to X10 and Y1 to Y10, each a one-to-one copy from
        /// Envelope.&lt;suffix&gt; to SOLDETIX.Envelope_&lt;suffix&gt;. They are listed in string
        /// order, so X10 comes right after X1. Adding a point means adding all three of its
        /// mappings with matching suffixes.
        /// </summary>
        [ParameterMapping("SOLDETIX.Envelope_X1", MappingAttrFlags.None, null, new[] { ItemProperty.ValueText })]
        [MappingRegisterDependency("Envelope.X1", new[] { ItemProperty.Value })]
        public double EnvelopeX1()
        {
            return ToDouble(Register.Get("Envelope.X1"));
        }

        /// <summary>
        /// X10 uses the two-digit suffix in both the parameter key and the register. Dropping the 0
        /// in either string would give SOLDETIX.Envelope_X1 a second read mapping and leave
        /// Envelope_X10 without one.
        /// </summary>
        [ParameterMapping("SOLDETIX.Envelope_X10", MappingAttrFlags.None, null, new[] { ItemProperty.ValueText })]
        [MappingRegisterDependency("Envelope.X10", new[] { ItemProperty.Value })]
        public double EnvelopeX10()
        {
            return ToDouble(Register.Get("Envelope.X10"));
        }

        /// <summary>
        /// Envelope point X2, copied as is; for example, a register value of -10 gives -10.0 for
        /// SOLDETIX.Envelope_X2.
        /// </summary>
        [ParameterMapping("SOLDETIX.Envelope_X2", MappingAttrFlags.None, null, new[] { ItemProperty.ValueText })]
        [MappingRegisterDependency("Envelope.X2", new[] { ItemProperty.Value })]
        public double EnvelopeX2()
        {
            return ToDouble(Register.Get("Envelope.X2"));
        }

        /// <summary>
        /// Point X3 is read alone; nothing here checks that the X values rise from one point to the
        /// next.
        /// </summary>
        [ParameterMapping("SOLDETIX.Envelope_X3", MappingAttrFlags.None, null, new[] { ItemProperty.ValueText })]
        [MappingRegisterDependency("Envelope.X3", new[] { ItemProperty.Value })]
        public double EnvelopeX3()
        {
            return ToDouble(Register.Get("Envelope.X3"));
        }

        /// <summary>
        /// Point X4 follows the same register-to-parameter copy with no scaling.
        /// </summary>
        [ParameterMapping("SOLDETIX.Envelope_X4", MappingAttrFlags.None, null, new[] { ItemProperty.ValueText })]
        [MappingRegisterDependency("Envelope.X4", new[] { ItemProperty.Value })]
        public double EnvelopeX4()
        {
            return ToDouble(Register.Get("Envelope.X4"));
        }

        /// <summary>
        /// Point X5: the suffix must be identical in the key, the register name and the method name
        /// to keep the three mappings easy to pair up.
        /// </summary>
        [ParameterMapping("SOLDETIX.Envelope_X5", MappingAttrFlags.None, null, new[] { ItemProperty.ValueText })]
        [MappingRegisterDependency("Envelope.X5", new[] { ItemProperty.Value })]
        public double EnvelopeX5()
        {
            return ToDouble(Register.Get("Envelope.X5"));
        }

        /// <summary>
        /// Point X6, read from Envelope.X6 and returned unchanged.
        /// </summary>
        [ParameterMapping("SOLDETIX.Envelope_X6", MappingAttrFlags.None, null, new[] { ItemProperty.ValueText })]
        [MappingRegisterDependency("Envelope.X6", new[] { ItemProperty.Value })]
        public double EnvelopeX6()
        {
            return ToDouble(Register.Get("Envelope.X6"));
        }

        /// <summary>
        /// Point X7, same pattern; its formatter and write-back twins are EnvelopeX7Direct and
        /// EnvelopeX7Register.
        /// </summary>
        [ParameterMapping("SOLDETIX.Envelope_X7", MappingAttrFlags.None, null, new[] { ItemProperty.ValueText })]
        [MappingRegisterDependency("Envelope.X7", new[] { ItemProperty.Value })]
        public double EnvelopeX7()
        {
            return ToDouble(Register.Get("Envelope.X7"));
        }

        /// <summary>
        /// Point X8, read from Envelope.X8 and returned unchanged.
        /// </summary>
        [ParameterMapping("SOLDETIX.Envelope_X8", MappingAttrFlags.None, null, new[] { ItemProperty.ValueText })]
        [MappingRegisterDependency("Envelope.X8", new[] { ItemProperty.Value })]
        public double EnvelopeX8()
        {
            return ToDouble(Register.Get("Envelope.X8"));
        }

        /// <summary>
        /// Point X9 closes the X series in string order, after X1, X10 and X2 to X8.
        /// </summary>
        [ParameterMapping("SOLDETIX.Envelope_X9", MappingAttrFlags.None, null, new[] { ItemProperty.ValueText })]
        [MappingRegisterDependency("Envelope.X9", new[] { ItemProperty.Value })]
        public double EnvelopeX9()
        {
            return ToDouble(Register.Get("Envelope.X9"));
        }

        /// <summary>
        /// The Y series mirrors the X series one for one. Each Y point is read independently of its
        /// X partner, so nothing here checks that the pairs line up.
        /// </summary>
        [ParameterMapping("SOLDETIX.Envelope_Y1", MappingAttrFlags.None, null, new[] { ItemProperty.ValueText })]
        [MappingRegisterDependency("Envelope.Y1", new[] { ItemProperty.Value })]
        public double EnvelopeY1()
        {
            return ToDouble(Register.Get("Envelope.Y1"));
        }

        /// <summary>
        /// Y10 comes right after Y1 by string order, as X10 does in the X series.
        /// </summary>
        [ParameterMapping("SOLDETIX.Envelope_Y10", MappingAttrFlags.None, null, new[] { ItemProperty.ValueText })]
        [MappingRegisterDependency("Envelope.Y10", new[] { ItemProperty.Value })]
        public double EnvelopeY10()
        {
            return ToDouble(Register.Get("Envelope.Y10"));
        }

        /// <summary>
        /// Point Y2, read from Envelope.Y2 and returned unchanged.
        /// </summary>
        [ParameterMapping("SOLDETIX.Envelope_Y2", MappingAttrFlags.None, null, new[] { ItemProperty.ValueText })]
        [MappingRegisterDependency("Envelope.Y2", new[] { ItemProperty.Value })]
        public double EnvelopeY2()
        {
            return ToDouble(Register.Get("Envelope.Y2"));
        }

        /// <summary>
        /// Point Y3; a register value of 55 gives 55.0 for SOLDETIX.Envelope_Y3.
        /// </summary>
        [ParameterMapping("SOLDETIX.Envelope_Y3", MappingAttrFlags.None, null, new[] { ItemProperty.ValueText })]
        [MappingRegisterDependency("Envelope.Y3", new[] { ItemProperty.Value })]
        public double EnvelopeY3()
        {
            return ToDouble(Register.Get("Envelope.Y3"));
        }

        /// <summary>
        /// Point Y4, same one-to-one copy.
        /// </summary>
        [ParameterMapping("SOLDETIX.Envelope_Y4", MappingAttrFlags.None, null, new[] { ItemProperty.ValueText })]
        [MappingRegisterDependency("Envelope.Y4", new[] { ItemProperty.Value })]
        public double EnvelopeY4()
        {
            return ToDouble(Register.Get("Envelope.Y4"));
        }

        /// <summary>
        /// Point Y5, read from Envelope.Y5 and returned unchanged.
        /// </summary>
        [ParameterMapping("SOLDETIX.Envelope_Y5", MappingAttrFlags.None, null, new[] { ItemProperty.ValueText })]
        [MappingRegisterDependency("Envelope.Y5", new[] { ItemProperty.Value })]
        public double EnvelopeY5()
        {
            return ToDouble(Register.Get("Envelope.Y5"));
        }

        /// <summary>
        /// Point Y6, same pattern; its write-back is EnvelopeY6Register.
        /// </summary>
        [ParameterMapping("SOLDETIX.Envelope_Y6", MappingAttrFlags.None, null, new[] { ItemProperty.ValueText })]
        [MappingRegisterDependency("Envelope.Y6", new[] { ItemProperty.Value })]
        public double EnvelopeY6()
        {
            return ToDouble(Register.Get("Envelope.Y6"));
        }

        /// <summary>
        /// Point Y7, read from Envelope.Y7 and returned unchanged.
        /// </summary>
        [ParameterMapping("SOLDETIX.Envelope_Y7", MappingAttrFlags.None, null, new[] { ItemProperty.ValueText })]
        [MappingRegisterDependency("Envelope.Y7", new[] { ItemProperty.Value })]
        public double EnvelopeY7()
        {
            return ToDouble(Register.Get("Envelope.Y7"));
        }

        /// <summary>
        /// Point Y8, same one-to-one copy.
        /// </summary>
        [ParameterMapping("SOLDETIX.Envelope_Y8", MappingAttrFlags.None, null, new[] { ItemProperty.ValueText })]
        [MappingRegisterDependency("Envelope.Y8", new[] { ItemProperty.Value })]
        public double EnvelopeY8()
        {
            return ToDouble(Register.Get("Envelope.Y8"));
        }

        /// <summary>
        /// Point Y9 is the last envelope read mapping.
        /// </summary>
        [ParameterMapping("SOLDETIX.Envelope_Y9", MappingAttrFlags.None, null, new[] { ItemProperty.ValueText })]
        [MappingRegisterDependency("Envelope.Y9", new[] { ItemProperty.Value })]
        public double EnvelopeY9()
        {
            return ToDouble(Register.Get("Envelope.Y9"));
        }

        /// <summary>
        /// The last register-backed read mapping, SOLDETIX.TempAux from CompStatus.Taux. It sits
        /// outside the envelope block but follows the same three-mapping pattern, ending with
        /// AuxTemperatureRegister.
        /// </summary>
        [ParameterMapping("SOLDETIX.TempAux", MappingAttrFlags.None, null, new[] { ItemProperty.ValueText })]
        [MappingRegisterDependency("CompStatus.Taux", new[] { ItemProperty.Value })]
        public double AuxTemperature()
        {
            return ToDouble(Register.Get("CompStatus.Taux"));
        }


        /// <summary>
        /// This mapping reads another parameter rather than a register, so its dependency is a
        /// MappingParameterDependency. It has no Direct or Register counterpart, so SOLDETIX.Capacity is
        /// never written back to a register.
        /// </summary>
        [MappingParameterDependency("ActualComprLoad", new[] { ItemProperty.Value })]
        [ParameterMapping("SOLDETIX.Capacity", MappingAttrFlags.None, null, new[] { ItemProperty.ValueText })]
        public double CompressorLoadCapacity()
        {
            // Parameter.Get reads the current Value of ActualComprLoad, matching the declared
            // dependency on ItemProperty.Value. A value of 75 is returned as 75.0.
            return ToDouble(Parameter.Get("ActualComprLoad"));
        }


        /// <summary>
        /// The value is taken from the "_INT_CompressorStatus" parameter as it stands. Like
        /// SOLDETIX.Capacity, it has no write-back mapping.
        /// </summary>
        [MappingParameterDependency("_INT_CompressorStatus", new[] { ItemProperty.Value })]
        [ParameterMapping("SOLDETIX.ComprStatus", MappingAttrFlags.None, null, new[] { ItemProperty.ValueText })]
        public double CompressorStatusValue()
        {
            // Same route as CompressorLoadCapacity; the source parameter name,
            // _INT_CompressorStatus, is used exactly as it stands.
            return ToDouble(Parameter.Get("_INT_CompressorStatus"));
        }

        /// <summary>
        /// The dependency here is on ValueText, not Value, because the body reads the toggle's text
        /// through GetToggleText. Keep the dependency and the read on the same property, as here.
        /// </summary>
        [MappingParameterDependency("Config.CprType", new[] { ItemProperty.ValueText })]
        [ParameterMapping("SOLDETIX.ComprType", MappingAttrFlags.None, null, new[] { ItemProperty.ValueText })]
        public string CompressorTypeText()
        {
            // The text passes through ToStr(string) unchanged, so whatever label the toggle
            // returns, null included, becomes the ValueText of SOLDETIX.ComprType.
            return ToStr(Parameter.GetToggleText("Config.CprType"));
        }

        /// <summary>
        /// Refrigerant type is built the same way as CompressorTypeText, on Config.RfgType. There
        /// is no formatter or write-back mapping for SOLDETIX.RefrType.
        /// </summary>
        [MappingParameterDependency("Config.RfgType", new[] { ItemProperty.ValueText })]
        [ParameterMapping("SOLDETIX.RefrType", MappingAttrFlags.None, null, new[] { ItemProperty.ValueText })]
        public string RefrigerantTypeText()
        {
            return ToStr(Parameter.GetToggleText("Config.RfgType"));
        }

        #endregion Parameter Mapping

        #region Helper Methods

#pragma warning disable 0612
        /// <summary>
        /// The formatter part of SOLDETIX.ComprSerial declares the display value, unit, min, max,
        /// decimals and format. The ValueText part is handled by CompressorSerialText. Both
        /// attributes must name the same parameter and register.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueTextDirect")]
        [ParameterMapping("SOLDETIX.ComprSerial", MappingAttrFlags.UseFormatter, null, new[] { ItemProperty.DisplayValue, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Decimals, ItemProperty.Format })]
        [MappingRegisterDependency("CompInfo.Serial", new[] { ItemProperty.Value })]
        public string CompressorSerialDirectText()
        {
            return ToStr(MapParameterValueTextDirect(Register.GetAsString("CompInfo.Serial")));
        }
#pragma warning restore 0612

#pragma warning disable 0612
        /// <summary>
        /// Declares the six display properties, DisplayValue through Format, for
        /// SOLDETIX.ModuleSerial, while ModuleSerialText supplies ValueText. The two attributes
        /// together name seven distinct properties with no overlap.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueTextDirect")]
        [ParameterMapping("SOLDETIX.ModuleSerial", MappingAttrFlags.UseFormatter, null, new[] { ItemProperty.DisplayValue, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Decimals, ItemProperty.Format })]
        [MappingRegisterDependency("VerInfoHW.Dev_Serial", new[] { ItemProperty.Value })]
        public string ModuleSerialDirectText()
        {
            // The register is read with GetAsString, so the text helper
            // MapParameterValueTextDirect is used here, not the numeric one.
            return ToStr(MapParameterValueTextDirect(Register.GetAsString("VerInfoHW.Dev_Serial")));
        }
#pragma warning restore 0612

#pragma warning disable 0612
        /// <summary>
        /// First numeric formatter mapping. It uses MapParameterValueNumericDirect, the numeric
        /// counterpart of the text helper, and repeats the register dependency of CondenserTemp
        /// exactly.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("SOLDETIX.CondTemp", MappingAttrFlags.UseFormatter, null, new[] { ItemProperty.DisplayValue, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Decimals, ItemProperty.Format })]
        [MappingRegisterDependency("CompStatus.SatTempDis", new[] { ItemProperty.Value })]
        public double CondenserTempDirect()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("CompStatus.SatTempDis")));
        }
#pragma warning restore 0612

#pragma warning disable 0612
        /// <summary>
        /// Formatter twin of EvaporatorTemp; the register string CompStatus.SatTempSuc must match
        /// the read mapping and EvaporatorTempRegister.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("SOLDETIX.EvapTemp", MappingAttrFlags.UseFormatter, null, new[] { ItemProperty.DisplayValue, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Decimals, ItemProperty.Format })]
        [MappingRegisterDependency("CompStatus.SatTempSuc", new[] { ItemProperty.Value })]
        public double EvaporatorTempDirect()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("CompStatus.SatTempSuc")));
        }
#pragma warning restore 0612

#pragma warning disable 0612
        /// <summary>
        /// Formatter for SOLDETIX.OilDiscGasTemp, keyed exactly as in OilDischargeGasTemp.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("SOLDETIX.OilDiscGasTemp", MappingAttrFlags.UseFormatter, null, new[] { ItemProperty.DisplayValue, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Decimals, ItemProperty.Format })]
        [MappingRegisterDependency("CompStatus.Tdis", new[] { ItemProperty.Value })]
        public double OilDischargeGasTempDirect()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("CompStatus.Tdis")));
        }
#pragma warning restore 0612

#pragma warning disable 0612
        /// <summary>
        /// Formatter for SOLDETIX.CapacitySet over Control.Setpoint; the helper, not this method,
        /// decides the display properties it reports.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("SOLDETIX.CapacitySet", MappingAttrFlags.UseFormatter, null, new[] { ItemProperty.DisplayValue, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Decimals, ItemProperty.Format })]
        [MappingRegisterDependency("Control.Setpoint", new[] { ItemProperty.Value })]
        public double CapacitySetpointDirect()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.Setpoint")));
        }
#pragma warning restore 0612

#pragma warning disable 0612
        /// <summary>
        /// Formatter for SOLDETIX.DischargePressure; like every formatter here, it declares the
        /// same six properties with UseFormatter.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("SOLDETIX.DischargePressure", MappingAttrFlags.UseFormatter, null, new[] { ItemProperty.DisplayValue, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Decimals, ItemProperty.Format })]
        [MappingRegisterDependency("Input.Pdis", new[] { ItemProperty.Value })]
        public double DischargePressureDirect()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.Pdis")));
        }
#pragma warning restore 0612

#pragma warning disable 0612
        /// <summary>
        /// Formatter for SOLDETIX.SuctionPressure on Input.Psuc.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("SOLDETIX.SuctionPressure", MappingAttrFlags.UseFormatter, null, new[] { ItemProperty.DisplayValue, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Decimals, ItemProperty.Format })]
        [MappingRegisterDependency("Input.Psuc", new[] { ItemProperty.Value })]
        public double SuctionPressureDirect()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.Psuc")));
        }
#pragma warning restore 0612

#pragma warning disable 0612
        /// <summary>
        /// Formatter for SOLDETIX.ComprRunTime; the counter value goes through the same numeric
        /// helper as the temperatures.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("SOLDETIX.ComprRunTime", MappingAttrFlags.UseFormatter, null, new[] { ItemProperty.DisplayValue, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Decimals, ItemProperty.Format })]
        [MappingRegisterDependency("Log.RunTime", new[] { ItemProperty.Value })]
        public double CompressorRunTimeDirect()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Log.RunTime")));
        }
#pragma warning restore 0612

#pragma warning disable 0612
        /// <summary>
        /// Formatter for SOLDETIX.ModuleOperateTime on Log.OperateTime.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("SOLDETIX.ModuleOperateTime", MappingAttrFlags.UseFormatter, null, new[] { ItemProperty.DisplayValue, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Decimals, ItemProperty.Format })]
        [MappingRegisterDependency("Log.OperateTime", new[] { ItemProperty.Value })]
        public double ModuleOperateTimeDirect()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Log.OperateTime")));
        }
#pragma warning restore 0612

#pragma warning disable 0612
        /// <summary>
        /// Formatter for SOLDETIX.ComprStartCounts, keeping the plural key and the singular
        /// register name as in the read mapping.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("SOLDETIX.ComprStartCounts", MappingAttrFlags.UseFormatter, null, new[] { ItemProperty.DisplayValue, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Decimals, ItemProperty.Format })]
        [MappingRegisterDependency("Log.StartCount", new[] { ItemProperty.Value })]
        public double CompressorStartCountDirect()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Log.StartCount")));
        }
#pragma warning restore 0612

#pragma warning disable 0612
        /// <summary>
        /// Formatter for SOLDETIX.ModulePowerUps over System.ResetCount.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("SOLDETIX.ModulePowerUps", MappingAttrFlags.UseFormatter, null, new[] { ItemProperty.DisplayValue, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Decimals, ItemProperty.Format })]
        [MappingRegisterDependency("System.ResetCount", new[] { ItemProperty.Value })]
        public double ModulePowerUpCountDirect()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("System.ResetCount")));
        }
#pragma warning restore 0612

#pragma warning disable 0612
        /// <summary>
        /// The envelope formatters follow in the same string order as the read mappings, one per
        /// point, each with the numeric helper.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("SOLDETIX.Envelope_X1", MappingAttrFlags.UseFormatter, null, new[] { ItemProperty.DisplayValue, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Decimals, ItemProperty.Format })]
        [MappingRegisterDependency("Envelope.X1", new[] { ItemProperty.Value })]
        public double EnvelopeX1Direct()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X1")));
        }
#pragma warning restore 0612

#pragma warning disable 0612
        /// <summary>
        /// Formatter for Envelope_X10; the two-digit suffix must match in both attribute strings.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("SOLDETIX.Envelope_X10", MappingAttrFlags.UseFormatter, null, new[] { ItemProperty.DisplayValue, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Decimals, ItemProperty.Format })]
        [MappingRegisterDependency("Envelope.X10", new[] { ItemProperty.Value })]
        public double EnvelopeX10Direct()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X10")));
        }
#pragma warning restore 0612

#pragma warning disable 0612
        /// <summary>
        /// Formatter for point X2.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("SOLDETIX.Envelope_X2", MappingAttrFlags.UseFormatter, null, new[] { ItemProperty.DisplayValue, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Decimals, ItemProperty.Format })]
        [MappingRegisterDependency("Envelope.X2", new[] { ItemProperty.Value })]
        public double EnvelopeX2Direct()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X2")));
        }
#pragma warning restore 0612

#pragma warning disable 0612
        /// <summary>
        /// Formatter for point X3.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("SOLDETIX.Envelope_X3", MappingAttrFlags.UseFormatter, null, new[] { ItemProperty.DisplayValue, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Decimals, ItemProperty.Format })]
        [MappingRegisterDependency("Envelope.X3", new[] { ItemProperty.Value })]
        public double EnvelopeX3Direct()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X3")));
        }
#pragma warning restore 0612

#pragma warning disable 0612
        /// <summary>
        /// Formatter for point X4.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("SOLDETIX.Envelope_X4", MappingAttrFlags.UseFormatter, null, new[] { ItemProperty.DisplayValue, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Decimals, ItemProperty.Format })]
        [MappingRegisterDependency("Envelope.X4", new[] { ItemProperty.Value })]
        public double EnvelopeX4Direct()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X4")));
        }
#pragma warning restore 0612

#pragma warning disable 0612
        /// <summary>
        /// Formatter for point X5.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("SOLDETIX.Envelope_X5", MappingAttrFlags.UseFormatter, null, new[] { ItemProperty.DisplayValue, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Decimals, ItemProperty.Format })]
        [MappingRegisterDependency("Envelope.X5", new[] { ItemProperty.Value })]
        public double EnvelopeX5Direct()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X5")));
        }
#pragma warning restore 0612

#pragma warning disable 0612
        /// <summary>
        /// Formatter for point X6.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("SOLDETIX.Envelope_X6", MappingAttrFlags.UseFormatter, null, new[] { ItemProperty.DisplayValue, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Decimals, ItemProperty.Format })]
        [MappingRegisterDependency("Envelope.X6", new[] { ItemProperty.Value })]
        public double EnvelopeX6Direct()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X6")));
        }
#pragma warning restore 0612

#pragma warning disable 0612
        /// <summary>
        /// Formatter for point X7.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("SOLDETIX.Envelope_X7", MappingAttrFlags.UseFormatter, null, new[] { ItemProperty.DisplayValue, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Decimals, ItemProperty.Format })]
        [MappingRegisterDependency("Envelope.X7", new[] { ItemProperty.Value })]
        public double EnvelopeX7Direct()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X7")));
        }
#pragma warning restore 0612

#pragma warning disable 0612
        /// <summary>
        /// Formatter for point X8.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("SOLDETIX.Envelope_X8", MappingAttrFlags.UseFormatter, null, new[] { ItemProperty.DisplayValue, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Decimals, ItemProperty.Format })]
        [MappingRegisterDependency("Envelope.X8", new[] { ItemProperty.Value })]
        public double EnvelopeX8Direct()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X8")));
        }
#pragma warning restore 0612

#pragma warning disable 0612
        /// <summary>
        /// Formatter for point X9, the last X point in string order.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("SOLDETIX.Envelope_X9", MappingAttrFlags.UseFormatter, null, new[] { ItemProperty.DisplayValue, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Decimals, ItemProperty.Format })]
        [MappingRegisterDependency("Envelope.X9", new[] { ItemProperty.Value })]
        public double EnvelopeX9Direct()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X9")));
        }
#pragma warning restore 0612

#pragma warning disable 0612
        /// <summary>
        /// Y formatters begin; each again mirrors its read mapping's register dependency exactly.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("SOLDETIX.Envelope_Y1", MappingAttrFlags.UseFormatter, null, new[] { ItemProperty.DisplayValue, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Decimals, ItemProperty.Format })]
        [MappingRegisterDependency("Envelope.Y1", new[] { ItemProperty.Value })]
        public double EnvelopeY1Direct()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y1")));
        }
#pragma warning restore 0612

#pragma warning disable 0612
        /// <summary>
        /// Formatter for Envelope_Y10.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("SOLDETIX.Envelope_Y10", MappingAttrFlags.UseFormatter, null, new[] { ItemProperty.DisplayValue, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Decimals, ItemProperty.Format })]
        [MappingRegisterDependency("Envelope.Y10", new[] { ItemProperty.Value })]
        public double EnvelopeY10Direct()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y10")));
        }
#pragma warning restore 0612

#pragma warning disable 0612
        /// <summary>
        /// Formatter for point Y2.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("SOLDETIX.Envelope_Y2", MappingAttrFlags.UseFormatter, null, new[] { ItemProperty.DisplayValue, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Decimals, ItemProperty.Format })]
        [MappingRegisterDependency("Envelope.Y2", new[] { ItemProperty.Value })]
        public double EnvelopeY2Direct()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y2")));
        }
#pragma warning restore 0612

#pragma warning disable 0612
        /// <summary>
        /// Formatter for point Y3.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("SOLDETIX.Envelope_Y3", MappingAttrFlags.UseFormatter, null, new[] { ItemProperty.DisplayValue, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Decimals, ItemProperty.Format })]
        [MappingRegisterDependency("Envelope.Y3", new[] { ItemProperty.Value })]
        public double EnvelopeY3Direct()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y3")));
        }
#pragma warning restore 0612

#pragma warning disable 0612
        /// <summary>
        /// Formatter for point Y4.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("SOLDETIX.Envelope_Y4", MappingAttrFlags.UseFormatter, null, new[] { ItemProperty.DisplayValue, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Decimals, ItemProperty.Format })]
        [MappingRegisterDependency("Envelope.Y4", new[] { ItemProperty.Value })]
        public double EnvelopeY4Direct()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y4")));
        }
#pragma warning restore 0612

#pragma warning disable 0612
        /// <summary>
        /// Formatter for point Y5.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("SOLDETIX.Envelope_Y5", MappingAttrFlags.UseFormatter, null, new[] { ItemProperty.DisplayValue, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Decimals, ItemProperty.Format })]
        [MappingRegisterDependency("Envelope.Y5", new[] { ItemProperty.Value })]
        public double EnvelopeY5Direct()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y5")));
        }
#pragma warning restore 0612

#pragma warning disable 0612
        /// <summary>
        /// Formatter for point Y6.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("SOLDETIX.Envelope_Y6", MappingAttrFlags.UseFormatter, null, new[] { ItemProperty.DisplayValue, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Decimals, ItemProperty.Format })]
        [MappingRegisterDependency("Envelope.Y6", new[] { ItemProperty.Value })]
        public double EnvelopeY6Direct()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y6")));
        }
#pragma warning restore 0612

#pragma warning disable 0612
        /// <summary>
        /// Formatter for point Y7.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("SOLDETIX.Envelope_Y7", MappingAttrFlags.UseFormatter, null, new[] { ItemProperty.DisplayValue, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Decimals, ItemProperty.Format })]
        [MappingRegisterDependency("Envelope.Y7", new[] { ItemProperty.Value })]
        public double EnvelopeY7Direct()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y7")));
        }
#pragma warning restore 0612

#pragma warning disable 0612
        /// <summary>
        /// Formatter for point Y8.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("SOLDETIX.Envelope_Y8", MappingAttrFlags.UseFormatter, null, new[] { ItemProperty.DisplayValue, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Decimals, ItemProperty.Format })]
        [MappingRegisterDependency("Envelope.Y8", new[] { ItemProperty.Value })]
        public double EnvelopeY8Direct()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y8")));
        }
#pragma warning restore 0612

#pragma warning disable 0612
        /// <summary>
        /// Formatter for point Y9.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("SOLDETIX.Envelope_Y9", MappingAttrFlags.UseFormatter, null, new[] { ItemProperty.DisplayValue, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Decimals, ItemProperty.Format })]
        [MappingRegisterDependency("Envelope.Y9", new[] { ItemProperty.Value })]
        public double EnvelopeY9Direct()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y9")));
        }
#pragma warning restore 0612

#pragma warning disable 0612
        /// <summary>
        /// Formatter for SOLDETIX.TempAux on CompStatus.Taux, the last formatter mapping.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("SOLDETIX.TempAux", MappingAttrFlags.UseFormatter, null, new[] { ItemProperty.DisplayValue, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Decimals, ItemProperty.Format })]
        [MappingRegisterDependency("CompStatus.Taux", new[] { ItemProperty.Value })]
        public double AuxTemperatureDirect()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("CompStatus.Taux")));
        }
#pragma warning restore 0612

#pragma warning disable 0612
        /// <summary>
        /// This is the reverse direction. The network parameter value is written into the
        /// CompInfo.Serial register. It depends on the parameter's Value, so any change to
        /// SOLDETIX.ComprSerial triggers the write.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        [RegisterMapping("CompInfo.Serial", MappingAttrFlags.UseFormatter)]
        [MappingParameterDependency("SOLDETIX.ComprSerial", new[] { ItemProperty.Value })]
        public string CompressorSerialRegisterText()
        {
            // The parameter is read with GetAsString and handed to MapRegisterValueTextDirect.
            // Unlike the numeric write-backs, no display format argument is passed.
            return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("SOLDETIX.ComprSerial")));
        }
#pragma warning restore 0612

#pragma warning disable 0612
        /// <summary>
        /// Write-back to VerInfoHW.Dev_Serial, the same register ModuleSerialText reads.
        /// SOLDETIX.ModuleSerial and that register are therefore mapped in both directions.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        [RegisterMapping("VerInfoHW.Dev_Serial", MappingAttrFlags.UseFormatter)]
        [MappingParameterDependency("SOLDETIX.ModuleSerial", new[] { ItemProperty.Value })]
        public string ModuleSerialRegisterText()
        {
            return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("SOLDETIX.ModuleSerial")));
        }
#pragma warning restore 0612

#pragma warning disable 0612
        /// <summary>
        /// This writes SOLDETIX.CondTemp back into CompStatus.SatTempDis. The parameter's own
        /// DisplayFormat is passed along, so the value reaches the register in the same format used
        /// for display.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("CompStatus.SatTempDis", MappingAttrFlags.UseFormatter)]
        [MappingParameterDependency("SOLDETIX.CondTemp", new[] { ItemProperty.Value })]
        public double CondenserTempRegister()
        {
            // Get and DisplayFormat both read the parameter SOLDETIX.CondTemp. Renaming the
            // parameter means changing both strings and the dependency attribute.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.CondTemp"), Parameter.DisplayFormat("SOLDETIX.CondTemp")));
        }
#pragma warning restore 0612

#pragma warning disable 0612
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("CompStatus.SatTempSuc", MappingAttrFlags.UseFormatter)]
        [MappingParameterDependency("SOLDETIX.EvapTemp", new[] { ItemProperty.Value })]
        public double EvaporatorTempRegister()
        {
            // EvapTemp write-back; its register, CompStatus.SatTempSuc, is the one EvaporatorTemp
            // reads.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.EvapTemp"), Parameter.DisplayFormat("SOLDETIX.EvapTemp")));
        }
#pragma warning restore 0612

#pragma warning disable 0612
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("CompStatus.Tdis", MappingAttrFlags.UseFormatter)]
        [MappingParameterDependency("SOLDETIX.OilDiscGasTemp", new[] { ItemProperty.Value })]
        public double OilDischargeGasTempRegister()
        {
            // Writes SOLDETIX.OilDiscGasTemp back into CompStatus.Tdis with that parameter's own
            // display format.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.OilDiscGasTemp"), Parameter.DisplayFormat("SOLDETIX.OilDiscGasTemp")));
        }
#pragma warning restore 0612

#pragma warning disable 0612
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Control.Setpoint", MappingAttrFlags.UseFormatter)]
        [MappingParameterDependency("SOLDETIX.CapacitySet", new[] { ItemProperty.Value })]
        public double CapacitySetpointRegister()
        {
            // Writes SOLDETIX.CapacitySet into Control.Setpoint. SOLDETIX.Capacity has no
            // counterpart like this.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.CapacitySet"), Parameter.DisplayFormat("SOLDETIX.CapacitySet")));
        }
#pragma warning restore 0612

#pragma warning disable 0612
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Input.Pdis", MappingAttrFlags.UseFormatter)]
        [MappingParameterDependency("SOLDETIX.DischargePressure", new[] { ItemProperty.Value })]
        public double DischargePressureRegister()
        {
            // Discharge pressure write-back into Input.Pdis, with the value and format taken from
            // the same parameter.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.DischargePressure"), Parameter.DisplayFormat("SOLDETIX.DischargePressure")));
        }
#pragma warning restore 0612

#pragma warning disable 0612
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Input.Psuc", MappingAttrFlags.UseFormatter)]
        [MappingParameterDependency("SOLDETIX.SuctionPressure", new[] { ItemProperty.Value })]
        public double SuctionPressureRegister()
        {
            // Suction pressure write-back into Input.Psuc.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.SuctionPressure"), Parameter.DisplayFormat("SOLDETIX.SuctionPressure")));
        }
#pragma warning restore 0612

#pragma warning disable 0612
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Log.RunTime", MappingAttrFlags.UseFormatter)]
        [MappingParameterDependency("SOLDETIX.ComprRunTime", new[] { ItemProperty.Value })]
        public double CompressorRunTimeRegister()
        {
            // Run-time write-back into Log.RunTime; the counter goes through the same numeric
            // helper and format pairing as the temperatures.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.ComprRunTime"), Parameter.DisplayFormat("SOLDETIX.ComprRunTime")));
        }
#pragma warning restore 0612

#pragma warning disable 0612
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Log.OperateTime", MappingAttrFlags.UseFormatter)]
        [MappingParameterDependency("SOLDETIX.ModuleOperateTime", new[] { ItemProperty.Value })]
        public double ModuleOperateTimeRegister()
        {
            // Writes SOLDETIX.ModuleOperateTime into Log.OperateTime.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.ModuleOperateTime"), Parameter.DisplayFormat("SOLDETIX.ModuleOperateTime")));
        }
#pragma warning restore 0612

#pragma warning disable 0612
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Log.StartCount", MappingAttrFlags.UseFormatter)]
        [MappingParameterDependency("SOLDETIX.ComprStartCounts", new[] { ItemProperty.Value })]
        public double CompressorStartCountRegister()
        {
            // Writes SOLDETIX.ComprStartCounts into Log.StartCount, keeping the plural and
            // singular spellings.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.ComprStartCounts"), Parameter.DisplayFormat("SOLDETIX.ComprStartCounts")));
        }
#pragma warning restore 0612

#pragma warning disable 0612
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("System.ResetCount", MappingAttrFlags.UseFormatter)]
        [MappingParameterDependency("SOLDETIX.ModulePowerUps", new[] { ItemProperty.Value })]
        public double ModulePowerUpCountRegister()
        {
            // Writes SOLDETIX.ModulePowerUps into System.ResetCount.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.ModulePowerUps"), Parameter.DisplayFormat("SOLDETIX.ModulePowerUps")));
        }
#pragma warning restore 0612

#pragma warning disable 0612
        /// <summary>
        /// The envelope write-backs use the same pattern. Each SOLDETIX.Envelope_* parameter returns to
        /// the register of the same suffix, using the parameter's own display format.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Envelope.X1", MappingAttrFlags.UseFormatter)]
        [MappingParameterDependency("SOLDETIX.Envelope_X1", new[] { ItemProperty.Value })]
        public double EnvelopeX1Register()
        {
            // The value and format reads both use the key SOLDETIX.Envelope_X1, matching the
            // dependency attribute.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_X1"), Parameter.DisplayFormat("SOLDETIX.Envelope_X1")));
        }
#pragma warning restore 0612

#pragma warning disable 0612
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Envelope.X10", MappingAttrFlags.UseFormatter)]
        [MappingParameterDependency("SOLDETIX.Envelope_X10", new[] { ItemProperty.Value })]
        public double EnvelopeX10Register()
        {
            // X10 write-back; the suffix 10 appears in four strings here and all must agree.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_X10"), Parameter.DisplayFormat("SOLDETIX.Envelope_X10")));
        }
#pragma warning restore 0612

#pragma warning disable 0612
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Envelope.X2", MappingAttrFlags.UseFormatter)]
        [MappingParameterDependency("SOLDETIX.Envelope_X2", new[] { ItemProperty.Value })]
        public double EnvelopeX2Register()
        {
            // Writes point X2 back to Envelope.X2.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_X2"), Parameter.DisplayFormat("SOLDETIX.Envelope_X2")));
        }
#pragma warning restore 0612

#pragma warning disable 0612
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Envelope.X3", MappingAttrFlags.UseFormatter)]
        [MappingParameterDependency("SOLDETIX.Envelope_X3", new[] { ItemProperty.Value })]
        public double EnvelopeX3Register()
        {
            // Writes point X3 back to Envelope.X3.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_X3"), Parameter.DisplayFormat("SOLDETIX.Envelope_X3")));
        }
#pragma warning restore 0612

#pragma warning disable 0612
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Envelope.X4", MappingAttrFlags.UseFormatter)]
        [MappingParameterDependency("SOLDETIX.Envelope_X4", new[] { ItemProperty.Value })]
        public double EnvelopeX4Register()
        {
            // Writes point X4 back to Envelope.X4.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_X4"), Parameter.DisplayFormat("SOLDETIX.Envelope_X4")));
        }
#pragma warning restore 0612

#pragma warning disable 0612
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Envelope.X5", MappingAttrFlags.UseFormatter)]
        [MappingParameterDependency("SOLDETIX.Envelope_X5", new[] { ItemProperty.Value })]
        public double EnvelopeX5Register()
        {
            // Writes point X5 back to Envelope.X5.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_X5"), Parameter.DisplayFormat("SOLDETIX.Envelope_X5")));
        }
#pragma warning restore 0612

#pragma warning disable 0612
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Envelope.X6", MappingAttrFlags.UseFormatter)]
        [MappingParameterDependency("SOLDETIX.Envelope_X6", new[] { ItemProperty.Value })]
        public double EnvelopeX6Register()
        {
            // Writes point X6 back to Envelope.X6.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_X6"), Parameter.DisplayFormat("SOLDETIX.Envelope_X6")));
        }
#pragma warning restore 0612

#pragma warning disable 0612
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Envelope.X7", MappingAttrFlags.UseFormatter)]
        [MappingParameterDependency("SOLDETIX.Envelope_X7", new[] { ItemProperty.Value })]
        public double EnvelopeX7Register()
        {
            // Writes point X7 back to Envelope.X7.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_X7"), Parameter.DisplayFormat("SOLDETIX.Envelope_X7")));
        }
#pragma warning restore 0612

#pragma warning disable 0612
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Envelope.X8", MappingAttrFlags.UseFormatter)]
        [MappingParameterDependency("SOLDETIX.Envelope_X8", new[] { ItemProperty.Value })]
        public double EnvelopeX8Register()
        {
            // Writes point X8 back to Envelope.X8.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_X8"), Parameter.DisplayFormat("SOLDETIX.Envelope_X8")));
        }
#pragma warning restore 0612

#pragma warning disable 0612
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Envelope.X9", MappingAttrFlags.UseFormatter)]
        [MappingParameterDependency("SOLDETIX.Envelope_X9", new[] { ItemProperty.Value })]
        public double EnvelopeX9Register()
        {
            // Writes point X9 back to Envelope.X9, the last X write-back.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_X9"), Parameter.DisplayFormat("SOLDETIX.Envelope_X9")));
        }
#pragma warning restore 0612

#pragma warning disable 0612
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Envelope.Y1", MappingAttrFlags.UseFormatter)]
        [MappingParameterDependency("SOLDETIX.Envelope_Y1", new[] { ItemProperty.Value })]
        public double EnvelopeY1Register()
        {
            // Y write-backs start; each point is written on its own, with no check against its X
            // partner.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_Y1"), Parameter.DisplayFormat("SOLDETIX.Envelope_Y1")));
        }
#pragma warning restore 0612

#pragma warning disable 0612
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Envelope.Y10", MappingAttrFlags.UseFormatter)]
        [MappingParameterDependency("SOLDETIX.Envelope_Y10", new[] { ItemProperty.Value })]
        public double EnvelopeY10Register()
        {
            // Y10 write-back, with the two-digit suffix in all four strings.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_Y10"), Parameter.DisplayFormat("SOLDETIX.Envelope_Y10")));
        }
#pragma warning restore 0612

#pragma warning disable 0612
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Envelope.Y2", MappingAttrFlags.UseFormatter)]
        [MappingParameterDependency("SOLDETIX.Envelope_Y2", new[] { ItemProperty.Value })]
        public double EnvelopeY2Register()
        {
            // Writes point Y2 back to Envelope.Y2.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_Y2"), Parameter.DisplayFormat("SOLDETIX.Envelope_Y2")));
        }
#pragma warning restore 0612

#pragma warning disable 0612
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Envelope.Y3", MappingAttrFlags.UseFormatter)]
        [MappingParameterDependency("SOLDETIX.Envelope_Y3", new[] { ItemProperty.Value })]
        public double EnvelopeY3Register()
        {
            // Writes point Y3 back to Envelope.Y3.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_Y3"), Parameter.DisplayFormat("SOLDETIX.Envelope_Y3")));
        }
#pragma warning restore 0612

#pragma warning disable 0612
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Envelope.Y4", MappingAttrFlags.UseFormatter)]
        [MappingParameterDependency("SOLDETIX.Envelope_Y4", new[] { ItemProperty.Value })]
        public double EnvelopeY4Register()
        {
            // Writes point Y4 back to Envelope.Y4.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_Y4"), Parameter.DisplayFormat("SOLDETIX.Envelope_Y4")));
        }
#pragma warning restore 0612

#pragma warning disable 0612
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Envelope.Y5", MappingAttrFlags.UseFormatter)]
        [MappingParameterDependency("SOLDETIX.Envelope_Y5", new[] { ItemProperty.Value })]
        public double EnvelopeY5Register()
        {
            // Writes point Y5 back to Envelope.Y5.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_Y5"), Parameter.DisplayFormat("SOLDETIX.Envelope_Y5")));
        }
#pragma warning restore 0612

#pragma warning disable 0612
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Envelope.Y6", MappingAttrFlags.UseFormatter)]
        [MappingParameterDependency("SOLDETIX.Envelope_Y6", new[] { ItemProperty.Value })]
        public double EnvelopeY6Register()
        {
            // Writes point Y6 back to Envelope.Y6.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_Y6"), Parameter.DisplayFormat("SOLDETIX.Envelope_Y6")));
        }
#pragma warning restore 0612

#pragma warning disable 0612
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Envelope.Y7", MappingAttrFlags.UseFormatter)]
        [MappingParameterDependency("SOLDETIX.Envelope_Y7", new[] { ItemProperty.Value })]
        public double EnvelopeY7Register()
        {
            // Writes point Y7 back to Envelope.Y7.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_Y7"), Parameter.DisplayFormat("SOLDETIX.Envelope_Y7")));
        }
#pragma warning restore 0612

#pragma warning disable 0612
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Envelope.Y8", MappingAttrFlags.UseFormatter)]
        [MappingParameterDependency("SOLDETIX.Envelope_Y8", new[] { ItemProperty.Value })]
        public double EnvelopeY8Register()
        {
            // Writes point Y8 back to Envelope.Y8.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_Y8"), Parameter.DisplayFormat("SOLDETIX.Envelope_Y8")));
        }
#pragma warning restore 0612

#pragma warning disable 0612
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Envelope.Y9", MappingAttrFlags.UseFormatter)]
        [MappingParameterDependency("SOLDETIX.Envelope_Y9", new[] { ItemProperty.Value })]
        public double EnvelopeY9Register()
        {
            // Writes point Y9 back to Envelope.Y9.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_Y9"), Parameter.DisplayFormat("SOLDETIX.Envelope_Y9")));
        }
#pragma warning restore 0612

#pragma warning disable 0612
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("CompStatus.Taux", MappingAttrFlags.UseFormatter)]
        [MappingParameterDependency("SOLDETIX.TempAux", new[] { ItemProperty.Value })]
        public double AuxTemperatureRegister()
        {
            // Last write-back: SOLDETIX.TempAux into CompStatus.Taux, the register AuxTemperature
            // and AuxTemperatureDirect read.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.TempAux"), Parameter.DisplayFormat("SOLDETIX.TempAux")));
        }
#pragma warning restore 0612

        #endregion Helper Methods
    }
}
