/*
 * Shows a screen explaining why location access is needed, with its label and button text taken
 * from Locale. The button asks for coarse and fine location permission through
 * CheckAndRequestPermissions from BaseFragment.
 */
using Android;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.Design.Widget;
using Android.Support.V4.App;
using Android.Support.V4.Content;
using Android.Support.V7.App;
using Android.Views;
using Android.Widget;
using CC.Utilities;
using teldetor.Services.Localization;
using System;

namespace teldetor.Droid
{
	public class PermissionsFragment : BaseFragment
	{
		private const string PERMISSION_ALLOW = "permissionAllow";

		private static readonly string FINE_LOCATION = "android.permission.ACCESS_FINE_LOCATION";
		private static readonly string COARSE_LOCATION = "android.permission.ACCESS_COARSE_LOCATION";
		/// <summary>
		/// Coarse location comes first. The array is static, so every instance and subclass shares
		/// this one list.
		/// </summary>
		protected static readonly string[] permissions = { COARSE_LOCATION, FINE_LOCATION };
		private Button BtnGrantPermissions { get; set; }
		private TextView TvPermissionLabel { get; set; }

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			View view = inflater.Inflate(Resource.Layout.devicesearching_permissions_fragment, container, false);
			BtnGrantPermissions = view.FindViewById<Button>(Resource.Id.btnGrantPermissions);
			// The handler is attached on every view creation, and each inflation creates a new
			// button.
			BtnGrantPermissions.Click += CheckPermissions;
			TvPermissionLabel = view.FindViewById<TextView>(Resource.Id.tvPermissionLabel);
				TvPermissionLabel.Text = Locale.LocationPermissionDescription;
				BtnGrantPermissions.Text = Locale.AllowPermissions;
				return view;
		}

		/// <summary>
		/// Declared async void so it matches the Click event signature, which means no caller
		/// awaits the permission request.
		/// </summary>
		private async void CheckPermissions(object sender, EventArgs ea)
		{
			await CheckAndRequestPermissions(permissions);
		}

	}
}
