/*
 * Maps skip-band edges, the maximum switching frequency and a set of system-drawing parameters
 * from controller registers and other parameters, with one public method per parameter property.
 * Each method carries attributes naming the property it produces and the registers, parameters and
 * helper methods it reads. The SkipFreq2End and MaxSwFreq methods branch on GetFCType, so the
 * Dorrevia and BrataLor types get different values, ranges and read-only flags, and any other type
 * yields NaN. For BrataLor, the SkipFreq2End value and maximum share one register transform, while
 * Dorrevia derives the value from the other three skip edges after checking them. The sysdwg
 * methods pass a register through or reduce registers to a 0 or 1 flag, and most mark their
 * parameter read-only.
 */
using System;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Core.Mapping;

namespace Ixnemex.ZALMEFEN.LHV5E7E
{
    public partial class ZALMEFENLHV5E7EMappingLibrary : MappingLibrary
    {
        #region Parameter: SkipFreq2End
        /// <summary>
        /// Function to calculate SkipFreq2End (USERVALUE).
        /// </summary>
        /// <returns>Calculated USERVALUE.</returns>
        [MappingRegisterDependency("LSFC.SkipSpeed2", ItemProperty.CurrentValue, ItemProperty.Actual)]
        [MappingRegisterDependency("LSFC.SkipBand2", ItemProperty.CurrentValue, ItemProperty.Actual)]
        [MappingHelperMethodDependency("GetFCType")]
        [MappingParameterDependency("SkipFreq2Start", ItemProperty.OverwrittenValue, ItemProperty.Actual, ItemProperty.MinimumValue, ItemProperty.MaximumValue)]
        [MappingParameterDependency("SkipFreq1End", ItemProperty.OverwrittenValue, ItemProperty.Actual, ItemProperty.MinimumValue, ItemProperty.MaximumValue)]
        [ParameterMapping("SkipFreq2End", ItemProperty.Actual)]
        [MappingParameterDependency("SkipFreq2End", ItemProperty.OverwrittenValue)]
        [MappingParameterDependency("SkipFreq1Start", ItemProperty.OverwrittenValue, ItemProperty.Actual, ItemProperty.MinimumValue, ItemProperty.MaximumValue)]
        public double MapParameter_SkipFreq2End_UserValue()
        {
            // Only the Dorrevia branch assigns this, and it is the only branch that leaves the
            // switch through break, so the final return never reads it unassigned.
            double ret;
            // The type picks the formula. Any type other than Dorrevia or BrataLor falls to the
            // default case and returns NaN, as it does in every switch in this file.
            ZALMEFENLHV5E7EMappingLibrary.FCType fcType = this.GetFCType();

            switch (fcType)
            {
                case FCType._FCT_DORREVIA:
                    {
                        // The three other skip edges come from GetUserOrActual, and the range and
                        // pairing checks below run on these values rather than on stored actuals
                        // alone.
                        double SkipFreq1Start = this.Parameter.GetUserOrActual("SkipFreq1Start");
                        double SkipFreq1End = this.Parameter.GetUserOrActual("SkipFreq1End");
                        double SkipFreq2Start = this.Parameter.GetUserOrActual("SkipFreq2Start");

                        // A NaN in any of the three inputs would spread through the ratio formula,
                        // so the method stops early with NaN instead.
                        if (double.IsNaN(SkipFreq1Start) || double.IsNaN(SkipFreq1End) ||
                             double.IsNaN(SkipFreq2Start))
                        {
                            return double.NaN;
                        }


                        // The range check runs only when the edge has a user value. A NaN minimum
                        // or maximum is skipped, so a missing bound never rejects the value.
                        // Example: a minimum of 10, a NaN maximum and a user value of 8 return
                        // NaN.
                        if (this.Parameter.HasUserValue("SkipFreq1Start"))
                        {
                            double min = this.Parameter.GetMinimum("SkipFreq1Start");
                            double max = this.Parameter.GetMaximum("SkipFreq1Start");

                            if (((!double.IsNaN(min)) && (SkipFreq1Start < min)) ||
                                 ((!double.IsNaN(max)) && (SkipFreq1Start > max)))
                            {
                                return double.NaN;
                            }
                        }

                        // Same range check as for SkipFreq1Start, applied to the first band's end
                        // edge.
                        if (this.Parameter.HasUserValue("SkipFreq1End"))
                        {
                            double min = this.Parameter.GetMinimum("SkipFreq1End");
                            double max = this.Parameter.GetMaximum("SkipFreq1End");

                            if (((!double.IsNaN(min)) && (SkipFreq1End < min)) ||
                                 ((!double.IsNaN(max)) && (SkipFreq1End > max)))
                            {
                                return double.NaN;
                            }
                        }

                        // Same range check again, for the second band's start edge.
                        if (this.Parameter.HasUserValue("SkipFreq2Start"))
                        {
                            double min = this.Parameter.GetMinimum("SkipFreq2Start");
                            double max = this.Parameter.GetMaximum("SkipFreq2Start");

                            if (((!double.IsNaN(min)) && (SkipFreq2Start < min)) ||
                                 ((!double.IsNaN(max)) && (SkipFreq2Start > max)))
                            {
                                return double.NaN;
                            }
                        }

                        // Band 1 must be fully set or fully zero. Example: Start1 = 20 with End1 =
                        // 0 returns NaN, and Start1 = End1 = 0 passes.
                        if (SkipFreq1Start == 0.0 || SkipFreq1End == 0.0)
                        {
                            if (SkipFreq1Start != 0d || SkipFreq1End != 0d)
                            {
                                return double.NaN;
                            }
                        }

                        // Band 2 may not start while band 1 is zero. Because of the pairing rule
                        // above, a zero Start1 also means a zero End1 here.
                        if (SkipFreq2Start != 0.0 && SkipFreq1Start == 0.0)
                        {
                            return double.NaN;
                        }

                        // With Start2 at zero, band 2 is off and its end stays 0. Example: all
                        // three edges at 0 give 0, unless the actual End2 is already 0, in which
                        // case the check below turns it into NaN.
                        ret = 0.0;

                        // When Start2 is non-zero, the checks above have already forced Start1,
                        // and with it End1, to be non-zero. Math.Round uses its default to-even
                        // rounding, so a raw 62.5 becomes 62.
                        if (SkipFreq2Start != 0)
                        {
                            // Dorrevia: with r = (End1 - Start1) / (Start1 + End1), End2 = Start2 *
                            // (1 + r) / (1 - r), rounded, so band 2 has the same relative width as
                            // band 1. Example: band 1 from 20 to 30 gives r = 0.2, and Start2 = 40
                            // gives 40 * 1.2 / 0.8 = 60.
                            ret = Math.Round(SkipFreq2Start * (1.0 + ((SkipFreq1End - SkipFreq1Start) / (SkipFreq1Start + SkipFreq1End))) / (1.0 - (((SkipFreq1End - SkipFreq1Start) / (SkipFreq1Start + SkipFreq1End)))));
                        }

                        // A result equal to the current actual SkipFreq2End is returned as NaN
                        // instead of being repeated, so callers see NaN both for rejected input
                        // and for no change.
                        if (ret == this.Parameter.GetActual("SkipFreq2End"))
                        {
                            return double.NaN;
                        }

                        // This is the only break in the switch, and it leads to the return of ret
                        // after the switch.
                        break;
                    }
                case FCType._FCT_BRATALOR:
                    {
                        // BrataLor needs user values on both SkipSpeed2 and SkipBand2. If either
                        // is missing, the method falls through to NaN below rather than using the
                        // current register values.
                        if (this.Register.HasUserValue("LSFC.SkipSpeed2") && this.Register.HasUserValue("LSFC.SkipBand2"))
                        {
                            // A speed of zero or below disables band 2 and yields 0. Only a
                            // positive speed goes through the offset and scale transform.
                            if (this.Register.Get("LSFC.SkipSpeed2") > 0)
                            {
                                // BrataLor: End2 comes from the register speed plus band,
                                // offset and scaled into frequency units and rounded. The MaxValue
                                // mapping below applies the same transform to the register maxima,
                                // and the two must stay in step.
                                return Math.Round((this.Register.Get("LSFC.SkipSpeed2") + this.Register.Get("LSFC.SkipBand2") - -31.04838709677415) * 0.03306666666666667);
                            }
                            else
                            {
                                // Zero here is a valid end edge for a disabled band, unlike NaN,
                                // which means no result.
                                return 0.0;
                            }
                        }
                        // Reached when at least one of the two registers lacks a user value.
                        return double.NaN;
                    }
                default:
                    // Unknown converter type.
                    return double.NaN;
            }

            // Only the Dorrevia branch reaches this line, because every other path returns inside
            // the switch.
            return ret;
        }

        /// <summary>
        /// Function to calculate SkipFreq2End (MinimumValue).
        /// </summary>
        /// <returns>Calculated MinimumValue.</returns>
        [MappingHelperMethodDependency("GetFCType")]
        [MappingParameterDependency("SkipFreq2Start", ItemProperty.OverwrittenValue, ItemProperty.Actual)]
        [ParameterMapping("SkipFreq2End", ItemProperty.MinimumValue)]
        public double MapParameter_SkipFreq2End_MinValue()
        {
            // The minimum for End2 is built only for BrataLor. For Dorrevia the value is derived,
            // and the type gives no range.
            ZALMEFENLHV5E7EMappingLibrary.FCType fcType = this.GetFCType();

            switch (fcType)
            {
                case FCType._FCT_DORREVIA:
                    // For Dorrevia, End2 is derived and read-only, so it takes no range.
                    return double.NaN;
                case FCType._FCT_BRATALOR:
                    {
                        // The lower bound combines 0 with the current SkipFreq2Start through
                        // MostRestrictiveMin and is rounded, so End2 is bounded from below by the
                        // band's own start.
                        return Math.Round(MostRestrictiveMin(0, this.Parameter.GetUserOrActual("SkipFreq2Start")));
                    }
                default:
                    return double.NaN;
            }
        }

        /// <summary>
        /// Function to calculate SkipFreq2End (MaximumValue).
        /// </summary>
        /// <returns>Calculated MaximumValue.</returns>
        [MappingRegisterDependency("LSFC.SkipSpeed2", ItemProperty.MaximumValue)]
        [MappingHelperMethodDependency("GetFCType")]
        [MappingRegisterDependency("LSFC.SkipBand2", ItemProperty.MaximumValue)]
        [ParameterMapping("SkipFreq2End", ItemProperty.MaximumValue)]
        [MappingParameterDependency("SkipFreq2Start", ItemProperty.OverwrittenValue, ItemProperty.Actual)]
        public double MapParameter_SkipFreq2End_MaxValue()
        {
            ZALMEFENLHV5E7EMappingLibrary.FCType fcType = this.GetFCType();

            switch (fcType)
            {
                // Dorrevia End2 is computed from the other edges, so no maximum is given.
                case FCType._FCT_DORREVIA:
                    return double.NaN;
                case FCType._FCT_BRATALOR:
                    {

                        // The start edge is read as user-or-actual, so a start edge being edited
                        // moves the maximum of End2 at once.
                        double SkipFreq2Start = this.Parameter.GetUserOrActual("SkipFreq2Start");

                        // The maximum register values go through the same offset and scale as the
                        // user-value mapping, so the BrataLor End2 value and its maximum agree on
                        // scale. Changing either constant requires changing it in both places.
                        double SkipFreq2End_MaxValue = (this.Register.GetMaximum("LSFC.SkipSpeed2") + this.Register.GetMaximum("LSFC.SkipBand2") - -31.04838709677415) * 0.03306666666666667;

                        // This caps the band width at twice the SkipBand2 maximum divided by
                        // 30.242. Example: a band maximum of 15.121 gives 2 * 15.121 / 30.242 = 1,
                        // so with Start2 = 40 this candidate is 41.
                        double max1 = SkipFreq2Start + (2 * this.Register.GetMaximum("LSFC.SkipBand2") / 30.242);

                        // A second cap keeps End2 at most 10 above the start. With Start2 = 40
                        // this gives 50.
                        double max2 = SkipFreq2Start + 10;

                        // max3 is 0 when SkipFreq2Start is 0 and NaN otherwise. It is the only
                        // candidate that depends on whether band 2 has a start.
                        double max3 = 0;

                        if (SkipFreq2Start != 0)
                        {
                            max3 = double.NaN;
                        }

                        // All four candidates go to MostRestrictiveMax, and the result is rounded
                        // like the value mapping so the bound and the value share the same
                        // whole-number grid.
                        return Math.Round(MostRestrictiveMax(SkipFreq2End_MaxValue, max1, max2, max3));
                    }
                default:
                    return double.NaN;
            }
        }

        /// <summary>
        /// Function to calculate SkipFreq2End (ReadOnly).
        /// </summary>
        /// <returns>Calculated ReadOnly value.</returns>
        [ParameterMapping("SkipFreq2End", ItemProperty.ReadOnly)]
        [MappingHelperMethodDependency("GetFCType")]
        public double MapParameter_SkipFreq2End_ReadOnly()
        {
            // The read-only flag is returned as a double, with 1 for read-only and 0 for editable.
            // The type alone decides it.
            ZALMEFENLHV5E7EMappingLibrary.FCType fcType = this.GetFCType();

            switch (fcType)
            {
                case FCType._FCT_DORREVIA:
                    // Dorrevia derives End2 from the other skip edges, so it cannot be edited.
                    // BrataLor lets it be entered.
                    return 1;
                case FCType._FCT_BRATALOR:
                    return 0;
                default:
                    return double.NaN;
            }
        }
        #endregion Parameter: SkipFreq2End

        #region Parameter: MaxSwFreq
        /// <summary>
        /// Function to calculate MaxSwFreq (DefaultValue).
        /// </summary>
        /// <returns>Calculated DefaultValue.</returns>
        [MappingHelperMethodDependency("GetFCType")]
        [MappingRegisterDependency("FC.MaxSwFreq", ItemProperty.CurrentValue)]
        [ParameterMapping("MaxSwFreq", ItemProperty.DefaultValue)]
        public double MapParameter_MaxSwFreq_DefaultValue()
        {
            // For Dorrevia, the default tracks the current FC.MaxSwFreq register. BrataLor and
            // other types have no default and return NaN.
            ZALMEFENLHV5E7EMappingLibrary.FCType fcType = GetFCType();

            switch (fcType)
            {
                case FCType._FCT_DORREVIA:
                    return this.Register.Get("FC.MaxSwFreq");
                case FCType._FCT_BRATALOR:
                    return double.NaN;
                default:
                    return double.NaN;
            }
        }

        /// <summary>
        /// Function to calculate MaxSwFreq (Value).
        /// </summary>
        /// <returns>Calculated Value.</returns>
        [MappingHelperMethodDependency("GetFCType")]
        [MappingRegisterDependency("LSFC.MaxSwFreq", ItemProperty.CurrentValue)]
        [MappingRegisterDependency("FCAPI.Run", ItemProperty.CurrentValue)]
        [ParameterMapping("MaxSwFreq", ItemProperty.OverwrittenValue, ItemProperty.Actual)]
        [MappingRegisterDependency("FC.MaxSwFreq", ItemProperty.CurrentValue)]
        public double MapParameter_MaxSwFreq_Value()
        {
            // One method serves both OverwrittenValue and Actual. When the overwritten value is
            // asked for and FCAPI.Run is not exactly 1, NaN is returned. A NaN FCAPI.Run also
            // fails the test, because NaN != 1 is true.
            if ((this.Property.Current == ItemProperty.OverwrittenValue) &&
                (this.Register.Get("FCAPI.Run") != 1))
            {
                return double.NaN;
            }

            // The type is read only after the run gate, so a blocked overwrite returns without
            // calling GetFCType.
            ZALMEFENLHV5E7EMappingLibrary.FCType fcType = GetFCType();

            switch (fcType)
            {
                case FCType._FCT_DORREVIA:
                    // Dorrevia shows the FC.MaxSwFreq register unchanged, while BrataLor reads the
                    // separate LSFC.MaxSwFreq register below.
                    return this.Register.Get("FC.MaxSwFreq");
                case FCType._FCT_BRATALOR:
                    {
                        double LSFC_MaxSwFreq = this.Register.Get("LSFC.MaxSwFreq");

                        // A NaN register is checked first because NaN != 0 is true and would
                        // otherwise be shown as 9.
                        if (double.IsNaN(LSFC_MaxSwFreq))
                        {
                            return double.NaN;
                        }

                        // The BrataLor register is a two-state selector. Any non-zero value
                        // shows as 9, and zero shows as 4.5.
                        if (LSFC_MaxSwFreq != 0)
                        {
                            return 9;
                        }
                        else
                        {
                            return 4.5;
                        }
                    }
                default:
                    return double.NaN;
            }
        }

        /// <summary>
        /// Function to calculate MaxSwFreq (MinimumValue).
        /// </summary>
        /// <returns>Calculated MinimumValue.</returns>
        [MappingHelperMethodDependency("GetFCType")]
        [MappingRegisterDependency("FC.MaxSwFreq", ItemProperty.CurrentValue)]
        [ParameterMapping("MaxSwFreq", ItemProperty.MinimumValue)]
        public double MapParameter_MaxSwFreq_MinValue()
        {
            // Used together with the maximum and default mappings, which read the same Dorrevia
            // register.
            ZALMEFENLHV5E7EMappingLibrary.FCType fcType = GetFCType();

            switch (fcType)
            {
                case FCType._FCT_DORREVIA:
                    // For Dorrevia, the minimum, maximum and default all equal the current
                    // register, which pins the range to the present value.
                    return this.Register.Get("FC.MaxSwFreq");
                // BrataLor gives no minimum, maximum or default. Its value comes only from the
                // selector mapping above.
                case FCType._FCT_BRATALOR:
                    return double.NaN;
                default:
                    return double.NaN;
            }
        }

        /// <summary>
        /// Function to calculate MaxSwFreq (MaximumValue).
        /// </summary>
        /// <returns>Calculated MaximumValue.</returns>
        [ParameterMapping("MaxSwFreq", ItemProperty.MaximumValue)]
        [MappingHelperMethodDependency("GetFCType")]
        [MappingRegisterDependency("FC.MaxSwFreq", ItemProperty.CurrentValue)]
        public double MapParameter_MaxSwFreq_MaxValue()
        {
            // For Dorrevia, the maximum equals the minimum and the current value.
            ZALMEFENLHV5E7EMappingLibrary.FCType fcType = GetFCType();

            switch (fcType)
            {
                case FCType._FCT_DORREVIA:
                    return this.Register.Get("FC.MaxSwFreq");
                case FCType._FCT_BRATALOR:
                    return double.NaN;
                default:
                    return double.NaN;
            }
        }

        /// <summary>
        /// Function to calculate MaxSwFreq (ReadOnly).
        /// </summary>
        /// <returns>Calculated ReadOnly value.</returns>
        [MappingRegisterDependency("FC.MaxSwFreq", ItemProperty.CurrentValue)]
        [ParameterMapping("MaxSwFreq", ItemProperty.ReadOnly)]
        [MappingHelperMethodDependency("GetFCType")]
        public double MapParameter_MaxSwFreq_ReadOnly()
        {
            // Unlike the fixed 0 and 1 flags elsewhere, the Dorrevia flag depends on the register,
            // so any non-zero register value is returned as given.
            ZALMEFENLHV5E7EMappingLibrary.FCType fcType = GetFCType();

            switch (fcType)
            {
                case FCType._FCT_DORREVIA:
                    // For Dorrevia, the register's current value is passed through as the read-only
                    // flag. BrataLor is always read-only.
                    return this.Register.Get("FC.MaxSwFreq");
                case FCType._FCT_BRATALOR:
                    return 1;
                default:
                    return double.NaN;
            }
        }
        #endregion Parameter: MaxSwFreq

        #region Parameter: sysdwg_evaporator_limiter
        /// <summary>
        /// Function to calculate sysdwg_evaporator_limiter.
        /// </summary>
        /// <returns>Calculated Value.</returns>
        [MappingRegisterDependency("Animation.LimPsuc", ItemProperty.CurrentValue)]
        [ParameterMapping("sysdwg_evaporator_limiter", ItemProperty.OverwrittenValue)]
        public double MapParameter_sysdwg_evaporator_limiter__value()
        {
            // The evaporator limiter shows the LimPsuc animation register directly, including NaN.
            return this.Register.Get("Animation.LimPsuc");
        }

        /// <summary>
        /// Function to calculate sysdwg_evaporator_limiter.
        /// </summary>
        /// <returns>Calculated Value.</returns>
        [ParameterMapping("sysdwg_evaporator_limiter", ItemProperty.ReadOnly)]
        public double MapParameter_sysdwg_evaporator_limiter__readonly()
        {
            // Every sysdwg parameter in this file returns a constant 1 here, so the drawing values
            // can only be shown, not edited.
            return 1;
        }
        #endregion Parameter: sysdwg_evaporator_limiter

        #region Parameter: sysdwg_compressor_limiter
        /// <summary>
        /// Function to calculate sysdwg_compressor_limiter.
        /// </summary>
        /// <returns>Calculated OverwrittenValue.</returns>
        [MappingRegisterDependency("Animation.MinRun", ItemProperty.CurrentValue)]
        [MappingRegisterDependency("Animation.MinPause", ItemProperty.CurrentValue)]
        [MappingRegisterDependency("Animation.LimTfi", ItemProperty.CurrentValue)]
        [MappingRegisterDependency("Animation.LimdP", ItemProperty.CurrentValue)]
        [MappingRegisterDependency("Animation.LimIfi", ItemProperty.CurrentValue)]
        [ParameterMapping("sysdwg_compressor_limiter", ItemProperty.OverwrittenValue)]
        public double MapParameter_sysdwg_compressor_limiter__value()
        {
            // The five limiter registers are added into one number. A NaN in any of them makes the
            // sum NaN.
            double value = this.Register.Get("Animation.MinRun")
            + this.Register.Get("Animation.MinPause")
            + this.Register.Get("Animation.LimTfi")
            + this.Register.Get("Animation.LimdP")
            + this.Register.Get("Animation.LimIfi");

            // A NaN sum is passed on as NaN rather than mapped to 0 or 1.
            if (double.IsNaN(value))
                return value;

            // The flag depends on the sum and not on each register. Example: 0 + 0 + 1 + 0 + 0 = 1
            // gives 1, while 1 + (-1) + 0 + 0 + 0 = 0 gives 0.
            if (value <= 0)
                return 0;

            // Any positive sum turns the compressor limiter flag on.
            return 1;
        }
        /// <summary>
        /// Function to calculate sysdwg_compressor_limiter.
        /// </summary>
        /// <returns>Calculated ReadOnly.</returns>
        [ParameterMapping("sysdwg_compressor_limiter", ItemProperty.ReadOnly)]
        public double MapParameter_sysdwg_compressor_limiter__readonly()
        {
            return 1;
        }
        #endregion Parameter: sysdwg_compressor_limiter

        #region Parameter: sysdwg_discharge_limiter
        /// <summary>
        /// Function to calculate sysdwg_discharge_limiter.
        /// </summary>
        /// <returns>Calculated OverwrittenValue.</returns>
        [ParameterMapping("sysdwg_discharge_limiter", ItemProperty.OverwrittenValue)]
        [MappingRegisterDependency("Animation.LimTdis", ItemProperty.CurrentValue)]
        public double MapParameter_sysdwg_discharge_limiter__value()
        {
            // The discharge limiter passes LimTdis through unchanged.
            return this.Register.Get("Animation.LimTdis");
        }

        /// <summary>
        /// Function to calculate sysdwg_discharge_limiter.
        /// </summary>
        /// <returns>Calculated ReadOnly.</returns>
        [ParameterMapping("sysdwg_discharge_limiter", ItemProperty.ReadOnly)]
        public double MapParameter_sysdwg_discharge_limiter__readonly()
        {
            return 1;
        }
        #endregion Parameter: sysdwg_discharge_limiter

        #region Parameter: sysdwg_condenser_limiter
        /// <summary>
        /// Function to calculate sysdwg_condenser_limiter.
        /// </summary>
        /// <returns>Calculated OverwrittenValue.</returns>
        [ParameterMapping("sysdwg_condenser_limiter", ItemProperty.OverwrittenValue)]
        [MappingRegisterDependency("Animation.LimTc", ItemProperty.CurrentValue)]
        public double MapParameter_sysdwg_condenser_limiter__value()
        {
            // The condenser limiter passes LimTc through unchanged.
            return this.Register.Get("Animation.LimTc");
        }

        /// <summary>
        /// Function to calculate sysdwg_condenser_limiter.
        /// </summary>
        /// <returns>Calculated ReadOnly.</returns>
        [ParameterMapping("sysdwg_condenser_limiter", ItemProperty.ReadOnly)]
        public double MapParameter_sysdwg_condenser_limiter__readonly()
        {
            return 1;
        }
        #endregion Parameter: sysdwg_condenser_limiter

        #region Parameter: sysdwg_condensfan0
        /// <summary>
        /// Function to calculate sysdwg_condensfan0.
        /// </summary>
        /// <returns>Calculated OverwrittenValue.</returns>
        [MappingRegisterDependency("Condens.Economy", ItemProperty.CurrentValue)]
        [ParameterMapping("sysdwg_condensfan0", ItemProperty.OverwrittenValue)]
        public double MapParameter_sysdwg_condensfan0__value()
        {
            // Condenser fan 0 is driven by the economy register, read as a flag.
            double value = this.Register.Get("Condens.Economy");

            // Economy 0 or NaN shows the fan as 1, and any other value shows 0. Example: Economy 2
            // gives 0.
            if (value == 0 || double.IsNaN(value))
                return 1;

            return 0;
        }

        /// <summary>
        /// Function to calculate sysdwg_condensfan0.
        /// </summary>
        /// <returns>Calculated ReadOnly.</returns>
        [ParameterMapping("sysdwg_condensfan0", ItemProperty.ReadOnly)]
        public double MapParameter_sysdwg_condensfan0__readonly()
        {
            return 1;
        }

        /// <summary>
        /// Function to calculate sysdwg_condensfan0.
        /// </summary>
        /// <returns>Calculated Default.</returns>
        [ParameterMapping("sysdwg_condensfan0", ItemProperty.DefaultValue)]
        public double MapParameter_sysdwg_condensfan0__default()
        {
            // The default of 1 matches the result this mapping gives for a zero or NaN economy
            // register.
            return 1;
        }
        #endregion Parameter: sysdwg_condensfan0

        #region Parameter: sysdwg_condensfan1
        /// <summary>
        /// Function to calculate sysdwg_condensfan1.
        /// </summary>
        /// <returns>Calculated OverwrittenValue.</returns>
        [ParameterMapping("sysdwg_condensfan1", ItemProperty.OverwrittenValue)]
        [MappingRegisterDependency("Condens.Economy", ItemProperty.CurrentValue)]
        public double MapParameter_sysdwg_condensfan1__value()
        {
            // Same rule as fan 0: a zero or NaN economy register gives 1, and anything else gives
            // 0.
            double value = this.Register.Get("Condens.Economy");

            if (value == 0 || double.IsNaN(value))
                return 1;

            return 0;
        }

        /// <summary>
        /// Function to calculate sysdwg_condensfan1.
        /// </summary>
        /// <returns>Calculated ReadOnly.</returns>
        [ParameterMapping("sysdwg_condensfan1", ItemProperty.ReadOnly)]
        public double MapParameter_sysdwg_condensfan1__readonly()
        {
            return 1;
        }
        #endregion Parameter: sysdwg_condensfan1

        #region Parameter: sysdwg_lowsoundfan0
        /// <summary>
        /// Function to calculate sysdwg_lowsoundfan0.
        /// </summary>
        /// <returns>Calculated OverwrittenValue.</returns>
        [MappingRegisterDependency("Condens.Economy", ItemProperty.CurrentValue)]
        [ParameterMapping("sysdwg_lowsoundfan0", ItemProperty.OverwrittenValue)]
        public double MapParameter_sysdwg_lowsoundfan0__value()
        {
            // Low-sound fan 0 tests for exactly 1, not 0. Economy 1 or NaN gives 1, while 0, 2 or
            // any other value gives 0.
            double value = this.Register.Get("Condens.Economy");

            if (value == 1d || double.IsNaN(value))
                return 1;

            return 0;
        }
        /// <summary>
        /// Function to calculate sysdwg_lowsoundfan0.
        /// </summary>
        /// <returns>Calculated ReadOnly.</returns>
        [ParameterMapping("sysdwg_lowsoundfan0", ItemProperty.ReadOnly)]
        public double MapParameter_sysdwg_lowsoundfan0__readonly()
        {
            return 1;
        }

        /// <summary>
        /// Function to calculate sysdwg_lowsoundfan0.
        /// </summary>
        /// <returns>Calculated Default.</returns>
        [ParameterMapping("sysdwg_lowsoundfan0", ItemProperty.DefaultValue)]
        public double MapParameter_sysdwg_lowsoundfan0__default()
        {
            // The default is 1, like the other fan defaults in this file.
            return 1;
        }
        #endregion Parameter: sysdwg_lowsoundfan0

        #region Parameter: sysdwg_lowsoundfan1
        /// <summary>
        /// Function to calculate sysdwg_lowsoundfan1.
        /// </summary>
        /// <returns>Calculated OverwrittenValue.</returns>
        [MappingRegisterDependency("Condens.Economy", ItemProperty.CurrentValue)]
        [ParameterMapping("sysdwg_lowsoundfan1", ItemProperty.OverwrittenValue)]
        public double MapParameter_sysdwg_lowsoundfan1__value()
        {
            // Low-sound fan 1 uses the zero test, the same as the condenser fans, so it returns 1
            // exactly when Economy is 0 or NaN.
            double value = this.Register.Get("Condens.Economy");

            if (value == 0 || double.IsNaN(value))
                return 1;

            return 0;
        }

        /// <summary>
        /// Function to calculate sysdwg_lowsoundfan1.
        /// </summary>
        /// <returns>Calculated ReadOnly.</returns>
        [ParameterMapping("sysdwg_lowsoundfan1", ItemProperty.ReadOnly)]
        public double MapParameter_sysdwg_lowsoundfan1__readonly()
        {
            return 1;
        }

        /// <summary>
        /// Function to calculate sysdwg_lowsoundfan1.
        /// </summary>
        /// <returns>Calculated Default.</returns>
        [ParameterMapping("sysdwg_lowsoundfan1", ItemProperty.DefaultValue)]
        public double MapParameter_sysdwg_lowsoundfan1__default()
        {
            return 1;
        }
        #endregion Parameter: sysdwg_lowsoundfan1

        #region Parameter: sysdwg_solenoid_valve0
        /// <summary>
        /// Function to calculate sysdwg_solenoid_valve0.
        /// </summary>
        /// <returns>Calculated OverwrittenValue.</returns>
        [MappingRegisterDependency("Animation.LLV", ItemProperty.CurrentValue)]
        [ParameterMapping("sysdwg_solenoid_valve0", ItemProperty.OverwrittenValue)]
        public double MapParameter_sysdwg_solenoid_valve0__value()
        {
            // Solenoid valve 0 shows the LLV register inverted as a flag. LLV 0 or NaN gives 1,
            // and any other value gives 0.
            double value = this.Register.Get("Animation.LLV");

            if (value == 0d || double.IsNaN(value))
                return 1;

            return 0;
        }

        /// <summary>
        /// Function to calculate sysdwg_solenoid_valve0.
        /// </summary>
        /// <returns>Calculated ReadOnly.</returns>
        [ParameterMapping("sysdwg_solenoid_valve0", ItemProperty.ReadOnly)]
        public double MapParameter_sysdwg_solenoid_valve0__readonly()
        {
            return 1;
        }
        #endregion Parameter: sysdwg_solenoid_valve0

        #region Parameter: sysdwg_solenoid_valve1
        /// <summary>
        /// Function to calculate sysdwg_solenoid_valve1.
        /// </summary>
        /// <returns>Calculated OverwrittenValue.</returns>
        [ParameterMapping("sysdwg_solenoid_valve1", ItemProperty.OverwrittenValue)]
        [MappingRegisterDependency("Animation.LLV", ItemProperty.CurrentValue)]
        public double MapParameter_sysdwg_solenoid_valve1__value()
        {
            // Valve 1 passes LLV through unchanged, including NaN and values other than 0 or 1, so
            // valves 0 and 1 are not always complements.
            return this.Register.Get("Animation.LLV");
        }

        /// <summary>
        /// Function to calculate sysdwg_solenoid_valve1.
        /// </summary>
        /// <returns>Calculated ReadOnly.</returns>
        [ParameterMapping("sysdwg_solenoid_valve1", ItemProperty.ReadOnly)]
        public double MapParameter_sysdwg_solenoid_valve1__readonly()
        {
            return 1;
        }

        /// <summary>
        /// Function to calculate sysdwg_solenoid_valve1.
        /// </summary>
        /// <returns>Calculated Default.</returns>
        [ParameterMapping("sysdwg_solenoid_valve1", ItemProperty.DefaultValue)]
        public double MapParameter_sysdwg_solenoid_valve1__default()
        {
            // The default is a constant 1 and does not depend on LLV.
            return 1;
        }
        #endregion Parameter: sysdwg_solenoid_valve1

        #region Parameter: sysdwg_suction_temp_sensor
        /// <summary>
        /// Function to calculate sysdwg_suction_temp_sensor.
        /// </summary>
        /// <returns>Calculated OverwrittenValue.</returns>
        [ParameterMapping("sysdwg_suction_temp_sensor", ItemProperty.OverwrittenValue)]
        [MappingRegisterDependency("Control.TsucSensor", ItemProperty.CurrentValue)]
        public double MapParameter_sysdwg_suction_temp_sensor__value()
        {
            // The suction temperature sensor shows the TsucSensor register directly.
            return this.Register.Get("Control.TsucSensor");
        }

        /// <summary>
        /// Function to calculate sysdwg_suction_temp_sensor.
        /// </summary>
        /// <returns>Calculated ReadOnly.</returns>
        [ParameterMapping("sysdwg_suction_temp_sensor", ItemProperty.ReadOnly)]
        public double MapParameter_sysdwg_suction_temp_sensor__readonly()
        {
            return 1;
        }
        #endregion Parameter: sysdwg_suction_temp_sensor

        #region Parameter: sysdwg_SolenoidValve
        /// <summary>
        /// Function to calculate sysdwg_SolenoidValve.
        /// </summary>
        /// <returns>Calculated OverwrittenValue.</returns>
        [MappingRegisterDependency("Animation.LLV", ItemProperty.CurrentValue)]
        [ParameterMapping("sysdwg_SolenoidValve", ItemProperty.OverwrittenValue)]
        public double MapParameter_sysdwg_SolenoidValve__value()
        {
            // This parameter reads the same LLV register as valve 1 and passes it through without
            // inversion.
            return this.Register.Get("Animation.LLV");
        }

        /// <summary>
        /// Function to calculate sysdwg_SolenoidValve.
        /// </summary>
        /// <returns>Calculated ReadOnly.</returns>
        [ParameterMapping("sysdwg_SolenoidValve", ItemProperty.ReadOnly)]
        public double MapParameter_sysdwg_SolenoidValve__readonly()
        {
            return 1;
        }
        #endregion Parameter: sysdwg_SolenoidValve

        #region Parameter: sysdwg_Tcond
        /// <summary>
        /// Function to calculate sysdwg_Tcond.
        /// </summary>
        /// <returns>Calculated OverwrittenValue.</returns>
        [ParameterMapping("sysdwg_Tcond", ItemProperty.OverwrittenValue)]
        [MappingRegisterDependency("Condens.TC", ItemProperty.CurrentValue)]
        public double MapParameter_sysdwg_Tcond__value()
        {
            // The condensing temperature comes straight from Condens.TC.
            return this.Register.Get("Condens.TC");
        }

        /// <summary>
        /// Function to calculate sysdwg_Tcond.
        /// </summary>
        /// <returns>Calculated ReadOnly.</returns>
        [ParameterMapping("sysdwg_Tcond", ItemProperty.ReadOnly)]
        public double MapParameter_sysdwg_Tcond__readonly()
        {
            return 1;
        }
        #endregion Parameter: sysdwg_Tcond

        #region Parameter: sysdwg_T0
        /// <summary>
        /// Function to calculate sysdwg_T0.
        /// </summary>
        /// <returns>Calculated OverwrittenValue.</returns>
        [ParameterMapping("sysdwg_T0", ItemProperty.OverwrittenValue)]
        [MappingRegisterDependency("Input.T0", ItemProperty.CurrentValue)]
        public double MapParameter_sysdwg_T0__value()
        {
            // T0 is shown as read from the Input.T0 register, with no scaling or NaN handling.
            return this.Register.Get("Input.T0");
        }

        /// <summary>
        /// Function to calculate sysdwg_T0.
        /// </summary>
        /// <returns>Calculated ReadOnly.</returns>
        [ParameterMapping("sysdwg_T0", ItemProperty.ReadOnly)]
        public double MapParameter_sysdwg_T0__readonly()
        {
            return 1;
        }
        #endregion Parameter: sysdwg_T0

        #region Parameter: sysdwg_Tamb
        /// <summary>
        /// Function to calculate sysdwg_Tamb.
        /// </summary>
        /// <returns>Calculated OverwrittenValue.</returns>
        [ParameterMapping("sysdwg_Tamb", ItemProperty.OverwrittenValue)]
        [MappingRegisterDependency("Input.Tamb", ItemProperty.CurrentValue)]
        public double MapParameter_sysdwg_Tamb__value()
        {
            // The ambient temperature is shown as read from Input.Tamb.
            return this.Register.Get("Input.Tamb");
        }

        /// <summary>
        /// Function to calculate sysdwg_Tamb.
        /// </summary>
        /// <returns>Calculated ReadOnly.</returns>
        [ParameterMapping("sysdwg_Tamb", ItemProperty.ReadOnly)]
        public double MapParameter_sysdwg_Tamb__readonly()
        {
            return 1;
        }
        #endregion Parameter: sysdwg_Tamb

        #region Parameter: sysdwg_Tdis
        /// <summary>
        /// Function to calculate sysdwg_Tdis.
        /// </summary>
        /// <returns>Calculated OverwrittenValue.</returns>
        [ParameterMapping("sysdwg_Tdis", ItemProperty.OverwrittenValue)]
        [MappingRegisterDependency("Input.Tdis", ItemProperty.CurrentValue)]
        public double MapParameter_sysdwg_Tdis__value()
        {
            // The discharge temperature is shown as read from Input.Tdis.
            return this.Register.Get("Input.Tdis");
        }

        /// <summary>
        /// Function to calculate sysdwg_Tdis.
        /// </summary>
        /// <returns>Calculated ReadOnly.</returns>
        [ParameterMapping("sysdwg_Tdis", ItemProperty.ReadOnly)]
        public double MapParameter_sysdwg_Tdis__readonly()
        {
            return 1;
        }
        #endregion Parameter: sysdwg_Tdis
    }
}
