using Android.Widget;
using SQLite;
using teldetor.Services;
using Xunit;
using static Best.Tests.P110_teldetorDroid.TeldetorApp;
using R = teldetor.Droid.Resource;

namespace Best.Tests.P110_teldetorDroid
{
    /// <summary>
    /// The features behind the unlock (the activated products of SOLDETIX, developer mode): no code unlocks them (the
    /// shipped hashes are empty), so the test itself stores the unlocked state the app keeps after an unlock.
    /// </summary>
    [Collection("teldetor app")]
    public class ActivatedProductsTests
    {
        [Fact]
        public void UnlockRefusesACode_TheUnlockedFeaturesOpenActivatedProductsTheActivationWizardAndDeveloperMode()
        {
            Home();
            Tap("APP SETTINGS");
            for (var i = 0; i < 3; i++)
            {
                Tap("Version", R.Id.llMasterSettingsItem);
            }
            Tap("Unlock feature", R.Id.llMasterSettingsItem);
            Type((EditText)ById(R.Id.etEnterPassword), "not-a-code");
            Tap(ById(R.Id.cvUnlockFeatureButton));
            Assert.True(WaitFor(() => Text("Wrong password") != null));
            Back();
            Assert.Null(Text("Developer mode"));

            using (var db = new SQLiteConnection(FactoryFacade.Factory.DatabasePath))
            {
                db.Insert(new teldetor.Domain.Feature("SOLDETIX", "TORDALIO Digital Network") { Unlocked = true });
                db.Insert(new teldetor.Domain.Feature("DEVMODE", "Developer Mode") { Unlocked = true });
            }
            FactoryFacade.Factory.FeatureService.RaiseAllUnlocked().Wait();

            Home();
            Tap("APP SETTINGS");
            Tap(Find<Switch>(null, Row("Developer mode")));
            Assert.True(WaitFor(() => FactoryFacade.Factory.SharedPreferences.BoolForKey(teldetor.Domain.Constants.DeveloperModeEnabled)));
            Tap(Find<Switch>(null, Row("Developer mode")));

            Home();
            Tap("PRODUCT ACTIVATION");
            Assert.IsType<teldetor.Droid.ActivatedProductsScreen>(Screen);
            teldetor.Droid.Host.AppHost.OnUiThread(() => Screen.OnMenuItemSelected(0, Screen.OptionsMenu.FindItem(R.Id.menu_confirm)));
            teldetor.Droid.Host.AppHost.Settle();
            Assert.IsType<teldetor.Droid.ProductRegistrationInfoScreen>(Screen);
            Back();
            Tap(ById(R.Id.cvAddProduct));
            Assert.IsType<teldetor.Droid.ProductActivationWizardScreen>(Screen);
        }
    }
}
