/*
 * Launcher activity that uses BestScreenFactory as the screen factory; NoHistory keeps it off the
 * back stack once it navigates away. It registers itself as the ISplashScreen implementation and
 * initializes Xamarin.Essentials before the base OnCreate runs startup and navigation. It also
 * forwards OnResume to Essentials.
 */
using Android.App;
using Android.Content.PM;
using CALMENO.Infrastructure;
using CALMENO.Mobile.Services;
using CALMENO.Mobile.Services.UI;
using CC.Utilities;
using CC.Utilities.Logers;
using Microsoft.Extensions.Logging;
using teldetor.Droid;
using teldetor.Droid.Services.Routing;
using teldetor.Services;
using teldetor.ViewModels;
using Xamarin.Essentials;

// ReSharper disable RedundantArgumentDefaultValue

namespace teldetor.Droid
{
	[Activity(MainLauncher = true, NoHistory = true, Theme = "@style/X.Theme.Splash", ScreenOrientation = ScreenOrientation.Portrait)]
	public class SplashScreen : BaseSplashScreen<BestScreenFactory>
	{
		protected override async void OnCreate(Android.OS.Bundle savedInstanceState)
		{
			Injector.Container.Set<ISplashScreen, SplashScreen>();

			Platform.Init(this, savedInstanceState);

			base.OnCreate(savedInstanceState);
		}

		protected override void OnResume()
		{
			base.OnResume();

			Platform.OnResume();
		}
	}
}
