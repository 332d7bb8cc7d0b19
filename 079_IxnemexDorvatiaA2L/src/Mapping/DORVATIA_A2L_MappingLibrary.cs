/*
 * Converts values between device registers and the parameters shown to the user, in both
 * directions. MapParameter methods read register values through the inherited Register accessor
 * and return a number or a string, while MapRegister methods read parameters through Parameter and
 * return the value to write to a register. The attributes on each method name its target and the
 * registers or parameters it reads. NaN means no value throughout, and most conversions pass it on
 * rather than throwing. Date and time are rebuilt from registers 9049 to 9053 as tick counts and
 * split back into them, and scaled values use factors of 60, 4 and 69 that the reverse mappers
 * undo; SOLDETIX.Capacity also reads _INT_CompressorStatus, which this class computes.
 */
using Ixnemex.Common.Properties;
using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
using System;
using System.Linq;

namespace Ixnemex.DorvatiaA2L.Mapping
{
    /// <summary>
    /// This class maps Dorvatia A2L registers to service-tool parameters and back. The attributes
    /// declare which registers or parameters each method depends on and which target it fills.
    /// </summary>
    public class DORVATIA_A2L_MappingLibrary : MappingLibrary
    {
        /// <summary>
        /// Hands the three accessors to the base class; the methods below read Property.Current to
        /// learn which item property is being mapped.
        /// </summary>
        public DORVATIA_A2L_MappingLibrary(IProperty property, IRegister register, IParameter parameter)
            : base(property, register, parameter)
        {
        }

        #region User Date/Time

        /// <summary>
        /// Builds _USER.Date as DateTime ticks from three registers: 9053 is the year offset from
        /// 2000, 9052 the month and 9051 the day, in the order the DateTime constructor takes them.
        /// </summary>
        [ParameterMapping("_USER.Date")]
        [MappingRegisterDependency("Dorvatia.9051", ItemProperty.Value, ItemProperty.UserValue)]
        [MappingRegisterDependency("Dorvatia.9052", ItemProperty.Value, ItemProperty.UserValue)]
        [MappingRegisterDependency("Dorvatia.9053", ItemProperty.Value, ItemProperty.UserValue)]
        public double MapParameter_DORVATIA_USER_Date()
        {
            // For Default and Minimum the raw year-offset register is returned as it is, not as
            // ticks.
            if (Property.Current == ItemProperty.Default || Property.Current == ItemProperty.Minimum)
            {
                return Register.Get("Dorvatia.9053");
            }

            // UserValue reads the user-entered register values; every other property, such as
            // Value, reads through Register.Get.
            bool useUserValue = Property.Current == ItemProperty.UserValue;

            double[] testArr =
            {
                useUserValue ? Register.GetUser("Dorvatia.9053") : Register.Get("Dorvatia.9053"),
                useUserValue ? Register.GetUser("Dorvatia.9052") : Register.Get("Dorvatia.9052"),
                useUserValue ? Register.GetUser("Dorvatia.9051") : Register.Get("Dorvatia.9051")
            };
            // NaN in any part gives NaN, and so does a year offset of 0, so the year 2000 itself
            // can never be produced here.
            if (testArr.Any(double.IsNaN) || testArr[0] == 0)
            {
                return double.NaN;
            }

            try
            {
                // The casts truncate toward zero, so a register value of 5.9 becomes 5.
                var ints = testArr.Select(v => (int)v).ToArray();
                // Example: 24, 5, 17 gives 17 May 2024; an impossible date such as month 13 or 31
                // April throws ArgumentOutOfRangeException, which is caught below and turned into
                // NaN.
                DateTime dt = new DateTime(2000 + ints[0], ints[1], ints[2]);
                return dt.Ticks;
            }
            catch (ArgumentOutOfRangeException)
            {
                // ignore
            }

            return double.NaN;
        }

        #endregion User Date/Time

        #region DateTime from 3 registers

        /// <summary>
        /// Builds _USER.Time as TimeSpan ticks from hour register 9049 and minute register 9050;
        /// 9053 is read only for the validity check and does not enter the result.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.9049", ItemProperty.Value, ItemProperty.UserValue)]
        [MappingRegisterDependency("Dorvatia.9050", ItemProperty.Value, ItemProperty.UserValue)]
        [MappingRegisterDependency("Dorvatia.9053", ItemProperty.Value, ItemProperty.UserValue)]
        [ParameterMapping("_USER.Time")]
        public double MapParameter_DORVATIA_USER_Time()
        {
            // For Default and Minimum the raw hour register is returned unchanged.
            if (Property.Current == ItemProperty.Default || Property.Current == ItemProperty.Minimum)
            {
                return Register.Get("Dorvatia.9049");
            }

            bool useUserValue = Property.Current == ItemProperty.UserValue;

            double[] testArr =
            {
                useUserValue ? Register.GetUser("Dorvatia.9049") : Register.Get("Dorvatia.9049"),
                useUserValue ? Register.GetUser("Dorvatia.9050") : Register.Get("Dorvatia.9050"),
                useUserValue ? Register.GetUser("Dorvatia.9053") : Register.Get("Dorvatia.9053")
            };
            // Besides NaN, it rejects the case where none of the three values is positive, so
            // 00:00 with year offset 0 gives NaN while 00:00 with year offset 24 passes and yields
            // 0 ticks.
            if (testArr.Any(double.IsNaN) || !testArr.Any(d => d > 0))
            {
                return double.NaN;
            }

            try
            {
                var ints = testArr.Select(v => (int)v).ToArray();
                // TimeSpan carries overflowing hours and minutes rather than throwing, so 25 hours
                // becomes one day and one hour; the catch only fires when the total leaves
                // TimeSpan's range.
                TimeSpan ts = new TimeSpan(ints[0], ints[1], 0);
                // Example: 14 and 30 give 14 × 36,000,000,000 + 30 × 600,000,000 = 522,000,000,000
                // ticks.
                return ts.Ticks;
            }
            catch (ArgumentOutOfRangeException)
            {
                // ignore
            }

            return double.NaN;
        }

        #endregion DateTime from 3 registers

        #region 2-byte values to display in parameter grid with range 0 - 65535 minutes

        /// <summary>
        /// The parameter is the register divided by 60, so a register value of 90 shows as 1.5;
        /// MapRegister_DORVATIA_16437 and its _USER twin multiply back by 60.
        /// </summary>
        [ParameterMapping("Dorvatia.16437", ItemProperty.PermanentFormat, ItemProperty.UserValue, ItemProperty.RangeMaximum, ItemProperty.UnitCode, ItemProperty.RangeMinimum)]
        [MappingRegisterDependency("Dorvatia.16437", ItemProperty.Value)]
        [ParameterMapping("_USER.Dorvatia.16437", ItemProperty.PermanentFormat, ItemProperty.UserValue, ItemProperty.RangeMaximum, ItemProperty.UnitCode, ItemProperty.RangeMinimum)]
        public double MapParameter_DORVATIA_16437()
        {
            double reg = Register.Get("Dorvatia.16437");
            // NaN is checked explicitly, although dividing NaN would give NaN anyway.
            return !double.IsNaN(reg) ? reg / 60 : double.NaN;
        }

        /// <summary>
        /// Same divide-by-60 mapping for register 16432, used by both the plain and the _USER
        /// parameter.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.16432", ItemProperty.Value)]
        [ParameterMapping("Dorvatia.16432", ItemProperty.PermanentFormat, ItemProperty.UserValue, ItemProperty.RangeMaximum, ItemProperty.UnitCode, ItemProperty.RangeMinimum)]
        [ParameterMapping("_USER.Dorvatia.16432", ItemProperty.PermanentFormat, ItemProperty.UserValue, ItemProperty.RangeMaximum, ItemProperty.UnitCode, ItemProperty.RangeMinimum)]
        public double MapParameter_DORVATIA_16432()
        {
            double reg = Register.Get("Dorvatia.16432");
            return !double.IsNaN(reg) ? reg / 60 : double.NaN;
        }

        /// <summary>
        /// Same divide-by-60 mapping for register 16541, reversed by the two
        /// MapRegister_DORVATIA_16541 methods.
        /// </summary>
        [ParameterMapping("Dorvatia.16541", ItemProperty.PermanentFormat, ItemProperty.UserValue, ItemProperty.RangeMaximum, ItemProperty.UnitCode, ItemProperty.RangeMinimum)]
        [ParameterMapping("_USER.Dorvatia.16541", ItemProperty.PermanentFormat, ItemProperty.UserValue, ItemProperty.RangeMaximum, ItemProperty.UnitCode, ItemProperty.RangeMinimum)]
        [MappingRegisterDependency("Dorvatia.16541", ItemProperty.Value)]
        public double MapParameter_DORVATIA_16541()
        {
            double reg = Register.Get("Dorvatia.16541");
            return !double.IsNaN(reg) ? reg / 60 : double.NaN;
        }

        #endregion 2-byte values to display in parameter grid with range 0 - 65535 minutes

        #region 2-byte values to display in parameter grid as -32767 - 32768 celsius

        /// <summary>
        /// Passes the register through unchanged but treats -32768 or lower as no value: -32767 is
        /// returned, -32768 gives NaN.
        /// </summary>
        [ParameterMapping("Dorvatia.8336", ItemProperty.PermanentFormat)]
        [ParameterMapping("_USER.Dorvatia.8336", ItemProperty.PermanentFormat)]
        [MappingRegisterDependency("Dorvatia.8336", ItemProperty.Value)]
        public double MapParameter_DORVATIA_8336()
        {
            double reg = Register.Get("Dorvatia.8336");
            // NaN stays NaN, any value above -32768 is returned as it is, and anything else
            // becomes NaN.
            return !double.IsNaN(reg) ? (reg > -32768) ? reg : double.NaN : double.NaN;
        }

        /// <summary>
        /// Same pass-through with the -32768 cut-off, for register 8337.
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.8337", ItemProperty.PermanentFormat)]
        [ParameterMapping("Dorvatia.8337", ItemProperty.PermanentFormat)]
        [MappingRegisterDependency("Dorvatia.8337", ItemProperty.Value)]
        public double MapParameter_DORVATIA_8337()
        {
            double reg = Register.Get("Dorvatia.8337");
            return !double.IsNaN(reg) ? (reg > -32768) ? reg : double.NaN : double.NaN;
        }

        /// <summary>
        /// Same pass-through with the -32768 cut-off, for register 8340.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.8340", ItemProperty.Value)]
        [ParameterMapping("Dorvatia.8340", ItemProperty.PermanentFormat)]
        [ParameterMapping("_USER.Dorvatia.8340", ItemProperty.PermanentFormat)]
        public double MapParameter_DORVATIA_8340()
        {
            double reg = Register.Get("Dorvatia.8340");
            return !double.IsNaN(reg) ? (reg > -32768) ? reg : double.NaN : double.NaN;
        }
        #endregion 2-byte values to display in parameter grid as -32767 - 32768 celsius

        #region Thermostat DLYs

        /// <summary>
        /// Thermostat delays use the same divide-by-60 scaling, but only the plain parameter is
        /// mapped here; MapRegister_DORVATIA_16496 reverses it.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.16496", ItemProperty.Value)]
        [ParameterMapping("Dorvatia.16496", ItemProperty.PermanentFormat, ItemProperty.UserValue, ItemProperty.RangeMaximum, ItemProperty.UnitCode, ItemProperty.RangeMinimum)]
        public double MapParameter_DORVATIA_16496()
        {
            double reg = Register.Get("Dorvatia.16496");
            return !double.IsNaN(reg) ? reg / 60 : double.NaN;
        }

        /// <summary>
        /// Divide-by-60 for register 16500, reversed by MapRegister_DORVATIA_16500.
        /// </summary>
        [ParameterMapping("Dorvatia.16500", ItemProperty.PermanentFormat, ItemProperty.UserValue, ItemProperty.RangeMaximum, ItemProperty.UnitCode, ItemProperty.RangeMinimum)]
        [MappingRegisterDependency("Dorvatia.16500", ItemProperty.Value)]
        public double MapParameter_DORVATIA_16500()
        {
            double reg = Register.Get("Dorvatia.16500");
            return !double.IsNaN(reg) ? reg / 60 : double.NaN;
        }

        /// <summary>
        /// Divide-by-60 for register 16510, reversed by MapRegister_DORVATIA_16510.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.16510", ItemProperty.Value)]
        [ParameterMapping("Dorvatia.16510", ItemProperty.PermanentFormat, ItemProperty.UserValue, ItemProperty.RangeMaximum, ItemProperty.UnitCode, ItemProperty.RangeMinimum)]
        public double MapParameter_DORVATIA_16510()
        {
            double reg = Register.Get("Dorvatia.16510");
            return !double.IsNaN(reg) ? reg / 60 : double.NaN;
        }
        #endregion Thermostat DLYs

        #region Thermo-electric

        [MappingRegisterDependency("Dorvatia.15715", ItemProperty.Value)]
        [ParameterMapping("Dorvatia.15715", ItemProperty.PermanentFormat, ItemProperty.UserValue, ItemProperty.RangeMaximum, ItemProperty.UnitCode, ItemProperty.RangeMinimum)]
        public double MapParameter_DORVATIA_15715()
        {
            // The register is shown multiplied by 4. MapRegister_DORVATIA_15715 divides by 4, so a
            // round trip returns the same value. NaN propagates.
            return Register.Get("Dorvatia.15715") * 4;
        }

        /// <summary>
        /// The parameter is the register times 69, with NaN propagating through the multiplication;
        /// MapRegister_DORVATIA_53352 divides by 69, so a register value of 2 shows as 138 and
        /// returns as 2.
        /// </summary>
        [ParameterMapping("Dorvatia.53352", ItemProperty.PermanentFormat, ItemProperty.UserValue, ItemProperty.RangeMaximum, ItemProperty.UnitCode, ItemProperty.RangeMinimum)]
        [MappingRegisterDependency("Dorvatia.53352", ItemProperty.Value)]
        public double MapParameter_DORVATIA_53352()
        {
            return Register.Get("Dorvatia.53352") * 69;
        }

        /// <summary>
        /// Times 69 for register 53353, reversed by MapRegister_DORVATIA_53353.
        /// </summary>
        [ParameterMapping("Dorvatia.53353", ItemProperty.PermanentFormat, ItemProperty.UserValue, ItemProperty.RangeMaximum, ItemProperty.UnitCode, ItemProperty.RangeMinimum)]
        [MappingRegisterDependency("Dorvatia.53353", ItemProperty.Value)]
        public double MapParameter_DORVATIA_53353()
        {
            return Register.Get("Dorvatia.53353") * 69;
        }

        /// <summary>
        /// Times 69 for register 53354, reversed by MapRegister_DORVATIA_53354.
        /// </summary>
        [ParameterMapping("Dorvatia.53354", ItemProperty.PermanentFormat, ItemProperty.UserValue, ItemProperty.RangeMaximum, ItemProperty.UnitCode, ItemProperty.RangeMinimum)]
        [MappingRegisterDependency("Dorvatia.53354", ItemProperty.Value)]
        public double MapParameter_DORVATIA_53354()
        {
            return Register.Get("Dorvatia.53354") * 69;
        }
        #endregion Thermo-electric

        #region Manual operation override: Set the compressor ON/OFF

        /// <summary>
        /// Sets only the Minimum property of parameter 53760 from the user register value,
        /// producing a 1 or a 0.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.53760", ItemProperty.UserValue)]
        [ParameterMapping("Dorvatia.53760", ItemProperty.Minimum)]
        public double MapParameter_DORVATIA_53760()
        {
            // NaN, 0 or 2 give 1, and every other value, including 1, gives 0.
            double val = Register.GetUser("Dorvatia.53760");

            // ON = 0: Auto-restart ON ; 1: Auto-restart OFF, 2: Auto-restart ON - PRIORITY
            return (double.IsNaN(val) || val == 0 || val == 2) ? 1 : 0;
        }
        #endregion Manual operation override: Set the compressor ON/OFF

        #region User parameters

        /// <summary>
        /// Formats two actual register values as text: the 9016 value is labelled with UNIT_DD and
        /// the 9010 value with UNIT_HH, so 3 and 5 give "3 &lt;DD&gt;, 5 &lt;HH&gt;"; if either
        /// value is NaN the result is null.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.9010", ItemProperty.PermanentFormat)]
        [MappingRegisterDependency("Dorvatia.9016", ItemProperty.PermanentFormat)]
        [ParameterMapping("_USER.Dorvatia.CompressorRunTime", ItemProperty.PermanentFormat, ItemProperty.UserValue, ItemProperty.RangeMaximum, ItemProperty.UnitCode, ItemProperty.RangeMinimum)]
        public string MapParameter_DORVATIA_CompressorRunTime()
        {
            // The local named d holds the value printed with the hour unit and h the one printed
            // with the day unit; the format string below decides the labels, not the names.
            double d = Register.GetActual("Dorvatia.9010"); //h
            double h = Register.GetActual("Dorvatia.9016"); //d
            if (!double.IsNaN(h) && !double.IsNaN(d))
            {
                return $"{h} {Resources.UNIT_DD}, {d} {Resources.UNIT_HH}";
            }

            return null;
        }

        /// <summary>
        /// Same text format, with 9020 labelled UNIT_DD and 9018 labelled UNIT_HH, and null when
        /// either is NaN.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.9018", ItemProperty.PermanentFormat)]
        [MappingRegisterDependency("Dorvatia.9020", ItemProperty.PermanentFormat)]
        [ParameterMapping("_USER.Dorvatia.UnitRunningTime", ItemProperty.PermanentFormat, ItemProperty.UserValue, ItemProperty.RangeMaximum, ItemProperty.UnitCode, ItemProperty.RangeMinimum)]
        public string MapParameter_DORVATIA_UnitRunningTime()
        {
            double d = Register.GetActual("Dorvatia.9018"); //h
            double h = Register.GetActual("Dorvatia.9020"); //d
            if (!double.IsNaN(h) && !double.IsNaN(d))
            {
                return $"{h} {Resources.UNIT_DD}, {d} {Resources.UNIT_HH}";
            }

            return null;
        }

        /// <summary>
        /// Same text format, with 9012 labelled UNIT_DD and 9006 labelled UNIT_HH.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.9006", ItemProperty.PermanentFormat)]
        [MappingRegisterDependency("Dorvatia.9012", ItemProperty.PermanentFormat)]
        [ParameterMapping("_USER.Dorvatia.CRIIValve1activated", ItemProperty.PermanentFormat, ItemProperty.UserValue, ItemProperty.RangeMaximum, ItemProperty.UnitCode, ItemProperty.RangeMinimum)]
        public string MapParameter_DORVATIA_CRIIValve1activated()
        {
            double d = Register.GetActual("Dorvatia.9006"); //h
            double h = Register.GetActual("Dorvatia.9012"); //d
            if (!double.IsNaN(h) && !double.IsNaN(d))
            {
                return $"{h} {Resources.UNIT_DD}, {d} {Resources.UNIT_HH}";
            }

            return null;
        }

        /// <summary>
        /// Visibility of the valve-1 text returned as the string "1" or "0", taken from the user,
        /// actual or default value of 16385.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.16385", ItemProperty.RangeMinimum, ItemProperty.PermanentFormat, ItemProperty.UserValue)]
        [ParameterMapping("_USER.Dorvatia.CRIIValve1activated", ItemProperty.Visible)]
        public string MapParameter_DORVATIA_CRIIValve1activatedVisible()
        {
            double cri = Register.GetUserOrActualOrDefault("Dorvatia.16385");
            if (double.IsNaN(cri))
            { //when communication error parameter shuld be displayed
                return "1";
            }

            // Convert.ToInt32 rounds half to even, so 0.5 becomes 0 and hides the parameter while
            // 1.5 becomes 2; values beyond the int range throw OverflowException. A rounded value
            // of 0 hides the text and any other value, negatives included, shows it.
            int value = Convert.ToInt32(cri);

            // V1 ON if it is in range [1,3]
            return value == 0 ? "0" : "1";
        }

        /// <summary>
        /// Same text format, with 9014 labelled UNIT_DD and 9008 labelled UNIT_HH.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.9014", ItemProperty.PermanentFormat)]
        [ParameterMapping("_USER.Dorvatia.CRIIValve2activated", ItemProperty.PermanentFormat, ItemProperty.UserValue, ItemProperty.RangeMaximum, ItemProperty.UnitCode, ItemProperty.RangeMinimum)]
        [MappingRegisterDependency("Dorvatia.9008", ItemProperty.PermanentFormat)]
        public string MapParameter_DORVATIA_CRIIValve2activated()
        {
            double d = Register.GetActual("Dorvatia.9008"); //h
            double h = Register.GetActual("Dorvatia.9014"); //d
            if (!double.IsNaN(h) && !double.IsNaN(d))
            {
                return $"{h} {Resources.UNIT_DD}, {d} {Resources.UNIT_HH}";
            }

            return null;
        }
        /// <summary>
        /// Visibility of the valve-2 text from the same register 16385, hidden for rounded values
        /// 0, 1 or 2 and shown otherwise, so 3 or -1 give "1".
        /// </summary>
        [MappingRegisterDependency("Dorvatia.16385", ItemProperty.RangeMinimum, ItemProperty.PermanentFormat, ItemProperty.UserValue)]
        [ParameterMapping("_USER.Dorvatia.CRIIValve2activated", ItemProperty.Visible)]
        public string MapParameter_DORVATIA_CRIIValve2activatedVisible()
        {
            double cri = Register.GetUserOrActualOrDefault("Dorvatia.16385");
            if (double.IsNaN(cri))
            { //when communication error parameter shuld be displayed
                return "1";
            }

            int value = Convert.ToInt32(cri);

            // V2 hidden if it is in range [0,2]
            return value is >= 0 and <= 2 ? "0" : "1";
        }
        #endregion User parameters

        #region State of Operation and Present Capacity Status

        /// <summary>
        /// Produces a status code by priority: compressor register 16467 at 0 gives 0; otherwise
        /// any nonzero flag among 9031, 9032, 9033, 9034 and 9043 gives 10; otherwise battery flag
        /// 9093 nonzero gives 4; otherwise defrost flag 8192 gives 6 when set and 2 when not.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.9031", ItemProperty.Value)]
        [MappingRegisterDependency("Dorvatia.9032", ItemProperty.Value)]
        [MappingRegisterDependency("Dorvatia.9033", ItemProperty.Value)]
        [MappingRegisterDependency("Dorvatia.9034", ItemProperty.Value)]
        [MappingRegisterDependency("Dorvatia.9043", ItemProperty.Value)]
        [MappingRegisterDependency("Dorvatia.8192", ItemProperty.Value)]
        [MappingRegisterDependency("Dorvatia.9093", ItemProperty.Value)]
        [MappingRegisterDependency("Dorvatia.16467", ItemProperty.Value)] // CS
        [ParameterMapping("_USER.Dorvatia.StatusState", ItemProperty.PermanentFormat)]
        public double MapParameter_DORVATIA_StatusState_Actual()
        {
            // All eight registers are read up front, but each NaN test sits just before that
            // register is used, so NaN in a later register is ignored once an earlier rule has
            // decided the code.
            double ThermostatCool = Register.Get("Dorvatia.9031");
            double ThermostatHeat = Register.Get("Dorvatia.9032");
            double SaftyCooling = Register.Get("Dorvatia.9033");
            double SaftyHeat = Register.Get("Dorvatia.9034");
            double HotIndoor = Register.Get("Dorvatia.9043");
            double Defrost = Register.Get("Dorvatia.8192");
            double INT_BatteryMode = Register.Get("Dorvatia.9093");
            double CompressorState = Register.Get("Dorvatia.16467");

            if (double.IsNaN(CompressorState))
            {
                return double.NaN;
            }

            if (CompressorState == 0) // CS = 0 => compressor stopped
            {
                return 0;
            }

            // All five flags must be valid before any is tested, so one NaN gives NaN even when
            // another flag is set.
            if (double.IsNaN(ThermostatCool) || double.IsNaN(ThermostatHeat) || double.IsNaN(SaftyCooling) || double.IsNaN(SaftyHeat) || double.IsNaN(HotIndoor))
            {
                return double.NaN;
            }

            if (ThermostatCool != 0 || ThermostatHeat != 0 || SaftyCooling != 0 || SaftyHeat != 0 || HotIndoor != 0)
            { // cooling
                return 10;
            }

            if (double.IsNaN(INT_BatteryMode))
            {
                return double.NaN;
            }

            if (INT_BatteryMode != 0)
            { // battery mode
                return 4;
            }

            if (double.IsNaN(Defrost))
            {
                return double.NaN;
            }

            return Defrost != 0 ? 6 : 2; // defrost or heating
        }
        #endregion State of Operation and Present Capacity Status

        #region Internal & User parameters
        /// <summary>
        /// Visibility of _USER.Dorvatia.16545 returned as the number 1 or 0 rather than a string:
        /// hidden only when 16544 rounds to 0, shown on NaN.
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.16545", ItemProperty.Visible)]
        [MappingRegisterDependency("Dorvatia.16544", ItemProperty.RangeMinimum, ItemProperty.PermanentFormat, ItemProperty.UserValue)]
        public double MapParameter_DORVATIA_16545Visible()
        {
            double cri = Register.GetUserOrActualOrDefault("Dorvatia.16544");
            if (double.IsNaN(cri))
            { //when communication error parameter shuld be displayed
                return 1;
            }

            int value = Convert.ToInt32(cri);

            // If CRI =  0 => comapressor knob set to stop
            return value == 0 ? 0 : 1;
        }

        /// <summary>
        /// Visibility of _USER.Dorvatia.16546, following the same 16544 rule as 16545.
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.16546", ItemProperty.Visible)]
        [MappingRegisterDependency("Dorvatia.16544", ItemProperty.RangeMinimum, ItemProperty.PermanentFormat, ItemProperty.UserValue)]
        public double MapParameter_DORVATIA_16546Visible()
        {
            double cri = Register.GetUserOrActualOrDefault("Dorvatia.16544");
            if (double.IsNaN(cri))
            { //when communication error parameter shuld be displayed
                return 1;
            }

            int value = Convert.ToInt32(cri);

            // If CRI =  0 => comapressor knob set to stop
            return value == 0 ? 0 : 1;
        }

        /// <summary>
        /// Visibility of _USER.Dorvatia.16541, hidden only when register 16540 rounds to 0 and
        /// shown on NaN.
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.16541", ItemProperty.Visible)]
        [MappingRegisterDependency("Dorvatia.16540", ItemProperty.RangeMinimum, ItemProperty.PermanentFormat, ItemProperty.UserValue)]
        public double MapParameter_DORVATIA_16541Visible()
        {
            double cri = Register.GetUserOrActualOrDefault("Dorvatia.16540");
            if (double.IsNaN(cri))
            { //when communication error parameter shuld be displayed
                return 1;
            }

            int value = Convert.ToInt32(cri);

            // If CRI =  0 => comapressor knob set to stop
            return value == 0 ? 0 : 1;
        }

        /// <summary>
        /// Visibility of _USER.Dorvatia.16543, following the same 16540 rule as 16541.
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.16543", ItemProperty.Visible)]
        [MappingRegisterDependency("Dorvatia.16540", ItemProperty.RangeMinimum, ItemProperty.PermanentFormat, ItemProperty.UserValue)]
        public double MapParameter_DORVATIA_16543Visible()
        {
            double cri = Register.GetUserOrActualOrDefault("Dorvatia.16540");
            if (double.IsNaN(cri))
            { //when communication error parameter shuld be displayed
                return 1;
            }

            int value = Convert.ToInt32(cri);

            // If CRI =  0 => comapressor knob set to stop
            return value == 0 ? 0 : 1;
        }
        /// <summary>
        /// Computes the internal compressor status from battery register 8530, which is not the
        /// 9093 register read by StatusState, and defrost register 8192.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.8530", ItemProperty.Value)]
        [MappingRegisterDependency("Dorvatia.8192", ItemProperty.Value)]
        [ParameterMapping("_INT_CompressorStatus", ItemProperty.PermanentFormat)]
        public double MapParameter_INT_CompressorStatus_Actual()
        {
            double INT_BatteryMode = Register.Get("Dorvatia.8530");
            double Defrost = Register.Get("Dorvatia.8192");

            // A NaN battery flag gives NaN even when the defrost flag is known.
            if (double.IsNaN(INT_BatteryMode))
            {
                return double.NaN;
            }

            // Battery mode gives 3 and overrides defrost. The resulting status codes are 1 for
            // cooling, 2 for defrost and 3 for battery. SOLDETIX.Capacity depends on this order.
            if (INT_BatteryMode != 0)
            {
                return 3;
            }

            if (double.IsNaN(Defrost))
            {
                return double.NaN;
            }

            // Reached only with the battery flag at 0: a nonzero defrost flag gives 2, and 0 gives
            // 1.
            return Defrost != 0 ? 2 : 1;
        }
        #endregion Internal & User parameters

        #region Fancy values from multiple registers

        /// <summary>
        /// Superheat is register 8961 minus register 8966, for example 12.5 − 4 = 8.5, and NaN if
        /// either is missing.
        /// </summary>
        [ParameterMapping("SOLDETIX.SuctionGasSuperheat", ItemProperty.PermanentFormat)]
        [MappingRegisterDependency("Dorvatia.8961", ItemProperty.Value)]
        [MappingRegisterDependency("Dorvatia.8966", ItemProperty.Value)]
        public double MapParameter_DORVATIA_SOLDETIX_SuctionGasSuperheat()
        {
            double tGasTubeInlet = Register.Get("Dorvatia.8961");
            double tExchanger = Register.Get("Dorvatia.8966");
            if (!double.IsNaN(tGasTubeInlet) && !double.IsNaN(tExchanger))
            {
                return tGasTubeInlet - tExchanger;
            }

            return double.NaN;
        }


        /// <summary>
        /// Only compressor status 2 yields a nonzero capacity; statuses 1 and 3, or any other
        /// number, give 0, and NaN gives NaN. Example: status 2, 16385 = 3, 8453 = 40 and 8449 = 30
        /// give a sum of 70, so the result is 50.
        /// </summary>
        [ParameterMapping("SOLDETIX.Capacity", ItemProperty.PermanentFormat)]
        [MappingParameterDependency("_INT_CompressorStatus", ItemProperty.Value)]
        [MappingRegisterDependency("Dorvatia.16385", ItemProperty.Value)]
        [MappingRegisterDependency("Dorvatia.8449", ItemProperty.Value)]
        [MappingRegisterDependency("Dorvatia.8453", ItemProperty.Value)]
        public double MapParameter_SOLDETIX_Capacity_ActualValue()
        {
            double val = double.NaN;
            double cri = Register.Get("Dorvatia.16385"); // Compressor Running Indication (0,1,2,3)
            double vi = Register.Get("Dorvatia.8453");
            double eevOH = Register.Get("Dorvatia.8449");
            // Reads the computed _INT_CompressorStatus parameter, declared as an input by the
            // MappingParameterDependency attribute above.
            double compStatus = Parameter.Get("_INT_CompressorStatus"); // Cooling/Heating/Defrost (1,2,3)

            if (compStatus == 2)
            {
                if (cri == 0)
                {
                    val = 100; // 100% power
                }
                else if (cri == 1)
                {
                    // A NaN in 8453 fails this comparison, so the else branch gives 0 here and 50
                    // in the cri 2 case.
                    if (vi < 100)
                    {
                        val = 100;
                    }    // 100% power
                    else
                    {
                        val = 0;
                    }
                }
                else if (cri == 2)
                {
                    if (vi < 100)
                    {
                        val = 100;
                    }   // 100% power
                    else
                    {
                        val = 50;
                    }
                }
                else
                {
                    // The branch is reached for any 16385 value other than 0, 1 or 2, NaN
                    // included; a NaN sum fails both comparisons and falls through to 100.
                    double sumVIandEEV = vi + eevOH;
                    if (sumVIandEEV > 100)
                    {                                // Cooling Capacity > 100%       => 0% power
                        val = 0;
                    }
                    else if (sumVIandEEV > 0)
                    {                                // 0% < Cooling Capacity < 100%  => 50% power
                        val = 50;
                    }
                    else
                    {
                        val = 100;         // Cooling Capacity = 0%         => 100% power
                    }
                }
            }
            else if (double.IsNaN(compStatus))
            {
                val = double.NaN;
            }
            else
            {
                val = 0; // 0% power
            }

            return val;
        }
        #endregion Fancy values from multiple registers

        /// <summary>
        /// Writes register 9050 from _USER.Time by treating its TimeSpan ticks as DateTime ticks:
        /// 522,000,000,000 ticks is 14:30 on day one, so the minute is 30 and
        /// MapRegister_DORVATIA_Time_Hour gives 14.
        /// </summary>
        [MappingParameterDependency("_USER.Time", ItemProperty.Value)]
        [RegisterMapping("Dorvatia.9050")]
        public double MapRegister_DORVATIA_Time_Minute()
        {
            double time = Parameter.Get("_USER.Time");
            // The cast to long drops fractional ticks; ticks outside DateTime's range make the
            // constructor throw, and nothing here catches it.
            return double.IsNaN(time) ? double.NaN : new DateTime((long)time).Minute;
        }

        /// <summary>
        /// Writes register 9049 with the hour of the _USER.Time ticks; for 25 hours the carried
        /// value lands on day two, so this yields 1.
        /// </summary>
        [MappingParameterDependency("_USER.Time", ItemProperty.Value)]
        [RegisterMapping("Dorvatia.9049")]
        public double MapRegister_DORVATIA_Time_Hour()
        {
            double time = Parameter.Get("_USER.Time");
            return double.IsNaN(time) ? double.NaN : new DateTime((long)time).Hour;
        }

        /// <summary>
        /// Writes register 9051 with the day of the month from the _USER.Date ticks.
        /// </summary>
        [MappingParameterDependency("_USER.Date", ItemProperty.Value)]
        [RegisterMapping("Dorvatia.9051")]
        public double MapRegister_DORVATIA_Time_Day()
        {
            double time = Parameter.Get("_USER.Date");
            return double.IsNaN(time) ? double.NaN : new DateTime((long)time).Day;
        }

        /// <summary>
        /// Writes register 9052 with the month from the _USER.Date ticks.
        /// </summary>
        [MappingParameterDependency("_USER.Date", ItemProperty.Value)]
        [RegisterMapping("Dorvatia.9052")]
        public double MapRegister_DORVATIA_Time_Month()
        {
            double time = Parameter.Get("_USER.Date");
            return double.IsNaN(time) ? double.NaN : new DateTime((long)time).Month;
        }

        /// <summary>
        /// Writes register 9053 as the year minus 2000, so 2024 becomes 24, matching the offset
        /// MapParameter_DORVATIA_USER_Date adds back.
        /// </summary>
        [MappingParameterDependency("_USER.Date", ItemProperty.Value)]
        [RegisterMapping("Dorvatia.9053")]
        public double MapRegister_DORVATIA_Time_Year()
        {
            double time = Parameter.Get("_USER.Date");
            return double.IsNaN(time) ? double.NaN : new DateTime((long)time).Year - 2000;
        }

        #region Thermo-electric        

        [MappingParameterDependency("Dorvatia.15715", ItemProperty.Value)]
        [RegisterMapping("Dorvatia.15715")]
        public double MapRegister_DORVATIA_15715()
        {
            // The inverse of the times-4 parameter mapping; NaN stays NaN, and a parameter that is
            // not a multiple of 4 gives a fraction, such as 10 → 2.5.
            return Parameter.Get("Dorvatia.15715") / 4;
        }

        [MappingParameterDependency("Dorvatia.53352", ItemProperty.Value)]
        [RegisterMapping("Dorvatia.53352")]
        public double MapRegister_DORVATIA_53352()
        {
            // The inverse of the times-69 mapping: 138 gives 2, while 100 gives about 1.449.
            return Parameter.Get("Dorvatia.53352") / 69;
        }

        [MappingParameterDependency("Dorvatia.53353", ItemProperty.Value)]
        [RegisterMapping("Dorvatia.53353")]
        public double MapRegister_DORVATIA_53353()
        {
            // Divides by 69 to undo MapParameter_DORVATIA_53353.
            return Parameter.Get("Dorvatia.53353") / 69;
        }

        [MappingParameterDependency("Dorvatia.53354", ItemProperty.Value)]
        [RegisterMapping("Dorvatia.53354")]
        public double MapRegister_DORVATIA_53354()
        {
            // Divides by 69 to undo MapParameter_DORVATIA_53354.
            return Parameter.Get("Dorvatia.53354") / 69;
        }
        #endregion Thermo-electric
        #region 2-byte values to display in parameter grid as 0 - 65535 minutes

        /// <summary>
        /// Register 16432 has two mappers, one fed by the plain parameter and one by the _USER
        /// parameter; both multiply by 60, so 1.5 becomes 90, and NaN stays NaN.
        /// </summary>
        [MappingParameterDependency("Dorvatia.16432", ItemProperty.Value)]
        [RegisterMapping("Dorvatia.16432")]
        public double MapRegister_DORVATIA_16432()
        {
            double param = Parameter.Get("Dorvatia.16432");
            return 60 * param;
        }

        /// <summary>
        /// The _USER counterpart for register 16432, with the same times-60 factor.
        /// </summary>
        [RegisterMapping("Dorvatia.16432")]
        [MappingParameterDependency("_USER.Dorvatia.16432", ItemProperty.Value)]
        public double MapRegister_DORVATIA_16432_user()
        {
            double param = Parameter.Get("_USER.Dorvatia.16432");
            return 60 * param;
        }

        /// <summary>
        /// Times 60 from the plain 16541 parameter, undoing the divide-by-60 display mapping.
        /// </summary>
        [MappingParameterDependency("Dorvatia.16541", ItemProperty.Value)]
        [RegisterMapping("Dorvatia.16541")]
        public double MapRegister_DORVATIA_16541()
        {
            double param = Parameter.Get("Dorvatia.16541");
            return 60 * param;
        }

        /// <summary>
        /// Times 60 from the _USER 16541 parameter into the same register.
        /// </summary>
        [MappingParameterDependency("_USER.Dorvatia.16541", ItemProperty.Value)]
        [RegisterMapping("Dorvatia.16541")]
        public double MapRegister_DORVATIA_16541_user()
        {
            double param = Parameter.Get("_USER.Dorvatia.16541");
            return 60 * param;
        }

        /// <summary>
        /// Times 60 from the plain 16437 parameter.
        /// </summary>
        [RegisterMapping("Dorvatia.16437")]
        [MappingParameterDependency("Dorvatia.16437", ItemProperty.Value)]
        public double MapRegister_DORVATIA_16437()
        {
            double param = Parameter.Get("Dorvatia.16437");
            return 60 * param;
        }

        /// <summary>
        /// Times 60 from the _USER 16437 parameter into the same register.
        /// </summary>
        [RegisterMapping("Dorvatia.16437")]
        [MappingParameterDependency("_USER.Dorvatia.16437", ItemProperty.Value)]
        public double MapRegister_DORVATIA_16437_user()
        {
            double param = Parameter.Get("_USER.Dorvatia.16437");
            return 60 * param;
        }

        /// <summary>
        /// Times 60 to undo the thermostat delay display mapping for 16496.
        /// </summary>
        [MappingParameterDependency("Dorvatia.16496", ItemProperty.Value)]
        [RegisterMapping("Dorvatia.16496")]
        public double MapRegister_DORVATIA_16496()
        {
            double param = Parameter.Get("Dorvatia.16496");
            return 60 * param;
        }

        /// <summary>
        /// Times 60 for thermostat delay register 16500.
        /// </summary>
        [RegisterMapping("Dorvatia.16500")]
        [MappingParameterDependency("Dorvatia.16500", ItemProperty.Value)]
        public double MapRegister_DORVATIA_16500()
        {
            double param = Parameter.Get("Dorvatia.16500");
            return 60 * param;
        }

        /// <summary>
        /// Times 60 for thermostat delay register 16510.
        /// </summary>
        [RegisterMapping("Dorvatia.16510")]
        [MappingParameterDependency("Dorvatia.16510", ItemProperty.Value)]
        public double MapRegister_DORVATIA_16510()
        {
            double param = Parameter.Get("Dorvatia.16510");
            return 60 * param;
        }
        #endregion 2-byte values to display in parameter grid as 0 - 65535 minutes
    }
}
