/*
 * Builds the root settings menu: the constructor fills SettingsList with the language,
 * unit-system, vibration, demo-mode and version entries in that order, then adds optional entries.
 * An unlock-feature entry is inserted just before the version entry when the stored Unlock_Feature
 * flag is already true, or later when UnlockFeaturesOption sets it. A developer-mode entry is
 * inserted once the FeatureUnlocked stream reports the developer-mode feature. SelectedDataSource
 * clears the previous entry's IsSelected flag, sets the new one's, and republishes each selection
 * through WhendDataSourceChanged.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using CALMENO.Infrastructure;
using CC.Utilities;
using teldetor.Domain;
using teldetor.Services;
using teldetor.Services.Localization;
using teldetor.ViewModels.Base;

namespace teldetor.ViewModels
{
    public class ApplicationSettingsViewModel : BaseMenuAppSettingsViewModel
    {
        private BaseMenuAppSettingsViewModel selectedDataSource;
        /// <summary>
        /// Created with null, and a BehaviorSubject replays its latest value, so a subscriber that
        /// arrives before any selection first receives null.
        /// </summary>
        private BehaviorSubject<BaseMenuAppSettingsViewModel> dataSourceChanged { get; }

        public override string Title => Locale.AppSettings;
        public override bool HasView { get { return true;} }
        public override Screens Screen { get { return Screens.AppSettings;} }
        public override MenuAppScreens MenuAppScreen { get { return MenuAppScreens.AppSettings; } }
        public ObservableCollection<BaseMenuAppSettingsViewModel> SettingsList { get; set; } = new ObservableCollection<BaseMenuAppSettingsViewModel>();
        
        /// <summary>
        /// Maps the IconId keys that the settings entries assign to icon resource names.
        /// </summary>
        private Dictionary<string, string> IconIdResourceMap = new Dictionary<string, string>
        {
            {"LANGUAGE_ICON_ID", "ic_language_black_48"},
            {"VERSION_ICON_ID", "ic_info_outline_black_48"},
            {"DEMO_MODE_ICON_ID", "ic_robot_head"},
            {"VIBRATIONS_ICON_ID", "ic_vibrations"},
            {"UNLOCK_FEATURE_ICON_ID", "ic_unlock_feature"},
            {"DEVELOPER_MODE_ICON_ID", "ic_developer_mode"},
            {"UNIT_SYSTEMS_ICON_ID", "ic_ruler"}
        };

        /// <summary>
        /// Returns the resource name for a known key and an empty string otherwise; for example,
        /// this menu's own key "SETTINGS_ICON_ID" is not in the map and yields "".
        /// </summary>
        public string GetIconId(string iconId)
        {
            return IconIdResourceMap.ContainsKey(iconId) ? IconIdResourceMap[iconId] : "";
        }
        /// <summary>
        /// Exposes the selection stream read-only, so callers can observe it but cannot push values
        /// into the subject.
        /// </summary>
        public IObservable<BaseMenuAppSettingsViewModel> WhendDataSourceChanged{
            get {return dataSourceChanged.AsObservable();}
        }

        public BaseMenuAppSettingsViewModel SelectedDataSource {
            get { return selectedDataSource; }
            set 
            {
                // The old flag is cleared before the new one is set, so reselecting the same entry
                // still leaves it selected.
                if(selectedDataSource.IsNotNull())
                    selectedDataSource.IsSelected = false;
                selectedDataSource = value;
                // Assigning null only clears the old selection and publishes null.
                if(selectedDataSource.IsNotNull())
                    selectedDataSource.IsSelected = true;
                // Publishes on every assignment, including when the value equals the current
                // selection.
                dataSourceChanged.OnNext(value);
            }
        }

        public ApplicationSettingsViewModel(IServiceFactory factory) : base(factory)
        {
            Id = "Settings";
            IconId = "SETTINGS_ICON_ID";
            // The language entry is resolved from the container, while the other entries are
            // constructed directly with the factory.
            var language = Resolve<LanguageViewModel>();
            // Replaces the collection created by the property initializer; entries are then added
            // in display order.
            SettingsList = new ObservableCollection<BaseMenuAppSettingsViewModel>();
            
            dataSourceChanged = new BehaviorSubject<BaseMenuAppSettingsViewModel>(null);

            SettingsList.Add(language);
            SettingsList.Add(new UnitSystemsViewModel(factory));
            SettingsList.Add(new VibrationsViewModel(factory, Constants.VibrationsId, "VIBRATIONS_ICON_ID"));
            SettingsList.Add(new DemoModeViewModel(factory, Constants.DemoModeId, "DEMO_MODE_ICON_ID"));
            SettingsList.Add(new VersionViewModel(factory));
            // Inserting at Count - 1 places the unlock entry just before the version entry, which
            // stays last.
            if (Factory.SharedPreferences.BoolForKey(Constants.Unlock_Feature))
            {
                SettingsList.Insert(SettingsList.Count - 1,
                    new UnlockFeatureViewModel(Factory));
            }

            // A null notification is ignored, and the check on DeveloperModeId stops repeated
            // notifications from adding a second developer-mode entry.
            FeatureUnlocked.Subscribe(ftr =>
            {
                if (ftr != null && ftr.Any(f => f.Subject == Constants.Developer_Mode_Feature) &&
                    !SettingsList.Any(x => x.Id == Constants.DeveloperModeId))
                {
                    // Index 3 places the entry after language, unit systems and vibrations and
                    // ahead of demo mode; an unlock entry is always inserted later in the list, so
                    // this position holds either way.
                    SettingsList.Insert(3,
                        new DeveloperModeViewModel(Factory, Constants.DeveloperModeId, "DEVELOPER_MODE_ICON_ID"));
                }
            });
        }

        /// <summary>
        /// Stores the flag and adds the entry only when the flag was false, so later calls change
        /// nothing.
        /// </summary>
        public void UnlockFeaturesOption()
        {
            if (!Factory.SharedPreferences.BoolForKey(Constants.Unlock_Feature))
            {
                Factory.SharedPreferences.SetBool(Constants.Unlock_Feature, true);
                SettingsList.Insert(SettingsList.Count - 1,
                    new UnlockFeatureViewModel(Factory));
            }
        }
    }
}
