/*
 * Activity that, when created, only shows the MainView layout.
 */
using Android.App;
using Android.OS;

namespace teldetor.Droid.BEST
{
    public class MainActivity : Activity
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.MainView);
        }
    }
}
