// A stand-in for the Android-only part of Xamarin.Essentials (Platform and the web authenticator's callback activity),
// not the real library. The served Xamarin.Essentials package has no Android types on net10.0.
using Android.App;
using Android.OS;

namespace Xamarin.Essentials
{
    /// <summary>Keeps the activity the app is showing, as Essentials does on Android.</summary>
    public static class Platform
    {
        public static Activity CurrentActivity { get; private set; }

        public static void Init(Activity activity, Bundle bundle)
        {
            CurrentActivity = activity;
        }

        /// <summary>After Init, each activity that resumes becomes the current one (Essentials' lifecycle callbacks).</summary>
        internal static void OnActivityResumed(Activity activity)
        {
            if (CurrentActivity != null)
            {
                CurrentActivity = activity;
            }
        }

        public static void OnResume()
        {
        }
    }

    /// <summary>Receives the OAuth redirect; the activity closes itself once created.</summary>
    public abstract class WebAuthenticatorCallbackActivity : Activity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Finish();
        }
    }
}
