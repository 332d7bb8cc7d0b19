using Ixnemex.Mapping.Mapping;
// using Ixnemex.Mapping.Mapping.MappingUtilities;
using Ixnemex.Core.Mapping;
using static Ixnemex.Core.Mapping.ItemProperty;
// using Ixnemex.Mapping.SystemConfiguration;

namespace Ixnemex.VARIPACK.Mapping
{
    public partial class SOLDETIX_VARIPACKLeLocMappingLibrary : VARIPACK_MappingLibrary
    {
        #region Parameter Mappings

        /// <summary>
        /// Both dependency attributes are needed, because the ratio changes whenever either the
        /// numerator or the divisor changes.
        /// </summary>
        [ParameterMapping("SOLDETIX.ComprRunTime", READ)]
        [MappingParameterDependency("VariPack.1407", VALUE)]
        [MappingParameterDependency("VariPack.1537", VALUE)]
        public double ComprRunTimeParameter()
        {
            // The ratio is 1407 divided by the counter in 1537. For example, 3000 / 4000 gives
            // 0.75. When the counter is NaN or zero, the mapping returns 0 instead of letting NaN
            // or Infinity reach the SOLDETIX parameter. Only the counter is checked; a NaN numerator
            // still yields NaN.
            double counterValue = Parameter.Get("VariPack.1537");
            return double.IsNaN(counterValue) || counterValue == 0 ? 0 : Parameter.Get("VariPack.1407") / counterValue;
        }

        [ParameterMapping("SOLDETIX.ModuleOperateTime", READ)]
        [MappingParameterDependency("VariPack.1252", VALUE)]
        [MappingParameterDependency("VariPack.1537", VALUE)]
        public double ModuleOperateTimeParameter()
        {
            // This is the same ratio rule as ComprRunTime, with 1252 as the numerator and the
            // shared 1537 counter as the divisor. For example, 500 / 2000 gives 0.25. A NaN or zero
            // counter maps to 0.
            double counterValue = Parameter.Get("VariPack.1537");
            return double.IsNaN(counterValue) || counterValue == 0 ? 0 : Parameter.Get("VariPack.1252") / counterValue;
        }

        /// <summary>
        /// GetToggleText returns the display text of the toggle state rather than its numeric
        /// value. For that reason, the dependency is declared on READ and not on VALUE.
        /// </summary>
        [ParameterMapping("SOLDETIX.ComprType", READ)]
        [MappingParameterDependency("VariPack.543", READ)]
        public string ComprTypeParameter() => ToStr(Parameter.GetToggleText("VariPack.543"));

        #endregion

        #region Propriataory Parameter Mappings

        /// <summary>
        /// The source is the internal _INT_CompressorStatus item, not a VariPack register, so no
        /// register mapping writes it back.
        /// </summary>
        [ParameterMapping("SOLDETIX.ComprStatus", READ)]
        [MappingParameterDependency("_INT_CompressorStatus", VALUE)]
        public double CompressorStatusParameter() => ToDouble(Parameter.Get("_INT_CompressorStatus"));

        #endregion
    }
}
