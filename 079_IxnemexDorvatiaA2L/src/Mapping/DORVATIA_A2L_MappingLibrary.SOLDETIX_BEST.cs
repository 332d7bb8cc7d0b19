using System;
using System.Linq;

namespace Ixnemex.DorvatiaA2L.Mapping
{
  using Ixnemex.Mapping.Models;
  using Ixnemex.Mapping.Mapping;
  // using Ixnemex.Core.Lib;
  // using Mapping;
  using Ixnemex.Core.Mapping;

  public partial class SOLDETIX_BEST_DorvatiaA2LLeLocMappingLibrary : DORVATIA_A2L_MappingLibrary
  {
    [ParameterMapping("_USER.Dorvatia.16425", MappingAttrFlags.None, null, new[] { ItemProperty.Hidden })]
    [MappingRegisterDependency("Dorvatia.16443", ItemProperty.Value, ItemProperty.UserValue, ItemProperty.Default)]
    public double SelectorNotFourFlag()
    {

      return ToDouble(Register.GetUserOrActualOrDefault("Dorvatia.16443") != 4);
    }

    /// <summary>
    /// Unlike the flag methods, this one reads Parameter rather than Register. It depends on its
    /// own mapped key, 16388, and also reads _USER.Dorvatia.16443, which DirectNumericValue16443
    /// below publishes.
    /// </summary>
    [ParameterMapping("_USER.Dorvatia.16388", MappingAttrFlags.None, "TXT_COLDROOMMODE_EVAP_LOWEP_THAN_COLDTEMP", new[] { ItemProperty.Valid })]
    [MappingParameterDependency("_USER.Dorvatia.16388", ItemProperty.UserValue, ItemProperty.Default)]
    [MappingParameterDependency("_USER.Dorvatia.16424", ItemProperty.Value, ItemProperty.UserValue, ItemProperty.Default)]
    [MappingParameterDependency("_USER.Dorvatia.16443", ItemProperty.Value, ItemProperty.UserValue, ItemProperty.Default)]
    public double EvapLowerThanColdTemp()
    {
      var mode = Parameter.GetUserOrActualOrDefault("_USER.Dorvatia.16443");
      var minP0 = Parameter.GetUserOrActualOrDefault("_USER.Dorvatia.16424");
      // This reads the key that this method itself maps, and it uses GetUserOrActual without the
      // Default fallback that the other two reads use.
      var reqSH = Parameter.GetUserOrActual("_USER.Dorvatia.16388");
      // Example: with mode 2, minP0 = -10 and reqSH = -5, reqSH > minP0 holds and the result is 0.
      // With reqSH = -12, or with reqSH NaN, the result is 1.
      if (mode == 2 &&
        !double.IsNaN(minP0) && !double.IsNaN(reqSH) && reqSH > minP0)
      {
        return 0;
      }
      else
      {
        // Any mode other than exactly 2, including NaN, lands here.
        return 1;
      }
    }

    /// <summary>
    /// Uses the same register 16385 and the same test as SecondModeNotZeroFlag, ControlNotZeroFlag
    /// and ControlNotZeroSecondaryFlag, so all four give the same value for a given reading.
    /// </summary>
    [ParameterMapping("_USER.Dorvatia.16390", MappingAttrFlags.None, null, new[] { ItemProperty.Hidden })]
    [MappingRegisterDependency("Dorvatia.16385", ItemProperty.Value, ItemProperty.UserValue, ItemProperty.Default)]
    public double ModeNotZeroFlag()
    {
      var v = Register.GetUserOrActualOrDefault("Dorvatia.16385");
      // The test is true for NaN and false for -0.0, because -0.0 == 0 in IEEE comparison.
      return ToDouble(v != 0);
    }

    [ParameterMapping("_USER.Dorvatia.16391", MappingAttrFlags.None, null, new[] { ItemProperty.Hidden })]
    [MappingRegisterDependency("Dorvatia.16385", ItemProperty.Value, ItemProperty.UserValue, ItemProperty.Default)]
    public double SecondModeNotZeroFlag()
    {
      var v = Register.GetUserOrActualOrDefault("Dorvatia.16385");
      return ToDouble(v != 0);
    }

    /// <summary>
    /// Gives true unless register 16417 reads exactly 1. A fractional reading such as 1.0000001
    /// still counts as "not 1".
    /// </summary>
    [ParameterMapping("_USER.Dorvatia.16407", MappingAttrFlags.None, null, new[] { ItemProperty.Hidden })]
    [MappingRegisterDependency("Dorvatia.16417", ItemProperty.Value, ItemProperty.UserValue, ItemProperty.Default)]
    public double StateNotOneFlag()
    {
      return ToDouble(Register.GetUserOrActualOrDefault("Dorvatia.16417") != 1);
    }

    /// <summary>
    /// Tests register 16504 against zero; NaN counts as nonzero.
    /// </summary>
    [ParameterMapping("_USER.Dorvatia.16505", MappingAttrFlags.None, null, new[] { ItemProperty.Hidden })]
    [MappingRegisterDependency("Dorvatia.16504", ItemProperty.Value, ItemProperty.UserValue, ItemProperty.Default)]
    public double StatusNotZeroFlag()
    {
      return ToDouble(Register.GetUserOrActualOrDefault("Dorvatia.16504") != 0);
    }

    /// <summary>
    /// Shares its key and its test with SelectorNotFourFlag and AlternateSelectorNotFourFlag.
    /// </summary>
    [ParameterMapping("_USER.Dorvatia.16506", MappingAttrFlags.None, null, new[] { ItemProperty.Hidden })]
    [MappingRegisterDependency("Dorvatia.16443", ItemProperty.Value, ItemProperty.UserValue, ItemProperty.Default)]
    public double OutputSelectorNotFourFlag()
    {
      return ToDouble(Register.GetUserOrActualOrDefault("Dorvatia.16443") != 4);
    }

    /// <summary>
    /// Register Dorvatia.16506 is a register key, which is separate from the _USER.Dorvatia.16506
    /// parameter that OutputSelectorNotFourFlag maps.
    /// </summary>
    [ParameterMapping("_USER.Dorvatia.16507", MappingAttrFlags.None, null, new[] { ItemProperty.Hidden })]
    [MappingRegisterDependency("Dorvatia.16443", ItemProperty.Value, ItemProperty.UserValue, ItemProperty.Default)]
    [MappingRegisterDependency("Dorvatia.16506", ItemProperty.Value, ItemProperty.UserValue, ItemProperty.Default)]
    public double SelectorNotFourAndModeNotZeroFlag()
    {
      // Both comparisons must hold: 16443 = 3 with 16506 = 5 gives true, while 16443 = 4
      // short-circuits to false before 16506 is read.
      return ToDouble(
        Register.GetUserOrActualOrDefault("Dorvatia.16443") != 4 &&
        Register.GetUserOrActualOrDefault("Dorvatia.16506") != 0);
    }


    [ParameterMapping("_USER.Dorvatia.16509", MappingAttrFlags.None, null, new[] { ItemProperty.Hidden })]
    [MappingRegisterDependency("Dorvatia.16508", ItemProperty.Value, ItemProperty.UserValue, ItemProperty.Default)]
    public double Mode16508NotZeroFlag()
    {
      return ToDouble(Register.GetUserOrActualOrDefault("Dorvatia.16508") != 0);
    }

    /// <summary>
    /// Mode16498NotOneFlag and Mode16498NotZeroFlag read the same register. For a reading of 0 they
    /// give false and true, for 1 they give true and false, and for any other value both give true.
    /// </summary>
    [ParameterMapping("_USER.Dorvatia.16409", MappingAttrFlags.None, null, new[] { ItemProperty.Hidden })]
    [MappingRegisterDependency("Dorvatia.16498", ItemProperty.Value, ItemProperty.UserValue, ItemProperty.Default)]
    public double Mode16498NotOneFlag()
    {
      return ToDouble(Register.GetUserOrActualOrDefault("Dorvatia.16498") != 1);
    }

    [ParameterMapping("_USER.Dorvatia.16410", MappingAttrFlags.None, null, new[] { ItemProperty.Hidden })]
    [MappingRegisterDependency("Dorvatia.16498", ItemProperty.Value, ItemProperty.UserValue, ItemProperty.Default)]
    public double Mode16498NotZeroFlag()
    {
      return ToDouble(Register.GetUserOrActualOrDefault("Dorvatia.16498") != 0);
    }

    /// <summary>
    /// This and the next three methods, along with AlternateSelectorNotTwoFlag, apply the same
    /// not-2 test to register 16443 under different output keys.
    /// </summary>
    [ParameterMapping("_USER.Dorvatia.16434", MappingAttrFlags.None, null, new[] { ItemProperty.Hidden })]
    [MappingRegisterDependency("Dorvatia.16443", ItemProperty.Value, ItemProperty.UserValue, ItemProperty.Default)]
    public double Selector16443NotTwoFlag()
    {
      return ToDouble(Register.GetUserOrActualOrDefault("Dorvatia.16443") != 2);
    }

    [ParameterMapping("_USER.Dorvatia.16435", MappingAttrFlags.None, null, new[] { ItemProperty.Hidden })]
    [MappingRegisterDependency("Dorvatia.16443", ItemProperty.Value, ItemProperty.UserValue, ItemProperty.Default)]
    public double Selector16443NotTwoAltFlag()
    {
      return ToDouble(Register.GetUserOrActualOrDefault("Dorvatia.16443") != 2);
    }

    [ParameterMapping("_USER.Dorvatia.16436", MappingAttrFlags.None, null, new[] { ItemProperty.Hidden })]
    [MappingRegisterDependency("Dorvatia.16443", ItemProperty.Value, ItemProperty.UserValue, ItemProperty.Default)]
    public double Selector16443NotTwoThirdFlag()
    {
      return ToDouble(Register.GetUserOrActualOrDefault("Dorvatia.16443") != 2);
    }

    [ParameterMapping("_USER.Dorvatia.16437", MappingAttrFlags.None, null, new[] { ItemProperty.Hidden })]
    [MappingRegisterDependency("Dorvatia.16443", ItemProperty.Value, ItemProperty.UserValue, ItemProperty.Default)]
    public double Selector16443NotTwoFourthFlag()
    {
      return ToDouble(Register.GetUserOrActualOrDefault("Dorvatia.16443") != 2);
    }

    /// <summary>
    /// Gives the same test as ModeNotZeroFlag, mapped to _USER.Dorvatia.8453.
    /// </summary>
    [ParameterMapping("_USER.Dorvatia.8453", MappingAttrFlags.None, null, new[] { ItemProperty.Hidden })]
    [MappingRegisterDependency("Dorvatia.16385", ItemProperty.Value, ItemProperty.UserValue, ItemProperty.Default)]
    public double ControlNotZeroFlag()
    {
      var v = Register.GetUserOrActualOrDefault("Dorvatia.16385");
      return ToDouble(v != 0);
    }

    /// <summary>
    /// Returns 0 when register 16385 rounds to 0, 1 or 2. It returns 1 for NaN and for any other
    /// integer.
    /// </summary>
    [ParameterMapping("_USER.Dorvatia.8449", MappingAttrFlags.None, null, new[] { ItemProperty.Hidden })]
    [MappingRegisterDependency("Dorvatia.16385", ItemProperty.Value, ItemProperty.UserValue, ItemProperty.Default)]
    public double ControlLevelWithinRange()
    {
      var mode = Register.GetUserOrActualOrDefault("Dorvatia.16385");
      // NaN is handled before conversion because Convert.ToInt32 throws on NaN.
      if (double.IsNaN(mode))
      {
        return 1;
      }
      // Convert.ToInt32 rounds half to even, so 2.5 becomes 2 and yields 0, while 2.6 becomes 3
      // and yields 1. A value of -0.4 becomes 0. Infinity or values outside the Int32 range throw
      // OverflowException.
      int i_mode = Convert.ToInt32(mode);

      switch (i_mode)
      {
        case 0:
        case 1:
        case 2:
          return 0;
        // Negative integers such as -1 also fall here and yield 1.
        default:
          return 1;
      }
    }

    [ParameterMapping("_USER.Dorvatia.8961", MappingAttrFlags.None, null, new[] { ItemProperty.Hidden })]
    [MappingRegisterDependency("Dorvatia.16443", ItemProperty.Value, ItemProperty.UserValue, ItemProperty.Default)]
    public double AlternateSelectorNotTwoFlag()
    {
      return ToDouble(Register.GetUserOrActualOrDefault("Dorvatia.16443") != 2);
    }

    /// <summary>
    /// Gives true unless register 16443 is exactly 4.
    /// </summary>
    [ParameterMapping("_USER.Dorvatia.8965", MappingAttrFlags.None, null, new[] { ItemProperty.Hidden })]
    [MappingRegisterDependency("Dorvatia.16443", ItemProperty.Value, ItemProperty.UserValue, ItemProperty.Default)]
    public double AlternateSelectorNotFourFlag()
    {
      return ToDouble(Register.GetUserOrActualOrDefault("Dorvatia.16443") != 4);
    }

    /// <summary>
    /// A narrower form of the range check: only a reading that rounds to 0 yields 0. For example,
    /// 0.4 rounds to 0 and gives 0, 0.6 rounds to 1 and gives 1, and NaN gives 1.
    /// </summary>
    [ParameterMapping("_USER.Dorvatia.9012", MappingAttrFlags.None, null, new[] { ItemProperty.Hidden })]
    [MappingRegisterDependency("Dorvatia.16385", ItemProperty.Value, ItemProperty.UserValue, ItemProperty.Default)]
    public double ControlZeroOrNaNFlag()
    {
      var mode = Register.GetUserOrActualOrDefault("Dorvatia.16385");
      if (double.IsNaN(mode))
      {
        return 1;
      }
      // Rounding follows the same Convert.ToInt32 rules as ControlLevelWithinRange, so 0.5 becomes
      // 0.
      int i_mode = Convert.ToInt32(mode);

      switch (i_mode)
      {
        case 0:
          return 0;
        default:
          return 1;
      }

    }

    /// <summary>
    /// Same logic as ControlLevelWithinRange, ControlRangeSecondaryFlag, ControlRangeTertiaryFlag
    /// and ControlRangeQuaternaryFlag. Each of them checks register 16385 for 0 to 2 after rounding
    /// and only differs in the output key.
    /// </summary>
    [ParameterMapping("_USER.Dorvatia.9014", MappingAttrFlags.None, null, new[] { ItemProperty.Hidden })]
    [MappingRegisterDependency("Dorvatia.16385", ItemProperty.Value, ItemProperty.UserValue, ItemProperty.Default)]
    public double ControlRangeCheckFlag()
    {

      var mode = Register.GetUserOrActualOrDefault("Dorvatia.16385");
      if (double.IsNaN(mode))
      {
        return 1;
      }
      int i_mode = Convert.ToInt32(mode);

      switch (i_mode)
      {
        case 0:
        case 1:
        case 2:
          return 0;
        default:
          return 1;
      }
    }

    /// <summary>
    /// Counterpart in the _USER2 space to ControlNotZeroFlag's _USER.Dorvatia.8453, with the
    /// identical not-zero test on 16385.
    /// </summary>
    [ParameterMapping("_USER2.Dorvatia.8453", MappingAttrFlags.None, null, new[] { ItemProperty.Hidden })]
    [MappingRegisterDependency("Dorvatia.16385", ItemProperty.Value, ItemProperty.UserValue, ItemProperty.Default)]
    public double ControlNotZeroSecondaryFlag()
    {

      return ToDouble(Register.GetUserOrActualOrDefault("Dorvatia.16385") != 0);
    }

    /// <summary>
    /// The _USER2 counterpart of the 8449 range check. It returns 0 for 0, 1 or 2 after rounding,
    /// and 1 otherwise or for NaN.
    /// </summary>
    [ParameterMapping("_USER2.Dorvatia.8449", MappingAttrFlags.None, null, new[] { ItemProperty.Hidden })]
    [MappingRegisterDependency("Dorvatia.16385", ItemProperty.Value, ItemProperty.UserValue, ItemProperty.Default)]
    public double ControlRangeSecondaryFlag()
    {
      var mode = Register.GetUserOrActualOrDefault("Dorvatia.16385");
      if (double.IsNaN(mode))
      {
        return 1;
      }
      int i_mode = Convert.ToInt32(mode);
      switch (i_mode)
      {
        case 0:
        case 1:
        case 2:
          return 0;
        default:
          return 1;
      }
    }

    /// <summary>
    /// Applies the same 0 to 2 range check on register 16385 under key 9087.
    /// </summary>
    [ParameterMapping("_USER.Dorvatia.9087", MappingAttrFlags.None, null, new[] { ItemProperty.Hidden })]
    [MappingRegisterDependency("Dorvatia.16385", ItemProperty.Value, ItemProperty.UserValue, ItemProperty.Default)]
    public double ControlRangeTertiaryFlag()
    {
      var mode = Register.GetUserOrActualOrDefault("Dorvatia.16385");
      if (double.IsNaN(mode))
      {
        return 1;
      }
      int i_mode = Convert.ToInt32(mode);
      switch (i_mode)
      {
        case 0:
        case 1:
        case 2:
          return 0;
        default:
          return 1;
      }
    }

    /// <summary>
    /// Applies the same 0 to 2 range check on register 16385 under key 9089.
    /// </summary>
    [ParameterMapping("_USER.Dorvatia.9089", MappingAttrFlags.None, null, new[] { ItemProperty.Hidden })]
    [MappingRegisterDependency("Dorvatia.16385", ItemProperty.Value, ItemProperty.UserValue, ItemProperty.Default)]
    public double ControlRangeQuaternaryFlag()
    {
      var mode = Register.GetUserOrActualOrDefault("Dorvatia.16385");
      if (double.IsNaN(mode))
      {
        return 1;
      }
      int i_mode = Convert.ToInt32(mode);
      switch (i_mode)
      {
        case 0:
        case 1:
        case 2:
          return 0;
        default:
          return 1;
      }
    }

    /// <summary>
    /// This and the mappings below depend on the register's whole Item rather than on its value
    /// alone. That is why the body uses Register.Get and hands the item to the helper. The helper's
    /// result feeds Value, UserValue, Default, Min, Max, Step and Valid.
    /// </summary>
    [ParameterMapping("_USER.Dorvatia.16385", MappingAttrFlags.HasHelperMethod, null, new[] { ItemProperty.Value, ItemProperty.UserValue, ItemProperty.Default, ItemProperty.Min, ItemProperty.Max, ItemProperty.Step, ItemProperty.Valid })]
    [MappingRegisterDependency("Dorvatia.16385", ItemProperty.Item)]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double DirectNumericValue16385()
    {
      return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16385")));
    }

    /// <summary>
    /// Applies the same direct mapping to register 16384.
    /// </summary>
    [ParameterMapping("_USER.Dorvatia.16384", MappingAttrFlags.HasHelperMethod, null, new[] { ItemProperty.Value, ItemProperty.UserValue, ItemProperty.Default, ItemProperty.Min, ItemProperty.Max, ItemProperty.Step, ItemProperty.Valid })]
    [MappingRegisterDependency("Dorvatia.16384", ItemProperty.Item)]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double DirectNumericValue16384()
    {
      return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16384")));
    }


    /// <summary>
    /// This parameter is the _USER.Dorvatia.16443 that EvapLowerThanColdTemp reads as its mode. The
    /// flag methods read register 16443 directly instead.
    /// </summary>
    [ParameterMapping("_USER.Dorvatia.16443", MappingAttrFlags.HasHelperMethod, null, new[] { ItemProperty.Value, ItemProperty.UserValue, ItemProperty.Default, ItemProperty.Min, ItemProperty.Max, ItemProperty.Step, ItemProperty.Valid })]
    [MappingRegisterDependency("Dorvatia.16443", ItemProperty.Item)]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double DirectNumericValue16443()
    {
      return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16443")));
    }

    /// <summary>
    /// Applies the same direct mapping to register 16467.
    /// </summary>
    [ParameterMapping("_USER.Dorvatia.16467", MappingAttrFlags.HasHelperMethod, null, new[] { ItemProperty.Value, ItemProperty.UserValue, ItemProperty.Default, ItemProperty.Min, ItemProperty.Max, ItemProperty.Step, ItemProperty.Valid })]
    [MappingRegisterDependency("Dorvatia.16467", ItemProperty.Item)]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double DirectNumericValue16467()
    {

      return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16467")));
    }

    /// <summary>
    /// Applies the same direct mapping to register 9051. Keys 9049 to 9053 each map one register to
    /// the parameter with the same number.
    /// </summary>
    [ParameterMapping("_USER.Dorvatia.9051", MappingAttrFlags.HasHelperMethod, null, new[] { ItemProperty.Value, ItemProperty.UserValue, ItemProperty.Default, ItemProperty.Min, ItemProperty.Max, ItemProperty.Step, ItemProperty.Valid })]
    [MappingRegisterDependency("Dorvatia.9051", ItemProperty.Item)]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double DirectNumericValue9051()
    {
      return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.9051")));
    }

    /// <summary>
    /// Applies the same direct mapping to register 9052.
    /// </summary>
    [ParameterMapping("_USER.Dorvatia.9052", MappingAttrFlags.HasHelperMethod, null, new[] { ItemProperty.Value, ItemProperty.UserValue, ItemProperty.Default, ItemProperty.Min, ItemProperty.Max, ItemProperty.Step, ItemProperty.Valid })]
    [MappingRegisterDependency("Dorvatia.9052", ItemProperty.Item)]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double DirectNumericValue9052()
    {
      return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.9052")));
    }

    /// <summary>
    /// Applies the same direct mapping to register 9053.
    /// </summary>
    [ParameterMapping("_USER.Dorvatia.9053", MappingAttrFlags.HasHelperMethod, null, new[] { ItemProperty.Value, ItemProperty.UserValue, ItemProperty.Default, ItemProperty.Min, ItemProperty.Max, ItemProperty.Step, ItemProperty.Valid })]
    [MappingRegisterDependency("Dorvatia.9053", ItemProperty.Item)]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double DirectNumericValue9053()
    {
      return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.9053")));
    }

    /// <summary>
    /// Applies the same direct mapping to register 9049.
    /// </summary>
    [ParameterMapping("_USER.Dorvatia.9049", MappingAttrFlags.HasHelperMethod, null, new[] { ItemProperty.Value, ItemProperty.UserValue, ItemProperty.Default, ItemProperty.Min, ItemProperty.Max, ItemProperty.Step, ItemProperty.Valid })]
    [MappingRegisterDependency("Dorvatia.9049", ItemProperty.Item)]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double DirectNumericValue9049()
    {
      return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.9049")));
    }

    /// <summary>
    /// Applies the same direct mapping to register 9050. This is the last of the 9049 to 9053
    /// group.
    /// </summary>
    [ParameterMapping("_USER.Dorvatia.9050", MappingAttrFlags.HasHelperMethod, null, new[] { ItemProperty.Value, ItemProperty.UserValue, ItemProperty.Default, ItemProperty.Min, ItemProperty.Max, ItemProperty.Step, ItemProperty.Valid })]
    [MappingRegisterDependency("Dorvatia.9050", ItemProperty.Item)]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double DirectNumericValue9050()
    {
      return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.9050")));
    }
  }
}
