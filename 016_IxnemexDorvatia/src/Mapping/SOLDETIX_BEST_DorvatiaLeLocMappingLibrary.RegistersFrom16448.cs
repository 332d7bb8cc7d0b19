using Ixnemex.Core.Mapping;
using Ixnemex.Datalog;
// using Ixnemex.Leloc.Core.Base;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;
using Ixnemex.DataFoundation;
// using Ixnemex.DataFoundation.Helpers;

namespace Ixnemex.Dorvatia.Mapping
{
    public partial class SOLDETIX_BEST_DorvatiaLeLocMappingLibrary : DORVATIA_MappingLibrary
    {
    	  #region Generated
    	  /// <summary>
    	  /// Each generated block pairs one register key with one stored parameter. The register
    	  /// key here, Dorvatia.16448, is the parameter key without its _USER. prefix, and every
    	  /// block below follows the same pattern. If a register is renamed, the dependency
    	  /// attribute and both strings in the body have to change with it.
    	  /// </summary>
    	  [RegisterMapping("Dorvatia.16448", MappingAttrFlags.DataProviderBased)]
        [MappingParameterDependency("_USER.Dorvatia.16448", ItemProperty.IgnoreMappingOverride)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_309()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16448"), Parameter.DisplayFormat("_USER.Dorvatia.16448")));
        }
          #endregion

	
    	  #region Generated
    	  /// <summary>
    	  /// Dorvatia.16449 directly follows 16448 from MapRegister_309, and suffix 310 is simply
    	  /// the next block in file order.
    	  /// </summary>
    	  [RegisterMapping("Dorvatia.16449", MappingAttrFlags.DataProviderBased)]
        [MappingParameterDependency("_USER.Dorvatia.16449", ItemProperty.IgnoreMappingOverride)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_310()
        {
            // The value and the format are both read under _USER.Dorvatia.16449. A typo in only
            // one of the two literals would still compile, but it would pair one parameter's value
            // with another parameter's format.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16449"), Parameter.DisplayFormat("_USER.Dorvatia.16449")));
        }
          #endregion

	
    	  #region Generated
    	  /// <summary>
    	  /// The register number jumps from 16449 to 16502 here while the suffix rises by one, to
    	  /// 311, because suffixes count blocks, not registers.
    	  /// </summary>
    	  [RegisterMapping("Dorvatia.16502", MappingAttrFlags.DataProviderBased)]
        [MappingParameterDependency("_USER.Dorvatia.16502", ItemProperty.IgnoreMappingOverride)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_311()
        {
            // The value goes in as the first argument and the display format as the second, the
            // same order used in every block of this file.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16502"), Parameter.DisplayFormat("_USER.Dorvatia.16502")));
        }
          #endregion

	
    	  #region Generated
    	  /// <summary>
    	  /// Dorvatia.16503, mapped by MapRegister_312, continues the run that starts at 16502.
    	  /// </summary>
    	  [RegisterMapping("Dorvatia.16503", MappingAttrFlags.DataProviderBased)]
        [MappingParameterDependency("_USER.Dorvatia.16503", ItemProperty.IgnoreMappingOverride)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_312()
        {
            // No null, empty or range check happens in this method. Whatever Parameter.Get returns
            // is handed to the helper unchanged.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16503"), Parameter.DisplayFormat("_USER.Dorvatia.16503")));
        }
          #endregion

	
    	  #region Generated
    	  /// <summary>
    	  /// Dorvatia.16416 breaks the ascending order, sitting between 16503 and 16504. Find a
    	  /// register in this file by its key string rather than by guessing its position from the
    	  /// number.
    	  /// </summary>
    	  [RegisterMapping("Dorvatia.16416", MappingAttrFlags.DataProviderBased)]
        [MappingParameterDependency("_USER.Dorvatia.16416", ItemProperty.IgnoreMappingOverride)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_313()
        {
            // Nothing is cached between calls. Each call to MapRegister_313 repeats both lookups,
            // so the result reflects the parameter's value at the time of the call.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16416"), Parameter.DisplayFormat("_USER.Dorvatia.16416")));
        }
          #endregion

	
    	  #region Generated
    	  /// <summary>
    	  /// Dorvatia.16504 resumes the run left off after 16503, under suffix 314.
    	  /// </summary>
    	  [RegisterMapping("Dorvatia.16504", MappingAttrFlags.DataProviderBased)]
        [MappingParameterDependency("_USER.Dorvatia.16504", ItemProperty.IgnoreMappingOverride)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_314()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16504"), Parameter.DisplayFormat("_USER.Dorvatia.16504")));
        }
          #endregion

	
    	  #region Generated
    	  /// <summary>
    	  /// Dorvatia.16505 is mapped by MapRegister_315, the second of six consecutive registers
    	  /// 16504 to 16509 in this stretch.
    	  /// </summary>
    	  [RegisterMapping("Dorvatia.16505", MappingAttrFlags.DataProviderBased)]
        [MappingParameterDependency("_USER.Dorvatia.16505", ItemProperty.IgnoreMappingOverride)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_315()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16505"), Parameter.DisplayFormat("_USER.Dorvatia.16505")));
        }
          #endregion

	
    	  #region Generated
    	  /// <summary>
    	  /// Dorvatia.16506, MapRegister_316: the same three attributes as every other block, with
    	  /// only the number in the key strings differing.
    	  /// </summary>
    	  [RegisterMapping("Dorvatia.16506", MappingAttrFlags.DataProviderBased)]
        [MappingParameterDependency("_USER.Dorvatia.16506", ItemProperty.IgnoreMappingOverride)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_316()
        {
            // Because the helper name also appears as a string in MappingHelperMethodDependency,
            // changing the call to a different helper means changing that string in the same
            // block.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16506"), Parameter.DisplayFormat("_USER.Dorvatia.16506")));
        }
          #endregion

	
    	  #region Generated
    	  /// <summary>
    	  /// Dorvatia.16507 is mapped by MapRegister_317, with the DataProviderBased flag as on
    	  /// every register in this file.
    	  /// </summary>
    	  [RegisterMapping("Dorvatia.16507", MappingAttrFlags.DataProviderBased)]
        [MappingParameterDependency("_USER.Dorvatia.16507", ItemProperty.IgnoreMappingOverride)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_317()
        {
            // As in every block, the key literal appears twice in the body and once in the
            // parameter dependency attribute, giving three matching copies per block.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16507"), Parameter.DisplayFormat("_USER.Dorvatia.16507")));
        }
          #endregion

	
    	  #region Generated
    	  /// <summary>
    	  /// Dorvatia.16508 belongs to MapRegister_318 and is the fifth of the 16504 to 16509 run.
    	  /// </summary>
    	  [RegisterMapping("Dorvatia.16508", MappingAttrFlags.DataProviderBased)]
        [MappingParameterDependency("_USER.Dorvatia.16508", ItemProperty.IgnoreMappingOverride)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_318()
        {
            // The body has the same shape as every other block. MapRegisterValueNumericDirect
            // receives the value for _USER.Dorvatia.16508 together with that parameter's display
            // format.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16508"), Parameter.DisplayFormat("_USER.Dorvatia.16508")));
        }
          #endregion

	
    	  #region Generated
    	  /// <summary>
    	  /// Dorvatia.16509 under suffix 319 closes the 16504 to 16509 run; the next block drops
    	  /// far below it.
    	  /// </summary>
    	  [RegisterMapping("Dorvatia.16509", MappingAttrFlags.DataProviderBased)]
        [MappingParameterDependency("_USER.Dorvatia.16509", ItemProperty.IgnoreMappingOverride)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_319()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16509"), Parameter.DisplayFormat("_USER.Dorvatia.16509")));
        }
          #endregion

	
    	  #region Generated
    	  /// <summary>
    	  /// Dorvatia.16389 is the lowest register number in this file, yet it is mapped by
    	  /// MapRegister_320, the twelfth block.
    	  /// </summary>
    	  [RegisterMapping("Dorvatia.16389", MappingAttrFlags.DataProviderBased)]
        [MappingParameterDependency("_USER.Dorvatia.16389", ItemProperty.IgnoreMappingOverride)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_320()
        {
            // Both calls read _USER.Dorvatia.16389. The register key in RegisterMapping above
            // leaves out the _USER. prefix, and the body never uses that unprefixed form.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16389"), Parameter.DisplayFormat("_USER.Dorvatia.16389")));
        }
          #endregion

	
    	  #region Generated
    	  /// <summary>
    	  /// Dorvatia.16392 under suffix 321 starts a group with gaps: 16389, 16392, 16395, 16397.
    	  /// </summary>
    	  [RegisterMapping("Dorvatia.16392", MappingAttrFlags.DataProviderBased)]
        [MappingParameterDependency("_USER.Dorvatia.16392", ItemProperty.IgnoreMappingOverride)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_321()
        {
            // A parameterless public method like this can be invoked directly, and it then
            // performs the same two lookups as any other caller would.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16392"), Parameter.DisplayFormat("_USER.Dorvatia.16392")));
        }
          #endregion

	
    	  #region Generated
    	  /// <summary>
    	  /// Dorvatia.16395 is mapped by MapRegister_322.
    	  /// </summary>
    	  [RegisterMapping("Dorvatia.16395", MappingAttrFlags.DataProviderBased)]
        [MappingParameterDependency("_USER.Dorvatia.16395", ItemProperty.IgnoreMappingOverride)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_322()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16395"), Parameter.DisplayFormat("_USER.Dorvatia.16395")));
        }
          #endregion

	
    	  #region Generated
    	  /// <summary>
    	  /// Dorvatia.16397 is mapped by MapRegister_323, and the next block goes back down to
    	  /// 16394.
    	  /// </summary>
    	  [RegisterMapping("Dorvatia.16397", MappingAttrFlags.DataProviderBased)]
        [MappingParameterDependency("_USER.Dorvatia.16397", ItemProperty.IgnoreMappingOverride)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_323()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16397"), Parameter.DisplayFormat("_USER.Dorvatia.16397")));
        }
          #endregion

	
    	  #region Generated
    	  /// <summary>
    	  /// Dorvatia.16394 is lower than 16397 in the block above, a second place where the file
    	  /// order does not follow the register numbers.
    	  /// </summary>
    	  [RegisterMapping("Dorvatia.16394", MappingAttrFlags.DataProviderBased)]
        [MappingParameterDependency("_USER.Dorvatia.16394", ItemProperty.IgnoreMappingOverride)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_324()
        {
            // Copying a block to add a register means changing the number in all four key strings
            // and giving the method an unused suffix.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16394"), Parameter.DisplayFormat("_USER.Dorvatia.16394")));
        }
          #endregion

	
    	  #region Generated
    	  /// <summary>
    	  /// Dorvatia.16403 is mapped by MapRegister_325, with the same flags as every block.
    	  /// </summary>
    	  [RegisterMapping("Dorvatia.16403", MappingAttrFlags.DataProviderBased)]
        [MappingParameterDependency("_USER.Dorvatia.16403", ItemProperty.IgnoreMappingOverride)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_325()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16403"), Parameter.DisplayFormat("_USER.Dorvatia.16403")));
        }
          #endregion

	
    	  #region Generated
    	  /// <summary>
    	  /// Dorvatia.16405 under suffix 326; the following block jumps up to 16523.
    	  /// </summary>
    	  [RegisterMapping("Dorvatia.16405", MappingAttrFlags.DataProviderBased)]
        [MappingParameterDependency("_USER.Dorvatia.16405", ItemProperty.IgnoreMappingOverride)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_326()
        {
            // The display format is fetched on every call alongside the value, so changing either
            // one on the parameter affects the next call.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16405"), Parameter.DisplayFormat("_USER.Dorvatia.16405")));
        }
          #endregion

	
    	  #region Generated
    	  /// <summary>
    	  /// Dorvatia.16523, MapRegister_327, starts a short high group of 16523, 16526 and 16527.
    	  /// </summary>
    	  [RegisterMapping("Dorvatia.16523", MappingAttrFlags.DataProviderBased)]
        [MappingParameterDependency("_USER.Dorvatia.16523", ItemProperty.IgnoreMappingOverride)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_327()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16523"), Parameter.DisplayFormat("_USER.Dorvatia.16523")));
        }
          #endregion

	
    	  #region Generated
    	  /// <summary>
    	  /// Dorvatia.16526 is mapped by MapRegister_328.
    	  /// </summary>
    	  [RegisterMapping("Dorvatia.16526", MappingAttrFlags.DataProviderBased)]
        [MappingParameterDependency("_USER.Dorvatia.16526", ItemProperty.IgnoreMappingOverride)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_328()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16526"), Parameter.DisplayFormat("_USER.Dorvatia.16526")));
        }
          #endregion

	
    	  #region Generated
    	  /// <summary>
    	  /// Dorvatia.16527 is mapped by MapRegister_329, after which the file returns to the 164xx
    	  /// range.
    	  /// </summary>
    	  [RegisterMapping("Dorvatia.16527", MappingAttrFlags.DataProviderBased)]
        [MappingParameterDependency("_USER.Dorvatia.16527", ItemProperty.IgnoreMappingOverride)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_329()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16527"), Parameter.DisplayFormat("_USER.Dorvatia.16527")));
        }
          #endregion

	
    	  #region Generated
    	  /// <summary>
    	  /// Dorvatia.16409 under suffix 330 opens a consecutive run, 16409 to 16414, spread over
    	  /// six methods.
    	  /// </summary>
    	  [RegisterMapping("Dorvatia.16409", MappingAttrFlags.DataProviderBased)]
        [MappingParameterDependency("_USER.Dorvatia.16409", ItemProperty.IgnoreMappingOverride)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_330()
        {
            // The parameter dependency attribute above names the same key as both lookups in this
            // line, _USER.Dorvatia.16409.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16409"), Parameter.DisplayFormat("_USER.Dorvatia.16409")));
        }
          #endregion

	
    	  #region Generated
    	  /// <summary>
    	  /// Dorvatia.16410 is mapped by MapRegister_331.
    	  /// </summary>
    	  [RegisterMapping("Dorvatia.16410", MappingAttrFlags.DataProviderBased)]
        [MappingParameterDependency("_USER.Dorvatia.16410", ItemProperty.IgnoreMappingOverride)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_331()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16410"), Parameter.DisplayFormat("_USER.Dorvatia.16410")));
        }
          #endregion

	
    	  #region Generated
    	  /// <summary>
    	  /// Dorvatia.16411 is mapped by MapRegister_332.
    	  /// </summary>
    	  [RegisterMapping("Dorvatia.16411", MappingAttrFlags.DataProviderBased)]
        [MappingParameterDependency("_USER.Dorvatia.16411", ItemProperty.IgnoreMappingOverride)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_332()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16411"), Parameter.DisplayFormat("_USER.Dorvatia.16411")));
        }
          #endregion

	
    	  #region Generated
    	  /// <summary>
    	  /// Dorvatia.16412 is mapped by MapRegister_333.
    	  /// </summary>
    	  [RegisterMapping("Dorvatia.16412", MappingAttrFlags.DataProviderBased)]
        [MappingParameterDependency("_USER.Dorvatia.16412", ItemProperty.IgnoreMappingOverride)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_333()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16412"), Parameter.DisplayFormat("_USER.Dorvatia.16412")));
        }
          #endregion

	
    	  #region Generated
    	  /// <summary>
    	  /// Dorvatia.16413 is mapped by MapRegister_334.
    	  /// </summary>
    	  [RegisterMapping("Dorvatia.16413", MappingAttrFlags.DataProviderBased)]
        [MappingParameterDependency("_USER.Dorvatia.16413", ItemProperty.IgnoreMappingOverride)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_334()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16413"), Parameter.DisplayFormat("_USER.Dorvatia.16413")));
        }
          #endregion

	
    	  #region Generated
    	  /// <summary>
    	  /// Dorvatia.16414 under suffix 335 closes the 16409 to 16414 run.
    	  /// </summary>
    	  [RegisterMapping("Dorvatia.16414", MappingAttrFlags.DataProviderBased)]
        [MappingParameterDependency("_USER.Dorvatia.16414", ItemProperty.IgnoreMappingOverride)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_335()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16414"), Parameter.DisplayFormat("_USER.Dorvatia.16414")));
        }
          #endregion

	
    	  #region Generated
    	  /// <summary>
    	  /// Dorvatia.16417 is mapped by MapRegister_336. Its neighbour 16416 sits much earlier,
    	  /// under MapRegister_313.
    	  /// </summary>
    	  [RegisterMapping("Dorvatia.16417", MappingAttrFlags.DataProviderBased)]
        [MappingParameterDependency("_USER.Dorvatia.16417", ItemProperty.IgnoreMappingOverride)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_336()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16417"), Parameter.DisplayFormat("_USER.Dorvatia.16417")));
        }
          #endregion

	
    	  #region Generated
    	  /// <summary>
    	  /// Dorvatia.16418 is mapped by MapRegister_337.
    	  /// </summary>
    	  [RegisterMapping("Dorvatia.16418", MappingAttrFlags.DataProviderBased)]
        [MappingParameterDependency("_USER.Dorvatia.16418", ItemProperty.IgnoreMappingOverride)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_337()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16418"), Parameter.DisplayFormat("_USER.Dorvatia.16418")));
        }
          #endregion

	
    	  #region Generated
    	  /// <summary>
    	  /// Dorvatia.16419 under suffix 338 ends the 16417 to 16419 run before another jump to the
    	  /// 165xx range.
    	  /// </summary>
    	  [RegisterMapping("Dorvatia.16419", MappingAttrFlags.DataProviderBased)]
        [MappingParameterDependency("_USER.Dorvatia.16419", ItemProperty.IgnoreMappingOverride)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_338()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16419"), Parameter.DisplayFormat("_USER.Dorvatia.16419")));
        }
          #endregion

	
    	  #region Generated
    	  /// <summary>
    	  /// Dorvatia.16517 is mapped by MapRegister_339, starting a consecutive run up to 16520.
    	  /// </summary>
    	  [RegisterMapping("Dorvatia.16517", MappingAttrFlags.DataProviderBased)]
        [MappingParameterDependency("_USER.Dorvatia.16517", ItemProperty.IgnoreMappingOverride)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_339()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16517"), Parameter.DisplayFormat("_USER.Dorvatia.16517")));
        }
          #endregion

	
    	  #region Generated
    	  /// <summary>
    	  /// Dorvatia.16518 is mapped by MapRegister_340.
    	  /// </summary>
    	  [RegisterMapping("Dorvatia.16518", MappingAttrFlags.DataProviderBased)]
        [MappingParameterDependency("_USER.Dorvatia.16518", ItemProperty.IgnoreMappingOverride)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_340()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16518"), Parameter.DisplayFormat("_USER.Dorvatia.16518")));
        }
          #endregion

	
    	  #region Generated
    	  /// <summary>
    	  /// Dorvatia.16519 is mapped by MapRegister_341.
    	  /// </summary>
    	  [RegisterMapping("Dorvatia.16519", MappingAttrFlags.DataProviderBased)]
        [MappingParameterDependency("_USER.Dorvatia.16519", ItemProperty.IgnoreMappingOverride)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_341()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16519"), Parameter.DisplayFormat("_USER.Dorvatia.16519")));
        }
          #endregion

	
    	  #region Generated
    	  /// <summary>
    	  /// Dorvatia.16520 under suffix 342 ends the 16517 to 16520 run.
    	  /// </summary>
    	  [RegisterMapping("Dorvatia.16520", MappingAttrFlags.DataProviderBased)]
        [MappingParameterDependency("_USER.Dorvatia.16520", ItemProperty.IgnoreMappingOverride)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_342()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16520"), Parameter.DisplayFormat("_USER.Dorvatia.16520")));
        }
          #endregion

	
    	  #region Generated
    	  /// <summary>
    	  /// Dorvatia.16528 is the highest register number in the file, mapped by MapRegister_343.
    	  /// </summary>
    	  [RegisterMapping("Dorvatia.16528", MappingAttrFlags.DataProviderBased)]
        [MappingParameterDependency("_USER.Dorvatia.16528", ItemProperty.IgnoreMappingOverride)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_343()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16528"), Parameter.DisplayFormat("_USER.Dorvatia.16528")));
        }
          #endregion

	
    	  #region Generated
    	  /// <summary>
    	  /// Dorvatia.16430 is mapped by MapRegister_344 and starts the last group of the file,
    	  /// 16430 to 16437.
    	  /// </summary>
    	  [RegisterMapping("Dorvatia.16430", MappingAttrFlags.DataProviderBased)]
        [MappingParameterDependency("_USER.Dorvatia.16430", ItemProperty.IgnoreMappingOverride)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_344()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16430"), Parameter.DisplayFormat("_USER.Dorvatia.16430")));
        }
          #endregion

	
    	  #region Generated
    	  /// <summary>
    	  /// Dorvatia.16431 is mapped by MapRegister_345.
    	  /// </summary>
    	  [RegisterMapping("Dorvatia.16431", MappingAttrFlags.DataProviderBased)]
        [MappingParameterDependency("_USER.Dorvatia.16431", ItemProperty.IgnoreMappingOverride)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_345()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16431"), Parameter.DisplayFormat("_USER.Dorvatia.16431")));
        }
          #endregion

	
    	  #region Generated
    	  /// <summary>
    	  /// Dorvatia.16432 is mapped by MapRegister_346, and the next block skips to 16434.
    	  /// </summary>
    	  [RegisterMapping("Dorvatia.16432", MappingAttrFlags.DataProviderBased)]
        [MappingParameterDependency("_USER.Dorvatia.16432", ItemProperty.IgnoreMappingOverride)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_346()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16432"), Parameter.DisplayFormat("_USER.Dorvatia.16432")));
        }
          #endregion

	
    	  #region Generated
    	  /// <summary>
    	  /// Dorvatia.16434 is mapped by MapRegister_347.
    	  /// </summary>
    	  [RegisterMapping("Dorvatia.16434", MappingAttrFlags.DataProviderBased)]
        [MappingParameterDependency("_USER.Dorvatia.16434", ItemProperty.IgnoreMappingOverride)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_347()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16434"), Parameter.DisplayFormat("_USER.Dorvatia.16434")));
        }
          #endregion

	
    	  #region Generated
    	  /// <summary>
    	  /// Dorvatia.16435 is mapped by MapRegister_348.
    	  /// </summary>
    	  [RegisterMapping("Dorvatia.16435", MappingAttrFlags.DataProviderBased)]
        [MappingParameterDependency("_USER.Dorvatia.16435", ItemProperty.IgnoreMappingOverride)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_348()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16435"), Parameter.DisplayFormat("_USER.Dorvatia.16435")));
        }
          #endregion

	
    	  #region Generated
    	  /// <summary>
    	  /// Dorvatia.16436 is mapped by MapRegister_349.
    	  /// </summary>
    	  [RegisterMapping("Dorvatia.16436", MappingAttrFlags.DataProviderBased)]
        [MappingParameterDependency("_USER.Dorvatia.16436", ItemProperty.IgnoreMappingOverride)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_349()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16436"), Parameter.DisplayFormat("_USER.Dorvatia.16436")));
        }
          #endregion

	
    	  #region Generated
    	  /// <summary>
    	  /// Dorvatia.16437 under MapRegister_350 is the last block, so suffix 350 is the highest
    	  /// used in this file.
    	  /// </summary>
    	  [RegisterMapping("Dorvatia.16437", MappingAttrFlags.DataProviderBased)]
        [MappingParameterDependency("_USER.Dorvatia.16437", ItemProperty.IgnoreMappingOverride)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_350()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16437"), Parameter.DisplayFormat("_USER.Dorvatia.16437")));
        }
          #endregion
	}
}
