/*
 * Shifts the shared visible time window forward, moves keyboard focus to the scrollbar, and pins
 * the overview chart's Y axis to a newly assigned range. Also supplies a line series whose hit
 * tests never report a hit.
 */
namespace Ixnemex.Best.Graphs.View;

using System;
using System.ComponentModel;
using System.Windows;
using Provider;
using SciChart.Charting.Visuals.Axes;
using SciChart.Charting.Visuals.RenderableSeries;
using SciChart.Data.Model;

public partial class OperationalBehaviorGraphView : GraphViewBase, AlarmBoxAnnotationHelper.IContext, INotifyPropertyChanged
{
    private void AdvanceVisibleRangeStart()
    {
        var visible = new DateRange(((DateRange)SharedVisibleRange).Min, ((DateRange)SharedVisibleRange).Max);
        // An end still at DateTime.MinValue is treated as an unset range and left alone.
        if (((Range<DateTime>)visible).Min == DateTime.MinValue || ((Range<DateTime>)visible).Max == DateTime.MinValue)
        {
            return;
        }
        // Only Min moves, e.g. 10:00:00–10:05:00 becomes 10:00:01–10:05:00, narrowing the window.
        SharedVisibleRange = new DateRange(((DateRange)SharedVisibleRange).Min.AddSeconds(1), ((DateRange)SharedVisibleRange).Max);
    }

    private void FocusScrollbar()
    {
        var success = Scrollbar.Focus();
    }

    private static void OnYAxisRangeChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
    {
        if (sender is not OperationalBehaviorGraphView view)
        {
            return;
        }

        var newRange = (AxisRange)e.NewValue;

        // Returns if the overview surface or its Y axis does not exist yet.
        if (view.overviewSurface?.YAxis == null)
        {
            return;
        }

        // Disabling auto-ranging keeps the assigned range from being recalculated from data.
        view.overviewSurface.YAxis.AutoRange = AutoRange.Never;
        view.overviewSurface.YAxis.VisibleRangeLimit = new DoubleRange(newRange.Min, newRange.Max);
        view.overviewSurface.YAxis.VisibleRange = new DoubleRange(newRange.Min, newRange.Max);
        // MinMax clipping clamps both ends to the limit just set.
        view.overviewSurface.YAxis.VisibleRangeLimitMode = RangeClipMode.MinMax;
    }

    private class NonHittableLineSeries : FastLineRenderableSeries
    {
        public override HitTestInfo HitTest(Point rawPoint, double hitTestRadius, bool interpolate = false)
        {
            var hti = base.HitTest(rawPoint, hitTestRadius, interpolate);

            // The base result is kept, but the hit flag is always cleared.
            hti.IsHit = false;
            return hti;
        }
    }
}
