/*
 * Maps one drive family's raw registers onto named parameters, and maps some parameters back onto
 * registers. Each method tagged ParameterMapping computes one or more properties of a parameter,
 * such as value, default, limits, read-only or visibility, from registers or other parameters.
 * Each RegisterMapping method computes a register from parameters, so writes run the other way.
 * Protected helpers detect the hardware variant from register activity and a board flag, and many
 * visibility rules build on them. The FadeOut group derives parameters from registers 229, 230 and
 * 231 and then recomputes those registers from the parameters. NaN stands for "no result"
 * throughout.
 */
using System;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Core.Models;
using Ixnemex.Core.Mapping;

namespace Ixnemex.Best.VariSpeed.Dorrevia
{
    /// <summary>
    /// All logic lives in the attributed methods below. They read state only through the inherited
    /// Register, Parameter and Property accessors and never keep fields of their own, so every
    /// result is recomputed from current register and parameter data.
    /// </summary>
    [MappingLibraryIdentity("", CodeGenTime.None, new string[] { "BEST" })]
    public class DorreviaMappingLibrary : Ixnemex.Mapping.Mapping.MappingLibrary
    {
        // Hands the three accessors straight to the base class and stores nothing. Every method
        // below reaches them through the inherited Register, Parameter and Property members.
        public DorreviaMappingLibrary(IProperty property, IRegister register, IParameter parameter)
            : base(property, register, parameter)
        {
        }

        #region HelperMethods...

        // True when register 632 is active. It is used only to widen X101-9Func visibility and to
        // gate the FreqInvDeac value, so changing it affects just those two rules.
        [MappingHelperMethod]
        [MappingRegisterDependency("632", ItemProperty.Active)]
        protected bool IsOriginalDorreviaInverter()
        {
            return Register.Active("632");
        }

        // True when register 800 is active. IsUIBoardConnected, GetPotsdam22FirmwareVersion and
        // many Visible and ReadOnly rules build on this test, so changing it shifts behaviour
        // across the library. Register 800 also supplies the first half of Potsdam22PCBSerial.
        [MappingHelperMethod]
        [MappingRegisterDependency("800", ItemProperty.Active)]
        protected bool IsPotsdam22Inverter()
        {
            return Register.Active("800");
        }
        [MappingHelperMethod]
        [MappingHelperMethodDependency("IsPotsdam22Inverter")]
        [MappingRegisterDependency("830", ItemProperty.Actual)]
        protected bool IsUIBoardConnected()
        {
            // Only a Potsdam22 inverter whose register 830 actual value is exactly 0 counts as
            // having no board. Every other variant reports true, so rules that AND this with
            // IsPotsdam22Inverter really test register 830 alone on that variant. Example: a
            // non-Potsdam22 device with 830 = 0 still returns true.
            if (IsPotsdam22Inverter() && Register.GetActual("830") == 0)
                return false;

            return true;
        }

        [MappingHelperMethod]
        [MappingHelperMethodDependency("IsPotsdam22Inverter")]
        [MappingRegisterDependency("624", ItemProperty.Actual)]
        protected FirmwareVersion GetPotsdam22FirmwareVersion()
        {
            // Returns null in three cases: the device is not Potsdam22, register 624 is missing or
            // blank after trimming, or the FirmwareVersion constructor throws on the text. Callers
            // must null-check before reading Major.
            if (!IsPotsdam22Inverter())
                return null;

            // The null-conditional Trim keeps a missing string as null. The next check then treats
            // null the same as empty.
            string verStr = Register.GetActualAsString("624")?.Trim();

            if (String.IsNullOrEmpty(verStr))
                return null;

            // Any exception from parsing is swallowed and turned into null. The 825, 840 and 841
            // Visible rules read null as hidden, so a malformed version hides those registers
            // instead of failing the mapping.
            try
            {
                return new FirmwareVersion(verStr);

            }
            catch
            {
                // ignore incorrect value
                return null;
            }
        }
        #endregion

        #region Parameters

        #region Monitoring


        [ParameterMapping("DriveHealthy", ItemProperty.Actual, ItemProperty.User)]
        [MappingRegisterDependency("StatusW", ItemProperty.Value)]
        public double MapParameter_DriveHealthy_Value()
        {
            // The double from the register is cast to UInt64 so that the shift and mask work on an
            // integer. The same cast-and-mask pattern reads other StatusW bits in DeviceRun and
            // FreqInvDeac.
            var statusW = (UInt64)Register.Get("StatusW");
            // Shift binds tighter than &, so this is (statusW >> 3) & 1, and the result is
            // inverted: a set bit 3 means not healthy. Example: StatusW 8 gives 0, while StatusW 0
            // or 7 gives 1.
            return (statusW >> 3 & 1) > 0 ? 0 : 1;
        }

        [ParameterMapping("DriveHealthy", ItemProperty.ReadOnly, ItemProperty.IgnorePropertyDiffs)]
        public double MapParameter_DriveHealthy_ReadOnly()
        {
            // ReadOnly and IgnorePropertyDiffs share this constant 1. The same pairing repeats
            // after most pass-through parameters below.
            return 1;
        }


        /// <summary>
        /// Mapping for parameter CprOpTimeH
        /// Reg. No. 601 (PcdOpTimeH. Power card operation time High)
        /// </summary>
        [ParameterMapping("CprOpTimeH", ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.MinValue, ItemProperty.MaxValue)]
        [MappingRegisterDependency("601", ItemProperty.Value)]
        public double MapParameter_CprOpTimeH()
        {
            // One method serves Default, Actual, User, MinValue and MaxValue. All five therefore
            // report the same register value, and the parameter carries no separate range of its
            // own.
            return Register.Get("601");
        }

        [ParameterMapping("CprOpTimeH", ItemProperty.ReadOnly, ItemProperty.IgnorePropertyDiffs)]
        public double MapParameter_CprOpTimeH_ReadOnly()
        {
            return 1;
        }

        /// <summary>
        /// Mapping for parameter FCOpTimeH
        /// Reg. No. 600 (FcdOpTimeH. = Frequency converter operation time High.)
        /// </summary>
        [ParameterMapping("FCOpTimeH", ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.MinValue, ItemProperty.MaxValue)]
        [MappingRegisterDependency("600", ItemProperty.Value)]
        public double MapParameter_FCOpTimeH()
        {
            // Same single-method pattern as CprOpTimeH, here reading register 600, so its limits
            // also equal its value.
            return Register.Get("600");
        }

        [ParameterMapping("FCOpTimeH", ItemProperty.ReadOnly, ItemProperty.IgnorePropertyDiffs)]
        public double MapParameter_FCOpTimeH_ReadOnly()
        {
            return 1;
        }

        /// <summary>
        /// Mapping for parameter FCPowerUps
        /// REG. No. 603 (PwrUp. = Power up. NB. The counter is updated each time the frequency converter starts.)
        /// </summary>
        [ParameterMapping("FCPowerUps", ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.MinValue, ItemProperty.MaxValue)]
        [MappingRegisterDependency("603", ItemProperty.Value)]
        public double MapParameter_FCPowerUps()
        {
            // Register 603 passes through unchanged for every listed property, like the two
            // operation-time counters above.
            return Register.Get("603");
        }

        [ParameterMapping("FCPowerUps", ItemProperty.ReadOnly, ItemProperty.IgnorePropertyDiffs)]
        public double MapParameter_FCPowerUps_ReadOnly()
        {
            return 1;
        }
        #endregion

        #region Status


        [ParameterMapping("Frequency", ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.MinValue, ItemProperty.MaxValue)]
        [MappingRegisterDependency("518", ItemProperty.Value)]
        public double MapParameter_Frequency()
        {
            // Register 518 feeds Frequency. FCCapacity later divides Frequency by the MaxFreq
            // maximum, so a change here also moves that percentage.
            return Register.Get("518");
        }

        [ParameterMapping("Frequency", ItemProperty.ReadOnly, ItemProperty.IgnorePropertyDiffs)]
        public double MapParameter_Frequency_ReadOnly()
        {
            return 1;
        }

        /// <summary>
        /// Mapping for parameter FCCapacity
        /// Frequency as a percentage of the maximum of MaxFreq, limited to 0..100
        /// </summary>
        [MappingParameterDependency("Frequency", ItemProperty.Value)]
        [MappingParameterDependency("MaxFreq", ItemProperty.MaxValue)]
        [ParameterMapping("FCCapacity", ItemProperty.Actual)]
        public double MapParameter_FCCapacity_Value()
        {
            // The ceiling is MaxFreq's MaxValue property, not its current value. A NaN or zero
            // ceiling returns NaN instead of dividing by zero.
            double MaxFreq = Parameter.GetMaximum("MaxFreq");
            if (double.IsNaN(MaxFreq) || MaxFreq == 0)
                return double.NaN;
            // Example: Frequency 25 against a MaxFreq maximum of 50 gives 50. A NaN Frequency
            // yields NaN, and because every comparison with NaN is false, the clamps below leave
            // it as NaN.
            double value = Parameter.Get("Frequency") / MaxFreq * 100;
            // Clamped to the range 0 to 100. A negative frequency reads 0, and Frequency 60
            // against a maximum of 50 reads 100 instead of 120.
            if (value < 0)
                value = 0;
            if (value > 100)
                value = 100;
            return value;
        }

        // This maps only ReadOnly, without IgnorePropertyDiffs, unlike the neighbouring constant
        // read-only methods. FCCapacity also has no User or Default mapping, only Actual.
        [ParameterMapping("FCCapacity", ItemProperty.ReadOnly)]
        public double MapParameter_FCCapacity_ReadOnly()
        {
            return 1;
        }

        [ParameterMapping("Current", ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.MinValue, ItemProperty.MaxValue)]
        [MappingRegisterDependency("520", ItemProperty.Value)]
        public double MapParameter_Current()
        {
            // Register 520 is copied for all five value-and-range properties, so Current has no
            // range distinct from its reading.
            return Register.Get("520");
        }

        [ParameterMapping("Current", ItemProperty.ReadOnly, ItemProperty.IgnorePropertyDiffs)]
        public double MapParameter_Current_ReadOnly()
        {
            return 1;
        }

        [ParameterMapping("Power", ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.MinValue, ItemProperty.MaxValue)]
        [MappingRegisterDependency("522", ItemProperty.Value)]
        public double MapParameter_Power()
        {
            // Register 522 pass-through with the same shared value-and-range mapping as the other
            // status readings.
            return Register.Get("522");
        }

        [ParameterMapping("Power", ItemProperty.ReadOnly, ItemProperty.IgnorePropertyDiffs)]
        public double MapParameter_Power_ReadOnly()
        {
            return 1;
        }

        [ParameterMapping("MotorVolt", ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.MinValue, ItemProperty.MaxValue)]
        [MappingRegisterDependency("524", ItemProperty.Value)]
        public double MapParameter_MotorVolt()
        {
            // Register 524 pass-through. Like the others, its MinValue and MaxValue equal the
            // current reading.
            return Register.Get("524");
        }

        [ParameterMapping("MotorVolt", ItemProperty.ReadOnly, ItemProperty.IgnorePropertyDiffs)]
        public double MapParameter_MotorVolt_ReadOnly()
        {
            return 1;
        }

        [ParameterMapping("DCLinkVolt", ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.MinValue, ItemProperty.MaxValue)]
        [MappingRegisterDependency("525", ItemProperty.Value)]
        public double MapParameter_DCLinkVolt()
        {
            // Register 525 pass-through, mapped for all five properties by this one method.
            return Register.Get("525");
        }

        [ParameterMapping("DCLinkVolt", ItemProperty.ReadOnly, ItemProperty.IgnorePropertyDiffs)]
        public double MapParameter_DCLinkVolt_ReadOnly()
        {
            return 1;
        }
        [ParameterMapping("IGBTTemp", ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.MinValue, ItemProperty.MaxValue)]
        [MappingRegisterDependency("537", ItemProperty.Value)]
        public double MapParameter_IGBTTemp()
        {
            // Register 537 pass-through. Its ReadOnly flag below is the usual constant.
            return Register.Get("537");
        }

        [ParameterMapping("IGBTTemp", ItemProperty.ReadOnly, ItemProperty.IgnorePropertyDiffs)]
        public double MapParameter_IGBTTemp_ReadOnly()
        {
            return 1;
        }

        [ParameterMapping("AI1FreqRefC", ItemProperty.Actual)]
        [MappingRegisterDependency("542", ItemProperty.Value)]
        public double MapParameter_AI1FreqRefC()
        {
            // Only Actual is mapped, so no default, user value or range comes from register 542.
            return Register.Get("542");
        }
        [ParameterMapping("AI1FreqRefC", ItemProperty.Visible)]
        [MappingHelperMethodDependency("IsPotsdam22Inverter")]
        [MappingHelperMethodDependency("IsUIBoardConnected")]
        public double MapParameter_AI1FreqRefC_Visible()
        {
            // Shown only on a Potsdam22 inverter whose register 830 actual value is nonzero,
            // because IsUIBoardConnected is always true off that variant. The same rule repeats
            // for AI2FreqRefV, X101_3Reset and X101_4Start.
            return BooleanDouble(IsPotsdam22Inverter() && IsUIBoardConnected());
        }

        [ParameterMapping("AI2FreqRefV", ItemProperty.Actual)]
        [MappingRegisterDependency("543", ItemProperty.Value)]
        public double MapParameter_AI2FreqRefV()
        {
            // Actual only, from register 543. No register mapping below writes 543 back.
            return Register.Get("543");
        }
        [ParameterMapping("AI2FreqRefV", ItemProperty.Visible)]
        [MappingHelperMethodDependency("IsPotsdam22Inverter")]
        [MappingHelperMethodDependency("IsUIBoardConnected")]
        public double MapParameter_AI2FreqRefV_Visible()
        {
            return BooleanDouble(IsPotsdam22Inverter() && IsUIBoardConnected());
        }

        #endregion Status

        #region Operation


        
        /// <summary>
        /// Reg 902
        /// </summary>
        [ParameterMapping("X101_3Reset", ItemProperty.Actual)]
        [MappingRegisterDependency("902", ItemProperty.Value)]
        public double MapParameter_X101_3Reset_Value()
        {
            // Actual only, read from register 902. No RegisterMapping in this class writes 902
            // from this parameter, so it reflects the device and is not a control.
            return Register.Get("902");
        }
        
        [ParameterMapping("X101_3Reset", ItemProperty.Visible)]
        [MappingHelperMethodDependency("IsPotsdam22Inverter")]
        [MappingHelperMethodDependency("IsUIBoardConnected")]
        public double MapParameter_X101_3Reset_Visible()
        {
            // Same board-and-variant visibility as AI1FreqRefC: hidden on every non-Potsdam22
            // device and on Potsdam22 when register 830 is 0.
            return BooleanDouble(IsPotsdam22Inverter() && IsUIBoardConnected());
        }
        /// <summary>
        /// Reg 901
        /// </summary>
        
        [ParameterMapping("X101_4Start", ItemProperty.Actual)]
        [MappingRegisterDependency("901", ItemProperty.Value)]
        public double MapParameter_X101_4Start_Value()
        {
            // Actual only, from register 901. Like X101_3Reset, it has no writing counterpart
            // among the register mappings.
            return Register.Get("901");
        }

        [ParameterMapping("X101_4Start", ItemProperty.Visible)]
        [MappingHelperMethodDependency("IsPotsdam22Inverter")]
        [MappingHelperMethodDependency("IsUIBoardConnected")]
        public double MapParameter_X101_4Start_Visible()
        {
            return BooleanDouble(IsPotsdam22Inverter() && IsUIBoardConnected());
        }

        /// <summary>
        /// MinFreq  REG. No. 204 (Fmin. = Minimum frequency)
        /// </summary>
        [ParameterMapping("MinFreq", ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.MinValue, ItemProperty.ReadOnly, ItemProperty.IgnorePropertyDiffs)]
        [MappingRegisterDependency("204", ItemProperty.Value)]
        public double MapParameter_MinFreq()
        {
            // This method also serves ReadOnly and IgnorePropertyDiffs. Those flags therefore take
            // register 204's numeric value rather than a constant, as the attribute lists them
            // together.
            return Register.Get("204");
        }
        
        [MappingParameterDependency("MaxFreq", ItemProperty.User, ItemProperty.Actual)]
        [MappingRegisterDependency("204", ItemProperty.Value)]
        [ParameterMapping("MinFreq", ItemProperty.MaxValue)]
        public double MapParameter_MinFreq_MaxValue()
        {
            // The upper limit combines register 204's value with MaxFreq's user-or-actual value
            // through MostRestrictiveMax. Using GetUserOrActual lets a pending user value of
            // MaxFreq bound MinFreq.
            return MostRestrictiveMax(
                Register.Get("204"),
                Parameter.GetUserOrActual("MaxFreq"));
        }


        /// <summary>
        ///  MaxFreq  REG. No. 205 (Fmax. ; Maximum frequency)
        /// </summary>
        [ParameterMapping("MaxFreq", ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.MaxValue, ItemProperty.ReadOnly, ItemProperty.IgnorePropertyDiffs)]
        [MappingRegisterDependency("205", ItemProperty.Value)]
        public double MapParameter_MaxFreq()
        {
            // Register 205 supplies MaxFreq's value, default, user value, MaxValue and its
            // ReadOnly and IgnorePropertyDiffs flags, all from one reading.
            return Register.Get("205");
        }

        [MappingRegisterDependency("205", ItemProperty.Value)]
        [MappingParameterDependency("MinFreq", ItemProperty.User, ItemProperty.Actual)]
        [ParameterMapping("MaxFreq", ItemProperty.MinValue)]
        public double MapParameter_MaxFreq_MaxValue()
        {
            // Supplies MaxFreq's MinValue, as the ParameterMapping attribute states, from register
            // 205 and MinFreq's user-or-actual value through MostRestrictiveMin. This mirrors the
            // MinFreq upper limit so the two limits follow each other.
            return MostRestrictiveMin(
                Register.Get("205"),
                Parameter.GetUserOrActual("MinFreq"));
        }

        #region CIT - FadeOuts

        [MappingRegisterDependency("229", ItemProperty.Value)]
        [MappingRegisterDependency("230", ItemProperty.Value)]
        [ParameterMapping("FadeOut1Strt", ItemProperty.Default, ItemProperty.Actual)]
        public double MapParameter_14124455_DefaultActualValue()
        {
            // Register 230 acts as the band centre and register 229 as the full band width in
            // percent of it. FadeOut1Strt and FadeOut1End therefore sit half of 229 percent below
            // and above 230. Without both values there is no default.
            if (Register.HasValue("229") && Register.HasValue("230"))
            {
                // The 200d suffix forces floating-point division, and Math.Round returns a whole
                // number. Example: 230 = 40 and 229 = 10 give 40 * (1 - 0.05) = 38.
                return Math.Round(Register.Get("230") * (1 - Register.Get("229") / 200d));
            }
            return double.NaN;
        }

        [MappingRegisterDependency("229", ItemProperty.Value, ItemProperty.User)]
        [MappingRegisterDependency("230", ItemProperty.Value, ItemProperty.User)]
        [ParameterMapping("FadeOut1Strt", ItemProperty.User)]
        [MappingParameterDependency("FadeOut1Strt", ItemProperty.Value)]
        public double MapParameter_14124455_UserValue()
        {
            // A user value is computed only when both registers carry user values, using the same
            // formula as the default. Otherwise the parameter's current value is returned, which
            // the FadeOut1Strt Value dependency on the attribute covers.
            if (Register.HasUserValue("229") && Register.HasUserValue("230"))
            {
                return Math.Round(Register.Get("230") * (1 - Register.Get("229") / 200d));
            }
            return Parameter.Get("FadeOut1Strt");
        }

        [MappingParameterDependency("FadeOut1End", ItemProperty.User, ItemProperty.Actual)]
        [ParameterMapping("FadeOut1Strt", ItemProperty.MinValue)]
        [MappingRegisterDependency("230", ItemProperty.MinValue)]
        [MappingRegisterDependency("229", ItemProperty.MaxValue)]
        public double MapParameter_14124455_MinValue()
        {
            // min2 is the lowest centre shrunk by the widest gap. min3 inverts the End formula:
            // dividing End by (g + 200) / (200 - g) gives End * (200 - g) / (200 + g), the start
            // that pairs with the current End. Example: g = 10 and End = 42 give 42 * 190 / 210 =
            // 38.
            var min2 = Register.GetMinimum("230") * (1 - Register.GetMaximum("229") / 200d);
            var min3 = Parameter.GetUserOrActual("FadeOut1End") / (-1 * (Register.GetMaximum("229") + 200d) / (Register.GetMaximum("229") - 200d));
            // Zero is passed as a third candidate alongside the two derived starts. Math.Ceiling
            // rounds the combined limit up to a whole number, matching the whole-number defaults
            // above.
            return Math.Ceiling(MostRestrictiveMin(0, min2, min3));
        }

        [ParameterMapping("FadeOut1Strt", ItemProperty.MaxValue)]
        [MappingParameterDependency("FadeOut1End", ItemProperty.User, ItemProperty.Actual)]
        [MappingRegisterDependency("205", ItemProperty.MaxValue)]
        public double MapParameter_14124455_MaxValue()
        {
            // The candidates are the current End, user or actual, and register 205's maximum.
            // Register 229 is computed only when End is above Start, so the start must not pass
            // the end.
            var max2 = Parameter.GetUserOrActual("FadeOut1End");
            var max3 = Register.GetMaximum("205");
            // Math.Floor rounds the upper limit down to a whole number, mirroring the Ceiling on
            // the lower limit.
            return Math.Floor(MostRestrictiveMax(max2, max3));
        }

        [ParameterMapping("FadeOut1End", ItemProperty.Default, ItemProperty.Actual)]
        [MappingRegisterDependency("230", ItemProperty.Value)]
        [MappingRegisterDependency("229", ItemProperty.Value)]
        public double MapParameter_53780231_DefaultActualValue()
        {
            // Mirror of the FadeOut1Strt default with the opposite sign. It needs both registers,
            // or returns NaN.
            if (Register.HasValue("229") && Register.HasValue("230"))
            {
                // Example: 230 = 40 and 229 = 10 give 40 * (1 + 0.05) = 42, the upper edge
                // matching the start of 38.
                return Math.Round(Register.Get("230") * (1 + Register.Get("229") / 200d));
            }
            return double.NaN;

        }

        [MappingParameterDependency("FadeOut1End", ItemProperty.User)]
        [MappingRegisterDependency("229", ItemProperty.User)]
        [ParameterMapping("FadeOut1End", ItemProperty.User)]
        [MappingRegisterDependency("230", ItemProperty.User)]
        public double MapParameter_53780231_UserValue()
        {
            // This reads both registers' user values through GetUser, so the result follows
            // pending edits of 229 and 230. Without both, the parameter's own user value is kept.
            if (Register.HasUserValue("229") && Register.HasUserValue("230"))
            {
                return Math.Round(Register.GetUser("230") * (1 + Register.GetUser("229") / 200d));
            }
            return Parameter.GetUser("FadeOut1End");
        }

        [MappingParameterDependency("FadeOut1Strt", ItemProperty.User, ItemProperty.Actual)]
        [MappingRegisterDependency("230", ItemProperty.MinValue)]
        [ParameterMapping("FadeOut1End", ItemProperty.MinValue)]
        [MappingRegisterDependency("229", ItemProperty.MinValue)]
        public double MapParameter_53780231_MinValue()
        {
            // The candidates are the narrowest band's top (smallest centre with smallest gap), the
            // current start, and zero. The start is included because registers 229 and 230 are
            // produced only when End exceeds Start.
            var min2 = Register.GetMinimum("230") * (1 + Register.GetMinimum("229") / 200d);
            var min3 = Parameter.GetUserOrActual("FadeOut1Strt");
            return Math.Ceiling(MostRestrictiveMin(0, min2, min3));
        }

        [ParameterMapping("FadeOut1End", ItemProperty.MaxValue)]
        [MappingRegisterDependency("229", ItemProperty.MaxValue)]
        [MappingRegisterDependency("205", ItemProperty.MaxValue)]
        [MappingParameterDependency("FadeOut1Strt", ItemProperty.User, ItemProperty.Actual)]
        [MappingRegisterDependency("230", ItemProperty.MaxValue)]
        public double MapParameter_53780231_MaxValue()
        {
            var max2 = Register.GetMaximum("230") * (1 + Register.GetMaximum("229") / 200d);
            // max3 is the End that pairs with the current start under the largest gap: Start * (g
            // + 200) / (200 - g). Example: g = 10 and Start = 38 give 38 * 210 / 190 = 42. max2 is
            // the widest band's top, and max4 is the register 205 ceiling.
            var max3 = -1 * ((Register.GetMaximum("229") + 200d) / (Register.GetMaximum("229") - 200d)) * Parameter.GetUserOrActual("FadeOut1Strt");
            var max4 = Register.GetMaximum("205");
            // All three candidates go through MostRestrictiveMax, and Math.Floor rounds down so
            // the limit is whole.
            return Math.Floor(MostRestrictiveMax(max2, max3, max4));
        }

        [ParameterMapping("FadeOut2Strt", ItemProperty.Default, ItemProperty.Actual)]
        [MappingRegisterDependency("231", ItemProperty.Value)]
        [MappingRegisterDependency("230", ItemProperty.Value)]
        [MappingRegisterDependency("229", ItemProperty.Value)]
        public double MapParameter_42231751_DefaultActualValue()
        {
            // The guard tests that registers 229 and 230 have values. The result is then taken
            // from register 231.
            if (Register.HasValue("229") && Register.HasValue("230"))
            {
                // The second start scales register 231 down by the same half-gap as the first
                // band. Example: 231 = 60 and 229 = 10 give 60 * 0.95 = 57.
                return Math.Round(Register.Get("231") * (1 - Register.Get("229") / 200d));
            }
            return double.NaN;
        }

        [MappingParameterDependency("FadeOut2Strt", ItemProperty.Value)]
        [MappingRegisterDependency("231", ItemProperty.Value)]
        [MappingRegisterDependency("229", ItemProperty.Value, ItemProperty.User)]
        [ParameterMapping("FadeOut2Strt", ItemProperty.User)]
        [MappingRegisterDependency("230", ItemProperty.User)]
        public double MapParameter_42231751_UserValue()
        {
            // A user value is computed only when 229 and 230 both carry user values. Otherwise the
            // parameter's current value is returned unchanged.
            if (Register.HasUserValue("229") && Register.HasUserValue("230"))
            {
                return Math.Round(Register.Get("231") * (1 - Register.Get("229") / 200d));
            }
            return Parameter.Get("FadeOut2Strt");
        }

        [ParameterMapping("FadeOut2Strt", ItemProperty.MinValue)]
        [MappingRegisterDependency("231", ItemProperty.MinValue)]
        [MappingRegisterDependency("229", ItemProperty.MaxValue)]
        public double MapParameter_42231751_MinValue()
        {
            // The lowest start is the smallest 231 scaled by the largest gap. Zero is the other
            // candidate, and the result is rounded up.
            double MinFadeOut2Strt = Register.GetMinimum("231") * (1 - Register.GetMaximum("229") / 200d);
            return Math.Ceiling(MostRestrictiveMin(0, MinFadeOut2Strt));
        }

        [ParameterMapping("FadeOut2Strt", ItemProperty.MaxValue)]
        [MappingRegisterDependency("231", ItemProperty.MaxValue)]
        [MappingRegisterDependency("229", ItemProperty.MinValue)]
        [MappingRegisterDependency("205", ItemProperty.MaxValue)]
        public double MapParameter_42231751_MaxValue()
        {
            // The highest start is the largest 231 scaled by the smallest gap. Register 205's
            // maximum is the second candidate, and the result is rounded down.
            double MaxFadeOut2Strt = Register.GetMaximum("231") * (1 - Register.GetMinimum("229") / 200d);
            var MaxFreq = Register.GetMaximum("205");
            return Math.Floor(MostRestrictiveMax(MaxFadeOut2Strt, MaxFreq));
        }

        [ParameterMapping("FadeOut2End", ItemProperty.Default, ItemProperty.Actual)]
        [MappingParameterDependency("FadeOut1Strt", ItemProperty.Value)]
        [MappingParameterDependency("FadeOut2Strt", ItemProperty.Value)]
        [MappingParameterDependency("FadeOut1End", ItemProperty.Value)]
        public double MapParameter_57505838_DefaultActualValue()
        {
            // FadeOut2End is derived only from the three other FadeOut parameters and never from a
            // register. No RegisterMapping writes it, and it is mapped read-only below.
            double FadeOut1Strt = Parameter.Get("FadeOut1Strt");
            double FadeOut1End = Parameter.Get("FadeOut1End");
            double FadeOut2Strt = Parameter.Get("FadeOut2Strt");

            // Any missing input makes the second end undefined.
            if (double.IsNaN(FadeOut1Strt) ||
                double.IsNaN(FadeOut1End) ||
                double.IsNaN(FadeOut2Strt))
            {
                return double.NaN;
            }

            // The first band's edges must be both zero or both nonzero. Example: Strt 0 with End
            // 42 gives NaN, while 0 with 0 passes on.
            if ((FadeOut1Strt == 0) || (FadeOut1End == 0))
            {
                if (!(FadeOut1Strt == 0 && FadeOut1End == 0))
                {
                    return double.NaN;
                }
            }

            // A nonzero second start with a zero first start gives NaN, because the ratio below
            // would have no first band to come from.
            if ((FadeOut2Strt != 0) && (FadeOut1Strt == 0))
            {
                return double.NaN;
            }

            // Returning 0 here also keeps the all-zero case away from the division below, where
            // Strt + End would be 0.
            if (FadeOut2Strt == 0)
            {
                return 0;
            }

            // With r = (End - Strt) / (Strt + End), which is register 229's value divided by 200,
            // the second end is FadeOut2Strt * (1 + r) / (1 - r). Example: 38 and 42 give r =
            // 0.05, so FadeOut2Strt 57 gives 57 * 1.05 / 0.95 = 63.
            return Math.Round(FadeOut2Strt * (1 + ((FadeOut1End - FadeOut1Strt) / (FadeOut1Strt + FadeOut1End))) / (1 - ((FadeOut1End - FadeOut1Strt) / (FadeOut1Strt + FadeOut1End))));
        }

        [MappingParameterDependency("FadeOut2Strt", ItemProperty.User, ItemProperty.Actual, ItemProperty.MinValue, ItemProperty.MaxValue)]
        [MappingParameterDependency("FadeOut1Strt", ItemProperty.User, ItemProperty.Actual, ItemProperty.MinValue, ItemProperty.MaxValue)]
        [ParameterMapping("FadeOut2End", ItemProperty.User)]
        [MappingParameterDependency("FadeOut1End", ItemProperty.User, ItemProperty.Actual, ItemProperty.MinValue, ItemProperty.MaxValue)]
        [MappingParameterDependency("FadeOut2End", ItemProperty.Actual)]
        public double MapParameter_57505838_UserValue()
        {
            // This applies the same rules as the default, but on user-or-actual inputs. It first
            // rejects any input whose user value falls outside that parameter's own limits.
            double FadeOut1Strt = Parameter.GetUserOrActual("FadeOut1Strt");
            double FadeOut1End = Parameter.GetUserOrActual("FadeOut1End");
            double FadeOut2Strt = Parameter.GetUserOrActual("FadeOut2Strt");
            double value;

            if (double.IsNaN(FadeOut1Strt) ||
                double.IsNaN(FadeOut1End) ||
                double.IsNaN(FadeOut2Strt))
            {
                // NaN here means the user value of FadeOut2End cannot be formed from the current
                // inputs.
                return double.NaN;
            }
            
            //validations
            if (Parameter.HasUserValue("FadeOut1Strt"))
            {
                // A NaN limit counts as open, so only a known bound can reject the value. Inputs
                // without a user value skip this check entirely.
                double min = Parameter.GetMinimum("FadeOut1Strt");
                double max = Parameter.GetMaximum("FadeOut1Strt");
                if ((!double.IsNaN(min) && FadeOut1Strt < min) ||
                    (!double.IsNaN(max) && FadeOut1Strt > max))
                {
                    return double.NaN;
                }
            }
            if (Parameter.HasUserValue("FadeOut1End"))
            {
                // Same bounds test for the first end. Example: a user End of 50 against a maximum
                // of 45 gives NaN.
                double min = Parameter.GetMinimum("FadeOut1End");
                double max = Parameter.GetMaximum("FadeOut1End");
                if ((!double.IsNaN(min) && FadeOut1End < min) ||
                    (!double.IsNaN(max) && FadeOut1End > max))
                {
                    return double.NaN;
                }
            }
            if (Parameter.HasUserValue("FadeOut2Strt"))
            {
                // Same bounds test for the second start, using its own limits from the methods
                // above.
                double min = Parameter.GetMinimum("FadeOut2Strt");
                double max = Parameter.GetMaximum("FadeOut2Strt");
                if ((!double.IsNaN(min) && FadeOut2Strt < min) ||
                    (!double.IsNaN(max) && FadeOut2Strt > max))
                {
                    return double.NaN;
                }
            }

            //calculation
            if ((FadeOut1Strt == 0) || (FadeOut1End == 0))
            {
                // These zero-pairing rules match the default path, so the user and default values
                // agree on which inputs are valid.
                if (!(FadeOut1Strt == 0 && FadeOut1End == 0))
                {
                    return double.NaN;
                }
            }

            if ((FadeOut2Strt != 0) && (FadeOut1Strt == 0))
            {
                return double.NaN;
            }

            value = 0;
            if (FadeOut2Strt == 0)
            {
                value = 0;
            }
            else
            {
                // Same ratio formula as the default, so the user value equals the default whenever
                // the inputs equal the actual values.
                value = Math.Round(FadeOut2Strt * (1 + ((FadeOut1End - FadeOut1Strt) / (FadeOut1Strt + FadeOut1End))) / (1 - ((FadeOut1End - FadeOut1Strt) / (FadeOut1Strt + FadeOut1End))));
            }
            // A result equal to the current actual FadeOut2End returns NaN, so no user value is
            // produced when nothing would change. Example: an actual of 63 and a computed 63 gives
            // NaN, while 64 is returned.
            if ((value) == Parameter.GetActual("FadeOut2End"))
            {
                return double.NaN;
            }
            else
            {
                return value;
            }
        }

        [ParameterMapping("FadeOut2End", ItemProperty.ReadOnly, ItemProperty.IgnorePropertyDiffs)]
        public double MapParameter_57505838_ReadOnly()
        {
            // FadeOut2End is always read-only, so its value can change only through the three
            // inputs.
            return 1;
        }
        #endregion CIT - FadeOuts
        /// <summary>
        /// Mapping for parameter MaxSwFreq
        /// Reg.No. 411 Switching frequency.
        /// </summary>
        [ParameterMapping("MaxSwFreq", ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.IgnorePropertyDiffs)]
        [MappingRegisterDependency("411", ItemProperty.Value)]
        public double MapParameter_MaxSwFreq()
        {
            // This method also serves IgnorePropertyDiffs, which therefore carries register 411's
            // value. ReadOnly is mapped separately below.
            return Register.Get("411");
        }

        [ParameterMapping("MaxSwFreq", ItemProperty.ReadOnly)]
        [MappingRegisterDependency("411", ItemProperty.ReadOnly)]
        [MappingHelperMethodDependency("IsPotsdam22Inverter")]
        public double MapParameter_MaxSwFreq_ReadOnly()
        {
            // Read-only on Potsdam22 hardware, or whenever register 411 itself reports read-only.
            return BooleanDouble(IsPotsdam22Inverter() || Register.ReadOnly("411"));
        }

        [ParameterMapping("MaxSwFreq", ItemProperty.Visible)]
        [MappingHelperMethodDependency("IsPotsdam22Inverter")]
        public double MapParameter_MaxSwFreq_Visible()
        {
            // Hidden on Potsdam22 hardware, the same variant on which the ReadOnly rule above
            // forces read-only.
            return BooleanDouble(!IsPotsdam22Inverter());
        }

        #endregion Operation

        #region Versions
        /// <summary>
        /// Mapping for parameter FCSWVerTxt
        /// Reg. No. 624 FC software revision number
        /// </summary>
        [ParameterMapping("FCSWVerTxt", ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.MinValue, ItemProperty.MaxValue)]
        [MappingRegisterDependency("624", ItemProperty.Value)]
        public string MapParameter_35249378_Value()
        {
            // The same register 624 also feeds GetPotsdam22FirmwareVersion, which reads its actual
            // text, trims it and parses it.
            return Register.GetAsString("624");
        }
        
        [ParameterMapping("FCSWVerTxt", ItemProperty.ReadOnly, ItemProperty.IgnorePropertyDiffs)]
        public string MapParameter_35249378_ReadOnly()
        {
            // String-typed mappings return the read-only flag as the text "1", where the numeric
            // ones return 1.
            return "1";
        }
        #endregion Versions

        #region Control
        /// <summary>
        /// Mapping for parameter StatusWord
        /// Register StatusW
        /// </summary>
        [ParameterMapping("StatusWord", ItemProperty.Actual, ItemProperty.User)]
        [MappingRegisterDependency("StatusW", ItemProperty.Value)]
        public double MapParameter_35938393_Value()
        {
            // Raw status word. DriveHealthy, DeviceRun and FreqInvDeac each test a single bit of
            // this same register.
            return Register.Get("StatusW");
        }
        
        [ParameterMapping("StatusWord", ItemProperty.ReadOnly, ItemProperty.IgnorePropertyDiffs)]
        public double MapParameter_35938393_ReadOnly()
        {
            return 1;
        }

        /// <summary>
        /// Mapping for parameter OutputFreq
        /// Register OutFreq
        /// </summary>
        [ParameterMapping("OutputFreq", ItemProperty.Actual, ItemProperty.User)]
        [MappingRegisterDependency("OutFreq", ItemProperty.Value)]
        public double MapParameter_64187972_Value()
        {
            // Register OutFreq is read as-is. It is separate from Frequency, which reads register
            // 518.
            return Register.Get("OutFreq");
        }

        [ParameterMapping("OutputFreq", ItemProperty.ReadOnly, ItemProperty.IgnorePropertyDiffs)]
        public double MapParameter_64187972_ReadOnly()
        {
            return 1;
        }

        [ParameterMapping("ControlWord")]
        [MappingRegisterDependency("ControlW", ItemProperty.Value)]
        public double MapParameter_ControlWord()
        {
            // Paired with the ControlW register mapping below, so the parameter and the register
            // copy each other in both directions.
            return Register.Get("ControlW");
        }

        [ParameterMapping("BusReference", ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.MaxValue, ItemProperty.ReadOnly, ItemProperty.IgnorePropertyDiffs)]
        [MappingRegisterDependency("BusRef", ItemProperty.Value)]
        public double MapParameter_BusReference_Value()
        {
            // One method supplies BusReference's value, default, user value, MaxValue and its
            // ReadOnly and IgnorePropertyDiffs flags, all from register BusRef.
            return Register.Get("BusRef");
        }
        
        [ParameterMapping("BusReference", ItemProperty.MinValue)]
        [MappingRegisterDependency("BusRef", ItemProperty.Value)]
        [MappingRegisterDependency("203", ItemProperty.User, ItemProperty.Actual)]
        public double MapParameter_56037929_MinValue()
        {
            // The floor candidate is -100 when register 203's user-or-actual value is exactly 1,
            // and 0 otherwise. The current BusRef value is the other candidate for
            // MostRestrictiveMin.
            return MostRestrictiveMin(Register.Get("BusRef"), Register.GetUserOrActual("203") == 1 ? -100d : 0);
        }

        #endregion Control

        #region Status - Trips current

        [ParameterMapping("DeviceRun", ItemProperty.Actual, ItemProperty.User)]
        [MappingRegisterDependency("StatusW", ItemProperty.Value)]
        public double MapParameter_15853723_Value()
        {
            var statusW = (UInt64)Register.Get("StatusW");
            // The result is bit 11 itself, not inverted as in DriveHealthy. Example: StatusW 2048
            // gives 1, and 2047 gives 0.
            return (statusW >> 11 & 1);
        }

        [ParameterMapping("DeviceRun", ItemProperty.ReadOnly, ItemProperty.IgnorePropertyDiffs)]
        public double MapParameter_15853723_ReadOnly()
        {
            return 1;
        }

        #region Trip No n
        [ParameterMapping("Trip01Df")]
        [MappingRegisterDependency("615_1", ItemProperty.Value)]
        public double MapParameter_Trip01Df()
        {
            // Trip01Df to Trip10Df read registers 615_1 to 615_10, entry for entry. Keep the
            // two-digit parameter number matching the register suffix when adding entries.
            return Register.Get("615_1");
        }
        [ParameterMapping("Trip02Df")]
        [MappingRegisterDependency("615_2", ItemProperty.Value)]
        public double MapParameter_Trip02Df()
        {
            return Register.Get("615_2");
        }
        [ParameterMapping("Trip03Df")]
        [MappingRegisterDependency("615_3", ItemProperty.Value)]
        public double MapParameter_Trip03Df()
        {
            return Register.Get("615_3");
        }
        [ParameterMapping("Trip04Df")]
        [MappingRegisterDependency("615_4", ItemProperty.Value)]
        public double MapParameter_Trip04Df()
        {
            return Register.Get("615_4");
        }
        [ParameterMapping("Trip05Df")]
        [MappingRegisterDependency("615_5", ItemProperty.Value)]
        public double MapParameter_Trip05Df()
        {
            return Register.Get("615_5");
        }
        [ParameterMapping("Trip06Df")]
        [MappingRegisterDependency("615_6", ItemProperty.Value)]
        public double MapParameter_Trip06Df()
        {
            return Register.Get("615_6");
        }
        [ParameterMapping("Trip07Df")]
        [MappingRegisterDependency("615_7", ItemProperty.Value)]
        public double MapParameter_Trip07Df()
        {
            return Register.Get("615_7");
        }
        [ParameterMapping("Trip08Df")]
        [MappingRegisterDependency("615_8", ItemProperty.Value)]
        public double MapParameter_Trip08Df()
        {
            return Register.Get("615_8");
        }
        [ParameterMapping("Trip09Df")]
        [MappingRegisterDependency("615_9", ItemProperty.Value)]
        public double MapParameter_Trip09Df()
        {
            return Register.Get("615_9");
        }

        [ParameterMapping("Trip10Df")]
        [MappingRegisterDependency("615_10", ItemProperty.Value)]
        public double MapParameter_Trip10Df()
        {
            return Register.Get("615_10");
        }
        #endregion Trip No n
        #region Trip Time n
        [ParameterMapping("Trip1DfTimeH")]
        [MappingRegisterDependency("616_1", ItemProperty.Value)]
        public double MapParameter_Trip1DfTimeH()
        {
            // Trip1DfTimeH to Trip10DfTimeH read registers 616_1 to 616_10. Unlike the block
            // above, these parameter names carry no leading zero.
            return Register.Get("616_1");
        }

        [ParameterMapping("Trip2DfTimeH")]
        [MappingRegisterDependency("616_2", ItemProperty.Value)]
        public double MapParameter_Trip2DfTimeH()
        {
            return Register.Get("616_2");
        }

        [ParameterMapping("Trip3DfTimeH")]
        [MappingRegisterDependency("616_3", ItemProperty.Value)]
        public double MapParameter_Trip3DfTimeH()
        {
            return Register.Get("616_3");
        }

        [ParameterMapping("Trip4DfTimeH")]
        [MappingRegisterDependency("616_4", ItemProperty.Value)]
        public double MapParameter_Trip4DfTimeH()
        {
            return Register.Get("616_4");
        }

        [ParameterMapping("Trip5DfTimeH")]
        [MappingRegisterDependency("616_5", ItemProperty.Value)]
        public double MapParameter_Trip5DfTimeH()
        {
            return Register.Get("616_5");
        }

        [ParameterMapping("Trip6DfTimeH")]
        [MappingRegisterDependency("616_6", ItemProperty.Value)]
        public double MapParameter_Trip6DfTimeH()
        {
            return Register.Get("616_6");
        }

        [ParameterMapping("Trip7DfTimeH")]
        [MappingRegisterDependency("616_7", ItemProperty.Value)]
        public double MapParameter_Trip7DfTimeH()
        {
            return Register.Get("616_7");
        }

        [ParameterMapping("Trip8DfTimeH")]
        [MappingRegisterDependency("616_8", ItemProperty.Value)]
        public double MapParameter_Trip8DfTimeH()
        {
            return Register.Get("616_8");
        }
        [ParameterMapping("Trip9DfTimeH")]
        [MappingRegisterDependency("616_9", ItemProperty.Value)]
        public double MapParameter_Trip9DfTimeH()
        {
            return Register.Get("616_9");
        }

        [ParameterMapping("Trip10DfTimeH")]
        [MappingRegisterDependency("616_10", ItemProperty.Value)]
        public double MapParameter_Trip10DfTimeH()
        {
            return Register.Get("616_10");
        }
        #endregion Trip Time n
        #region Trip Value n
        [ParameterMapping("Trip1DfVal")]
        [MappingRegisterDependency("617_1", ItemProperty.Value)]
        public double MapParameter_Trip1DfVal()
        {
            // Trip1DfVal to Trip10DfVal read registers 617_1 to 617_10, following the same
            // numbering as the time block.
            return Register.Get("617_1");
        }

        [ParameterMapping("Trip2DfVal")]
        [MappingRegisterDependency("617_2", ItemProperty.Value)]
        public double MapParameter_Trip2DfVal()
        {
            return Register.Get("617_2");
        }

        [ParameterMapping("Trip3DfVal")]
        [MappingRegisterDependency("617_3", ItemProperty.Value)]
        public double MapParameter_Trip3DfVal()
        {
            return Register.Get("617_3");
        }

        [ParameterMapping("Trip4DfVal")]
        [MappingRegisterDependency("617_4", ItemProperty.Value)]
        public double MapParameter_Trip4DfVal()
        {
            return Register.Get("617_4");
        }

        [ParameterMapping("Trip5DfVal")]
        [MappingRegisterDependency("617_5", ItemProperty.Value)]
        public double MapParameter_Trip5DfVal()
        {
            return Register.Get("617_5");
        }

        [ParameterMapping("Trip6DfVal")]
        [MappingRegisterDependency("617_6", ItemProperty.Value)]
        public double MapParameter_Trip6DfVal()
        {
            return Register.Get("617_6");
        }

        [ParameterMapping("Trip7DfVal")]
        [MappingRegisterDependency("617_7", ItemProperty.Value)]
        public double MapParameter_Trip7DfVal()
        {
            return Register.Get("617_7");
        }

        [ParameterMapping("Trip8DfVal")]
        [MappingRegisterDependency("617_8", ItemProperty.Value)]
        public double MapParameter_Trip8DfVal()
        {
            return Register.Get("617_8");
        }
        [ParameterMapping("Trip9DfVal")]
        [MappingRegisterDependency("617_9", ItemProperty.Value)]
        public double MapParameter_Trip9DfVal()
        {
            return Register.Get("617_9");
        }

        [ParameterMapping("Trip10DfVal")]
        [MappingRegisterDependency("617_10", ItemProperty.Value)]
        public double MapParameter_Trip10DfVal()
        {
            return Register.Get("617_10");
        }
        #endregion Trip Value n
        #endregion Status - Trips current

        #region Trip functions
        [ParameterMapping("X101-9Func")]
        [MappingRegisterDependency("340", ItemProperty.Value)]
        public double MapParameter_X101_9Func()
        {
            // Register 340 pass-through. It is written back by MapRegister_340_X01_9Func, so this
            // parameter can be edited.
            return Register.Get("340");
        }

        [ParameterMapping("X101-9Func", ItemProperty.Visible)]
        [MappingHelperMethodDependency("IsOriginalDorreviaInverter")]
        [MappingHelperMethodDependency("IsUIBoardConnected")]
        public double MapParameter_27375066_visible()
        {
            // Hidden only when register 632 is inactive and IsUIBoardConnected is false. That
            // happens only on Potsdam22 hardware whose register 830 actual value is 0.
            return BooleanDouble(IsOriginalDorreviaInverter() || IsUIBoardConnected());
        }

        [ParameterMapping("NumOvertemp")]
        [MappingRegisterDependency("604", ItemProperty.Value)]
        public double MapParameter_NumOvertemp()
        {
            // Register 604 counter, copied unchanged with no visibility or read-only rule.
            return Register.Get("604");
        }

        [ParameterMapping("NumOvervolt")]
        [MappingRegisterDependency("605", ItemProperty.Value)]
        public double MapParameter_NumOvervolt()
        {
            // Register 605 counter, copied unchanged like the one above.
            return Register.Get("605");
        }
        #endregion
        #region Digital input twist jumpers
        /// <summary>
        /// Reg 336: X101_1TYPE
        /// </summary>
        [ParameterMapping("X101-1Type")]
        [MappingRegisterDependency("336", ItemProperty.Value)]
        public double MapParameter_X101_1Type()
        {
            // Register 336 pass-through. MapRegister_336_X101_1Type writes the parameter back into
            // the same register.
            return Register.Get("336");
        }

        [ParameterMapping("X101-1Type", ItemProperty.Visible)]
        [MappingHelperMethodDependency("IsUIBoardConnected")]
        public double MapParameter_18349316_visible()
        {
            // IsUIBoardConnected is true on every non-Potsdam22 device, so only a Potsdam22 with
            // register 830 at 0 hides this.
            return BooleanDouble(IsUIBoardConnected());
        }

        #endregion

        #region Versions
        /// <summary>
        /// Forces reg 002 to be re-written when its value is 0
        /// </summary>
        /// <returns>1 when 002 == 0, otherwise 0</returns>
        [ParameterMapping("002", ItemProperty.IgnorePropertyDiffs)]
        [MappingRegisterDependency("002", ItemProperty.User, ItemProperty.Actual)]
        public double MapParameter_002_IgnorePropertyDiffs()
        {
            // Subtracting 0 with a 0.001 tolerance makes this a near-zero test on the user value,
            // or the actual value when no user value exists. Example: 0.0005 yields 1, and 1
            // yields 0.
            return Math.Abs(Register.GetUserOrActual("002") - 0) < 0.001 ? 1 : 0;
        }

        /// <summary>
        /// Mapping for parameter FreqInvDeac, following the stop reg. 002
        /// </summary>
        /// <returns>
        /// 1 when 002 == 0 on an original inverter whose status word bit 9 is clear,
        /// otherwise 0
        /// </returns>
        [MappingHelperMethodDependency("IsOriginalDorreviaInverter")]
        [MappingRegisterDependency("002", ItemProperty.Actual)]
        [MappingRegisterDependency("StatusW", ItemProperty.Value)]
        [ParameterMapping("FreqInvDeac")]
        public double MapParameter_nn_Value()
        {
            // Only the Actual property gets a computed value, and every other property requested
            // of FreqInvDeac returns 0. Example: StatusW 0 with register 002 actual 0 gives 1,
            // while StatusW 512 (bit 9 set) gives 0.
            if (Property.Current == ItemProperty.Actual && IsOriginalDorreviaInverter() && ((UInt64)Register.Get("StatusW") >> 9 & 1) == 0)
                return Math.Abs(Register.GetActual("002") - 0) < 0.001 ? 1 : 0; 

            return 0;
        }

        [ParameterMapping("Potsdam22PCBSerial", ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.MinValue, ItemProperty.MaxValue)]
        [MappingRegisterDependency("800", ItemProperty.Value)]
        [MappingRegisterDependency("801", ItemProperty.Value)]
        public string MapParameter_Potsdam22PCBSerial_Value()
        {
            string word0 = Register.GetAsString("800");
            string word1 = Register.GetAsString("801");
            // If either half is missing, the result is null rather than a partial serial.
            if (word0 == null || word1 == null)
                return null;
            word0 = word0.Trim();
            word1 = word1.Trim();
            // If either trimmed half contains its fixed marker text, both halves are blanked. The
            // result is then an empty string, not null, which the Visible rule treats as hidden.
            if (word0.Contains("ABCDEFGHIJKLMNOP") || word1.Contains("QRSTUVW"))
            {
                word0 = string.Empty;
                word1 = string.Empty;
            }
            // The halves are joined with no separator, so the serial is the two trimmed words side
            // by side.
            return word0 + word1;
        }

        [ParameterMapping("Potsdam22PCBSerial", ItemProperty.ReadOnly, ItemProperty.IgnorePropertyDiffs)]
        public string MapParameter_Potsdam22PCBSerial_ReadOnly()
        {
            return BooleanString(true);
        }

        [ParameterMapping("Potsdam22PCBSerial", ItemProperty.Visible)]
        [MappingRegisterDependency("800", ItemProperty.Active)]
        [MappingRegisterDependency("801", ItemProperty.Active)]
        [MappingParameterDependency("Potsdam22PCBSerial", ItemProperty.Actual)]
        public string MapParameter_Potsdam22PCBSerial_Visible()
        {
            // The single | evaluates both Active checks. The rule reads this parameter's own
            // mapped actual value, so a null or marker-blanked serial hides it even when a
            // register is active.
            bool active = Register.Active("800") | Register.Active("801");
            string pcbSerial = Parameter.GetActualAsString("Potsdam22PCBSerial") ?? string.Empty;
            return BooleanString(active && !string.IsNullOrEmpty(pcbSerial));
        }


        [ParameterMapping("Potsdam22PCBPartNumber", ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.MinValue, ItemProperty.MaxValue)]
        [MappingRegisterDependency("802", ItemProperty.Value)]
        public string MapParameter_Potsdam22PCBPartNumber_Value()
        {
            // Null becomes empty first, so Contains cannot throw. Any text containing the marker
            // string is replaced with empty.
            var partNumber = Register.GetAsString("802") ?? string.Empty;
            if (partNumber.Contains("ABCDEFGHIJ"))
                partNumber = string.Empty;
            return partNumber;
        }

        [ParameterMapping("Potsdam22PCBPartNumber", ItemProperty.ReadOnly, ItemProperty.IgnorePropertyDiffs)]
        public string MapParameter_Potsdam22PCBPartNumber_ReadOnly()
        {
            return BooleanString(true);
        }

        [ParameterMapping("Potsdam22PCBPartNumber", ItemProperty.Visible)]
        [MappingRegisterDependency("802", ItemProperty.Active)]
        [MappingParameterDependency("802", ItemProperty.Actual)]
        public string MapParameter_Potsdam22PCBPartNumber_Visible()
        {
            // Visibility reads parameter 802's actual value, which MapParameter_Potsdam22_802
            // blanks the same way. An active register whose text is blank, whitespace or contains
            // the marker therefore stays hidden.
            var visible = Register.Active("802");
            if (visible && String.IsNullOrWhiteSpace(Parameter.GetActualAsString("802")))
            {
                visible = false;
            }
            return BooleanString(visible);
        }

        [ParameterMapping("Potsdam22BuildPartNumber", ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.MinValue, ItemProperty.MaxValue)]
        [MappingRegisterDependency("804", ItemProperty.Value)]
        public string MapParameter_Potsdam22BuildPartNumber_Value()
        {
            // Same null-to-empty and marker blanking as part number 802, applied to register 804.
            var partNumber = Register.GetAsString("804") ?? string.Empty;
            if (partNumber.Contains("ABCDEFGHIJ"))
                partNumber = string.Empty;
            return partNumber;
        }

        [ParameterMapping("Potsdam22BuildPartNumber", ItemProperty.ReadOnly, ItemProperty.IgnorePropertyDiffs)]
        public string MapParameter_Potsdam22BuildPartNumber_ReadOnly()
        {
            return BooleanString(true);
        }

        [ParameterMapping("Potsdam22BuildPartNumber", ItemProperty.Visible)]
        [MappingRegisterDependency("804", ItemProperty.Active)]
        [MappingParameterDependency("804", ItemProperty.Actual)]
        public string MapParameter_Potsdam22BuildPartNumber_Visible()
        {
            // Same rule as 802: the register must be active and parameter 804's actual text must
            // be non-blank.
            var visible = Register.Active("804");
            if (visible && String.IsNullOrWhiteSpace(Parameter.GetActualAsString("804")))
            {
                visible = false;
            }
            return BooleanString(visible);
        }

        [ParameterMapping("Potsdam22TORDALIOPartNumber", ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.MinValue, ItemProperty.MaxValue)]
        [MappingRegisterDependency("806", ItemProperty.Value)]
        public string MapParameter_Potsdam22TORDALIOPartNumber_Value()
        {
            // Same blanking pattern for register 806, with its own, shorter marker string.
            var partNumber = Register.GetAsString("806") ?? string.Empty;
            if (partNumber.Contains("ABCDEFGH"))
                partNumber = string.Empty;
            return partNumber;
        }

        [ParameterMapping("Potsdam22TORDALIOPartNumber", ItemProperty.ReadOnly, ItemProperty.IgnorePropertyDiffs)]
        public string MapParameter_Potsdam22TORDALIOPartNumber_ReadOnly()
        {
            return BooleanString(true);
        }

        [ParameterMapping("Potsdam22TORDALIOPartNumber", ItemProperty.Visible)]
        [MappingRegisterDependency("806", ItemProperty.Active)]
        [MappingParameterDependency("806", ItemProperty.Actual)]
        public string MapParameter_Potsdam22TORDALIOPartNumber_Visible()
        {
            // Same active-and-non-blank rule, reading parameter 806's actual text.
            var visible = Register.Active("806");
            if (visible && String.IsNullOrWhiteSpace(Parameter.GetActualAsString("806")))
            {
                visible = false;
            }
            return BooleanString(visible);
        }

        [ParameterMapping("Potsdam22PCBATemperature", ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.MinValue, ItemProperty.MaxValue)]
        [MappingRegisterDependency("820", ItemProperty.Value)]
        public double MapParameter_Potsdam22PCBATemperature_Value()
        {
            // Register 820 is copied for all five value-and-range properties. It is shown only
            // while the register is active.
            return Register.Get("820");
        }
        [ParameterMapping("Potsdam22PCBATemperature", ItemProperty.ReadOnly, ItemProperty.IgnorePropertyDiffs)]
        public double MapParameter_Potsdam22PCBATemperature_PropDiffs()
        {
            return BooleanDouble(true);
        }
        [ParameterMapping("Potsdam22PCBATemperature", ItemProperty.Visible)]
        [MappingRegisterDependency("820", ItemProperty.Active)]
        public double MapParameter_Potsdam22PCBATemperature_Visible()
        {
            return BooleanDouble(Register.Active("820"));
        }

        [ParameterMapping("800")]
        [MappingRegisterDependency("800", ItemProperty.Value)]
        public string MapParameter_Potsdam22_800()
        {
            // Parameter 800 gets the untrimmed register text, unlike the serial, which trims both
            // halves before checking the marker.
            var stringVal = Register.GetAsString("800") ?? string.Empty;
            if (stringVal.Contains("ABCDEFGHIJKLMNOP"))
                stringVal = string.Empty;
            return stringVal;
        }
        [ParameterMapping("800", ItemProperty.Visible)]
        [MappingRegisterDependency("800", ItemProperty.Active)]
        public string MapParameter_800_Visible()
        {
            return BooleanString(Register.Active("800"));
        }

        [ParameterMapping("801")]
        [MappingRegisterDependency("801", ItemProperty.Value)]
        public string MapParameter_Potsdam22_801()
        {
            // Register 801 is blanked when it contains its marker. This is the same test that
            // blanks the serial's second half.
            var stringVal = Register.GetAsString("801") ?? string.Empty;
            if (stringVal.Contains("QRSTUVW"))
                stringVal = string.Empty;
            return stringVal;
        }
        [ParameterMapping("801", ItemProperty.Visible)]
        [MappingRegisterDependency("801", ItemProperty.Active)]
        public string MapParameter_801_Visible()
        {
            return BooleanString(Register.Active("801"));
        }

        [ParameterMapping("802")]
        [MappingRegisterDependency("802", ItemProperty.Value)]
        public string MapParameter_Potsdam22_802()
        {
            // Parameter 802 is the value that both 802 Visible rules read back through
            // GetActualAsString.
            var partNumber = Register.GetAsString("802") ?? string.Empty;
            if (partNumber.Contains("ABCDEFGHIJ"))
                partNumber = string.Empty;
            return partNumber;
        }
        [ParameterMapping("802", ItemProperty.Visible)]
        [MappingRegisterDependency("802", ItemProperty.Active)]
        [MappingParameterDependency("802", ItemProperty.Actual)]
        public string MapParameter_802_Visible()
        {
            var visible = Register.Active("802");
            if (visible && String.IsNullOrWhiteSpace(Parameter.GetActualAsString("802")))
            {
                visible = false;
            }
            return BooleanString(visible);
        }

        [ParameterMapping("804")]
        [MappingRegisterDependency("804", ItemProperty.Value)]
        public string MapParameter_Potsdam22_804()
        {
            // Parameter 804 is blanked in the same way, and its Visible rules read it back.
            var partNumber = Register.GetAsString("804") ?? string.Empty;
            if (partNumber.Contains("ABCDEFGHIJ"))
                partNumber = string.Empty;
            return partNumber;
        }
        [ParameterMapping("804", ItemProperty.Visible)]
        [MappingRegisterDependency("804", ItemProperty.Active)]
        [MappingParameterDependency("804", ItemProperty.Actual)]
        public string MapParameter_804_Visible()
        {
            var visible = Register.Active("804");
            if (visible && String.IsNullOrWhiteSpace(Parameter.GetActualAsString("804")))
            {
                visible = false;
            }
            return BooleanString(visible);
        }

        [ParameterMapping("806")]
        [MappingRegisterDependency("806", ItemProperty.Value)]
        public string MapParameter_Potsdam22_806()
        {
            // Parameter 806 value, read back by its Visible rules after blanking.
            var partNumber = Register.GetAsString("806") ?? string.Empty;
            if (partNumber.Contains("ABCDEFGH"))
                partNumber = string.Empty;
            return partNumber;
        }
        [ParameterMapping("806", ItemProperty.Visible)]
        [MappingRegisterDependency("806", ItemProperty.Active)]
        [MappingParameterDependency("806", ItemProperty.Actual)]
        public string MapParameter_806_Visible()
        {
            var visible = Register.Active("806");
            if (visible && String.IsNullOrWhiteSpace(Parameter.GetActualAsString("806")))
            {
                visible = false;
            }
            return BooleanString(visible);
        }

        [ParameterMapping("810", ItemProperty.IgnorePropertyDiffs)]
        public double MapParameter_810_PropDiffs()
        {
            // Register 810 has only IgnorePropertyDiffs and Visible mappings here, so its value
            // comes from elsewhere.
            return BooleanDouble(true);
        }
        [ParameterMapping("810", ItemProperty.Visible)]
        [MappingRegisterDependency("810", ItemProperty.Active)]
        public double MapParameter_810_Visible()
        {
            return BooleanDouble(Register.Active("810"));
        }

        [ParameterMapping("811", ItemProperty.IgnorePropertyDiffs)]
        public double MapParameter_811_PropDiffs()
        {
            // Same two-mapping pattern as 810, applied to register 811.
            return BooleanDouble(true);
        }
        [ParameterMapping("811", ItemProperty.Visible)]
        [MappingRegisterDependency("811", ItemProperty.Active)]
        public double MapParameter_811_Visible()
        {
            return BooleanDouble(Register.Active("811"));
        }

        [ParameterMapping("820", ItemProperty.Visible)]
        [MappingRegisterDependency("820", ItemProperty.Active)]
        public double MapParameter_820_Visible()
        {
            // Visible while register 820 is active, matching the Potsdam22PCBATemperature rule
            // that reads the same register.
            return BooleanDouble(Register.Active("820"));
        }
        [ParameterMapping("821", ItemProperty.Visible)]
        [MappingRegisterDependency("821", ItemProperty.Active)]
        public double MapParameter_821_Visible()
        {
            return BooleanDouble(Register.Active("821"));
        }
        [ParameterMapping("825", ItemProperty.Visible)]
        [MappingRegisterDependency("825", ItemProperty.Active)]
        [MappingHelperMethodDependency("GetPotsdam22FirmwareVersion")]
        public double MapParameter_825_Visible()
        {
            // Shown only when the firmware helper returns a version with Major of at least 1 and
            // register 825 is active. A non-Potsdam22 device or an unparsable version gives null,
            // so the result is 0. The conditional operator binds more loosely than &&, so the
            // whole conjunction picks 1 or 0.
            var version = GetPotsdam22FirmwareVersion();
            return version != null && version.Major >= 1 &&
                    Register.Active("825") ? 1 : 0;
        }
        [ParameterMapping("830", ItemProperty.Visible)]
        [MappingRegisterDependency("830", ItemProperty.Active)]
        public double MapParameter_830_Visible()
        {
            // Register 830 is also the board flag tested by IsUIBoardConnected and exposed as
            // UIBoardMnt.
            return BooleanDouble(Register.Active("830"));
        }
        [ParameterMapping("840", ItemProperty.Visible)]
        [MappingRegisterDependency("840", ItemProperty.Active)]
        [MappingHelperMethodDependency("GetPotsdam22FirmwareVersion")]
        public double MapParameter_840_Visible()
        {
            // Same firmware gate as register 825, checking register 840's activity.
            var version = GetPotsdam22FirmwareVersion();
            return version != null && version.Major >= 1 &&
                Register.Active("840") ? 1 : 0;
        }
        [ParameterMapping("841", ItemProperty.Visible)]
        [MappingRegisterDependency("841", ItemProperty.Active)]
        [MappingHelperMethodDependency("GetPotsdam22FirmwareVersion")]
        public double MapParameter_841_Visible()
        {
            // Same firmware gate, checking register 841's activity.
            var version = GetPotsdam22FirmwareVersion();
            return version != null && version.Major >= 1 &&
                Register.Active("841") ? 1 : 0;
        }


        /// <summary>
        /// Potsdam 2.2 important regs
        /// </summary>
        [ParameterMapping("900", ItemProperty.IgnorePropertyDiffs)]
        public double MapParameter_900_PropDiffs()
        {
            // Registers 900 to 920 share this pair: a constant IgnorePropertyDiffs, and visibility
            // that requires both an active register and IsUIBoardConnected.
            return BooleanDouble(true);
        }
        [ParameterMapping("900", ItemProperty.Visible)]
        [MappingRegisterDependency("900", ItemProperty.Active)]
        [MappingHelperMethodDependency("IsUIBoardConnected")]
        public double MapParameter_900_Visible()
        {
            // Visible when active and, on Potsdam22 hardware, when register 830's actual value is
            // nonzero. Other variants need only the active register.
            return BooleanDouble(Register.Active("900") && IsUIBoardConnected());
        }

        [ParameterMapping("901", ItemProperty.IgnorePropertyDiffs)]
        public double MapParameter_901_PropDiffs()
        {
            return BooleanDouble(true);
        }
        [ParameterMapping("901", ItemProperty.Visible)]
        [MappingRegisterDependency("901", ItemProperty.Active)]
        [MappingHelperMethodDependency("IsUIBoardConnected")]
        public double MapParameter_901_Visible()
        {
            // Register 901 is also the source of X101_4Start, which is hidden off Potsdam22 even
            // when this register is shown.
            return BooleanDouble(Register.Active("901") && IsUIBoardConnected());
        }
        [ParameterMapping("902", ItemProperty.IgnorePropertyDiffs)]
        public double MapParameter_902_PropDiffs()
        {
            return BooleanDouble(true);
        }
        [ParameterMapping("902", ItemProperty.Visible)]
        [MappingRegisterDependency("902", ItemProperty.Active)]
        [MappingHelperMethodDependency("IsUIBoardConnected")]
        public double MapParameter_902_Visible()
        {
            // Register 902 is also the source of X101_3Reset, whose visibility additionally
            // requires Potsdam22 hardware.
            return BooleanDouble(Register.Active("902") && IsUIBoardConnected());
        }
        [ParameterMapping("910", ItemProperty.IgnorePropertyDiffs)]
        public double MapParameter_910_PropDiffs()
        {
            return BooleanDouble(true);
        }
        [ParameterMapping("910", ItemProperty.Visible)]
        [MappingRegisterDependency("910", ItemProperty.Active)]
        [MappingHelperMethodDependency("IsUIBoardConnected")]
        public double MapParameter_910_Visible()
        {
            // Same active-and-board rule as 900.
            return BooleanDouble(Register.Active("910") && IsUIBoardConnected());
        }
        [ParameterMapping("911", ItemProperty.IgnorePropertyDiffs)]
        public double MapParameter_911_PropDiffs()
        {
            return BooleanDouble(true);
        }
        [ParameterMapping("911", ItemProperty.Visible)]
        [MappingRegisterDependency("911", ItemProperty.Active)]
        [MappingHelperMethodDependency("IsUIBoardConnected")]
        public double MapParameter_911_Visible()
        {
            // Same active-and-board rule as 900.
            return BooleanDouble(Register.Active("911") && IsUIBoardConnected());
        }
        [ParameterMapping("912", ItemProperty.IgnorePropertyDiffs)]
        public double MapParameter_912_PropDiffs()
        {
            return BooleanDouble(true);
        }
        [ParameterMapping("912", ItemProperty.Visible)]
        [MappingRegisterDependency("912", ItemProperty.Active)]
        [MappingHelperMethodDependency("IsUIBoardConnected")]
        public double MapParameter_912_Visible()
        {
            // Same active-and-board rule as 900.
            return BooleanDouble(Register.Active("912") && IsUIBoardConnected());
        }
        [ParameterMapping("920", ItemProperty.IgnorePropertyDiffs)]
        public double MapParameter_920_PropDiffs()
        {
            return BooleanDouble(true);
        }
        [ParameterMapping("920", ItemProperty.Visible)]
        [MappingRegisterDependency("920", ItemProperty.Active)]
        [MappingHelperMethodDependency("IsUIBoardConnected")]
        public double MapParameter_920_Visible()
        {
            // Same active-and-board rule as 900.
            return BooleanDouble(Register.Active("920") && IsUIBoardConnected());
        }

        [ParameterMapping("UIBoardMnt", ItemProperty.Actual)]
        [MappingRegisterDependency("830", ItemProperty.Value)]
        public double MapParameter_UIBoardMnt_Value()
        {
            // Exposes register 830, the same value IsUIBoardConnected compares with 0. Only Actual
            // is mapped.
            return Register.Get("830");
        }
        [ParameterMapping("UIBoardMnt", ItemProperty.Visible)]
        [MappingRegisterDependency("830", ItemProperty.Active)]
        public double MapParameter_UIBoardMnt_Visible()
        {
            return BooleanDouble(Register.Active("830"));
        }
        #endregion Versions

        #endregion Parameters


        #region RegisterMapping


        [RegisterMapping("204")]
        [MappingParameterDependency("MinFreq", ItemProperty.Value)]
        public double MapRegister_204_MinFreq()
        {
            // Writes MinFreq back unchanged into register 204. This is the inverse of
            // MapParameter_MinFreq.
            return Parameter.Get("MinFreq");
        }

        [RegisterMapping("205")]
        [MappingParameterDependency("MaxFreq", ItemProperty.Value)]
        public double MapRegister_205_MaxFreq()
        {
            // Writes MaxFreq back unchanged into register 205.
            return Parameter.Get("MaxFreq");
        }

        /// <summary>
        /// Reg. No. 229 (FGap20. = Frequency gap), derived from FadeOut1Strt and FadeOut1End
        /// </summary>
        [RegisterMapping("229")]
        [MappingParameterDependency("FadeOut1Strt", ItemProperty.Value)]
        [MappingParameterDependency("FadeOut1End", ItemProperty.Value)]
        public double MapRegister_229_FadeOut()
        {
            // Only a strictly positive, increasing pair yields a gap: 200 * (End - Start) / (End +
            // Start), rounded. Example: 38 and 42 give 200 * 4 / 80 = 10, which maps back to the
            // same edges. Both zero gives 0, and anything else, such as End not above Start, gives
            // NaN.
            double value1 = Parameter.Get("FadeOut1Strt");
            double value2 = Parameter.Get("FadeOut1End");
            if (value1 > 0 && value2 > 0 && value2 > value1)
            {
                return Math.Round(200 * ((value2 - value1) / (value2 + value1)));
            }
            else if ((value1 == 0) && (value2 == 0))
            {
                return 0;
            }
            return double.NaN; 
        }

        /// <summary>
        /// Reg. No. 230 (FDet20. = Frequency detector), midpoint of FadeOut1Strt and FadeOut1End
        /// </summary>
        [RegisterMapping("230")]
        [MappingParameterDependency("FadeOut1Strt", ItemProperty.Value)]
        [MappingParameterDependency("FadeOut1End", ItemProperty.Value)]
        public double MapRegister_203_FadeOut()
        {
            double value1 = Parameter.Get("FadeOut1Strt");
            double value2 = Parameter.Get("FadeOut1End");
            // Accepts the same inputs as register 229. && binds tighter than ||, and the both-zero
            // test uses the non-short-circuit & with the same effect. The midpoint is rounded to
            // one decimal: 38 and 42 give 40.0, and 38 and 43 give 40.5.
            if (value1 > 0 && value2 > 0 && value2 > value1 || ((value1 == 0) & (value2 == 0)))
            {
                return Math.Round((value1 + value2) / 2.0, 1);
            }
            return double.NaN;
        }

        [RegisterMapping("231")]
        [MappingParameterDependency("FadeOut1Strt", ItemProperty.Value)]
        [MappingParameterDependency("FadeOut1End", ItemProperty.Value)]
        [MappingParameterDependency("FadeOut2Strt", ItemProperty.Value)]
        public double MapRegister_231_FadeOut()
        {
            double rampe20 = Parameter.Get("FadeOut1Strt");
            double rampe50 = Parameter.Get("FadeOut1End");
            double byPass = Parameter.Get("FadeOut2Strt");

            // Register 231 is FadeOut2Strt divided by (1 - r), with r the same ratio as register
            // 229 divided by 200. Example: 38, 42 and 57 give 57 / 0.95 = 60.0, rounded to one
            // decimal, which inverts the FadeOut2Strt default.
            if (rampe20 > 0 && rampe50 > 0 && rampe50 > rampe20)
            {
                return Math.Round(byPass / (1 - ((rampe50 - rampe20) / (rampe50 + rampe20))), 1);
            }
            else if ((rampe20 == 0) && (rampe50 == 0))
            {
                // When both first-band edges are zero, the result is 0 whatever FadeOut2Strt
                // holds. Mixed or decreasing edges give NaN.
                return 0;
            }
            return double.NaN; 
        }

        /// <summary>
        /// Reg. No. 336 (X101_1TYPE)
        /// </summary>
        [RegisterMapping("336")]
        [MappingParameterDependency("X101-1Type", ItemProperty.Value)]
        public double MapRegister_336_X101_1Type()
        {
            // Writes X101-1Type straight into register 336.
            return Parameter.Get("X101-1Type");
        }

        /// <summary>
        /// Reg. No. 340 (X101_9FUNC)
        /// </summary>
        [RegisterMapping("340")]
        [MappingParameterDependency("X101-9Func", ItemProperty.Value)]
        public double MapRegister_340_X01_9Func()
        {
            // Writes X101-9Func straight into register 340.
            return Parameter.Get("X101-9Func");
        }
        /// <summary>
        /// Reg. No. 411 Switching frequency.
        /// </summary>
        [RegisterMapping("411")]
        [MappingParameterDependency("MaxSwFreq", ItemProperty.Value)]
        public double MapRegister_411_MaxSwFreq()
        {
            // Copies MaxSwFreq into register 411 even on Potsdam22 hardware, where the parameter
            // itself is hidden and read-only.
            return Parameter.Get("MaxSwFreq");
        }

        /// <summary>
        /// Writable register by parameter
        /// </summary>
        [RegisterMapping("ControlW")]
        [MappingParameterDependency("ControlWord", ItemProperty.Value)]
        public double MapRegister_ControlW()
        {
            // Copies ControlWord into ControlW, completing the two-way pairing with
            // MapParameter_ControlWord.
            return Parameter.Get("ControlWord");
        }

        [RegisterMapping("BusRef")]
        [MappingParameterDependency("BusReference", ItemProperty.Value)]
        public double MapRegister_BusRef()
        {
            // Copies BusReference into BusRef. The parameter's own limits come from the
            // BusReference mappings above.
            return Parameter.Get("BusReference");
        }

        #endregion
    }
}
