/*
 * Maps drive-frequency parameters onto register values for two converter makes, Dorrevia and
 * BrataLor, and builds date and time tick counts from separate clock registers. GetFCType reads
 * the forced converter type from a register default, and every frequency mapping switches on it,
 * returning NaN for any other type. Several methods branch on Property.Current, so one body can
 * answer default, actual, user and limit requests for the same parameter. BrataLor clamp and skip
 * registers all go through the same offset and scale before rounding. The min and max bounds pair
 * a register-derived value with the opposite parameter through MostRestrictiveMin or
 * MostRestrictiveMax.
 */
using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
using System;
using System.Linq;

namespace Ixnemex.ZALMEFEN.LHV5E7E
{
    public partial class ZALMEFENLHV5E7EMappingLibrary : MappingLibrary
    {
        /// <summary>
        /// Adds no state of its own; the three accessors are handed to the base MappingLibrary.
        /// </summary>
        public ZALMEFENLHV5E7EMappingLibrary(IProperty property, IRegister register, IParameter parameter)
            : base(property, register, parameter)
        {
        }

        /// <summary>
        /// Reads the register's default value, not its actual value. A NaN default maps to
        /// _FCT_NONE. Any other value goes through Convert.ToInt32, which rounds to the nearest
        /// integer with ties to even, so 2.6 becomes 3 and 2.5 becomes 2, and is then cast to
        /// FCType whether or not a member has that number.
        /// </summary>
        [MappingRegisterDependency("FCAPI.FCTypeForced", ItemProperty.Default)]
        [MappingHelperMethod()]
        protected FCType GetFCType()
        {
            double fcType = Register.GetDefault("FCAPI.FCTypeForced");
            if (double.IsNaN(fcType))
            {
                return FCType._FCT_NONE;
            }

            return (FCType)Convert.ToInt32(fcType);
        }

        /// <summary>
        /// Gives a three-way answer: null when the type is none or the ID is unusable, false for
        /// any make other than none or Dorrevia, and for Dorrevia the result of the ID comparison.
        /// </summary>
        [MappingHelperMethodDependency(nameof(GetFCType))]
        [MappingRegisterDependency("FCAPI.ID", ItemProperty.Actual)]
        [MappingHelperMethod()]
        protected bool? IsLfc210Inverter()
        {
            switch (GetFCType())
            {
                case FCType._FCT_NONE:
                    return null;
                case FCType._FCT_DORREVIA:
                    {
                        double id = Register.GetActual("FCAPI.ID");
                        // A NaN or zero ID gives null rather than false, so a missing ID stays
                        // distinct from a non-matching one.
                        if (double.IsNaN(id) || id == 0)
                        {
                            return null;
                        }

                        // Only a Dorrevia drive with this exact ID counts as a match. Every other
                        // drive make returns false without reading the ID.
                        return (Convert.ToInt32(id) == 375);
                    }

                default:
                    return false;
            }
        }

        /// <summary>
        /// Builds a date from the year, month and day registers and returns its DateTime.Ticks as a
        /// double. NaN stands for no date.
        /// </summary>
        [ParameterMapping("_USER.Date")]
        [MappingRegisterDependency("Time.Day", ItemProperty.Value, ItemProperty.User)]
        [MappingRegisterDependency("Time.Month", ItemProperty.Value, ItemProperty.User)]
        [MappingRegisterDependency("Time.Year", ItemProperty.Value, ItemProperty.User)]
        public double MapParameter_ZALMEFEN_USER_Date()
        {
            if (Property.Current == ItemProperty.ReadOnly || Property.Current == ItemProperty.Visible)
            {
                return Register.Get("Time.Year");
            }

            // The User property reads user-entered register values; every other property that
            // reaches this point reads through Get.
            bool fUseUser = Property.Current == ItemProperty.User;
            double[] ad = new double[]
            {
                (fUseUser ? Register.GetUser("Time.Year") : Register.Get("Time.Year")),
                (fUseUser ? Register.GetUser("Time.Month") : Register.Get("Time.Month")),
                (fUseUser ? Register.GetUser("Time.Day") : Register.Get("Time.Day")),
            };

            // A single missing field gives NaN instead of a partly built date.
            if (ad.Any(double.IsNaN))
            {
                return double.NaN;
            }

            try
            {
                // The casts truncate toward zero, so a day of 15.9 becomes 15.
                int[] ai = ad.Select(v => (int)v).ToArray();
                // Out-of-range parts such as month 13, day 30 in February, or year 0 make the
                // constructor throw ArgumentOutOfRangeException. That exception is swallowed, so
                // the method falls through to NaN.
                var date = new DateTime(ai[0], ai[1], ai[2]);

                // One day is 864000000000 ticks, so year 1, month 1, day 2 returns 864000000000.
                return date.Ticks;
            }
            catch (ArgumentOutOfRangeException)
            {
            }

            return double.NaN;
        }

        /// <summary>
        /// Same shape as the date mapping, but builds a TimeSpan from hour, minute and second and
        /// returns its ticks.
        /// </summary>
        [ParameterMapping("_USER.Time")]
        [MappingRegisterDependency("Time.Hour", ItemProperty.Value, ItemProperty.User)]
        [MappingRegisterDependency("Time.Minute", ItemProperty.Value, ItemProperty.User)]
        [MappingRegisterDependency("Time.Second", ItemProperty.Value, ItemProperty.User)]
        public double MapParameter_ZALMEFEN_USER_Time()
        {
            if (Property.Current == ItemProperty.ReadOnly || Property.Current == ItemProperty.Visible)
            {
                return Register.Get("Time.Hour");
            }

            bool fUseUser = Property.Current == ItemProperty.User;
            double[] ad = new double[]
            {
                (fUseUser ? Register.GetUser("Time.Hour") : Register.Get("Time.Hour")),
                (fUseUser ? Register.GetUser("Time.Minute") : Register.Get("Time.Minute")),
                (fUseUser ? Register.GetUser("Time.Second") : Register.Get("Time.Second")),
            };

            if (ad.Any(double.IsNaN))
            {
                return double.NaN;
            }

            try
            {
                int[] ai = ad.Select(v => (int)v).ToArray();
                // TimeSpan(h, m, s) throws only when the total exceeds the TimeSpan range. Fields
                // past their usual limits therefore carry over instead of failing: hour 1, minute
                // 75, second 0 gives 2:15:00.
                var time = new TimeSpan(ai[0], ai[1], ai[2]);

                // One second is 10000000 ticks, so 1:00:00 returns 36000000000.
                return time.Ticks;
            }
            catch (ArgumentOutOfRangeException)
            {
            }

            return double.NaN;
        }

        /// <summary>
        /// Returns the constant 1 for the comparability property of the three listed parameters. No
        /// register is read, so the answer does not change with device state.
        /// </summary>
        [ParameterMapping("Condens.Min_U_Fan", ItemProperty.Comparability)]
        [ParameterMapping("Compres.FC_StMin", ItemProperty.Comparability)]
        [ParameterMapping("Condens.Max_U_Fan", ItemProperty.Comparability)]
        public double IgnorePropertyDiffs()
        {
            return 1;
        }

        [ParameterMapping("_USER.Compres.TcFanSpeed", ItemProperty.ReadOnly)]
        [ParameterMapping("_USER.Compres.PsucFCFreq", ItemProperty.ReadOnly)]
        [MappingRegisterDependency("Compres.AutoEmergEna", ItemProperty.Actual)]
        public double MapParameter_ZALMEFEN_USER_Compress_PsucFCFreq_and_TcFanSpeed_readonly()
        {
            // The flag is 1 only when the actual AutoEmergEna value is exactly 1. NaN, 0 or any
            // other value, such as 2, gives 0.
            double register = Register.GetActual("Compres.AutoEmergEna");
            if (double.IsNaN(register) || register != 1)
            {
                return 0;
            }

            return 1;
        }

        /// <summary>
        /// One body serves the default, actual, user and minimum properties of MinFreq; only the
        /// actual request is gated on the run register.
        /// </summary>
        [MappingRegisterDependency("FCAPI.Run", ItemProperty.Value)]
        [MappingRegisterDependency("LSFC.MinRefClamp", ItemProperty.Value)]
        [MappingHelperMethodDependency(nameof(GetFCType))]
        [ParameterMapping("MinFreq", ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Minimum)]
        [MappingRegisterDependency("FC.MinSpeed", ItemProperty.Value)]
        public double MapParameter_MinFreq_Value()
        {
            // For the actual property, any FCAPI.Run value other than 1 gives NaN, and that
            // includes NaN itself, since NaN != 1 is true.
            if (Property.Current == ItemProperty.Actual && Register.Get("FCAPI.Run") != 1)
            {
                return double.NaN;
            }

            switch (GetFCType())
            {
                case FCType._FCT_DORREVIA:
                    // Dorrevia passes the minimum-speed register through with no scaling or
                    // rounding.
                    return Register.Get("FC.MinSpeed");

                case FCType._FCT_BRATALOR:
                    // The BrataLor clamp register is offset and scaled, then rounded to one
                    // decimal place. A register value of 0 gives (0 + 31.048) * 0.03307 = 1.0268,
                    // which rounds to 1.0, and 1000 gives 34.1.
                    return Math.Round((Register.Get("LSFC.MinRefClamp") + 31.04838709677415) * 0.03306666666666667, 1);
            }

            // Any drive type other than Dorrevia or BrataLor, including none, has no frequency
            // and returns NaN.
            return double.NaN;
        }

        /// <summary>
        /// The upper limit of MinFreq combines the drive's minimum setting with MaxFreq, taking its
        /// user value when present and otherwise its actual value.
        /// </summary>
        [MappingRegisterDependency("FC.MinSpeed", ItemProperty.Value)]
        [MappingRegisterDependency("LSFC.MinRefClamp", ItemProperty.Value)]
        [MappingHelperMethodDependency(nameof(GetFCType))]
        [ParameterMapping("MinFreq", ItemProperty.Maximum)]
        [MappingParameterDependency("MaxFreq", ItemProperty.Actual, ItemProperty.User)]
        public double MapParameter_MinFreq_MaxValue()
        {
            switch (GetFCType())
            {
                case FCType._FCT_DORREVIA:
                    return MostRestrictiveMax(Register.Get("FC.MinSpeed"), Parameter.GetUserOrActual("MaxFreq"));

                case FCType._FCT_BRATALOR:
                    // For BrataLor, scaling happens before MostRestrictiveMax and rounding to one
                    // decimal happens after it, so a MaxFreq value that wins is rounded too.
                    return Math.Round(MostRestrictiveMax((Register.Get("LSFC.MinRefClamp") + 31.04838709677415) * 0.03306666666666667, Parameter.GetUserOrActual("MaxFreq")), 1);
            }

            return double.NaN;
        }

        [MappingRegisterDependency("FC.MinSpeed", ItemProperty.Value)]
        [MappingRegisterDependency("LSFC.MinRefClamp", ItemProperty.ReadOnly)]
        [MappingHelperMethodDependency(nameof(GetFCType))]
        [ParameterMapping("MinFreq", ItemProperty.ReadOnly)]
        public double MapParameter_MinFreq_ReadOnly()
        {
            switch (GetFCType())
            {
                case FCType._FCT_DORREVIA:
                    return Register.Get("FC.MinSpeed");

                case FCType._FCT_BRATALOR:
                    // For BrataLor, the read-only flag comes from the clamp register itself, as
                    // 1 or 0.
                    return Register.ReadOnly("LSFC.MinRefClamp") ? 1 : 0;
            }

            return double.NaN;
        }

        /// <summary>
        /// Mirrors the MinFreq value mapping using the maximum registers, and also serves MaxFreq's
        /// maximum property.
        /// </summary>
        [ParameterMapping("MaxFreq", ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Maximum)]
        [MappingRegisterDependency("LSFC.MaxRefClamp", ItemProperty.Value)]
        [MappingHelperMethodDependency(nameof(GetFCType))]
        [MappingRegisterDependency("FCAPI.Run", ItemProperty.Value)]
        [MappingRegisterDependency("FC.MaxSpeed", ItemProperty.Value)]
        public double MapParameter_MaxFreq_Value()
        {
            if (Property.Current == ItemProperty.Actual && Register.Get("FCAPI.Run") != 1)
            {
                return double.NaN;
            }

            switch (GetFCType())
            {
                case FCType._FCT_DORREVIA:
                    return Register.Get("FC.MaxSpeed");

                case FCType._FCT_BRATALOR:
                    // A clamp of 500 gives (500 + 31.048) * 0.03307 = 17.56, which rounds to 17.6.
                    return Math.Round((Register.Get("LSFC.MaxRefClamp") + 31.04838709677415) * 0.03306666666666667, 1);
            }

            return double.NaN;
        }

        /// <summary>
        /// The lower limit of MaxFreq pairs the drive's maximum setting with the user-or-actual
        /// MinFreq through MostRestrictiveMin.
        /// </summary>
        [MappingRegisterDependency("LSFC.MaxRefClamp", ItemProperty.Value)]
        [ParameterMapping("MaxFreq", ItemProperty.Minimum)]
        [MappingHelperMethodDependency(nameof(GetFCType))]
        [MappingParameterDependency("MinFreq", ItemProperty.Actual, ItemProperty.User)]
        [MappingRegisterDependency("FC.MaxSpeed", ItemProperty.Value)]
        public double MapParameter_MaxFreq_MinValue()
        {
            switch (GetFCType())
            {
                case FCType._FCT_DORREVIA:
                    return MostRestrictiveMin(Register.Get("FC.MaxSpeed"), Parameter.GetUserOrActual("MinFreq"));

                case FCType._FCT_BRATALOR:
                    // Scaling is applied first, then MostRestrictiveMin, then rounding to one
                    // decimal, in the same order as the MinFreq upper limit.
                    return Math.Round(MostRestrictiveMin((Register.Get("LSFC.MaxRefClamp") + 31.04838709677415) * 0.03306666666666667, Parameter.GetUserOrActual("MinFreq")), 1);
            }

            return double.NaN;
        }

        /// <summary>
        /// Same structure as the MinFreq read-only mapping, but uses the maximum registers.
        /// </summary>
        [MappingRegisterDependency("LSFC.MaxRefClamp", ItemProperty.ReadOnly)]
        [ParameterMapping("MaxFreq", ItemProperty.ReadOnly)]
        [MappingHelperMethodDependency(nameof(GetFCType))]
        [MappingRegisterDependency("FC.MaxSpeed", ItemProperty.Value)]
        public double MapParameter_MaxFreq_ReadOnly()
        {
            switch (GetFCType())
            {
                case FCType._FCT_DORREVIA:
                    return Register.Get("FC.MaxSpeed");

                case FCType._FCT_BRATALOR:
                    return Register.ReadOnly("LSFC.MaxRefClamp") ? 1 : 0;
            }

            return double.NaN;
        }

        [MappingRegisterDependency("FC.SkipSpeed1", ItemProperty.Value)]
        [MappingRegisterDependency("FC.SkipBand", ItemProperty.Value)]
        [ParameterMapping("SkipFreq1Start", ItemProperty.Default, ItemProperty.Actual)]
        [MappingRegisterDependency("LSFC.SkipSpeed1", ItemProperty.Value)]
        [MappingHelperMethodDependency(nameof(GetFCType))]
        [MappingRegisterDependency("FCAPI.Run", ItemProperty.Value)]
        [MappingRegisterDependency("LSFC.SkipBand1", ItemProperty.Value)]
        public double MapParameter_SkipFreq1Start_Value()
        {
            if (Property.Current == ItemProperty.Actual && Register.Get("FCAPI.Run") != 1)
            {
                return double.NaN;
            }

            switch (GetFCType())
            {
                case FCType._FCT_DORREVIA:
                    // Both the skip speed and the band must have values. If either is missing, the
                    // case breaks out and the method returns NaN.
                    if (Register.HasValue("FC.SkipSpeed1") && Register.HasValue("FC.SkipBand"))
                    {
                        // Dividing the band by 200 puts the start band/2 percent below the skip
                        // speed. Speed 1500 with band 10 gives 1500 * 0.95 = 1425, and Math.Round
                        // gives a whole number with ties to even.
                        return Math.Round(Register.Get("FC.SkipSpeed1") * (1 - Register.Get("FC.SkipBand") / 200));
                    }
                    break;

                case FCType._FCT_BRATALOR:
                    if (Register.HasValue("LSFC.SkipSpeed1") && Register.HasValue("LSFC.SkipBand1"))
                    {
                        // A skip speed of 0 or below returns 0 instead of a scaled value.
                        if (Register.Get("LSFC.SkipSpeed1") > 0)
                        {
                            // The band is subtracted in register units before the shared offset
                            // and scale, and the result is rounded to a whole number, not to one
                            // decimal. Speed 600 and band 50 give (550 + 31.048) * 0.03307 =
                            // 19.21, which rounds to 19.
                            return Math.Round((Register.Get("LSFC.SkipSpeed1") - Register.Get("LSFC.SkipBand1") + 31.04838709677415) * 0.03306666666666667);
                        }

                        return 0;
                    }
                    break;
            }

            return double.NaN;
        }

        /// <summary>
        /// Uses the same formulas as the value mapping, but each case applies only when both
        /// registers of the active make report user values through HasUserValue.
        /// </summary>
        [MappingRegisterDependency("LSFC.SkipBand1", ItemProperty.Value, ItemProperty.User)]
        [MappingRegisterDependency("LSFC.SkipSpeed1", ItemProperty.Value, ItemProperty.User)]
        [MappingHelperMethodDependency(nameof(GetFCType))]
        [ParameterMapping("SkipFreq1Start", ItemProperty.User)]
        [MappingRegisterDependency("FC.SkipBand", ItemProperty.Value, ItemProperty.User)]
        [MappingRegisterDependency("FC.SkipSpeed1", ItemProperty.Value, ItemProperty.User)]
        public double MapParameter_SkipFreq1Start_UserValue()
        {
            switch (GetFCType())
            {
                case FCType._FCT_DORREVIA:
                    if (Register.HasUserValue("FC.SkipSpeed1") && Register.HasUserValue("FC.SkipBand"))
                    {
                        return Math.Round(Register.Get("FC.SkipSpeed1") * (1 - Register.Get("FC.SkipBand") / 200));
                    }
                    break;

                case FCType._FCT_BRATALOR:
                    if (Register.HasUserValue("LSFC.SkipSpeed1") && Register.HasUserValue("LSFC.SkipBand1"))
                    {
                        if (Register.Get("LSFC.SkipSpeed1") > 0)
                        {
                            return Math.Round((Register.Get("LSFC.SkipSpeed1") - Register.Get("LSFC.SkipBand1") + 31.04838709677415) * 0.03306666666666667);
                        }

                        return 0;
                    }
                    break;
            }

            return double.NaN;
        }

        [MappingRegisterDependency("LSFC.SkipBand1", ItemProperty.Maximum)]
        [MappingRegisterDependency("LSFC.SkipSpeed1", ItemProperty.Minimum)]
        [MappingHelperMethodDependency(nameof(GetFCType))]
        [ParameterMapping("SkipFreq1Start", ItemProperty.Minimum)]
        [MappingRegisterDependency("FC.SkipBand", ItemProperty.Maximum)]
        [MappingRegisterDependency("FC.SkipSpeed1", ItemProperty.Minimum)]
        [MappingParameterDependency("SkipFreq1End", ItemProperty.Actual, ItemProperty.User)]
        public double MapParameter_SkipFreq1Start_MinValue()
        {
            // Each case builds its candidates from the registers' allowed limits and the current
            // SkipFreq1End, then lets MostRestrictiveMin choose among them together with 0.
            FCType enmFCType = GetFCType();
            switch (enmFCType)
            {
                case FCType._FCT_DORREVIA:
                    {
                        // The smallest allowed skip speed is paired with the largest allowed band,
                        // which for positive speeds gives the lowest start the Dorrevia formula
                        // can produce.
                        double regSkipSpeed = Register.GetMinimum("FC.SkipSpeed1") * (1 - Register.GetMaximum("FC.SkipBand") / 200);
                        // Dividing by -(band + 200) / (band - 200), which equals (200 + band) /
                        // (200 - band), turns a band end back into its start. With band 10 the
                        // ratio is 210/190, so an end of 1580 gives about 1429.5.
                        double regSkipFreqEnd = Parameter.GetUserOrActual("SkipFreq1End") / ((-1) * (Register.GetMaximum("FC.SkipBand") + 200) / (Register.GetMaximum("FC.SkipBand") - 200));

                        // The result is rounded up, so a chosen 1429.5 becomes 1430.
                        return Math.Ceiling(MostRestrictiveMin(0, regSkipSpeed, regSkipFreqEnd));
                    }

                case FCType._FCT_BRATALOR:
                    {
                        // Minimum skip speed minus maximum band plus a fixed constant, all in
                        // register units with no scaling.
                        double regSkipSpeed = Register.GetMinimum("LSFC.SkipSpeed1") - Register.GetMaximum("LSFC.SkipBand1") + 1.0266666666666653;
                        // When SkipFreq1End has neither a user nor an actual value, 0 takes its
                        // place for this candidate.
                        double skipFreqEnd = Parameter.HasUserValue("SkipFreq1End") || Parameter.HasActualValue("SkipFreq1End") ? Parameter.GetUserOrActual("SkipFreq1End") : 0;
                        double regSkipFreqEnd = skipFreqEnd - 2 * Register.GetMaximum("LSFC.SkipBand1") / 30.242;
                        // This candidate reads SkipFreq1End directly, without the fallback to 0,
                        // and subtracts 10.
                        double paramSkipFreqEnd = Parameter.GetUserOrActual("SkipFreq1End") - 10;

                        // Unlike the Dorrevia case, this bound is rounded to the nearest integer
                        // rather than up.
                        return Math.Round(MostRestrictiveMin(0, regSkipSpeed, regSkipFreqEnd, paramSkipFreqEnd));
                    }
            }

            return double.NaN;
        }

        /// <summary>
        /// Returns 1 for the comparability property of every listed frequency parameter and
        /// converter register. The body reads nothing, so the answer is fixed.
        /// </summary>
        [ParameterMapping("MaxFreq", ItemProperty.Comparability)]
        [ParameterMapping("MinFreq", ItemProperty.Comparability)]
        [ParameterMapping("SkipFreq1Start", ItemProperty.Comparability)]
        [ParameterMapping("SkipFreq1End", ItemProperty.Comparability)]
        [ParameterMapping("SkipFreq2Start", ItemProperty.Comparability)]
        [ParameterMapping("SkipFreq2End", ItemProperty.Comparability)]
        [ParameterMapping("LSFC.SkipSpeed1", ItemProperty.Comparability)]
        [ParameterMapping("LSFC.SkipBand1", ItemProperty.Comparability)]
        [ParameterMapping("LSFC.MinRefClamp", ItemProperty.Comparability)]
        [ParameterMapping("LSFC.MaxRefClamp", ItemProperty.Comparability)]
        [ParameterMapping("LSFC.SkipSpeed2", ItemProperty.Comparability)]
        [ParameterMapping("LSFC.SkipBand2", ItemProperty.Comparability)]
        [ParameterMapping("MaxSwFreq", ItemProperty.Comparability)]
        [ParameterMapping("FC.MaxSwFreq", ItemProperty.Comparability)]
        [ParameterMapping("FC.MinSpeed", ItemProperty.Comparability)]
        [ParameterMapping("FC.MaxSpeed", ItemProperty.Comparability)]
        [ParameterMapping("FC.SkipSpeed1", ItemProperty.Comparability)]
        [ParameterMapping("FC.SkipSpeed2", ItemProperty.Comparability)]
        [ParameterMapping("FC.SkipBand", ItemProperty.Comparability)]
        [ParameterMapping("LSFC.MaxSwFreq", ItemProperty.Comparability)]
        public double MapParameter_FCPassThrough_IgnorePropertyDiffs()
        {
            return 1;
        }
    }
}
