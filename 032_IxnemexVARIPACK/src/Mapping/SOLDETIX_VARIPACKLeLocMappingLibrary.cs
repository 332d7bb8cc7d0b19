using Ixnemex.Mapping.Mapping;
// using Ixnemex.Mapping.Mapping.MappingUtilities;
using Ixnemex.Mapping.Models;
using Ixnemex.Core.Mapping;
using static Ixnemex.Core.Mapping.ItemProperty;
// using Ixnemex.Mapping.SystemConfiguration;

namespace Ixnemex.VARIPACK.Mapping
{
    [MappingLibraryIdentity("2365766867673853a5de71089fb4bbb1dcf64cab", CodeGenTime.None, "SOLDETIX")]
    public partial class SOLDETIX_VARIPACKLeLocMappingLibrary : VARIPACK_MappingLibrary
    {
        /// <summary>
        /// Holds no state of its own. Every mapping reaches its data through the Parameter and
        /// Register members, which are not declared in this class, so the three services must be
        /// handed on to the base constructor unchanged.
        /// </summary>
        public SOLDETIX_VARIPACKLeLocMappingLibrary(IProperty property, IRegister register, IParameter parameter) : base(property, register, parameter)
        {
        }
        #region Conversion Methods
        /// <summary>
        /// Turns a flag into a number so a boolean source can feed a double mapping: true gives 1
        /// and false gives 0.
        /// </summary>
        private double ToDouble(bool value) => value ? 1 : 0;
        private double ToDouble(double value) => value;
        private string ToStr(bool value) => value ? "1" : "0";
        /// <summary>
        /// Passes text through unchanged, and null stays null; ComprTypeParameter and the
        /// refrigerant and firmware mappings rely on it to keep their uniform wrapper.
        /// </summary>
        private string ToStr(string value) => value;
        #endregion

        #region Parameter Mappings

        /// <summary>
        /// Read-only parameter mappings. Each one reads a single VariPack value and exposes it
        /// under a SOLDETIX name. The MappingParameterDependency attribute must name the same key that
        /// the body passes to Parameter.Get. If you change one without the other, the declared
        /// dependency no longer matches the value actually read.
        /// </summary>
        [ParameterMapping("SOLDETIX.CondTemp", READ)]
        [MappingParameterDependency("VariPack.1927", VALUE)]
        public double CondTempParameter() => ToDouble(Parameter.Get("VariPack.1927"));

        /// <summary>
        /// Same pattern as CondTemp: one VariPack key, with its value passed on as read.
        /// </summary>
        [ParameterMapping("SOLDETIX.EvapTemp", READ)]
        [MappingParameterDependency("VariPack.1926", VALUE)]
        public double EvapTempParameter() => ToDouble(Parameter.Get("VariPack.1926"));

        /// <summary>
        /// Exposes key 1920 without any scaling or range check, so a NaN read is passed on as NaN.
        /// </summary>
        [ParameterMapping("SOLDETIX.SuctionGasSuperheat", READ)]
        [MappingParameterDependency("VariPack.1920", VALUE)]
        public double SuctionGasSuperheatParameter() => ToDouble(Parameter.Get("VariPack.1920"));

        /// <summary>
        /// Divides the stored value by ten before exposing it, so a stored 235 is reported as 23.5
        /// and a stored -42 as -4.2. The register mappings for VariPack.406 further down apply no
        /// factor of their own, so a change to this divisor should be checked against them.
        /// </summary>
        [ParameterMapping("SOLDETIX.ColdPlateTemp", READ)]
        [MappingParameterDependency("VariPack.406", VALUE)]
        public double ColdPlateTempParameter() => ToDouble(Parameter.Get("VariPack.406") / 10.0);

        /// <summary>
        /// Uses the same divide-by-ten rule as ColdPlateTemp, so a stored 612 is reported as 61.2.
        /// </summary>
        [ParameterMapping("SOLDETIX.PowerModuleTemp", READ)]
        [MappingParameterDependency("VariPack.407", VALUE)]
        public double PowerModuleTempParameter() => ToDouble(Parameter.Get("VariPack.407") / 10.0);

        /// <summary>
        /// Reads key 1930 as it is; no unit conversion happens in this method.
        /// </summary>
        [ParameterMapping("SOLDETIX.DischargePressure", READ)]
        [MappingParameterDependency("VariPack.1930", VALUE)]
        public double DischargePressureParameter() => ToDouble(Parameter.Get("VariPack.1930"));

        /// <summary>
        /// Reads key 1929 as it is, so a change to its units has to happen where the value is
        /// stored.
        /// </summary>
        [ParameterMapping("SOLDETIX.SuctionPressure", READ)]
        [MappingParameterDependency("VariPack.1929", VALUE)]
        public double SuctionPressureParameter() => ToDouble(Parameter.Get("VariPack.1929"));

        /// <summary>
        /// Reads key 380 without scaling.
        /// </summary>
        [ParameterMapping("SOLDETIX.MotorPower", READ)]
        [MappingParameterDependency("VariPack.380", VALUE)]
        public double MotorPowerParameter() => ToDouble(Parameter.Get("VariPack.380"));

        /// <summary>
        /// Reads key 402 without scaling.
        /// </summary>
        [ParameterMapping("SOLDETIX.MotorCurrent", READ)]
        [MappingParameterDependency("VariPack.402", VALUE)]
        public double MotorCurrentParameter() => ToDouble(Parameter.Get("VariPack.402"));

        /// <summary>
        /// Reads key 405 without scaling.
        /// </summary>
        [ParameterMapping("SOLDETIX.MotorVoltage", READ)]
        [MappingParameterDependency("VariPack.405", VALUE)]
        public double MotorVoltageParameter() => ToDouble(Parameter.Get("VariPack.405"));

        /// <summary>
        /// Each fan has its own key, 42 for this one and 43 for the next, and the two are never
        /// combined.
        /// </summary>
        [ParameterMapping("SOLDETIX.Fan1Speed", READ)]
        [MappingParameterDependency("VariPack.42", VALUE)]
        public double Fan1SpeedParameter() => ToDouble(Parameter.Get("VariPack.42"));

        /// <summary>
        /// Reads key 43 for the second fan, with no link to Fan1Speed.
        /// </summary>
        [ParameterMapping("SOLDETIX.Fan2Speed", READ)]
        [MappingParameterDependency("VariPack.43", VALUE)]
        public double Fan2SpeedParameter() => ToDouble(Parameter.Get("VariPack.43"));

        /// <summary>
        /// Reads key 408 without scaling.
        /// </summary>
        [ParameterMapping("SOLDETIX.Frequency", READ)]
        [MappingParameterDependency("VariPack.408", VALUE)]
        public double FrequencyParameter() => ToDouble(Parameter.Get("VariPack.408"));

        /// <summary>
        /// Reads key 395 without scaling.
        /// </summary>
        [ParameterMapping("SOLDETIX.Capacity", READ)]
        [MappingParameterDependency("VariPack.395", VALUE)]
        public double CapacityParameter() => ToDouble(Parameter.Get("VariPack.395"));

        /// <summary>
        /// Reports the value of key 1406 as a double even if it holds a whole count.
        /// </summary>
        [ParameterMapping("SOLDETIX.ModulePowerUps", READ)]
        [MappingParameterDependency("VariPack.1406", VALUE)]
        public double ModulePowerUpsParameter() => ToDouble(Parameter.Get("VariPack.1406"));

        /// <summary>
        /// Uses GetAsString, not Get, because the value is text; ToStr then returns it unchanged.
        /// </summary>
        [ParameterMapping("SOLDETIX.RefrType", READ)]
        [MappingParameterDependency("VariPack.2063", VALUE)]
        public string RefrTypeParameter() => ToStr(Parameter.GetAsString("VariPack.2063"));

        /// <summary>
        /// Text mapping like RefrType, so the version is passed on exactly as the string that
        /// GetAsString returns.
        /// </summary>
        [ParameterMapping("SOLDETIX.FirmwareVersion", READ)]
        [MappingParameterDependency("VariPack.1061", VALUE)]
        public string FirmwareVersionParameter() => ToStr(Parameter.GetAsString("VariPack.1061"));
        
        /// <summary>
        /// Last numeric read mapping; it follows the CondTemp pattern with key 393.
        /// </summary>
        [ParameterMapping("SOLDETIX.CompressorSpeed", READ)]
        [MappingParameterDependency("VariPack.393", VALUE)]
        public double CompressorSpeedParameter() => ToDouble(Parameter.Get("VariPack.393"));

        #endregion

        #region Parameter Mappings From Registers

        /// <summary>
        /// The parameters below are filled from the device registers. Because of
        /// MappingAttrFlags.Direct together with the listed properties, the register's write
        /// permission, min, max, default, unit and display format are carried onto the SOLDETIX
        /// parameter, not just its value. Removing a property from this list stops it being copied.
        /// </summary>
        [ParameterMapping("SOLDETIX.CondTemp", MappingAttrFlags.Direct, null, WRITE, MIN, MAX, DEFAULT, UNIT, DISPLAY_FORMAT)]
        [MappingRegisterDependency("VariPack.1927", VALUE)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double CondTempFromRegister() => ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.1927")));

        /// <summary>
        /// Same shape as CondTempFromRegister. The register key in MappingRegisterDependency, the
        /// key passed to Register.Get, and the helper named in MappingHelperMethodDependency must
        /// all agree with the body.
        /// </summary>
        [ParameterMapping("SOLDETIX.EvapTemp", MappingAttrFlags.Direct, null, WRITE, MIN, MAX, DEFAULT, UNIT, DISPLAY_FORMAT)]
        [MappingRegisterDependency("VariPack.1926", VALUE)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double EvapTempFromRegister() => ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.1926")));

        /// <summary>
        /// Numeric register mapping for key 1920. The raw register value goes straight to the
        /// shared numeric helper.
        /// </summary>
        [ParameterMapping("SOLDETIX.SuctionGasSuperheat", MappingAttrFlags.Direct, null, WRITE, MIN, MAX, DEFAULT, UNIT, DISPLAY_FORMAT)]
        [MappingRegisterDependency("VariPack.1920", VALUE)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double SuctionGasSuperheatFromRegister() => ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.1920")));

        /// <summary>
        /// Passes register 406 to the helper with no divide-by-ten step in this method, unlike
        /// ColdPlateTempParameter.
        /// </summary>
        [ParameterMapping("SOLDETIX.ColdPlateTemp", MappingAttrFlags.Direct, null, WRITE, MIN, MAX, DEFAULT, UNIT, DISPLAY_FORMAT)]
        [MappingRegisterDependency("VariPack.406", VALUE)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double ColdPlateTempFromRegister() => ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.406")));

        /// <summary>
        /// Like ColdPlateTempFromRegister, register 407 reaches the helper without the factor of
        /// ten that PowerModuleTempParameter applies.
        /// </summary>
        [ParameterMapping("SOLDETIX.PowerModuleTemp", MappingAttrFlags.Direct, null, WRITE, MIN, MAX, DEFAULT, UNIT, DISPLAY_FORMAT)]
        [MappingRegisterDependency("VariPack.407", VALUE)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double PowerModuleTempFromRegister() => ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.407")));

        /// <summary>
        /// Numeric register mapping for key 1930 through MapParameterValueNumericDirect.
        /// </summary>
        [ParameterMapping("SOLDETIX.DischargePressure", MappingAttrFlags.Direct, null, WRITE, MIN, MAX, DEFAULT, UNIT, DISPLAY_FORMAT)]
        [MappingRegisterDependency("VariPack.1930", VALUE)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double DischargePressureFromRegister() => ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.1930")));

        /// <summary>
        /// Numeric register mapping for key 1929 through MapParameterValueNumericDirect.
        /// </summary>
        [ParameterMapping("SOLDETIX.SuctionPressure", MappingAttrFlags.Direct, null, WRITE, MIN, MAX, DEFAULT, UNIT, DISPLAY_FORMAT)]
        [MappingRegisterDependency("VariPack.1929", VALUE)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double SuctionPressureFromRegister() => ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.1929")));

        /// <summary>
        /// Numeric register mapping for key 380, with the same metadata properties listed as every
        /// other entry in this section.
        /// </summary>
        [ParameterMapping("SOLDETIX.MotorPower", MappingAttrFlags.Direct, null, WRITE, MIN, MAX, DEFAULT, UNIT, DISPLAY_FORMAT)]
        [MappingRegisterDependency("VariPack.380", VALUE)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MotorPowerFromRegister() => ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.380")));

        /// <summary>
        /// Numeric register mapping for key 402.
        /// </summary>
        [ParameterMapping("SOLDETIX.MotorCurrent", MappingAttrFlags.Direct, null, WRITE, MIN, MAX, DEFAULT, UNIT, DISPLAY_FORMAT)]
        [MappingRegisterDependency("VariPack.402", VALUE)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MotorCurrentFromRegister() => ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.402")));

        /// <summary>
        /// Numeric register mapping for key 405.
        /// </summary>
        [ParameterMapping("SOLDETIX.MotorVoltage", MappingAttrFlags.Direct, null, WRITE, MIN, MAX, DEFAULT, UNIT, DISPLAY_FORMAT)]
        [MappingRegisterDependency("VariPack.405", VALUE)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MotorVoltageFromRegister() => ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.405")));

        /// <summary>
        /// Register 42 feeds Fan1Speed only.
        /// </summary>
        [ParameterMapping("SOLDETIX.Fan1Speed", MappingAttrFlags.Direct, null, WRITE, MIN, MAX, DEFAULT, UNIT, DISPLAY_FORMAT)]
        [MappingRegisterDependency("VariPack.42", VALUE)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double Fan1SpeedFromRegister() => ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.42")));

        /// <summary>
        /// Register 43 feeds Fan2Speed only.
        /// </summary>
        [ParameterMapping("SOLDETIX.Fan2Speed", MappingAttrFlags.Direct, null, WRITE, MIN, MAX, DEFAULT, UNIT, DISPLAY_FORMAT)]
        [MappingRegisterDependency("VariPack.43", VALUE)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double Fan2SpeedFromRegister() => ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.43")));

        /// <summary>
        /// Numeric register mapping for key 408.
        /// </summary>
        [ParameterMapping("SOLDETIX.Frequency", MappingAttrFlags.Direct, null, WRITE, MIN, MAX, DEFAULT, UNIT, DISPLAY_FORMAT)]
        [MappingRegisterDependency("VariPack.408", VALUE)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double FrequencyFromRegister() => ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.408")));

        /// <summary>
        /// Numeric register mapping for key 395.
        /// </summary>
        [ParameterMapping("SOLDETIX.Capacity", MappingAttrFlags.Direct, null, WRITE, MIN, MAX, DEFAULT, UNIT, DISPLAY_FORMAT)]
        [MappingRegisterDependency("VariPack.395", VALUE)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double CapacityFromRegister() => ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.395")));

        /// <summary>
        /// Numeric register mapping for key 1406.
        /// </summary>
        [ParameterMapping("SOLDETIX.ModulePowerUps", MappingAttrFlags.Direct, null, WRITE, MIN, MAX, DEFAULT, UNIT, DISPLAY_FORMAT)]
        [MappingRegisterDependency("VariPack.1406", VALUE)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double ModulePowerUpsFromRegister() => ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.1406")));

        /// <summary>
        /// Text values need the text pair, Register.GetAsString with MapParameterValueTextDirect.
        /// The dependency attribute names that text helper, so it must change along with the call.
        /// </summary>
        [ParameterMapping("SOLDETIX.RefrType", MappingAttrFlags.Direct, null, WRITE, MIN, MAX, DEFAULT, UNIT, DISPLAY_FORMAT)]
        [MappingRegisterDependency("VariPack.2063", VALUE)]
        [MappingHelperMethodDependency("MapParameterValueTextDirect")]
        public string RefrTypeFromRegister() => ToStr(MapParameterValueTextDirect(Register.GetAsString("VariPack.2063")));

        /// <summary>
        /// Second text mapping from a register. It uses the same text helper pair as
        /// RefrTypeFromRegister.
        /// </summary>
        [ParameterMapping("SOLDETIX.FirmwareVersion", MappingAttrFlags.Direct, null, WRITE, MIN, MAX, DEFAULT, UNIT, DISPLAY_FORMAT)]
        [MappingRegisterDependency("VariPack.1061", VALUE)]
        [MappingHelperMethodDependency("MapParameterValueTextDirect")]
        public string FirmwareVersionFromRegister() => ToStr(MapParameterValueTextDirect(Register.GetAsString("VariPack.1061")));

        /// <summary>
        /// Last numeric register mapping; key 393 matches CompressorSpeedParameter and
        /// CompressorSpeedRegister.
        /// </summary>
        [ParameterMapping("SOLDETIX.CompressorSpeed", MappingAttrFlags.Direct, null, WRITE, MIN, MAX, DEFAULT, UNIT, DISPLAY_FORMAT)]
        [MappingRegisterDependency("VariPack.393", VALUE)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double CompressorSpeedFromRegister() => ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.393")));

        #endregion

        #region Register Mappings

        /// <summary>
        /// This section writes SOLDETIX parameters back into the VariPack registers. The parameter's
        /// DisplayFormat is handed to the helper so that the written number follows the same format
        /// the parameter carries. A mapping that drops this argument would write the value without
        /// regard to that format.
        /// </summary>
        [RegisterMapping("VariPack.1927", MappingAttrFlags.Direct)]
        [MappingParameterDependency("SOLDETIX.CondTemp", VALUE)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double CondTempRegister() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.CondTemp"), Parameter.DisplayFormat("SOLDETIX.CondTemp")));

        /// <summary>
        /// Reads the SOLDETIX value and its display format under the same name and writes the
        /// result to register 1926. The name appears three times, in the dependency, in Get and in
        /// DisplayFormat, so a rename has to update all three.
        /// </summary>
        [RegisterMapping("VariPack.1926", MappingAttrFlags.Direct)]
        [MappingParameterDependency("SOLDETIX.EvapTemp", VALUE)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double EvapTempRegister() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.EvapTemp"), Parameter.DisplayFormat("SOLDETIX.EvapTemp")));

        /// <summary>
        /// Writes SOLDETIX.SuctionGasSuperheat back to register 1920, formatted by that parameter's
        /// own display format.
        /// </summary>
        [RegisterMapping("VariPack.1920", MappingAttrFlags.Direct)]
        [MappingParameterDependency("SOLDETIX.SuctionGasSuperheat", VALUE)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double SuctionGasSuperheatRegister() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.SuctionGasSuperheat"), Parameter.DisplayFormat("SOLDETIX.SuctionGasSuperheat")));

        /// <summary>
        /// Writes the ColdPlateTemp value to register 406 without multiplying it by ten in this
        /// method.
        /// </summary>
        [RegisterMapping("VariPack.406", MappingAttrFlags.Direct)]
        [MappingParameterDependency("SOLDETIX.ColdPlateTemp", VALUE)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ColdPlateTempRegister() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.ColdPlateTemp"), Parameter.DisplayFormat("SOLDETIX.ColdPlateTemp")));

        /// <summary>
        /// Writes PowerModuleTemp to register 407; as with ColdPlateTemp, no factor is applied
        /// here.
        /// </summary>
        [RegisterMapping("VariPack.407", MappingAttrFlags.Direct)]
        [MappingParameterDependency("SOLDETIX.PowerModuleTemp", VALUE)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double PowerModuleTempRegister() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.PowerModuleTemp"), Parameter.DisplayFormat("SOLDETIX.PowerModuleTemp")));

        /// <summary>
        /// Writes SOLDETIX.DischargePressure back to register 1930.
        /// </summary>
        [RegisterMapping("VariPack.1930", MappingAttrFlags.Direct)]
        [MappingParameterDependency("SOLDETIX.DischargePressure", VALUE)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double DischargePressureRegister() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.DischargePressure"), Parameter.DisplayFormat("SOLDETIX.DischargePressure")));

        /// <summary>
        /// Writes SOLDETIX.SuctionPressure back to register 1929.
        /// </summary>
        [RegisterMapping("VariPack.1929", MappingAttrFlags.Direct)]
        [MappingParameterDependency("SOLDETIX.SuctionPressure", VALUE)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double SuctionPressureRegister() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.SuctionPressure"), Parameter.DisplayFormat("SOLDETIX.SuctionPressure")));

        /// <summary>
        /// Writes SOLDETIX.MotorPower back to register 380.
        /// </summary>
        [RegisterMapping("VariPack.380", MappingAttrFlags.Direct)]
        [MappingParameterDependency("SOLDETIX.MotorPower", VALUE)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MotorPowerRegister() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.MotorPower"), Parameter.DisplayFormat("SOLDETIX.MotorPower")));

        /// <summary>
        /// Writes SOLDETIX.MotorCurrent back to register 402.
        /// </summary>
        [RegisterMapping("VariPack.402", MappingAttrFlags.Direct)]
        [MappingParameterDependency("SOLDETIX.MotorCurrent", VALUE)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MotorCurrentRegister() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.MotorCurrent"), Parameter.DisplayFormat("SOLDETIX.MotorCurrent")));

        /// <summary>
        /// Writes SOLDETIX.MotorVoltage back to register 405.
        /// </summary>
        [RegisterMapping("VariPack.405", MappingAttrFlags.Direct)]
        [MappingParameterDependency("SOLDETIX.MotorVoltage", VALUE)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MotorVoltageRegister() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.MotorVoltage"), Parameter.DisplayFormat("SOLDETIX.MotorVoltage")));

        /// <summary>
        /// Writes Fan1Speed to register 42, paired with Fan1SpeedFromRegister on the same key.
        /// </summary>
        [RegisterMapping("VariPack.42", MappingAttrFlags.Direct)]
        [MappingParameterDependency("SOLDETIX.Fan1Speed", VALUE)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double Fan1SpeedRegister() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Fan1Speed"), Parameter.DisplayFormat("SOLDETIX.Fan1Speed")));

        /// <summary>
        /// Writes Fan2Speed to register 43, paired with Fan2SpeedFromRegister on the same key.
        /// </summary>
        [RegisterMapping("VariPack.43", MappingAttrFlags.Direct)]
        [MappingParameterDependency("SOLDETIX.Fan2Speed", VALUE)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double Fan2SpeedRegister() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Fan2Speed"), Parameter.DisplayFormat("SOLDETIX.Fan2Speed")));

        /// <summary>
        /// Writes SOLDETIX.Frequency back to register 408.
        /// </summary>
        [RegisterMapping("VariPack.408", MappingAttrFlags.Direct)]
        [MappingParameterDependency("SOLDETIX.Frequency", VALUE)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double FrequencyRegister() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Frequency"), Parameter.DisplayFormat("SOLDETIX.Frequency")));

        /// <summary>
        /// Writes SOLDETIX.Capacity back to register 395.
        /// </summary>
        [RegisterMapping("VariPack.395", MappingAttrFlags.Direct)]
        [MappingParameterDependency("SOLDETIX.Capacity", VALUE)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double CapacityRegister() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Capacity"), Parameter.DisplayFormat("SOLDETIX.Capacity")));

        /// <summary>
        /// Writes SOLDETIX.ModulePowerUps back to register 1406.
        /// </summary>
        [RegisterMapping("VariPack.1406", MappingAttrFlags.Direct)]
        [MappingParameterDependency("SOLDETIX.ModulePowerUps", VALUE)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ModulePowerUpsRegister() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.ModulePowerUps"), Parameter.DisplayFormat("SOLDETIX.ModulePowerUps")));

        /// <summary>
        /// Text write-back reads the value with GetAsString and hands it to
        /// MapRegisterValueTextDirect. No display format is passed, because that argument belongs
        /// only to the numeric helper.
        /// </summary>
        [RegisterMapping("VariPack.2063", MappingAttrFlags.Direct)]
        [MappingParameterDependency("SOLDETIX.RefrType", VALUE)]
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        public string RefrTypeRegister() => ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("SOLDETIX.RefrType")));

        /// <summary>
        /// Writes the FirmwareVersion text to register 1061 through the same text helper as
        /// RefrTypeRegister, also without a display format.
        /// </summary>
        [RegisterMapping("VariPack.1061", MappingAttrFlags.Direct)]
        [MappingParameterDependency("SOLDETIX.FirmwareVersion", VALUE)]
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        public string FirmwareVersionRegister() => ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("SOLDETIX.FirmwareVersion")));
        
        /// <summary>
        /// Last write-back mapping, for key 393. It passes the CompressorSpeed display format so
        /// the number written follows the format the parameter carries.
        /// </summary>
        [RegisterMapping("VariPack.393", MappingAttrFlags.Direct)]
        [MappingParameterDependency("SOLDETIX.CompressorSpeed", VALUE)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double CompressorSpeedRegister() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.CompressorSpeed"), Parameter.DisplayFormat("SOLDETIX.CompressorSpeed")));

        #endregion
    }
}
