using System;
using Ixnemex.Core.Mapping;
// using Ixnemex.Datalog.DataModels;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;
using System.Linq;

namespace Ixnemex.Dorvatia.Mapping
{
    [MappingLibraryIdentity(
          "77903fd9a197605fbb0ca514400ff5d828412a12"
        , CodeGenTime.Runtime
        , new[] { "BEST" }
    )]
    public partial class BEST_DorvatiaLeLocMappingLibrary : DORVATIA_MappingLibrary
    {
        // Only forwards the three sources to the base class; the methods below read through the
        // Register and Parameter members rather than through these arguments.
        public BEST_DorvatiaLeLocMappingLibrary(IProperty property, IRegister register, IParameter parameter) : base(property, register, parameter)
        { }


        // Maps a comparison result to 1.0 for true and 0.0 for false, which is the only value pair
        // the flag methods below produce.
        private double ToDouble(bool value)
        {
            return value ? 1 : 0;
        }
        private double ToDouble(double value)
        {
            return value;
        }

        private string ToStr(bool value)
        {
            return value ? "1" : "0";
        }
        private string ToStr(string value)
        {
            return value;
        }


        // ==================================================================================
        #region MapParameter

                
        [ParameterMapping("_USER.Dorvatia.16424", MappingAttrFlags.None, null, new[] { ItemProperty.Enabled })]
        [MappingRegisterDependency("Dorvatia.16443", new[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User })]
        public double NotInMode4Primary()
        {
            // Returned value is 1 unless register 16443 reads exactly 4. The read is assigned to a
            // double elsewhere in this class, so a NaN reading also gives 1, because NaN != 4 is
            // true.
            return this.ToDouble(Register.GetUserOrActualOrDefault("Dorvatia.16443") != 4);
        }

        // Same expression as the method above but for target 16425; the two keys can only diverge
        // if one body is edited alone.
        [ParameterMapping("_USER.Dorvatia.16425", MappingAttrFlags.None, null, new[] { ItemProperty.Enabled })]
        [MappingRegisterDependency("Dorvatia.16443", new[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User })]
        public double NotInMode4Secondary()
        {
            return this.ToDouble(Register.GetUserOrActualOrDefault("Dorvatia.16443") != 4);
        }

        // The three parameter dependencies match the three reads below, and the last one omits
        // Default just as the read of 16388 uses GetUserOrActual without OrDefault.
        [ParameterMapping("_USER.Dorvatia.16388", MappingAttrFlags.None, "TXT_COLDROOMMODE_EVAP_LOWEP_THAN_COLDTEMP", new[] { ItemProperty.Validity })]
        [MappingParameterDependency("_USER.Dorvatia.16443", new[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User })]
        [MappingParameterDependency("_USER.Dorvatia.16424", new[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User })]
        [MappingParameterDependency("_USER.Dorvatia.16388", new[] { ItemProperty.Actual, ItemProperty.User })]
        public double EvapLowerThanColdTemp()
        {
            // Unlike most methods here, this one reads its inputs from Parameter keys prefixed
            // "_USER." rather than from Register keys.
            double temperature_control_mode = Parameter.GetUserOrActualOrDefault("_USER.Dorvatia.16443");
            double new_setpoint_1 = Parameter.GetUserOrActualOrDefault("_USER.Dorvatia.16424");
            // Without the OrDefault fallback this read can be NaN; the NaN check below then gives
            // the result 1.
            double new_setpoint_2 = Parameter.GetUserOrActual("_USER.Dorvatia.16388");

            // Gives 0 only when the mode is exactly 2, both values are numbers and 16388 is
            // strictly greater than 16424. Example: mode 2, 16424 = 5, 16388 = 7 gives 0; with
            // 16388 = 5 equality is not greater, so 1; with mode 3 it is always 1.
            if (temperature_control_mode == 2 && !double.IsNaN(new_setpoint_1) && !double.IsNaN(new_setpoint_2) && (new_setpoint_2 > new_setpoint_1))
                return 0;
            else
                return 1;
        }
        // Returns 1 for any register 16385 reading other than exactly 0, including fractions such
        // as 0.4 and NaN.
        [ParameterMapping("_USER.Dorvatia.16390", MappingAttrFlags.None, null, new[] { ItemProperty.Enabled })]
        [MappingRegisterDependency("Dorvatia.16385", new[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User })]
        public double NotDisabledByMode()
        {
            return this.ToDouble(Register.GetUserOrActualOrDefault("Dorvatia.16385") != 0);
        }


        // Repeats the check of the method above for target 16391 on the same register.
        [ParameterMapping("_USER.Dorvatia.16391", MappingAttrFlags.None, null, new[] { ItemProperty.Enabled })]
        [MappingRegisterDependency("Dorvatia.16385", new[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User })]
        public double NotDisabledByModeAlt()
        {
             return this.ToDouble(Register.GetUserOrActualOrDefault("Dorvatia.16385") != 0);
        }

        // Gives 0 only when register 16417 reads exactly 1; 0, 2 or NaN all give 1.
        [ParameterMapping("_USER.Dorvatia.16407", MappingAttrFlags.None, null, new[] { ItemProperty.Enabled })]
        [MappingRegisterDependency("Dorvatia.16417", new[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User })]
        public double NotStateOne()
        {
            return this.ToDouble(Register.GetUserOrActualOrDefault("Dorvatia.16417") != 1);
        }

        // Gives 0 only when register 16504 reads exactly 0.
        [ParameterMapping("_USER.Dorvatia.16505", MappingAttrFlags.None, null, new[] { ItemProperty.Enabled })]
        [MappingRegisterDependency("Dorvatia.16504", new[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User })]
        public double NotStateZero()
        {
            //USER.Dorvatia.16505
            return this.ToDouble(Register.GetUserOrActualOrDefault("Dorvatia.16504") != 0);
        }

        // Third copy of the mode-4 test on register 16443, here for target 16506.
        [ParameterMapping("_USER.Dorvatia.16506", MappingAttrFlags.None, null, new[] { ItemProperty.Enabled })]
        [MappingRegisterDependency("Dorvatia.16443", new[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User })]
        public double NotInMode4Tertiary()
        {
            //USER.Dorvatia.16506
            return this.ToDouble(Register.GetUserOrActualOrDefault("Dorvatia.16443") != 4);
        }

        // Both register dependencies below match the two reads in the body; dropping either
        // attribute would leave a read undeclared.
        [ParameterMapping("_USER.Dorvatia.16507", MappingAttrFlags.None, null, new[] { ItemProperty.Enabled })]
        [MappingRegisterDependency("Dorvatia.16443", new[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User })]
        [MappingRegisterDependency("Dorvatia.16506", new[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User })]
        public double NotMode4AndActive()
        {
            //USER.Dorvatia.16507
            bool bit_16506 = Register.GetUserOrActualOrDefault("Dorvatia.16506") != 0;
            // A NaN in 16506 counts as set, because NaN != 0 is true.
            bool bool_16443 = Register.GetUserOrActualOrDefault("Dorvatia.16443") != 4;

            // Gives 1 only when both tests pass. Example: 16506 = 1 and 16443 = 3 gives 1; 16506 =
            // 1 and 16443 = 4 gives 0; 16506 = 0 gives 0 whatever the mode.
            return this.ToDouble(bit_16506 && bool_16443);
        }
        // Gives 0 only when register 16508 reads exactly 0.
        [ParameterMapping("_USER.Dorvatia.16509", MappingAttrFlags.None, null, new[] { ItemProperty.Enabled })]
        [MappingRegisterDependency("Dorvatia.16508", new[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User })]
        public double NotStateZeroB()
        {
            return this.ToDouble(Register.GetUserOrActualOrDefault("Dorvatia.16508") != 0);
        }

        // Reads the same register 16498 as the next method with a different constant: a reading of
        // 0 gives 16409 = 1 and 16410 = 0, 1 gives the reverse, and 2 gives 1 for both.
        [ParameterMapping("_USER.Dorvatia.16409", MappingAttrFlags.None, null, new[] { ItemProperty.Enabled })]
        [MappingRegisterDependency("Dorvatia.16498", new[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User })]
        public double NotStateOneB()
        {
            return this.ToDouble(Register.GetUserOrActualOrDefault("Dorvatia.16498") != 1);
        }
        // Pairs with the method above; the two targets are never both 0 for one reading.
        [ParameterMapping("_USER.Dorvatia.16410", MappingAttrFlags.None, null, new[] { ItemProperty.Enabled })]
        [MappingRegisterDependency("Dorvatia.16498", new[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User })]
        public double NotStateZeroC()
        {
            return this.ToDouble(Register.GetUserOrActualOrDefault("Dorvatia.16498") != 0);
        }

        // This and the next three methods, plus the one for 8961, share one test: 0 when register
        // 16443 reads exactly 2, otherwise 1.
        [ParameterMapping("_USER.Dorvatia.16434", MappingAttrFlags.None, null, new[] { ItemProperty.Enabled })]
        [MappingRegisterDependency("Dorvatia.16443", new[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User })]
        public double NotInMode2Primary()
        {
            return this.ToDouble(Register.GetUserOrActualOrDefault("Dorvatia.16443") != 2);
        }

        [ParameterMapping("_USER.Dorvatia.16435", MappingAttrFlags.None, null, new[] { ItemProperty.Enabled })]
        [MappingRegisterDependency("Dorvatia.16443", new[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User })]
        public double NotInMode2Secondary()
        {
            return this.ToDouble(Register.GetUserOrActualOrDefault("Dorvatia.16443") != 2);
        }

        [ParameterMapping("_USER.Dorvatia.16436", MappingAttrFlags.None, null, new[] { ItemProperty.Enabled })]
        [MappingRegisterDependency("Dorvatia.16443", new[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User })]
        public double NotInMode2Tertiary()
        {
            return this.ToDouble(Register.GetUserOrActualOrDefault("Dorvatia.16443") != 2);
        }
        [ParameterMapping("_USER.Dorvatia.16437", MappingAttrFlags.None, null, new[] { ItemProperty.Enabled })]
        [MappingRegisterDependency("Dorvatia.16443", new[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User })]
        public double NotInMode2Quaternary()
        {
            return this.ToDouble(Register.GetUserOrActualOrDefault("Dorvatia.16443") != 2);
        }
        
        // Reads the same register 16385 as the 8449 method below but with a narrower test: a
        // reading of 1 gives 1 here and 0 there, while 3 gives 1 for both.
        [ParameterMapping("_USER.Dorvatia.8453", MappingAttrFlags.None, null, new[] { ItemProperty.Enabled })]
        [MappingRegisterDependency("Dorvatia.16385", new[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User })]
        public double NotDisabledByModeB()
        {
            return this.ToDouble(Register.GetUserOrActualOrDefault("Dorvatia.16385") != 0);
        }

        // Unlike the != 0 methods, this rounds the register value to an integer and gives 0 for 0,
        // 1 or 2.
        [ParameterMapping("_USER.Dorvatia.8449", MappingAttrFlags.None, null, new[] { ItemProperty.Enabled })]
        [MappingRegisterDependency("Dorvatia.16385", new[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User })]
        public double ActiveUnlessLowMode()
        {
            double value = Register.GetUserOrActualOrDefault("Dorvatia.16385");
            // NaN is handled before conversion because Convert.ToInt32 throws OverflowException on
            // NaN; a NaN reading gives 1.
            if (double.IsNaN(value))
                return 1;
            else
            {
                // Convert.ToInt32 rounds half to even, so 2.4 and 2.5 both become 2 and give 0,
                // while 2.6 becomes 3 and gives 1. Negative values fall to the default and give 1,
                // and readings outside the int range, such as infinity, throw.
                switch (Convert.ToInt32(value))
                {
                    case 0:
                    case 1:
                    case 2:
                        return 0;

                    default:
                        return 1;
                }
            }
        }




        // Same mode-2 test as the group above, for target 8961.
        [ParameterMapping("_USER.Dorvatia.8961", MappingAttrFlags.None, null, new[] { ItemProperty.Enabled })]
        [MappingRegisterDependency("Dorvatia.16443", new[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User })]
        public double NotInMode2Quinary()
        {
            return this.ToDouble(Register.GetUserOrActualOrDefault("Dorvatia.16443") != 2);
        }
        // Same mode-4 test as the earlier group, for target 8965.
        [ParameterMapping("_USER.Dorvatia.8965", MappingAttrFlags.None, null, new[] { ItemProperty.Enabled })]
        [MappingRegisterDependency("Dorvatia.16443", new[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User })]
        public double NotInMode4Quaternary()
        {
            return this.ToDouble(Register.GetUserOrActualOrDefault("Dorvatia.16443") != 4);
        }




        // Rounds before comparing, so any reading from -0.5 to 0.5 becomes 0 and gives 0. Example:
        // 0.4 gives 0 here but gives 1 in the methods that compare the raw double with != 0.
        [ParameterMapping("_USER.Dorvatia.9012", MappingAttrFlags.None, null, new[] { ItemProperty.Enabled })]
        [MappingRegisterDependency("Dorvatia.16385", new[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User })]
        public double ActiveUnlessZeroMode()
        {
            double value = Register.GetUserOrActualOrDefault("Dorvatia.16385");
            // Guards the conversion below, which would throw on NaN; a NaN reading gives 1.
            if (double.IsNaN(value))
                return 1;

            if (Convert.ToInt32(value) == 0)
            {
                return 0;
            }
            else
            {
                return 1;
            }
        }

        // Same body as the 8449 method, for target 9014: 0 for rounded values 0, 1 or 2, otherwise
        // 1.
        [ParameterMapping("_USER.Dorvatia.9014", MappingAttrFlags.None, null, new[] { ItemProperty.Enabled })]
        [MappingRegisterDependency("Dorvatia.16385", new[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User })]
        public double ActiveUnlessLowModeB()
        {
            double value = Register.GetUserOrActualOrDefault("Dorvatia.16385");
            if (double.IsNaN(value))
                return 1;

            switch (Convert.ToInt32(value))
            {
                case 0:
                case 1:
                case 2:
                    return 0;

                default:
                    return 1;
            }
        }


        // Repeats the 8453 test for the "_USER2." key, so the two prefixes agree for every reading
        // of register 16385.
        [ParameterMapping("_USER2.Dorvatia.8453", MappingAttrFlags.None, null, new[] { ItemProperty.Enabled })]
        [MappingRegisterDependency("Dorvatia.16385", new[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User })]
        public double NotDisabledByModeC()
        {
            return this.ToDouble(Register.GetUserOrActualOrDefault("Dorvatia.16385") != 0);
        }

        // Mirrors the "_USER." 8449 method for the "_USER2." key, including the NaN guard and the
        // rounding rules.
        [ParameterMapping("_USER2.Dorvatia.8449", MappingAttrFlags.None, null, new[] { ItemProperty.Enabled })]
        [MappingRegisterDependency("Dorvatia.16385", new[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User })]
        public double ActiveUnlessLowModeC()
        {

            double value = Register.GetUserOrActualOrDefault("Dorvatia.16385");

            if (double.IsNaN(value))
                return 1;

            switch (Convert.ToInt32(value))
            {
                case 0:
                case 1:
                case 2:
                    return 0;

                default:
                    return 1;
            }
        }

        #endregion

        // ==================================================================================
        #region MapParameter_ from direct register
        [ParameterMapping("_USER.Dorvatia.16385", MappingAttrFlags.Direct, null, new[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Unit, ItemProperty.Validity })]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        [MappingRegisterDependency("Dorvatia.16385", ItemProperty.ActiveProcess)]
        public double NumericDirectValue() => this.ToDouble(this.MapParameterValueNumericDirect(Register.Get("Dorvatia.16385")));

        // Like each method in this region, it passes the register with the same number as its
        // "_USER." key to MapParameterValueNumericDirect. The nameof in the helper dependency
        // turns a renamed or removed helper into a compile error.
        [ParameterMapping("_USER.Dorvatia.16384", MappingAttrFlags.Direct, null, new[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Unit, ItemProperty.Validity })]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        [MappingRegisterDependency("Dorvatia.16384", ItemProperty.ActiveProcess)]
        public double NumericDirectValueB() => this.ToDouble(this.MapParameterValueNumericDirect(Register.Get("Dorvatia.16384")));

        // The direct value of 16443 sits beside the mode register read by several Enabled methods
        // above.
        [ParameterMapping("_USER.Dorvatia.16443", MappingAttrFlags.Direct, null, new[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Unit, ItemProperty.Validity })]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        [MappingRegisterDependency("Dorvatia.16443", ItemProperty.ActiveProcess)]
        public double NumericDirectValueC() => this.ToDouble(this.MapParameterValueNumericDirect(Register.Get("Dorvatia.16443")));

        [ParameterMapping("_USER.Dorvatia.16467", MappingAttrFlags.Direct, null, new[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Unit, ItemProperty.Validity })]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        [MappingRegisterDependency("Dorvatia.16467", ItemProperty.ActiveProcess)]
        public double NumericDirectValueD() => this.ToDouble(this.MapParameterValueNumericDirect(Register.Get("Dorvatia.16467")));

        // Direct mapping for 9051, same shape as the others in this region.
        [ParameterMapping("_USER.Dorvatia.9051", MappingAttrFlags.Direct, null, new[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Unit, ItemProperty.Validity })]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        [MappingRegisterDependency("Dorvatia.9051", ItemProperty.ActiveProcess)]
        public double NumericDirectValueE() => this.ToDouble(this.MapParameterValueNumericDirect(Register.Get("Dorvatia.9051")));

        // Direct mapping for 9052; keep the ParameterMapping key, the register dependency and the
        // read in agreement.
        [ParameterMapping("_USER.Dorvatia.9052", MappingAttrFlags.Direct, null, new[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Unit, ItemProperty.Validity })]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        [MappingRegisterDependency("Dorvatia.9052", ItemProperty.ActiveProcess)]
        public double NumericDirectValueF() => this.ToDouble(this.MapParameterValueNumericDirect(Register.Get("Dorvatia.9052")));

        // Direct mapping for 9053, same shape as the others.
        [ParameterMapping("_USER.Dorvatia.9053", MappingAttrFlags.Direct, null, new[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Unit, ItemProperty.Validity })]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        [MappingRegisterDependency("Dorvatia.9053", ItemProperty.ActiveProcess)]
        public double NumericDirectValueG() => this.ToDouble(this.MapParameterValueNumericDirect(Register.Get("Dorvatia.9053")));

        // Direct mapping for 9049, same shape as the others.
        [ParameterMapping("_USER.Dorvatia.9049", MappingAttrFlags.Direct, null, new[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Unit, ItemProperty.Validity })]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        [MappingRegisterDependency("Dorvatia.9049", ItemProperty.ActiveProcess)]
        public double NumericDirectValueH() => this.ToDouble(this.MapParameterValueNumericDirect(Register.Get("Dorvatia.9049")));

        // Direct mapping for 9050, the last in this region and the last method in the class.
        [ParameterMapping("_USER.Dorvatia.9050", MappingAttrFlags.Direct, null, new[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Unit, ItemProperty.Validity })]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        [MappingRegisterDependency("Dorvatia.9050", ItemProperty.ActiveProcess)]
        public double NumericDirectValueI() => this.ToDouble(this.MapParameterValueNumericDirect(Register.Get("Dorvatia.9050")));

        #endregion //MapParameter_ from direct register

    }
}
