/*
 * Shows a screen saying Bluetooth is off. Its label and button text pass through Translate, and
 * the button opens the system Bluetooth settings screen with an intent. The fragment keeps no
 * state beyond the two views it looks up.
 */
using System;
using Android.OS;
using Android.Support.V4.App;
using Android.Views;
using Android.Widget;
using Android.Content;

namespace teldetor.Droid
{
	public class BluetoothDisabledFragment : Fragment
	{
		private Button btnOpenBluetoothSettings;
		private TextView tvBluetoothDisabled;

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			View view = inflater.Inflate(Resource.Layout.bluetooth_disabled, container, false);
			btnOpenBluetoothSettings = view.FindViewById<Button>(Resource.Id.btnOpenBluetoothSettings);
			btnOpenBluetoothSettings.Click += OnOpenBluetoothClicked;
			tvBluetoothDisabled = view.FindViewById<TextView>(Resource.Id.tvBluetoothDisabled);
			tvBluetoothDisabled.Translate();
			btnOpenBluetoothSettings.Translate();

			return view;
		}

		private void OnOpenBluetoothClicked(object sender, EventArgs e)
		{
			var intent = new Intent();
			intent.SetAction(Android.Provider.Settings.ActionBluetoothSettings);
			// StartActivity moves to the settings screen, and nothing in this fragment reacts to
			// the user coming back.
			StartActivity(intent);
		}
	}
}
