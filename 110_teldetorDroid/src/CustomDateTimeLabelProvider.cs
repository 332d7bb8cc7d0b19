/*
 * Formats date-time axis labels at a precision chosen from the width of the axis's visible range.
 * Update reads both ends of the visible range through JavaDateToDateTime, picks a Range bucket
 * from their difference and sets firstLabel. FormatLabelFormatted reads each tick value as
 * Unix-epoch milliseconds and formats it for the current bucket. The first label formatted after
 * an Update gets the fuller form, which includes the date for day-level and finer ranges. Later
 * labels get only the part that changes at that precision.
 */
using System;
using System.Globalization;
using SciChart.Charting.Numerics.LabelProviders;

namespace teldetor.Droid;
public class CustomDateTimeLabelProvider : DateLabelProvider {
    /// <summary>
    /// Set by Update and cleared by the next FormatLabelFormatted call, so only one label per
    /// update takes the first-label formats.
    /// </summary>
    bool firstLabel;
    /// <summary>
    /// Starts as Years, the enum's zero value, and keeps its last bucket whenever Update sees a
    /// non-positive span.
    /// </summary>
    Range currentRange;
    
    /// <summary>
    /// Checks thresholds from widest to narrowest using strict greater-than. Two years counts as
    /// 730 days and two months as 60 days. A span of exactly 2 days therefore falls to Hours, while
    /// 3 days gives Days.
    /// </summary>
    Range CalcRange(TimeSpan span) {
        if (span > TimeSpan.FromDays (365 * 2)) {
            return Range.Years;
        }

        if (span > TimeSpan.FromDays (2 * 30)) {
            return Range.Months;
        }

        if (span > TimeSpan.FromDays (2)) {
            return Range.Days;
        }

        if (span > TimeSpan.FromHours (2)) {
            return Range.Hours;
        }

        if (span > TimeSpan.FromMinutes (2)) {
            return Range.Minutes;
        }

        if (span > TimeSpan.FromSeconds (2)) {
            return Range.Seconds;
        } else
            return Range.Milliseconds;
    }

    /// <summary>
    /// Converts the tick value to a UTC DateTime first. For hours and finer, the first label
    /// carries the short date and later labels carry only the clock part.
    /// </summary>
    public override Java.Lang.ICharSequence FormatLabelFormatted (Java.Lang.IComparable dataValue) {
		
        var converted = ConvertToDateTime (dataValue);
		
        if (firstLabel) {
            firstLabel = false;
            switch (currentRange) {
                
                case Range.Years:
                    return new Java.Lang.String (converted.ToString ("yyyy"));

                case Range.Months:
                    return new Java.Lang.String (converted.ToString ("Y"));

                case Range.Days:
                    return new Java.Lang.String (converted.ToString ("d"));

                case Range.Hours:
                    return new Java.Lang.String (converted.ToString ("d") + " " + converted.ToString ("t"));

                case Range.Minutes:
                    return new Java.Lang.String (converted.ToString ("d") + " " + converted.ToString ("t"));

                case Range.Seconds:
                    return new Java.Lang.String (converted.ToString ("d") + " " + converted.ToString ("T"));

                case Range.Milliseconds:
                    return new Java.Lang.String (converted.ToString ("d") + " " + converted.ToString ("T"));
            }
        }

        switch (currentRange)
        {
            
            case Range.Years:
                return new Java.Lang.String (converted.ToString ("yyyy"));

            case Range.Months:
                return new Java.Lang.String (converted.ToString ("Y"));

            case Range.Days:
                // Month-day pattern taken from the current UI culture; the other formats use the
                // thread's current culture.
                return new Java.Lang.String (converted.ToString ("M", System.Globalization.CultureInfo.CurrentUICulture.DateTimeFormat));

            case Range.Hours:
                return new Java.Lang.String (converted.ToString ("HH:mm"));

            case Range.Minutes:
                return new Java.Lang.String (converted.ToString ("HH:mm"));

            case Range.Seconds:
                return new Java.Lang.String (converted.ToString ("HH:mm:ss"));

            case Range.Milliseconds:
                return new Java.Lang.String (converted.ToString ("HH:mm:ss.fff tt"));
                            
            default:
                return null;
        }
    }
    /// <summary>
    /// Reads the value as milliseconds since the Unix epoch, so 86,400,000 lands exactly one day
    /// after it, in UTC.
    /// </summary>
    DateTime ConvertToDateTime (Java.Lang.IComparable data) {
        var temp = Convert.ToDouble (data);
        Java.Util.Date javaDate = new Java.Util.Date ((long) temp);
        return new DateTime (1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddMilliseconds (temp);
    }
    /// <summary>
    /// Same millisecond-to-UTC conversion for a value already held as a long.
    /// </summary>
    DateTime ConvertToDateTime (long data) {
        var temp = Convert.ToDouble (data);
        Java.Util.Date javaDate = new Java.Util.Date ((long) temp);
        return new DateTime (1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddMilliseconds (temp);
    }

    /// <summary>
    /// Runs the base update before re-arming firstLabel. JavaDateToDateTime throws if either end of
    /// the visible range is not a Java date.
    /// </summary>
    public override void Update () {
        base.Update ();
        firstLabel = true;
        var axis = Axis;
        var max = Axis.VisibleRange.Max.JavaDateToDateTime ();
        var min = Axis.VisibleRange.Min.JavaDateToDateTime ();
        var ticks = max.Ticks - min.Ticks;
		
        // A zero or reversed range skips CalcRange, so labels keep the previous precision.
        if (ticks > 0) {
            currentRange = CalcRange (new TimeSpan (ticks));
        }
    }

    enum Range {
        Years,
        Months,
        Days,
        Hours,
        Minutes,
        Seconds,
        Milliseconds
    }
}
