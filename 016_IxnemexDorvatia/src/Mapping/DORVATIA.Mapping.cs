/*
 * Converts between this device's raw registers and the parameters shown to users, in both
 * directions. The MapParameter_ methods read registers through Register, or other parameters
 * through Parameter, and return a display value. The MapRegister_ methods turn parameter values
 * back into register values. The attributes on each method name what it reads and which register,
 * parameter or item property it feeds. Several pairs must remain exact inverses: division by 60
 * with multiplication by 60, ×4 with /4, ×69 with /69, and the date and time ticks with their
 * split into separate registers. Missing data is carried as NaN, or as null for text.
 */
using System;
using Ixnemex.Common.Properties;
using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
using System.Linq;

namespace Ixnemex.Dorvatia.Mapping
{
    /// <summary>
    /// Holds no state of its own. Every method reads through the Property, Register and Parameter
    /// members it gets from MappingLibrary.
    /// </summary>
    public class DORVATIA_MappingLibrary : MappingLibrary
    {
        /// <summary>
        /// Passes all three dependencies to the base class unchanged. The mapping methods below use
        /// them through Property.Current, Register and Parameter.
        /// </summary>
        public DORVATIA_MappingLibrary(IProperty property, IRegister register, IParameter parameter) : base(property, register, parameter)
        {
        }

        /// <summary>
        /// Builds one date from three registers and returns its DateTime ticks as a double.
        /// Register 9053 holds the year as an offset from 2000, 9052 the month and 9051 the day.
        /// </summary>
        [ParameterMappingAttribute("_USER.Date")]
        [MappingRegisterDependency("Dorvatia.9052", ItemProperty.value, ItemProperty.user)]
        [MappingRegisterDependency("Dorvatia.9053", ItemProperty.value, ItemProperty.user)]
        [MappingRegisterDependency("Dorvatia.9051", ItemProperty.value, ItemProperty.user)]
        public double MapParameter_DORVATIA_USER_Date()
        {
            // For the enabled and readOnly properties this returns the raw year register, not
            // ticks.
            if (Property.Current == ItemProperty.enabled || Property.Current == ItemProperty.readOnly)
                return Register.Get("Dorvatia.9053");

            // The user property reads the user-entered register values through GetUser. Every
            // other property reads the plain value through Get.
            var actOnly = Property.Current == ItemProperty.user;
            var values = new[]
            {
                actOnly ? Register.GetUser("Dorvatia.9053") : Register.Get("Dorvatia.9053"),
                actOnly ? Register.GetUser("Dorvatia.9052") : Register.Get("Dorvatia.9052"),
                actOnly ? Register.GetUser("Dorvatia.9051") : Register.Get("Dorvatia.9051")
            };
            // values: [year, month, day]
            if (values.Any(double.IsNaN)
                || values[0] == 0) return double.NaN;

            // Both a NaN field and a year offset of 0 have already been turned into NaN above.
            // This block only has to deal with combinations that DateTime rejects, such as day 30
            // of month 2, which lands in the catch and ends as NaN.
            try
            {
                // The int cast truncates, so 24.9 becomes 24.
                var intValues = values.Select(v => (int) v).ToArray();
                // For example, year 24, month 3 and day 15 give midnight on 2024-03-15. The
                // MapRegister_DORVATIA_Time_ Day, Month and Year methods split these ticks back
                // into the three registers.
                var time = new DateTime(intValues[0] + 2000, intValues[1], intValues[2]);
                return time.Ticks;
            }
            catch (ArgumentOutOfRangeException)
            {
            }

            return double.NaN;
        }
        
        /// <summary>
        /// Builds a time of day from register 9049 (hour) and register 9050 (minute) and returns
        /// TimeSpan ticks. The year register 9053 does not enter the result. It only feeds the
        /// all-zero check below.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.9049", ItemProperty.value, ItemProperty.user)]
        [MappingRegisterDependency("Dorvatia.9050", ItemProperty.value, ItemProperty.user)]
        [MappingRegisterDependency("Dorvatia.9053", ItemProperty.value, ItemProperty.user)]
        [ParameterMappingAttribute("_USER.Time")]
        public double MapParameter_DORVATIA_USER_Time()
        {
            // For enabled and readOnly this returns the raw hour register, not ticks.
            if (Property.Current == ItemProperty.enabled || Property.Current == ItemProperty.readOnly)
                return Register.Get("Dorvatia.9049");
            
            // Uses the same user-versus-plain register choice as the date mapping.
            var actOnly = Property.Current == ItemProperty.user;
            var values = new[]
            {
                actOnly ? Register.GetUser("Dorvatia.9049") : Register.Get("Dorvatia.9049"),
                actOnly ? Register.GetUser("Dorvatia.9050") : Register.Get("Dorvatia.9050"),
                actOnly ? Register.GetUser("Dorvatia.9053") : Register.Get("Dorvatia.9053")
            };
            // values: [hour, minute, year]
            if (values.Any(double.IsNaN) || !values.Any(d => d > 0)) return double.NaN;

            // The result is NaN only when all three values are zero or any value is NaN. With a
            // non-zero year, 00:00 still maps to zero ticks.
            try
            {
                var intValues = values.Select(v => (int) v).ToArray();
                // This TimeSpan constructor folds overflow into larger units, so hour 0 and minute
                // 90 become 1:30. An ArgumentOutOfRangeException is raised only if the total
                // exceeds the TimeSpan range.
                var time = new TimeSpan(intValues[0], intValues[1], 0);
                // For example, hour 14 and minute 30 give 52,200 seconds, which is 522,000,000,000
                // ticks.
                return time.Ticks;
            }
            catch (ArgumentOutOfRangeException)
            {
            }

            return double.NaN;
        }

        [MappingRegisterDependency("Dorvatia.16437", ItemProperty.value)]
        [ParameterMappingAttribute("Dorvatia.16437", ItemProperty.user, ItemProperty.max, ItemProperty.min, ItemProperty.feedback, ItemProperty.actual)]
        [ParameterMappingAttribute("_USER.Dorvatia.16437", ItemProperty.user, ItemProperty.max, ItemProperty.min, ItemProperty.feedback, ItemProperty.actual)]
        public double MapParameter_DORVATIA_16437()
        {
            // The register value is divided by 60 for display, so 300 shows as 5.
            // MapRegister_DORVATIA_16437 multiplies by 60 to write it back. Both sides must change
            // together.
            var actual = Register.Get("Dorvatia.16437");
            return double.IsNaN(actual) ? double.NaN : actual / 60;
        }

        [MappingRegisterDependency("Dorvatia.16432", ItemProperty.value)]
        [ParameterMappingAttribute("Dorvatia.16432", ItemProperty.user, ItemProperty.max, ItemProperty.min, ItemProperty.feedback, ItemProperty.actual)]
        [ParameterMappingAttribute("_USER.Dorvatia.16432", ItemProperty.user, ItemProperty.max, ItemProperty.min, ItemProperty.feedback, ItemProperty.actual)]
        public double MapParameter_DORVATIA_16432()
        {
            var actual = Register.Get("Dorvatia.16432");
            // Divided by 60 here and multiplied by 60 in both MapRegister_DORVATIA_16432 methods.
            // 90 becomes 1.5.
            return double.IsNaN(actual) ? double.NaN : actual / 60;
        }

        /// <summary>
        /// Passes the register through unchanged, except that -32768 and anything below it become
        /// NaN. -32768 is the lowest signed 16-bit value. A reading of -12 stays -12.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.8336", ItemProperty.value)]
        [ParameterMapping("Dorvatia.8336", ItemProperty.actual)]
        [ParameterMapping("_USER.Dorvatia.8336", ItemProperty.actual)]
        public double MapParameter_DORVATIA_8336()
        {
            var value = Register.Get("Dorvatia.8336");
            if (!double.IsNaN(value))
            {
                return (value > -32768) ? value : double.NaN;
            }

            return double.NaN;
        }

        /// <summary>
        /// Applies the same -32768 cut-off as MapParameter_DORVATIA_8336.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.8337", ItemProperty.value)]
        [ParameterMapping("Dorvatia.8337", ItemProperty.actual)]
        [ParameterMapping("_USER.Dorvatia.8337", ItemProperty.actual)]
        public double MapParameter_DORVATIA_8337()
        {
            var value = Register.Get("Dorvatia.8337");
            if (!double.IsNaN(value))
            {
                return (value > -32768) ? value : double.NaN;
            }

            return double.NaN;
        }

        /// <summary>
        /// Applies the same -32768 cut-off as MapParameter_DORVATIA_8336.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.8340", ItemProperty.value)]
        [ParameterMapping("Dorvatia.8340", ItemProperty.actual)]
        [ParameterMapping("_USER.Dorvatia.8340", ItemProperty.actual)]
        public double MapParameter_DORVATIA_8340()
        {
            var value = Register.Get("Dorvatia.8340");
            if (!double.IsNaN(value))
            {
                return (value > -32768) ? value : double.NaN;
            }

            return double.NaN;
        }

        [ParameterMapping("Dorvatia.16496", ItemProperty.actual, ItemProperty.user, ItemProperty.max, ItemProperty.min, ItemProperty.feedback)]
        [MappingRegisterDependency("Dorvatia.16496", ItemProperty.value)]
        public double MapParameter_DORVATIA_16496()
        {
            // Paired with the ×60 in MapRegister_DORVATIA_16496.
            var actual = Register.Get("Dorvatia.16496");
            return double.IsNaN(actual) ? double.NaN : actual / 60;
        }

        /// <summary>
        /// Divides by 60, so a register value of 120 shows as 2. MapRegister_DORVATIA_16500
        /// multiplies by 60 to write it back.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.16500", ItemProperty.value)]
        [ParameterMapping("Dorvatia.16500", ItemProperty.actual, ItemProperty.user, ItemProperty.max, ItemProperty.min, ItemProperty.feedback)]
        public double MapParameter_DORVATIA_16500()
        {
            var actual = Register.Get("Dorvatia.16500");
            return double.IsNaN(actual) ? double.NaN : actual / 60;
        }

        /// <summary>
        /// Divides by 60, so a register value of 30 shows as 0.5. MapRegister_DORVATIA_16510
        /// multiplies by 60 to write it back.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.16510", ItemProperty.value)]
        [ParameterMapping("Dorvatia.16510", ItemProperty.actual, ItemProperty.user, ItemProperty.max, ItemProperty.min, ItemProperty.feedback)]
        public double MapParameter_DORVATIA_16510()
        {
            var actual = Register.Get("Dorvatia.16510");
            return double.IsNaN(actual) ? double.NaN : actual / 60;
        }

        [MappingRegisterDependency("Dorvatia.15715", ItemProperty.value)]
        [ParameterMapping("Dorvatia.15715", ItemProperty.actual, ItemProperty.user, ItemProperty.max, ItemProperty.min, ItemProperty.feedback)]
        public double MapParameter_DORVATIA_15715()
        {
            // Shown value is four times the register, so 10 shows as 40. MapRegister_DORVATIA_15715
            // divides by 4. NaN stays NaN because arithmetic on NaN gives NaN.
            return Register.Get("Dorvatia.15715")*4;
        }
        
        /// <summary>
        /// Multiplies by 69, so a register value of 2 shows as 138. MapRegister_DORVATIA_53352
        /// divides by 69, and NaN passes through both sides.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.53352", ItemProperty.value)]
        [ParameterMapping("Dorvatia.53352", ItemProperty.actual, ItemProperty.user, ItemProperty.max, ItemProperty.min, ItemProperty.feedback)]
        public double MapParameter_DORVATIA_53352()
        {
            return Register.Get("Dorvatia.53352")*69;
        }

        /// <summary>
        /// Applies the same ×69 scaling as 53352, paired with /69 in MapRegister_DORVATIA_53353.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.53353", ItemProperty.value)]
        [ParameterMapping("Dorvatia.53353", ItemProperty.actual, ItemProperty.user, ItemProperty.max, ItemProperty.min, ItemProperty.feedback)]
        public double MapParameter_DORVATIA_53353()
        {
            return Register.Get("Dorvatia.53353")*69;
        }

        /// <summary>
        /// Applies the same ×69 scaling as 53352, paired with /69 in MapRegister_DORVATIA_53354.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.53354", ItemProperty.value)]
        [ParameterMapping("Dorvatia.53354", ItemProperty.actual, ItemProperty.user, ItemProperty.max, ItemProperty.min, ItemProperty.feedback)]
        public double MapParameter_DORVATIA_53354()
        {
            return Register.Get("Dorvatia.53354")*69;
        }
        
        /// <summary>
        /// Feeds the readOnly property of 53760 from the user-entered register value.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.53760", ItemProperty.user)]
        [ParameterMapping("Dorvatia.53760", ItemProperty.readOnly)]
        public double MapParameter_DORVATIA_53760()
        {
            var userVal = Register.GetUser("Dorvatia.53760");
            // Yields 1 when the user value is NaN, 0 or 2. Any other value, such as 1 or 3, yields
            // 0.
            return double.IsNaN(userVal) || userVal == 0 || userVal == 2 ? 1 : 0;
        }

        /// <summary>
        /// Joins two actual register readings into one text value. guest is formatted with
        /// Resources.UNIT_DD and host with Resources.UNIT_HH.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.9016", ItemProperty.actual)]
        [MappingRegisterDependency("Dorvatia.9010", ItemProperty.actual)]
        [ParameterMapping("_USER.Dorvatia.CompressorRunTime", ItemProperty.user, ItemProperty.max, ItemProperty.min, ItemProperty.feedback, ItemProperty.actual)]
        public string MapParameter_DORVATIA_CompressorRunTime()
        {
            var host = Register.GetActual("Dorvatia.9010");
            var guest = Register.GetActual("Dorvatia.9016");

            // For example, guest 12 and host 5 give "12 {UNIT_DD}, 5 {UNIT_HH}". If either reading
            // is NaN, the result is null rather than partial text.
            return !double.IsNaN(guest) && !double.IsNaN(host)
                ? $"{guest} {Resources.UNIT_DD}, {host} {Resources.UNIT_HH}"
                : null;
        }

        /// <summary>
        /// Uses the same two-part text as MapParameter_DORVATIA_CompressorRunTime, built from
        /// registers 9020 and 9018.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.9018", ItemProperty.actual)]
        [MappingRegisterDependency("Dorvatia.9020", ItemProperty.actual)]
        [ParameterMapping("_USER.Dorvatia.UnitRunningTime", ItemProperty.user, ItemProperty.max, ItemProperty.min, ItemProperty.feedback, ItemProperty.actual)]
        public string MapParameter_DORVATIA_UnitRunningTime()
        {
            var host = Register.GetActual("Dorvatia.9018");
            var guest = Register.GetActual("Dorvatia.9020");
            return !double.IsNaN(guest) && !double.IsNaN(host)
                ? $"{guest} {Resources.UNIT_DD}, {host} {Resources.UNIT_HH}"
                : null;
        }


        /// <summary>
        /// Uses the same two-part text, built from registers 9012 and 9006.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.9006", ItemProperty.actual)]
        [MappingRegisterDependency("Dorvatia.9012", ItemProperty.actual)]
        [ParameterMapping("_USER.Dorvatia.CRIIValve1activated", ItemProperty.user, ItemProperty.max, ItemProperty.min, ItemProperty.feedback, ItemProperty.actual)]
        public string MapParameter_DORVATIA_CRIIValve1activated()
        {
            var host = Register.GetActual("Dorvatia.9006");
            var guest = Register.GetActual("Dorvatia.9012");

            return !double.IsNaN(guest) && !double.IsNaN(host)
                ? $"{guest} {Resources.UNIT_DD}, {host} {Resources.UNIT_HH}"
                : null;
        }

        /// <summary>
        /// Controls visibility of the valve 1 text through register 16385, the same register
        /// SOLDETIX.Capacity reads as capacityControl.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.16385", ItemProperty.feedback, ItemProperty.actual, ItemProperty.user)]
        [ParameterMapping("_USER.Dorvatia.CRIIValve1activated", ItemProperty.visible)]
        public string MapParameter_DORVATIA_CRIIValve1activatedVisible()
        {
            // The result is "0" (hidden) only when the value converts to 0. NaN and every other
            // value give "1".
            var currentValue = Register.GetUserOrActualOrDefault("Dorvatia.16385");

            if (double.IsNaN(currentValue))
                return "1";

            // Convert.ToInt32 rounds to the nearest integer, so 0.4 counts as 0 and hides the
            // text, while 0.6 counts as 1 and shows it.
            return Convert.ToInt32(currentValue) == 0 ? "0" : "1";
        }

        /// <summary>
        /// Uses the same two-part text for valve 2, built from registers 9014 and 9008.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.9008", ItemProperty.actual)]
        [MappingRegisterDependency("Dorvatia.9014", ItemProperty.actual)]
        [ParameterMapping("_USER.Dorvatia.CRIIValve2activated", ItemProperty.user, ItemProperty.max, ItemProperty.min, ItemProperty.feedback, ItemProperty.actual)]
        public string MapParameter_DORVATIA_CRIIValve2activated()
        {
            var host = Register.GetActual("Dorvatia.9008");
            var guest = Register.GetActual("Dorvatia.9014");

            return !double.IsNaN(guest) && !double.IsNaN(host)
                ? $"{guest} {Resources.UNIT_DD}, {host} {Resources.UNIT_HH}"
                : null;
        }

        /// <summary>
        /// Reads the same register 16385 as the valve 1 visibility mapping, but hides the text for
        /// more values.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.16385", ItemProperty.feedback, ItemProperty.actual, ItemProperty.user)]
        [ParameterMapping("_USER.Dorvatia.CRIIValve2activated", ItemProperty.visible)]
        public string MapParameter_DORVATIA_CRIIValve2activatedVisible()
        {
            var currentValue = Register.GetUserOrActualOrDefault("Dorvatia.16385");

            if (double.IsNaN(currentValue))
                return "1";

            // Values that round to 0, 1 or 2 hide the text. 3 and above, negatives, and NaN
            // (handled above) show it.
            switch (Convert.ToInt32(currentValue))
            {
                case 0:
                case 1:
                case 2:
                    return "0";
                default:
                    return "1";
            }
        }

        /// <summary>
        /// SOLDETIX.Capacity reads this result through its MappingParameterDependency on
        /// _INT_CompressorStatus.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.8192", ItemProperty.value)]
        [ParameterMapping("_INT_CompressorStatus", ItemProperty.actual)]
        public double MapParameter_INT_CompressorStatus_Actual()
        {
            var startCompressor = Register.Get("Dorvatia.8192");
            if (double.IsNaN(startCompressor))
                return double.NaN;

            // Any non-zero start register means running (2), and zero means stopped (1).
            // SOLDETIX.Capacity relies on exactly these two codes.
            return startCompressor != 0 ? 2 : 1;
        }

        /// <summary>
        /// Subtracts register 8966 from register 8961. For example, 12 and 4 give 8. If either is
        /// NaN, the result is NaN.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.8961", ItemProperty.value)]
        [MappingRegisterDependency("Dorvatia.8966", ItemProperty.value)]
        [ParameterMapping("SOLDETIX.SuctionGasSuperheat", ItemProperty.actual)]
        public double MapParameter_DORVATIA_SOLDETIX_SuctionGasSuperheat()
        {
            var superHeat = Register.Get("Dorvatia.8961");
            var mixTemp = Register.Get("Dorvatia.8966");

            if (double.IsNaN(superHeat) || double.IsNaN(mixTemp))
                return double.NaN;

            return superHeat - mixTemp;
        }

        /// <summary>
        /// Derives a capacity percentage of 0, 50 or 100 from compressor status 2 (running), the
        /// control mode in 16385, and registers 8453 and 8449.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.16385", ItemProperty.value)]
        [MappingParameterDependency("_INT_CompressorStatus", ItemProperty.value)]
        [MappingRegisterDependency("Dorvatia.8453", ItemProperty.value)]
        [MappingRegisterDependency("Dorvatia.8449", ItemProperty.value)]
        [ParameterMapping("SOLDETIX.Capacity", ItemProperty.actual)]
        public double MapParameter_SOLDETIX_Capacity_ActualValue()
        {
            var value = double.NaN;

            var capacityControl = Register.Get("Dorvatia.16385");
            var controlPointTemperature = Register.Get("Dorvatia.8453");
            var waterTemperature = Register.Get("Dorvatia.8449");
            var compStatus = Parameter.Get("_INT_CompressorStatus");


            // Only status 2 is treated as running. Status 1 (stopped) falls into the else branch
            // and gives 0.
            if (compStatus == 2)
            {
                if (capacityControl == 0)
                {
                    value = 100;
                }
                else if (capacityControl == 1)
                {
                    // A NaN control point temperature makes the comparison false, so this gives 0
                    // in mode 1 and 50 in mode 2.
                    if (controlPointTemperature < 100)
                        value = 100;
                    else
                        value = 0;
                }
                else if (capacityControl == 2)
                {
                    if (controlPointTemperature < 100)
                        value = 100;
                    else
                        value = 50;
                }
                else
                {
                    // Reached for modes other than 0, 1 or 2, including a NaN mode. For example,
                    // 60 + 30 = 90 falls between 0 and 100 and gives 50. A NaN sum fails both
                    // comparisons and gives 100.
                    var trend = controlPointTemperature + waterTemperature;
                    if (trend > 100)
                        value = 0;
                    else if (trend > 0)
                        value = 50;
                    else
                        value = 100;
                }
            }
            else
            {
                // A status that is not 2 gives NaN only when the status itself is NaN. Otherwise
                // it gives 0.
                if (double.IsNaN(compStatus))
                    value = double.NaN;
                else
                    value = 0;
            }

            return value;
        }

        /// <summary>
        /// Reads the _USER.Time TimeSpan ticks as a DateTime on the first day of year 1, so Minute
        /// returns the minute part. For example, 522,000,000,000 ticks gives 30.
        /// </summary>
        [RegisterMapping("Dorvatia.9050")]
        [MappingParameterDependency("_USER.Time", ItemProperty.value)]
        public double MapRegister_DORVATIA_Time_Minute()
        {
            var value = Parameter.Get("_USER.Time");
            return double.IsNaN(value) ? double.NaN : new DateTime((long) value).Minute;
        }

        /// <summary>
        /// Applies the same tick decoding as the minute mapping. 522,000,000,000 ticks gives hour
        /// 14.
        /// </summary>
        [RegisterMapping("Dorvatia.9049")]
        [MappingParameterDependency("_USER.Time", ItemProperty.value)]
        public double MapRegister_DORVATIA_Time_Hour()
        {
            var value = Parameter.Get("_USER.Time");
            return double.IsNaN(value) ? double.NaN : new DateTime((long)value).Hour;
        }

        /// <summary>
        /// Splits the _USER.Date ticks and writes the day of month to register 9051.
        /// </summary>
        [MappingParameterDependency("_USER.Date", ItemProperty.value)]
        [RegisterMapping("Dorvatia.9051")]
        public double MapRegister_DORVATIA_Time_Day()
        {
            var value = Parameter.Get("_USER.Date");
            return double.IsNaN(value) ? double.NaN : new DateTime((long)value).Day;
        }

        /// <summary>
        /// Splits the _USER.Date ticks and writes the month to register 9052.
        /// </summary>
        [RegisterMapping("Dorvatia.9052")]
        [MappingParameterDependency("_USER.Date", ItemProperty.value)]
        public double MapRegister_DORVATIA_Time_Month()
        {
            var value = Parameter.Get("_USER.Date");
            return double.IsNaN(value) ? double.NaN : new DateTime((long)value).Month;
        }

        /// <summary>
        /// Subtracts 2000 to restore the year offset that MapParameter_DORVATIA_USER_Date adds, so
        /// 2024 is written as 24.
        /// </summary>
        [MappingParameterDependency("_USER.Date", ItemProperty.value)]
        [RegisterMapping("Dorvatia.9053")]
        public double MapRegister_DORVATIA_Time_Year()
        {
            var value = Parameter.Get("_USER.Date");
            return double.IsNaN(value) ? double.NaN : new DateTime((long)value).Year - 2000;
        }



        /// <summary>
        /// Reverses the ×4 display scaling, so 40 is written as 10.
        /// </summary>
        [RegisterMapping("Dorvatia.15715")]
        [MappingParameterDependency("Dorvatia.15715", ItemProperty.value)]
        public double MapRegister_DORVATIA_15715()
        {
            return Parameter.Get("Dorvatia.15715")/4;
        }

        /// <summary>
        /// Both this method and MapRegister_DORVATIA_16432_user write register 16432, one from the
        /// plain parameter and one from the _USER parameter. Each multiplies by 60, so 1.5 becomes
        /// 90.
        /// </summary>
        [RegisterMapping("Dorvatia.16432")]
        [MappingParameterDependency("Dorvatia.16432", ItemProperty.value)]
        public double MapRegister_DORVATIA_16432()
        {
            var value = Parameter.Get("Dorvatia.16432");
            return 60*value;
        }

        /// <summary>
        /// This is the _USER twin of the method above and must use the same factor of 60.
        /// </summary>
        [RegisterMapping("Dorvatia.16432")]
        [MappingParameterDependency("_USER.Dorvatia.16432", ItemProperty.value)]
        public double MapRegister_DORVATIA_16432_user()
        {
            var value = Parameter.Get("_USER.Dorvatia.16432");
            return 60 * value;
        }

        /// <summary>
        /// Reverses the /60 in MapParameter_DORVATIA_16437, so 5 is written as 300.
        /// </summary>
        [RegisterMapping("Dorvatia.16437")]
        [MappingParameterDependency("Dorvatia.16437", ItemProperty.value)]
        public double MapRegister_DORVATIA_16437()
        {
            var value = Parameter.Get("Dorvatia.16437");
            return 60*value;
        }


        /// <summary>
        /// This is the _USER twin for register 16437 and uses the same factor of 60.
        /// </summary>
        [RegisterMapping("Dorvatia.16437")]
        [MappingParameterDependency("_USER.Dorvatia.16437", ItemProperty.value)]
        public double MapRegister_DORVATIA_16437_user()
        {
            var value = Parameter.Get("_USER.Dorvatia.16437");
            return 60 * value;
        }

        /// <summary>
        /// Reverses the /60 in MapParameter_DORVATIA_16496, so 2 is written as 120.
        /// </summary>
        [RegisterMapping("Dorvatia.16496")]
        [MappingParameterDependency("Dorvatia.16496", ItemProperty.value)]
        public double MapRegister_DORVATIA_16496()
        {
            var value = Parameter.Get("Dorvatia.16496");
            return 60 * value;
        }

        /// <summary>
        /// Reverses the /60 in MapParameter_DORVATIA_16500.
        /// </summary>
        [RegisterMapping("Dorvatia.16500")]
        [MappingParameterDependency("Dorvatia.16500", ItemProperty.value)]
        public double MapRegister_DORVATIA_16500()
        {
            var value = Parameter.Get("Dorvatia.16500");
            return 60 * value;
        }

        /// <summary>
        /// Reverses the /60 in MapParameter_DORVATIA_16510.
        /// </summary>
        [RegisterMapping("Dorvatia.16510")]
        [MappingParameterDependency("Dorvatia.16510", ItemProperty.value)]
        public double MapRegister_DORVATIA_16510()
        {
            var value = Parameter.Get("Dorvatia.16510");
            return 60 * value;
        }

        /// <summary>
        /// Reverses the ×69 display scaling, so 138 is written as 2. Shown values that are not
        /// multiples of 69 give fractional register values.
        /// </summary>
        [RegisterMapping("Dorvatia.53352")]
        [MappingParameterDependency("Dorvatia.53352", ItemProperty.value)]
        public double MapRegister_DORVATIA_53352()
        {
            return Parameter.Get("Dorvatia.53352")/69;
        }
       
        /// <summary>
        /// Reverses the ×69 scaling of MapParameter_DORVATIA_53353.
        /// </summary>
        [RegisterMapping("Dorvatia.53353")]
        [MappingParameterDependency("Dorvatia.53353", ItemProperty.value)]
        public double MapRegister_DORVATIA_53353()
        {
            return Parameter.Get("Dorvatia.53353")/69;
        }
       
        /// <summary>
        /// Reverses the ×69 scaling of MapParameter_DORVATIA_53354.
        /// </summary>
        [RegisterMapping("Dorvatia.53354")]
        [MappingParameterDependency("Dorvatia.53354", ItemProperty.value)]
        public double MapRegister_DORVATIA_53354()
        {
            return Parameter.Get("Dorvatia.53354")/69;
        }
    }
}
