using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;

namespace Ixnemex.LFC100.Mapping
{
    #region *** Main Class: SOLDETIX_LFC100LeLocMappingLibrary ***
    /// <summary>
    /// MappingLibrary class SOLDETIX_LFC100LeLocMappingLibrary. 
    /// </summary>
    [MappingLibraryIdentity("e99c09a40f757658c472570bd1cda1c3e2e9a44a", CodeGenTime.EveryBuild, new string[] { "SOLDETIX" })]
    public class SOLDETIX_LFC100LeLocMappingLibrary : LFC100_MappingLibrary
    {
        #region *** Constructors ***
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="property">The property from the host Mapping settings file</param>
        /// <param name="register">The register instance from the host Mapping settings file</param>
        /// <param name="parameter">The parameter instance from the host Mapping settings file</param>
        public SOLDETIX_LFC100LeLocMappingLibrary(IProperty property, IRegister register, IParameter parameter) : base(property, register, parameter)
        {
       	}
        #endregion //*** Constructors ***		

    #region *** Custom section of class SOLDETIX_LFC100LeLocMappingLibrary ***
        #region *** Custom properties and methods ***
        /// <summary>
        /// Converts a flag to a numeric value (1 or 0)
        /// </summary>
        private double ToDouble(bool value)
        {
            // A set flag maps to 1 and a cleared flag maps to 0, so a reading of true shows up as
            // 1.0 in the parameter set.
            return value ? 1 : 0;
        }

        /// <summary>
        /// Returns the numeric value unchanged
        /// </summary>
        private double ToDouble(double value)
        {
            return value;
        }
        private string ToStr(bool value)
        {
            return value ? "1" : "0";
        }

        // Plain pass-through; it keeps every text mapping calling ToStr, whether the value read is
        // a flag or a string.
        private string ToStr(string value)
        {
            return value;
        }
        #endregion

        #region *** Parameter and Register mappings ***

        /// <summary>
        /// LeLoc mapping for the parameter: SOLDETIX.ComprSerial
        /// </summary>
        /// <returns>The value to be mapped to: Dynamic</returns>

        [ParameterMapping("SOLDETIX.ComprSerial", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Dynamic })]
        [MappingRegisterDependency("CompInfo.Product_SN", new ItemProperty[] { ItemProperty.Value })]
        public string MapComprSerial()
        {/* default LeLoc method code */
            // The key read here must stay the same as the key in the MappingRegisterDependency
            // attribute above; the attribute declares what this method depends on, and the two are
            // only kept in step by hand.
            return ToStr(Register.GetAsString("CompInfo.Product_SN"));
        }
        /// <summary>
        /// LeLoc mapping for the parameter: SOLDETIX.ModuleSerial
        /// </summary>
        /// <returns>The value to be mapped to: Dynamic</returns>

        [ParameterMapping("SOLDETIX.ModuleSerial", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Dynamic })]
        [MappingRegisterDependency("VerInfoHW.LFC_SN", new ItemProperty[] { ItemProperty.Value })]
        public string MapModuleSerial()
        {/* default LeLoc method code */
            // Same rule as the other mappings: the register key read here must match the key in
            // the dependency attribute.
            return ToStr(Register.GetAsString("VerInfoHW.LFC_SN"));
        }
        /// <summary>
        /// LeLoc mapping for the parameter: SOLDETIX.CondTemp
        /// </summary>
        /// <returns>The value to be mapped to: Dynamic</returns>

        [ParameterMapping("SOLDETIX.CondTemp", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Dynamic })]
        [MappingRegisterDependency("CompStatus.SatTempDis", new ItemProperty[] { ItemProperty.Value })]
        public double MapCondTemp()
        {/* default LeLoc method code */
            return ToDouble(Register.Get("CompStatus.SatTempDis"));
        }
        /// <summary>
        /// LeLoc mapping for the parameter: SOLDETIX.EvapTemp
        /// </summary>
        /// <returns>The value to be mapped to: Dynamic</returns>

        [ParameterMapping("SOLDETIX.EvapTemp", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Dynamic })]
        [MappingRegisterDependency("CompStatus.SatTempSuc", new ItemProperty[] { ItemProperty.Value })]
        public double MapEvapTemp()
        {/* default LeLoc method code */
            // The register key must match the key in the dependency attribute, as for every
            // mapping in this class.
            return ToDouble(Register.Get("CompStatus.SatTempSuc"));
        }
        /// <summary>
        /// LeLoc mapping for the parameter: SOLDETIX.OilDiscGasTemp
        /// </summary>
        /// <returns>The value to be mapped to: Dynamic</returns>

        [ParameterMapping("SOLDETIX.OilDiscGasTemp", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Dynamic })]
        [MappingRegisterDependency("CompStatus.TempOil", new ItemProperty[] { ItemProperty.Value })]
        public double MapOilDiscGasTemp()
        {/* default LeLoc method code */
            return ToDouble(Register.Get("CompStatus.TempOil"));
        }
        /// <summary>
        /// LeLoc mapping for the parameter: SOLDETIX.DischargePressure
        /// </summary>
        /// <returns>The value to be mapped to: Dynamic</returns>

        [ParameterMapping("SOLDETIX.DischargePressure", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Dynamic })]
        [MappingRegisterDependency("CompStatus.PressDisc", new ItemProperty[] { ItemProperty.Value })]
        public double MapDischargePressure()
        {/* default LeLoc method code */
            // The value is passed through unchanged, with no unit conversion in this method.
            return ToDouble(Register.Get("CompStatus.PressDisc"));
        }
        /// <summary>
        /// LeLoc mapping for the parameter: SOLDETIX.SuctionPressure
        /// </summary>
        /// <returns>The value to be mapped to: Dynamic</returns>

        [ParameterMapping("SOLDETIX.SuctionPressure", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Dynamic })]
        [MappingRegisterDependency("CompStatus.PressSuc", new ItemProperty[] { ItemProperty.Value })]
        public double MapSuctionPressure()
        {/* default LeLoc method code */
            return ToDouble(Register.Get("CompStatus.PressSuc"));
        }
        /// <summary>
        /// LeLoc mapping for the parameter: SOLDETIX.ComprRunTime
        /// </summary>
        /// <returns>The value to be mapped to: Dynamic</returns>

        [ParameterMapping("SOLDETIX.ComprRunTime", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Dynamic })]
        [MappingRegisterDependency("OperatioData.MotorOprHrs", new ItemProperty[] { ItemProperty.Value })]
        public double MapComprRunTime()
        {/* default LeLoc method code */
            // The register group is spelled "OperatioData" here and in the attribute; both
            // spellings must match exactly.
            return ToDouble(Register.Get("OperatioData.MotorOprHrs"));
        }
        /// <summary>
        /// LeLoc mapping for the parameter: SOLDETIX.ModuleOperateTime
        /// </summary>
        /// <returns>The value to be mapped to: Dynamic</returns>

        [ParameterMapping("SOLDETIX.ModuleOperateTime", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Dynamic })]
        [MappingRegisterDependency("OperatioData.FC_OprHrs", new ItemProperty[] { ItemProperty.Value })]
        public double MapModuleOperateTime()
        {/* default LeLoc method code */
            return ToDouble(Register.Get("OperatioData.FC_OprHrs"));
        }
        /// <summary>
        /// LeLoc mapping for the parameter: SOLDETIX.ComprStartCounts
        /// </summary>
        /// <returns>The value to be mapped to: Dynamic</returns>

        [ParameterMapping("SOLDETIX.ComprStartCounts", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Dynamic })]
        [MappingRegisterDependency("OperatioData.NoOfStarts", new ItemProperty[] { ItemProperty.Value })]
        public double MapComprStartCounts()
        {/* default LeLoc method code */
            // A count is returned as a double, the same as every other numeric parameter.
            return ToDouble(Register.Get("OperatioData.NoOfStarts"));
        }
        /// <summary>
        /// LeLoc mapping for the parameter: SOLDETIX.ModulePowerUps
        /// </summary>
        /// <returns>The value to be mapped to: Dynamic</returns>

        [ParameterMapping("SOLDETIX.ModulePowerUps", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Dynamic })]
        [MappingRegisterDependency("OperatioData.NoOfPwrUp", new ItemProperty[] { ItemProperty.Value })]
        public double MapModulePowerUps()
        {/* default LeLoc method code */
            return ToDouble(Register.Get("OperatioData.NoOfPwrUp"));
        }
        /// <summary>
        /// LeLoc mapping for the parameter: SOLDETIX.FirmwareVersion
        /// </summary>
        /// <returns>The value to be mapped to: Dynamic</returns>

        [ParameterMapping("SOLDETIX.FirmwareVersion", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Dynamic })]
        [MappingRegisterDependency("VerInfoSW.SW_Version", new ItemProperty[] { ItemProperty.Value })]
        public double MapFirmwareVersion()
        {/* default LeLoc method code */
            // The firmware version is read as a number, not as text, so it goes through the
            // numeric path like the readings.
            return ToDouble(Register.Get("VerInfoSW.SW_Version"));
        }
        /// <summary>
        /// LeLoc mapping for the parameter: SOLDETIX.MotorTemp
        /// </summary>
        /// <returns>The value to be mapped to: Dynamic</returns>

        [ParameterMapping("SOLDETIX.MotorTemp", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Dynamic })]
        [MappingRegisterDependency("MotorStatus.TempMotor", new ItemProperty[] { ItemProperty.Value })]
        public double MapMotorTemp()
        {/* default LeLoc method code */
            return ToDouble(Register.Get("MotorStatus.TempMotor"));
        }
        /// <summary>
        /// LeLoc mapping for the parameter: SOLDETIX.MotorPower
        /// </summary>
        /// <returns>The value to be mapped to: Dynamic</returns>

        [ParameterMapping("SOLDETIX.MotorPower", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Dynamic })]
        [MappingRegisterDependency("FC_Status.OutputPower", new ItemProperty[] { ItemProperty.Value })]
        public double MapMotorPower()
        {/* default LeLoc method code */
            return ToDouble(Register.Get("FC_Status.OutputPower"));
        }
        /// <summary>
        /// LeLoc mapping for the parameter: SOLDETIX.CompressorSpeed
        /// </summary>
        /// <returns>The value to be mapped to: Dynamic</returns>

        [ParameterMapping("SOLDETIX.CompressorSpeed", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Dynamic })]
        [MappingRegisterDependency("ApplStatus.MotorSpeed", new ItemProperty[] { ItemProperty.Value })]
        public double MapCompressorSpeed()
        {/* default LeLoc method code */
            return ToDouble(Register.Get("ApplStatus.MotorSpeed"));
        }
        /// <summary>
        /// LeLoc mapping for the parameter: SOLDETIX.Envelope_X1
        /// </summary>
        /// <returns>The value to be mapped to: Dynamic</returns>

        [ParameterMapping("SOLDETIX.Envelope_X1", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Dynamic })]
        [MappingRegisterDependency("Envelope.X1", new ItemProperty[] { ItemProperty.Value })]
        public double MapEnvelopeX15()
        {/* default LeLoc method code */
            // The Envelope X and Y points each map one-to-one from register to parameter; each
            // index must match in the parameter name, the register key and the method body.
            return ToDouble(Register.Get("Envelope.X1"));
        }
        /// <summary>
        /// LeLoc mapping for the parameter: SOLDETIX.Envelope_X2
        /// </summary>
        /// <returns>The value to be mapped to: Dynamic</returns>

        [ParameterMapping("SOLDETIX.Envelope_X2", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Dynamic })]
        [MappingRegisterDependency("Envelope.X2", new ItemProperty[] { ItemProperty.Value })]
        public double MapEnvelopeX25()
        {/* default LeLoc method code */
            return ToDouble(Register.Get("Envelope.X2"));
        }
        /// <summary>
        /// LeLoc mapping for the parameter: SOLDETIX.Envelope_X3
        /// </summary>
        /// <returns>The value to be mapped to: Dynamic</returns>

        [ParameterMapping("SOLDETIX.Envelope_X3", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Dynamic })]
        [MappingRegisterDependency("Envelope.X3", new ItemProperty[] { ItemProperty.Value })]
        public double MapEnvelopeX35()
        {/* default LeLoc method code */
            return ToDouble(Register.Get("Envelope.X3"));
        }
        /// <summary>
        /// LeLoc mapping for the parameter: SOLDETIX.Envelope_X4
        /// </summary>
        /// <returns>The value to be mapped to: Dynamic</returns>

        [ParameterMapping("SOLDETIX.Envelope_X4", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Dynamic })]
        [MappingRegisterDependency("Envelope.X4", new ItemProperty[] { ItemProperty.Value })]
        public double MapEnvelopeX45()
        {/* default LeLoc method code */
            return ToDouble(Register.Get("Envelope.X4"));
        }
        /// <summary>
        /// LeLoc mapping for the parameter: SOLDETIX.Envelope_X5
        /// </summary>
        /// <returns>The value to be mapped to: Dynamic</returns>

        [ParameterMapping("SOLDETIX.Envelope_X5", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Dynamic })]
        [MappingRegisterDependency("Envelope.X5", new ItemProperty[] { ItemProperty.Value })]
        public double MapEnvelopeX55()
        {/* default LeLoc method code */
            return ToDouble(Register.Get("Envelope.X5"));
        }
        /// <summary>
        /// LeLoc mapping for the parameter: SOLDETIX.Envelope_X6
        /// </summary>
        /// <returns>The value to be mapped to: Dynamic</returns>

        [ParameterMapping("SOLDETIX.Envelope_X6", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Dynamic })]
        [MappingRegisterDependency("Envelope.X6", new ItemProperty[] { ItemProperty.Value })]
        public double MapEnvelopeX65()
        {/* default LeLoc method code */
            return ToDouble(Register.Get("Envelope.X6"));
        }
        /// <summary>
        /// LeLoc mapping for the parameter: SOLDETIX.Envelope_X7
        /// </summary>
        /// <returns>The value to be mapped to: Dynamic</returns>

        [ParameterMapping("SOLDETIX.Envelope_X7", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Dynamic })]
        [MappingRegisterDependency("Envelope.X7", new ItemProperty[] { ItemProperty.Value })]
        public double MapEnvelopeX75()
        {/* default LeLoc method code */
            return ToDouble(Register.Get("Envelope.X7"));
        }
        /// <summary>
        /// LeLoc mapping for the parameter: SOLDETIX.Envelope_X8
        /// </summary>
        /// <returns>The value to be mapped to: Dynamic</returns>

        [ParameterMapping("SOLDETIX.Envelope_X8", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Dynamic })]
        [MappingRegisterDependency("Envelope.X8", new ItemProperty[] { ItemProperty.Value })]
        public double MapEnvelopeX85()
        {/* default LeLoc method code */
            return ToDouble(Register.Get("Envelope.X8"));
        }
        /// <summary>
        /// LeLoc mapping for the parameter: SOLDETIX.Envelope_X9
        /// </summary>
        /// <returns>The value to be mapped to: Dynamic</returns>

        [ParameterMapping("SOLDETIX.Envelope_X9", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Dynamic })]
        [MappingRegisterDependency("Envelope.X9", new ItemProperty[] { ItemProperty.Value })]
        public double MapEnvelopeX95()
        {/* default LeLoc method code */
            return ToDouble(Register.Get("Envelope.X9"));
        }
        /// <summary>
        /// LeLoc mapping for the parameter: SOLDETIX.Envelope_Y1
        /// </summary>
        /// <returns>The value to be mapped to: Dynamic</returns>

        [ParameterMapping("SOLDETIX.Envelope_Y1", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Dynamic })]
        [MappingRegisterDependency("Envelope.Y1", new ItemProperty[] { ItemProperty.Value })]
        public double MapEnvelopeY15()
        {/* default LeLoc method code */
            return ToDouble(Register.Get("Envelope.Y1"));
        }
        /// <summary>
        /// LeLoc mapping for the parameter: SOLDETIX.Envelope_Y2
        /// </summary>
        /// <returns>The value to be mapped to: Dynamic</returns>

        [ParameterMapping("SOLDETIX.Envelope_Y2", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Dynamic })]
        [MappingRegisterDependency("Envelope.Y2", new ItemProperty[] { ItemProperty.Value })]
        public double MapEnvelopeY25()
        {/* default LeLoc method code */
            return ToDouble(Register.Get("Envelope.Y2"));
        }
        /// <summary>
        /// LeLoc mapping for the parameter: SOLDETIX.Envelope_Y3
        /// </summary>
        /// <returns>The value to be mapped to: Dynamic</returns>

        [ParameterMapping("SOLDETIX.Envelope_Y3", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Dynamic })]
        [MappingRegisterDependency("Envelope.Y3", new ItemProperty[] { ItemProperty.Value })]
        public double MapEnvelopeY35()
        {/* default LeLoc method code */
            return ToDouble(Register.Get("Envelope.Y3"));
        }
        /// <summary>
        /// LeLoc mapping for the parameter: SOLDETIX.Envelope_Y4
        /// </summary>
        /// <returns>The value to be mapped to: Dynamic</returns>

        [ParameterMapping("SOLDETIX.Envelope_Y4", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Dynamic })]
        [MappingRegisterDependency("Envelope.Y4", new ItemProperty[] { ItemProperty.Value })]
        public double MapEnvelopeY45()
        {/* default LeLoc method code */
            return ToDouble(Register.Get("Envelope.Y4"));
        }
        /// <summary>
        /// LeLoc mapping for the parameter: SOLDETIX.Envelope_Y5
        /// </summary>
        /// <returns>The value to be mapped to: Dynamic</returns>

        [ParameterMapping("SOLDETIX.Envelope_Y5", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Dynamic })]
        [MappingRegisterDependency("Envelope.Y5", new ItemProperty[] { ItemProperty.Value })]
        public double MapEnvelopeY55()
        {/* default LeLoc method code */
            return ToDouble(Register.Get("Envelope.Y5"));
        }
        /// <summary>
        /// LeLoc mapping for the parameter: SOLDETIX.Envelope_Y6
        /// </summary>
        /// <returns>The value to be mapped to: Dynamic</returns>

        [ParameterMapping("SOLDETIX.Envelope_Y6", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Dynamic })]
        [MappingRegisterDependency("Envelope.Y6", new ItemProperty[] { ItemProperty.Value })]
        public double MapEnvelopeY65()
        {/* default LeLoc method code */
            return ToDouble(Register.Get("Envelope.Y6"));
        }
        /// <summary>
        /// LeLoc mapping for the parameter: SOLDETIX.Envelope_Y7
        /// </summary>
        /// <returns>The value to be mapped to: Dynamic</returns>

        [ParameterMapping("SOLDETIX.Envelope_Y7", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Dynamic })]
        [MappingRegisterDependency("Envelope.Y7", new ItemProperty[] { ItemProperty.Value })]
        public double MapEnvelopeY75()
        {/* default LeLoc method code */
            return ToDouble(Register.Get("Envelope.Y7"));
        }
        /// <summary>
        /// LeLoc mapping for the parameter: SOLDETIX.Envelope_Y8
        /// </summary>
        /// <returns>The value to be mapped to: Dynamic</returns>

        [ParameterMapping("SOLDETIX.Envelope_Y8", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Dynamic })]
        [MappingRegisterDependency("Envelope.Y8", new ItemProperty[] { ItemProperty.Value })]
        public double MapEnvelopeY85()
        {/* default LeLoc method code */
            return ToDouble(Register.Get("Envelope.Y8"));
        }
        /// <summary>
        /// LeLoc mapping for the parameter: SOLDETIX.Envelope_Y9
        /// </summary>
        /// <returns>The value to be mapped to: Dynamic</returns>

        [ParameterMapping("SOLDETIX.Envelope_Y9", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Dynamic })]
        [MappingRegisterDependency("Envelope.Y9", new ItemProperty[] { ItemProperty.Value })]
        public double MapEnvelopeY95()
        {/* default LeLoc method code */
            // This is the last Envelope point; each of X1 to X9 and Y1 to Y9 has its own method.
            return ToDouble(Register.Get("Envelope.Y9"));
        }
        /// <summary>
        /// LeLoc mapping for the parameter: SOLDETIX.PowerModuleTemp
        /// </summary>
        /// <returns>The value to be mapped to: Dynamic</returns>

        [ParameterMapping("SOLDETIX.PowerModuleTemp", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Dynamic })]
        [MappingRegisterDependency("HW_Status.TempPwrMod", new ItemProperty[] { ItemProperty.Value })]
        public double MapPowerModuleTemp()
        {/* default LeLoc method code */
            return ToDouble(Register.Get("HW_Status.TempPwrMod"));
        }
        /// <summary>
        /// LeLoc mapping for the parameter: SOLDETIX.ColdPlateTemp
        /// </summary>
        /// <returns>The value to be mapped to: Dynamic</returns>

        [ParameterMapping("SOLDETIX.ColdPlateTemp", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Dynamic })]
        [MappingRegisterDependency("HW_Status.TempColdPlt", new ItemProperty[] { ItemProperty.Value })]
        public double MapColdPlateTemp()
        {/* default LeLoc method code */
            return ToDouble(Register.Get("HW_Status.TempColdPlt"));
        }

		/// <summary>
        /// Direct mapping for the parameter: SOLDETIX.ComprSerial
        /// </summary>
        /// <returns>The value to be mapped to: Dynamic</returns>
		
        [ParameterMapping("SOLDETIX.ComprSerial", MappingAttrFlags.Direct, null, new ItemProperty[] { ItemProperty.Text, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DisplayFormat, ItemProperty.Description })]
		[MappingHelperMethodDependency("MapParameterValueTextDirect")]
		[MappingRegisterDependency("CompInfo.Product_SN", new ItemProperty[] { ItemProperty.Value })]
        public string MapComprSerialDirect()
        {
				// The Direct variant feeds the register text through MapParameterValueTextDirect;
				// the attribute flags this mapping as Direct and lists that helper as a
				// dependency, so the two must change together.
				return ToStr(MapParameterValueTextDirect(Register.GetAsString("CompInfo.Product_SN")));
        }
		/// <summary>
        /// Direct mapping for the parameter: SOLDETIX.ModuleSerial
        /// </summary>
        /// <returns>The value to be mapped to: Dynamic</returns>
		
        [ParameterMapping("SOLDETIX.ModuleSerial", MappingAttrFlags.Direct, null, new ItemProperty[] { ItemProperty.Text, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DisplayFormat, ItemProperty.Description })]
		[MappingHelperMethodDependency("MapParameterValueTextDirect")]
		[MappingRegisterDependency("VerInfoHW.LFC_SN", new ItemProperty[] { ItemProperty.Value })]
        public string MapModuleSerialDirect()
        {
				return ToStr(MapParameterValueTextDirect(Register.GetAsString("VerInfoHW.LFC_SN")));
        }
		/// <summary>
        /// Direct mapping for the parameter: SOLDETIX.CondTemp
        /// </summary>
        /// <returns>The value to be mapped to: Dynamic</returns>
		
        [ParameterMapping("SOLDETIX.CondTemp", MappingAttrFlags.Direct, null, new ItemProperty[] { ItemProperty.Text, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DisplayFormat, ItemProperty.Description })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("CompStatus.SatTempDis", new ItemProperty[] { ItemProperty.Value })]
        public double MapCondTempDirect()
        {
				// The Direct numeric variant goes through MapParameterValueNumericDirect; the
				// helper named in the MappingHelperMethodDependency attribute must match the one
				// called here.
				return ToDouble(MapParameterValueNumericDirect(Register.Get("CompStatus.SatTempDis")));
        }
		/// <summary>
        /// Direct mapping for the parameter: SOLDETIX.EvapTemp
        /// </summary>
        /// <returns>The value to be mapped to: Dynamic</returns>
		
        [ParameterMapping("SOLDETIX.EvapTemp", MappingAttrFlags.Direct, null, new ItemProperty[] { ItemProperty.Text, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DisplayFormat, ItemProperty.Description })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("CompStatus.SatTempSuc", new ItemProperty[] { ItemProperty.Value })]
        public double MapEvapTempDirect()
        {
				return ToDouble(MapParameterValueNumericDirect(Register.Get("CompStatus.SatTempSuc")));
        }
		/// <summary>
        /// Direct mapping for the parameter: SOLDETIX.OilDiscGasTemp
        /// </summary>
        /// <returns>The value to be mapped to: Dynamic</returns>
		
        [ParameterMapping("SOLDETIX.OilDiscGasTemp", MappingAttrFlags.Direct, null, new ItemProperty[] { ItemProperty.Text, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DisplayFormat, ItemProperty.Description })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("CompStatus.TempOil", new ItemProperty[] { ItemProperty.Value })]
        public double MapOilDiscGasTempDirect()
        {
				return ToDouble(MapParameterValueNumericDirect(Register.Get("CompStatus.TempOil")));
        }
		/// <summary>
        /// Direct mapping for the parameter: SOLDETIX.DischargePressure
        /// </summary>
        /// <returns>The value to be mapped to: Dynamic</returns>
		
        [ParameterMapping("SOLDETIX.DischargePressure", MappingAttrFlags.Direct, null, new ItemProperty[] { ItemProperty.Text, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DisplayFormat, ItemProperty.Description })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("CompStatus.PressDisc", new ItemProperty[] { ItemProperty.Value })]
        public double MapDischargePressureDirect()
        {
				return ToDouble(MapParameterValueNumericDirect(Register.Get("CompStatus.PressDisc")));
        }
		/// <summary>
        /// Direct mapping for the parameter: SOLDETIX.SuctionPressure
        /// </summary>
        /// <returns>The value to be mapped to: Dynamic</returns>
		
        [ParameterMapping("SOLDETIX.SuctionPressure", MappingAttrFlags.Direct, null, new ItemProperty[] { ItemProperty.Text, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DisplayFormat, ItemProperty.Description })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("CompStatus.PressSuc", new ItemProperty[] { ItemProperty.Value })]
        public double MapSuctionPressureDirect()
        {
				return ToDouble(MapParameterValueNumericDirect(Register.Get("CompStatus.PressSuc")));
        }
		/// <summary>
        /// Direct mapping for the parameter: SOLDETIX.ComprRunTime
        /// </summary>
        /// <returns>The value to be mapped to: Dynamic</returns>
		
        [ParameterMapping("SOLDETIX.ComprRunTime", MappingAttrFlags.Direct, null, new ItemProperty[] { ItemProperty.Text, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DisplayFormat, ItemProperty.Description })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("OperatioData.MotorOprHrs", new ItemProperty[] { ItemProperty.Value })]
        public double MapComprRunTimeDirect()
        {
				return ToDouble(MapParameterValueNumericDirect(Register.Get("OperatioData.MotorOprHrs")));
        }
		/// <summary>
        /// Direct mapping for the parameter: SOLDETIX.ModuleOperateTime
        /// </summary>
        /// <returns>The value to be mapped to: Dynamic</returns>
		
        [ParameterMapping("SOLDETIX.ModuleOperateTime", MappingAttrFlags.Direct, null, new ItemProperty[] { ItemProperty.Text, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DisplayFormat, ItemProperty.Description })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("OperatioData.FC_OprHrs", new ItemProperty[] { ItemProperty.Value })]
        public double MapModuleOperateTimeDirect()
        {
				return ToDouble(MapParameterValueNumericDirect(Register.Get("OperatioData.FC_OprHrs")));
        }
		/// <summary>
        /// Direct mapping for the parameter: SOLDETIX.ComprStartCounts
        /// </summary>
        /// <returns>The value to be mapped to: Dynamic</returns>
		
        [ParameterMapping("SOLDETIX.ComprStartCounts", MappingAttrFlags.Direct, null, new ItemProperty[] { ItemProperty.Text, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DisplayFormat, ItemProperty.Description })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("OperatioData.NoOfStarts", new ItemProperty[] { ItemProperty.Value })]
        public double MapComprStartCountsDirect()
        {
				return ToDouble(MapParameterValueNumericDirect(Register.Get("OperatioData.NoOfStarts")));
        }
		/// <summary>
        /// Direct mapping for the parameter: SOLDETIX.ModulePowerUps
        /// </summary>
        /// <returns>The value to be mapped to: Dynamic</returns>
		
        [ParameterMapping("SOLDETIX.ModulePowerUps", MappingAttrFlags.Direct, null, new ItemProperty[] { ItemProperty.Text, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DisplayFormat, ItemProperty.Description })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("OperatioData.NoOfPwrUp", new ItemProperty[] { ItemProperty.Value })]
        public double MapModulePowerUpsDirect()
        {
				return ToDouble(MapParameterValueNumericDirect(Register.Get("OperatioData.NoOfPwrUp")));
        }
		/// <summary>
        /// Direct mapping for the parameter: SOLDETIX.FirmwareVersion
        /// </summary>
        /// <returns>The value to be mapped to: Dynamic</returns>
		
        [ParameterMapping("SOLDETIX.FirmwareVersion", MappingAttrFlags.Direct, null, new ItemProperty[] { ItemProperty.Text, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DisplayFormat, ItemProperty.Description })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("VerInfoSW.SW_Version", new ItemProperty[] { ItemProperty.Value })]
        public double MapFirmwareVersionDirect()
        {
				return ToDouble(MapParameterValueNumericDirect(Register.Get("VerInfoSW.SW_Version")));
        }
		/// <summary>
        /// Direct mapping for the parameter: SOLDETIX.MotorTemp
        /// </summary>
        /// <returns>The value to be mapped to: Dynamic</returns>
		
        [ParameterMapping("SOLDETIX.MotorTemp", MappingAttrFlags.Direct, null, new ItemProperty[] { ItemProperty.Text, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DisplayFormat, ItemProperty.Description })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("MotorStatus.TempMotor", new ItemProperty[] { ItemProperty.Value })]
        public double MapMotorTempDirect()
        {
				return ToDouble(MapParameterValueNumericDirect(Register.Get("MotorStatus.TempMotor")));
        }
		/// <summary>
        /// Direct mapping for the parameter: SOLDETIX.MotorPower
        /// </summary>
        /// <returns>The value to be mapped to: Dynamic</returns>
		
        [ParameterMapping("SOLDETIX.MotorPower", MappingAttrFlags.Direct, null, new ItemProperty[] { ItemProperty.Text, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DisplayFormat, ItemProperty.Description })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("FC_Status.OutputPower", new ItemProperty[] { ItemProperty.Value })]
        public double MapMotorPowerDirect()
        {
				return ToDouble(MapParameterValueNumericDirect(Register.Get("FC_Status.OutputPower")));
        }
		/// <summary>
        /// Direct mapping for the parameter: SOLDETIX.CompressorSpeed
        /// </summary>
        /// <returns>The value to be mapped to: Dynamic</returns>
		
        [ParameterMapping("SOLDETIX.CompressorSpeed", MappingAttrFlags.Direct, null, new ItemProperty[] { ItemProperty.Text, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DisplayFormat, ItemProperty.Description })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("ApplStatus.MotorSpeed", new ItemProperty[] { ItemProperty.Value })]
        public double MapCompressorSpeedDirect()
        {
				return ToDouble(MapParameterValueNumericDirect(Register.Get("ApplStatus.MotorSpeed")));
        }
		/// <summary>
        /// Direct mapping for the parameter: SOLDETIX.Envelope_X1
        /// </summary>
        /// <returns>The value to be mapped to: Dynamic</returns>
		
        [ParameterMapping("SOLDETIX.Envelope_X1", MappingAttrFlags.Direct, null, new ItemProperty[] { ItemProperty.Text, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DisplayFormat, ItemProperty.Description })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Envelope.X1", new ItemProperty[] { ItemProperty.Value })]
        public double MapEnvelopeX1Direct()
        {
				// The register key and the parameter name must use the same index; a mismatch here
				// would pair one envelope point's register with another point's parameter.
				return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X1")));
        }
		/// <summary>
        /// Direct mapping for the parameter: SOLDETIX.Envelope_X2
        /// </summary>
        /// <returns>The value to be mapped to: Dynamic</returns>
		
        [ParameterMapping("SOLDETIX.Envelope_X2", MappingAttrFlags.Direct, null, new ItemProperty[] { ItemProperty.Text, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DisplayFormat, ItemProperty.Description })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Envelope.X2", new ItemProperty[] { ItemProperty.Value })]
        public double MapEnvelopeX2Direct()
        {
				return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X2")));
        }
		/// <summary>
        /// Direct mapping for the parameter: SOLDETIX.Envelope_X3
        /// </summary>
        /// <returns>The value to be mapped to: Dynamic</returns>
		
        [ParameterMapping("SOLDETIX.Envelope_X3", MappingAttrFlags.Direct, null, new ItemProperty[] { ItemProperty.Text, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DisplayFormat, ItemProperty.Description })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Envelope.X3", new ItemProperty[] { ItemProperty.Value })]
        public double MapEnvelopeX3Direct()
        {
				return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X3")));
        }
		/// <summary>
        /// Direct mapping for the parameter: SOLDETIX.Envelope_X4
        /// </summary>
        /// <returns>The value to be mapped to: Dynamic</returns>
		
        [ParameterMapping("SOLDETIX.Envelope_X4", MappingAttrFlags.Direct, null, new ItemProperty[] { ItemProperty.Text, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DisplayFormat, ItemProperty.Description })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Envelope.X4", new ItemProperty[] { ItemProperty.Value })]
        public double MapEnvelopeX4Direct()
        {
				return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X4")));
        }
		/// <summary>
        /// Direct mapping for the parameter: SOLDETIX.Envelope_X5
        /// </summary>
        /// <returns>The value to be mapped to: Dynamic</returns>
		
        [ParameterMapping("SOLDETIX.Envelope_X5", MappingAttrFlags.Direct, null, new ItemProperty[] { ItemProperty.Text, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DisplayFormat, ItemProperty.Description })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Envelope.X5", new ItemProperty[] { ItemProperty.Value })]
        public double MapEnvelopeX5Direct()
        {
				return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X5")));
        }
		/// <summary>
        /// Direct mapping for the parameter: SOLDETIX.Envelope_X6
        /// </summary>
        /// <returns>The value to be mapped to: Dynamic</returns>
		
        [ParameterMapping("SOLDETIX.Envelope_X6", MappingAttrFlags.Direct, null, new ItemProperty[] { ItemProperty.Text, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DisplayFormat, ItemProperty.Description })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Envelope.X6", new ItemProperty[] { ItemProperty.Value })]
        public double MapEnvelopeX6Direct()
        {
				return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X6")));
        }
		/// <summary>
        /// Direct mapping for the parameter: SOLDETIX.Envelope_X7
        /// </summary>
        /// <returns>The value to be mapped to: Dynamic</returns>
		
        [ParameterMapping("SOLDETIX.Envelope_X7", MappingAttrFlags.Direct, null, new ItemProperty[] { ItemProperty.Text, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DisplayFormat, ItemProperty.Description })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Envelope.X7", new ItemProperty[] { ItemProperty.Value })]
        public double MapEnvelopeX7Direct()
        {
				return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X7")));
        }
		/// <summary>
        /// Direct mapping for the parameter: SOLDETIX.Envelope_X8
        /// </summary>
        /// <returns>The value to be mapped to: Dynamic</returns>
		
        [ParameterMapping("SOLDETIX.Envelope_X8", MappingAttrFlags.Direct, null, new ItemProperty[] { ItemProperty.Text, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DisplayFormat, ItemProperty.Description })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Envelope.X8", new ItemProperty[] { ItemProperty.Value })]
        public double MapEnvelopeX8Direct()
        {
				return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X8")));
        }
		/// <summary>
        /// Direct mapping for the parameter: SOLDETIX.Envelope_X9
        /// </summary>
        /// <returns>The value to be mapped to: Dynamic</returns>
		
        [ParameterMapping("SOLDETIX.Envelope_X9", MappingAttrFlags.Direct, null, new ItemProperty[] { ItemProperty.Text, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DisplayFormat, ItemProperty.Description })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Envelope.X9", new ItemProperty[] { ItemProperty.Value })]
        public double MapEnvelopeX9Direct()
        {
				return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X9")));
        }
		/// <summary>
        /// Direct mapping for the parameter: SOLDETIX.Envelope_Y1
        /// </summary>
        /// <returns>The value to be mapped to: Dynamic</returns>
		
        [ParameterMapping("SOLDETIX.Envelope_Y1", MappingAttrFlags.Direct, null, new ItemProperty[] { ItemProperty.Text, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DisplayFormat, ItemProperty.Description })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Envelope.Y1", new ItemProperty[] { ItemProperty.Value })]
        public double MapEnvelopeY1Direct()
        {
				return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y1")));
        }
		/// <summary>
        /// Direct mapping for the parameter: SOLDETIX.Envelope_Y2
        /// </summary>
        /// <returns>The value to be mapped to: Dynamic</returns>
		
        [ParameterMapping("SOLDETIX.Envelope_Y2", MappingAttrFlags.Direct, null, new ItemProperty[] { ItemProperty.Text, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DisplayFormat, ItemProperty.Description })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Envelope.Y2", new ItemProperty[] { ItemProperty.Value })]
        public double MapEnvelopeY2Direct()
        {
				return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y2")));
        }
		/// <summary>
        /// Direct mapping for the parameter: SOLDETIX.Envelope_Y3
        /// </summary>
        /// <returns>The value to be mapped to: Dynamic</returns>
		
        [ParameterMapping("SOLDETIX.Envelope_Y3", MappingAttrFlags.Direct, null, new ItemProperty[] { ItemProperty.Text, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DisplayFormat, ItemProperty.Description })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Envelope.Y3", new ItemProperty[] { ItemProperty.Value })]
        public double MapEnvelopeY3Direct()
        {
				return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y3")));
        }
		/// <summary>
        /// Direct mapping for the parameter: SOLDETIX.Envelope_Y4
        /// </summary>
        /// <returns>The value to be mapped to: Dynamic</returns>
		
        [ParameterMapping("SOLDETIX.Envelope_Y4", MappingAttrFlags.Direct, null, new ItemProperty[] { ItemProperty.Text, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DisplayFormat, ItemProperty.Description })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Envelope.Y4", new ItemProperty[] { ItemProperty.Value })]
        public double MapEnvelopeY4Direct()
        {
				return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y4")));
        }
		/// <summary>
        /// Direct mapping for the parameter: SOLDETIX.Envelope_Y5
        /// </summary>
        /// <returns>The value to be mapped to: Dynamic</returns>
		
        [ParameterMapping("SOLDETIX.Envelope_Y5", MappingAttrFlags.Direct, null, new ItemProperty[] { ItemProperty.Text, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DisplayFormat, ItemProperty.Description })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Envelope.Y5", new ItemProperty[] { ItemProperty.Value })]
        public double MapEnvelopeY5Direct()
        {
				return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y5")));
        }
		/// <summary>
        /// Direct mapping for the parameter: SOLDETIX.Envelope_Y6
        /// </summary>
        /// <returns>The value to be mapped to: Dynamic</returns>
		
        [ParameterMapping("SOLDETIX.Envelope_Y6", MappingAttrFlags.Direct, null, new ItemProperty[] { ItemProperty.Text, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DisplayFormat, ItemProperty.Description })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Envelope.Y6", new ItemProperty[] { ItemProperty.Value })]
        public double MapEnvelopeY6Direct()
        {
				return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y6")));
        }
		/// <summary>
        /// Direct mapping for the parameter: SOLDETIX.Envelope_Y7
        /// </summary>
        /// <returns>The value to be mapped to: Dynamic</returns>
		
        [ParameterMapping("SOLDETIX.Envelope_Y7", MappingAttrFlags.Direct, null, new ItemProperty[] { ItemProperty.Text, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DisplayFormat, ItemProperty.Description })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Envelope.Y7", new ItemProperty[] { ItemProperty.Value })]
        public double MapEnvelopeY7Direct()
        {
				return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y7")));
        }
		/// <summary>
        /// Direct mapping for the parameter: SOLDETIX.Envelope_Y8
        /// </summary>
        /// <returns>The value to be mapped to: Dynamic</returns>
		
        [ParameterMapping("SOLDETIX.Envelope_Y8", MappingAttrFlags.Direct, null, new ItemProperty[] { ItemProperty.Text, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DisplayFormat, ItemProperty.Description })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Envelope.Y8", new ItemProperty[] { ItemProperty.Value })]
        public double MapEnvelopeY8Direct()
        {
				return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y8")));
        }
		/// <summary>
        /// Direct mapping for the parameter: SOLDETIX.Envelope_Y9
        /// </summary>
        /// <returns>The value to be mapped to: Dynamic</returns>
		
        [ParameterMapping("SOLDETIX.Envelope_Y9", MappingAttrFlags.Direct, null, new ItemProperty[] { ItemProperty.Text, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DisplayFormat, ItemProperty.Description })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Envelope.Y9", new ItemProperty[] { ItemProperty.Value })]
        public double MapEnvelopeY9Direct()
        {
				return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y9")));
        }
		/// <summary>
        /// Direct mapping for the parameter: SOLDETIX.PowerModuleTemp
        /// </summary>
        /// <returns>The value to be mapped to: Dynamic</returns>
		
        [ParameterMapping("SOLDETIX.PowerModuleTemp", MappingAttrFlags.Direct, null, new ItemProperty[] { ItemProperty.Text, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DisplayFormat, ItemProperty.Description })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("HW_Status.TempPwrMod", new ItemProperty[] { ItemProperty.Value })]
        public double MapPowerModuleTempDirect()
        {
				return ToDouble(MapParameterValueNumericDirect(Register.Get("HW_Status.TempPwrMod")));
        }
		/// <summary>
        /// Direct mapping for the parameter: SOLDETIX.ColdPlateTemp
        /// </summary>
        /// <returns>The value to be mapped to: Dynamic</returns>
		
        [ParameterMapping("SOLDETIX.ColdPlateTemp", MappingAttrFlags.Direct, null, new ItemProperty[] { ItemProperty.Text, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DisplayFormat, ItemProperty.Description })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("HW_Status.TempColdPlt", new ItemProperty[] { ItemProperty.Value })]
        public double MapColdPlateTempDirect()
        {
				return ToDouble(MapParameterValueNumericDirect(Register.Get("HW_Status.TempColdPlt")));
        }

		/// <summary>
        /// LeLoc mapping for the parameter: SOLDETIX.ComprStatus
        /// </summary>
        /// <returns>The value to be mapped to: Dynamic</returns>

        [ParameterMapping("SOLDETIX.ComprStatus", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Dynamic })]
        [MappingParameterDependency("_INT_CompressorStatus", new ItemProperty[] { ItemProperty.Value })]
        public double MapComprStatus()
        {/* default LeLoc method code */
            // This one reads another parameter instead of a register, so its dependency is
            // declared with MappingParameterDependency, not MappingRegisterDependency.
            return ToDouble(Parameter.Get("_INT_CompressorStatus"));
        }

		/// <summary>
        /// LeLoc mapping for the parameter: SOLDETIX.ComprType
        /// </summary>
        /// <returns>The value to be mapped to: Dynamic</returns>

        [ParameterMapping("SOLDETIX.ComprType", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Dynamic })]
        [MappingRegisterDependency("CompInfo.CompName", new ItemProperty[] { ItemProperty.Value })]
        public string MapComprType()
        {/* default LeLoc method code */
            // This is text read straight from the register, with no Direct variant and no mapping
            // back to the register.
            return ToStr(Register.GetAsString("CompInfo.CompName"));
        }

		/// <summary>
        /// LeLoc mapping for the parameter: SOLDETIX.RefrType
        /// </summary>
        /// <returns>The value to be mapped to: Dynamic</returns>

        [ParameterMapping("SOLDETIX.RefrType", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Dynamic })]
        [MappingParameterDependency("LFC100.CompConfig.Refrigerant", new ItemProperty[] { ItemProperty.Dynamic })]
        public string MapRefrigerantType()
        {/* default LeLoc method code */
            // The value is the toggle text of another parameter, not its raw value; that is why
            // the dependency attribute names ItemProperty.Dynamic and not Value.
            return ToStr(Parameter.GetToggleText("LFC100.CompConfig.Refrigerant"));
        }

		#region *** Register mappings from LeLoc ***

        /// <summary>
        /// Direct mapping for the register: CompInfo.Product_SN
        /// </summary>
        /// <returns>The value to be mapped to: Dynamic</returns>
		[RegisterMapping("CompInfo.Product_SN", MappingAttrFlags.Direct)]
		[MappingHelperMethodDependency("MapRegisterValueTextDirect")]
		[MappingParameterDependency("SOLDETIX.ComprSerial", new ItemProperty[] { ItemProperty.Value })]
        public string ToRegisterComprSerial()
        {
				// This is the reverse direction: the parameter text is written back to the
				// register through MapRegisterValueTextDirect. The parameter named here must match
				// the MappingParameterDependency attribute.
				return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("SOLDETIX.ComprSerial")));
        }

		/// <summary>
        /// Direct mapping for the register: VerInfoHW.LFC_SN
        /// </summary>
        /// <returns>The value to be mapped to: Dynamic</returns>
		[RegisterMapping("VerInfoHW.LFC_SN", MappingAttrFlags.Direct)]
		[MappingHelperMethodDependency("MapRegisterValueTextDirect")]
		[MappingParameterDependency("SOLDETIX.ModuleSerial", new ItemProperty[] { ItemProperty.Value })]
        public string ToRegisterModuleSerial()
        {
				return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("SOLDETIX.ModuleSerial")));
        }

		/// <summary>
        /// Direct mapping for the register: CompStatus.SatTempDis
        /// </summary>
        /// <returns>The value to be mapped to: Dynamic</returns>
		[RegisterMapping("CompStatus.SatTempDis", MappingAttrFlags.Direct)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("SOLDETIX.CondTemp", new ItemProperty[] { ItemProperty.Value })]
        public double ToRegisterCondTemp()
        {
				// The numeric write-back passes the parameter's display format along with its
				// value. Both calls must name the same parameter, or a value would be formatted by
				// another parameter's rules.
				return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.CondTemp"),Parameter.DisplayFormat("SOLDETIX.CondTemp")));
        }

		/// <summary>
        /// Direct mapping for the register: CompStatus.SatTempSuc
        /// </summary>
        /// <returns>The value to be mapped to: Dynamic</returns>
		[RegisterMapping("CompStatus.SatTempSuc", MappingAttrFlags.Direct)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("SOLDETIX.EvapTemp", new ItemProperty[] { ItemProperty.Value })]
        public double ToRegisterEvapTemp()
        {
				return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.EvapTemp"),Parameter.DisplayFormat("SOLDETIX.EvapTemp")));
        }

		/// <summary>
        /// Direct mapping for the register: CompStatus.TempOil
        /// </summary>
        /// <returns>The value to be mapped to: Dynamic</returns>
		[RegisterMapping("CompStatus.TempOil", MappingAttrFlags.Direct)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("SOLDETIX.OilDiscGasTemp", new ItemProperty[] { ItemProperty.Value })]
        public double ToRegisterOilDiscGasTemp()
        {
				return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.OilDiscGasTemp"),Parameter.DisplayFormat("SOLDETIX.OilDiscGasTemp")));
        }

		/// <summary>
        /// Direct mapping for the register: CompStatus.PressDisc
        /// </summary>
        /// <returns>The value to be mapped to: Dynamic</returns>
		[RegisterMapping("CompStatus.PressDisc", MappingAttrFlags.Direct)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("SOLDETIX.DischargePressure", new ItemProperty[] { ItemProperty.Value })]
        public double ToRegisterDischargePressure()
        {
				return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.DischargePressure"),Parameter.DisplayFormat("SOLDETIX.DischargePressure")));
        }

		/// <summary>
        /// Direct mapping for the register: CompStatus.PressSuc
        /// </summary>
        /// <returns>The value to be mapped to: Dynamic</returns>
		[RegisterMapping("CompStatus.PressSuc", MappingAttrFlags.Direct)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("SOLDETIX.SuctionPressure", new ItemProperty[] { ItemProperty.Value })]
        public double ToRegisterSuctionPressure()
        {
				return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.SuctionPressure"),Parameter.DisplayFormat("SOLDETIX.SuctionPressure")));
        }

		/// <summary>
        /// Direct mapping for the register: OperatioData.MotorOprHrs
        /// </summary>
        /// <returns>The value to be mapped to: Dynamic</returns>
		[RegisterMapping("OperatioData.MotorOprHrs", MappingAttrFlags.Direct)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("SOLDETIX.ComprRunTime", new ItemProperty[] { ItemProperty.Value })]
        public double ToRegisterComprRunTime()
        {
				// Same rule for this write-back: the parameter named in both arguments and in the
				// dependency attribute must be the same.
				return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.ComprRunTime"),Parameter.DisplayFormat("SOLDETIX.ComprRunTime")));
        }

		/// <summary>
        /// Direct mapping for the register: OperatioData.FC_OprHrs
        /// </summary>
        /// <returns>The value to be mapped to: Dynamic</returns>
		[RegisterMapping("OperatioData.FC_OprHrs", MappingAttrFlags.Direct)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("SOLDETIX.ModuleOperateTime", new ItemProperty[] { ItemProperty.Value })]
        public double ToRegisterModuleOperateTime()
        {
				return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.ModuleOperateTime"),Parameter.DisplayFormat("SOLDETIX.ModuleOperateTime")));
        }

		/// <summary>
        /// Direct mapping for the register: OperatioData.NoOfStarts
        /// </summary>
        /// <returns>The value to be mapped to: Dynamic</returns>
		[RegisterMapping("OperatioData.NoOfStarts", MappingAttrFlags.Direct)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("SOLDETIX.ComprStartCounts", new ItemProperty[] { ItemProperty.Value })]
        public double ToRegisterComprStartCounts()
        {
				return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.ComprStartCounts"),Parameter.DisplayFormat("SOLDETIX.ComprStartCounts")));
        }

		/// <summary>
        /// Direct mapping for the register: OperatioData.NoOfPwrUp
        /// </summary>
        /// <returns>The value to be mapped to: Dynamic</returns>
		[RegisterMapping("OperatioData.NoOfPwrUp", MappingAttrFlags.Direct)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("SOLDETIX.ModulePowerUps", new ItemProperty[] { ItemProperty.Value })]
        public double ToRegisterModulePowerUps()
        {
				return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.ModulePowerUps"),Parameter.DisplayFormat("SOLDETIX.ModulePowerUps")));
        }

		/// <summary>
        /// Direct mapping for the register: VerInfoSW.SW_Version
        /// </summary>
        /// <returns>The value to be mapped to: Dynamic</returns>
		[RegisterMapping("VerInfoSW.SW_Version", MappingAttrFlags.Direct)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("SOLDETIX.FirmwareVersion", new ItemProperty[] { ItemProperty.Value })]
        public double ToRegisterFirmwareVersion()
        {
				return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.FirmwareVersion"),Parameter.DisplayFormat("SOLDETIX.FirmwareVersion")));
        }

		/// <summary>
        /// Direct mapping for the register: MotorStatus.TempMotor
        /// </summary>
        /// <returns>The value to be mapped to: Dynamic</returns>
		[RegisterMapping("MotorStatus.TempMotor", MappingAttrFlags.Direct)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("SOLDETIX.MotorTemp", new ItemProperty[] { ItemProperty.Value })]
        public double ToRegisterMotorTemp()
        {
				return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.MotorTemp"),Parameter.DisplayFormat("SOLDETIX.MotorTemp")));
        }

		/// <summary>
        /// Direct mapping for the register: FC_Status.OutputPower
        /// </summary>
        /// <returns>The value to be mapped to: Dynamic</returns>
		[RegisterMapping("FC_Status.OutputPower", MappingAttrFlags.Direct)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("SOLDETIX.MotorPower", new ItemProperty[] { ItemProperty.Value })]
        public double ToRegisterMotorPower()
        {
				return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.MotorPower"),Parameter.DisplayFormat("SOLDETIX.MotorPower")));
        }

		/// <summary>
        /// Direct mapping for the register: ApplStatus.MotorSpeed
        /// </summary>
        /// <returns>The value to be mapped to: Dynamic</returns>
		[RegisterMapping("ApplStatus.MotorSpeed", MappingAttrFlags.Direct)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("SOLDETIX.CompressorSpeed", new ItemProperty[] { ItemProperty.Value })]
        public double ToRegisterCompressorSpeed()
        {
				return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.CompressorSpeed"),Parameter.DisplayFormat("SOLDETIX.CompressorSpeed")));
        }

		/// <summary>
        /// Direct mapping for the register: Envelope.X1
        /// </summary>
        /// <returns>The value to be mapped to: Dynamic</returns>
		[RegisterMapping("Envelope.X1", MappingAttrFlags.Direct)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("SOLDETIX.Envelope_X1", new ItemProperty[] { ItemProperty.Value })]
        public double ToRegisterEnvelopeX1()
        {
				// Each envelope write-back must name the same point in the register attribute, the
				// parameter attribute, and both arguments.
				return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_X1"),Parameter.DisplayFormat("SOLDETIX.Envelope_X1")));
        }

		/// <summary>
        /// Direct mapping for the register: Envelope.X2
        /// </summary>
        /// <returns>The value to be mapped to: Dynamic</returns>
		[RegisterMapping("Envelope.X2", MappingAttrFlags.Direct)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("SOLDETIX.Envelope_X2", new ItemProperty[] { ItemProperty.Value })]
        public double ToRegisterEnvelopeX2()
        {
				return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_X2"),Parameter.DisplayFormat("SOLDETIX.Envelope_X2")));
        }

		/// <summary>
        /// Direct mapping for the register: Envelope.X3
        /// </summary>
        /// <returns>The value to be mapped to: Dynamic</returns>
		[RegisterMapping("Envelope.X3", MappingAttrFlags.Direct)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("SOLDETIX.Envelope_X3", new ItemProperty[] { ItemProperty.Value })]
        public double ToRegisterEnvelopeX3()
        {
				return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_X3"),Parameter.DisplayFormat("SOLDETIX.Envelope_X3")));
        }

		/// <summary>
        /// Direct mapping for the register: Envelope.X4
        /// </summary>
        /// <returns>The value to be mapped to: Dynamic</returns>
		[RegisterMapping("Envelope.X4", MappingAttrFlags.Direct)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("SOLDETIX.Envelope_X4", new ItemProperty[] { ItemProperty.Value })]
        public double ToRegisterEnvelopeX4()
        {
				return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_X4"),Parameter.DisplayFormat("SOLDETIX.Envelope_X4")));
        }

		/// <summary>
        /// Direct mapping for the register: Envelope.X5
        /// </summary>
        /// <returns>The value to be mapped to: Dynamic</returns>
		[RegisterMapping("Envelope.X5", MappingAttrFlags.Direct)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("SOLDETIX.Envelope_X5", new ItemProperty[] { ItemProperty.Value })]
        public double ToRegisterEnvelopeX5()
        {
				return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_X5"),Parameter.DisplayFormat("SOLDETIX.Envelope_X5")));
        }

		/// <summary>
        /// Direct mapping for the register: Envelope.X6
        /// </summary>
        /// <returns>The value to be mapped to: Dynamic</returns>
		[RegisterMapping("Envelope.X6", MappingAttrFlags.Direct)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("SOLDETIX.Envelope_X6", new ItemProperty[] { ItemProperty.Value })]
        public double ToRegisterEnvelopeX6()
        {
				return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_X6"),Parameter.DisplayFormat("SOLDETIX.Envelope_X6")));
        }

		/// <summary>
        /// Direct mapping for the register: Envelope.X7
        /// </summary>
        /// <returns>The value to be mapped to: Dynamic</returns>
		[RegisterMapping("Envelope.X7", MappingAttrFlags.Direct)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("SOLDETIX.Envelope_X7", new ItemProperty[] { ItemProperty.Value })]
        public double ToRegisterEnvelopeX7()
        {
				return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_X7"),Parameter.DisplayFormat("SOLDETIX.Envelope_X7")));
        }

		/// <summary>
        /// Direct mapping for the register: Envelope.X8
        /// </summary>
        /// <returns>The value to be mapped to: Dynamic</returns>
		[RegisterMapping("Envelope.X8", MappingAttrFlags.Direct)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("SOLDETIX.Envelope_X8", new ItemProperty[] { ItemProperty.Value })]
        public double ToRegisterEnvelopeX8()
        {
				return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_X8"),Parameter.DisplayFormat("SOLDETIX.Envelope_X8")));
        }

		/// <summary>
        /// Direct mapping for the register: Envelope.X9
        /// </summary>
        /// <returns>The value to be mapped to: Dynamic</returns>
		[RegisterMapping("Envelope.X9", MappingAttrFlags.Direct)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("SOLDETIX.Envelope_X9", new ItemProperty[] { ItemProperty.Value })]
        public double ToRegisterEnvelopeX9()
        {
				return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_X9"),Parameter.DisplayFormat("SOLDETIX.Envelope_X9")));
        }

		/// <summary>
        /// Direct mapping for the register: Envelope.Y1
        /// </summary>
        /// <returns>The value to be mapped to: Dynamic</returns>
		[RegisterMapping("Envelope.Y1", MappingAttrFlags.Direct)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("SOLDETIX.Envelope_Y1", new ItemProperty[] { ItemProperty.Value })]
        public double ToRegisterEnvelopeY1()
        {
				return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_Y1"),Parameter.DisplayFormat("SOLDETIX.Envelope_Y1")));
        }

		/// <summary>
        /// Direct mapping for the register: Envelope.Y2
        /// </summary>
        /// <returns>The value to be mapped to: Dynamic</returns>
		[RegisterMapping("Envelope.Y2", MappingAttrFlags.Direct)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("SOLDETIX.Envelope_Y2", new ItemProperty[] { ItemProperty.Value })]
        public double ToRegisterEnvelopeY2()
        {
				return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_Y2"),Parameter.DisplayFormat("SOLDETIX.Envelope_Y2")));
        }

		/// <summary>
        /// Direct mapping for the register: Envelope.Y3
        /// </summary>
        /// <returns>The value to be mapped to: Dynamic</returns>
		[RegisterMapping("Envelope.Y3", MappingAttrFlags.Direct)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("SOLDETIX.Envelope_Y3", new ItemProperty[] { ItemProperty.Value })]
        public double ToRegisterEnvelopeY3()
        {
				return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_Y3"),Parameter.DisplayFormat("SOLDETIX.Envelope_Y3")));
        }

		/// <summary>
        /// Direct mapping for the register: Envelope.Y4
        /// </summary>
        /// <returns>The value to be mapped to: Dynamic</returns>
		[RegisterMapping("Envelope.Y4", MappingAttrFlags.Direct)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("SOLDETIX.Envelope_Y4", new ItemProperty[] { ItemProperty.Value })]
        public double ToRegisterEnvelopeY4()
        {
				return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_Y4"),Parameter.DisplayFormat("SOLDETIX.Envelope_Y4")));
        }

		/// <summary>
        /// Direct mapping for the register: Envelope.Y5
        /// </summary>
        /// <returns>The value to be mapped to: Dynamic</returns>
		[RegisterMapping("Envelope.Y5", MappingAttrFlags.Direct)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("SOLDETIX.Envelope_Y5", new ItemProperty[] { ItemProperty.Value })]
        public double ToRegisterEnvelopeY5()
        {
				return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_Y5"),Parameter.DisplayFormat("SOLDETIX.Envelope_Y5")));
        }

		/// <summary>
        /// Direct mapping for the register: Envelope.Y6
        /// </summary>
        /// <returns>The value to be mapped to: Dynamic</returns>
		[RegisterMapping("Envelope.Y6", MappingAttrFlags.Direct)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("SOLDETIX.Envelope_Y6", new ItemProperty[] { ItemProperty.Value })]
        public double ToRegisterEnvelopeY6()
        {
				return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_Y6"),Parameter.DisplayFormat("SOLDETIX.Envelope_Y6")));
        }

		/// <summary>
        /// Direct mapping for the register: Envelope.Y7
        /// </summary>
        /// <returns>The value to be mapped to: Dynamic</returns>
		[RegisterMapping("Envelope.Y7", MappingAttrFlags.Direct)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("SOLDETIX.Envelope_Y7", new ItemProperty[] { ItemProperty.Value })]
        public double ToRegisterEnvelopeY7()
        {
				return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_Y7"),Parameter.DisplayFormat("SOLDETIX.Envelope_Y7")));
        }

		/// <summary>
        /// Direct mapping for the register: Envelope.Y8
        /// </summary>
        /// <returns>The value to be mapped to: Dynamic</returns>
		[RegisterMapping("Envelope.Y8", MappingAttrFlags.Direct)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("SOLDETIX.Envelope_Y8", new ItemProperty[] { ItemProperty.Value })]
        public double ToRegisterEnvelopeY8()
        {
				return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_Y8"),Parameter.DisplayFormat("SOLDETIX.Envelope_Y8")));
        }

		/// <summary>
        /// Direct mapping for the register: Envelope.Y9
        /// </summary>
        /// <returns>The value to be mapped to: Dynamic</returns>
		[RegisterMapping("Envelope.Y9", MappingAttrFlags.Direct)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("SOLDETIX.Envelope_Y9", new ItemProperty[] { ItemProperty.Value })]
        public double ToRegisterEnvelopeY9()
        {
				return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_Y9"),Parameter.DisplayFormat("SOLDETIX.Envelope_Y9")));
        }

		/// <summary>
        /// Direct mapping for the register: HW_Status.TempPwrMod
        /// </summary>
        /// <returns>The value to be mapped to: Dynamic</returns>
		[RegisterMapping("HW_Status.TempPwrMod", MappingAttrFlags.Direct)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("SOLDETIX.PowerModuleTemp", new ItemProperty[] { ItemProperty.Value })]
        public double ToRegisterPowerModuleTemp()
        {
				return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.PowerModuleTemp"),Parameter.DisplayFormat("SOLDETIX.PowerModuleTemp")));
        }

		/// <summary>
        /// Direct mapping for the register: HW_Status.TempColdPlt
        /// </summary>
        /// <returns>The value to be mapped to: Dynamic</returns>
		[RegisterMapping("HW_Status.TempColdPlt", MappingAttrFlags.Direct)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("SOLDETIX.ColdPlateTemp", new ItemProperty[] { ItemProperty.Value })]
        public double ToRegisterColdPlateTemp()
        {
				return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.ColdPlateTemp"),Parameter.DisplayFormat("SOLDETIX.ColdPlateTemp")));
        }

        #endregion
        #endregion
    #endregion
    }
    #endregion
}
