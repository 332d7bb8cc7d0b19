/*
 * GridView that measures its height with a very large AtMost limit, so it is sized to hold all of
 * its rows rather than a scrolling window.
 */
using Android.Content;
using Android.Util;
using Android.Views;

using Android.Widget;

namespace teldetor.Droid.Views
{
    public class DynamicHeightGridView : GridView
    {
        public DynamicHeightGridView(Context context)
            : base(context)
        {
        }

        public DynamicHeightGridView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        public DynamicHeightGridView(Context context, IAttributeSet attrs, int defStyle)
            : base(context, attrs, defStyle)
        {
        }
        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            var expandSpec = MeasureSpec.MakeMeasureSpec(16777215,
                                                         MeasureSpecMode.AtMost);
            // The height is set from the previous measure plus 70 pixels before this measure runs,
            // so the new height only affects the next layout pass.
            LayoutParameters.Height = MeasuredHeight + 70;
            base.OnMeasure(widthMeasureSpec, expandSpec);

        }
    }
}
