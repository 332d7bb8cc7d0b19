// A stand-in for more of Android.OS, Android.Util, Android.Provider and Android.Webkit of Mono.Android,
// not the real library.
using System;
using Android.Content;
using Android.Util;

namespace Android.OS
{
    public interface IBinder
    {
    }

    public class Binder : Java.Lang.Object, IBinder
    {
    }

    /// <summary>The host has no vibration motor; a vibration is only noted.</summary>
    public class Vibrator : Java.Lang.Object
    {

        public long[] LastPattern { get; private set; }

        public void Vibrate(long[] pattern, int repeat)
        {
            LastPattern = pattern;
        }

        public void Vibrate(VibrationEffect vibe)
        {
        }

        public void Cancel()
        {
        }
    }

    public class VibrationEffect : Java.Lang.Object
    {
        private VibrationEffect()
        {
        }
    }
}

namespace Android.Util
{
    public class DisplayMetrics : Java.Lang.Object
    {
        public float Density { get; set; } = 2f;

        public int DensityDpi { get; set; } = 320;

        public int WidthPixels { get; set; } = 1080;
    }

    public enum ComplexUnitType
    {
        In = 4,
    }
}

namespace Android.Provider
{
    public static class Settings
    {
        public const string ActionBluetoothSettings = "android.settings.BLUETOOTH_SETTINGS";

        public static class Secure
        {
            public const string AndroidId = "android_id";

            public static string GetString(Android.Content.ContentResolver resolver, string name)
            {
                return resolver.SecureSettings.TryGetValue(name, out var value) ? value : null;
            }
        }
    }
}

namespace Android.Webkit
{
    /// <summary>A web view that keeps the page it was given; nothing is rendered.</summary>
    public class WebView : Android.Views.ViewGroup
    {
        public WebView(Context context) : base(context)
        {
        }

        public WebView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public WebView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }

        public WebView(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        /// <summary>Frees the page: nothing is loaded afterwards.</summary>
        public virtual void Destroy()
        {
            Url = null;
            Data = null;
        }

        public string Url { get; private set; }

        public string Data { get; private set; }

        public WebSettings Settings { get; } = new WebSettings();

        public void LoadData(string data, string mimeType, string encoding)
        {
            Data = data;
        }
    }

    public class WebSettings : Java.Lang.Object
    {
    }
}
