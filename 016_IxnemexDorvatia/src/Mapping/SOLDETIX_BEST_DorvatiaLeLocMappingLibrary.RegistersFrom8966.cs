using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;

namespace Ixnemex.Dorvatia.Mapping
{
    public partial class SOLDETIX_BEST_DorvatiaLeLocMappingLibrary : DORVATIA_MappingLibrary
    {
        /// <summary>
        /// Each mapping carries three attributes that must agree with its body: the parameter
        /// dependency names SOLDETIX.EvapTemp and asks only for its Value property, the helper
        /// dependency names the helper the body calls, and RegisterMapping binds the returned
        /// double to Dorvatia.8966 as read-only. If the body were changed to read a different
        /// parameter or helper without updating these attributes, the declared dependencies would
        /// no longer describe what the method reads.
        /// </summary>
        [MappingParameterDependency("SOLDETIX.EvapTemp", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Dorvatia.8966", MappingAttrFlags.ReadOnly)]
        public double MapEvaporatorTemperature()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.EvapTemp"),Parameter.DisplayFormat("SOLDETIX.EvapTemp")));
        }

        /// <summary>
        /// Register Dorvatia.8961 is also declared by MapSuctionGasTemperature, which reads
        /// SOLDETIX.SuctionGasTemp. Both parameter names lead to the same register, so either spelling
        /// of the suction gas parameter appears there.
        /// </summary>
        [MappingParameterDependency("SOLDETIX.SuctGasTemp", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Dorvatia.8961", MappingAttrFlags.ReadOnly)]
        public double MapSuctGasTemperature()
        {
            // Changing the name here only changes what this method reads; MapSuctionGasTemperature
            // would still feed 8961 from its own spelling.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.SuctGasTemp"), Parameter.DisplayFormat("SOLDETIX.SuctGasTemp")));
        }

        /// <summary>
        /// Same register, Dorvatia.8961, as MapSuctGasTemperature, but fed from the parameter
        /// spelled SOLDETIX.SuctionGasTemp. Changing the register string here separates the two
        /// spellings onto different registers.
        /// </summary>
        [MappingParameterDependency("SOLDETIX.SuctionGasTemp", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Dorvatia.8961", MappingAttrFlags.ReadOnly)]
        public double MapSuctionGasTemperature()
        {
            // Apart from the parameter string and the method name, this body is character for
            // character the same as MapSuctGasTemperature's, so both spellings pass through the
            // same helper and conversion.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.SuctionGasTemp"), Parameter.DisplayFormat("SOLDETIX.SuctionGasTemp")));
        }

        /// <summary>
        /// Register Dorvatia.8965 is also declared by MapAuxiliaryTemperature, which reads
        /// SOLDETIX.TempAux. Both parameters lead to this one register.
        /// </summary>
        [MappingParameterDependency("SOLDETIX.ColdStoreTemp", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Dorvatia.8965", MappingAttrFlags.ReadOnly)]
        public double MapColdStoreTemperature()
        {
            // Value and format both come from SOLDETIX.ColdStoreTemp, so a display format on
            // SOLDETIX.TempAux never affects what this method returns.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.ColdStoreTemp"), Parameter.DisplayFormat("SOLDETIX.ColdStoreTemp")));
        }

        /// <summary>
        /// Register Dorvatia.8964 is also declared by MapAbientTemperature, which reads the
        /// parameter spelled SOLDETIX.AbientTemp. The spelling must stay exactly as written to match
        /// that parameter's name.
        /// </summary>
        [MappingParameterDependency("SOLDETIX.AmbientTemp", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Dorvatia.8964", MappingAttrFlags.ReadOnly)]
        public double MapAmbientTemperature()
        {
            // The code path matches MapAbientTemperature exactly, so any difference between the
            // two results for 8964 comes only from the values and formats the two parameter names
            // hold.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.AmbientTemp"), Parameter.DisplayFormat("SOLDETIX.AmbientTemp")));
        }

        /// <summary>
        /// Together with 8961 for suction gas, the temperature readings fill registers 8963 through
        /// 8967: oil discharge gas on 8963, ambient on 8964, cold store and auxiliary on 8965,
        /// evaporator on 8966 and condenser here on 8967.
        /// </summary>
        [MappingParameterDependency("SOLDETIX.CondTemp", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Dorvatia.8967", MappingAttrFlags.ReadOnly)]
        public double MapCondenserTemperature()
        {
            // SOLDETIX.CondTemp appears three times in this method, in the attribute, Get and
            // DisplayFormat; a rename has to touch all three to stay consistent.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.CondTemp"), Parameter.DisplayFormat("SOLDETIX.CondTemp")));
        }

        /// <summary>
        /// Oil discharge gas temperature takes 8963, the lowest register of the temperature block,
        /// and no other method in this file declares it.
        /// </summary>
        [MappingParameterDependency("SOLDETIX.OilDiscGasTemp", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Dorvatia.8963", MappingAttrFlags.ReadOnly)]
        public double MapOilDischargeGasTemperature()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.OilDiscGasTemp"), Parameter.DisplayFormat("SOLDETIX.OilDiscGasTemp")));
        }

        /// <summary>
        /// Compressor run time sits on 9016, apart from the temperature block, yet goes through the
        /// same numeric helper as the temperatures.
        /// </summary>
        [MappingParameterDependency("SOLDETIX.ComprRunTime", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Dorvatia.9016", MappingAttrFlags.ReadOnly)]
        public double MapCompressorRunTime()
        {
            // This method applies no scaling or unit conversion of its own; the only extra input
            // the helper gets is the display format of SOLDETIX.ComprRunTime.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.ComprRunTime"), Parameter.DisplayFormat("SOLDETIX.ComprRunTime")));
        }

        /// <summary>
        /// The two fan speeds occupy consecutive registers: Fan1Speed on 8450 here and Fan2Speed on
        /// 8451.
        /// </summary>
        [MappingParameterDependency("SOLDETIX.Fan1Speed", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Dorvatia.8450", MappingAttrFlags.ReadOnly)]
        public double MapFan1Speed()
        {
            // Fan1Speed is read by this method only; no other mapping in this file names that
            // parameter.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Fan1Speed"), Parameter.DisplayFormat("SOLDETIX.Fan1Speed")));
        }

        /// <summary>
        /// Same shape as MapFan1Speed, one register higher and reading SOLDETIX.Fan2Speed.
        /// </summary>
        [MappingParameterDependency("SOLDETIX.Fan2Speed", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Dorvatia.8451", MappingAttrFlags.ReadOnly)]
        public double MapFan2Speed()
        {
            // Fan2Speed's value and format go to the helper exactly as Fan1Speed's do.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Fan2Speed"), Parameter.DisplayFormat("SOLDETIX.Fan2Speed")));
        }

        /// <summary>
        /// Shares Dorvatia.8965 with MapColdStoreTemperature. This method reads SOLDETIX.TempAux instead
        /// of SOLDETIX.ColdStoreTemp.
        /// </summary>
        [MappingParameterDependency("SOLDETIX.TempAux", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Dorvatia.8965", MappingAttrFlags.ReadOnly)]
        public double MapAuxiliaryTemperature()
        {
            // Apart from the parameter string, this body matches MapColdStoreTemperature, so both
            // methods turn their parameter into a double by the same helper and conversion.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.TempAux"), Parameter.DisplayFormat("SOLDETIX.TempAux")));
        }

        /// <summary>
        /// The parameter name SOLDETIX.AbientTemp is used exactly as spelled, and it must match the name
        /// the parameter is published under. This mapping shares Dorvatia.8964 with
        /// MapAmbientTemperature.
        /// </summary>
        [MappingParameterDependency("SOLDETIX.AbientTemp", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Dorvatia.8964", MappingAttrFlags.ReadOnly)]
        public double MapAbientTemperature()
        {
            // All three uses of SOLDETIX.AbientTemp in this method, the attribute, Get and
            // DisplayFormat, must keep the identical spelling; correcting only one would leave the
            // declared dependency and the value actually read pointing at different parameters.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.AbientTemp"), Parameter.DisplayFormat("SOLDETIX.AbientTemp")));
        }

        /// <summary>
        /// The parameter name SOLDETIX.SolinoidValveStatus is used exactly as spelled, even though the
        /// method name spells it "Solenoid". The status comes out as a plain number through the
        /// same numeric path as the readings.
        /// </summary>
        [MappingParameterDependency("SOLDETIX.SolinoidValveStatus", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Dorvatia.8529", MappingAttrFlags.ReadOnly)]
        public double MapSolenoidValveStatus()
        {
            // Callers get the helper's result converted to a double, and this method attaches no
            // meaning to particular status numbers such as open or closed.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.SolinoidValveStatus"), Parameter.DisplayFormat("SOLDETIX.SolinoidValveStatus")));
        }

        /// <summary>
        /// The firmware version comes back as a single double rather than a string; the only
        /// formatting input is the SOLDETIX.FirmwareVersion display format passed to the helper.
        /// </summary>
        [MappingParameterDependency("SOLDETIX.FirmwareVersion", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Dorvatia.16521", MappingAttrFlags.ReadOnly)]
        public double MapFirmwareVersion()
        {
            // Register 16521 falls among the user parameter numbers but is fed from a named
            // SOLDETIX parameter, not a _USER.Dorvatia one.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.FirmwareVersion"), Parameter.DisplayFormat("SOLDETIX.FirmwareVersion")));
        }

        /// <summary>
        /// The user parameters below follow one rule: parameter _USER.Dorvatia.N is exposed on
        /// register Dorvatia.N with the same N, and the method is named MapUserParameterN. For
        /// example, _USER.Dorvatia.16385 goes to Dorvatia.16385. To add one, all four places must use
        /// the same number: the dependency, Get, DisplayFormat and the register string.
        /// </summary>
        [MappingParameterDependency("_USER.Dorvatia.16385", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Dorvatia.16385", MappingAttrFlags.ReadOnly)]
        public double MapUserParameter16385()
        {
            // Only the prefix differs between the two names: the parameter carries _USER.Dorvatia.
            // and the register carries Dorvatia. before the same N. Unlike registers 8961, 8964
            // and 8965, each user register number appears exactly once in this file.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16385"), Parameter.DisplayFormat("_USER.Dorvatia.16385")));
        }

        /// <summary>
        /// The user mappings are not sorted by number, as 16384 follows 16385, so checking whether
        /// an N is already mapped means searching for it rather than scanning for its slot.
        /// </summary>
        [MappingParameterDependency("_USER.Dorvatia.16384", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Dorvatia.16384", MappingAttrFlags.ReadOnly)]
        public double MapUserParameter16384()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16384"), Parameter.DisplayFormat("_USER.Dorvatia.16384")));
        }

        /// <summary>
        /// 16443 follows the same rule; its number is not adjacent to any other register mapped in
        /// this file.
        /// </summary>
        [MappingParameterDependency("_USER.Dorvatia.16443", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Dorvatia.16443", MappingAttrFlags.ReadOnly)]
        public double MapUserParameter16443()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16443"), Parameter.DisplayFormat("_USER.Dorvatia.16443")));
        }

        /// <summary>
        /// 16467 likewise stands alone, with no neighbouring register mapped here.
        /// </summary>
        [MappingParameterDependency("_USER.Dorvatia.16467", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Dorvatia.16467", MappingAttrFlags.ReadOnly)]
        public double MapUserParameter16467()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16467"), Parameter.DisplayFormat("_USER.Dorvatia.16467")));
        }

        /// <summary>
        /// The 9049 to 9053 group lies far below the 16384 range and is declared out of order,
        /// starting at 9051; 9049 and 9050 come after 9053.
        /// </summary>
        [MappingParameterDependency("_USER.Dorvatia.9051", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Dorvatia.9051", MappingAttrFlags.ReadOnly)]
        public double MapUserParameter9051()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.9051"), Parameter.DisplayFormat("_USER.Dorvatia.9051")));
        }

        /// <summary>
        /// 9052 continues the run begun by 9051.
        /// </summary>
        [MappingParameterDependency("_USER.Dorvatia.9052", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Dorvatia.9052", MappingAttrFlags.ReadOnly)]
        public double MapUserParameter9052()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.9052"), Parameter.DisplayFormat("_USER.Dorvatia.9052")));
        }

        /// <summary>
        /// 9053 is the highest of the five-register group.
        /// </summary>
        [MappingParameterDependency("_USER.Dorvatia.9053", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Dorvatia.9053", MappingAttrFlags.ReadOnly)]
        public double MapUserParameter9053()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.9053"), Parameter.DisplayFormat("_USER.Dorvatia.9053")));
        }

        /// <summary>
        /// 9049, the lowest of the group, is declared after 9053.
        /// </summary>
        [MappingParameterDependency("_USER.Dorvatia.9049", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Dorvatia.9049", MappingAttrFlags.ReadOnly)]
        public double MapUserParameter9049()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.9049"), Parameter.DisplayFormat("_USER.Dorvatia.9049")));
        }

        /// <summary>
        /// 9050 completes the group, which covers every number from 9049 to 9053 exactly once.
        /// </summary>
        [MappingParameterDependency("_USER.Dorvatia.9050", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Dorvatia.9050", MappingAttrFlags.ReadOnly)]
        public double MapUserParameter9050()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.9050"), Parameter.DisplayFormat("_USER.Dorvatia.9050")));
        }

        /// <summary>
        /// 16386 completes the run with 16384 and 16385, which were declared earlier in the user
        /// section.
        /// </summary>
        [MappingParameterDependency("_USER.Dorvatia.16386", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Dorvatia.16386", MappingAttrFlags.ReadOnly)]
        public double MapUserParameter16386()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16386"), Parameter.DisplayFormat("_USER.Dorvatia.16386")));
        }

        /// <summary>
        /// 16424 and 16425 form a consecutive pair, declared one after the other.
        /// </summary>
        [MappingParameterDependency("_USER.Dorvatia.16424", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Dorvatia.16424", MappingAttrFlags.ReadOnly)]
        public double MapUserParameter16424()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16424"), Parameter.DisplayFormat("_USER.Dorvatia.16424")));
        }

        [MappingParameterDependency("_USER.Dorvatia.16425", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Dorvatia.16425", MappingAttrFlags.ReadOnly)]
        public double MapUserParameter16425()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16425"), Parameter.DisplayFormat("_USER.Dorvatia.16425")));
        }

        /// <summary>
        /// 16525 is the highest register number mapped in this file.
        /// </summary>
        [MappingParameterDependency("_USER.Dorvatia.16525", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Dorvatia.16525", MappingAttrFlags.ReadOnly)]
        public double MapUserParameter16525()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16525"), Parameter.DisplayFormat("_USER.Dorvatia.16525")));
        }

        [MappingParameterDependency("_USER.Dorvatia.16388", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Dorvatia.16388", MappingAttrFlags.ReadOnly)]
        public double MapUserParameter16388()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16388"), Parameter.DisplayFormat("_USER.Dorvatia.16388")));
        }

        /// <summary>
        /// 16393 is declared ahead of 16390 and 16391 even though its number is higher; order in
        /// the file does not follow the numbers.
        /// </summary>
        [MappingParameterDependency("_USER.Dorvatia.16393", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Dorvatia.16393", MappingAttrFlags.ReadOnly)]
        public double MapUserParameter16393()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16393"), Parameter.DisplayFormat("_USER.Dorvatia.16393")));
        }

        [MappingParameterDependency("_USER.Dorvatia.16390", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Dorvatia.16390", MappingAttrFlags.ReadOnly)]
        public double MapUserParameter16390()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16390"), Parameter.DisplayFormat("_USER.Dorvatia.16390")));
        }

        [MappingParameterDependency("_USER.Dorvatia.16391", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Dorvatia.16391", MappingAttrFlags.ReadOnly)]
        public double MapUserParameter16391()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16391"), Parameter.DisplayFormat("_USER.Dorvatia.16391")));
        }

        /// <summary>
        /// 16428 and 16429 pair up like 16424 and 16425, and with 16426 and 16427 further down, the
        /// numbers 16424 through 16429 are all mapped.
        /// </summary>
        [MappingParameterDependency("_USER.Dorvatia.16428", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Dorvatia.16428", MappingAttrFlags.ReadOnly)]
        public double MapUserParameter16428()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16428"), Parameter.DisplayFormat("_USER.Dorvatia.16428")));
        }

        [MappingParameterDependency("_USER.Dorvatia.16429", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Dorvatia.16429", MappingAttrFlags.ReadOnly)]
        public double MapUserParameter16429()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16429"), Parameter.DisplayFormat("_USER.Dorvatia.16429")));
        }

        /// <summary>
        /// 16498 has no neighbouring register mapped in this file.
        /// </summary>
        [MappingParameterDependency("_USER.Dorvatia.16498", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Dorvatia.16498", MappingAttrFlags.ReadOnly)]
        public double MapUserParameter16498()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16498"), Parameter.DisplayFormat("_USER.Dorvatia.16498")));
        }

        /// <summary>
        /// 16407 and 16408 are consecutive but have 16420 declared between them in the file.
        /// </summary>
        [MappingParameterDependency("_USER.Dorvatia.16407", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Dorvatia.16407", MappingAttrFlags.ReadOnly)]
        public double MapUserParameter16407()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16407"), Parameter.DisplayFormat("_USER.Dorvatia.16407")));
        }

        [MappingParameterDependency("_USER.Dorvatia.16420", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Dorvatia.16420", MappingAttrFlags.ReadOnly)]
        public double MapUserParameter16420()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16420"), Parameter.DisplayFormat("_USER.Dorvatia.16420")));
        }

        [MappingParameterDependency("_USER.Dorvatia.16408", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Dorvatia.16408", MappingAttrFlags.ReadOnly)]
        public double MapUserParameter16408()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16408"), Parameter.DisplayFormat("_USER.Dorvatia.16408")));
        }

        /// <summary>
        /// 16426 and 16427 fill the gap between the 16424 and 16425 pair and the 16428 and 16429
        /// pair.
        /// </summary>
        [MappingParameterDependency("_USER.Dorvatia.16426", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Dorvatia.16426", MappingAttrFlags.ReadOnly)]
        public double MapUserParameter16426()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16426"), Parameter.DisplayFormat("_USER.Dorvatia.16426")));
        }

        [MappingParameterDependency("_USER.Dorvatia.16427", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Dorvatia.16427", MappingAttrFlags.ReadOnly)]
        public double MapUserParameter16427()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16427"), Parameter.DisplayFormat("_USER.Dorvatia.16427")));
        }

        /// <summary>
        /// 16401 is declared before 16399, the lower number, again showing the user mappings follow
        /// no numeric order.
        /// </summary>
        [MappingParameterDependency("_USER.Dorvatia.16401", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Dorvatia.16401", MappingAttrFlags.ReadOnly)]
        public double MapUserParameter16401()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16401"), Parameter.DisplayFormat("_USER.Dorvatia.16401")));
        }

        [MappingParameterDependency("_USER.Dorvatia.16399", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Dorvatia.16399", MappingAttrFlags.ReadOnly)]
        public double MapUserParameter16399()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16399"), Parameter.DisplayFormat("_USER.Dorvatia.16399")));
        }

        /// <summary>
        /// 16513 is the last mapping in the class body; its number sits between the other user
        /// registers and the 16521 firmware register.
        /// </summary>
        [MappingParameterDependency("_USER.Dorvatia.16513", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Dorvatia.16513", MappingAttrFlags.ReadOnly)]
        public double MapUserParameter16513()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16513"), Parameter.DisplayFormat("_USER.Dorvatia.16513")));
        }

    }
}
