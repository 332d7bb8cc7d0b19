/*
 * Shows the no-devices-found screen with a translated message and a scan-again button. Button
 * clicks are forwarded to the public ScanAgain handler, so the host decides what happens next.
 */
using System;
using Android.OS;
using Android.Support.V4.App;
using Android.Views;
using Android.Widget;

namespace teldetor.Droid
{
	public class NoDevicesFoundFragment : Fragment
	{
		private Button btnScanAgain;
		private TextView tvNoBluetoothDevicesFound;

		/// <summary>
		/// This is a public field rather than an event. While it is unset, clicks do nothing.
		/// </summary>
		public EventHandler ScanAgain;

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			View view = inflater.Inflate(Resource.Layout.noDevices, container, false);

			btnScanAgain = view.FindViewById<Button>(Resource.Id.btnScanAgain);
			btnScanAgain.Translate();
			btnScanAgain.Click += OnScanAgainClicked;
			tvNoBluetoothDevicesFound = view.FindViewById<TextView>(Resource.Id.tvNoBluetoothDevicesFound);
			tvNoBluetoothDevicesFound.Translate();
			return view;
		}

		private void OnScanAgainClicked(object sender, EventArgs e)
		{
			ScanAgain?.Invoke(sender, e);
		}
	}
}
