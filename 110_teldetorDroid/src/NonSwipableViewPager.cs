/*
 * ViewPager that ignores all touch input, so pages change only when code sets them.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Support.V4.View;
using Android.Util;
using Android.Views;

namespace teldetor.Droid
{
    public class NonSwipableViewPager : ViewPager
    {

        public NonSwipableViewPager(Context context) : base(context)
        {
        }

        public NonSwipableViewPager(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        protected NonSwipableViewPager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Returning false here and in OnTouchEvent means swipes never page, while child views
        /// still receive their touches.
        /// </summary>
        public override bool OnInterceptTouchEvent(MotionEvent ev)
        {
            return false;
        }

        public override bool OnTouchEvent(MotionEvent e)
        {
            return false;
        }
    }
}
