/*
 * Shows the master list of application settings, wiring the settings adapter to the screen's model
 * and to the hosting SettingsScreen's phone mode and page-selection handler. The list is redrawn
 * when the language changes or a feature is unlocked, and those subscriptions are dropped when the
 * fragment detaches.
 */
using System;
using System.Reactive.Disposables;
using Android.Annotation;
using Android.OS;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using teldetor.ViewModels;

namespace teldetor.Droid
{
    public class MasterFragment : BaseFragment
    {
        /// <summary>
        /// Holds the subscriptions made in OnCreateView so that OnDetach can end them together.
        /// </summary>
        CompositeDisposable listeners = new CompositeDisposable();
        bool PhoneMode;
        RecyclerView settingsList;
        MasterApplicationSettingsAdapter adapter;
        LinearLayoutManager linearManager;
        ApplicationSettingsViewModel Model;
        /// <summary>
        /// Model is set here, not restored from a bundle; a fragment recreated by the system takes
        /// the model of the settings screen's route when its view is created.
        /// </summary>
        public static MasterFragment Create(ApplicationSettingsViewModel model)
        {
            var f = new MasterFragment
            {
                Model = model
            };
            return f;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = inflater.Inflate(teldetor.Droid.Resource.Layout.FragmentSettingsMaster, container, false);
            this.Model = this.Model ?? AppRouter.Current?.ViewModel as ApplicationSettingsViewModel;
            // The hosting activity must be a SettingsScreen, since both the mode and the page
            // handler come from it.
            PhoneMode = (this.Activity as SettingsScreen).PhoneMode;
            this.adapter = new MasterApplicationSettingsAdapter(this.Factory, this.Context, this.Model, PhoneMode, (this.Activity as SettingsScreen).OnPageSelect);
            this.linearManager = new LinearLayoutManager(this.Context);
            this.settingsList = view.FindViewById<RecyclerView>(teldetor.Droid.Resource.Id.settingsList);
            settingsList.SetLayoutManager(this.linearManager);
            settingsList.SetAdapter(this.adapter);

            // Titles and details are localized, so a language change rebinds every row.
            listeners.Add(this.Factory.Language.LanguageChanged.Subscribe(_ => this.adapter.NotifyDataSetChanged()));
            listeners.Add(this.Model.FeatureUnlocked.Subscribe(_ => this.adapter.NotifyDataSetChanged()));

            return view;
        }

        public override void OnDetach()
        {
            // After this, neither subscription refreshes the adapter.
            listeners.Dispose();
            base.OnDetach();
        }
    }
}
