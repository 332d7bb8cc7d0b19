/*
 * Shows the scanning-in-progress screen by inflating the loading layout and translating its single
 * label. It keeps no other state and handles no input.
 */
using Android.Content;
using Android.OS;
using Android.Support.V4.App;
using Android.Support.V4.Content;
using Android.Views;
using Android.Widget;
using teldetor.Services.Localization;
using Com.Airbnb.Lottie;

namespace teldetor.Droid
{
    public class LoadingFragment : Fragment
    {
        private TextView tvScanningForBluetooth;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = inflater.Inflate(Resource.Layout.loading, container, false);
			tvScanningForBluetooth = view.FindViewById<TextView>(Resource.Id.tvScanningForBluetothDevices);
			tvScanningForBluetooth.Translate();
			return view;
        }
    }
}
