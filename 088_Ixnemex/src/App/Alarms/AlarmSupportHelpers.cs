using System;
using System.Globalization;
using Ixnemex.Alarms.Models;
using Ixnemex.Core.Models;

namespace App.Alarms
{
    // Helpers that the alarm files of this part call and that were not part of the source. The
    // holders stand for the empty values the alarms fall back to.

    internal static class StringHolder
    {
        internal static readonly string Value = string.Empty;
    }

    internal static class AlarmTypeHolder
    {
        // No alarm type while the alarm is not active.
        internal static readonly AlarmType Value = null;
    }

    internal static class TimeStampValueHolder
    {
        // No time stamp until a value has been read.
        internal static readonly TimeStampValue Value = null;
    }

    /// <summary>
    /// The strings of this assembly are kept in a hidden embedded table that is not shipped with
    /// the source. It is not decoded here: a lookup reports that the table is absent.
    /// </summary>
    internal static class StringTable
    {
        internal static string ReadString(int index)
        {
            throw new InvalidOperationException("The hidden string table of this assembly is not part of this build (index " + index + ").");
        }
    }
}

namespace Ixnemex.Alarms.Models
{
    /// <summary>
    /// The text value of an alarm as the alarm list shows it (written for this build from the
    /// alarm files' casts: a string in, the alarm's string Value out).
    /// </summary>
    internal sealed class AlarmValueString
    {
        private readonly string text;

        private AlarmValueString(string text)
        {
            this.text = text;
        }

        public static explicit operator AlarmValueString(string text) => new AlarmValueString(text);

        public static implicit operator string(AlarmValueString value) => value?.text;

        public override string ToString() => text;
    }

    /// <summary>
    /// A time stamp given in operating hours (hours with a fractional part), shown as hours and
    /// minutes and ordered by the hours.
    /// </summary>
    internal class TimeStampOperationalValue : TimeStampValue
    {
        public TimeStampOperationalValue(double operatingHours)
        {
            OperatingHours = operatingHours;
        }

        public double OperatingHours { get; }

        public override string ToString()
        {
            return ToString(CultureInfo.CurrentCulture);
        }

        public override string ToString(CultureInfo cultureInfo)
        {
            var hours = Math.Floor(OperatingHours);
            var minutes = Math.Round((OperatingHours - hours) * 60);
            return string.Format(cultureInfo, "{0} h {1:00} min", hours, minutes);
        }

        public override int CompareTo(TimeStampValue other)
        {
            if (other == null)
            {
                return 1;
            }
            return OperatingHours.CompareTo(((TimeStampOperationalValue)other).OperatingHours);
        }
    }
}
