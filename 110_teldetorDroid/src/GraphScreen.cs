/*
 * Landscape activity that shows a GraphViewModel through one OperationalGraphFragment.
 * OnCreateActivity sets the title, the SciChart license and a tinted back arrow. OnResume then
 * gives the fragment the model and places it in the container. Both the Home item and the hardware
 * back key leave through the base back handling.
 */
using System;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using SciChart.Charting.Visuals;
using teldetor.ViewModels;
using Android.Graphics.Drawables;
using Android.Support.V4.Content;
using Android.Graphics;
using Android.Support.V4.App;
using CALMENO.Mobile.Services;
using teldetor.Domain;
using teldetor.Services;

namespace teldetor.Droid
{
    /// <summary>
    /// Orientation and screen-size changes are declared handled, so rotating does not recreate the
    /// activity, which is also fixed to landscape.
    /// </summary>
    [Activity(ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize, ScreenOrientation = ScreenOrientation.Landscape, HardwareAccelerated = true)]
	public class GraphScreen : BaseAppCompatActivity<GraphViewModel>
	{
		

		private Drawable backIcon;

        /// <summary>
        /// Each GraphScreen has its own instance, reused across resumes.
        /// </summary>
        OperationalGraphFragment operationalGraphFragment = new OperationalGraphFragment();

		/// <summary>
		/// Layout inflated by the base class; it must contain the container view that OnResume
		/// fills.
		/// </summary>
		protected override int LayoutId => Resource.Layout.Activity_OperationalGraph;

        protected override void OnCreateActivity(Bundle savedInstanceState)
		{
            System.Console.WriteLine("-----[GraphScreen]----- OnCreateActivity");
			base.OnCreateActivity(savedInstanceState);

            // Registered in OnCreateActivity, which runs before OnResume adds the chart fragment.
            SciChartSurface.SetRuntimeLicenseKey("YOUR_SCICHART_LICENSE_KEY");
            Title = Model.Title;
            backIcon = ContextCompat.GetDrawable(this, Resource.Drawable.round_chevron_left_24px);

            // Tints the arrow with the theme's navbar icon color, using multiply mode.
            backIcon.SetColorFilter(Color.ParseColor(Factory.Config.Theme.navbar_icons), PorterDuff.Mode.Multiply);

            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
			SupportActionBar.SetHomeAsUpIndicator(backIcon);
            ShowBackButton();
		}


        protected override void OnResume()
		{
            // Each resume gives the screen's fragment the current model and swaps it back into the
            // container.
            operationalGraphFragment.SetModel(this.Model);
            SupportFragmentManager.BeginTransaction().Replace(Resource.Id.container, operationalGraphFragment).Commit();
            base.OnResume();
		}


		public override void OnBackPressed()
		{
			// The hardware back press uses the base back handling and leaves the screen,
			// like the Home item.
			base.OnBackPressed();
		}


		/// <summary>
		/// Only Home is handled and returns true; other items return false without reaching the
		/// base handler.
		/// </summary>
		public override bool OnOptionsItemSelected(IMenuItem item)
		{
			bool finish = false;
			switch (item.ItemId)
			{
				case Android.Resource.Id.Home:
					finish = true;
					base.OnBackPressed();
					break;
			}
			return finish;

		}
	}
		
}
