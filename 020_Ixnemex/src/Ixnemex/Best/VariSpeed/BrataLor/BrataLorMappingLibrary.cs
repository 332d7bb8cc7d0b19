/*
 * Translates between a drive's numbered registers and named parameters in both directions. Methods
 * tagged ParameterMapping compute a named parameter's value, limits or flags from register reads,
 * and methods tagged RegisterMapping compute register values back from parameters; the dependency
 * attributes on each method list the registers and parameters that method reads. Frequencies cross
 * between the two sides through one linear pair, raw = RegisterScaling × Hz + RegisterOffset and
 * Hz = (raw − RegisterOffset) / RegisterScaling, so MinFreq, MaxFreq and the two fade-out bands
 * round-trip through registers 1.06, 1.07 and 1.29 to 1.32. The numbered IgnorePropertyDiffs
 * mappings near the end return 1 or 0 from comparisons of register values, several of them
 * checking that a register holds what a register mapping above would write.
 */
using System;
using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;

namespace Ixnemex.Best.VariSpeed.BrataLor
{
    [MappingLibraryIdentity("", CodeGenTime.PreCompilation, "BEST")]
    public class BrataLorMappingLibrary : MappingLibrary
    {
        /// <summary>
        /// The three services go straight to the base class; this class keeps no instance fields of
        /// its own, only the three constants below.
        /// </summary>
        public BrataLorMappingLibrary(IProperty property, IRegister register, IParameter parameter) : base(property, register, parameter)
        {
        }

        /// <summary>
        /// This is the largest gap the 7.08 and 7.12 IgnorePropertyDiffs checks accept between a
        /// stored ratio and the ratio recomputed from 1.06 and 1.07. The worked example at the 7.08
        /// check shows a gap of about 0.0126 passing.
        /// </summary>
        private const double AbsouluteSpeedScalingTolerance = 0.015;

        /// <summary>
        /// Together with RegisterScaling this forms the conversion raw = RegisterScaling × Hz +
        /// RegisterOffset. For example, 50 Hz gives 30.2419 × 50 − 31.0484 ≈ 1481.05, which the
        /// register mappings round to 1481.0.
        /// </summary>
        private const double RegisterOffset = -31.04838709677415;

        /// <summary>
        /// The inverse is Hz = (raw − RegisterOffset) / RegisterScaling, so 1481.0 gives 1512.048 /
        /// 30.2419 ≈ 49.998, which rounds back to 50.0 at one decimal. Some fade-out limits divide
        /// by the literal 30.242, not by this field, so editing this value does not reach them.
        /// </summary>
        private const double RegisterScaling = 30.241935483870968;

        #region Parameter Mapping

        #region MinFreq

        /// <summary>
        /// MinFreq's default, actual, user and minimum value all come from register 1.07 converted
        /// to Hz and rounded to one decimal, so the lower bound moves with whatever 1.07 currently
        /// holds. MapRegister_1_07 performs the reverse conversion, which closes the round trip.
        /// </summary>
        [ParameterMapping("MinFreq", ItemProperty.DefaultValue, ItemProperty.ActualValue, ItemProperty.UserValue,
                        ItemProperty.MinValue)]
        [MappingRegisterDependency("1.07", ItemProperty.Value)]
        public double MapParameter_MinFreq_Value()
        {
            // A NaN read from the register stays NaN through the subtraction, the division and
            // Math.Round.
            return Math.Round((Register.Get("1.07") - RegisterOffset) / (double)RegisterScaling, 1);
        }

        [ParameterMapping("MinFreq", ItemProperty.MaxValue)]
        [MappingParameterDependency("MaxFreq", ItemProperty.UserValue, ItemProperty.ActualValue)]
        [MappingRegisterDependency("1.07", ItemProperty.Value)]
        public double MapParameter_MinFreq_MaxValue()
        {
            // The upper bound is MostRestrictiveMax over two candidates: the current 1.07 value in
            // Hz and MaxFreq's user or actual value. This ties MinFreq's limit to MaxFreq, as the
            // parameter dependency declares.
            return Math.Round(MostRestrictiveMax(new[]
                    {
                        (Register.Get("1.07") - RegisterOffset) / (double)RegisterScaling,
                        Parameter.GetUserOrActual("MaxFreq")
                    }), 1);
        }

        [ParameterMapping("MinFreq", ItemProperty.ReadOnly, ItemProperty.IgnorePropertyDiffs)]
        [MappingRegisterDependency("1.07", ItemProperty.Value)]
        public double MapParameter_MinFreq_ReadOnly()
        {
            // ReadOnly and IgnorePropertyDiffs for MinFreq receive the raw 1.07 value itself, not
            // a converted value or a fixed 0 or 1.
            return Register.Get("1.07");
        }

        #endregion MinFreq

        #region MaxFreq

        /// <summary>
        /// MaxFreq mirrors MinFreq: its default, actual, user and maximum value come from register
        /// 1.06 converted to Hz at one decimal. MapRegister_1_06 performs the reverse conversion.
        /// </summary>
        [ParameterMapping("MaxFreq", ItemProperty.DefaultValue, ItemProperty.ActualValue, ItemProperty.UserValue,
                        ItemProperty.MaxValue)]
        [MappingRegisterDependency("1.06", ItemProperty.Value)]
        public double MapParameter_MaxFreq_Value()
        {
            return Math.Round((Register.Get("1.06") - RegisterOffset) / (double)RegisterScaling, 1);
        }

        [ParameterMapping("MaxFreq", ItemProperty.MinValue)]
        [MappingRegisterDependency("1.06", ItemProperty.Value)]
        [MappingParameterDependency("MinFreq", ItemProperty.UserValue, ItemProperty.ActualValue)]
        public double MapParameter_MaxFreq_MinValue()
        {
            // The lower bound is MostRestrictiveMin over 1.06 in Hz and MinFreq's user or actual
            // value. It pairs with MinFreq's upper bound above, so each frequency limits the
            // other.
            return Math.Round(MostRestrictiveMin(new[]
                    {
                        (Register.Get("1.06") - RegisterOffset) / (double)RegisterScaling,
                        Parameter.GetUserOrActual("MinFreq")
                    }), 1);
        }

        [ParameterMapping("MaxFreq", ItemProperty.ReadOnly, ItemProperty.IgnorePropertyDiffs)]
        [MappingRegisterDependency("1.06", ItemProperty.Value)]
        public double MapParameter_MaxFreq_ReadOnly()
        {
            // As with MinFreq, ReadOnly and IgnorePropertyDiffs receive the raw 1.06 value.
            return Register.Get("1.06");
        }

        #endregion MaxFreq

        #region MaxSwFreqCh

        /// <summary>
        /// MaxSwFreqCh takes one of two sources, chosen by the default of register 2.11. When that
        /// default is 3, register 8.04 is read and collapsed to 1 for zero and to 4 for any other
        /// number; otherwise register 12.14 passes through unchanged. The same test on 2.11 drives
        /// the ReadOnly flag, the default and limits, and MapRegister_12_14, which keeps all four
        /// consistent.
        /// </summary>
        [ParameterMapping("MaxSwFreqCh", ItemProperty.ActualValue, ItemProperty.UserValue)]
        [MappingRegisterDependency("2.11", ItemProperty.DefaultValue)]
        [MappingRegisterDependency("8.04", ItemProperty.Value)]
        [MappingRegisterDependency("12.14", ItemProperty.Value)]
        public double MapParameter_MaxSwFreqCh_Value()
        {
            if (Register.GetDefault("2.11") == 3)
            {
                double registerValue = Register.Get("8.04");
                // NaN has to be tested explicitly, because NaN == 0 is false and a NaN reading
                // would otherwise be reported as 4.
                if (Double.IsNaN(registerValue)) return Double.NaN;
                return registerValue == 0 ? 1 : 4;
            }
            return Register.Get("12.14");
        }

        [ParameterMapping("MaxSwFreqCh", ItemProperty.ReadOnly, ItemProperty.IgnorePropertyDiffs)]
        [MappingRegisterDependency("2.11", ItemProperty.DefaultValue)]
        public double MapParameter_MaxSwFreqCh_ReadOnly()
        {
            // The parameter is read-only (1) exactly in the 8.04 branch, when the default of 2.11
            // is 3, and editable (0) otherwise.
            return Register.GetDefault("2.11") == 3 ? 1 : 0;
        }

        [ParameterMapping("MaxSwFreqCh", ItemProperty.DefaultValue, ItemProperty.MinValue, ItemProperty.MaxValue)]
        [MappingRegisterDependency("2.11", ItemProperty.DefaultValue)]
        [MappingRegisterDependency("12.14", ItemProperty.Value)]
        public double MapParameter_MaxSwFreqCh_DefaultMinMaxValue()
        {
            // In the 8.04 branch no default or limits are given, so the result is NaN; otherwise
            // 12.14 supplies the default, the minimum and the maximum alike.
            if (Register.GetDefault("2.11") == 3)
            {
                return Double.NaN;
            }
            return Register.Get("12.14");
        }

        #endregion MaxSwFreqCh

        #region ADIO3Type

        /// <summary>
        /// ADIO3Type and ADIO3Value read 7.15 and 7.18 directly. MapRegister_7_15 and
        /// MapRegister_7_18 write them back unchanged, while MapRegister_7_16 derives a separate
        /// register from ADIO3Value.
        /// </summary>
        [ParameterMapping("ADIO3Type")]
        [MappingRegisterDependency("7.15", ItemProperty.Value)]
        public double MapParameter_ADIO3Type()
        {
            return Register.Get("7.15");
        }

        #endregion ADIO3Type

        #region ADIO3Value

        [ParameterMapping("ADIO3Value")]
        [MappingRegisterDependency("7.18", ItemProperty.Value)]
        public double MapParameter_ADIO3Value()
        {
            return Register.Get("7.18");
        }

        #endregion ADIO3Value

        #region Frequency

        /// <summary>
        /// Frequency prefers register 1.60 converted to Hz, but only while it agrees with register
        /// 5.01 to within 3; otherwise it falls back to the magnitude of 5.01. Both sources pass
        /// through Math.Abs, so a negative reading yields a positive frequency, and the result is
        /// not rounded.
        /// </summary>
        [ParameterMapping("Frequency", ItemProperty.DefaultValue, ItemProperty.ActualValue, ItemProperty.UserValue)]
        [MappingRegisterDependency("1.60", ItemProperty.Value)]
        [MappingRegisterDependency("5.01", ItemProperty.Value)]
        public double MapParameter_Frequency_Value()
        {
            // Example: 1.60 = −1481 gives (1481 + 31.048) / 30.242 ≈ 49.998 Hz. With 5.01 = 49.5
            // the gap is about 0.5, so 49.998 is returned; with 5.01 = 40 the gap is about 10, so
            // 40 is returned. If either read is NaN, the comparison is false and |5.01| is
            // returned.
            if (Math.Abs((Math.Abs(Register.Get("1.60")) - RegisterOffset) / (double)RegisterScaling -
                          Math.Abs(Register.Get("5.01"))) < 3)
            {
                return (Math.Abs(Register.Get("1.60")) - RegisterOffset) / (double)RegisterScaling;
            }
            else
            {
                return Math.Abs(Register.Get("5.01"));
            }
        }

        [ParameterMapping("Frequency", ItemProperty.MinValue, ItemProperty.MaxValue)]
        public double MapParameter_Frequency_MinMaxValue()
        {
            // Frequency has no limits, so both the minimum and the maximum are NaN.
            return double.NaN;
        }

        [ParameterMapping("Frequency", ItemProperty.ReadOnly, ItemProperty.IgnorePropertyDiffs)]
        public double MapParameter_Frequency_ReadOnly()
        {
            // Frequency is read-only, with a constant flag of 1.
            return 1;
        }

        #endregion Frequency

        #region FCCapacity

        /// <summary>
        /// FCCapacity expresses Frequency as a percentage of MaxFreq's maximum value, clamped to
        /// 0–100. For example, Frequency 25 against a maximum of 50 gives 50, and Frequency 60
        /// gives 120, which is clamped to 100.
        /// </summary>
        [ParameterMapping("FCCapacity", ItemProperty.ActualValue)]
        [MappingParameterDependency("Frequency", ItemProperty.Value)]
        [MappingParameterDependency("MaxFreq", ItemProperty.MaxValue)]
        public double MapParameter_FCCapacity_Value()
        {
            double value = Parameter.GetMaximum("MaxFreq");
            // A missing (NaN) or zero maximum yields NaN, so the division below never runs with a
            // zero divisor.
            if (double.IsNaN(value) || value == 0) return double.NaN;

            double percent = Parameter.Get("Frequency") / value * 100.0;
            // Clamping also turns a negative frequency into 0. A NaN frequency fails both
            // comparisons and is returned as NaN.
            if (percent < 0) percent = 0;
            if (percent > 100) percent = 100;
            return percent;
        }

        [ParameterMapping("FCCapacity", ItemProperty.ReadOnly)]
        public double MapParameter_FCCapacity_ReadOnly()
        {
            return 1;
        }

        #endregion FCCapacity

        #region Current

        [ParameterMapping("Current")]
        [MappingRegisterDependency("4.01", ItemProperty.Value)]
        public double MapParameter_Current()
        {
            // Current is reported as a magnitude, so a negative register reading becomes positive.
            return Math.Abs(Register.Get("4.01"));
        }

        #endregion Current

        #region Power

        [ParameterMapping("Power")]
        [MappingRegisterDependency("5.03", ItemProperty.Value)]
        public double MapParameter_Power()
        {
            // Power, MotorVolt, DCLinkVolt and IGBTTemp are single-register reads with no
            // conversion and no Math.Abs, unlike Current above.
            return Register.Get("5.03");
        }

        #endregion Power

        #region MotorVolt

        [ParameterMapping("MotorVolt")]
        [MappingRegisterDependency("5.02", ItemProperty.Value)]
        public double MapParameter_MotorVolt()
        {
            return Register.Get("5.02");
        }

        #endregion MotorVolt

        #region DCLinkVolt

        [ParameterMapping("DCLinkVolt")]
        [MappingRegisterDependency("5.05", ItemProperty.Value)]
        public double MapParameter_DCLinkVolt()
        {
            return Register.Get("5.05");
        }

        #endregion DCLinkVolt

        #region IGBTTemp

        [ParameterMapping("IGBTTemp")]
        [MappingRegisterDependency("7.34", ItemProperty.Value)]
        public double MapParameter_IGBTTemp()
        {
            return Register.Get("7.34");
        }

        #endregion IGBTTemp

        #region Analog & Digital I/O

        #region ADI1FreqRefC

        [ParameterMapping("ADI1FreqRefC")]
        [MappingRegisterDependency("7.01", ItemProperty.Value)]
        public double MapParameter_ADI1FreqRefC()
        {
            // ADI1FreqRefC and ADI2FreqRefV pass registers 7.01 and 7.02 through with no frequency
            // conversion.
            return Register.Get("7.01");
        }

        #endregion ADI1FreqRefC

        #region ADI2FreqRefV

        [ParameterMapping("ADI2FreqRefV")]
        [MappingRegisterDependency("7.02", ItemProperty.Value)]
        public double MapParameter_ADI2FreqRefV()
        {
            return Register.Get("7.02");
        }

        #endregion ADI2FreqRefV

        #endregion Analog & Digital I/O

        #region CprOpTimeH

        /// <summary>
        /// CprOpTimeH combines registers 6.22 and 6.23 into one figure rounded to one decimal. The
        /// integer part of 6.22 is multiplied by 365 and its fractional part by 1000, the two are
        /// summed and then multiplied by 24. The integer part of 6.23 is added, plus its two
        /// fractional digits scaled by 100/60. Example: 6.22 = 2.123 gives 730 + ≈123 = 853, × 24 =
        /// 20472, and 6.23 = 5.30 adds 5 + 30/60 = 5.5, for a total of 20477.5.
        /// </summary>
        [ParameterMapping("CprOpTimeH", ItemProperty.DefaultValue, ItemProperty.ActualValue, ItemProperty.UserValue)]
        [MappingRegisterDependency("6.22", ItemProperty.Value)]
        [MappingRegisterDependency("6.23", ItemProperty.Value)]
        public double MapParameter_CprOpTimeH_Value()
        {
            // convert to hours
            double registerValueDays = Register.Get("6.22");
            double registerValueMinutes = Register.Get("6.23");

            // Math.Truncate, unlike Math.Floor, keeps both parts of a negative value on the same
            // side of zero: −2.5 splits into −2 and −0.5.
            double days = Math.Truncate(registerValueDays) * 365 + (registerValueDays - Math.Truncate(registerValueDays)) * 1000;
            double minutes = Math.Truncate(registerValueMinutes) + 100 * (registerValueMinutes - Math.Truncate(registerValueMinutes)) / 60;

            return Math.Round(days * 24 + minutes, 1);
        }

        [ParameterMapping("CprOpTimeH", ItemProperty.ReadOnly)]
        public double MapParameter_CprOpTimeH_ReadOnly()
        {
            // Operating hours are read-only, with a constant flag of 1.
            return 1;
        }

        #endregion CprOpTimeH

        #region FCOpTimeH

        /// <summary>
        /// FCOpTimeH uses the same arithmetic as CprOpTimeH but reads registers 6.20 and 6.21. A
        /// change to one formula has to be copied to the other to keep the two figures comparable.
        /// </summary>
        [ParameterMapping("FCOpTimeH", ItemProperty.DefaultValue, ItemProperty.ActualValue, ItemProperty.UserValue)]
        [MappingRegisterDependency("6.20", ItemProperty.Value)]
        [MappingRegisterDependency("6.21", ItemProperty.Value)]
        public double MapParameter_FCOpTimeH_Value()
        {
            // convert to hours
            double registerValueDays = Register.Get("6.20");
            double registerValueMinutes = Register.Get("6.21");

            double days = Math.Truncate(registerValueDays) * 365 + (registerValueDays - Math.Truncate(registerValueDays)) * 1000;
            double minutes = Math.Truncate(registerValueMinutes) + 100 * (registerValueMinutes - Math.Truncate(registerValueMinutes)) / 60;

            // Rounding happens only once, at the end, so the fractional-day and fractional-minute
            // terms keep full precision until the sum is formed.
            return Math.Round(days * 24 + minutes, 1);
        }

        [ParameterMapping("FCOpTimeH", ItemProperty.ReadOnly)]
        public double MapParameter_FCOpTimeH_ReadOnly()
        {
            return 1;
        }

        #endregion FCOpTimeH

        #region Trips

        [ParameterMapping("DriveHealthy")]
        [MappingRegisterDependency("10.01", ItemProperty.Value)]
        public double MapParameter_DriveHealthy()
        {
            // DriveHealthy and the ten trip slots are raw reads: Trip01 to Trip10 map to registers
            // 10.20 to 10.29 in order.
            return Register.Get("10.01");
        }

        [ParameterMapping("Trip01")]
        [MappingRegisterDependency("10.20", ItemProperty.Value)]
        public double MapParameter_Trip01()
        {
            return Register.Get("10.20");
        }

        [ParameterMapping("Trip02")]
        [MappingRegisterDependency("10.21", ItemProperty.Value)]
        public double MapParameter_Trip02()
        {
            return Register.Get("10.21");
        }

        [ParameterMapping("Trip03")]
        [MappingRegisterDependency("10.22", ItemProperty.Value)]
        public double MapParameter_Trip03()
        {
            return Register.Get("10.22");
        }

        [ParameterMapping("Trip04")]
        [MappingRegisterDependency("10.23", ItemProperty.Value)]
        public double MapParameter_Trip04()
        {
            return Register.Get("10.23");
        }

        [ParameterMapping("Trip05")]
        [MappingRegisterDependency("10.24", ItemProperty.Value)]
        public double MapParameter_Trip05()
        {
            return Register.Get("10.24");
        }

        [ParameterMapping("Trip06")]
        [MappingRegisterDependency("10.25", ItemProperty.Value)]
        public double MapParameter_Trip06()
        {
            return Register.Get("10.25");
        }

        [ParameterMapping("Trip07")]
        [MappingRegisterDependency("10.26", ItemProperty.Value)]
        public double MapParameter_Trip07()
        {
            return Register.Get("10.26");
        }

        [ParameterMapping("Trip08")]
        [MappingRegisterDependency("10.27", ItemProperty.Value)]
        public double MapParameter_Trip08()
        {
            return Register.Get("10.27");
        }

        [ParameterMapping("Trip09")]
        [MappingRegisterDependency("10.28", ItemProperty.Value)]
        public double MapParameter_Trip09()
        {
            return Register.Get("10.28");
        }

        [ParameterMapping("Trip10")]
        [MappingRegisterDependency("10.29", ItemProperty.Value)]
        public double MapParameter_Trip10()
        {
            return Register.Get("10.29");
        }

        #endregion Trips

        #region Input/Output Boards

        [ParameterMapping("SftyCntSDI12")]
        [MappingRegisterDependency("8.09", ItemProperty.Value)]
        public double MapParameter_SftyCntSDI12()
        {
            // SftyCntSDI12 and InputDI3 read registers 8.09 and 8.03 unchanged.
            return Register.Get("8.09");
        }

        [ParameterMapping("InputDI3")]
        [MappingRegisterDependency("8.03", ItemProperty.Value)]
        public double MapParameter_InputDI3()
        {
            return Register.Get("8.03");
        }

        #endregion Input/Output Boards

        #region FadeOut1Strt

        /// <summary>
        /// FadeOut1Strt is read from register 1.29, which MapRegister_1_29 fills with the raw
        /// midpoint of the band, and register 1.30, which holds half the band width. The start is
        /// round((1.29 − 1.30 − RegisterOffset) / RegisterScaling) in whole Hz. A 1.29 of 0 or less
        /// gives 0, matching the 0 written when both ends are 0, and the result is NaN unless both
        /// registers have values.
        /// </summary>
        [ParameterMapping("FadeOut1Strt", ItemProperty.DefaultValue, ItemProperty.ActualValue)]
        [MappingRegisterDependency("1.29", ItemProperty.Value)]
        [MappingRegisterDependency("1.30", ItemProperty.Value)]
        public double MapParameter_FadeOut1Strt_DefaultActualValue()
        {
            if (Register.HasValue("1.29") && Register.HasValue("1.30"))
            {
                if (Register.Get("1.29") > 0)
                {
                    // Example: 1.29 = 876 and 1.30 = 302 give 605.048 / 30.2419 ≈ 20.007, which
                    // rounds to 20. Math.Round without a digit count rounds to a whole number, and
                    // exact halves go to the even neighbour.
                    return Math.Round((Register.Get("1.29") - Register.Get("1.30") - RegisterOffset) / (double)RegisterScaling);
                }
                else
                {
                    return 0;
                }
            }
            return Double.NaN;
        }

        [ParameterMapping("FadeOut1Strt", ItemProperty.UserValue)]
        [MappingRegisterDependency("1.29", ItemProperty.Value, ItemProperty.UserValue)]
        [MappingRegisterDependency("1.30", ItemProperty.Value, ItemProperty.UserValue)]
        [MappingParameterDependency("FadeOut1Strt", ItemProperty.Value)]
        public double MapParameter_FadeOut1Strt_UserValue()
        {
            // The user value uses the same formula but is computed only when both registers carry
            // user values; the reads themselves go through Register.Get. Otherwise the parameter's
            // own current value is returned, as the self-dependency on FadeOut1Strt declares.
            if (Register.HasUserValue("1.29") && Register.HasUserValue("1.30"))
            {
                if (Register.Get("1.29") > 0)
                {
                    return Math.Round((Register.Get("1.29") - Register.Get("1.30") - RegisterOffset) / (double)RegisterScaling);
                }
                else
                {
                    return 0;
                }
            }
            return Parameter.Get("FadeOut1Strt");
        }

        [ParameterMapping("FadeOut1Strt", ItemProperty.MinValue)]
        [MappingParameterDependency("FadeOut1End", ItemProperty.UserValue, ItemProperty.ActualValue)]
        [MappingRegisterDependency("1.29", ItemProperty.MinValue)]
        [MappingRegisterDependency("1.30", ItemProperty.MaxValue)]
        public double MapParameter_FadeOut1Strt_MinValue()
        {
            // Ensure a minimum of 10Hz difference with the FadeOut1End parameter
            return Math.Round(MostRestrictiveMin(new[]
                {
                    0,
                    (Register.GetMinimum("1.29") - Register.GetMaximum("1.30") - RegisterOffset) / (double)RegisterScaling,
                    (Parameter.HasUserValue("FadeOut1End") || Parameter.HasActualValue("FadeOut1End") ? Parameter.GetUserOrActual("FadeOut1End") : 0) - 2 * Register.GetMaximum("1.30") / 30.242,
                    Parameter.GetUserOrActual("FadeOut1End") - 10
                }));
        }

        [ParameterMapping("FadeOut1Strt", ItemProperty.MaxValue)]
        [MappingParameterDependency("FadeOut1End", ItemProperty.UserValue, ItemProperty.ActualValue)]
        [MappingRegisterDependency("1.06", ItemProperty.MaxValue)]
        [MappingRegisterDependency("1.29", ItemProperty.MaxValue)]
        [MappingRegisterDependency("1.30", ItemProperty.MinValue)]
        public double MapParameter_FadeOut1Strt_MaxValue()
        {
            // The upper bound is MostRestrictiveMax over FadeOut1End's user or actual value, the
            // highest start reachable from 1.29's maximum and 1.30's minimum, and the maximum of
            // register 1.06 (MaxFreq) converted to Hz. The result is rounded to whole Hz.
            return Math.Round(MostRestrictiveMax(new[]
                {
                    Parameter.GetUserOrActual("FadeOut1End"),
                    (Register.GetMaximum("1.29") - Register.GetMinimum("1.30") - RegisterOffset) / (double)RegisterScaling,
                    (Register.GetMaximum("1.06") - RegisterOffset) / (double)RegisterScaling
                }));
        }

        [ParameterMapping("FadeOut1Strt", ItemProperty.ReadOnly, ItemProperty.IgnorePropertyDiffs)]
        public double MapParameter_FadeOut1Strt_ReadOnly()
        {
            // The fade bands stay editable, so ReadOnly is 0.
            return 0;
        }

        #endregion FadeOut1Strt

        #region FadeOut1End

        /// <summary>
        /// The end edge is the midpoint plus the half-width: round((1.29 + 1.30 − RegisterOffset) /
        /// RegisterScaling). With 1.29 = 876 and 1.30 = 302 this gives 1209.048 / 30.2419 ≈ 39.98,
        /// which rounds to 40 and recovers the 20–40 Hz band written by MapRegister_1_29 and
        /// MapRegister_1_30.
        /// </summary>
        [ParameterMapping("FadeOut1End", ItemProperty.DefaultValue, ItemProperty.ActualValue)]
        [MappingRegisterDependency("1.29", ItemProperty.Value)]
        [MappingRegisterDependency("1.30", ItemProperty.Value)]
        public double MapParameter_FadeOut1End_DefaultActualValue()
        {
            if (Register.HasValue("1.29") && Register.HasValue("1.30"))
            {
                if (Register.Get("1.29") > 0)
                {
                    return Math.Round((Register.Get("1.29") + Register.Get("1.30") - RegisterOffset) / (double)RegisterScaling);
                }
                else
                {
                    return 0;
                }
            }
            return Double.NaN;
        }

        [ParameterMapping("FadeOut1End", ItemProperty.UserValue)]
        [MappingRegisterDependency("1.29", ItemProperty.Value, ItemProperty.UserValue)]
        [MappingRegisterDependency("1.30", ItemProperty.Value, ItemProperty.UserValue)]
        [MappingParameterDependency("FadeOut1End", ItemProperty.Value)]
        public double MapParameter_FadeOut1End_UserValue()
        {
            // This follows the same user-value pattern as FadeOut1Strt: the formula applies only
            // when both registers have user values, and otherwise the parameter's own value is
            // returned.
            if (Register.HasUserValue("1.29") && Register.HasUserValue("1.30"))
            {
                if (Register.Get("1.29") > 0)
                {
                    return Math.Round((Register.Get("1.29") + Register.Get("1.30") - RegisterOffset) / (double)RegisterScaling);
                }
                else
                {
                    return 0;
                }
            }
            
            return Parameter.Get("FadeOut1End");
        }

        [ParameterMapping("FadeOut1End", ItemProperty.MinValue)]
        [MappingParameterDependency("FadeOut1Strt", ItemProperty.UserValue, ItemProperty.ActualValue)]
        public double MapParameter_FadeOut1End_MinValue()
        {
            // FadeOut1End's minimum is MostRestrictiveMin over 0 and FadeOut1Strt's user or actual
            // value, rounded to whole Hz.
            return Math.Round(MostRestrictiveMin(new[]
                {
                    0,
                    Parameter.GetUserOrActual("FadeOut1Strt")
                }));
        }

        [ParameterMapping("FadeOut1End", ItemProperty.MaxValue)]
        [MappingParameterDependency("FadeOut1Strt", ItemProperty.UserValue, ItemProperty.ActualValue)]
        [MappingRegisterDependency("1.29", ItemProperty.MaxValue)]
        [MappingRegisterDependency("1.30", ItemProperty.MaxValue)]
        public double MapParameter_FadeOut1End_MaxValue()
        {
            // The start is read once here and reused in three of the four candidates below.
            double fadeOut1Strt = Parameter.GetUserOrActual("FadeOut1Strt");

            // Ensure a minimum of 10Hz difference with the FadeOut1Strt parameter
            double fadeOut1StrtPlusTenHz = fadeOut1Strt + 2 * Register.GetMaximum("1.30") / 30.242;

            // The four candidates are the highest end reachable from both registers' maxima, the
            // start plus 2 × 1.30's maximum / 30.242, the start + 10, and a fourth that is 0 only
            // when the start is exactly 0 and NaN otherwise. Example: a start of 20 with a 1.30
            // maximum of 302 gives about 39.97 and 30 for the middle two.
            return Math.Round(MostRestrictiveMax(new[]
                {
                    (Register.GetMaximum("1.29") + Register.GetMaximum("1.30") - RegisterOffset) / (double)RegisterScaling,
                    fadeOut1StrtPlusTenHz,
                    fadeOut1Strt + 10,
                    fadeOut1Strt == 0 ? 0 : Double.NaN
                }));
        }

        [ParameterMapping("FadeOut1End", ItemProperty.ReadOnly, ItemProperty.IgnorePropertyDiffs)]
        public double MapParameter_FadeOut1End_ReadOnly()
        {
            return 0;
        }

        #endregion FadeOut1End

        #region FadeOut2Strt

        /// <summary>
        /// The second fade band repeats the FadeOut1Strt logic on registers 1.31 (midpoint) and
        /// 1.32 (half-width). The two bands share no registers, so each can be edited without
        /// touching the other.
        /// </summary>
        [ParameterMapping("FadeOut2Strt", ItemProperty.DefaultValue, ItemProperty.ActualValue)]
        [MappingRegisterDependency("1.31", ItemProperty.Value)]
        [MappingRegisterDependency("1.32", ItemProperty.Value)]
        public double MapParameter_FadeOut2Strt_DefaultActualValue()
        {
            if (Register.HasValue("1.31") && Register.HasValue("1.32"))
            {
                if (Register.Get("1.31") > 0)
                {
                    // Example: 1.31 = 876 and 1.32 = 302 give a start of 20, the same as the first
                    // band with the same inputs.
                    return Math.Round((Register.Get("1.31") - Register.Get("1.32") - RegisterOffset) / (double)RegisterScaling);
                }
                else
                {
                    return 0;
                }
            }
            return Double.NaN;
        }

        [ParameterMapping("FadeOut2Strt", ItemProperty.UserValue)]
        [MappingRegisterDependency("1.31", ItemProperty.Value, ItemProperty.UserValue)]
        [MappingRegisterDependency("1.32", ItemProperty.Value, ItemProperty.UserValue)]
        [MappingParameterDependency("FadeOut2Strt", ItemProperty.Value)]
        public double MapParameter_FadeOut2Strt_UserValue()
        {
            // The formula runs only when both 1.31 and 1.32 have user values; otherwise the
            // parameter's own value is returned.
            if (Register.HasUserValue("1.31") && Register.HasUserValue("1.32"))
            {
                if (Register.Get("1.31") > 0)
                {
                    return Math.Round((Register.Get("1.31") - Register.Get("1.32") - RegisterOffset) / (double)RegisterScaling);
                }
                else
                {
                    return 0;
                }
            }
            return Parameter.Get("FadeOut2Strt");
        }

        [ParameterMapping("FadeOut2Strt", ItemProperty.MinValue)]
        [MappingParameterDependency("FadeOut2End", ItemProperty.UserValue, ItemProperty.ActualValue)]
        [MappingRegisterDependency("1.31", ItemProperty.MinValue)]
        [MappingRegisterDependency("1.32", ItemProperty.MaxValue)]
        public double MapParameter_FadeOut2Strt_MinValue()
        {
            // Ensure a minimum of 10Hz difference with the FadeOut2End parameter
            return Math.Round(MostRestrictiveMin(new[]
                {
                    0,
                    (Register.GetMinimum("1.31") - Register.GetMaximum("1.32") - RegisterOffset) / (double)RegisterScaling,
                    (Parameter.HasUserValue("FadeOut2End") || Parameter.HasActualValue("FadeOut2End") ? Parameter.GetUserOrActual("FadeOut2End") : 0) - 2 * Register.GetMaximum("1.32") / 30.242,
                    Parameter.GetUserOrActual("FadeOut2End") - 10
                }));
        }

        [ParameterMapping("FadeOut2Strt", ItemProperty.MaxValue)]
        [MappingParameterDependency("FadeOut2End", ItemProperty.UserValue, ItemProperty.ActualValue)]
        [MappingRegisterDependency("1.06", ItemProperty.MaxValue)]
        [MappingRegisterDependency("1.31", ItemProperty.MaxValue)]
        [MappingRegisterDependency("1.32", ItemProperty.MinValue)]
        public double MapParameter_FadeOut2Strt_MaxValue()
        {
            // The maximum is bounded by FadeOut2End, the reachable start from 1.31 and 1.32, and
            // register 1.06 (MaxFreq) in Hz, exactly as for the first band.
            return Math.Round(MostRestrictiveMax(new[]
                {
                    Parameter.GetUserOrActual("FadeOut2End"),
                    (Register.GetMaximum("1.31") - Register.GetMinimum("1.32") - RegisterOffset) / (double)RegisterScaling,
                    (Register.GetMaximum("1.06") - RegisterOffset) / (double)RegisterScaling
                }));
        }

        [ParameterMapping("FadeOut2Strt", ItemProperty.ReadOnly, ItemProperty.IgnorePropertyDiffs)]
        public double MapParameter_FadeOut2Strt_ReadOnly()
        {
            return 0;
        }

        #endregion FadeOut2Strt

        #region FadeOut2End

        /// <summary>
        /// The end edge is the raw midpoint 1.31 plus the half-width 1.32, converted back to whole
        /// Hz. A 1.31 of 0 or less gives 0, and the result is NaN without both register values.
        /// </summary>
        [ParameterMapping("FadeOut2End", ItemProperty.DefaultValue, ItemProperty.ActualValue)]
        [MappingRegisterDependency("1.31", ItemProperty.Value)]
        [MappingRegisterDependency("1.32", ItemProperty.Value)]
        public double MapParameter_FadeOut2End_DefaultActualValue()
        {
            if (Register.HasValue("1.31") && Register.HasValue("1.32"))
            {
                if (Register.Get("1.31") > 0)
                {
                    return Math.Round((Register.Get("1.31") + Register.Get("1.32") - RegisterOffset) / (double)RegisterScaling);
                }
                else
                {
                    return 0;
                }
            }
            return Double.NaN;
        }

        [ParameterMapping("FadeOut2End", ItemProperty.UserValue)]
        [MappingRegisterDependency("1.31", ItemProperty.Value, ItemProperty.UserValue)]
        [MappingRegisterDependency("1.32", ItemProperty.Value, ItemProperty.UserValue)]
        [MappingParameterDependency("FadeOut2End", ItemProperty.Value)]
        public double MapParameter_FadeOut2End_UserValue()
        {
            // As with the other user values, this falls back to the parameter's own value unless
            // both registers have user values.
            if (Register.HasUserValue("1.31") && Register.HasUserValue("1.32"))
            {
                if (Register.Get("1.31") > 0)
                {
                    return Math.Round((Register.Get("1.31") + Register.Get("1.32") - RegisterOffset) / (double)RegisterScaling);
                }
                else
                {
                    return 0;
                }
            }
            return Parameter.Get("FadeOut2End");
        }

        [ParameterMapping("FadeOut2End", ItemProperty.MinValue)]
        [MappingParameterDependency("FadeOut2Strt", ItemProperty.UserValue, ItemProperty.ActualValue)]
        public double MapParameter_FadeOut2End_MinValue()
        {
            // FadeOut2End's minimum is MostRestrictiveMin over 0 and FadeOut2Start's user or
            // actual value.
            return Math.Round(MostRestrictiveMin(new[]
                {
                    0,
                    Parameter.GetUserOrActual("FadeOut2Strt")
                }));
        }

        [ParameterMapping("FadeOut2End", ItemProperty.MaxValue)]
        [MappingParameterDependency("FadeOut2Strt", ItemProperty.UserValue, ItemProperty.ActualValue)]
        [MappingRegisterDependency("1.31", ItemProperty.MaxValue)]
        [MappingRegisterDependency("1.32", ItemProperty.MaxValue)]
        public double MapParameter_FadeOut2End_MaxValue()
        {
            double fadeOut2Strt = Parameter.GetUserOrActual("FadeOut2Strt");

            // Ensure a minimum of 10Hz difference with the FadeOut2Strt parameter
            double fadeOut2StrtPlusTenHz = fadeOut2Strt + 2 * Register.GetMaximum("1.32") / 30.242;

            // These candidates mirror FadeOut1End's maximum; the last is 0 only when FadeOut2Strt
            // is exactly 0 and NaN otherwise.
            return Math.Round(MostRestrictiveMax(new[]
                {
                    (Register.GetMaximum("1.31") + Register.GetMaximum("1.32") - RegisterOffset) / (double)RegisterScaling,
                    fadeOut2StrtPlusTenHz,
                    fadeOut2Strt + 10,
                    fadeOut2Strt == 0 ? 0 : Double.NaN
                }));
        }

        [ParameterMapping("FadeOut2End", ItemProperty.ReadOnly, ItemProperty.IgnorePropertyDiffs)]
        public double MapParameter_FadeOut2End_ReadOnly()
        {
            return 0;
        }

        #endregion FadeOut2End

        #region Energy_kWh

        /// <summary>
        /// One value, built from 6.24 as thousands plus 6.25 and rounded to two decimals, feeds the
        /// default, the actual value, the user value and both limits. For example, 12 and 345.678
        /// give 12345.68.
        /// </summary>
        [ParameterMapping("Energy_kWh", ItemProperty.DefaultValue, ItemProperty.ActualValue, ItemProperty.UserValue, ItemProperty.MinValue, ItemProperty.MaxValue)]
        [MappingRegisterDependency("6.24", ItemProperty.Value)]
        [MappingRegisterDependency("6.25", ItemProperty.Value)]
        public double MapParameter_Energy_kWh_Value()
        {
            // Energy_kWh = 6.24 * 1000 + 6.25
            return Math.Round(Register.Get("6.24") * 1000 + Register.Get("6.25"), 2);
        }

        [ParameterMapping("Energy_kWh", ItemProperty.ReadOnly, ItemProperty.IgnorePropertyDiffs)]
        public double MapParameter_Energy_kWh_ReadOnly()
        {
            // Energy is read-only, with a constant flag of 1.
            return 1;
        }

        #endregion Energy_kWh

        #endregion Parameter Mapping

        #region Register Mapping

        /// <summary>
        /// Register 1.04 is MaxFreq converted to raw units and negated, but only while that raw
        /// value is below the magnitude of 1.04's own default; otherwise the default is kept.
        /// Example: MaxFreq 50 gives 1481.0. With a default of −1500 the result is −1481.0, and
        /// with a default of −1400 the default −1400 stays. MapParameter_1_04_IgnorePropertyDiffs
        /// tests for these two outcomes.
        /// </summary>
        [RegisterMapping("1.04")]
        [MappingRegisterDependency("1.04", ItemProperty.DefaultValue)]
        [MappingParameterDependency("MaxFreq", ItemProperty.Value)]
        public double MapRegister_1_04()
        {
            double rawValueMinFrequencyFromParam = Math.Round(RegisterScaling * Parameter.Get("MaxFreq") + RegisterOffset, 1);
            double rawValueMinFrequencyFromRegisterDefault = Register.GetDefault("1.04");

            // The default is compared by its magnitude, so a negative default still acts as a
            // bound. The computed value is negated on return, while the else branch returns the
            // default with its own sign.
            if (rawValueMinFrequencyFromParam < Math.Abs(rawValueMinFrequencyFromRegisterDefault))
            {
                return -1 * rawValueMinFrequencyFromParam;
            }
            else
            {
               return rawValueMinFrequencyFromRegisterDefault;
            }
        }

        [RegisterMapping("1.06")]
        [MappingParameterDependency("MaxFreq", ItemProperty.Value)]
        public double MapRegister_1_06()
        {
            // This is the reverse of MapParameter_MaxFreq_Value: Hz to raw units at one decimal,
            // e.g. 50 becomes 1481.0.
            return Math.Round(RegisterScaling * Parameter.Get("MaxFreq") + RegisterOffset, 1);
        }

        [RegisterMapping("1.07")]
        [MappingParameterDependency("MinFreq", ItemProperty.Value)]
        public double MapRegister_1_07()
        {
            // MinFreq goes to raw units the same way, e.g. 20 gives 30.2419 × 20 − 31.048 ≈
            // 573.79, stored as 573.8.
            return Math.Round(RegisterScaling * Parameter.Get("MinFreq") + RegisterOffset, 1);
        }

        [RegisterMapping("1.17")]
        [MappingParameterDependency("MinFreq", ItemProperty.Value)]
        public double MapRegister_1_17()
        {
            // Register 1.17 receives the same value as 1.07. MapParameter_1_17_IgnorePropertyDiffs
            // treats 1.17 as unchanged when the two are equal.
            return Math.Round(RegisterScaling * Parameter.Get("MinFreq") + RegisterOffset, 1);
        }

        [RegisterMapping("1.21")]
        [MappingParameterDependency("BusRefRpm", ItemProperty.Value)]
        public double MapRegister_1_21_BusRefRpm()
        {
            // Two mappings target register 1.21: this one copies BusRefRpm unchanged, and the next
            // writes MinFreq in raw units.
            return Parameter.Get("BusRefRpm");
        }
        
        [RegisterMapping("1.21")]
        [MappingParameterDependency("MinFreq", ItemProperty.Value)]
        public double MapRegister_1_21_MinFreq()
        {
            // This produces the same value as MapRegister_1_07, which is the equality
            // MapParameter_1_21_IgnorePropertyDiffs tests for.
            return Math.Round(RegisterScaling * Parameter.Get("MinFreq") + RegisterOffset, 1);
        }

        /// <summary>
        /// Register 1.29 receives the raw midpoint of the band, round(RegisterScaling × (start +
        /// end) / 2 + RegisterOffset). Example: 20 and 40 give 30.2419 × 30 − 31.048 ≈ 876.21,
        /// which rounds to 876.
        /// </summary>
        [RegisterMapping("1.29")]
        [MappingParameterDependency("FadeOut1Strt", ItemProperty.Value)]
        [MappingParameterDependency("FadeOut1End", ItemProperty.Value)]
        public double MapRegister_1_29()
        {
            double fadeOut1Strt = Parameter.Get("FadeOut1Strt");
            double fadeOut1End = Parameter.Get("FadeOut1End");

            // Two shapes are accepted: both ends positive with the end above the start, or both
            // exactly 0, which writes 0. Any other pair, including an end equal to the start or a
            // single zero end, yields NaN, and a NaN end fails every comparison and lands there
            // too.
            if ((fadeOut1Strt > 0 && fadeOut1End > 0 && fadeOut1End > fadeOut1Strt) || (fadeOut1Strt == 0 && fadeOut1End == 0))
            {
                if (fadeOut1Strt > 0)
                {
                    return Math.Round(RegisterScaling * ((fadeOut1Strt + fadeOut1End) / 2) + RegisterOffset);
                }
                else return 0;
            }
            else
            {
                return Double.NaN;
            }
        }

        /// <summary>
        /// Register 1.30 receives half the band width. The two RegisterOffset terms cancel, leaving
        /// RegisterScaling × (end − start) / 2; for example, 20 and 40 give 30.2419 × 10 ≈ 302.42,
        /// which rounds to 302.
        /// </summary>
        [RegisterMapping("1.30")]
        [MappingParameterDependency("FadeOut1Strt", ItemProperty.Value)]
        [MappingParameterDependency("FadeOut1End", ItemProperty.Value)]
        public double MapRegister_1_30()
        {
            double fadeOut1Strt = Parameter.Get("FadeOut1Strt");
            double fadeOut1End = Parameter.Get("FadeOut1End");

            // The validation is identical to MapRegister_1_29, so 1.29 and 1.30 become NaN, 0 or
            // valid together.
            if ((fadeOut1Strt > 0 && fadeOut1End > 0 && fadeOut1End > fadeOut1Strt) || (fadeOut1Strt == 0 && fadeOut1End == 0))
            {
                if (fadeOut1Strt > 0)
                {
                    return Math.Round(((RegisterScaling * fadeOut1End + RegisterOffset) - (RegisterScaling * fadeOut1Strt + RegisterOffset)) / 2);
                }
                else return 0;
            }
            else
            {
                return Double.NaN;
            }
        }

        /// <summary>
        /// This repeats MapRegister_1_29 for the second band, writing FadeOut2Strt and
        /// FadeOut2End's raw midpoint to 1.31.
        /// </summary>
        [RegisterMapping("1.31")]
        [MappingParameterDependency("FadeOut2Strt", ItemProperty.Value)]
        [MappingParameterDependency("FadeOut2End", ItemProperty.Value)]
        public double MapRegister_1_31()
        {
            double fadeOut2Strt = Parameter.Get("FadeOut2Strt");
            double fadeOut2End = Parameter.Get("FadeOut2End");

            // The same accepted shapes apply: both ends positive with the end above the start, or
            // both 0.
            if ((fadeOut2Strt > 0 && fadeOut2End > 0 && fadeOut2End > fadeOut2Strt) || (fadeOut2Strt == 0 && fadeOut2End == 0))
            {
                if (fadeOut2Strt > 0)
                {
                    return Math.Round(RegisterScaling * ((fadeOut2Strt + fadeOut2End) / 2) + RegisterOffset);
                }
                else return 0;
            }
            else
            {
                return Double.NaN;
            }
        }

        /// <summary>
        /// This writes half the second band's width to 1.32, with the offset cancelling as in
        /// MapRegister_1_30.
        /// </summary>
        [RegisterMapping("1.32")]
        [MappingParameterDependency("FadeOut2Strt", ItemProperty.Value)]
        [MappingParameterDependency("FadeOut2End", ItemProperty.Value)]
        public double MapRegister_1_32()
        {
            double fadeOut2Strt = Parameter.Get("FadeOut2Strt");
            double fadeOut2End = Parameter.Get("FadeOut2End");

            if ((fadeOut2Strt > 0 && fadeOut2End > 0 && fadeOut2End > fadeOut2Strt) || (fadeOut2Strt == 0 && fadeOut2End == 0))
            {
                if (fadeOut2Strt > 0)
                {
                    return Math.Round(((RegisterScaling * fadeOut2End + RegisterOffset) - (RegisterScaling * fadeOut2Strt + RegisterOffset)) / 2);
                }
                else return 0;
            }
            else
            {
                return Double.NaN;
            }
        }

        /// <summary>
        /// Register 4.52 gets the smaller of MaxFreq in raw units and 4.52's own default, and a tie
        /// returns the default. There is no sign handling, unlike MapRegister_1_04. Example:
        /// MaxFreq 50 gives 1481.0, so with a default of 1500 the result is 1481.0.
        /// </summary>
        [RegisterMapping("4.52")]
        [MappingRegisterDependency("4.52", ItemProperty.DefaultValue)]
        [MappingParameterDependency("MaxFreq", ItemProperty.Value)]
        public double MapRegister_4_52()
        {
            double rawValueMaximumCurrentFromParam = Math.Round(RegisterScaling * Parameter.Get("MaxFreq") + RegisterOffset, 1);
            double rawValueMaximumCurrentFromRegisterDefault = Register.GetDefault("4.52");

            if (rawValueMaximumCurrentFromParam < rawValueMaximumCurrentFromRegisterDefault)
            {
                return rawValueMaximumCurrentFromParam;
            }
            else
            {
                return rawValueMaximumCurrentFromRegisterDefault;
            }
        }

        [RegisterMapping("5.18")]
        [MappingParameterDependency("MaxSwFreqCh", ItemProperty.Value)]
        public double MapRegister_5_18()
        {
            // MaxSwFreqCh is copied to 5.18 unchanged, and MapParameter_SwitchFreq reads it back
            // from 5.18.
            return Parameter.Get("MaxSwFreqCh");
        }

        #region ADI1Type

        [RegisterMapping("7.06")]
        [MappingParameterDependency("ADI1Type", ItemProperty.Value)]
        public double MapRegister_7_06()
        {
            // ADI1Type is copied to 7.06, from which MapParameter_ADI1Type reads it back.
            return Parameter.Get("ADI1Type");
        }

        #endregion ADI1Type

        #region FrequencyScaling

        /// <summary>
        /// Registers 7.08 and 7.12 both receive the Hz ratio (MaxFreq − MinFreq) / MaxFreq; for
        /// example, 50 and 20 give 0.6.
        /// </summary>
        [RegisterMapping("7.08")]
        [MappingParameterDependency("MaxFreq", ItemProperty.Value)]
        [MappingParameterDependency("MinFreq", ItemProperty.Value)]
        public double MapRegister_7_08()
        {
            // A MaxFreq of 0 makes the double division yield an infinity, or NaN when MinFreq is 0
            // as well; no exception is thrown.
            return (Parameter.Get("MaxFreq") - Parameter.Get("MinFreq")) / Parameter.Get("MaxFreq");
        }

        [RegisterMapping("7.12")]
        [MappingParameterDependency("MaxFreq", ItemProperty.Value)]
        [MappingParameterDependency("MinFreq", ItemProperty.Value)]
        public double MapRegister_7_12()
        {
            return (Parameter.Get("MaxFreq") - Parameter.Get("MinFreq")) / Parameter.Get("MaxFreq");
        }

        [RegisterMapping("7.15")]
        [MappingParameterDependency("ADIO3Type", ItemProperty.Value)]
        public double MapRegister_7_15()
        {
            // ADIO3Type passes through to 7.15 unchanged.
            return Parameter.Get("ADIO3Type");
        }

        [RegisterMapping("7.16")]
        [MappingParameterDependency("ADIO3Value", ItemProperty.Value)]
        public double MapRegister_7_16()
        {
            // ADIO3Value is matched to the nearest whole number within 0.5: 504 maps to 2, 502 to
            // 1.2, and 402, 503 or any other value to 1. A NaN fails every test and also gives 1.
            if (Math.Abs(Parameter.Get("ADIO3Value") - 504) < 0.5)
            {
                return 2;
            }
            if (Math.Abs(Parameter.Get("ADIO3Value") - 402) < 0.5)
            {
                return 1;
            }
            if (Math.Abs(Parameter.Get("ADIO3Value") - 503) < 0.5)
            {
                return 1;
            }
            if (Math.Abs(Parameter.Get("ADIO3Value") - 502) < 0.5)
            {
                return 1.2;
            }
            return 1;
        }

        [RegisterMapping("7.18")]
        [MappingParameterDependency("ADIO3Value", ItemProperty.Value)]
        public double MapRegister_7_18()
        {
            // ADIO3Value is stored in 7.18 unchanged, and MapParameter_ADIO3Value reads it back.
            return Parameter.Get("ADIO3Value");
        }

        #endregion FrequencyScaling

        [RegisterMapping("12.14")]
        [MappingRegisterDependency("2.11", ItemProperty.DefaultValue)]
        [MappingParameterDependency("MaxSwFreqCh", ItemProperty.UserValue)]
        public double MapRegister_12_14()
        {
            // In the 2.11-default-of-3 branch MaxSwFreqCh comes from 8.04 instead, and 12.14 gets
            // NaN.
            if (Register.GetDefault("2.11") == 3)
            {
                return Double.NaN;
            }
            // Only the user value is written, not the actual value, matching the single UserValue
            // dependency declared above.
            return Parameter.GetUser("MaxSwFreqCh");
        }

        [RegisterMapping("2.08")]
        [MappingParameterDependency("GridVoltageConfig", ItemProperty.Value)]
        public double MapRegister_2_08()
        {
            // GridVoltageConfig round-trips through 2.08 unchanged, paired with
            // MapParameter_GridVoltageConfig.
            return Parameter.Get("GridVoltageConfig");
        }

        #endregion Register Mapping

        #region Parameter Ignore Property diffs

        #region 1.04

        [ParameterMapping("1.04", ItemProperty.IgnorePropertyDiffs)]
        [MappingRegisterDependency("1.04", ItemProperty.UserValue, ItemProperty.ActualValue, ItemProperty.DefaultValue)]
        [MappingRegisterDependency("1.06", ItemProperty.UserValue, ItemProperty.ActualValue)]
        public double MapParameter_1_04_IgnorePropertyDiffs()
        {
            double maxFreq = Register.GetUserOrActual("1.06");
            double minFreq = Register.GetUserOrActual("1.04");
            double defaultMinFreq = Register.GetDefault("1.04");

            // The result is 1 when 1.04 is the negated 1.06 while 1.06 is below minus the default,
            // or equals the default while 1.06 is above minus the default. Equality is exact, and
            // a 1.06 equal to minus the default matches neither branch and gives 0. Example: a
            // default of −1500, 1.06 = 1481 and 1.04 = −1481 give 1.
            if (maxFreq < defaultMinFreq * -1 && minFreq == (maxFreq * -1))
            {
                return 1;
            }
            else if (maxFreq > defaultMinFreq * -1 && minFreq == defaultMinFreq)
            {
                return 1;
            }
            return 0;
        }

        #endregion 1.04

        #region 1.09

        [ParameterMapping("1.09", ItemProperty.IgnorePropertyDiffs)]
        [MappingRegisterDependency("9.20", ItemProperty.UserValue, ItemProperty.ActualValue)]
        public double MapParameter_1_09_IgnorePropertyDiffs()
        {
            // The result is 1 when register 9.20's user or actual value is 1.09 to within 0.001,
            // and 0 otherwise. The same fixed-literal pattern recurs for 1.22, 1.23, 5.14, 5.18
            // and 12.10, each with its own register.
            if (Math.Abs(Register.GetUserOrActual("9.20") - 1.09) < 0.001) return 1;
            return 0;
        }

        #endregion 1.09

        #region 1.17

        [ParameterMapping("1.17", ItemProperty.IgnorePropertyDiffs)]
        [MappingRegisterDependency("1.07", ItemProperty.UserValue, ItemProperty.ActualValue)]
        [MappingRegisterDependency("1.17", ItemProperty.UserValue, ItemProperty.ActualValue)]
        public double MapParameter_1_17_IgnorePropertyDiffs()
        {
            // 1.17 counts as matching when it equals 1.07 within 0.001, which is what
            // MapRegister_1_07 and MapRegister_1_17 produce together.
            if (Math.Abs(Register.GetUserOrActual("1.17") - Register.GetUserOrActual("1.07")) < 0.001) return 1;
            return 0;
        }


        #endregion 1.17

        #region 1.21

        [ParameterMapping("1.21", ItemProperty.IgnorePropertyDiffs)]
        [MappingRegisterDependency("1.07", ItemProperty.UserValue, ItemProperty.ActualValue)]
        [MappingRegisterDependency("1.21", ItemProperty.UserValue, ItemProperty.ActualValue)]
        public double MapParameter_1_21_IgnorePropertyDiffs()
        {
            // This applies the same test to 1.21 against 1.07, matching the value
            // MapRegister_1_21_MinFreq writes. BusRefRpm's IgnorePropertyDiffs flag reuses this
            // result.
            if (Math.Abs(Register.GetUserOrActual("1.21") - Register.GetUserOrActual("1.07")) < 0.001) return 1;
            return 0;
        }

        #endregion 1.21

        #region 1.22

        [ParameterMapping("1.22", ItemProperty.IgnorePropertyDiffs)]
        [MappingRegisterDependency("7.14", ItemProperty.UserValue, ItemProperty.ActualValue)]
        public double MapParameter_1_22_IgnorePropertyDiffs()
        {
            // The result is 1 only when register 7.14 holds 1.22 within 0.001.
            if (Math.Abs(Register.GetUserOrActual("7.14") - 1.22) < 0.001) return 1;
            return 0;
        }

        #endregion 1.22

        #region 1.23

        [ParameterMapping("1.23", ItemProperty.IgnorePropertyDiffs)]
        [MappingRegisterDependency("12.31", ItemProperty.UserValue, ItemProperty.ActualValue)]
        public double MapParameter_1_23_IgnorePropertyDiffs()
        {
            // The result is 1 only when register 12.31 holds 1.23 within 0.001.
            if (Math.Abs(Register.GetUserOrActual("12.31") - 1.23) < 0.001) return 1;
            return 0;
        }

        #endregion 1.23

        #region 4.52

        [ParameterMapping("4.52", ItemProperty.IgnorePropertyDiffs)]
        [MappingRegisterDependency("1.06", ItemProperty.UserValue, ItemProperty.ActualValue)]
        [MappingRegisterDependency("4.52", ItemProperty.UserValue, ItemProperty.ActualValue, ItemProperty.DefaultValue)]
        public double MapParameter_4_52_IgnorePropertyDiffs()
        {
            double maxFreq = Register.GetUserOrActual("1.06");
            double maxCurrent = Register.GetUserOrActual("4.52");
            double defaultMaxCurrent = Register.GetDefault("4.52");

            // This mirrors the 1.04 check for MapRegister_4_52, without negation. The result is 1
            // when 4.52 equals 1.06 while 1.06 is below the default, or equals the default while
            // 1.06 is above it, and an exact tie between 1.06 and the default gives 0.
            if (maxFreq < defaultMaxCurrent && maxCurrent == maxFreq)
            {
                return 1;
            }
            else if (maxFreq > defaultMaxCurrent && maxCurrent == defaultMaxCurrent)
            {
                return 1;
            }
            return 0;
        }

        #endregion 4.52

        #region 5.14

        [ParameterMapping("5.14", ItemProperty.IgnorePropertyDiffs)]
        [MappingRegisterDependency("9.33", ItemProperty.UserValue, ItemProperty.ActualValue)]
        public double MapParameter_5_14_IgnorePropertyDiffs()
        {
            // The result is 1 when register 9.33's user or actual value is 5.14 within 0.001.
            if (Math.Abs(Register.GetUserOrActual("9.33") - 5.14) < 0.001) return 1;
            return 0;
        }

        #endregion 5.14

        #region 5.18

        [ParameterMapping("5.18", ItemProperty.IgnorePropertyDiffs)]
        [MappingRegisterDependency("12.11", ItemProperty.UserValue, ItemProperty.ActualValue)]
        public double MapParameter_5_18_IgnorePropertyDiffs()
        {
            // The result is 1 when register 12.11's user or actual value is 5.18 within 0.001.
            if (Math.Abs(Register.GetUserOrActual("12.11") - 5.18) < 0.001) return 1;
            return 0;
        }

        #endregion 5.18

        #region 7.08

        [ParameterMapping("7.08", ItemProperty.IgnorePropertyDiffs)]
        [MappingRegisterDependency("1.06", ItemProperty.UserValue, ItemProperty.ActualValue)]
        [MappingRegisterDependency("1.07", ItemProperty.UserValue, ItemProperty.ActualValue)]
        [MappingRegisterDependency("7.08", ItemProperty.UserValue, ItemProperty.ActualValue)]
        public double MapParameter_7_08_IgnorePropertyDiffs()
        {
            // This compares 7.08 with a ratio recomputed from raw 1.06 and 1.07, within
            // AbsouluteSpeedScalingTolerance. Example: MaxFreq 50 and MinFreq 20 give raw values
            // 1481 and 573.8, so the raw ratio is 907.2 / 1481 ≈ 0.6126. The 0.6 written by
            // MapRegister_7_08 differs from it by about 0.0126, which is under 0.015, so the
            // result is 1. A 1.06 of 0 makes the ratio infinite or NaN, and the result is then 0.
            if (Math.Abs(Register.GetUserOrActual("7.08") - (Register.GetUserOrActual("1.06") - Register.GetUserOrActual("1.07")) / Register.GetUserOrActual("1.06")) < AbsouluteSpeedScalingTolerance) return 1;
            return 0;
        }

        #endregion 7.08

        #region 7.12

        [ParameterMapping("7.12", ItemProperty.IgnorePropertyDiffs)]
        [MappingRegisterDependency("1.06", ItemProperty.UserValue, ItemProperty.ActualValue)]
        [MappingRegisterDependency("1.07", ItemProperty.UserValue, ItemProperty.ActualValue)]
        [MappingRegisterDependency("7.12", ItemProperty.UserValue, ItemProperty.ActualValue)]
        public double MapParameter_7_12_IgnorePropertyDiffs()
        {
            // This applies the same tolerance test to 7.12, which MapRegister_7_12 fills with the
            // same ratio as 7.08.
            if (Math.Abs(Register.GetUserOrActual("7.12") - (Register.GetUserOrActual("1.06") - Register.GetUserOrActual("1.07")) / Register.GetUserOrActual("1.06")) < AbsouluteSpeedScalingTolerance) return 1;
            return 0;
        }

        #endregion 7.12

        #region 7.16

        [ParameterMapping("7.16", ItemProperty.IgnorePropertyDiffs)]
        [MappingRegisterDependency("7.16", ItemProperty.UserValue, ItemProperty.ActualValue)]
        [MappingRegisterDependency("7.18", ItemProperty.UserValue, ItemProperty.ActualValue)]
        public double MapParameter_7_16_IgnorePropertyDiffs()
        {
            double analog_IO_3 = Register.GetUserOrActual("7.16");
            double frequency = Register.GetUserOrActual("7.18");

            // The result is 1 when 7.18 and 7.16 form one of four fixed pairs, each compared
            // within 0.0001: 5.04 with 2, 5.03 with 1, 5.02 with 1.2, or 4.02 with 1. Any other
            // combination, including NaN, falls through to 0.
            if (Math.Abs(frequency - 5.04) < 0.0001 && Math.Abs(analog_IO_3 - 2) < 0.0001) return 1;
            if (Math.Abs(frequency - 5.03) < 0.0001 && Math.Abs(analog_IO_3 - 1) < 0.0001) return 1;
            if (Math.Abs(frequency - 5.02) < 0.0001 && Math.Abs(analog_IO_3 - 1.2) < 0.0001) return 1;
            if (Math.Abs(frequency - 4.02) < 0.0001 && Math.Abs(analog_IO_3 - 1) < 0.0001) return 1;

            return 0;
        }

        #endregion 7.16

        #region 9.33

        [ParameterMapping("9.33", ItemProperty.IgnorePropertyDiffs)]
        [MappingRegisterDependency("9.33", ItemProperty.ActualValue)]
        public double MapParameter_9_33_IgnorePropertyDiffs()
        {
            // Unlike the other checks, this one reads only the actual value of 9.33 and ignores
            // any user value.
            if (Math.Abs(Register.GetActual("9.33") - 5.14) < 0.001) return 1;
            return 0;
        }

        #endregion 9.33

        #region 12.10

        [ParameterMapping("12.10", ItemProperty.IgnorePropertyDiffs)]
        [MappingRegisterDependency("9.60", ItemProperty.UserValue, ItemProperty.ActualValue)]
        public double MapParameter_12_10_IgnorePropertyDiffs()
        {
            // The result is 1 when register 9.60's user or actual value is 12.1 within 0.001.
            if (Math.Abs(Register.GetUserOrActual("9.60") - 12.1) < 0.001) return 1;
            return 0;
        }

        #endregion 12.10

        #region GridVoltageConfig

        [ParameterMapping("GridVoltageConfig")]
        [MappingRegisterDependency("2.08", ItemProperty.Value)]
        public double MapParameter_GridVoltageConfig()
        {
            // GridVoltageConfig reads 2.08 unchanged, which is the register MapRegister_2_08
            // writes it to.
            return Register.Get("2.08");
        }

        #endregion GridVoltageConfig

        #region ControlWord

        [ParameterMapping("ControlWord")]
        [MappingRegisterDependency("6.42", ItemProperty.Value)]
        public double MapParameter_ControlWord()
        {
            // ControlWord, FCSWVer and DeviceRun are plain reads of registers 6.42, 11.29 and
            // 10.02, with no register mapping back.
            return Register.Get("6.42");
        }

        #endregion ControlWord

        #region FCSWVer

        [ParameterMapping("FCSWVer")]
        [MappingRegisterDependency("11.29", ItemProperty.Value)]
        public double MapParameter_FCSWVer()
        {
            return Register.Get("11.29");
        }

        #endregion FCSWVer

        #region DeviceRun

        [ParameterMapping("DeviceRun")]
        [MappingRegisterDependency("10.02", ItemProperty.Value)]
        public double MapParameter_DeviceRun()
        {
            return Register.Get("10.02");
        }

        #endregion DeviceRun

        #region BusRefRpm

        [ParameterMapping("BusRefRpm")]
        [MappingRegisterDependency("1.21", ItemProperty.Value)]
        public double MapParameter_BusRefRpm()
        {
            // BusRefRpm reads register 1.21 unchanged, the same register
            // MapRegister_1_21_BusRefRpm writes.
            return Register.Get("1.21");
        }
        
        [ParameterMapping("BusRefRpm", ItemProperty.IgnorePropertyDiffs)]
        [MappingParameterDependency("1.21", ItemProperty.IgnorePropertyDiffs)]
        public double MapParameter_BusRefRpm_IgnorePropertyDifs()
        {
            // This delegates to the IgnorePropertyDiffs result of parameter 1.21, computed by
            // MapParameter_1_21_IgnorePropertyDiffs, and turns the bool into 1 or 0.
            return Parameter.IgnorePropertyDiffs("1.21") ? 1 : 0;
        }

        #endregion BusRefRpm
        
        #region ADI1Type

        [ParameterMapping("ADI1Type", ItemProperty.DefaultValue, ItemProperty.ActualValue, ItemProperty.UserValue, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.IgnorePropertyDiffs)]
        [MappingRegisterDependency("7.06", ItemProperty.Value)]
        public double MapParameter_ADI1Type()
        {
            // One method supplies every ADI1Type property, including IgnorePropertyDiffs, all
            // equal to register 7.06.
            return Register.Get("7.06");
        }

        [ParameterMapping("ADI1Type", ItemProperty.ReadOnly)]
        [MappingRegisterDependency("6.15", ItemProperty.DefaultValue)]
        public double MapParameter_ADI1Type_ReadOnly()
        {
            // ADI1Type is read-only (1) exactly when register 6.15's default is 0, and editable
            // otherwise.
            return Register.GetDefault("6.15") == 0 ? 1 : 0;
        }

        #endregion ADI1Type

        #region SwitchFreq

        [ParameterMapping("SwitchFreq", ItemProperty.DefaultValue, ItemProperty.ActualValue)]
        [MappingRegisterDependency("5.18", ItemProperty.Value)]
        public double MapParameter_SwitchFreq()
        {
            // SwitchFreq exposes 5.18 as its default and actual value only; 5.18 itself is written
            // from MaxSwFreqCh by MapRegister_5_18.
            return Register.Get("5.18");
        }

        [ParameterMapping("SwitchFreq", ItemProperty.ReadOnly, ItemProperty.IgnorePropertyDiffs)]
        public double MapParameter_SwitchFreq_ReadOnly()
        {
            // SwitchFreq is read-only, with a constant flag of 1 that also serves as its
            // IgnorePropertyDiffs result.
            return 1;
        }

        #endregion SwitchFreq

        #endregion Parameter Ignore Property diffs
    }
}
