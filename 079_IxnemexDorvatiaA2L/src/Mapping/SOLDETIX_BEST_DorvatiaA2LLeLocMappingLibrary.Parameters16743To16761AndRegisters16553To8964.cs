using Ixnemex.Mapping.Mapping;
using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Models;

namespace Ixnemex.DorvatiaA2L.Mapping
{
    /// <summary>
    /// The identity attribute ties this library to the SOLDETIX and BEST device families. Every mapping
    /// in this class runs with AlwaysExecuted, so each value is recomputed on every pass rather
    /// than only when its inputs change.
    /// </summary>
    // (identity declared once, on the half with the constructor) [MappingLibraryIdentityAttribute("e4dac4356d1073a464d69ea7ec1ac3b758fe61c3", CodeGenTime.SINGLE_CELL, new[] { "SOLDETIX", "BEST" })]
    public partial class SOLDETIX_BEST_DorvatiaA2LLeLocMappingLibrary : DORVATIA_A2L_MappingLibrary
    {
        #region WN07072020 Parameters
        /// <summary>
        /// Maps register Dorvatia.16743 into parameter _USER.Dorvatia.16743. The register
        /// dependency attribute names the same key that the body passes to Register.Get. If a
        /// maintainer renames one without the other, the declared dependency points at a register
        /// the method no longer reads. The item property array holds seven entries, and every
        /// method in this block passes the same seven.
        /// </summary>
        [ParameterMappingAttribute("_USER.Dorvatia.16743", MappingAttrFlags.AlwaysExecuted, null, new[] { ItemProperty.EEPROM_ADDRESS, ItemProperty.MIN_VALUE, ItemProperty.MAX_VALUE, ItemProperty.DEFAULT_VALUE, ItemProperty.DISPLAY_FORMAT, ItemProperty.UNIT, ItemProperty.READ_ONLY })]
        [MappingRegisterDependency("Dorvatia.16743", ItemProperty.MAPPING_VALUE)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDorvatia16743Parameter()
        {
            return
                ToDouble(MapParameterValueNumericDirect(
                Register.Get("Dorvatia.16743")));
        }

        /// <summary>
        /// This is the same pattern one number up: register Dorvatia.16744 feeds parameter
        /// _USER.Dorvatia.16744. In every method of this block, the number in the register key
        /// equals the number at the end of the parameter name.
        /// </summary>
        [ParameterMappingAttribute("_USER.Dorvatia.16744", MappingAttrFlags.AlwaysExecuted, null, new[] { ItemProperty.EEPROM_ADDRESS, ItemProperty.MIN_VALUE, ItemProperty.MAX_VALUE, ItemProperty.DEFAULT_VALUE, ItemProperty.DISPLAY_FORMAT, ItemProperty.UNIT, ItemProperty.READ_ONLY })]
        [MappingRegisterDependency("Dorvatia.16744", ItemProperty.MAPPING_VALUE)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDorvatia16744Parameter()
        {
            return
                ToDouble(MapParameterValueNumericDirect(
                Register.Get("Dorvatia.16744")));
        }

        [ParameterMappingAttribute("_USER.Dorvatia.16745", MappingAttrFlags.AlwaysExecuted, null, new[] { ItemProperty.EEPROM_ADDRESS, ItemProperty.MIN_VALUE, ItemProperty.MAX_VALUE, ItemProperty.DEFAULT_VALUE, ItemProperty.DISPLAY_FORMAT, ItemProperty.UNIT, ItemProperty.READ_ONLY })]
        [MappingRegisterDependency("Dorvatia.16745", ItemProperty.MAPPING_VALUE)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDorvatia16745Parameter()
        {
            return
                ToDouble(MapParameterValueNumericDirect(
                Register.Get("Dorvatia.16745")));
        }

        [ParameterMappingAttribute("_USER.Dorvatia.16746", MappingAttrFlags.AlwaysExecuted, null, new[] { ItemProperty.EEPROM_ADDRESS, ItemProperty.MIN_VALUE, ItemProperty.MAX_VALUE, ItemProperty.DEFAULT_VALUE, ItemProperty.DISPLAY_FORMAT, ItemProperty.UNIT, ItemProperty.READ_ONLY })]
        [MappingRegisterDependency("Dorvatia.16746", ItemProperty.MAPPING_VALUE)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDorvatia16746Parameter()
        {
            return
                ToDouble(MapParameterValueNumericDirect(
                Register.Get("Dorvatia.16746")));
        }

        /// <summary>
        /// The method name carries the same number as its register and parameter.
        /// MapDorvatia16747Parameter therefore pairs register Dorvatia.16747 with
        /// _USER.Dorvatia.16747, and all three must be kept in step when one is renumbered.
        /// </summary>
        [ParameterMappingAttribute("_USER.Dorvatia.16747", MappingAttrFlags.AlwaysExecuted, null, new[] { ItemProperty.EEPROM_ADDRESS, ItemProperty.MIN_VALUE, ItemProperty.MAX_VALUE, ItemProperty.DEFAULT_VALUE, ItemProperty.DISPLAY_FORMAT, ItemProperty.UNIT, ItemProperty.READ_ONLY })]
        [MappingRegisterDependency("Dorvatia.16747", ItemProperty.MAPPING_VALUE)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDorvatia16747Parameter()
        {
            return
                ToDouble(MapParameterValueNumericDirect(
                Register.Get("Dorvatia.16747")));
        }

        [ParameterMappingAttribute("_USER.Dorvatia.16748", MappingAttrFlags.AlwaysExecuted, null, new[] { ItemProperty.EEPROM_ADDRESS, ItemProperty.MIN_VALUE, ItemProperty.MAX_VALUE, ItemProperty.DEFAULT_VALUE, ItemProperty.DISPLAY_FORMAT, ItemProperty.UNIT, ItemProperty.READ_ONLY })]
        [MappingRegisterDependency("Dorvatia.16748", ItemProperty.MAPPING_VALUE)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDorvatia16748Parameter()
        {
            return
                ToDouble(MapParameterValueNumericDirect(
                Register.Get("Dorvatia.16748")));
        }

        /// <summary>
        /// This method reads register Dorvatia.16749 and produces parameter _USER.Dorvatia.16749.
        /// No other register or parameter is read, so its result depends only on that one register
        /// value.
        /// </summary>
        [ParameterMappingAttribute("_USER.Dorvatia.16749", MappingAttrFlags.AlwaysExecuted, null, new[] { ItemProperty.EEPROM_ADDRESS, ItemProperty.MIN_VALUE, ItemProperty.MAX_VALUE, ItemProperty.DEFAULT_VALUE, ItemProperty.DISPLAY_FORMAT, ItemProperty.UNIT, ItemProperty.READ_ONLY })]
        [MappingRegisterDependency("Dorvatia.16749", ItemProperty.MAPPING_VALUE)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDorvatia16749Parameter()
        {
            return
                ToDouble(MapParameterValueNumericDirect(
                Register.Get("Dorvatia.16749")));
        }

        /// <summary>
        /// The block runs without gaps from 16743 to 16761, one method per number, which gives
        /// nineteen parameter methods. 16750 falls in the middle of that range.
        /// </summary>
        [ParameterMappingAttribute("_USER.Dorvatia.16750", MappingAttrFlags.AlwaysExecuted, null, new[] { ItemProperty.EEPROM_ADDRESS, ItemProperty.MIN_VALUE, ItemProperty.MAX_VALUE, ItemProperty.DEFAULT_VALUE, ItemProperty.DISPLAY_FORMAT, ItemProperty.UNIT, ItemProperty.READ_ONLY })]
        [MappingRegisterDependency("Dorvatia.16750", ItemProperty.MAPPING_VALUE)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDorvatia16750Parameter()
        {
            return
                ToDouble(MapParameterValueNumericDirect(
                Register.Get("Dorvatia.16750")));
        }

        [ParameterMappingAttribute("_USER.Dorvatia.16751", MappingAttrFlags.AlwaysExecuted, null, new[] { ItemProperty.EEPROM_ADDRESS, ItemProperty.MIN_VALUE, ItemProperty.MAX_VALUE, ItemProperty.DEFAULT_VALUE, ItemProperty.DISPLAY_FORMAT, ItemProperty.UNIT, ItemProperty.READ_ONLY })]
        [MappingRegisterDependency("Dorvatia.16751", ItemProperty.MAPPING_VALUE)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDorvatia16751Parameter()
        {
            return
                ToDouble(MapParameterValueNumericDirect(
                Register.Get("Dorvatia.16751")));
        }

        /// <summary>
        /// The mapping attribute's third argument is null here, as it is in every parameter method
        /// in this block. The item property array is passed as the fourth argument.
        /// </summary>
        [ParameterMappingAttribute("_USER.Dorvatia.16752", MappingAttrFlags.AlwaysExecuted, null, new[] { ItemProperty.EEPROM_ADDRESS, ItemProperty.MIN_VALUE, ItemProperty.MAX_VALUE, ItemProperty.DEFAULT_VALUE, ItemProperty.DISPLAY_FORMAT, ItemProperty.UNIT, ItemProperty.READ_ONLY })]
        [MappingRegisterDependency("Dorvatia.16752", ItemProperty.MAPPING_VALUE)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDorvatia16752Parameter()
        {
            return
                ToDouble(MapParameterValueNumericDirect(
                Register.Get("Dorvatia.16752")));
        }

        [ParameterMappingAttribute("_USER.Dorvatia.16753", MappingAttrFlags.AlwaysExecuted, null, new[] { ItemProperty.EEPROM_ADDRESS, ItemProperty.MIN_VALUE, ItemProperty.MAX_VALUE, ItemProperty.DEFAULT_VALUE, ItemProperty.DISPLAY_FORMAT, ItemProperty.UNIT, ItemProperty.READ_ONLY })]
        [MappingRegisterDependency("Dorvatia.16753", ItemProperty.MAPPING_VALUE)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDorvatia16753Parameter()
        {
            return
                ToDouble(MapParameterValueNumericDirect(
                Register.Get("Dorvatia.16753")));
        }

        /// <summary>
        /// This method reads register Dorvatia.16754 and returns the converted value for
        /// _USER.Dorvatia.16754.
        /// </summary>
        [ParameterMappingAttribute("_USER.Dorvatia.16754", MappingAttrFlags.AlwaysExecuted, null, new[] { ItemProperty.EEPROM_ADDRESS, ItemProperty.MIN_VALUE, ItemProperty.MAX_VALUE, ItemProperty.DEFAULT_VALUE, ItemProperty.DISPLAY_FORMAT, ItemProperty.UNIT, ItemProperty.READ_ONLY })]
        [MappingRegisterDependency("Dorvatia.16754", ItemProperty.MAPPING_VALUE)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDorvatia16754Parameter()
        {
            return
                ToDouble(MapParameterValueNumericDirect(
                Register.Get("Dorvatia.16754")));
        }

        [ParameterMappingAttribute("_USER.Dorvatia.16755", MappingAttrFlags.AlwaysExecuted, null, new[] { ItemProperty.EEPROM_ADDRESS, ItemProperty.MIN_VALUE, ItemProperty.MAX_VALUE, ItemProperty.DEFAULT_VALUE, ItemProperty.DISPLAY_FORMAT, ItemProperty.UNIT, ItemProperty.READ_ONLY })]
        [MappingRegisterDependency("Dorvatia.16755", ItemProperty.MAPPING_VALUE)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDorvatia16755Parameter()
        {
            return
                ToDouble(MapParameterValueNumericDirect(
                Register.Get("Dorvatia.16755")));
        }

        /// <summary>
        /// This method reads register Dorvatia.16756 and returns the converted value for
        /// _USER.Dorvatia.16756. Its attributes and body match its neighbours except for the
        /// number.
        /// </summary>
        [ParameterMappingAttribute("_USER.Dorvatia.16756", MappingAttrFlags.AlwaysExecuted, null, new[] { ItemProperty.EEPROM_ADDRESS, ItemProperty.MIN_VALUE, ItemProperty.MAX_VALUE, ItemProperty.DEFAULT_VALUE, ItemProperty.DISPLAY_FORMAT, ItemProperty.UNIT, ItemProperty.READ_ONLY })]
        [MappingRegisterDependency("Dorvatia.16756", ItemProperty.MAPPING_VALUE)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDorvatia16756Parameter()
        {
            return
                ToDouble(MapParameterValueNumericDirect(
                Register.Get("Dorvatia.16756")));
        }

        [ParameterMappingAttribute("_USER.Dorvatia.16757", MappingAttrFlags.AlwaysExecuted, null, new[] { ItemProperty.EEPROM_ADDRESS, ItemProperty.MIN_VALUE, ItemProperty.MAX_VALUE, ItemProperty.DEFAULT_VALUE, ItemProperty.DISPLAY_FORMAT, ItemProperty.UNIT, ItemProperty.READ_ONLY })]
        [MappingRegisterDependency("Dorvatia.16757", ItemProperty.MAPPING_VALUE)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDorvatia16757Parameter()
        {
            return
                ToDouble(MapParameterValueNumericDirect(
                Register.Get("Dorvatia.16757")));
        }

        /// <summary>
        /// This method pairs register Dorvatia.16758 with _USER.Dorvatia.16758. The helper
        /// dependency attribute names the one helper the body calls.
        /// </summary>
        [ParameterMappingAttribute("_USER.Dorvatia.16758", MappingAttrFlags.AlwaysExecuted, null, new[] { ItemProperty.EEPROM_ADDRESS, ItemProperty.MIN_VALUE, ItemProperty.MAX_VALUE, ItemProperty.DEFAULT_VALUE, ItemProperty.DISPLAY_FORMAT, ItemProperty.UNIT, ItemProperty.READ_ONLY })]
        [MappingRegisterDependency("Dorvatia.16758", ItemProperty.MAPPING_VALUE)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDorvatia16758Parameter()
        {
            return
                ToDouble(MapParameterValueNumericDirect(
                Register.Get("Dorvatia.16758")));
        }

        [ParameterMappingAttribute("_USER.Dorvatia.16759", MappingAttrFlags.AlwaysExecuted, null, new[] { ItemProperty.EEPROM_ADDRESS, ItemProperty.MIN_VALUE, ItemProperty.MAX_VALUE, ItemProperty.DEFAULT_VALUE, ItemProperty.DISPLAY_FORMAT, ItemProperty.UNIT, ItemProperty.READ_ONLY })]
        [MappingRegisterDependency("Dorvatia.16759", ItemProperty.MAPPING_VALUE)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDorvatia16759Parameter()
        {
            return
                ToDouble(MapParameterValueNumericDirect(
                Register.Get("Dorvatia.16759")));
        }

        [ParameterMappingAttribute("_USER.Dorvatia.16760", MappingAttrFlags.AlwaysExecuted, null, new[] { ItemProperty.EEPROM_ADDRESS, ItemProperty.MIN_VALUE, ItemProperty.MAX_VALUE, ItemProperty.DEFAULT_VALUE, ItemProperty.DISPLAY_FORMAT, ItemProperty.UNIT, ItemProperty.READ_ONLY })]
        [MappingRegisterDependency("Dorvatia.16760", ItemProperty.MAPPING_VALUE)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDorvatia16760Parameter()
        {
            return
                ToDouble(MapParameterValueNumericDirect(
                Register.Get("Dorvatia.16760")));
        }

        /// <summary>
        /// This is the last method of the parameter block: register Dorvatia.16761 feeds
        /// _USER.Dorvatia.16761. A new number added to this range needs all three attributes plus
        /// the key in the body, following this same shape.
        /// </summary>
        [ParameterMappingAttribute("_USER.Dorvatia.16761", MappingAttrFlags.AlwaysExecuted, null, new[] { ItemProperty.EEPROM_ADDRESS, ItemProperty.MIN_VALUE, ItemProperty.MAX_VALUE, ItemProperty.DEFAULT_VALUE, ItemProperty.DISPLAY_FORMAT, ItemProperty.UNIT, ItemProperty.READ_ONLY })]
        [MappingRegisterDependency("Dorvatia.16761", ItemProperty.MAPPING_VALUE)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDorvatia16761Parameter()
        {
            return
                ToDouble(MapParameterValueNumericDirect(
                Register.Get("Dorvatia.16761")));
        }
        #endregion WN07072020 Parameters

        #region WN07072020 Invisible Registers
        /// <summary>
        /// Fills register Dorvatia.16553 from parameter SOLDETIX.ComprSerial. The direction is the
        /// reverse of the block above, parameter to register. The register mapping attribute
        /// carries only the target key and the flag, with no item property list.
        /// </summary>
        [RegisterMappingAttribute("Dorvatia.16553", MappingAttrFlags.AlwaysExecuted)]
        [MappingParameterDependency("SOLDETIX.ComprSerial", ItemProperty.MAPPING_VALUE)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapComprSerialRegister()
        {
            // The helper gets both the parameter's value and its display format, each read under
            // the same name. If the source parameter is renamed, both strings and the dependency
            // attribute must change together, or value and format would come from different
            // parameters.
            return
                ToDouble(MapRegisterValueNumericDirect(
                Parameter.Get("SOLDETIX.ComprSerial"),
                Parameter.DisplayFormat("SOLDETIX.ComprSerial")));
        }

        // The module serial goes to Dorvatia.16555, next to the compressor serial in Dorvatia.16553.
        // The two are kept as separate registers.
        [RegisterMappingAttribute("Dorvatia.16555", MappingAttrFlags.AlwaysExecuted)]
        [MappingParameterDependency("SOLDETIX.ModuleSerial", ItemProperty.MAPPING_VALUE)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapModuleSerialRegister()
        {
            // This makes the same two reads as the compressor serial, under SOLDETIX.ModuleSerial,
            // and the result goes to Dorvatia.16555 as a double.
            return
                ToDouble(MapRegisterValueNumericDirect(
                Parameter.Get("SOLDETIX.ModuleSerial"),
                Parameter.DisplayFormat("SOLDETIX.ModuleSerial")));
        }

        // The temperature registers Dorvatia.8961 to 8967 are each fed from one named temperature
        // parameter. 8961, 8964 and 8965 each have a second method writing to them.
        [RegisterMappingAttribute("Dorvatia.8966", MappingAttrFlags.AlwaysExecuted)]
        [MappingParameterDependency("SOLDETIX.EvapTemp", ItemProperty.MAPPING_VALUE)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapEvapTempRegister()
        {
            // Only this method here targets Dorvatia.8966, so that register's value comes from
            // SOLDETIX.EvapTemp and its display format alone.
            return
                ToDouble(MapRegisterValueNumericDirect(
                Parameter.Get("SOLDETIX.EvapTemp"),
                Parameter.DisplayFormat("SOLDETIX.EvapTemp")));
        }

        [RegisterMappingAttribute("Dorvatia.8961", MappingAttrFlags.AlwaysExecuted)]
        [MappingParameterDependency("SOLDETIX.SuctGasTemp", ItemProperty.MAPPING_VALUE)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapSuctGasTempRegister()
        {
            // Value and format are both taken from SOLDETIX.SuctGasTemp. The format passed to the
            // helper therefore always belongs to the same parameter as the value.
            return
                ToDouble(MapRegisterValueNumericDirect(
                Parameter.Get("SOLDETIX.SuctGasTemp"),
                Parameter.DisplayFormat("SOLDETIX.SuctGasTemp")));
        }

        // This method writes register Dorvatia.8961, the same register as MapSuctGasTempRegister
        // above, but reads it from SOLDETIX.SuctionGasTemp. Keep the two methods in step, because
        // either parameter can supply the value for that one register.
        [RegisterMappingAttribute("Dorvatia.8961", MappingAttrFlags.AlwaysExecuted)]
        [MappingParameterDependency("SOLDETIX.SuctionGasTemp", ItemProperty.MAPPING_VALUE)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapSuctionGasTempRegister()
        {
            // Both reads use SOLDETIX.SuctionGasTemp. The format of SOLDETIX.SuctGasTemp never
            // enters this method's result, even though both methods share the target register.
            return
                ToDouble(MapRegisterValueNumericDirect(
                Parameter.Get("SOLDETIX.SuctionGasTemp"),
                Parameter.DisplayFormat("SOLDETIX.SuctionGasTemp")));
        }


        [RegisterMappingAttribute("Dorvatia.8965", MappingAttrFlags.AlwaysExecuted)]
        [MappingParameterDependency("SOLDETIX.ColdStoreTemp", ItemProperty.MAPPING_VALUE)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapColdStoreTempRegister()
        {
            // This method reads SOLDETIX.ColdStoreTemp for both value and format. The dependency
            // attribute names that same parameter.
            return
                ToDouble(MapRegisterValueNumericDirect(
                Parameter.Get("SOLDETIX.ColdStoreTemp"),
                Parameter.DisplayFormat("SOLDETIX.ColdStoreTemp")));
        }

        [RegisterMappingAttribute("Dorvatia.8964", MappingAttrFlags.AlwaysExecuted)]
        [MappingParameterDependency("SOLDETIX.AmbientTemp", ItemProperty.MAPPING_VALUE)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapAmbientTempRegister()
        {
            // Value and display format both come from SOLDETIX.AmbientTemp, so the result of this
            // method depends only on that one parameter.
            return
                ToDouble(MapRegisterValueNumericDirect(
                Parameter.Get("SOLDETIX.AmbientTemp"),
                Parameter.DisplayFormat("SOLDETIX.AmbientTemp")));
        }

        /// <summary>
        /// Only this method here targets Dorvatia.8967, and it feeds that register from
        /// SOLDETIX.CondTemp.
        /// </summary>
        [RegisterMappingAttribute("Dorvatia.8967", MappingAttrFlags.AlwaysExecuted)]
        [MappingParameterDependency("SOLDETIX.CondTemp", ItemProperty.MAPPING_VALUE)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapCondTempRegister()
        {
            return
                ToDouble(MapRegisterValueNumericDirect(
                Parameter.Get("SOLDETIX.CondTemp"),
                Parameter.DisplayFormat("SOLDETIX.CondTemp")));
        }

        /// <summary>
        /// Only this method here targets Dorvatia.8963. SOLDETIX.OilDiscGasTemp supplies both the
        /// value and the format that the helper gets.
        /// </summary>
        [RegisterMappingAttribute("Dorvatia.8963", MappingAttrFlags.AlwaysExecuted)]
        [MappingParameterDependency("SOLDETIX.OilDiscGasTemp", ItemProperty.MAPPING_VALUE)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapOilDiscGasTempRegister()
        {
            return
                ToDouble(MapRegisterValueNumericDirect(
                Parameter.Get("SOLDETIX.OilDiscGasTemp"),
                Parameter.DisplayFormat("SOLDETIX.OilDiscGasTemp")));
        }

        // The run time is written through the same direct helper as the temperatures, so its
        // scaling comes only from the display format of SOLDETIX.ComprRunTime.
        [RegisterMappingAttribute("Dorvatia.9016", MappingAttrFlags.AlwaysExecuted)]
        [MappingParameterDependency("SOLDETIX.ComprRunTime", ItemProperty.MAPPING_VALUE)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapComprRunTimeRegister()
        {
            return
                ToDouble(MapRegisterValueNumericDirect(
                Parameter.Get("SOLDETIX.ComprRunTime"),
                Parameter.DisplayFormat("SOLDETIX.ComprRunTime")));
        }

        /// <summary>
        /// The two fan speeds go to adjacent registers: SOLDETIX.Fan1Speed to Dorvatia.8450 and
        /// SOLDETIX.Fan2Speed to Dorvatia.8451 below. Each method reads only its own fan's
        /// parameter.
        /// </summary>
        [RegisterMappingAttribute("Dorvatia.8450", MappingAttrFlags.AlwaysExecuted)]
        [MappingParameterDependency("SOLDETIX.Fan1Speed", ItemProperty.MAPPING_VALUE)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapFan1SpeedRegister()
        {
            return
                ToDouble(MapRegisterValueNumericDirect(
                Parameter.Get("SOLDETIX.Fan1Speed"),
                Parameter.DisplayFormat("SOLDETIX.Fan1Speed")));
        }

        [RegisterMappingAttribute("Dorvatia.8451", MappingAttrFlags.AlwaysExecuted)]
        [MappingParameterDependency("SOLDETIX.Fan2Speed", ItemProperty.MAPPING_VALUE)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapFan2SpeedRegister()
        {
            // Value and format both come from SOLDETIX.Fan2Speed. Nothing from the first fan's
            // parameter is read here.
            return
                ToDouble(MapRegisterValueNumericDirect(
                Parameter.Get("SOLDETIX.Fan2Speed"),
                Parameter.DisplayFormat("SOLDETIX.Fan2Speed")));
        }

        // Register Dorvatia.8965 is also the target of MapColdStoreTempRegister, here fed from
        // SOLDETIX.TempAux. A change to the format or scaling of one of these parameters changes what
        // lands in the shared register.
        [RegisterMappingAttribute("Dorvatia.8965", MappingAttrFlags.AlwaysExecuted)]
        [MappingParameterDependency("SOLDETIX.TempAux", ItemProperty.MAPPING_VALUE)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapTempAuxRegister()
        {
            // Value and format are read from SOLDETIX.TempAux only. Nothing from
            // SOLDETIX.ColdStoreTemp enters this method's result.
            return
                ToDouble(MapRegisterValueNumericDirect(
                Parameter.Get("SOLDETIX.TempAux"),
                Parameter.DisplayFormat("SOLDETIX.TempAux")));
        }

        // Register Dorvatia.8964 is also written by MapAmbientTempRegister. This method reads the
        // parameter named SOLDETIX.AbientTemp, and that name must match the parameter exactly as it is
        // spelled, or the dependency below will not resolve.
        [RegisterMappingAttribute("Dorvatia.8964", MappingAttrFlags.AlwaysExecuted)]
        [MappingParameterDependency("SOLDETIX.AbientTemp", ItemProperty.MAPPING_VALUE)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapAbientTempRegister()
        {
            // Both reads use the parameter name exactly as the dependency attribute spells it. The
            // body and the declared dependency therefore refer to one and the same parameter.
            return
                ToDouble(MapRegisterValueNumericDirect(
                Parameter.Get("SOLDETIX.AbientTemp"),
                Parameter.DisplayFormat("SOLDETIX.AbientTemp")));
        }
        #endregion WN07072020 Invisible Registers
    }
}
