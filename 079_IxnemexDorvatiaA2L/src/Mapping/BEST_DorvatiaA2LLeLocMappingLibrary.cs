using Ixnemex.Core;
using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;
// using Ixnemex.Mapping.Utilities;
using System;
using System.Linq;
// using Ixnemex.Common.Constants;
using Ixnemex.Common.Extensions;
// using Ixnemex.Shared.TORDALIO.Mapping;

namespace Ixnemex.DorvatiaA2L.Mapping
{
    [MappingLibraryIdentity("e4dac4356d1073a464d69ea7ec1ac3b758fe61c3", CodeGenTime.ReleaseBuild, "BEST")]
    public partial class BEST_DorvatiaA2LLeLocMappingLibrary : DORVATIA_A2L_MappingLibrary
    {
        #region constructor

        /// <summary>
        /// Passes the property, register and parameter objects to the base constructor unchanged
        /// and does no further setup here.
        /// </summary>
        public BEST_DorvatiaA2LLeLocMappingLibrary(IProperty property, IRegister register, IParameter parameter) : base(property, register, parameter)
        {
        }
        #endregion

        /// <summary>
        /// Encodes flag results as 1.0 for true and 0.0 for false, which is the numeric form every
        /// flag method below returns.
        /// </summary>
        private double ToDouble(bool value) => value ? 1.0 : 0.0;
        private double ToDouble(double value) => value;
        /// <summary>
        /// String counterpart of the bool encoding, giving "1" for true and "0" for false.
        /// </summary>
        private string ToStr(bool value) => value ? "1" : "0";
        /// <summary>
        /// Pass-through overload, so ToStr accepts text as well as bools.
        /// </summary>
        private string ToStr(string value) => value;

        //_USER.Dorvatia.16424  parameter	
        [ParameterMapping( "_USER.Dorvatia.16424", ItemProperty.Visible )]
        [MappingRegisterDependency( "Dorvatia.16443", ItemProperty.Silenced , ItemProperty.ReadOnly, ItemProperty.Hidden  )]
        public double ModeNotFourFlagA()
        {
            // Returns 1.0 unless register 16443 is exactly 4. For example, 4 gives 0.0, while 3 or
            // 4.5 gives 1.0. A NaN value compares unequal to 4, so it also gives 1.0.
            return  ToDouble(!(Register.GetUserOrActualOrDefault("Dorvatia.16443") == 4));
        }

        //_USER.Dorvatia.16425  parameter	
        [ParameterMapping( "_USER.Dorvatia.16425", ItemProperty.Visible )]
        [MappingRegisterDependency( "Dorvatia.16443", ItemProperty.Silenced , ItemProperty.ReadOnly, ItemProperty.Hidden  )]
        public double ModeNotFourFlagB()
        {
            // Same test as ModeNotFourFlagA: 1.0 unless register 16443 equals 4, NaN included.
            return  ToDouble(!(Register.GetUserOrActualOrDefault("Dorvatia.16443") == 4));
        }

        //_USER.Dorvatia.16388  parameter	
        [ParameterMapping( "_USER.Dorvatia.16388", "TXT_COLDROOMMODE_EVAP_LOWEP_THAN_COLDTEMP", ItemProperty.Valid )]
        [MappingParameterDependency( "_USER.Dorvatia.16443", ItemProperty.Silenced , ItemProperty.ReadOnly, ItemProperty.Hidden  )]
        [MappingParameterDependency( "_USER.Dorvatia.16388", ItemProperty.ReadOnly, ItemProperty.Hidden  )]
        [MappingParameterDependency( "_USER.Dorvatia.16424", ItemProperty.Silenced , ItemProperty.ReadOnly, ItemProperty.Hidden  )]
        public double EvapBelowColdTempFlag()
        {
            // All three inputs come from Parameter rather than Register. They include
            // _USER.Dorvatia.16424, which ModeNotFourFlagA maps in this class.
            double param_temp_esetleg = Parameter.GetUserOrActualOrDefault("_USER.Dorvatia.16443");
            double param_delta_temp = Parameter.GetUserOrActualOrDefault("_USER.Dorvatia.16424");
            // Reads this method's own mapped key with GetUserOrActual, without the default
            // fallback. The IsNaN test below covers the case where this read yields NaN.
            double param_e_p = Parameter.GetUserOrActual("_USER.Dorvatia.16388");
            // Returns 0 only when the mode equals 2, both other values are numbers, and 16388 is
            // strictly greater than 16424. For example, mode 2, 16424 = 1 and 16388 = 1.5 give 0.
            // If 16388 = 1 (a tie) or the mode is 3, the result is 1.
            if (param_temp_esetleg == 2 && !double.IsNaN(param_delta_temp) && !double.IsNaN(param_e_p) && param_e_p > param_delta_temp)
                return 0;
            else
                return 1;              
        }

        //_USER.Dorvatia.16390  parameter	
        [MappingRegisterDependency( "Dorvatia.16385", ItemProperty.Silenced , ItemProperty.ReadOnly, ItemProperty.Hidden  )]
        [ParameterMapping( "_USER.Dorvatia.16390", ItemProperty.Visible )]
        public double SourceNonZeroFlagA()
        {
            // Returns 1.0 for any value of register 16385 other than exactly 0, including NaN and
            // fractions such as 0.4. SourceIsZeroFlag instead rounds first, so it maps 0.4 to 0.0.
            return  ToDouble(!((Register.GetUserOrActualOrDefault("Dorvatia.16385"))  == 0));
        }

        //_USER.Dorvatia.16391  parameter	
        [ParameterMapping( "_USER.Dorvatia.16391", ItemProperty.Visible )]
        [MappingRegisterDependency( "Dorvatia.16385", ItemProperty.Silenced , ItemProperty.ReadOnly, ItemProperty.Hidden  )]
        public double SourceNonZeroFlagB()
        {
            // Same non-zero test on register 16385 as SourceNonZeroFlagA.
            return  ToDouble(!((Register.GetUserOrActualOrDefault("Dorvatia.16385"))  == 0));
        }

        //_USER.Dorvatia.16407  parameter	
        [ParameterMapping( "_USER.Dorvatia.16407", ItemProperty.Visible )]
        [MappingRegisterDependency( "Dorvatia.16417", ItemProperty.Silenced , ItemProperty.ReadOnly, ItemProperty.Hidden  )]
        public double SecondaryNotOneFlag()
        {
            // Returns 1.0 unless register 16417 is exactly 1. For example, 1 gives 0.0, and 0 or 2
            // gives 1.0.
            return  ToDouble(!(Register.GetUserOrActualOrDefault("Dorvatia.16417") == 1));
        }

        //_USER.Dorvatia.16505  parameter	
        [ParameterMapping( "_USER.Dorvatia.16505", ItemProperty.Visible )]
        [MappingRegisterDependency( "Dorvatia.16504", ItemProperty.Silenced , ItemProperty.ReadOnly, ItemProperty.Hidden  )]
        public double TertiaryNonZeroFlag()
        {
            // Returns 1.0 whenever register 16504 is anything but exactly 0, NaN included.
            return  ToDouble(!(Register.GetUserOrActualOrDefault("Dorvatia.16504") == 0));
        }

        //_USER.Dorvatia.16506  parameter	
        [ParameterMapping( "_USER.Dorvatia.16506", ItemProperty.Visible )]
        [MappingRegisterDependency( "Dorvatia.16443", ItemProperty.Silenced , ItemProperty.ReadOnly, ItemProperty.Hidden  )]
        public double ModeNotFourFlagC()
        {
            // Same not-equal-to-4 test on register 16443 as ModeNotFourFlagA.
            return  ToDouble(!(Register.GetUserOrActualOrDefault("Dorvatia.16443") == 4));
        }

        //_USER.Dorvatia.16507  parameter	
        [ParameterMapping( "_USER.Dorvatia.16507", ItemProperty.Visible )]
        [MappingRegisterDependency( "Dorvatia.16506", ItemProperty.Silenced , ItemProperty.ReadOnly, ItemProperty.Hidden  )]
        [MappingRegisterDependency( "Dorvatia.16443", ItemProperty.Silenced , ItemProperty.ReadOnly, ItemProperty.Hidden  )]
        public double ModeNotFourAndTertiaryFlag()
        {
            // Both conditions must hold for 1.0. For example, 16443 = 3 with 16506 = 5 gives 1.0,
            // but 16443 = 3 with 16506 = 0 gives 0.0, and 16443 = 4 gives 0.0 whatever 16506 is. A
            // NaN in either register passes its test.
            return  ToDouble(Register.GetUserOrActualOrDefault("Dorvatia.16443") != 4 && !(Register.GetUserOrActualOrDefault("Dorvatia.16506") == 0));
        }

        //_USER.Dorvatia.16509  parameter	
        [ParameterMapping( "_USER.Dorvatia.16509", ItemProperty.Visible )]
        [MappingRegisterDependency( "Dorvatia.16508", ItemProperty.Silenced , ItemProperty.ReadOnly, ItemProperty.Hidden  )]
        public double QuaternaryNonZeroFlag()
        {
            // Returns 1.0 whenever register 16508 is anything but exactly 0, NaN included.
            return  ToDouble(!(Register.GetUserOrActualOrDefault("Dorvatia.16508") == 0));
        }

        //_USER.Dorvatia.16409  parameter	
        [ParameterMapping( "_USER.Dorvatia.16409", ItemProperty.Visible )]
        [MappingRegisterDependency( "Dorvatia.16498", ItemProperty.Silenced , ItemProperty.ReadOnly, ItemProperty.Hidden  )]
        public double ChannelNotOneFlag()
        {
            // Pairs with ChannelNonZeroFlag on register 16498. A value of 0 gives this flag 1.0
            // and the other 0.0, a value of 1 gives the reverse, and 2 gives 1.0 for both.
            return  ToDouble(!(Register.GetUserOrActualOrDefault("Dorvatia.16498") == 1));
        }

        //_USER.Dorvatia.16410  parameter	
        [ParameterMapping( "_USER.Dorvatia.16410", ItemProperty.Visible )]
        [MappingRegisterDependency( "Dorvatia.16498", ItemProperty.Silenced , ItemProperty.ReadOnly, ItemProperty.Hidden  )]
        public double ChannelNonZeroFlag()
        {
            // Returns 1.0 unless register 16498 is exactly 0. This differs from ChannelNotOneFlag
            // only in the compared constant.
            return  ToDouble(!(Register.GetUserOrActualOrDefault("Dorvatia.16498") == 0));
        }

        //_USER.Dorvatia.16434  parameter	
        [MappingRegisterDependency( "Dorvatia.16443", ItemProperty.Silenced , ItemProperty.ReadOnly, ItemProperty.Hidden  )]
        [ParameterMapping( "_USER.Dorvatia.16434", ItemProperty.Visible )]
        public double ModeNotTwoFlagA()
        {
            // Returns 1.0 unless register 16443 is exactly 2. For example, 2 gives 0.0, while 4 or
            // NaN gives 1.0.
            return  ToDouble(!(Register.GetUserOrActualOrDefault("Dorvatia.16443") == 2));
        }

        //_USER.Dorvatia.16435  parameter	
        [ParameterMapping( "_USER.Dorvatia.16435", ItemProperty.Visible )]
        [MappingRegisterDependency( "Dorvatia.16443", ItemProperty.Silenced , ItemProperty.ReadOnly, ItemProperty.Hidden  )]
        public double ModeNotTwoFlagB()
        {
            // Same not-equal-to-2 test on register 16443 as ModeNotTwoFlagA.
            return  ToDouble(!(Register.GetUserOrActualOrDefault("Dorvatia.16443") == 2));
        }

        //_USER.Dorvatia.16436  parameter	
        [ParameterMapping( "_USER.Dorvatia.16436", ItemProperty.Visible )]
        [MappingRegisterDependency( "Dorvatia.16443", ItemProperty.Silenced , ItemProperty.ReadOnly, ItemProperty.Hidden  )]
        public double ModeNotTwoFlagC()
        {
            // Same not-equal-to-2 test on register 16443 as ModeNotTwoFlagA.
            return  ToDouble(!(Register.GetUserOrActualOrDefault("Dorvatia.16443") == 2));
        }

        //_USER.Dorvatia.16437  parameter	
        [MappingRegisterDependency( "Dorvatia.16443", ItemProperty.Silenced , ItemProperty.ReadOnly, ItemProperty.Hidden  )]
        [ParameterMapping( "_USER.Dorvatia.16437", ItemProperty.Visible )]
        public double ModeNotTwoFlagD()
        {
            // Same not-equal-to-2 test on register 16443 as ModeNotTwoFlagA.
            return  ToDouble(!(Register.GetUserOrActualOrDefault("Dorvatia.16443") == 2));
        }

        //_USER.Dorvatia.8453  parameter	
        [ParameterMapping( "_USER.Dorvatia.8453", ItemProperty.Visible )]
        [MappingRegisterDependency( "Dorvatia.16385", ItemProperty.Silenced , ItemProperty.ReadOnly, ItemProperty.Hidden  )]
        public double SourceNonZeroFlagC()
        {
            // Same non-zero test on register 16385 as SourceNonZeroFlagA, so NaN and fractions
            // also give 1.0.
            return  ToDouble(!(Register.GetUserOrActualOrDefault("Dorvatia.16385") == 0));
        }

        //_USER.Dorvatia.8449  parameter	
        [MappingRegisterDependency( "Dorvatia.16385", ItemProperty.Silenced , ItemProperty.ReadOnly, ItemProperty.Hidden  )]
        [ParameterMapping( "_USER.Dorvatia.8449", ItemProperty.Visible )]
        public double SourceInRangeFlagA()
        {
            // A NaN value returns 1.0 before conversion. This matters because Convert.ToInt32
            // throws OverflowException on NaN.
            var ee16385 = Register.GetUserOrActualOrDefault("Dorvatia.16385"); if (double.IsNaN(ee16385)) return ToDouble(true);
            // Convert.ToInt32 rounds to the nearest integer, with halves going to the even
            // neighbour: 2.5 becomes 2 and 3.5 becomes 4. Infinity or values beyond the Int32
            // range throw OverflowException.
            var state = Convert.ToInt32(ee16385);
            switch (state)            
            {                
                // The rounded states 0, 1 and 2 yield 0.0. For example, 2.4 rounds to 2 and gives
                // 0.0, and -0.4 rounds to 0 and also gives 0.0.
                case (0):              
                case (1):              
                case (2):                  
                    return ToDouble(false);
                // Any other rounded state, such as -1, 3, or 2.6 rounded up to 3, yields 1.0.
                default:                  
                    return ToDouble(true);
            }            
        }

        //_USER.Dorvatia.8961  parameter	
        [MappingRegisterDependency( "Dorvatia.16443", ItemProperty.Silenced , ItemProperty.ReadOnly, ItemProperty.Hidden  )]
        [ParameterMapping( "_USER.Dorvatia.8961", ItemProperty.Visible )]
        public double ModeNotTwoFlagE()
        {
            // Same not-equal-to-2 test on register 16443 as ModeNotTwoFlagA.
            return  ToDouble(!(Register.GetUserOrActualOrDefault("Dorvatia.16443") == 2));
        }

        //_USER.Dorvatia.8965  parameter	
        [MappingRegisterDependency( "Dorvatia.16443", ItemProperty.Silenced , ItemProperty.ReadOnly, ItemProperty.Hidden  )]
        [ParameterMapping( "_USER.Dorvatia.8965", ItemProperty.Visible )]
        public double ModeNotFourFlagD()
        {
            // Same not-equal-to-4 test on register 16443 as ModeNotFourFlagA.
            return  ToDouble(!(Register.GetUserOrActualOrDefault("Dorvatia.16443") == 4));
        }

        //_USER.Dorvatia.9012  parameter	
        [MappingRegisterDependency( "Dorvatia.16385", ItemProperty.Silenced , ItemProperty.ReadOnly, ItemProperty.Hidden  )]
        [ParameterMapping( "_USER.Dorvatia.9012", ItemProperty.Visible )]
        public double SourceIsZeroFlag()
        {
            // The NaN guard returns 1.0 before Convert.ToInt32, which would otherwise throw on
            // NaN.
            var ee16385 = Register.GetUserOrActualOrDefault("Dorvatia.16385"); if (double.IsNaN(ee16385)) return ToDouble(true);
            // Rounding happens before the zero test, so 0.4 and 0.5 both become 0, while 1.5
            // becomes 2.
            var state = Convert.ToInt32(ee16385);
            switch (state)
            {
                // Only a state that rounds to 0 gives 0.0. Unlike SourceNonZeroFlagA, this maps
                // 0.4 to 0.0.
                case (0):
                    return ToDouble(false);       
                // Every non-zero rounded state, negative ones included, gives 1.0.
                default:
                    return ToDouble(true);
            }
        }

        //_USER.Dorvatia.9014  parameter	
        [ParameterMapping( "_USER.Dorvatia.9014", ItemProperty.Visible )]
        [MappingRegisterDependency( "Dorvatia.16385", ItemProperty.Silenced , ItemProperty.ReadOnly, ItemProperty.Hidden  )]
        public double SourceInRangeFlagB()
        {
            // Same NaN guard, rounding and 0-to-2 range test as SourceInRangeFlagA.
            var ee16385 = Register.GetUserOrActualOrDefault("Dorvatia.16385"); if (double.IsNaN(ee16385)) return ToDouble(true);
            var state = Convert.ToInt32(ee16385);
            switch (state)
            {
                // States 0, 1 and 2 give 0.0. For example, 1.6 rounds to 2 and falls in this
                // group.
                case (0):
                case (1):
                case (2):
                    return ToDouble(false);
                // States outside 0 to 2, such as 3 or -1, give 1.0.
                default:
                    return ToDouble(true);
            }
        }

        //_USER2.Dorvatia.8453  parameter	
        [MappingRegisterDependency( "Dorvatia.16385", ItemProperty.Silenced , ItemProperty.ReadOnly, ItemProperty.Hidden  )]
        [ParameterMapping( "_USER2.Dorvatia.8453", ItemProperty.Visible )]
        public double SourceNonZeroFlagD()
        {
            // Same non-zero test on register 16385 as SourceNonZeroFlagA, mapped under the _USER2
            // prefix.
            return  ToDouble(!(Register.GetUserOrActualOrDefault("Dorvatia.16385") == 0));
        }

        //_USER2.Dorvatia.8449  parameter	
        [MappingRegisterDependency( "Dorvatia.16385", ItemProperty.Silenced , ItemProperty.ReadOnly, ItemProperty.Hidden  )]
        [ParameterMapping( "_USER2.Dorvatia.8449", ItemProperty.Visible )]
        public double SourceInRangeFlagC()
        {
            // Same NaN guard, rounding and 0-to-2 range test as SourceInRangeFlagA, mapped under
            // the _USER2 prefix.
            var ee16385 = Register.GetUserOrActualOrDefault("Dorvatia.16385"); if (double.IsNaN(ee16385)) return ToDouble(true);
            var state = Convert.ToInt32(ee16385);
            switch (state)
            {
                // States 0, 1 and 2 give 0.0. For example, 0.5 rounds to 0 and lands here.
                case (0):
                case (1):
                case (2):
                    return ToDouble(false);
                // States outside 0 to 2, such as 2.6 rounded to 3, give 1.0.
                default:
                    return ToDouble(true);
            }
        }

        //_USER.Dorvatia.9087  parameter	
        [ParameterMapping( "_USER.Dorvatia.9087", ItemProperty.Visible )]
        [MappingRegisterDependency( "Dorvatia.16385", ItemProperty.Silenced , ItemProperty.ReadOnly, ItemProperty.Hidden  )]
        public double SourceInRangeFlagD()
        {
            // Same NaN guard, rounding and 0-to-2 range test as SourceInRangeFlagA.
            var ee16385 = Register.GetUserOrActualOrDefault("Dorvatia.16385"); if (double.IsNaN(ee16385)) return ToDouble(true);
            var state = Convert.ToInt32(ee16385);
            switch (state)
            {
                // States 0, 1 and 2 give 0.0.
                case (0):
                case (1):
                case (2):
                    return ToDouble(false);
                // Negative states and those from 3 upward give 1.0.
                default:
                    return ToDouble(true);
            }
        }

        //_USER.Dorvatia.9089  parameter	
        [ParameterMapping( "_USER.Dorvatia.9089", ItemProperty.Visible )]
        [MappingRegisterDependency( "Dorvatia.16385", ItemProperty.Silenced , ItemProperty.ReadOnly, ItemProperty.Hidden  )]
        public double SourceInRangeFlagE()
        {
            // Same NaN guard, rounding and 0-to-2 range test as SourceInRangeFlagA.
            var ee16385 = Register.GetUserOrActualOrDefault("Dorvatia.16385"); if (double.IsNaN(ee16385)) return ToDouble(true);
            var state = Convert.ToInt32(ee16385);
            switch (state)
            {
                // States 0, 1 and 2 give 0.0. For example, 2.5 rounds to 2 under the
                // even-neighbour rule and lands here.
                case (0):
                case (1):
                case (2):
                    return ToDouble(false);
                // Every other state gives 1.0. For example, 3.5 rounds to 4 and lands here.
                default:
                    return ToDouble(true);
            }
        }

        //_USER.Dorvatia.16385
        [MappingRegisterDependency( "Dorvatia.16385", ItemProperty.Value )]
        [ParameterMapping( "_USER.Dorvatia.16385", MappingAttrFlags.Lock, null, ItemProperty.Silenced, ItemProperty.ReadOnly, ItemProperty.Hidden, ItemProperty.Atp, ItemProperty.Min, ItemProperty.Max, ItemProperty.Valid )]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double SourceDirectValue() => ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16385")));

        //_USER.Dorvatia.16384
        [MappingRegisterDependency( "Dorvatia.16384", ItemProperty.Value )]
        [ParameterMapping( "_USER.Dorvatia.16384", MappingAttrFlags.Lock, null, ItemProperty.Silenced, ItemProperty.ReadOnly, ItemProperty.Hidden, ItemProperty.Atp, ItemProperty.Min, ItemProperty.Max, ItemProperty.Valid )]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double BaseDirectValue() => ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16384")));

        //_USER.Dorvatia.16443
        [MappingRegisterDependency( "Dorvatia.16443", ItemProperty.Value )]
        [ParameterMapping( "_USER.Dorvatia.16443", MappingAttrFlags.Lock, null, ItemProperty.Silenced, ItemProperty.ReadOnly, ItemProperty.Hidden, ItemProperty.Atp, ItemProperty.Min, ItemProperty.Max, ItemProperty.Valid )]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double ModeDirectValue() => ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16443")));

        //_USER.Dorvatia.16467
        [MappingRegisterDependency( "Dorvatia.16467", ItemProperty.Value )]
        [ParameterMapping( "_USER.Dorvatia.16467", MappingAttrFlags.Lock, null, ItemProperty.Silenced, ItemProperty.ReadOnly, ItemProperty.Hidden, ItemProperty.Atp, ItemProperty.Min, ItemProperty.Max, ItemProperty.Valid )]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double ChannelDirectValue() => ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16467")));

        //_USER.Dorvatia.9051
        [MappingRegisterDependency( "Dorvatia.9051", ItemProperty.Value )]
        [ParameterMapping( "_USER.Dorvatia.9051", MappingAttrFlags.Lock, null, ItemProperty.Silenced, ItemProperty.ReadOnly, ItemProperty.Hidden, ItemProperty.Atp, ItemProperty.Min, ItemProperty.Max, ItemProperty.Valid )]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double OffsetDirectValueA() => ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.9051")));

        //_USER.Dorvatia.9052
        [MappingRegisterDependency( "Dorvatia.9052", ItemProperty.Value )]
        [ParameterMapping( "_USER.Dorvatia.9052", MappingAttrFlags.Lock, null, ItemProperty.Silenced, ItemProperty.ReadOnly, ItemProperty.Hidden, ItemProperty.Atp, ItemProperty.Min, ItemProperty.Max, ItemProperty.Valid )]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double OffsetDirectValueB() => ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.9052")));

        //_USER.Dorvatia.9053
        [MappingRegisterDependency( "Dorvatia.9053", ItemProperty.Value )]
        [ParameterMapping( "_USER.Dorvatia.9053", MappingAttrFlags.Lock, null, ItemProperty.Silenced, ItemProperty.ReadOnly, ItemProperty.Hidden, ItemProperty.Atp, ItemProperty.Min, ItemProperty.Max, ItemProperty.Valid )]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double OffsetDirectValueC() => ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.9053")));
    }
}
