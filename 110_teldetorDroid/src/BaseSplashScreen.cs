/*
 * Splash activity base that resolves the splash view model, router and service factory from the
 * container when it is created. It stops every enabled feed that is not scanning and waits for all
 * of them. It then registers F as the screen factory, sets up error-level App Center logging and
 * navigates to the first screen. That target is the router's current item when the router already
 * holds one, otherwise the view model's next navigation item.
 */
using Android.OS;
using teldetor.Droid.Services;
using teldetor.Services;
using teldetor.ViewModels;
using System.Linq;
using System.Threading.Tasks;
using CALMENO.Infrastructure;
using CALMENO.Mobile.Services;
using CC.Utilities.Logers;
using Ixnemex.Common.Logging;
using Microsoft.Extensions.Logging;

namespace teldetor.Droid
{
	public abstract class BaseSplashScreen<F> : Android.App.Activity, ISplashScreen
		where F : IScreenFactory
	{
		SplashScreenViewModel model;
		private teldetor.Droid.Services.Routing.XRouter appRouter;
		IServiceFactory factory;

		private T Resolve<T>()
		{
			return Injector.Container.Resolve<T>();
		}

		protected override async void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);

			this.model = this.Resolve<SplashScreenViewModel>();
			this.appRouter = this.Resolve<teldetor.Droid.Services.Routing.XRouter>();
			this.factory = this.Resolve<IServiceFactory>();

			// Feed stopping is skipped when no service factory is registered.
			if (this.factory != null)
			{
				var feedTasks = (from feed
								 in this.factory.DeviceManager.Feeds
								 where (feed.IsScanning == false && feed.IsEnabled == true)
								 select feed.Stop());

				await Task.WhenAll(feedTasks.ToArray());
			}

			await this.InitApp();
		}

		private async System.Threading.Tasks.Task<CALMENO.Mobile.Routing.NavItem> GetNextScreen()
		{
			 return this.appRouter.IsEmpty ? await model.GetNextNavItem() : this.appRouter.Current;
		}

		private async Task InitApp()
		{
			Injector.Container.SetSingleton<IScreenFactory, F>();

			ApplicationLogging.LoggerFactory = new CCLoggerFactory(new AppCenterLoggerProvider (this.factory.Config.AppCenterIdentifier, LogLevel.Error));

			var next = await GetNextScreen();

			this.appRouter.GoTo(
				item: next,
				animated: false,
				sourceViewController: this);
		}
	}
}
