// A stand-in for ZXing.Net.Mobile (ZXing.Mobile and ZXing.Net.Mobile.Android), not the real library: the host
// has no camera, so a scanner view never sees a code.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Util;
using Android.Widget;

namespace ZXing.Mobile
{
    public class MobileBarcodeScanningOptions
    {
        public List<ZXing.BarcodeFormat> PossibleFormats { get; set; } = new List<ZXing.BarcodeFormat>();

        public int DelayBetweenContinuousScans { get; set; }

        public int DelayBetweenAnalyzingFrames { get; set; }

        public bool UseNativeScanning { get; set; }
    }

    public class ZXingSurfaceView : FrameLayout
    {
        private Action<ZXing.Result> callback;
        private MobileBarcodeScanningOptions options;

        public ZXingSurfaceView(Context context, MobileBarcodeScanningOptions options) : base(context)
        {
            this.options = options;
        }

        public ZXingSurfaceView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public bool IsAnalyzing { get; private set; }

        public bool IsTorchOn { get; private set; }

        public void StartScanning(Action<ZXing.Result> scanResultCallback, MobileBarcodeScanningOptions options = null)
        {
            callback = scanResultCallback;
            this.options = options ?? this.options;
            IsAnalyzing = true;
        }

        public void StopScanning()
        {
            IsAnalyzing = false;
            callback = null;
        }

        public void PauseAnalysis()
        {
            IsAnalyzing = false;
        }

        public void ResumeAnalysis()
        {
            IsAnalyzing = callback != null;
        }

        public void AutoFocus()
        {
        }

        public void AutoFocus(int x, int y)
        {
        }

        public void ToggleTorch()
        {
            IsTorchOn = !IsTorchOn;
        }
    }

    public class ZxingOverlayView : FrameLayout
    {
        public ZxingOverlayView(Context context) : base(context)
        {
        }

        public ZxingOverlayView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public string TopText { get; set; }

        public string BottomText { get; set; }
    }
}

namespace ZXing.Net.Mobile.Android
{
    public static class PermissionsHandler
    {
        private static readonly string[] needed = { global::Android.Manifest.Permission.Camera };

        public static bool NeedsPermissionRequest(Context context)
        {
            foreach (var p in needed)
            {
                if (context.CheckSelfPermission(p) != Permission.Granted)
                {
                    return true;
                }
            }
            return false;
        }

        public static System.Threading.Tasks.Task<bool> RequestPermissionsAsync(Activity activity)
        {
            activity.RequestPermissions(needed, 101);
            return System.Threading.Tasks.Task.FromResult(true);
        }

        public static void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults)
        {
        }
    }
}
