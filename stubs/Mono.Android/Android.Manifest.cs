// A stand-in for Android.Manifest of Mono.Android, not the real library: the permission names.
namespace Android
{
    public static class Manifest
    {
        public static class Permission
        {
            public const string Camera = "android.permission.CAMERA";
            public const string Bluetooth = "android.permission.BLUETOOTH";
            public const string BluetoothAdmin = "android.permission.BLUETOOTH_ADMIN";
            public const string BluetoothScan = "android.permission.BLUETOOTH_SCAN";
            public const string BluetoothConnect = "android.permission.BLUETOOTH_CONNECT";
            public const string AccessCoarseLocation = "android.permission.ACCESS_COARSE_LOCATION";
            public const string AccessFineLocation = "android.permission.ACCESS_FINE_LOCATION";
            public const string Vibrate = "android.permission.VIBRATE";
        }
    }
}

namespace Android
{
    /// <summary>The framework's own resource ids (android.R).</summary>
    public static class Resource
    {
        public static class Id
        {
            public const int Content = 16908290;
            public const int Home = 16908332;
        }

        public static class Layout
        {
            public const int SimpleListItemSingleChoice = 17367055;
        }

        public static class Drawable
        {
            public const int ScreenBackgroundDarkTransparent = 17301612;
        }
    }
}

// The namespaces below are imported by the app's files; each holds the one type of it that Android has
// here, so the imports resolve.
namespace Android.Animation
{
    public abstract class Animator : Java.Lang.Object
    {
    }
}

namespace Android.Annotation
{
    [System.AttributeUsage(System.AttributeTargets.All)]
    public sealed class TargetApiAttribute : System.Attribute
    {
        public int Value { get; set; }
    }
}

namespace Android.Media
{
    public class AudioManager : Java.Lang.Object
    {
    }
}

namespace Android.Telephony
{
    public class TelephonyManager : Java.Lang.Object
    {
    }
}

namespace Android.Text.Style
{
    public class ForegroundColorSpan : Java.Lang.Object
    {
        public ForegroundColorSpan(Android.Graphics.Color color)
        {
            ForegroundColor = color;
        }

        public int ForegroundColor { get; }
    }
}

namespace Android.Support.V7.Widget.Helper
{
    public class ItemTouchHelper : Java.Lang.Object
    {
    }
}

namespace Org.Apache.Http.Conn
{
    public class ConnectTimeoutException : Java.IO.IOException
    {
        public ConnectTimeoutException()
        {
        }

        public ConnectTimeoutException(string message) : base(message)
        {
        }
    }
}
