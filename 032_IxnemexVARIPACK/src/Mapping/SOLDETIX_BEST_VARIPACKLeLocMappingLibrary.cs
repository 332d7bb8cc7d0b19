using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;

namespace Ixnemex.VARIPACK.Mapping
{
    [MappingLibraryIdentity("2365766867673853a5de71089fb4bbb1dcf64cab", CodeGenTime.GEN_20251103, new[] { "SOLDETIX", "BEST" })]
    // ReSharper disable once InconsistentNaming
    public partial class SOLDETIX_BEST_VARIPACKLeLocMappingLibrary : VARIPACK_MappingLibrary
    {
        // Hands the property, register and parameter sources to the base constructor and does
        // nothing else; the Parameter and Register members read below are not declared in this
        // part of the class.
        public SOLDETIX_BEST_VARIPACKLeLocMappingLibrary(IProperty property, IRegister register, IParameter parameter) : base(property, register, parameter)
        {
        }
        #region Conversion Methods

// Encodes true as 1.0 and false as 0.0, so a boolean source can go through the same
// double-returning mapping methods as numeric ones.
private double ToDouble(bool value)
        {
            return value ? 1.0 : 0.0;
        }

        private double ToDouble(double value)
        {
            return value;
        }

        private string ToStr(bool value)
        {
            return value ? "1" : "0";
        }

        // Identity overload for text sources; a null string comes back unchanged as null.
        private string ToStr(string value)
        {
            return value;
        }

        #endregion
        
        // Parameter-side mapping: reads the key named in the dependency attribute and returns it
        // as a double for the item's PRINT_UNIT. The dependency key and the key passed to Get are
        // identical in every method here, so keep them in step when editing either one.
        [MappingParameterDependency("VariPack.1927", ItemProperty.VALUE)]
        [ParameterMapping("SOLDETIX.CondTemp", MappingAttrFlags.None, null, ItemProperty.PRINT_UNIT)]
        public double MapCondTempFromParameter()
        {
            return ToDouble(Parameter.Get("VariPack.1927"));
        }
    
        [MappingParameterDependency("VariPack.1926", ItemProperty.VALUE)]
        [ParameterMapping("SOLDETIX.EvapTemp", MappingAttrFlags.None, null, ItemProperty.PRINT_UNIT)]
        public double MapEvapTempFromParameter()
        {
            return ToDouble(Parameter.Get("VariPack.1926"));
        }
    
        [MappingParameterDependency("VariPack.1920", ItemProperty.VALUE)]
        [ParameterMapping("SOLDETIX.SuctionGasSuperheat", MappingAttrFlags.None, null, ItemProperty.PRINT_UNIT)]
        public double MapSuctionGasSuperheatFromParameter()
        {
            return ToDouble(Parameter.Get("VariPack.1920"));
        }
    
        [MappingParameterDependency("VariPack.406", ItemProperty.VALUE)]
        [ParameterMapping("SOLDETIX.ColdPlateTemp", MappingAttrFlags.None, null, ItemProperty.PRINT_UNIT)]
        public double MapColdPlateTempFromParameter()
        {
            return ToDouble(Parameter.Get("VariPack.406")/10);
        }
    
        // Same divide-by-10 scaling as the cold plate temperature, so a stored 450 returns 45.
        [MappingParameterDependency("VariPack.407", ItemProperty.VALUE)]
        [ParameterMapping("SOLDETIX.PowerModuleTemp", MappingAttrFlags.None, null, ItemProperty.PRINT_UNIT)]
        public double MapPowerModuleTempFromParameter()
        {
            return ToDouble(Parameter.Get("VariPack.407")/10);
        }
    
        [MappingParameterDependency("VariPack.1930", ItemProperty.VALUE)]
        [ParameterMapping("SOLDETIX.DischargePressure", MappingAttrFlags.None, null, ItemProperty.PRINT_UNIT)]
        public double MapDischargePressureFromParameter()
        {
            return ToDouble(Parameter.Get("VariPack.1930"));
        }
    
        [MappingParameterDependency("VariPack.1929", ItemProperty.VALUE)]
        [ParameterMapping("SOLDETIX.SuctionPressure", MappingAttrFlags.None, null, ItemProperty.PRINT_UNIT)]
        public double MapSuctionPressureFromParameter()
        {
            return ToDouble(Parameter.Get("VariPack.1929"));
        }
    
        [MappingParameterDependency("VariPack.380", ItemProperty.VALUE)]
        [ParameterMapping("SOLDETIX.MotorPower", MappingAttrFlags.None, null, ItemProperty.PRINT_UNIT)]
        public double MapMotorPowerFromParameter()
        {
            return ToDouble(Parameter.Get("VariPack.380"));
        }
    
        [MappingParameterDependency("VariPack.402", ItemProperty.VALUE)]
        [ParameterMapping("SOLDETIX.MotorCurrent", MappingAttrFlags.None, null, ItemProperty.PRINT_UNIT)]
        public double MapMotorCurrentFromParameter()
        {
            return ToDouble(Parameter.Get("VariPack.402"));
        }
    
        [MappingParameterDependency("VariPack.405", ItemProperty.VALUE)]
        [ParameterMapping("SOLDETIX.MotorVoltage", MappingAttrFlags.None, null, ItemProperty.PRINT_UNIT)]
        public double MapMotorVoltageFromParameter()
        {
            return ToDouble(Parameter.Get("VariPack.405"));
        }
    
        [MappingParameterDependency("VariPack.42", ItemProperty.VALUE)]
        [ParameterMapping("SOLDETIX.Fan1Speed", MappingAttrFlags.None, null, ItemProperty.PRINT_UNIT)]
        public double MapFan1SpeedFromParameter()
        {
            return ToDouble(Parameter.Get("VariPack.42"));
        }
    
        [MappingParameterDependency("VariPack.43", ItemProperty.VALUE)]
        [ParameterMapping("SOLDETIX.Fan2Speed", MappingAttrFlags.None, null, ItemProperty.PRINT_UNIT)]
        public double MapFan2SpeedFromParameter()
        {
            return ToDouble(Parameter.Get("VariPack.43"));
        }
    
        [MappingParameterDependency("VariPack.408", ItemProperty.VALUE)]
        [ParameterMapping("SOLDETIX.Frequency", MappingAttrFlags.None, null, ItemProperty.PRINT_UNIT)]
        public double MapFrequencyFromParameter()
        {
            return ToDouble(Parameter.Get("VariPack.408"));
        }
    
        [MappingParameterDependency("VariPack.395", ItemProperty.VALUE)]
        [ParameterMapping("SOLDETIX.Capacity", MappingAttrFlags.None, null, ItemProperty.PRINT_UNIT)]
        public double MapCapacityFromParameter()
        {
            return ToDouble(Parameter.Get("VariPack.395"));
        }
    
        [MappingParameterDependency("VariPack.1406", ItemProperty.VALUE)]
        [ParameterMapping("SOLDETIX.ModulePowerUps", MappingAttrFlags.None, null, ItemProperty.PRINT_UNIT)]
        public double MapModulePowerUpsFromParameter()
        {
            return ToDouble(Parameter.Get("VariPack.1406"));
        }
    
        [MappingParameterDependency("VariPack.2063", ItemProperty.VALUE)]
        [ParameterMapping("SOLDETIX.RefrType", MappingAttrFlags.None, null, ItemProperty.PRINT_UNIT)]
        public string MapRefrTypeFromParameter()
        {
            return ToStr(Parameter.GetAsString("VariPack.2063"));
        }
    
        // Same text path as the refrigerant type: the string read for key 1061 is returned as is.
        [MappingParameterDependency("VariPack.1061", ItemProperty.VALUE)]
        [ParameterMapping("SOLDETIX.FirmwareVersion", MappingAttrFlags.None, null, ItemProperty.PRINT_UNIT)]
        public string MapFirmwareVersionFromParameter()
        {
            return ToStr(Parameter.GetAsString("VariPack.1061"));
        }
    
        [MappingParameterDependency("VariPack.393", ItemProperty.VALUE)]
        [ParameterMapping("SOLDETIX.CompressorSpeed", MappingAttrFlags.None, null, ItemProperty.PRINT_UNIT)]
        public double MapCompressorSpeedFromParameter()
        {
            return ToDouble(Parameter.Get("VariPack.393"));
        }
    
        // Register-side mapping for the same item and key as the parameter method above. The
        // register value goes through the inherited MapParameterValueNumericDirect, which the
        // helper dependency attribute names. The result feeds RAW, the warning and alarm limits
        // and DESCRIPTION instead of PRINT_UNIT, and the mapping is flagged with
        // MappingAttrFlags.Register instead of None.
        [MappingRegisterDependency("VariPack.1927", ItemProperty.VALUE)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("SOLDETIX.CondTemp", MappingAttrFlags.Register, null, ItemProperty.RAW, ItemProperty.MIN_WARNING,
            ItemProperty.MAX_WARNING, ItemProperty.MIN_ALARM, ItemProperty.MAX_ALARM, ItemProperty.DESCRIPTION)]
        public double MapCondTempFromRegister()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.1927")));
        }
    
        [MappingRegisterDependency("VariPack.1926", ItemProperty.VALUE)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("SOLDETIX.EvapTemp", MappingAttrFlags.Register, null, ItemProperty.RAW, ItemProperty.MIN_WARNING,
            ItemProperty.MAX_WARNING, ItemProperty.MIN_ALARM, ItemProperty.MAX_ALARM, ItemProperty.DESCRIPTION)]
        public double MapEvapTempFromRegister()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.1926")));
        }
    
        [MappingRegisterDependency("VariPack.1920", ItemProperty.VALUE)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("SOLDETIX.SuctionGasSuperheat", MappingAttrFlags.Register, null, ItemProperty.RAW, ItemProperty.MIN_WARNING,
            ItemProperty.MAX_WARNING, ItemProperty.MIN_ALARM, ItemProperty.MAX_ALARM, ItemProperty.DESCRIPTION)]
        public double MapSuctionGasSuperheatFromRegister()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.1920")));
        }
    
        // No division by 10 is applied here, unlike MapColdPlateTempFromParameter, so this method
        // returns whatever the helper yields for the register value.
        [MappingRegisterDependency("VariPack.406", ItemProperty.VALUE)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("SOLDETIX.ColdPlateTemp", MappingAttrFlags.Register, null, ItemProperty.RAW, ItemProperty.MIN_WARNING,
            ItemProperty.MAX_WARNING, ItemProperty.MIN_ALARM, ItemProperty.MAX_ALARM, ItemProperty.DESCRIPTION)]
        public double MapColdPlateTempFromRegister()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.406")));
        }
    
        // As with the cold plate temperature, this register variant does not divide by 10, while
        // its parameter-side counterpart does.
        [MappingRegisterDependency("VariPack.407", ItemProperty.VALUE)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("SOLDETIX.PowerModuleTemp", MappingAttrFlags.Register, null, ItemProperty.RAW, ItemProperty.MIN_WARNING,
            ItemProperty.MAX_WARNING, ItemProperty.MIN_ALARM, ItemProperty.MAX_ALARM, ItemProperty.DESCRIPTION)]
        public double MapPowerModuleTempFromRegister()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.407")));
        }
    
        [MappingRegisterDependency("VariPack.1930", ItemProperty.VALUE)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("SOLDETIX.DischargePressure", MappingAttrFlags.Register, null, ItemProperty.RAW, ItemProperty.MIN_WARNING,
            ItemProperty.MAX_WARNING, ItemProperty.MIN_ALARM, ItemProperty.MAX_ALARM, ItemProperty.DESCRIPTION)]
        public double MapDischargePressureFromRegister()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.1930")));
        }
    
        [MappingRegisterDependency("VariPack.1929", ItemProperty.VALUE)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("SOLDETIX.SuctionPressure", MappingAttrFlags.Register, null, ItemProperty.RAW, ItemProperty.MIN_WARNING,
            ItemProperty.MAX_WARNING, ItemProperty.MIN_ALARM, ItemProperty.MAX_ALARM, ItemProperty.DESCRIPTION)]
        public double MapSuctionPressureFromRegister()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.1929")));
        }
    
        [MappingRegisterDependency("VariPack.380", ItemProperty.VALUE)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("SOLDETIX.MotorPower", MappingAttrFlags.Register, null, ItemProperty.RAW, ItemProperty.MIN_WARNING,
            ItemProperty.MAX_WARNING, ItemProperty.MIN_ALARM, ItemProperty.MAX_ALARM, ItemProperty.DESCRIPTION)]
        public double MapMotorPowerFromRegister()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.380")));
        }
    
        [MappingRegisterDependency("VariPack.402", ItemProperty.VALUE)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("SOLDETIX.MotorCurrent", MappingAttrFlags.Register, null, ItemProperty.RAW, ItemProperty.MIN_WARNING,
            ItemProperty.MAX_WARNING, ItemProperty.MIN_ALARM, ItemProperty.MAX_ALARM, ItemProperty.DESCRIPTION)]
        public double MapMotorCurrentFromRegister()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.402")));
        }
    
        [MappingRegisterDependency("VariPack.405", ItemProperty.VALUE)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("SOLDETIX.MotorVoltage", MappingAttrFlags.Register, null, ItemProperty.RAW, ItemProperty.MIN_WARNING,
            ItemProperty.MAX_WARNING, ItemProperty.MIN_ALARM, ItemProperty.MAX_ALARM, ItemProperty.DESCRIPTION)]
        public double MapMotorVoltageFromRegister()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.405")));
        }
    
        [MappingRegisterDependency("VariPack.42", ItemProperty.VALUE)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("SOLDETIX.Fan1Speed", MappingAttrFlags.Register, null, ItemProperty.RAW, ItemProperty.MIN_WARNING,
            ItemProperty.MAX_WARNING, ItemProperty.MIN_ALARM, ItemProperty.MAX_ALARM, ItemProperty.DESCRIPTION)]
        public double MapFan1SpeedFromRegister()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.42")));
        }
    
        [MappingRegisterDependency("VariPack.43", ItemProperty.VALUE)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("SOLDETIX.Fan2Speed", MappingAttrFlags.Register, null, ItemProperty.RAW, ItemProperty.MIN_WARNING,
            ItemProperty.MAX_WARNING, ItemProperty.MIN_ALARM, ItemProperty.MAX_ALARM, ItemProperty.DESCRIPTION)]
        public double MapFan2SpeedFromRegister()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.43")));
        }
    
        [MappingRegisterDependency("VariPack.408", ItemProperty.VALUE)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("SOLDETIX.Frequency", MappingAttrFlags.Register, null, ItemProperty.RAW, ItemProperty.MIN_WARNING,
            ItemProperty.MAX_WARNING, ItemProperty.MIN_ALARM, ItemProperty.MAX_ALARM, ItemProperty.DESCRIPTION)]
        public double MapFrequencyFromRegister()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.408")));
        }
    
        [MappingRegisterDependency("VariPack.395", ItemProperty.VALUE)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("SOLDETIX.Capacity", MappingAttrFlags.Register, null, ItemProperty.RAW, ItemProperty.MIN_WARNING,
            ItemProperty.MAX_WARNING, ItemProperty.MIN_ALARM, ItemProperty.MAX_ALARM, ItemProperty.DESCRIPTION)]
        public double MapCapacityFromRegister()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.395")));
        }
    
        [MappingRegisterDependency("VariPack.1406", ItemProperty.VALUE)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("SOLDETIX.ModulePowerUps", MappingAttrFlags.Register, null, ItemProperty.RAW, ItemProperty.MIN_WARNING,
            ItemProperty.MAX_WARNING, ItemProperty.MIN_ALARM, ItemProperty.MAX_ALARM, ItemProperty.DESCRIPTION)]
        public double MapModulePowerUpsFromRegister()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.1406")));
        }
    
        // Text variant: reads the register with GetAsString and passes it through
        // MapParameterValueTextDirect rather than the numeric helper, and the helper dependency
        // attribute names the text helper to match.
        [MappingRegisterDependency("VariPack.2063", ItemProperty.VALUE)]
        [MappingHelperMethodDependency("MapParameterValueTextDirect")]
        [ParameterMapping("SOLDETIX.RefrType", MappingAttrFlags.Register, null, ItemProperty.RAW, ItemProperty.MIN_WARNING,
            ItemProperty.MAX_WARNING, ItemProperty.MIN_ALARM, ItemProperty.MAX_ALARM, ItemProperty.DESCRIPTION)]
        public string MapRefrTypeFromRegister()
        {
            return ToStr(MapParameterValueTextDirect(Register.GetAsString("VariPack.2063")));
        }
    
        // Same text path as the refrigerant type register mapping, applied to key 1061.
        [MappingRegisterDependency("VariPack.1061", ItemProperty.VALUE)]
        [MappingHelperMethodDependency("MapParameterValueTextDirect")]
        [ParameterMapping("SOLDETIX.FirmwareVersion", MappingAttrFlags.Register, null, ItemProperty.RAW, ItemProperty.MIN_WARNING,
            ItemProperty.MAX_WARNING, ItemProperty.MIN_ALARM, ItemProperty.MAX_ALARM, ItemProperty.DESCRIPTION)]
        public string MapFirmwareVersionFromRegister()
        {
            return ToStr(MapParameterValueTextDirect(Register.GetAsString("VariPack.1061")));
        }
    
        // Numeric register mapping for key 393, matching MapCompressorSpeedFromParameter; it
        // returns the helper's result unscaled.
        [MappingRegisterDependency("VariPack.393", ItemProperty.VALUE)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("SOLDETIX.CompressorSpeed", MappingAttrFlags.Register, null, ItemProperty.RAW, ItemProperty.MIN_WARNING,
            ItemProperty.MAX_WARNING, ItemProperty.MIN_ALARM, ItemProperty.MAX_ALARM, ItemProperty.DESCRIPTION)]
        public double MapCompressorSpeedFromRegister()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.393")));
        }
        
        // Derives ComprRunTime as the value of VariPack.1407 divided by the value of
        // VariPack.1537, declaring both keys as parameter dependencies. This item has no
        // register-side counterpart. For example, 1407 = 300 and 1537 = 1200 gives 0.25.
        [MappingParameterDependency("VariPack.1537", ItemProperty.VALUE)]
        [MappingParameterDependency("VariPack.1407", ItemProperty.VALUE)]
        [ParameterMapping("SOLDETIX.ComprRunTime", MappingAttrFlags.None, null, ItemProperty.PRINT_UNIT)]
        public double MapComprRunTimeRatio()
        {
            // The divisor is read into a local first so it can be checked before any division.
            double r = Parameter.Get("VariPack.1537");
            // A NaN or zero divisor returns 0 instead of dividing. Without this guard, double
            // division would give infinity for a nonzero numerator over zero and NaN for 0/0. A
            // negative zero also matches r == 0. A NaN numerator over a valid divisor still yields
            // NaN, and negative values are passed through.
            return double.IsNaN(r) || r == 0 ? 0 : Parameter.Get("VariPack.1407") / r;
        }
    }
}
