using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;
using Ixnemex.Core.Mapping;

namespace Ixnemex.VARIPACK2.Mapping
{
    /// <summary>
    /// Parameter implicit mappings
    /// </summary>
    [MappingLibraryIdentity("c63c29fc12df54830c3e524187ae06b8e17f3966", CodeGenTime.Default, "BEST")]
    public partial class BEST_VARIPACK2LeLocMappingLibrary : VARIPACK2_MappingLibrary
    {
        /// <summary>
        /// The three services go straight to the base constructor; this part of the class stores
        /// nothing itself.
        /// </summary>
        public BEST_VARIPACK2LeLocMappingLibrary(IProperty property, IRegister register, IParameter parameter) : base(property, register, parameter)
        {
        }

        /// <summary>
        /// Maps a condition to 1 for true and 0 for false, so boolean results can feed mappings
        /// declared to return double.
        /// </summary>
        private double ToDouble(bool value)
        {
            return value ? 1 : 0;
        }

        /// <summary>
        /// Identity overload: numeric results pass through unchanged. An int literal such as 0
        /// binds here, because int converts implicitly to double but not to bool.
        /// </summary>
        private double ToDouble(double value)
        {
            return value;
        }

        /// <summary>
        /// String form of the bool overload: true gives "1" and false gives "0". The string
        /// overload below returns its argument unchanged.
        /// </summary>
        private string ToStr(bool value)
        {
            return value ? "1" : "0";
        }

        private string ToStr(string value)
        {
            return value;
        }

        #region [-- Parameter Mappings --]

        
        /// <summary>
        /// Every target mapped below with ItemProperty.ValueManuallyEdited gets a 0/1 result. This
        /// mapping and DriveStatus-03 read nothing and carry MappingNoDependency.
        /// </summary>
        [ParameterMapping("DriveStatus-02", MappingAttrFlags.DefaultMappingAttrFlags, null, ItemProperty.ValueManuallyEdited)]
        [MappingNoDependency]
        public double MapDriveStatus02()
        {
            return ToDouble(0);
        }

        
        [ParameterMapping("DriveStatus-03", MappingAttrFlags.DefaultMappingAttrFlags, null, ItemProperty.ValueManuallyEdited)]
        [MappingNoDependency]
        public double MapDriveStatus03()
        {
            return ToDouble(0);
        }

        
        /// <summary>
        /// P0-05 through P0-08 share one rule: 1 when P1-12 is 2, otherwise 0.
        /// </summary>
        [ParameterMapping("P0-05", MappingAttrFlags.DefaultMappingAttrFlags, null, ItemProperty.ValueManuallyEdited)]
        [MappingParameterDependency("P1-12", ItemProperty.ActualValue, ItemProperty.UserValue)]
        public double MapP005()
        {
            // GetUserOrActual reads P1-12's user value or its actual value, the two properties the
            // dependency attribute lists. Example: P1-12 = 2 gives 1; P1-12 = 0 or 1 gives 0. If
            // the body reads anything else, the attribute must be updated to match.
            return ToDouble(Parameter.GetUserOrActual("P1-12") == 2);
        }

        
        [ParameterMapping("P0-06", MappingAttrFlags.DefaultMappingAttrFlags, null, ItemProperty.ValueManuallyEdited)]
        [MappingParameterDependency("P1-12", ItemProperty.ActualValue, ItemProperty.UserValue)]
        public double MapP006()
        {
            return ToDouble(Parameter.GetUserOrActual("P1-12") == 2);
        }

        
        /// <summary>
        /// The attribute order differs from its neighbours, but the target, dependency and rule are
        /// the same as P0-05.
        /// </summary>
        [MappingParameterDependency("P1-12", ItemProperty.ActualValue, ItemProperty.UserValue)]
        [ParameterMapping("P0-07", MappingAttrFlags.DefaultMappingAttrFlags, null, ItemProperty.ValueManuallyEdited)]
        public double MapP007()
        {
            return ToDouble(Parameter.GetUserOrActual("P1-12") == 2);
        }

        
        [ParameterMapping("P0-08", MappingAttrFlags.DefaultMappingAttrFlags, null, ItemProperty.ValueManuallyEdited)]
        [MappingParameterDependency("P1-12", ItemProperty.ActualValue, ItemProperty.UserValue)]
        public double MapP008()
        {
            return ToDouble(Parameter.GetUserOrActual("P1-12") == 2);
        }

        
        /// <summary>
        /// Constant 0 through the bool overload. The target name has a prefix unlike the other
        /// targets.
        /// </summary>
        [ParameterMapping("_MODBUSDOC.DriveInfo-07", MappingAttrFlags.DefaultMappingAttrFlags, null, ItemProperty.ValueManuallyEdited)]
        [MappingNoDependency]
        public double MapDriveInfo07()
        {
            return ToDouble(false);
        }

        
        /// <summary>
        /// P0-59 and P0-60 follow the same P1-12 == 2 rule as P0-05.
        /// </summary>
        [ParameterMapping("P0-59", MappingAttrFlags.DefaultMappingAttrFlags, null, ItemProperty.ValueManuallyEdited)]
        [MappingParameterDependency("P1-12", ItemProperty.ActualValue, ItemProperty.UserValue)]
        public double MapP0592()
        {
            return ToDouble(Parameter.GetUserOrActual("P1-12") == 2);
        }

        
        [ParameterMapping("P0-60", MappingAttrFlags.DefaultMappingAttrFlags, null, ItemProperty.ValueManuallyEdited)]
        [MappingParameterDependency("P1-12", ItemProperty.ActualValue, ItemProperty.UserValue)]
        public double MapP0602()
        {
            return ToDouble(Parameter.GetUserOrActual("P1-12") == 2);
        }

        
        /// <summary>
        /// P1-01 has two mappings. This one sets its MinValue from P5.P5-12, and the next sets its
        /// ValueChangedManuallyWithSave from P5.P5-11.
        /// </summary>
        [MappingParameterDependency("P5.P5-12", ItemProperty.ActualValue)]
        [ParameterMapping("P1-01", MappingAttrFlags.DefaultMappingAttrFlags, null, ItemProperty.MinValue)]
        public double MapP101FromP512()
        {
            // Only the actual value is read, not a user value, which matches the single
            // ActualValue in the dependency attribute.
            return ToDouble(Parameter.GetActual("P5.P5-12"));
        }

        
        /// <summary>
        /// Unlike the P2-03 and P2-04 mappings, these P1-01 and P1-02 copies have no fallback
        /// argument; they take the source's actual value as it is.
        /// </summary>
        [MappingParameterDependency("P5.P5-11", ItemProperty.ActualValue)]
        [ParameterMapping("P1-01", MappingAttrFlags.DefaultMappingAttrFlags, null, ItemProperty.ValueChangedManuallyWithSave)]
        public double MapP101FromP511()
        {
            return ToDouble(Parameter.GetActual("P5.P5-11"));
        }

        
        /// <summary>
        /// P1-02 mirrors P1-01: MinValue from P5.P5-12 here, ValueChangedManuallyWithSave from
        /// P5.P5-11 below.
        /// </summary>
        [MappingParameterDependency("P5.P5-12", ItemProperty.ActualValue)]
        [ParameterMapping("P1-02", MappingAttrFlags.DefaultMappingAttrFlags, null, ItemProperty.MinValue)]
        public double MapP102FromP512()
        {
            return ToDouble(Parameter.GetActual("P5.P5-12"));
        }

        
        [MappingParameterDependency("P5.P5-11", ItemProperty.ActualValue)]
        [ParameterMapping("P1-02", MappingAttrFlags.DefaultMappingAttrFlags, null, ItemProperty.ValueChangedManuallyWithSave)]
        public double MapP102FromP511()
        {
            return ToDouble(Parameter.GetActual("P5.P5-11"));
        }

        
        /// <summary>
        /// P1-06 is the only motor-code mapping that is not negated: 1 when CompressorHasMotorCodes
        /// returns true.
        /// </summary>
        [MappingHelperMethodDependency("CompressorHasMotorCodes")]
        [ParameterMapping("P1-06", MappingAttrFlags.DefaultMappingAttrFlags, null, ItemProperty.ValueManuallyEdited)]
        public double MapP1062()
        {
            return ToDouble(CompressorHasMotorCodes());
        }

        
        /// <summary>
        /// P1-07 through P1-10 take the opposite of P1-06. When P1-06 maps to 1 they map to 0, and
        /// the reverse.
        /// </summary>
        [MappingHelperMethodDependency("CompressorHasMotorCodes")]
        [ParameterMapping("P1-07", MappingAttrFlags.DefaultMappingAttrFlags, null, ItemProperty.ValueManuallyEdited)]
        public double MapP1072()
        {
            return ToDouble(!CompressorHasMotorCodes());
        }

        
        [MappingHelperMethodDependency("CompressorHasMotorCodes")]
        [ParameterMapping("P1-08", MappingAttrFlags.DefaultMappingAttrFlags, null, ItemProperty.ValueManuallyEdited)]
        public double MapP1082()
        {
            return ToDouble(!CompressorHasMotorCodes());
        }

        
        [ParameterMapping("P1-09", MappingAttrFlags.DefaultMappingAttrFlags, null, ItemProperty.ValueManuallyEdited)]
        [MappingHelperMethodDependency("CompressorHasMotorCodes")]
        public double MapP1092()
        {
            return ToDouble(!CompressorHasMotorCodes());
        }

        
        [MappingHelperMethodDependency("CompressorHasMotorCodes")]
        [ParameterMapping("P1-10", MappingAttrFlags.DefaultMappingAttrFlags, null, ItemProperty.ValueManuallyEdited)]
        public double MapP1102()
        {
            return ToDouble(!CompressorHasMotorCodes());
        }

        
        /// <summary>
        /// Unlike most P1-12 mappings, P1-13 tests for 0: P1-12 = 0 gives 1; 1 or 2 gives 0.
        /// </summary>
        [ParameterMapping("P1-13", MappingAttrFlags.DefaultMappingAttrFlags, null, ItemProperty.ValueManuallyEdited)]
        [MappingParameterDependency("P1-12", ItemProperty.ActualValue, ItemProperty.UserValue)]
        public double MapP1132()
        {
            return ToDouble(Parameter.GetUserOrActual("P1-12") == 0);
        }

        
        /// <summary>
        /// P2-03 and P2-04 each take ValueChangedManuallyWithSave from P1-01 and MinValue from
        /// P1-02. This is why DefaultValue appears in these dependency lists.
        /// </summary>
        [ParameterMapping("P2-03", MappingAttrFlags.DefaultMappingAttrFlags, null, ItemProperty.ValueChangedManuallyWithSave)]
        [MappingParameterDependency("P1-01", ItemProperty.DefaultValue, ItemProperty.ActualValue, ItemProperty.UserValue)]
        public double MapP203FromP101()
        {
            // The lookup reads P1-01's user or actual value, with 500 passed as the default
            // argument. The P1-02 mappings pass 0 instead.
            return ToDouble(Parameter.GetUserOrActualOrDefault("P1-01", 500));
        }

        
        [ParameterMapping("P2-03", MappingAttrFlags.DefaultMappingAttrFlags, null, ItemProperty.MinValue)]
        [MappingParameterDependency("P1-02", ItemProperty.DefaultValue, ItemProperty.ActualValue, ItemProperty.UserValue)]
        public double MapP203FromP102()
        {
            // Same lookup chain as above on P1-02, with 0 as the default argument, feeding P2-03's
            // MinValue.
            return ToDouble(Parameter.GetUserOrActualOrDefault("P1-02", 0));
        }

        
        /// <summary>
        /// Same pair as P2-03: P2-04 takes ValueChangedManuallyWithSave from P1-01 with default 500
        /// and MinValue from P1-02 with default 0.
        /// </summary>
        [MappingParameterDependency("P1-01", ItemProperty.DefaultValue, ItemProperty.ActualValue, ItemProperty.UserValue)]
        [ParameterMapping("P2-04", MappingAttrFlags.DefaultMappingAttrFlags, null, ItemProperty.ValueChangedManuallyWithSave)]
        public double MapP204FromP101()
        {
            return ToDouble(Parameter.GetUserOrActualOrDefault("P1-01", 500));
        }

        
        [ParameterMapping("P2-04", MappingAttrFlags.DefaultMappingAttrFlags, null, ItemProperty.MinValue)]
        [MappingParameterDependency("P1-02", ItemProperty.DefaultValue, ItemProperty.ActualValue, ItemProperty.UserValue)]
        public double MapP204FromP102()
        {
            return ToDouble(Parameter.GetUserOrActualOrDefault("P1-02", 0));
        }

        
        /// <summary>
        /// P2-27 inverts the usual rule: 1 for any P1-12 other than 2.
        /// </summary>
        [ParameterMapping("P2-27", MappingAttrFlags.DefaultMappingAttrFlags, null, ItemProperty.ValueManuallyEdited)]
        [MappingParameterDependency("P1-12", ItemProperty.ActualValue, ItemProperty.UserValue)]
        public double MapP2272()
        {
            // Example: P1-12 = 2 gives 0; P1-12 = 0 or 1 gives 1. This is the complement of the
            // P3-xx results below.
            return ToDouble(Parameter.GetUserOrActual("P1-12") != 2);
        }

        
        /// <summary>
        /// P3-02 through P3-16 use the P1-12 == 2 rule for ValueManuallyEdited, except P3-10, which
        /// has no mapping here.
        /// </summary>
        [ParameterMapping("P3-02", MappingAttrFlags.DefaultMappingAttrFlags, null, ItemProperty.ValueManuallyEdited)]
        [MappingParameterDependency("P1-12", ItemProperty.ActualValue, ItemProperty.UserValue)]
        public double MapP3022()
        {
            return ToDouble(Parameter.GetUserOrActual("P1-12") == 2);
        }

        
        [ParameterMapping("P3-03", MappingAttrFlags.DefaultMappingAttrFlags, null, ItemProperty.ValueManuallyEdited)]
        [MappingParameterDependency("P1-12", ItemProperty.ActualValue, ItemProperty.UserValue)]
        public double MapP3032()
        {
            return ToDouble(Parameter.GetUserOrActual("P1-12") == 2);
        }

        
        [ParameterMapping("P3-04", MappingAttrFlags.DefaultMappingAttrFlags, null, ItemProperty.ValueManuallyEdited)]
        [MappingParameterDependency("P1-12", ItemProperty.ActualValue, ItemProperty.UserValue)]
        public double MapP3042()
        {
            return ToDouble(Parameter.GetUserOrActual("P1-12") == 2);
        }

        
        /// <summary>
        /// P3-05 also has a MinValue mapping, sourced from P5-13 in the next method.
        /// </summary>
        [MappingParameterDependency("P1-12", ItemProperty.ActualValue, ItemProperty.UserValue)]
        [ParameterMapping("P3-05", MappingAttrFlags.DefaultMappingAttrFlags, null, ItemProperty.ValueManuallyEdited)]
        public double MapP3052()
        {
            return ToDouble(Parameter.GetUserOrActual("P1-12") == 2);
        }

        
        /// <summary>
        /// Copies P5-13 into P3-05's MinValue, with 0 as the default argument. P5-13 is itself
        /// mapped further down from IsCustomCompressor, for a different property.
        /// </summary>
        [MappingParameterDependency("P5-13", ItemProperty.DefaultValue, ItemProperty.ActualValue, ItemProperty.UserValue)]
        [ParameterMapping("P3-05", MappingAttrFlags.DefaultMappingAttrFlags, null, ItemProperty.MinValue)]
        public double MapP305FromP513()
        {
            return ToDouble(Parameter.GetUserOrActualOrDefault("P5-13", 0));
        }

        
        [ParameterMapping("P3-06", MappingAttrFlags.DefaultMappingAttrFlags, null, ItemProperty.ValueManuallyEdited)]
        [MappingParameterDependency("P1-12", ItemProperty.ActualValue, ItemProperty.UserValue)]
        public double MapP3062()
        {
            return ToDouble(Parameter.GetUserOrActual("P1-12") == 2);
        }

        
        [ParameterMapping("P3-07", MappingAttrFlags.DefaultMappingAttrFlags, null, ItemProperty.ValueManuallyEdited)]
        [MappingParameterDependency("P1-12", ItemProperty.ActualValue, ItemProperty.UserValue)]
        public double MapP3072()
        {
            return ToDouble(Parameter.GetUserOrActual("P1-12") == 2);
        }

        
        [ParameterMapping("P3-08", MappingAttrFlags.DefaultMappingAttrFlags, null, ItemProperty.ValueManuallyEdited)]
        [MappingParameterDependency("P1-12", ItemProperty.ActualValue, ItemProperty.UserValue)]
        public double MapP3082()
        {
            return ToDouble(Parameter.GetUserOrActual("P1-12") == 2);
        }

        
        [ParameterMapping("P3-09", MappingAttrFlags.DefaultMappingAttrFlags, null, ItemProperty.ValueManuallyEdited)]
        [MappingParameterDependency("P1-12", ItemProperty.ActualValue, ItemProperty.UserValue)]
        public double MapP3092()
        {
            return ToDouble(Parameter.GetUserOrActual("P1-12") == 2);
        }

        
        [ParameterMapping("P3-11", MappingAttrFlags.DefaultMappingAttrFlags, null, ItemProperty.ValueManuallyEdited)]
        [MappingParameterDependency("P1-12", ItemProperty.ActualValue, ItemProperty.UserValue)]
        public double MapP3112()
        {
            return ToDouble(Parameter.GetUserOrActual("P1-12") == 2);
        }

        
        /// <summary>
        /// Second target with two mappings in the P3 group. The next method sets P3-12's
        /// ValueChangedManuallyWithSave from P5-14.
        /// </summary>
        [ParameterMapping("P3-12", MappingAttrFlags.DefaultMappingAttrFlags, null, ItemProperty.ValueManuallyEdited)]
        [MappingParameterDependency("P1-12", ItemProperty.ActualValue, ItemProperty.UserValue)]
        public double MapP3122()
        {
            return ToDouble(Parameter.GetUserOrActual("P1-12") == 2);
        }

        
        [MappingParameterDependency("P5-14", ItemProperty.DefaultValue, ItemProperty.ActualValue, ItemProperty.UserValue)]
        [ParameterMapping("P3-12", MappingAttrFlags.DefaultMappingAttrFlags, null, ItemProperty.ValueChangedManuallyWithSave)]
        public double MapP312FromP514()
        {
            // Default argument 500 here, matching the P1-01-sourced mappings rather than the 0
            // used for MinValue.
            return ToDouble(Parameter.GetUserOrActualOrDefault("P5-14", 500));
        }

        
        [ParameterMapping("P3-13", MappingAttrFlags.DefaultMappingAttrFlags, null, ItemProperty.ValueManuallyEdited)]
        [MappingParameterDependency("P1-12", ItemProperty.ActualValue, ItemProperty.UserValue)]
        public double MapP3132()
        {
            return ToDouble(Parameter.GetUserOrActual("P1-12") == 2);
        }

        
        [ParameterMapping("P3-14", MappingAttrFlags.DefaultMappingAttrFlags, null, ItemProperty.ValueManuallyEdited)]
        [MappingParameterDependency("P1-12", ItemProperty.ActualValue, ItemProperty.UserValue)]
        public double MapP3142()
        {
            return ToDouble(Parameter.GetUserOrActual("P1-12") == 2);
        }

        
        [ParameterMapping("P3-15", MappingAttrFlags.DefaultMappingAttrFlags, null, ItemProperty.ValueManuallyEdited)]
        [MappingParameterDependency("P1-12", ItemProperty.ActualValue, ItemProperty.UserValue)]
        public double MapP3152()
        {
            return ToDouble(Parameter.GetUserOrActual("P1-12") == 2);
        }

        
        [ParameterMapping("P3-16", MappingAttrFlags.DefaultMappingAttrFlags, null, ItemProperty.ValueManuallyEdited)]
        [MappingParameterDependency("P1-12", ItemProperty.ActualValue, ItemProperty.UserValue)]
        public double MapP3162()
        {
            return ToDouble(Parameter.GetUserOrActual("P1-12") == 2);
        }

        
        /// <summary>
        /// P5-05 and P5-06 test P1-12 == 1. Together with P1-13 (== 0) and the many == 2 mappings,
        /// each case of P1-12 turns on its own group of targets.
        /// </summary>
        [ParameterMapping("P5-05", MappingAttrFlags.DefaultMappingAttrFlags, null, ItemProperty.ValueManuallyEdited)]
        [MappingParameterDependency("P1-12", ItemProperty.ActualValue, ItemProperty.UserValue)]
        public double MapP505()
        {
            // Example: P1-12 = 1 gives 1; P1-12 = 0 or 2 gives 0.
            return ToDouble(Parameter.GetUserOrActual("P1-12") == 1);
        }

        
        [ParameterMapping("P5-06", MappingAttrFlags.DefaultMappingAttrFlags, null, ItemProperty.ValueManuallyEdited)]
        [MappingParameterDependency("P1-12", ItemProperty.ActualValue, ItemProperty.UserValue)]
        public double MapP506()
        {
            return ToDouble(Parameter.GetUserOrActual("P1-12") == 1);
        }

        
        /// <summary>
        /// P5-11 through P5-14 all follow IsCustomCompressor. They are the same parameters whose
        /// values the P1-01, P1-02, P3-05 and P3-12 mappings read.
        /// </summary>
        [ParameterMapping("P5-11", MappingAttrFlags.DefaultMappingAttrFlags, null, ItemProperty.ValueManuallyEdited)]
        [MappingHelperMethodDependency("IsCustomCompressor")]
        public double MapP511()
        {
            return ToDouble(IsCustomCompressor());
        }

        
        [MappingHelperMethodDependency("IsCustomCompressor")]
        [ParameterMapping("P5-12", MappingAttrFlags.DefaultMappingAttrFlags, null, ItemProperty.ValueManuallyEdited)]
        public double MapP512()
        {
            return ToDouble(IsCustomCompressor());
        }

        
        [ParameterMapping("P5-13", MappingAttrFlags.DefaultMappingAttrFlags, null, ItemProperty.ValueManuallyEdited)]
        [MappingHelperMethodDependency("IsCustomCompressor")]
        public double MapP513()
        {
            return ToDouble(IsCustomCompressor());
        }

        
        [ParameterMapping("P5-14", MappingAttrFlags.DefaultMappingAttrFlags, null, ItemProperty.ValueManuallyEdited)]
        [MappingHelperMethodDependency("IsCustomCompressor")]
        public double MapP514()
        {
            return ToDouble(IsCustomCompressor());
        }

        
        /// <summary>
        /// P8-04 and P8-05 return to the P1-12 == 2 rule.
        /// </summary>
        [ParameterMapping("P8-04", MappingAttrFlags.DefaultMappingAttrFlags, null, ItemProperty.ValueManuallyEdited)]
        [MappingParameterDependency("P1-12", ItemProperty.ActualValue, ItemProperty.UserValue)]
        public double MapP804()
        {
            return ToDouble(Parameter.GetUserOrActual("P1-12") == 2);
        }

        
        [ParameterMapping("P8-05", MappingAttrFlags.DefaultMappingAttrFlags, null, ItemProperty.ValueManuallyEdited)]
        [MappingParameterDependency("P1-12", ItemProperty.ActualValue, ItemProperty.UserValue)]
        public double MapP805()
        {
            return ToDouble(Parameter.GetUserOrActual("P1-12") == 2);
        }

        
        /// <summary>
        /// The only string-valued mapping. It targets System_ComprModel's ParameterHideIfFalse,
        /// passes a hint key, and depends on the user values of both model and serial.
        /// </summary>
        [MappingParameterDependency("System_ComprModel", ItemProperty.UserValue)]
        [ParameterMapping("System_ComprModel", MappingAttrFlags.DefaultMappingAttrFlags, "PARAMETER_NoCompressorSerialNumber_hint", ItemProperty.ParameterHideIfFalse)]
        [MappingParameterDependency("System_ComprSerial", ItemProperty.UserValue)]
        public string MapComprSerialRequired()
        {
            // HasUserValue checks only whether a user value exists; an actual or default value
            // does not count.
            var noModelProvided = !Parameter.HasUserValue("System_ComprModel");
            var serialProvided = Parameter.HasUserValue("System_ComprSerial");
            // Truth table: no model gives true; a model with a serial gives true; a model without
            // a serial gives false. BooleanString supplies the text form of the result.
            return BooleanString(noModelProvided || serialProvided);
        }

        #endregion
    }
}
