/*
 * Converts Java dates and .NET tick counts to UTC DateTime values counted from the Unix epoch.
 */
using System;

using SciChart.Charting.Visuals.Axes;
namespace teldetor.Droid;
public static class JavaExtensions {
    /// <summary>
    /// The as cast yields null for a non-Date object, so d.Time fails and is rethrown wrapped,
    /// keeping the original exception inside.
    /// </summary>
    public static DateTime JavaDateToDateTime (this Java.Lang.Object range) {
        try {
            var d = range as Java.Util.Date;
            var dt = new DateTime (1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            dt = dt.AddMilliseconds (d.Time);
            return dt;
        } catch (Exception ex) {
            throw new Exception ("Java.Lan.Object ToDateTime cast invalid", ex);
        }
    }
    public static DateTime ToDateTime (this Java.Util.Date javaDate) {
        return new DateTime (1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddMilliseconds (javaDate.Time);
    }
    /// <summary>
    /// Treats the double as .NET ticks, not milliseconds: 10,000,000 ticks is one second after the
    /// epoch.
    /// </summary>
    public static DateTime ToDateTime (this double doubleDate) {
        var epoch = new DateTime (1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
        return epoch.AddMilliseconds (new TimeSpan ((long) doubleDate).TotalMilliseconds);
    }
}
