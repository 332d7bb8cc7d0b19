/*
 * Activity that shows an upper-cased product activation title, a product registration info text
 * and a back button.
 */
using Android.App;
using Android.OS;
using Android.Widget;

namespace teldetor.Droid
{
    /// <summary>
    /// Listing Orientation and ScreenSize means rotation does not recreate the activity, so
    /// OnCreate is not run again.
    /// </summary>
    [Activity(Theme = "@style/X.Theme", ConfigurationChanges = global::Android.Content.PM.ConfigChanges.Orientation | global::Android.Content.PM.ConfigChanges.ScreenSize)]
    public class ProductRegistrationInfoScreen : BaseAppCompatActivity
    {
        private TextView TvInfo;

        /// <summary>
        /// Layout resource that the base activity inflates for this screen.
        /// </summary>
        protected override int LayoutId => Resource.Layout.product_registration_info_screen;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            Title = teldetor.Services.Localization.Locale.ProductActivation.ToUpper();

            TvInfo = FindViewById<TextView>(Resource.Id.tvInfo);
            TvInfo.Text = teldetor.Services.Localization.Locale.ProductRegistrationInfo;

            ShowBackButton();
        }
    }
}
