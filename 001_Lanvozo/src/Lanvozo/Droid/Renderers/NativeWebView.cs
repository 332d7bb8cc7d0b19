/*
 * WebView subclass that keeps touch gestures for itself. On every touch event it asks its parent
 * views not to intercept the rest of the gesture, so an enclosing scroll container does not take
 * over scrolling inside the page. The event is then handled by the base WebView as usual.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Webkit;

namespace Lanvozo.Droid.Renderers
{
    public class NativeWebView : WebView
    {
        public NativeWebView(Context context) : base(context)
        {
        }

        public NativeWebView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public NativeWebView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }

        /// <summary>
        /// Xamarin.Android uses this constructor when it wraps an existing Java instance.
        /// </summary>
        public NativeWebView(IntPtr intPtr, JniHandleOwnership jniHandleOwnership) : base(intPtr, jniHandleOwnership)
        {
        }

        public override bool OnTouchEvent(MotionEvent e)
        {
            RequestDisallowInterceptTouchEvent(true);
            return base.OnTouchEvent(e);
        }

        public override void Destroy()
        {
            base.Destroy();
        }
    }
}
