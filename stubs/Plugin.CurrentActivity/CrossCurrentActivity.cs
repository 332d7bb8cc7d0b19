// A stand-in for Plugin.CurrentActivity, not the real library: keeps the activity passed to Init as
// the current one.
using System;
using Android.App;
using Android.OS;

namespace Plugin.CurrentActivity
{
    public interface ICurrentActivity
    {
        Activity Activity { get; set; }
        void Init(Activity activity, Bundle bundle);
    }

    public class CurrentActivityImplementation : ICurrentActivity
    {
        public Activity Activity { get; set; }

        public void Init(Activity activity, Bundle bundle)
        {
            Activity = activity;
        }
    }

    public static class CrossCurrentActivity
    {
        private static readonly Lazy<ICurrentActivity> current = new Lazy<ICurrentActivity>(() => new CurrentActivityImplementation());

        public static ICurrentActivity Current => current.Value;
    }
}
