/*
 * Maps navigation targets to Android activity types, and view model types back to screens, using
 * two dictionaries filled in the constructor. Create turns a NavItem into an ActivityIntent for
 * the mapped activity. GetScreen finds the screen for a view model's runtime type, and
 * GetScreenType looks up the activity type directly.
 */
using System;
using System.Collections.Generic;
using Android.App;
using CALMENO.Mobile.Routing;
using teldetor.Droid.Services;
using teldetor.ViewModels;

namespace teldetor.Droid
{
	public class BestScreenFactory : IScreenFactory
	{
		private Dictionary<Screens, Type> _screensMap;
		private Dictionary<Type, Screens> _modelsMap;

		public INavIntent Create(NavItem item, Activity activityContext)
		{
			// NavItem.Screen is cast to the Screens enum. A value without an entry in _screensMap
			// makes Create throw InvalidOperationException instead of building an intent.
			var screen = (Screens) item.Screen;
			if (_screensMap.ContainsKey(screen))
			{
				var screenType = _screensMap[screen];
				var intent = new ActivityIntent(activityContext, screenType);
				return intent;
			}
			else
			{
				throw new InvalidOperationException();
			}
		}

		public Screens GetScreen(IViewModel model)
		{
			// The lookup uses the exact runtime type, so a subclass of a listed view model is not
			// found and the call throws.
			if (_modelsMap.ContainsKey(model.GetType()))
			{
				return _modelsMap[model.GetType()];
			}

			throw new InvalidOperationException();
		}

		public Type GetScreenType(Screens screen)
		{
			// Unlike Create, an unmapped screen here throws KeyNotFoundException from the
			// dictionary indexer.
			return _screensMap[screen];
		}

		public BestScreenFactory()
		{
			_screensMap = new Dictionary<Screens, Type>
			{
				[Screens.Dashboard] = typeof(DashboardScreen),
				[Screens.DeviceConnection] = typeof(DeviceConnectionScreen),
				[Screens.DeviceSettingsMaster] = typeof(DeviceSettingsScreen),
				[Screens.AppSettings] = typeof(SettingsScreen),
				[Screens.MarkdownView] = typeof(MarkdownView),
				[Screens.Feedback] = typeof(FeedbackScreen),
				[Screens.DatalogManagement] = typeof(DatalogManagerScreen),
				[Screens.Graphs] = typeof(GraphScreen),
				[Screens.ActivatedProducts] = typeof(ActivatedProductsScreen),
				[Screens.ProductRegistrationInfo] = typeof(ProductRegistrationInfoScreen),
				[Screens.ProductActivationWizzard] = typeof(ProductActivationWizardScreen),
				[Screens.ScanCompressorWizard] = typeof(ScanCompressorWizardScreen)
			};

			// ProductRegistrationInfo has an activity in the map above but no view model entry
			// here, so GetScreen never returns it.
			_modelsMap = new Dictionary<Type, Screens>
			{
				[typeof(DeviceConnectionViewModel)] = Screens.DeviceConnection,
				[typeof(DashboardViewModel)] = Screens.Dashboard,
				[typeof(DeviceSettingsViewModel)] = Screens.DeviceSettingsMaster,
				[typeof(ApplicationSettingsViewModel)] = Screens.AppSettings,
				[typeof(MarkdownViewModel)] = Screens.MarkdownView,
				[typeof(FeedbackViewModel)] = Screens.Feedback,
				[typeof(DatalogManagerViewModel)] = Screens.DatalogManagement,
				[typeof(GraphViewModel)] = Screens.Graphs,
				[typeof(ActivatedProductsViewModel)] = Screens.ActivatedProducts,
				[typeof(ProductActivationWizardViewModel)] = Screens.ProductActivationWizzard,
				[typeof(ScanCompressorWizardViewModel)] = Screens.ScanCompressorWizard
			};
		}
	}
}
