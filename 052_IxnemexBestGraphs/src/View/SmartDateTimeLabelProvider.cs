/*
 * Date-time axis label provider that picks one label style for each axis draw, based on how wide
 * the visible range is. OnBeginAxisDraw sorts the range into an interval and sets a first-label
 * flag. FormatLabel then reads both: the first label of a draw gets a wider date form, and every
 * later label gets the short form for that interval. The two fields are shared state between these
 * calls, so labels follow the current range only when OnBeginAxisDraw runs before the labels are
 * formatted.
 */
using SciChart.Charting.Visuals.Axes.LabelProviders;
using SciChart.Data.Model;
using System;
using System.Globalization;
using System.Linq;

namespace Ixnemex.Best.Graphs.View
{
    public class SmartDateTimeLabelProvider : DateTimeLabelProvider
    {
        public SmartDateTimeLabelProvider() : base()
        {
        }

        /// <summary>
        /// The thresholds are strict and checked from widest to narrowest. A range of exactly 2
        /// days is not over 2 days, so it falls to Hours. A 3-day range gives Days, 90 minutes
        /// gives Minutes, and 2 minutes or less gives Seconds.
        /// </summary>
        private LabelInterval GetDurationClass(TimeSpan duration)
        {
            if (duration > TimeSpan.FromDays(730))
            {
                return LabelInterval.Years;
            }
            else if (duration > TimeSpan.FromDays(60))
            {
                return LabelInterval.Months;
            }
            else if (duration > TimeSpan.FromDays(2))
            {
                return LabelInterval.Days;
            }
            else if (duration > TimeSpan.FromHours(2))
            {
                return LabelInterval.Hours;
            }
            else if (duration > TimeSpan.FromMinutes(2))
            {
                return LabelInterval.Minutes;
            }

            return LabelInterval.Seconds;
        }

        public override string FormatLabel(IComparable dataValue)
        {
            // A null value gives an empty label, while any other value that is not a DateTime
            // makes the cast below throw.
            if (dataValue == null)
            {
                return string.Empty;
            }
            var dateTime = (DateTime)dataValue;

            // The first label drawn after OnBeginAxisDraw shows the wider date (day and month, or
            // year) so later short labels like "HH:mm" have context.
            if (_isFirstFormattingCall)
            {
                _isFirstFormattingCall = false;
                // With a 90-minute range (Minutes), the first label renders day and month, such as
                // "05-03", and every label after it renders as "HH:mm".
                switch (_force)
                {
                    case LabelInterval.Years:
                        {
                            return dateTime.ToString("yyyy");
                        }

                    case LabelInterval.Months:
                        {
                            return dateTime.ToString("MMM");
                        }

                    case LabelInterval.Days:
                        {
                            return dateTime.ToString("dd");
                        }
                    case LabelInterval.Hours:
                        {
                            return String.Format("{0}-{1}", dateTime.ToString("dd"), dateTime.ToString("MM"));
                        }
                    case LabelInterval.Minutes:
                        {
                            return String.Format("{0}-{1}", dateTime.ToString("dd"), dateTime.ToString("MM"));
                        }
                    case LabelInterval.Seconds:
                        {
                            return String.Format("{0}-{1}", dateTime.ToString("dd"), dateTime.ToString("MM yyyy"));
                        }
                }
            }

            switch (_force)
            {
                case LabelInterval.Years:
                    {
                        return dateTime.ToString("yyyy");
                    }

                case LabelInterval.Months:
                    {
                        return dateTime.ToString("MMM");
                    }

                case LabelInterval.Days:
                    {
                        // Only this case formats with the current UI culture, so month names here
                        // follow the UI language rather than the culture used by the other cases.
                        return dateTime.ToString("dd MMM yyyy", CultureInfo.CurrentUICulture.DateTimeFormat);
                    }
                case LabelInterval.Hours:
                    {
                        // "HH" is the 24-hour clock, so 13:05 and 01:05 render
                        // differently.
                        return dateTime.ToString("HH:mm");
                    }
                case LabelInterval.Minutes:
                    {
                        return dateTime.ToString("HH:mm");
                    }
                case LabelInterval.Seconds:
                    {
                        return dateTime.ToString("HH:mm:ss");
                    }
            }

            // Reached only if _force holds a value outside the enum's named members.
            return null;
        }

        private bool _isFirstFormattingCall = false;

        /// <summary>
        /// Holds Years, the enum's first member, until a draw sees a DateRange. If VisibleRange is
        /// not a DateRange, the interval from the previous draw is kept.
        /// </summary>
        private LabelInterval _force;

        public override void OnBeginAxisDraw()
        {
            base.OnBeginAxisDraw();

            // Set before the range check, so the first label of every draw gets the wide form even
            // when the interval is not recomputed.
            _isFirstFormattingCall = true;
            
            if (ParentAxis.VisibleRange is DateRange range)
            {
                _force = GetDurationClass(range.Max - range.Min);
            }
        }

        private enum LabelInterval
        {
            Years,
            Months,
            Days,
            Hours,
            Minutes,
            Seconds,
        }
    }
}
