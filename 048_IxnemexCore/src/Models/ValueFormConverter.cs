/*
 * Converts numeric parameter values to and from three outer forms: text for files, display text
 * shaped by a culture, and packed 32-bit register words. Each pair of methods switches on the same
 * display-format strings, so one numeric middle form is shared: a word decoded by DecodeRegister
 * can be shown by ValueToString or written by GetFileStringFromValue, and text read back can be
 * packed again by EncodeRegister. Formats that no switch names pass through as plain numbers. The
 * class is static and keeps no state, so calls need no order.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Net;

namespace Ixnemex.Core.Models
{
    /// <summary>
    /// Converts parameter values between numbers and text, and between numbers and packed register
    /// words. The numeric form of a date is DateTime ticks, and of a time of day is TimeSpan ticks.
    /// A run time (DateTime_hm_1) is in hours, and a DateTime_ms duration in milliseconds. An IPv4
    /// address is a uint with the first octet in the high byte.
    /// </summary>
    public static class ValueFormConverter
    {
        /// <summary>
        /// Picks the file text by display format. Date and time formats return an empty string when
        /// the number is out of range. Unknown formats write the bare number with the invariant
        /// culture, so 1234.5 becomes "1234.5" with no group separators.
        /// </summary>
        public static string GetFileStringFromValue(double value, String displayFormat)
        {
            switch (displayFormat)
            {
                case "DateTime_mdhmsf_1":
                case "DateTime_mdhms_1":
                case "DateTime_mdhm_1":
                    // Negative numbers, or numbers at or past the largest DateTime tick count,
                    // skip the return and reach the empty-string result after the switch.
                    if ((value >= 0) && (value < DateTime.MaxValue.Ticks))
                        return new DateTime((long)value).ToString("yyyy-MM-dd HH:mm:ss.fff");
                    break;
                case "DateTime_hms_1":
                    if ((value >= 0) && (value < DateTime.MaxValue.Ticks))
                        return new DateTime((long)value).TimeOfDay.ToString(@"hh\:mm\:ss\.fff");
                    break;
                case "DateTime_hm_1":
                    // A run time in hours is written as a whole duration, days included.
                    if ((value >= 0) && (value < TimeSpan.MaxValue.TotalHours))
                        return TimeSpan.FromHours(value).ToString("c");
                    break;
                case "DateTime_ipv4_1":
                    return new IPAddress(BitConverter.GetBytes((uint)value).Reverse().ToArray()).ToString();
                default:
                    return string.Format(CultureInfo.InvariantCulture, "{0}", value);
            }
            return String.Empty;
        }

        /// <summary>
        /// Reverses GetFileStringFromValue. Date, time and address text that cannot be parsed gives
        /// NaN. Unknown formats go to double.Parse, which throws on bad text instead.
        /// </summary>
        public static double GetValueFromFileString(String value, String displayFormat)
        {
            switch (displayFormat)
            {
                case "DateTime_mdhmsf_1":
                case "DateTime_mdhms_1":
                case "DateTime_mdhm_1":
                    // AssumeLocal marks text without a zone as local time. The ticks returned are
                    // those of the parsed clock time.
                    if (DateTime.TryParse(value, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out DateTime valueDateTime))
                        return valueDateTime.Ticks;
                    break;
                case "DateTime_hms_1":
                case "DateTime_hm_1":
                    if (TimeSpan.TryParse(value, out TimeSpan valueTimeSpan))
                        return displayFormat == "DateTime_hm_1" ? valueTimeSpan.TotalHours : valueTimeSpan.Ticks;
                    break;
                case "DateTime_ipv4_1":
                    if (IPAddress.TryParse(value, out IPAddress valueIP))
                        return BitConverter.ToUInt32(valueIP.GetAddressBytes().Reverse().ToArray(), 0);
                    break;
                default:
                    // Thousands separators are accepted, so "1,234.5" parses to 1234.5.
                    return double.Parse(value, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture);
            }
            return double.NaN;
        }

        public static String ValueToString(double? value, String displayFormat, String displayMask,
            EnumType enumType, bool zeroAsOff)
        {
            // Same as the overload below, using the thread's current culture.
            return ValueToString(value, displayFormat, displayMask, enumType, zeroAsOff, CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Null and NaN give an empty string. Otherwise an enum type wins over everything else,
        /// then the zero-as-off text, then the format switch. A date case whose number is out of
        /// range leaves the switch and is shown as a raw number at the end.
        /// </summary>
        public static String ValueToString(double? value, String displayFormat, String displayMask, 
            EnumType enumType, bool zeroAsOff, CultureInfo cultureInfo)
        {
            if (value.HasValue && !double.IsNaN(value.Value))
            {
                // The enum type decides the text for every format, so zeroAsOff has no effect when
                // it is set.
                if (enumType != null)
                    return enumType.GetName(value.Value, displayFormat);

                if (zeroAsOff && (value == 0))
                    return Ixnemex.Common.Properties.Resources.TOGGLE_VALUE_OFFON_0;

                switch (displayFormat)
                {
                    case "Dec_0":
                        // A given mask replaces the default. With the invariant culture, Dec_2
                        // shows 1234.5 as "1,234.50".
                        return value.Value.ToString(displayMask ?? "#,##0", cultureInfo);
                    case "Dec_1":
                        return value.Value.ToString(displayMask ?? "#,##0.0", cultureInfo);
                    case "Dec_2":
                        return value.Value.ToString(displayMask ?? "#,##0.00", cultureInfo);
                    case "Dec_3":
                        return value.Value.ToString(displayMask ?? "#,##0.000", cultureInfo);
                    case "Byte_Lst_16":
                        // Convert.ToByte rounds to the nearest whole number and throws
                        // OverflowException outside 0 to 255. This method does not catch it, so
                        // 255 gives "0xFF" and 256 throws.
                        return string.Format("0x{0:X2}", Convert.ToByte(value.Value));
                    case "UInt16_Lst_16":
                        return string.Format("0x{0:X4}", Convert.ToUInt16(value.Value));
                    case "UInt32_Lst_16":
                        return string.Format("0x{0:X8}", Convert.ToUInt32(value.Value));
                    case "UInt64_Lst_16":
                        return string.Format("0x{0:X16}", Convert.ToUInt64(value.Value));
                    case "Enum64_Lst_16":
                        return string.Format("0x{0:X16}", Convert.ToUInt64(value.Value));
                    case "DateTime_ms":
                        // The bounds keep TimeSpan.FromMilliseconds within its range. Values
                        // outside them break to the raw-number fallback.
                        if ((TimeSpan.MinValue.TotalMilliseconds <= value.Value)
                            && (value.Value <= TimeSpan.MaxValue.TotalMilliseconds))
                        {
                            var timeSpan = TimeSpan.FromMilliseconds(value.Value);

                            // Builds a TimeSpan custom format in parts: the day symbol from
                            // resources at one day or more, hours at one hour or more, otherwise
                            // minutes and seconds, or seconds only. {0} stays as a placeholder for
                            // the decimal separator.
                            var format = string.Concat(
                                timeSpan.TotalDays >= 1 ? string.Format("{0}", Properties.Resources.DurationDaySymbol) : string.Empty,
                                timeSpan.TotalHours >= 1 ? @"hh\.mm\.ss\{0}fff" : string.Empty,
                                timeSpan.TotalHours >= 1 ? string.Empty : timeSpan.TotalMinutes >= 1 ? @"mm\.ss\{0}fff" : @"ss\{0}fff");
                            // {0} is replaced by the culture's decimal separator, which the
                            // backslash then escapes. With a comma separator, 61500 ms shows as
                            // "01.01,500" and 1500 ms as "01,500".
                            return timeSpan.ToString(string.Format(format, cultureInfo.NumberFormat.NumberDecimalSeparator));
                        }
                        break;
                    case "DateTime_mdhm_1":
                        if ((value.Value >= 0) && (value.Value < DateTime.MaxValue.Ticks))
                            return string.Format("{0}", new DateTime((long)value.Value));
                        break;
                    case "DateTime_mdhms_1":
                    case "DateTime_mdhmsf_1":
                        if ((value.Value >= 0) && (value.Value < DateTime.MaxValue.Ticks))
                            return string.Format("{0:dd MMM yyyy HH:mm:ss.fff}", new DateTime((long)value.Value));
                        break;
                    case "DateTime_hms_1":
                        if ((value.Value >= 0) && (value.Value < DateTime.MaxValue.Ticks))
                            return string.Format("{0:HH:mm:ss}", new DateTime((long)value.Value));
                        break;
                    case "DateTime_hm_1":
                        try
                        {
                            var timeSpan = TimeSpan.FromHours(value.Value);
                            // The year count is whole 365-day blocks of the day count. 10000 hours
                            // is 416 days, giving 1 year and 51 days. 50 hours is over a day,
                            // giving 2 days and 2 hours. 1.5 hours gives 1 hour and 30 minutes.
                            if (timeSpan > TimeSpan.FromDays(365))
                                return string.Format(Properties.Resources.RunTimeYearsAndDays,
                                    timeSpan.Days / 365, timeSpan.Days % 365);
                            if (timeSpan > TimeSpan.FromDays(1))
                                return string.Format(Properties.Resources.RunTimeDaysAndHours,
                                    timeSpan.Days, timeSpan.Hours);
                            return string.Format(Properties.Resources.RunTimeHoursAndMinutes,
                                timeSpan.Hours, timeSpan.Minutes);
                        }
                        catch
                        {
                            // Any failure here, such as an overflow from FromHours on very large
                            // numbers, shows as an empty string.
                            return string.Empty;
                        }
                    case "DateTime_ipv4_1":
                        return new IPAddress(BitConverter.GetBytes((uint)value.Value).Reverse().ToArray()).ToString();
                }
                // Fallback for formats with no case and for out-of-range dates. An empty mask
                // gives general formatting with the thread's current culture.
                return value.Value.ToString(displayMask ?? String.Empty);
            }

            return String.Empty;
        }

        /// <summary>
        /// Reverses ValueToString. Blank text gives null. Unparsable date, time or address text
        /// also gives null. Bad hex or plain numbers throw ArgumentException. DateTime_ms text that
        /// cannot be read gives 0.
        /// </summary>
        public static double? ValueFromString(String value, String displayFormat, EnumType enumType)
        {
            double? doubleValue;
            if (String.IsNullOrWhiteSpace(value))
            {
                doubleValue = null;
            }
            else
            {
                doubleValue = null;
                // An enum type takes the text before any format is considered, as it does in
                // ValueToString.
                if (enumType != null)
                    return enumType.GetValue(value);

                switch (displayFormat)
                {
                    case "Byte_Lst_16":
                    case "UInt16_Lst_16":
                    case "UInt32_Lst_16":
                    case "UInt64_Lst_16":
                    case "Enum64_Lst_16":
                        // Only the lower-case "0x" prefix is removed. AllowHexSpecifier accepts
                        // bare hex digits only, so "0XFF" fails while "0xFF" and "FF" both give
                        // 255.
                        if (value.StartsWith("0x"))
                            value = value.Substring(2);
                        if (!ulong.TryParse(value, NumberStyles.AllowHexSpecifier, CultureInfo.CurrentCulture, out ulong result))
                            throw new ArgumentException("Value has an invalid format.");
                        return Convert.ToDouble(result);
                    case "DateTime_mdhms_1":
                    case "DateTime_mdhmsf_1":
                        // The current culture is tried first, then the UI culture, then the
                        // invariant culture. The first one that parses gives the ticks.
                        if (DateTime.TryParse(value.Trim(), CultureInfo.CurrentCulture, DateTimeStyles.None, out DateTime dateTime))
                            return dateTime.Ticks;
                        if (DateTime.TryParse(value.Trim(), CultureInfo.CurrentUICulture, DateTimeStyles.None, out dateTime))
                            return dateTime.Ticks;
                        if (DateTime.TryParse(value.Trim(), CultureInfo.InvariantCulture, DateTimeStyles.None, out dateTime))
                            return dateTime.Ticks;
                        break;
                    case "DateTime_mdhm_1":
                        if (DateTime.TryParse(value, CultureInfo.CurrentCulture, DateTimeStyles.None, out DateTime shortDateTime))
                            return shortDateTime.Ticks;
                        if (DateTime.TryParse(value, CultureInfo.CurrentUICulture, DateTimeStyles.None, out shortDateTime))
                            return shortDateTime.Ticks;
                        if (DateTime.TryParse(value, CultureInfo.InvariantCulture, DateTimeStyles.None, out shortDateTime))
                            return shortDateTime.Ticks;
                        break;
                    case "DateTime_hm_1":
                    case "DateTime_hms_1":
                        // The expected text is days.hours.minutes, so "1.02.30" means 1 day, 2
                        // hours and 30 minutes. A run time (DateTime_hm_1) is stored in hours.
                        if (TimeSpan.TryParseExact(value.Trim(), @"d\.hh\.mm", CultureInfo.CurrentCulture, out TimeSpan timeSpan))
                            return displayFormat == "DateTime_hm_1" ? timeSpan.TotalHours : timeSpan.Ticks;
                        if (TimeSpan.TryParseExact(value.Trim(), @"d\.hh\.mm", CultureInfo.CurrentUICulture, out timeSpan))
                            return displayFormat == "DateTime_hm_1" ? timeSpan.TotalHours : timeSpan.Ticks;
                        if (TimeSpan.TryParseExact(value.Trim(), @"d\.hh\.mm", CultureInfo.InvariantCulture, out timeSpan))
                            return displayFormat == "DateTime_hm_1" ? timeSpan.TotalHours : timeSpan.Ticks;
                        break;
                    case "DateTime_ms":
                        // The long from CalculateMilliseconds becomes a double. Text it cannot
                        // read gives 0, not null.
                        return CalculateMilliseconds(value);
                    case "DateTime_ipv4_1":
                        if (IPAddress.TryParse(value, out IPAddress ipAddress))
                            return BitConverter.ToUInt32(ipAddress.GetAddressBytes().Reverse().ToArray(), 0);
                        break;
                    default:
                        // Parsed with the current culture, group separators allowed. Failure
                        // throws ArgumentException, unlike the date cases, which fall through to
                        // null.
                        if (!double.TryParse(value, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CurrentCulture, out double d))
                            throw new ArgumentException("Value has an invalid format.");
                        doubleValue = d;
                        break;
                }
            }

            return doubleValue;
        }

        /// <summary>
        /// Unpacks a register word into the numeric form used by the other methods: TimeSpan ticks
        /// for time formats and DateTime ticks for date formats. Null stays null. NaN and
        /// 0xFFFFFFFF both give NaN. An impossible date gives null.
        /// </summary>
        public static double? DecodeRegister(double? registerValue, string displayFormat)
        {
            double? doubleValue;
            if (registerValue == null)
            {
                doubleValue = null;
            }
            else
            {
                if (double.IsNaN(registerValue.Value))
                    return Double.NaN;
                // 0xFFFFFFFF is treated as no value in every format, including formats that are
                // passed through.
                if (registerValue.Value == uint.MaxValue)
                    return Double.NaN;
                try
                {
                    switch (displayFormat)
                    {
                        case "DateTime_hm_2":
                            var register = Convert.ToUInt32(registerValue.Value);
                            // Hours are in bits 31 to 27 and minutes in bits 26 to 21. Lower bits
                            // are ignored.
                            var timeSpan = new TimeSpan((int)(register >> 27), (int)((register >> 21) & 0x3F), 0);
                            doubleValue = timeSpan.Ticks;
                            break;
                        case "DateTime_hms_1":
                            register = Convert.ToUInt32(registerValue.Value);
                            // Seconds are added from bits 20 to 15. The word 1840185344 is 13<<27
                            // | 45<<21 | 30<<15, which decodes to 13:45:30.
                            timeSpan = new TimeSpan((int)(register >> 27), (int)((register >> 21) & 0x3F),
                                (int)((register >> 15) & 0x3F));
                            doubleValue = timeSpan.Ticks;
                            break;
                        case "DateTime_mdhms_1":
                            register = Convert.ToUInt32(registerValue.Value);
                            // The day is in bits 4 to 0 and the month in bits 8 to 5. The bits
                            // from 9 up, mod 100, are the year after 2000. For 12399,
                            // (12399>>9)%100 = 24, (12399>>5)&0x0F = 3 and 12399&0x1F = 15, giving
                            // year 2024, month 3, day 15.
                            var dateTime = new DateTime(2000 + (int)((register >> 9) % 100), (int)((register >> 5) & 0x0F),
                                (int)(register & 0x1F));
                            doubleValue = dateTime.Ticks;
                            break;
                        case "DateTime_mdhmsf_1":
                            register = Convert.ToUInt32(registerValue.Value);
                            // Same layout, but the bits from 9 up are the full year with no
                            // offset.
                            dateTime = new DateTime((int)(register >> 9), (int)((register >> 5) & 0x0F),
                                (int)(register & 0x1F));
                            doubleValue = dateTime.Ticks;
                            break;
                        default:
                            doubleValue = registerValue;
                            break;
                    }
                }
                catch (ArgumentOutOfRangeException)
                {
                    // Only the DateTime range errors, such as month 0 or day 31 in a 30-day month,
                    // become null. An OverflowException from Convert.ToUInt32 on negative or
                    // too-large words is not caught here.
                    doubleValue = null;
                }
            }

            return doubleValue;
        }

        /// <summary>
        /// The DataType member name is used as the display format string. The same holds for the
        /// EncodeRegister overload below.
        /// </summary>
        public static double? DecodeRegister(double? registerValue, DataType dataType) => DecodeRegister(registerValue, dataType.ToString());

        public static double? EncodeRegister(double? parameterValue, DataType dataType) => EncodeRegister(parameterValue, dataType.ToString());

        /// <summary>
        /// Packs the numeric form back into a register word, as the reverse of DecodeRegister. Null
        /// stays null and NaN stays NaN. DateTime_ms and unknown formats pass through unchanged.
        /// </summary>
        public static double? EncodeRegister(double? parameterValue, string displayFormat)
        {
            double? doubleValue;
            if (parameterValue == null)
                doubleValue = null;
            else
            {
                if (double.IsNaN(parameterValue.Value))
                    return Double.NaN;
                try
                {
                    switch (displayFormat)
                    {
                        case "DateTime_ms":
                            doubleValue = parameterValue;
                            break;
                        case "DateTime_hm_2":
                            var timeSpan2 = TimeSpan.FromTicks((long)parameterValue.Value);
                            // Only the hours component (0 to 23) is kept, so whole days are lost.
                            // From 16 hours up, the int shift wraps negative in the default
                            // unchecked context, and the uint cast gives back the same bit
                            // pattern.
                            doubleValue = (uint)((timeSpan2.Hours << 27) | (timeSpan2.Minutes << 21));
                            break;
                        case "DateTime_hms_1":
                            var timeSpan3 = TimeSpan.FromTicks((long)parameterValue.Value);
                            doubleValue = (uint)((timeSpan3.Hours << 27) | (timeSpan3.Minutes << 21) | (timeSpan3.Seconds << 15));
                            break;
                        case "DateTime_mdhms_1":
                            var dt = new DateTime((long)parameterValue.Value);
                            // Only the last two digits of the year are stored. DecodeRegister adds
                            // 2000 back, so a year such as 1999 would return as 2099.
                            doubleValue = (uint)(((dt.Year % 100) << 9) | (dt.Month << 5) | dt.Day);
                            break;
                        case "DateTime_mdhmsf_1":
                            var dateTime = new DateTime((long)parameterValue.Value);
                            // The full year is stored from bit 9 up, matching the
                            // DateTime_mdhmsf_1 decode.
                            doubleValue = (uint)((dateTime.Year << 9) | (dateTime.Month << 5) | dateTime.Day);
                            break;
                        default:
                            doubleValue = parameterValue;
                            break;
                    }
                }
                catch (ArgumentOutOfRangeException)
                {
                    // A tick count outside the DateTime range makes the constructor throw, which
                    // gives null here.
                    doubleValue = null;
                }
            }

            return doubleValue;
        }

        private static long CalculateMilliseconds(string timeSpan)
        {
            // Reads optional "Nd " days (one to three digits), then hours, minutes and seconds as
            // hh.mm.ss within clock ranges, then an optional comma fraction. The pattern is not
            // anchored, so it may match inside longer text.
            var regex = new System.Text.RegularExpressions.Regex(@"((?<days>\d{1,3})d\s)?((?<hours>[01]\d|2[0-3])\.(?<minutes>[0-5]\d))\.((?<seconds>[0-5]\d))(,(?<fraction>\d{0,3}))?");
            var match = regex.Match(timeSpan);
            if (match.Success)
            {
                var days = int.Parse(match.Groups["days"].Success
                    ? match.Groups["days"].Value
                    : "0");
                var hours = int.Parse(match.Groups["hours"].Success
                    ? match.Groups["hours"].Value
                    : "0");
                var minutes = int.Parse(match.Groups["minutes"].Success
                    ? match.Groups["minutes"].Value
                    : "0");
                var seconds = int.Parse(match.Groups["seconds"].Success
                    ? match.Groups["seconds"].Value
                    : "0");
                // The fraction digits are read as a decimal fraction of a second, so ",5" means
                // 500 ms, not 5 ms.
                var fraction = double.Parse(match.Groups["fraction"].Success
                    ? string.Concat("0.", match.Groups["fraction"].Value)
                    : "0", CultureInfo.InvariantCulture);
                try
                {
                    var result = new TimeSpan(days, hours, minutes, seconds, (int)(1000 * fraction));
                    // "1d 02.03.04,5" gives 86400000 + 7200000 + 180000 + 4000 + 500 = 93784500
                    // ms.
                    return (long)result.TotalMilliseconds;
                }
                catch (ArgumentOutOfRangeException)
                {
                    return 0;
                }
            }
            // Text that does not match gives 0, which the caller cannot tell apart from a real
            // zero duration.
            return 0;
        }
    }
}
