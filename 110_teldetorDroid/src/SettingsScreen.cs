/*
 * Application settings activity with a master-detail layout. The master list always goes into
 * MainFragment. The selected entry's detail fragment either replaces it in phone mode or fills a
 * separate DetailFragment container when the layout has one. OnPageSelect stores the chosen entry
 * on the model and builds its fragment from AppSettingsScreenToVcMap. In phone mode, Back returns
 * from a detail page to the master list; otherwise it disposes the language subscription and
 * closes the activity.
 */
using System;
using System.Collections.Generic;
using System.Reactive.Disposables;
using Android.App;
using Android.OS;
using Android.Support.V4.App;
using Android.Widget;
using Android.Content;
using teldetor.Services;
using CALMENO.Mobile.Services;
using teldetor.ViewModels;
using System.Reactive.Linq;
using Fragment = Android.Support.V4.App.Fragment;

namespace teldetor.Droid
{
	/// <summary>
	/// Orientation and screen-size changes don't recreate the activity, so PhoneMode, computed once
	/// in Init, keeps its first value through rotation.
	/// </summary>
	[Activity(Theme = "@style/X.Theme", ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize)]
	public class SettingsScreen : BaseAppCompatActivity<ApplicationSettingsViewModel>
	{
        private const string CURRENT_FRAGMENT_TAG = "CurrentFragment";
        private const string DETAILS_FRAGMENT_TAG = "DetailsFragment";
        private SettingsDetailsFragment currentDetailsFragment;

        /// <summary>
        /// Holds a fragment builder for each supported detail page, keyed by menu screen; menu
        /// screens not listed here fall into the snackbar branch of ShowDetails.
        /// </summary>
        private readonly Dictionary<MenuAppScreens,
            Func<BaseMenuAppSettingsViewModel, Activity, IServiceFactory, ModelEnabledFragment<BaseMenuAppSettingsViewModel>>>
            AppSettingsScreenToVcMap =
                new Dictionary<MenuAppScreens,
                    Func<BaseMenuAppSettingsViewModel, Activity, IServiceFactory,
                        ModelEnabledFragment<BaseMenuAppSettingsViewModel>>>
                {
                    [MenuAppScreens.Language] = (model, act, factory) =>
                        SettingsDetailsFragmentFactory.LanguageFragment(model, act, factory),
                    [MenuAppScreens.UnlockFeature] = (model, act, factory) =>
                        SettingsDetailsFragmentFactory.UnlockFeatureFragment(model, act, factory),
                    [MenuAppScreens.UnitSystems] = (model, act, factory) =>
                        SettingsDetailsFragmentFactory.UnitSystemsFragment(model, act, factory),
                };

        private readonly CompositeDisposable Listeners = new CompositeDisposable();

		protected override int LayoutId => Resource.Layout.settings_screen;
        public bool PhoneMode { get; set; } = true;

        protected override void OnCreateActivity(Bundle savedInstanceState)
        {
            base.OnCreateActivity(savedInstanceState);

            Init();
            Show();
        }

        private void Init()
        {
			// After a language change, the title is rebuilt from the selected entry's localized
			// title.
			Listeners.Add(Factory.Language.LanguageChanged.Subscribe(prop =>
			{
				Title = Model.SelectedDataSource.Title.ToUpper();
			}));

            Title = teldetor.Services.Localization.Locale.AppSettings.ToUpper();
            // Phone mode is chosen when the loaded layout has no DetailFragment container.
            PhoneMode = FindViewById(Resource.Id.DetailFragment) == null;
            ShowBackButton();
        }

        private void Show()
        {
            var masterFragment = MasterFragment.Create(Model);
            SetFragment(Resource.Id.MainFragment, masterFragment, CURRENT_FRAGMENT_TAG);
            if (!PhoneMode)
            {
                // On layouts with a detail pane, the first settings entry is selected at once so
                // that pane shows content from the start.
                Model.SelectedDataSource = Model.SettingsList[0];
                ShowDetails();
            }
        }

        private void ShowDetails()
        {
            if (AppSettingsScreenToVcMap.ContainsKey(Model.SelectedDataSource.MenuAppScreen))
            {
                currentDetailsFragment = AppSettingsScreenToVcMap[Model.SelectedDataSource.MenuAppScreen](Model.SelectedDataSource, this, Factory)
                    as SettingsDetailsFragment;
                int containerId = PhoneMode ? Resource.Id.MainFragment : Resource.Id.DetailFragment;
                // In phone mode the detail fragment reuses CURRENT_FRAGMENT_TAG, which is how
                // OnBackPressed later recognises that a detail page is showing.
                string tagName = PhoneMode ? CURRENT_FRAGMENT_TAG : DETAILS_FRAGMENT_TAG;
                SetFragment(containerId, currentDetailsFragment, tagName);
            } else {
                ShowSnackbarMessage("Unsupported settings screen", (int)ToastLength.Short);
            }
        }

        public void SetFragment(int containerId, Fragment fragment, string tagName) {
            // Replace swaps whatever fragment the container holds, with a fade, and Commit
            // schedules the transaction instead of running it immediately.
            SupportFragmentManager
                .BeginTransaction()
                .SetTransition(Android.Support.V4.App.FragmentTransaction.TransitFragmentFade)
                .Replace(containerId, fragment, tagName)
                .Commit();
        }

        public void OnPageSelect(object sender, BaseMenuAppSettingsViewModel dataSource) {
            Model.SelectedDataSource = dataSource;
            if (PhoneMode) {
                Title = dataSource.Title.ToUpper();
            }
            ShowDetails();
        }

        public override void OnBackPressed()
        {
            Fragment currentMasterFragment = SupportFragmentManager.FindFragmentByTag(CURRENT_FRAGMENT_TAG);
            // Only a detail fragment stored under CURRENT_FRAGMENT_TAG counts here, which happens
            // in phone mode; in the other mode that tag holds the master list.
            bool isDetailsFragment = currentMasterFragment is SettingsDetailsFragment;
            if (PhoneMode && isDetailsFragment)
            {
                Show();
                Title = teldetor.Services.Localization.Locale.AppSettings.ToUpper();
            }
            else
            {
				Listeners.Dispose();
				base.OnBackPressed();
			}
		}


    }
}
