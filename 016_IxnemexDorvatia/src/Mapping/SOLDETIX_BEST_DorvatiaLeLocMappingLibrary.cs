/*
 * Maps controller registers and parameters under "Dorvatia." keys onto SOLDETIX and _USER
 * parameter values. Each public method carries a ParameterMapping attribute naming the target
 * parameter and the item properties it fills. Dependency attributes name the registers, parameters
 * or helper method it reads. Most SOLDETIX parameters get two methods: a Last reader that returns
 * the raw register, and a Numeric reader that passes the same register through the inherited
 * MapParameterValueNumericDirect to fill Min, Max, Ok, OkMin, OkMax and Valid. Some also get a
 * Disabled rule, which returns 1 when the mode register 16443 differs from a given value. The
 * class keeps no state of its own and reads only the Register and Parameter sources handed to the
 * base constructor.
 */
using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;
// ReSharper disable InconsistentNaming

namespace Ixnemex.Dorvatia.Mapping
{
    [MappingLibraryIdentity("77903fd9a197605fbb0ca514400ff5d828412a12", CodeGenTime.BT1100, "SOLDETIX", "BEST")]
    public partial class SOLDETIX_BEST_DorvatiaLeLocMappingLibrary : DORVATIA_MappingLibrary
    {
        #region Constructors (1) 

        /// <summary>
        /// Library
        /// </summary>
        public SOLDETIX_BEST_DorvatiaLeLocMappingLibrary(IProperty property, IRegister register, IParameter parameter) : base(property, register, parameter)
        { }

        #endregion Constructors 

        #region Methods (41) 

        // Private Methods (4) 

        private double ToDouble(bool value)
        {
            // Turns a condition into the numeric form that the double-returning rule methods need.
            // False gives 0 and true gives 1, so a mode check that holds yields 1.
            if (!value) return 0;
            // Any true input lands here, so rule results are only ever 0 or 1.
            return 1;
        }

        private double ToDouble(double value)
        {
            return value;
        }

        /// <summary>
        /// String counterpart of the bool overload: false becomes "0" and true becomes "1", for
        /// mappings that return text.
        /// </summary>
        private string ToStr(bool value)
        {
            if (!value) return "0";
            return "1";
        }

        /// <summary>
        /// Identity overload used by ReadRefrTypeText, so the toggle text is passed on unchanged.
        /// </summary>
        private string ToStr(string value)
        {
            return value;
        }

        // Public Methods (37) 

        /// <summary>
        /// ReadEvapTemp for SOLDETIX.EvapTemp (MappingAttrFlags: None)
        /// </summary>
        [ParameterMapping("SOLDETIX.EvapTemp", MappingAttrFlags.None, null, ItemProperty.Last)]
        [MappingRegisterDependency("Dorvatia.8966", ItemProperty.Value)]
        public double ReadEvapTemp()
        {
            // Last value of SOLDETIX.EvapTemp is the reading of register 8966 as stored, with no
            // scaling or checking here. ReadEvapTempNumeric fills the other item properties of the
            // same parameter from the same register.
            return ToDouble(Register.Get("Dorvatia.8966"));
        }

        /// <summary>
        /// ReadSuctGasTemp for SOLDETIX.SuctGasTemp (MappingAttrFlags: None)
        /// </summary>
        [ParameterMapping("SOLDETIX.SuctGasTemp", MappingAttrFlags.None, null, ItemProperty.Last)]
        [MappingRegisterDependency("Dorvatia.8961", ItemProperty.Value)]
        public double ReadSuctGasTemp()
        {
            // Raw register 8961 becomes Last for SuctGasTemp. Its Disabled state comes from
            // SuctGasTempWhenNotMode2, not from this reader.
            return ToDouble(Register.Get("Dorvatia.8961"));
        }

        /// <summary>
        /// Dorvatia.16443 != 2
        /// </summary>
        [ParameterMapping("SOLDETIX.SuctGasTemp", MappingAttrFlags.None, null, ItemProperty.Disabled)]
        [MappingRegisterDependency("Dorvatia.16443", ItemProperty.Min, ItemProperty.Last, ItemProperty.Max)]
        public double SuctGasTempWhenNotMode2()
        {
            // Disabled flag for SOLDETIX.SuctGasTemp, taken from mode register 16443 through
            // GetUserOrActualOrDefault. With 16443 = 2 the comparison is false and gives 0, so the
            // parameter stays enabled. With 16443 = 4 it gives 1, which disables it.
            return ToDouble(Register.GetUserOrActualOrDefault("Dorvatia.16443") != 2);
        }

        /// <summary>
        /// ReadSuctionGasTemp for SOLDETIX.SuctionGasTemp (MappingAttrFlags: None)
        /// </summary>
        [ParameterMapping("SOLDETIX.SuctionGasTemp", MappingAttrFlags.None, null, ItemProperty.Last)]
        [MappingRegisterDependency("Dorvatia.8961", ItemProperty.Value)]
        public double ReadSuctionGasTemp()
        {
            // Same register 8961 and same pass-through as ReadSuctGasTemp, so the two keys always
            // show the same Last value.
            return ToDouble(Register.Get("Dorvatia.8961"));
        }

        /// <summary>
        /// Dorvatia.16443 != 2
        /// </summary>
        [ParameterMapping("SOLDETIX.SuctionGasTemp", MappingAttrFlags.None, null, ItemProperty.Disabled)]
        [MappingRegisterDependency("Dorvatia.16443", ItemProperty.Min, ItemProperty.Last, ItemProperty.Max)]
        public double SuctionGasTempWhenNotMode2()
        {
            // Same mode-2 rule as SOLDETIX.SuctGasTemp; both parameters read register 8961 and must
            // stay enabled under the same condition, so change them together.
            return ToDouble(Register.GetUserOrActualOrDefault("Dorvatia.16443") != 2);
        }

        /// <summary>
        /// ReadColdStoreTemp for SOLDETIX.ColdStoreTemp (MappingAttrFlags: None)
        /// </summary>
        [ParameterMapping("SOLDETIX.ColdStoreTemp", MappingAttrFlags.None, null, ItemProperty.Last)]
        [MappingRegisterDependency("Dorvatia.8965", ItemProperty.Value)]
        public double ReadColdStoreTemp()
        {
            // Last value of ColdStoreTemp is raw register 8965. ColdStoreTempWhenNotMode4 decides
            // when it is disabled.
            return ToDouble(Register.Get("Dorvatia.8965"));
        }

        /// <summary>
        /// Dorvatia.16443 != 4
        /// </summary>
        [ParameterMapping("SOLDETIX.ColdStoreTemp", MappingAttrFlags.None, null, ItemProperty.Disabled)]
        [MappingRegisterDependency("Dorvatia.16443", ItemProperty.Min, ItemProperty.Last, ItemProperty.Max)]
        public double ColdStoreTempWhenNotMode4()
        {
            // Disabled in every mode except 4. Register 8965 also feeds SOLDETIX.TempAux, which has no
            // disable rule, so the value stays visible there in other modes.
            return ToDouble(Register.GetUserOrActualOrDefault("Dorvatia.16443") != 4);
        }

        /// <summary>
        /// ReadAmbientTemp for SOLDETIX.AmbientTemp (MappingAttrFlags: None)
        /// </summary>
        [ParameterMapping("SOLDETIX.AmbientTemp", MappingAttrFlags.None, null, ItemProperty.Last)]
        [MappingRegisterDependency("Dorvatia.8964", ItemProperty.Value)]
        public double ReadAmbientTemp()
        {
            // Ambient reading from register 8964. SOLDETIX.AbientTemp reads the same register, so
            // changing the register here without changing it there splits the two keys.
            return ToDouble(Register.Get("Dorvatia.8964"));
        }

        /// <summary>
        /// ReadCondTemp for SOLDETIX.CondTemp (MappingAttrFlags: None)
        /// </summary>
        [ParameterMapping("SOLDETIX.CondTemp", MappingAttrFlags.None, null, ItemProperty.Last)]
        [MappingRegisterDependency("Dorvatia.8967", ItemProperty.Value)]
        public double ReadCondTemp()
        {
            // Condensing value from register 8967, passed through. This class maps no Disabled
            // rule for this parameter.
            return ToDouble(Register.Get("Dorvatia.8967"));
        }

        /// <summary>
        /// ReadOilDiscGasTemp for SOLDETIX.OilDiscGasTemp (MappingAttrFlags: None)
        /// </summary>
        [ParameterMapping("SOLDETIX.OilDiscGasTemp", MappingAttrFlags.None, null, ItemProperty.Last)]
        [MappingRegisterDependency("Dorvatia.8963", ItemProperty.Value)]
        public double ReadOilDiscGasTemp()
        {
            // Register 8963 becomes the Last value of OilDiscGasTemp, with no unit conversion
            // applied here.
            return ToDouble(Register.Get("Dorvatia.8963"));
        }

        /// <summary>
        /// ReadComprRunTime for SOLDETIX.ComprRunTime (MappingAttrFlags: None)
        /// </summary>
        [ParameterMapping("SOLDETIX.ComprRunTime", MappingAttrFlags.None, null, ItemProperty.Last)]
        [MappingRegisterDependency("Dorvatia.9016", ItemProperty.Value)]
        public double ReadComprRunTime()
        {
            // Run time from register 9016 is returned as stored. Any unit the register uses is
            // carried through unchanged.
            return ToDouble(Register.Get("Dorvatia.9016"));
        }

        /// <summary>
        /// ReadFan1Speed for SOLDETIX.Fan1Speed (MappingAttrFlags: None)
        /// </summary>
        [ParameterMapping("SOLDETIX.Fan1Speed", MappingAttrFlags.None, null, ItemProperty.Last)]
        [MappingRegisterDependency("Dorvatia.8450", ItemProperty.Value)]
        public double ReadFan1Speed()
        {
            // Fan 1 reads register 8450. Fan 2 uses the next register, 8451, so keep the pair
            // aligned if the register layout changes.
            return ToDouble(Register.Get("Dorvatia.8450"));
        }

        /// <summary>
        /// ReadFan2Speed for SOLDETIX.Fan2Speed (MappingAttrFlags: None)
        /// </summary>
        [ParameterMapping("SOLDETIX.Fan2Speed", MappingAttrFlags.None, null, ItemProperty.Last)]
        [MappingRegisterDependency("Dorvatia.8451", ItemProperty.Value)]
        public double ReadFan2Speed()
        {
            // Second fan speed from register 8451, taken as-is for Last.
            return ToDouble(Register.Get("Dorvatia.8451"));
        }

        /// <summary>
        /// ReadTempAux for SOLDETIX.TempAux (MappingAttrFlags: None)
        /// </summary>
        [ParameterMapping("SOLDETIX.TempAux", MappingAttrFlags.None, null, ItemProperty.Last)]
        [MappingRegisterDependency("Dorvatia.8965", ItemProperty.Value)]
        public double ReadTempAux()
        {
            // Reads the same register 8965 as SOLDETIX.ColdStoreTemp, but without the mode-4 disable
            // rule.
            return ToDouble(Register.Get("Dorvatia.8965"));
        }

        /// <summary>
        /// ReadAbientTemp for SOLDETIX.AbientTemp (MappingAttrFlags: None)
        /// </summary>
        [ParameterMapping("SOLDETIX.AbientTemp", MappingAttrFlags.None, null, ItemProperty.Last)]
        [MappingRegisterDependency("Dorvatia.8964", ItemProperty.Value)]
        public double ReadAbientTemp()
        {
            // Duplicate of SOLDETIX.AmbientTemp from register 8964, kept under the parameter name as
            // spelled; renaming it would change the logged parameter key.
            return ToDouble(Register.Get("Dorvatia.8964"));
        }

        /// <summary>
        /// ReadSolenoidValveStatus for SOLDETIX.SolinoidValveStatus (MappingAttrFlags: None)
        /// </summary>
        [ParameterMapping("SOLDETIX.SolinoidValveStatus", MappingAttrFlags.None, null, ItemProperty.Last)]
        [MappingRegisterDependency("Dorvatia.8529", ItemProperty.Value)]
        public double ReadSolenoidValveStatus()
        {
            // The parameter key is spelled SolinoidValveStatus while the method uses Solenoid; the
            // key in the attribute is what counts. The status from register 8529 is returned as a
            // number, not mapped to text.
            return ToDouble(Register.Get("Dorvatia.8529"));
        }

        /// <summary>
        /// ReadFirmwareVersion for SOLDETIX.FirmwareVersion (MappingAttrFlags: None)
        /// </summary>
        [ParameterMapping("SOLDETIX.FirmwareVersion", MappingAttrFlags.None, null, ItemProperty.Last)]
        [MappingRegisterDependency("Dorvatia.16521", ItemProperty.Value)]
        public double ReadFirmwareVersion()
        {
            // Firmware version is returned as the raw double from register 16521, with no
            // formatting into a version string here.
            return ToDouble(Register.Get("Dorvatia.16521"));
        }

        /// <summary>
        /// ReadEvapTempNumeric for SOLDETIX.EvapTemp (MappingAttrFlags: ok)
        /// </summary>
        [ParameterMapping("SOLDETIX.EvapTemp", MappingAttrFlags.OkFlag, null, ItemProperty.Min, ItemProperty.Max, ItemProperty.Ok, ItemProperty.OkMin, ItemProperty.OkMax, ItemProperty.Valid)]
        [MappingRegisterDependency("Dorvatia.8966", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double ReadEvapTempNumeric()
        {
            // Fills the range, ok and validity properties of EvapTemp by passing register 8966
            // through the inherited MapParameterValueNumericDirect. It reads the same register as
            // ReadEvapTemp, so the Last value and these properties describe one reading.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.8966")));
        }

        /// <summary>
        /// ReadSuctGasTempNumeric for SOLDETIX.SuctGasTemp (MappingAttrFlags: ok)
        /// </summary>
        [ParameterMapping("SOLDETIX.SuctGasTemp", MappingAttrFlags.OkFlag, null, ItemProperty.Min, ItemProperty.Max, ItemProperty.Ok, ItemProperty.OkMin, ItemProperty.OkMax, ItemProperty.Valid)]
        [MappingRegisterDependency("Dorvatia.8961", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double ReadSuctGasTempNumeric()
        {
            // Numeric properties for SuctGasTemp from register 8961. The Disabled rule for mode 2
            // is kept separately, so this method runs the same in every mode.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.8961")));
        }

        /// <summary>
        /// ReadSuctionGasTempNumeric for SOLDETIX.SuctionGasTemp (MappingAttrFlags: ok)
        /// </summary>
        [ParameterMapping("SOLDETIX.SuctionGasTemp", MappingAttrFlags.OkFlag, null, ItemProperty.Min, ItemProperty.Max, ItemProperty.Ok, ItemProperty.OkMin, ItemProperty.OkMax, ItemProperty.Valid)]
        [MappingRegisterDependency("Dorvatia.8961", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double ReadSuctionGasTempNumeric()
        {
            // Shares register 8961 with SOLDETIX.SuctGasTemp; both keys are filled from the same
            // reading.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.8961")));
        }

        /// <summary>
        /// ReadColdStoreTempNumeric for SOLDETIX.ColdStoreTemp (MappingAttrFlags: ok)
        /// </summary>
        [ParameterMapping("SOLDETIX.ColdStoreTemp", MappingAttrFlags.OkFlag, null, ItemProperty.Min, ItemProperty.Max, ItemProperty.Ok, ItemProperty.OkMin, ItemProperty.OkMax, ItemProperty.Valid)]
        [MappingRegisterDependency("Dorvatia.8965", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double ReadColdStoreTempNumeric()
        {
            // Numeric properties for ColdStoreTemp from register 8965. Limiting it to mode 4 is
            // left to ColdStoreTempWhenNotMode4, not done here.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.8965")));
        }

        /// <summary>
        /// ReadAmbientTempNumeric for SOLDETIX.AmbientTemp (MappingAttrFlags: ok)
        /// </summary>
        [ParameterMapping("SOLDETIX.AmbientTemp", MappingAttrFlags.OkFlag, null, ItemProperty.Min, ItemProperty.Max, ItemProperty.Ok, ItemProperty.OkMin, ItemProperty.OkMax, ItemProperty.Valid)]
        [MappingRegisterDependency("Dorvatia.8964", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double ReadAmbientTempNumeric()
        {
            // Register 8964 through the numeric helper for AmbientTemp. ReadAbientTempNumeric
            // repeats this for the other key.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.8964")));
        }

        /// <summary>
        /// ReadCondTempNumeric for SOLDETIX.CondTemp (MappingAttrFlags: ok)
        /// </summary>
        [ParameterMapping("SOLDETIX.CondTemp", MappingAttrFlags.OkFlag, null, ItemProperty.Min, ItemProperty.Max, ItemProperty.Ok, ItemProperty.OkMin, ItemProperty.OkMax, ItemProperty.Valid)]
        [MappingRegisterDependency("Dorvatia.8967", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double ReadCondTempNumeric()
        {
            // Condenser register 8967 through MapParameterValueNumericDirect to fill Min, Max, Ok,
            // OkMin, OkMax and Valid.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.8967")));
        }

        /// <summary>
        /// ReadOilDiscGasTempNumeric for SOLDETIX.OilDiscGasTemp (MappingAttrFlags: ok)
        /// </summary>
        [ParameterMapping("SOLDETIX.OilDiscGasTemp", MappingAttrFlags.OkFlag, null, ItemProperty.Min, ItemProperty.Max, ItemProperty.Ok, ItemProperty.OkMin, ItemProperty.OkMax, ItemProperty.Valid)]
        [MappingRegisterDependency("Dorvatia.8963", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double ReadOilDiscGasTempNumeric()
        {
            // Numeric properties for OilDiscGasTemp from register 8963, matching its Last reader.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.8963")));
        }

        /// <summary>
        /// ReadComprRunTimeNumeric for SOLDETIX.ComprRunTime (MappingAttrFlags: ok)
        /// </summary>
        [ParameterMapping("SOLDETIX.ComprRunTime", MappingAttrFlags.OkFlag, null, ItemProperty.Min, ItemProperty.Max, ItemProperty.Ok, ItemProperty.OkMin, ItemProperty.OkMax, ItemProperty.Valid)]
        [MappingRegisterDependency("Dorvatia.9016", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double ReadComprRunTimeNumeric()
        {
            // Run time register 9016 through the numeric helper. Any limits it applies come from
            // that helper, not from this class.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.9016")));
        }

        /// <summary>
        /// ReadFan1SpeedNumeric for SOLDETIX.Fan1Speed (MappingAttrFlags: ok)
        /// </summary>
        [ParameterMapping("SOLDETIX.Fan1Speed", MappingAttrFlags.OkFlag, null, ItemProperty.Min, ItemProperty.Max, ItemProperty.Ok, ItemProperty.OkMin, ItemProperty.OkMax, ItemProperty.Valid)]
        [MappingRegisterDependency("Dorvatia.8450", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double ReadFan1SpeedNumeric()
        {
            // Numeric properties for Fan1Speed from register 8450.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.8450")));
        }

        /// <summary>
        /// ReadFan2SpeedNumeric for SOLDETIX.Fan2Speed (MappingAttrFlags: ok)
        /// </summary>
        [ParameterMapping("SOLDETIX.Fan2Speed", MappingAttrFlags.OkFlag, null, ItemProperty.Min, ItemProperty.Max, ItemProperty.Ok, ItemProperty.OkMin, ItemProperty.OkMax, ItemProperty.Valid)]
        [MappingRegisterDependency("Dorvatia.8451", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double ReadFan2SpeedNumeric()
        {
            // Numeric properties for Fan2Speed from register 8451. Keep it in step with
            // ReadFan2Speed if the register changes.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.8451")));
        }

        /// <summary>
        /// ReadTempAuxNumeric for SOLDETIX.TempAux (MappingAttrFlags: ok)
        /// </summary>
        [ParameterMapping("SOLDETIX.TempAux", MappingAttrFlags.OkFlag, null, ItemProperty.Min, ItemProperty.Max, ItemProperty.Ok, ItemProperty.OkMin, ItemProperty.OkMax, ItemProperty.Valid)]
        [MappingRegisterDependency("Dorvatia.8965", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double ReadTempAuxNumeric()
        {
            // TempAux gets the numeric properties of register 8965, the same reading as
            // ColdStoreTemp, with no mode condition attached.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.8965")));
        }

        /// <summary>
        /// ReadAbientTempNumeric for SOLDETIX.AbientTemp (MappingAttrFlags: ok)
        /// </summary>
        [ParameterMapping("SOLDETIX.AbientTemp", MappingAttrFlags.OkFlag, null, ItemProperty.Min, ItemProperty.Max, ItemProperty.Ok, ItemProperty.OkMin, ItemProperty.OkMax, ItemProperty.Valid)]
        [MappingRegisterDependency("Dorvatia.8964", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double ReadAbientTempNumeric()
        {
            // Numeric properties for the AbientTemp key from register 8964, duplicating the
            // AmbientTemp mapping.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.8964")));
        }

        /// <summary>
        /// ReadSolenoidValveStatusNumeric for SOLDETIX.SolinoidValveStatus (MappingAttrFlags: ok)
        /// </summary>
        [ParameterMapping("SOLDETIX.SolinoidValveStatus", MappingAttrFlags.OkFlag, null, ItemProperty.Min, ItemProperty.Max, ItemProperty.Ok, ItemProperty.OkMin, ItemProperty.OkMax, ItemProperty.Valid)]
        [MappingRegisterDependency("Dorvatia.8529", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double ReadSolenoidValveStatusNumeric()
        {
            // Valve status register 8529 through the numeric helper, giving the status the same
            // Min/Max/Ok/Valid treatment as the temperatures.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.8529")));
        }

        /// <summary>
        /// ReadFirmwareVersionNumeric for SOLDETIX.FirmwareVersion (MappingAttrFlags: ok)
        /// </summary>
        [ParameterMapping("SOLDETIX.FirmwareVersion", MappingAttrFlags.OkFlag, null, ItemProperty.Min, ItemProperty.Max, ItemProperty.Ok, ItemProperty.OkMin, ItemProperty.OkMax, ItemProperty.Valid)]
        [MappingRegisterDependency("Dorvatia.16521", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double ReadFirmwareVersionNumeric()
        {
            // Firmware register 16521 through the numeric helper, so the version also gets range
            // and validity properties.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16521")));
        }

        /// <summary>
        /// ReadRefrTypeText for SOLDETIX.RefrType (MappingAttrFlags: None)
        /// </summary>
        [ParameterMapping("SOLDETIX.RefrType", MappingAttrFlags.None, null, ItemProperty.Last)]
        [MappingParameterDependency("Dorvatia.16384", ItemProperty.Last)]
        public string ReadRefrTypeText()
        {
            // RefrType is the only text mapping here. It reads the toggle text of parameter
            // Dorvatia.16384 from the Parameter source, not a register, and returns it through
            // ToStr(string).
            return ToStr(Parameter.GetToggleText("Dorvatia.16384"));
        }

        /// <summary>
        /// ReadComprStatus for SOLDETIX.ComprStatus (MappingAttrFlags: None)
        /// </summary>
        [ParameterMapping("SOLDETIX.ComprStatus", MappingAttrFlags.None, null, ItemProperty.Last)]
        [MappingParameterDependency("_INT_CompressorStatus", ItemProperty.Value)]
        public double ReadComprStatus()
        {
            // ComprStatus comes from the parameter _INT_CompressorStatus rather than a register.
            // Its value depends on whatever has already filled that parameter.
            return ToDouble(Parameter.Get("_INT_CompressorStatus"));
        }

        /// <summary>
        /// UserStateWhenNotMode4 for _USER.Dorvatia.16424 (MappingAttrFlags: None)
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.16424", MappingAttrFlags.None, null, ItemProperty.Disabled)]
        [MappingRegisterDependency("Dorvatia.16443", ItemProperty.Min, ItemProperty.Last, ItemProperty.Max)]
        public double UserStateWhenNotMode4()
        {
            // Disabled flag for _USER.Dorvatia.16424: 1 whenever register 16443 is not 4. For
            // example, 16443 = 2 disables it and 16443 = 4 gives 0, so it stays enabled.
            return ToDouble(Register.GetUserOrActualOrDefault("Dorvatia.16443") != 4);
        }

        /// <summary>
        /// UserAltWhenNotMode4 for _USER.Dorvatia.16425 (MappingAttrFlags: None)
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.16425", MappingAttrFlags.None, null, ItemProperty.Disabled)]
        [MappingRegisterDependency("Dorvatia.16443", ItemProperty.Min, ItemProperty.Last, ItemProperty.Max)]
        public double UserAltWhenNotMode4()
        {
            // Same mode-4 rule as UserStateWhenNotMode4, applied to _USER.Dorvatia.16425. The two
            // are disabled together, so change them together.
            return ToDouble(Register.GetUserOrActualOrDefault("Dorvatia.16443") != 4);
        }

        /// <summary>
        /// CheckColdRoomEvapLowerThanCold for _USER.Dorvatia.16388 (MappingAttrFlags: None)
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.16388", MappingAttrFlags.None, "TXT_COLDROOMMODE_EVAP_LOWEP_THAN_COLDTEMP", ItemProperty.Valid)]
        [MappingParameterDependency("_USER.Dorvatia.16443", ItemProperty.Min, ItemProperty.Last, ItemProperty.Max)]
        [MappingParameterDependency("_USER.Dorvatia.16424", ItemProperty.Min, ItemProperty.Last, ItemProperty.Max)]
        [MappingParameterDependency("_USER.Dorvatia.16388", ItemProperty.Last, ItemProperty.Max)]
        public double CheckColdRoomEvapLowerThanCold()
        {
            // The mode here comes from the parameter _USER.Dorvatia.16443 through Parameter, not
            // from the register that the Disabled rules read. It uses the default fallback, so a
            // value is expected.
            var interest = Parameter.GetUserOrActualOrDefault("_USER.Dorvatia.16443");
            // Limit value from _USER.Dorvatia.16424, read with default fallback. It is still
            // checked for NaN below before use.
            var povalue = Parameter.GetUserOrActualOrDefault("_USER.Dorvatia.16424");
            // Read without the default fallback, so this can be NaN when no user or actual value
            // exists. The NaN check below then treats the entry as valid.
            var requiredEvapTemp = Parameter.GetUserOrActual("_USER.Dorvatia.16388");

            // Valid becomes 0 only when the mode is 2, both numbers are present and the required
            // value is above the limit. Example: mode 2, limit -20 and required -15 gives -15 >
            // -20, so 0 and the TXT_COLDROOMMODE text key applies. Required -25, or any NaN, or
            // mode 4, each fall through to 1.
            if (interest == 2 && !double.IsNaN(povalue) && !double.IsNaN(requiredEvapTemp) && requiredEvapTemp > povalue)
                return 0;

            // Every other case counts as valid, so a missing value or another mode never flags
            // this entry.
            return 1;
        }

        /// <summary>
        /// ReadNonZeroFlag for _USER.Dorvatia.16390 (MappingAttrFlags: None)
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.16390", MappingAttrFlags.None, null, ItemProperty.Disabled)]
        [MappingRegisterDependency("Dorvatia.16385", ItemProperty.Min, ItemProperty.Last, ItemProperty.Max)]
        public double ReadNonZeroFlag()
        {
            // Disabled flag for _USER.Dorvatia.16390, set from register 16385 through
            // GetUserOrActualOrDefault. Only an exact 0 gives 0 and keeps the parameter enabled.
            // Any other value, such as 3 or -1, gives 1 and disables it.
            return ToDouble(Register.GetUserOrActualOrDefault("Dorvatia.16385") != 0);
        }

        #endregion Methods 
    }
}
