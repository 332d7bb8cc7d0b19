/*
 * Makes a double tap reset the parent chart's zoom to each axis's limit and reports the gesture as
 * handled.
 */
using SciChart.Charting.Modifiers;
using Android.Views;
 

namespace teldetor.Droid
{
    public class DoubleTapGestureModifier : GestureModifierBase
    {
        public override bool OnDoubleTap(MotionEvent e)
        {
            ParentSurface.ZoomExtentsToVisibleRangeLimit();
            return true;
        }
    }
}
