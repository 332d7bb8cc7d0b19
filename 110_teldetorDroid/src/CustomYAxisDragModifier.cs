/*
 * Limits Y-axis drag panning and scaling to the axis under the finger. OnScroll stores the latest
 * touch point, and PerformPan and PerformScale pass to the base only when that point lies within
 * the given axis's bounds on the parent surface.
 */
using Android.Views;
using SciChart.Charting.Modifiers;
using SciChart.Charting.Visuals.Axes;
namespace teldetor.Droid {
    public class CustomYAxisDragModifier : YAxisDragModifier {
        /// <summary>
        /// Last touch position, written before base.OnScroll runs so the bounds checks see the
        /// current point.
        /// </summary>
        float currentX;
        float currentY;

        public override bool OnScroll (MotionEvent e1, MotionEvent e2, float distanceX, float distanceY) {
            this.currentX = e2.GetX ();
            this.currentY = e2.GetY ();

            return base.OnScroll (e1, e2, distanceX, distanceY);
        }
        protected override void PerformPan (float xDelta, float yDelta, bool isSecondHalf, IAxis axis) {
            if (axis.IsPointWithinBounds (currentX, currentY, ParentSurface)) {
                base.PerformPan (xDelta, yDelta, isSecondHalf, axis);
            }
        }

        protected override void PerformScale (
               float xDelta,
               float yDelta,
               bool isSecondHalf,
               IAxis axis) {
            if (axis.IsPointWithinBounds (currentX, currentY, ParentSurface)) {
                base.PerformScale (xDelta, yDelta, isSecondHalf, axis);
            }
        }
    }
}
