/*
 * Adds a zoom-extents variant that animates every Y and X axis back to its VisibleRangeLimit, or
 * to its MaximumRange when no limit is set.
 */
using SciChart.Charting.Visuals;
using SciChart.Charting.Visuals.Axes;
using System.Linq;
 
namespace teldetor.Droid
{
    public static class SciChartSurfaceExtensions
    {
        public static void ZoomExtentsToVisibleRangeLimit(this ISciChartSurface scs)
        {
            // Batches the axis changes so the surface redraws once when the block ends.
            using (scs.SuspendUpdates())
            {
                var axes = scs.YAxes.Concat(scs.XAxes);

                foreach (var axis in axes)
                {
                    var range = axis.VisibleRangeLimit ?? axis.MaximumRange;
                    axis.AnimateVisibleRangeTo(range, duration: 500);
                }
            }
        }
    }
}
