using Android.Widget;
using teldetor.Droid.Host;
using Xunit;
using static Best.Tests.P110_teldetorDroid.TeldetorApp;
using R = teldetor.Droid.Resource;

namespace Best.Tests.P110_teldetorDroid
{
    /// <summary>
    /// The app's start as its runnable host does it (the application object gets OnCreate, then the launcher activity
    /// SplashScreen is started; the app routes on its own), and the app settings reached from the dashboard.
    /// </summary>
    [Collection("teldetor app")]
    public class AppStartTests
    {
        [Fact]
        public void Start_RoutesToTheDashboardWithItsTiles()
        {
            Home();

            var screen = AppHost.Describe();
            Assert.StartsWith("screen: DashboardScreen", screen);
            Assert.Contains("tile: CONNECT TO DEVICE", screen);
            Assert.Contains("tile: HISTORICAL DATA", screen);
            Assert.Contains("tile: APP SETTINGS", screen);
        }

        [Fact]
        public void AppSettings_ChangeLanguageUnitsVibrationsAndDemoMode_AndShowTheVersion()
        {
            Home();
            Tap("APP SETTINGS");
            Assert.IsType<teldetor.Droid.SettingsScreen>(Screen);
            Assert.Contains("tile: Version | 1.0", AppHost.Describe());

            Tap("Language", R.Id.llMasterSettingsItem);
            Tap("Deutsch", R.Id.RLTitleImageItem);
            Back();
            // only the English texts ship (115 locale.resx): the chosen language is stored and shown on its row
            Assert.Contains("tile: Language | Deutsch", AppHost.Describe());
            Assert.Equal("de", teldetor.Services.FactoryFacade.Factory.SharedPreferences.StringForKey("lang"));
            Tap("Language", R.Id.llMasterSettingsItem);
            Tap("English", R.Id.RLTitleImageItem);
            Back();

            Tap("Unit systems", R.Id.llMasterSettingsItem);
            Tap(ById(R.Id.rb_Imperial));
            Assert.Equal(Ixnemex.Core.Models.Units.ConvertibleUnit.Fahrenheit, teldetor.Services.FactoryFacade.Factory.UnitSystemService.UnitSystem.TemperatureUnit);
            Tap(ById(R.Id.rb_Custom));
            Tap(ById(R.Id.rb_Psi));
            Assert.Equal(Ixnemex.Core.Models.Units.ConvertibleUnit.Psi, teldetor.Services.FactoryFacade.Factory.UnitSystemService.UnitSystem.PresureUnit);
            Tap(ById(R.Id.rb_SI));
            Back();

            var vibrations = Find<Switch>(null, Row("Vibrations"));
            var vibrating = vibrations.Checked;
            Tap(vibrations);
            Assert.NotEqual(vibrating, vibrations.Checked);
            Tap(vibrations);

            DemoModeOn();
            Tap("CONNECT TO DEVICE");
            Assert.True(WaitFor(() => Text(Demo1) != null));
        }

        [Fact]
        public void AppSettings_ListMadeAgainByTheSystem_ShowsItsRows()
        {
            Home();
            Tap("APP SETTINGS");
            // as Android restores the list after a configuration change: made with no arguments and added to the screen
            var restored = new teldetor.Droid.MasterFragment();
            var screen = (Android.Support.V4.App.FragmentActivity)Screen;
            AppHost.OnUiThread(() => screen.SupportFragmentManager.BeginTransaction().Replace(R.Id.MainFragment, restored, "CurrentFragment").Commit());
            Assert.NotNull(Find<TextView>(t => t.Text == "Vibrations", restored.View));
            Home();
        }
    }
}
