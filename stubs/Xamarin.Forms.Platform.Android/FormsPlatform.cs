// A stand-in for the Android platform of Xamarin.Forms, not the real library: nothing is drawn.
// Init keeps the context and flags; an activity's LoadApplication makes the application current
// and starts it; an effect's Control is the native view it is attached to.
using System.Collections.Generic;
using Android.Content;
using Android.OS;

namespace Xamarin.Forms
{
    public static class Forms
    {
        private static readonly List<string> flags = new List<string>();

        public static bool IsInitialized { get; private set; }
        public static Context Context { get; private set; }
        public static IReadOnlyList<string> Flags => flags;

        public static void SetFlags(params string[] newFlags)
        {
            flags.AddRange(newFlags);
        }

        public static void Init(Context activity, Bundle bundle)
        {
            Context = activity;
            Device.PlatformServices = new Platform.Android.AndroidPlatformServices();
            DependencyService.Register<Internals.ISystemResourcesProvider, Platform.Android.AndroidSystemResourcesProvider>();
            IsInitialized = true;
        }
    }

    public static class FormsMaterial
    {
        public static bool IsInitialized { get; private set; }

        public static void Init(Context context, Bundle bundle)
        {
            IsInitialized = true;
        }
    }
}

namespace Xamarin.Forms.Platform.Android
{
    public class FormsAppCompatActivity : global::Android.Support.V7.App.AppCompatActivity
    {
        public static int TabLayoutResource { get; set; }
        public static int ToolbarResource { get; set; }

        public Application LoadedApplication { get; private set; }

        protected void LoadApplication(Application application)
        {
            LoadedApplication = application;
            Application.Current = application;
            ApplicationStarter.Start(application);
        }
    }

    /// <summary>Runs the application's OnStart, as the platform does once the application is loaded.</summary>
    internal static class ApplicationStarter
    {
        public static void Start(Application application)
        {
            typeof(Application).GetMethod("OnStart", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                ?.Invoke(application, null);
        }
    }

    public abstract class PlatformEffect : PlatformEffect<global::Android.Views.ViewGroup, global::Android.Views.View>
    {
        public new global::Android.Views.View Control { get; set; }
        public new global::Android.Views.ViewGroup Container { get; set; }
    }
}
