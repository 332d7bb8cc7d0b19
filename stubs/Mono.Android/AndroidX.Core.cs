// A stand-in for AndroidX.Core (Xamarin.AndroidX.Core), not the real library: ActivityCompat and
// ContextCompat forward to the support-library stand-ins of this project.
namespace AndroidX.Core.App
{
    public static class ActivityCompat
    {
        public static void RequestPermissions(Android.App.Activity activity, string[] permissions, int requestCode)
            => Android.Support.V4.App.ActivityCompat.RequestPermissions(activity, permissions, requestCode);
    }
}

namespace AndroidX.Core.Content
{
    public static class ContextCompat
    {
        public static Android.Content.PM.Permission CheckSelfPermission(Android.Content.Context context, string permission)
            => Android.Support.V4.Content.ContextCompat.CheckSelfPermission(context, permission);
    }
}
