using System;
using System.Globalization;
using Ixnemex.Alarms.Models;

namespace DorvatiaAlarmSupport {
    // Helpers that the alarm files of this part call and that were not part of the source. The
    // holders stand for the empty values the code assigns.

    internal static class StringHolder {
        internal static readonly string EmptyString = string.Empty;
    }

    internal static class TimeStampHolder {
        // No time stamp until an entry has been read.
        internal static readonly TimeStampValue DefaultTimeStamp = null;
    }

    internal static class NullableIntReset {
        internal static void ResetValue(ref int? value) {
            value = null;
        }
    }

    internal static class NullableDateTimeReset {
        internal static void ResetValue(ref DateTime? value) {
            value = null;
        }
    }

    /// <summary>
    /// The strings of this assembly are kept in a hidden embedded table that is not shipped with
    /// the source. It is not decoded here: a lookup reports that the table is absent.
    /// </summary>
    internal static class EncodedStrings {
        internal static string ReadStringAt(int index) {
            throw new InvalidOperationException("The hidden string table of this assembly is not part of this build (index " + index + ").");
        }
    }

    /// <summary>
    /// A time stamp that carries day, month and time but no year (the recent-alarm registers hold
    /// no year). Shown and ordered without the year.
    /// </summary>
    internal class TimeStampYearlessDateTimeValue : TimeStampValue {
        public TimeStampYearlessDateTimeValue(DateTime dateTime) {
            DateTime = dateTime;
        }

        public DateTime DateTime { get; }

        public override string ToString() {
            return ToString(CultureInfo.CurrentCulture);
        }

        public override string ToString(CultureInfo cultureInfo) {
            return DateTime.ToString("MMM-dd HHmm", cultureInfo);
        }

        public override int CompareTo(TimeStampValue other) {
            if (other == null) {
                return 1;
            }
            var otherDateTime = ((TimeStampYearlessDateTimeValue)other).DateTime;
            return new DateTime(4, DateTime.Month, DateTime.Day).Add(DateTime.TimeOfDay)
                .CompareTo(new DateTime(4, otherDateTime.Month, otherDateTime.Day).Add(otherDateTime.TimeOfDay));
        }
    }

    /// <summary>
    /// The device error code of a Dorvatia alarm register value, as the alarm list reads it; used
    /// by the live log alarm detection of the Dorvatia product as well.
    /// </summary>
    public static class DeviceErrorCodeHelper {
        public static int? GetDeviceErrorCode(string parameterId, int alarmStatus) {
            return DeviceErrorAlarm.GetDeviceErrorCode(parameterId, alarmStatus);
        }
    }
}
