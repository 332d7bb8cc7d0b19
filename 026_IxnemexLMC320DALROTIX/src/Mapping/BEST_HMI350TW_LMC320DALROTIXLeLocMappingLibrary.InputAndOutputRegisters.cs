using System;
using Ixnemex.Core.Mapping;
using Ixnemex.DataFoundation;
using Ixnemex.LMC320DALROTIX;
using Ixnemex.LMC320DALROTIX.Mapping;
using Ixnemex.Mapping;
using Ixnemex.Mapping.Mapping;

namespace Ixnemex.LMC320DALROTIX.Mapping
{
    public partial class BEST_HMI350TW_LMC320DALROTIXLeLocMappingLibrary : LMC320DALROTIXMappingLibrary
    {
        /// <sumary>
        /// Mapping method for the mapping defined for the register Output.ColdPump.
        /// </sumary>
        ///
        /// <returns>The mapped value</returns>
        [MappingParameterDependencyAttribute(@"_USER.Output.ColdPump", ItemProperty.Overrule)]
        [MappingHelperMethodDependencyAttribute(@"MapRegisterValueNumericDirect")]
        [RegisterMapping("Output.ColdPump")]
		public Double MapColdPumpOutput2()
        {
            // Reads the user-facing parameter and its display format under the same key, so the
            // register value follows the format configured for that parameter; the key must match
            // the dependency attribute above or the dependency list will miss it.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Output.ColdPump"), Parameter.DisplayFormat("_USER.Output.ColdPump")));
        }
        
		/// <sumary>
        /// Mapping method for the mapping defined for the register Input.BPSwitch.
        /// </sumary>
        ///
        /// <returns>The mapped value</returns>
        [MappingParameterDependencyAttribute(@"_USER.Input.BPSwitch", ItemProperty.Overrule)]
        [MappingHelperMethodDependencyAttribute(@"MapRegisterValueNumericDirect")]
        [RegisterMapping("Input.BPSwitch")]
		public Double MapBpSwitchInput()
        {
            // The switch state comes back as a Double like every other register here, so the
            // caller sees the same numeric type for digital and analog inputs.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.BPSwitch"), Parameter.DisplayFormat("_USER.Input.BPSwitch")));
        }
        
		/// <sumary>
        /// Mapping method for the mapping defined for the register Input.Tsuc.
        /// </sumary>
        ///
        /// <returns>The mapped value</returns>
        [MappingParameterDependencyAttribute(@"_USER.Input.Tsuc", ItemProperty.Overrule)]
        [MappingHelperMethodDependencyAttribute(@"MapRegisterValueNumericDirect")]
        [RegisterMapping("Input.Tsuc")]
		public Double MapSupplyTempInput()
        {
            // Register Input.Tsuc is fed from _USER.Input.Tsuc; renaming either side breaks the
            // mapping unless the RegisterMapping and both string keys change together.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.Tsuc"), Parameter.DisplayFormat("_USER.Input.Tsuc")));
        }
        
		/// <sumary>
        /// Mapping method for the mapping defined for the register Input.Tdis.
        /// </sumary>
        ///
        /// <returns>The mapped value</returns>
        [MappingParameterDependencyAttribute(@"_USER.Input.Tdis", ItemProperty.Overrule)]
        [MappingHelperMethodDependencyAttribute(@"MapRegisterValueNumericDirect")]
        [RegisterMapping("Input.Tdis")]
		public Double MapDischargeTempInput()
        {
            // The same direct numeric mapping is used, with no scaling in this method, so any unit
            // conversion has to come from the parameter's display format or the helper.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.Tdis"), Parameter.DisplayFormat("_USER.Input.Tdis")));
        }
        
		/// <sumary>
        /// Mapping method for the mapping defined for the register Input.Tmixing.
        /// </sumary>
        ///
        /// <returns>The mapped value</returns>
        [MappingParameterDependencyAttribute(@"_USER.Input.Tmixing", ItemProperty.Overrule)]
        [MappingHelperMethodDependencyAttribute(@"MapRegisterValueNumericDirect")]
        [RegisterMapping("Input.Tmixing")]
		public Double MapMixingTempInput()
        {
            // The parameter key appears three times (dependency attribute, Get, DisplayFormat) and
            // all three have to stay identical.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.Tmixing"), Parameter.DisplayFormat("_USER.Input.Tmixing")));
        }
        
		/// <sumary>
        /// Mapping method for the mapping defined for the register Output.MixingVolt.
        /// </sumary>
        ///
        /// <returns>The mapped value</returns>
        [MappingParameterDependencyAttribute(@"_USER.Output.MixingVolt", ItemProperty.Overrule)]
        [MappingHelperMethodDependencyAttribute(@"MapRegisterValueNumericDirect")]
        [RegisterMapping("Output.MixingVolt")]
		public Double MapMixingVoltOutput()
        {
            // The output voltage register is mapped straight from the user parameter; with no
            // clamping here, the range is whatever the parameter holds.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Output.MixingVolt"), Parameter.DisplayFormat("_USER.Output.MixingVolt")));
        }
    }
}
