/*
 * Wraps a point in time so alarms can compare and format time stamps through the abstract
 * TimeStampValue, with TimeStampDateTimeValue holding a DateTime.
 */
#pragma warning disable CA1305, IDE0004
using System;
using System.Globalization;

namespace Ixnemex.Alarms.Models
{
    public abstract class TimeStampValue : IComparable<TimeStampValue>
    {
        public abstract int CompareTo(TimeStampValue other);

        public abstract string ToString(CultureInfo cultureInfo);
    }

    public class TimeStampDateTimeValue : TimeStampValue
    {
        private readonly DateTime dateTime;

        /// <summary> Time stamp value containing a date time value. </summary>
        /// <param name="dateTime"> Date time. </param>
        public TimeStampDateTimeValue(DateTime dateTime)
        {
            this.dateTime = dateTime;
        }

        /// <summary> Accessor for the date time value. </summary>
        public DateTime DateTime
        {
            get { return dateTime; }
        }

        public override string ToString()
        {
            return ToString(CultureInfo.CurrentCulture);
        }

        public override string ToString(CultureInfo cultureInfo)
        {
            var dateTime = DateTime;
            // Gives a four-digit year, the culture's abbreviated month name, a two-digit day, then
            // 24-hour hours and minutes with no separator; seconds are dropped.
            return dateTime.ToString("yyyy-MMM-dd HHmm", cultureInfo);
        }

        public override int CompareTo(TimeStampValue other)
        {
            if (other == null)
            {
                // A null other sorts before any stamp; other must be a TimeStampDateTimeValue, as
                // the cast throws InvalidCastException otherwise.
                return 1;
            }
            return DateTime.CompareTo(((TimeStampDateTimeValue)other).DateTime);
        }
    }
}
