using System;
using System.Threading;
using Android.Content;
using CALMENO.Infrastructure;
using teldetor.Droid.Services.Routing;
using teldetor.ViewModels;
using Xunit;

namespace Best.Tests.P110_teldetorDroid
{
    /// <summary>
    /// The app's start as the host does it: the application object is created and gets OnCreate, then the
    /// launcher activity (SplashScreen) is started; from there the app routes on its own.
    /// </summary>
    public class AppStartTests
    {
        [Fact]
        public void Start_ShowsDashboard_AndItsFirstTileOpensDeviceConnection()
        {
            // This thread is the app's UI thread: the Android stand-in runs posted UI work on it.
            SynchronizationContext.SetSynchronizationContext(null);
            var app = new teldetor.Droid.Services.XApplication(IntPtr.Zero, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // Demo mode as the app's test proxy command SetDemoMode stores it: the app starts on the demo feed.
            app.GetSharedPreferences("DICOM_SHARED_PREFERENCES", FileCreationMode.Private).Edit().PutBoolean("demo_mode", true).Commit();
            app.OnCreate();
            app.StartActivity(new Intent(app, typeof(teldetor.Droid.SplashScreen)));

            var router = Injector.Container.Resolve<XRouter>();
            WaitFor(() => Xamarin.Essentials.Platform.CurrentActivity is teldetor.Droid.DashboardScreen);
            Assert.Equal((int)Screens.Dashboard, router.Current?.Screen);

            // The user taps the first dashboard tile (position 0 in the cell's tag).
            var dashboard = (teldetor.Droid.DashboardScreen)Xamarin.Essentials.Platform.CurrentActivity;
            dashboard.OnDashboardItemSelected(new Android.Views.View(dashboard) { Tag = 0 }, EventArgs.Empty);

            WaitFor(() => Xamarin.Essentials.Platform.CurrentActivity is teldetor.Droid.DeviceConnectionScreen);
            Assert.Equal((int)Screens.DeviceConnection, router.Current?.Screen);
            var model = Assert.IsType<DeviceConnectionViewModel>(router.Current.ViewModel);
            Assert.NotNull(model.Devices);
        }

        private static void WaitFor(Func<bool> condition)
        {
            var deadline = DateTime.UtcNow.AddSeconds(20);
            while (!condition() && DateTime.UtcNow < deadline)
            {
                Thread.Sleep(50);
            }
        }
    }
}
