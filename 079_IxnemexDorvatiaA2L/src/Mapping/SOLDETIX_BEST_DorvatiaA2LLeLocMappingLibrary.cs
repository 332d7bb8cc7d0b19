using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;

namespace Ixnemex.DorvatiaA2L.Mapping
{
    /// <summary>
    /// Maps Dorvatia controller registers and parameters to SOLDETIX parameter names. Most names have one
    /// plain mapping and one exportable numeric mapping further down.
    /// </summary>
    [MappingLibraryIdentity("e4dac4356d1073a464d69ea7ec1ac3b758fe61c3", CodeGenTime.Execution, "SOLDETIX", "BEST")]
    public partial class SOLDETIX_BEST_DorvatiaA2LLeLocMappingLibrary : DORVATIA_A2L_MappingLibrary
    {
        /// <summary>
        /// Forwards the property, register and parameter sources to the base constructor and does
        /// nothing more here; every mapping method below reads only through Register or Parameter.
        /// </summary>
        public SOLDETIX_BEST_DorvatiaA2LLeLocMappingLibrary(IProperty property, IRegister register, IParameter parameter) : base (property, register, parameter)
        {
        }
        /// <summary>
        /// The register named in MappingRegisterDependency is the one the body reads, so a change
        /// of register number has to go into the attribute, the Get call and ComprSerialNumeric
        /// together.
        /// </summary>
        [ParameterMapping("SOLDETIX.ComprSerial", MappingAttrFlags.Default, null, ItemProperty.ACOAC_NotRegistered)]
        [MappingRegisterDependency("Dorvatia.16553", ItemProperty.ACOAC_Registered)]
        public double ComprSerialRegister()
        {
            return ToDouble(Register.Get("Dorvatia.16553"));
        }

        /// <summary>
        /// Same shape as ComprSerialRegister but on Dorvatia.16555, which ModuleSerialNumeric also
        /// reads for the exportable mapping.
        /// </summary>
        [ParameterMapping("SOLDETIX.ModuleSerial", MappingAttrFlags.Default, null, ItemProperty.ACOAC_NotRegistered)]
        [MappingRegisterDependency("Dorvatia.16555", ItemProperty.ACOAC_Registered)]
        public double ModuleSerialRegister()
        {
            return ToDouble(Register.Get("Dorvatia.16555"));
        }

        /// <summary>
        /// Plain, non-exportable read of Dorvatia.8966; EvapTempNumeric is its AllowExport partner
        /// on the same register.
        /// </summary>
        [ParameterMapping("SOLDETIX.EvapTemp", MappingAttrFlags.Default, null, ItemProperty.ACOAC_NotRegistered)]
        [MappingRegisterDependency("Dorvatia.8966", ItemProperty.ACOAC_Registered)]
        public double EvapTempRegister()
        {
            return ToDouble(Register.Get("Dorvatia.8966"));
        }

        /// <summary>
        /// This method and SuctGasTempNumeric both declare Dorvatia.8961, while the mode flag
        /// mapped to the same name declares Dorvatia.16443.
        /// </summary>
        [ParameterMapping("SOLDETIX.SuctGasTemp", MappingAttrFlags.Default, null, ItemProperty.ACOAC_NotRegistered)]
        [MappingRegisterDependency("Dorvatia.8961", ItemProperty.ACOAC_Registered)]
        public double SuctGasTempRegister()
        {
            return ToDouble(Register.Get("Dorvatia.8961"));
        }

        /// <summary>
        /// "SOLDETIX.SuctGasTemp" is mapped by three methods here: the raw register read, this mode flag
        /// and the exportable numeric read. Only the numeric one carries AllowExport. Renaming one
        /// of them to a different parameter name separates it from the other two.
        /// </summary>
        [ParameterMapping("SOLDETIX.SuctGasTemp", MappingAttrFlags.Default, null, ItemProperty.ACOAC_NotOperativeButCanBeUsedInFormulas)]
        [MappingRegisterDependency("Dorvatia.16443", ItemProperty.ACOAC_RegisteredWhitelistedValue, ItemProperty.ACOAC_NotRegistered, ItemProperty.ACOAC_EditableByUserLocally)]
        public double SuctGasTempNotTwoMode()
        {
            return ToDouble(Register.GetUserOrActualOrDefault("Dorvatia.16443") != 2);
        }

        /// <summary>
        /// Reads the same register as SuctGasTempRegister (Dorvatia.8961), so the two parameters
        /// always carry the same raw value.
        /// </summary>
        [ParameterMapping("SOLDETIX.SuctionGasTemp", MappingAttrFlags.Default, null, ItemProperty.ACOAC_NotRegistered)]
        [MappingRegisterDependency("Dorvatia.8961", ItemProperty.ACOAC_Registered)]
        public double SuctionGasTempRegister()
        {
            return ToDouble(Register.Get("Dorvatia.8961"));
        }

        /// <summary>
        /// Mode flag for the SuctionGasTemp name with the same attribute properties as
        /// SuctGasTempNotTwoMode; a change to the flag rule in one copy does not reach the other.
        /// </summary>
        [ParameterMapping("SOLDETIX.SuctionGasTemp", MappingAttrFlags.Default, null, ItemProperty.ACOAC_NotOperativeButCanBeUsedInFormulas)]
        [MappingRegisterDependency("Dorvatia.16443", ItemProperty.ACOAC_RegisteredWhitelistedValue, ItemProperty.ACOAC_NotRegistered, ItemProperty.ACOAC_EditableByUserLocally)]
        public double SuctionGasTempNotTwoMode()
        {
            // Same test as SuctGasTempNotTwoMode: a register value of 2 maps to 0 and every other
            // value maps to 1.
            return ToDouble(Register.GetUserOrActualOrDefault("Dorvatia.16443") != 2);
        }

        /// <summary>
        /// ColdStoreTemp gets a mode flag tested against 4, not the 2 used for the two suction gas
        /// names.
        /// </summary>
        [ParameterMapping("SOLDETIX.ColdStoreTemp", MappingAttrFlags.Default, null, ItemProperty.ACOAC_NotRegistered)]
        [MappingRegisterDependency("Dorvatia.8965", ItemProperty.ACOAC_Registered)]
        public double ColdStoreTempRegister()
        {
            return ToDouble(Register.Get("Dorvatia.8965"));
        }

        /// <summary>
        /// This shares register Dorvatia.16443 with the suction gas flags and OperatingModeNotFour.
        /// Changing how that register is read affects all of them.
        /// </summary>
        [ParameterMapping("SOLDETIX.ColdStoreTemp", MappingAttrFlags.Default, null, ItemProperty.ACOAC_NotOperativeButCanBeUsedInFormulas)]
        [MappingRegisterDependency("Dorvatia.16443", ItemProperty.ACOAC_RegisteredWhitelistedValue, ItemProperty.ACOAC_NotRegistered, ItemProperty.ACOAC_EditableByUserLocally)]
        public double ColdStoreTempNotFourMode()
        {
            // Mode 4 gives false and so 0, while mode 2 gives 1 here where the suction gas flags
            // give 0. Because one mode value cannot equal both 2 and 4, this flag and the suction
            // gas flags are never 0 at the same time.
            return ToDouble(Register.GetUserOrActualOrDefault("Dorvatia.16443") != 4);
        }

        /// <summary>
        /// Dorvatia.8964 also feeds AbientTempRegister, AmbientTempNumeric and AbientTempNumeric,
        /// so a change of register number touches four methods.
        /// </summary>
        [ParameterMapping("SOLDETIX.AmbientTemp", MappingAttrFlags.Default, null, ItemProperty.ACOAC_NotRegistered)]
        [MappingRegisterDependency("Dorvatia.8964", ItemProperty.ACOAC_Registered)]
        public double AmbientTempRegister()
        {
            return ToDouble(Register.Get("Dorvatia.8964"));
        }

        /// <summary>
        /// Dorvatia.8967 is read here and in CondTempNumeric and nowhere else in this class.
        /// </summary>
        [ParameterMapping("SOLDETIX.CondTemp", MappingAttrFlags.Default, null, ItemProperty.ACOAC_NotRegistered)]
        [MappingRegisterDependency("Dorvatia.8967", ItemProperty.ACOAC_Registered)]
        public double CondTempRegister()
        {
            return ToDouble(Register.Get("Dorvatia.8967"));
        }

        /// <summary>
        /// Dorvatia.8963 is read here and in OilDiscGasTempNumeric only.
        /// </summary>
        [ParameterMapping("SOLDETIX.OilDiscGasTemp", MappingAttrFlags.Default, null, ItemProperty.ACOAC_NotRegistered)]
        [MappingRegisterDependency("Dorvatia.8963", ItemProperty.ACOAC_Registered)]
        public double OilDiscGasTempRegister()
        {
            return ToDouble(Register.Get("Dorvatia.8963"));
        }

        [ParameterMapping("SOLDETIX.ComprRunTime", MappingAttrFlags.Default, null, ItemProperty.ACOAC_NotRegistered)]
        [MappingRegisterDependency("Dorvatia.9016", ItemProperty.ACOAC_Registered)]
        public double ComprRunTimeRegister()
        {
            return ToDouble(Register.Get("Dorvatia.9016"));
        }

        /// <summary>
        /// Fan1Speed and Fan2Speed read neighbouring registers, 8450 and 8451; keep each
        /// attribute's number equal to the one in its own body and in its numeric partner.
        /// </summary>
        [ParameterMapping("SOLDETIX.Fan1Speed", MappingAttrFlags.Default, null, ItemProperty.ACOAC_NotRegistered)]
        [MappingRegisterDependency("Dorvatia.8450", ItemProperty.ACOAC_Registered)]
        public double Fan1SpeedRegister()
        {
            return ToDouble(Register.Get("Dorvatia.8450"));
        }

        /// <summary>
        /// Register 8451 here pairs with Fan2SpeedNumeric, which declares and reads the same
        /// number.
        /// </summary>
        [ParameterMapping("SOLDETIX.Fan2Speed", MappingAttrFlags.Default, null, ItemProperty.ACOAC_NotRegistered)]
        [MappingRegisterDependency("Dorvatia.8451", ItemProperty.ACOAC_Registered)]
        public double Fan2SpeedRegister()
        {
            return ToDouble(Register.Get("Dorvatia.8451"));
        }

        /// <summary>
        /// Reads Dorvatia.8965, the same register as ColdStoreTemp, but this name has no mode-flag
        /// method attached.
        /// </summary>
        [ParameterMapping("SOLDETIX.TempAux", MappingAttrFlags.Default, null, ItemProperty.ACOAC_NotRegistered)]
        [MappingRegisterDependency("Dorvatia.8965", ItemProperty.ACOAC_Registered)]
        public double TempAuxRegister()
        {
            return ToDouble(Register.Get("Dorvatia.8965"));
        }

        /// <summary>
        /// "SOLDETIX.AbientTemp" is spelled this way in the parameter name and must stay so to match. It
        /// reads Dorvatia.8964, the same register as AmbientTemp.
        /// </summary>
        [ParameterMapping("SOLDETIX.AbientTemp", MappingAttrFlags.Default, null, ItemProperty.ACOAC_NotRegistered)]
        [MappingRegisterDependency("Dorvatia.8964", ItemProperty.ACOAC_Registered)]
        public double AbientTempRegister()
        {
            return ToDouble(Register.Get("Dorvatia.8964"));
        }

        /// <summary>
        /// The target name lives in the attribute string, not the method name, and the two are
        /// spelled differently here; the attribute string is the one to keep.
        /// </summary>
        [ParameterMapping("SOLDETIX.SolinoidValveStatus", MappingAttrFlags.Default, null, ItemProperty.ACOAC_NotRegistered)]
        [MappingRegisterDependency("Dorvatia.8529", ItemProperty.ACOAC_Registered)]
        public double SolenoidValveStatusRegister()
        {
            return ToDouble(Register.Get("Dorvatia.8529"));
        }

        /// <summary>
        /// The firmware value is returned as a plain double like the sensor readings; nothing here
        /// formats or splits it.
        /// </summary>
        [ParameterMapping("SOLDETIX.FirmwareVersion", MappingAttrFlags.Default, null, ItemProperty.ACOAC_NotRegistered)]
        [MappingRegisterDependency("Dorvatia.16521", ItemProperty.ACOAC_Registered)]
        public double FirmwareVersionRegister()
        {
            return ToDouble(Register.Get("Dorvatia.16521"));
        }

        /// <summary>
        /// Exportable counterpart of ComprSerialRegister under the same name. It adds AllowExport,
        /// a longer set of item properties and a MappingHelperMethodDependency naming
        /// MapParameterValueNumericDirect, which the body calls; keep that attribute string equal
        /// to the helper's name.
        /// </summary>
        [ParameterMapping("SOLDETIX.ComprSerial", MappingAttrFlags.AllowExport, null, ItemProperty.ACOAC_RegisteredWhitelistedValue, ItemProperty.ACOAC_EditableByUserLocally, ItemProperty.ACOAC_MethodParam, ItemProperty.ACOAC_NotFaultIfInvalid, ItemProperty.ACOAC_ValidatorSetSuccessfull, ItemProperty.ACOAC_WhitelistedValueWrittenByOtherSource)]
        [MappingRegisterDependency("Dorvatia.16553", ItemProperty.ACOAC_Registered)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double ComprSerialNumeric()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16553")));
        }

        /// <summary>
        /// Same pattern as ComprSerialNumeric, on Dorvatia.16555, which ModuleSerialRegister also
        /// reads.
        /// </summary>
        [ParameterMapping("SOLDETIX.ModuleSerial", MappingAttrFlags.AllowExport, null, ItemProperty.ACOAC_RegisteredWhitelistedValue, ItemProperty.ACOAC_EditableByUserLocally, ItemProperty.ACOAC_MethodParam, ItemProperty.ACOAC_NotFaultIfInvalid, ItemProperty.ACOAC_ValidatorSetSuccessfull, ItemProperty.ACOAC_WhitelistedValueWrittenByOtherSource)]
        [MappingRegisterDependency("Dorvatia.16555", ItemProperty.ACOAC_Registered)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double ModuleSerialNumeric()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16555")));
        }

        /// <summary>
        /// Exportable read of Dorvatia.8966 through the numeric helper; EvapTempRegister reads the
        /// same register without it.
        /// </summary>
        [ParameterMapping("SOLDETIX.EvapTemp", MappingAttrFlags.AllowExport, null, ItemProperty.ACOAC_RegisteredWhitelistedValue, ItemProperty.ACOAC_EditableByUserLocally, ItemProperty.ACOAC_MethodParam, ItemProperty.ACOAC_NotFaultIfInvalid, ItemProperty.ACOAC_ValidatorSetSuccessfull, ItemProperty.ACOAC_WhitelistedValueWrittenByOtherSource)]
        [MappingRegisterDependency("Dorvatia.8966", ItemProperty.ACOAC_Registered)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double EvapTempNumeric()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.8966")));
        }

        /// <summary>
        /// SuctGasTempNumeric and SuctionGasTempNumeric read Dorvatia.8961 through the same helper
        /// and carry identical attributes apart from the target name.
        /// </summary>
        [ParameterMapping("SOLDETIX.SuctGasTemp", MappingAttrFlags.AllowExport, null, ItemProperty.ACOAC_RegisteredWhitelistedValue, ItemProperty.ACOAC_EditableByUserLocally, ItemProperty.ACOAC_MethodParam, ItemProperty.ACOAC_NotFaultIfInvalid, ItemProperty.ACOAC_ValidatorSetSuccessfull, ItemProperty.ACOAC_WhitelistedValueWrittenByOtherSource)]
        [MappingRegisterDependency("Dorvatia.8961", ItemProperty.ACOAC_Registered)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double SuctGasTempNumeric()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.8961")));
        }

        /// <summary>
        /// Exportable mapping for the SuctionGasTemp name; its mode flag and plain read sit further
        /// up under the same name.
        /// </summary>
        [ParameterMapping("SOLDETIX.SuctionGasTemp", MappingAttrFlags.AllowExport, null, ItemProperty.ACOAC_RegisteredWhitelistedValue, ItemProperty.ACOAC_EditableByUserLocally, ItemProperty.ACOAC_MethodParam, ItemProperty.ACOAC_NotFaultIfInvalid, ItemProperty.ACOAC_ValidatorSetSuccessfull, ItemProperty.ACOAC_WhitelistedValueWrittenByOtherSource)]
        [MappingRegisterDependency("Dorvatia.8961", ItemProperty.ACOAC_Registered)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double SuctionGasTempNumeric()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.8961")));
        }

        /// <summary>
        /// ColdStoreTempNumeric and TempAuxNumeric both export Dorvatia.8965, so a change of that
        /// register number touches both.
        /// </summary>
        [ParameterMapping("SOLDETIX.ColdStoreTemp", MappingAttrFlags.AllowExport, null, ItemProperty.ACOAC_RegisteredWhitelistedValue, ItemProperty.ACOAC_EditableByUserLocally, ItemProperty.ACOAC_MethodParam, ItemProperty.ACOAC_NotFaultIfInvalid, ItemProperty.ACOAC_ValidatorSetSuccessfull, ItemProperty.ACOAC_WhitelistedValueWrittenByOtherSource)]
        [MappingRegisterDependency("Dorvatia.8965", ItemProperty.ACOAC_Registered)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double ColdStoreTempNumeric()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.8965")));
        }

        /// <summary>
        /// One of two exported mappings on Dorvatia.8964; AbientTempNumeric is the other.
        /// </summary>
        [ParameterMapping("SOLDETIX.AmbientTemp", MappingAttrFlags.AllowExport, null, ItemProperty.ACOAC_RegisteredWhitelistedValue, ItemProperty.ACOAC_EditableByUserLocally, ItemProperty.ACOAC_MethodParam, ItemProperty.ACOAC_NotFaultIfInvalid, ItemProperty.ACOAC_ValidatorSetSuccessfull, ItemProperty.ACOAC_WhitelistedValueWrittenByOtherSource)]
        [MappingRegisterDependency("Dorvatia.8964", ItemProperty.ACOAC_Registered)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double AmbientTempNumeric()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.8964")));
        }

        /// <summary>
        /// Exportable read of Dorvatia.8967, the only other user of the register CondTempRegister
        /// reads.
        /// </summary>
        [ParameterMapping("SOLDETIX.CondTemp", MappingAttrFlags.AllowExport, null, ItemProperty.ACOAC_RegisteredWhitelistedValue, ItemProperty.ACOAC_EditableByUserLocally, ItemProperty.ACOAC_MethodParam, ItemProperty.ACOAC_NotFaultIfInvalid, ItemProperty.ACOAC_ValidatorSetSuccessfull, ItemProperty.ACOAC_WhitelistedValueWrittenByOtherSource)]
        [MappingRegisterDependency("Dorvatia.8967", ItemProperty.ACOAC_Registered)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double CondTempNumeric()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.8967")));
        }

        /// <summary>
        /// Exportable read of Dorvatia.8963, paired with OilDiscGasTempRegister.
        /// </summary>
        [ParameterMapping("SOLDETIX.OilDiscGasTemp", MappingAttrFlags.AllowExport, null, ItemProperty.ACOAC_RegisteredWhitelistedValue, ItemProperty.ACOAC_EditableByUserLocally, ItemProperty.ACOAC_MethodParam, ItemProperty.ACOAC_NotFaultIfInvalid, ItemProperty.ACOAC_ValidatorSetSuccessfull, ItemProperty.ACOAC_WhitelistedValueWrittenByOtherSource)]
        [MappingRegisterDependency("Dorvatia.8963", ItemProperty.ACOAC_Registered)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double OilDiscGasTempNumeric()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.8963")));
        }

        /// <summary>
        /// Exportable run-time read; the helper's result is converted to double with no further
        /// scaling here.
        /// </summary>
        [ParameterMapping("SOLDETIX.ComprRunTime", MappingAttrFlags.AllowExport, null, ItemProperty.ACOAC_RegisteredWhitelistedValue, ItemProperty.ACOAC_EditableByUserLocally, ItemProperty.ACOAC_MethodParam, ItemProperty.ACOAC_NotFaultIfInvalid, ItemProperty.ACOAC_ValidatorSetSuccessfull, ItemProperty.ACOAC_WhitelistedValueWrittenByOtherSource)]
        [MappingRegisterDependency("Dorvatia.9016", ItemProperty.ACOAC_Registered)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double ComprRunTimeNumeric()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.9016")));
        }

        /// <summary>
        /// Exportable read of Dorvatia.8450, paired with Fan1SpeedRegister.
        /// </summary>
        [ParameterMapping("SOLDETIX.Fan1Speed", MappingAttrFlags.AllowExport, null, ItemProperty.ACOAC_RegisteredWhitelistedValue, ItemProperty.ACOAC_EditableByUserLocally, ItemProperty.ACOAC_MethodParam, ItemProperty.ACOAC_NotFaultIfInvalid, ItemProperty.ACOAC_ValidatorSetSuccessfull, ItemProperty.ACOAC_WhitelistedValueWrittenByOtherSource)]
        [MappingRegisterDependency("Dorvatia.8450", ItemProperty.ACOAC_Registered)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double Fan1SpeedNumeric()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.8450")));
        }

        /// <summary>
        /// Exportable read of Dorvatia.8451, paired with Fan2SpeedRegister.
        /// </summary>
        [ParameterMapping("SOLDETIX.Fan2Speed", MappingAttrFlags.AllowExport, null, ItemProperty.ACOAC_RegisteredWhitelistedValue, ItemProperty.ACOAC_EditableByUserLocally, ItemProperty.ACOAC_MethodParam, ItemProperty.ACOAC_NotFaultIfInvalid, ItemProperty.ACOAC_ValidatorSetSuccessfull, ItemProperty.ACOAC_WhitelistedValueWrittenByOtherSource)]
        [MappingRegisterDependency("Dorvatia.8451", ItemProperty.ACOAC_Registered)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double Fan2SpeedNumeric()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.8451")));
        }

        /// <summary>
        /// Reads Dorvatia.8965 like ColdStoreTempNumeric and carries the same attribute properties.
        /// </summary>
        [ParameterMapping("SOLDETIX.TempAux", MappingAttrFlags.AllowExport, null, ItemProperty.ACOAC_RegisteredWhitelistedValue, ItemProperty.ACOAC_EditableByUserLocally, ItemProperty.ACOAC_MethodParam, ItemProperty.ACOAC_NotFaultIfInvalid, ItemProperty.ACOAC_ValidatorSetSuccessfull, ItemProperty.ACOAC_WhitelistedValueWrittenByOtherSource)]
        [MappingRegisterDependency("Dorvatia.8965", ItemProperty.ACOAC_Registered)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double TempAuxNumeric()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.8965")));
        }

        /// <summary>
        /// The attribute keeps the AbientTemp spelling of the target name, the same as
        /// AbientTempRegister.
        /// </summary>
        [ParameterMapping("SOLDETIX.AbientTemp", MappingAttrFlags.AllowExport, null, ItemProperty.ACOAC_RegisteredWhitelistedValue, ItemProperty.ACOAC_EditableByUserLocally, ItemProperty.ACOAC_MethodParam, ItemProperty.ACOAC_NotFaultIfInvalid, ItemProperty.ACOAC_ValidatorSetSuccessfull, ItemProperty.ACOAC_WhitelistedValueWrittenByOtherSource)]
        [MappingRegisterDependency("Dorvatia.8964", ItemProperty.ACOAC_Registered)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double AbientTempNumeric()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.8964")));
        }

        /// <summary>
        /// As with SolenoidValveStatusRegister, the method name and the attribute's target name are
        /// spelled differently, and the attribute string is the one that holds the name.
        /// </summary>
        [ParameterMapping("SOLDETIX.SolinoidValveStatus", MappingAttrFlags.AllowExport, null, ItemProperty.ACOAC_RegisteredWhitelistedValue, ItemProperty.ACOAC_EditableByUserLocally, ItemProperty.ACOAC_MethodParam, ItemProperty.ACOAC_NotFaultIfInvalid, ItemProperty.ACOAC_ValidatorSetSuccessfull, ItemProperty.ACOAC_WhitelistedValueWrittenByOtherSource)]
        [MappingRegisterDependency("Dorvatia.8529", ItemProperty.ACOAC_Registered)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double SolenoidValveStatusNumeric()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.8529")));
        }

        /// <summary>
        /// Last of the exportable mappings; like the others, it declares the same register in its
        /// attribute as its body reads.
        /// </summary>
        [ParameterMapping("SOLDETIX.FirmwareVersion", MappingAttrFlags.AllowExport, null, ItemProperty.ACOAC_RegisteredWhitelistedValue, ItemProperty.ACOAC_EditableByUserLocally, ItemProperty.ACOAC_MethodParam, ItemProperty.ACOAC_NotFaultIfInvalid, ItemProperty.ACOAC_ValidatorSetSuccessfull, ItemProperty.ACOAC_WhitelistedValueWrittenByOtherSource)]
        [MappingRegisterDependency("Dorvatia.16521", ItemProperty.ACOAC_Registered)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double FirmwareVersionNumeric()
        {
            // The firmware register goes through the same numeric helper as the sensor readings,
            // so it comes out as a double too.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16521")));
        }

        #region Converters

        /// <summary>
        /// Every mode-flag method ends here: true becomes 1 and false becomes 0, so a comparison
        /// result can be returned as a double.
        /// </summary>
        private double ToDouble(bool value)
        {
            return value ? 1 : 0;
        }

        /// <summary>
        /// The cast changes nothing. When a source's static type is double, this exact-match
        /// overload wins over the object overload, so the value is not boxed.
        /// </summary>
        private double ToDouble(double value)
        {
            return (double)value;
        }

        // The mapping results that some methods hold as object are numeric.
        private double ToDouble(object value)
        {
            // The invariant culture makes a string such as "12.5" parse as twelve and a half
            // whatever the thread culture is. A null reference gives 0, a non-numeric string
            // throws FormatException, and a value that is not IConvertible throws
            // InvalidCastException.
            return System.Convert.ToDouble(value, System.Globalization.CultureInfo.InvariantCulture);
        }

        private string ToStr(bool value)
        {
            return value ? "1" : "0";
        }

        /// <summary>
        /// Passes a string through unchanged, so a null input stays null.
        /// </summary>
        private string ToStr(string value)
        {
            return value;
        }
        #endregion
        /// <summary>
        /// Returns toggle text, not a number, so this method returns string. It depends on a
        /// parameter (Dorvatia.16384) rather than a register.
        /// </summary>
        [ParameterMapping("SOLDETIX.RefrType", MappingAttrFlags.Default, null, ItemProperty.ACOAC_NotRegistered)]
        [MappingParameterDependency("Dorvatia.16384", ItemProperty.ACOAC_NotRegistered)]
        public string RefrigerantTypeText()
        {
            // ToStr resolves to the string or the bool overload depending on GetToggleText's
            // declared return type; with the string overload the toggle text is returned as is.
            return ToStr(Parameter.GetToggleText("Dorvatia.16384"));
        }

        /// <summary>
        /// ComprStatus depends on a parameter rather than a register, and unlike RefrType its
        /// dependency is marked ACOAC_Registered.
        /// </summary>
        [ParameterMapping("SOLDETIX.ComprStatus", MappingAttrFlags.Default, null, ItemProperty.ACOAC_NotRegistered)]
        [MappingParameterDependency("_INT_CompressorStatus", ItemProperty.ACOAC_Registered)]
        public double CompressorStatusParameter()
        {
            return ToDouble(Parameter.Get("_INT_CompressorStatus"));
        }

        /// <summary>
        /// The target name is "_USER.Dorvatia.16424", yet the value comes from register
        /// Dorvatia.16443. The dependency attribute must keep naming 16443, because that is the
        /// register the body reads.
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.16424", MappingAttrFlags.Default, null, ItemProperty.ACOAC_NotOperativeButCanBeUsedInFormulas)]
        [MappingRegisterDependency("Dorvatia.16443", ItemProperty.ACOAC_RegisteredWhitelistedValue, ItemProperty.ACOAC_NotRegistered, ItemProperty.ACOAC_EditableByUserLocally)]
        public double OperatingModeNotFour()
        {
            // Same expression as ColdStoreTempNotFourMode: mode 4 gives 0 and any other mode gives
            // 1. The two are separate copies, so a change to one does not reach the other.
            return ToDouble(Register.GetUserOrActualOrDefault("Dorvatia.16443") != 4);
        }
    }
}
