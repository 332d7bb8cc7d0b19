/*
 * Settings row and list for choosing the app language. Items comes from the language service,
 * SelectLanguage applies a choice, and the chosen code is stored under the "lang" preference key,
 * which SelectedLanguage reads back on first access.
 */
using System.Collections.Generic;
using System.Reactive.Subjects;
using teldetor.Domain;
using teldetor.Domain.Entities;
using teldetor.Services;
using teldetor.Services.Localization;
using teldetor.ViewModels.Base;

namespace teldetor.ViewModels
{
    public class LanguageViewModel: BaseMenuAppSettingsViewModel
    {
        public override bool HasView { get { return true;} }
        public override int SectionsCount { get { return 1;} }
        public override int ItemsCount { get { return Items.Count;} }
        public override string Title => Locale.Language;
        /// <summary>
        /// Shows the title of the language that the service currently reports, not
        /// SelectedLanguage.
        /// </summary>
        public override string Detail => Factory.Language.GetCurrentLanguage().Title;
        public override MenuAppScreens MenuAppScreen{ get { return MenuAppScreens.Language; } }
        public List<LanguageItem> Items => Factory.Language.AvailableLanguages;

        /// <summary>
        /// Emits a chosen item only after the language service has accepted it.
        /// </summary>
        public Subject<LanguageItem> Selected { get; } = new Subject<LanguageItem>();
       
        private LanguageItem selectedLanguage { get; set; } 
        
        public LanguageItem SelectedLanguage
        {
            get
            {
               // Loaded lazily from the stored code; if the lookup returns null, it runs again on
               // the next read.
               if (selectedLanguage == null)
                    selectedLanguage =
                        Factory.Language.GetLanguageByCode(Factory.SharedPreferences.StringForKey("lang"));
                return selectedLanguage;
            }
            set
            {
                selectedLanguage = value;
            }
        }
        
        public LanguageViewModel(IServiceFactory factory) : base(factory)
        {
            Id = "Language";
            IconId = "LANGUAGE_ICON_ID";
        }
        
        /// <summary>
        /// i indexes Items, and an out-of-range value throws. When SetLanguage returns false,
        /// nothing is published, stored or selected. On success the item is published before
        /// SelectedLanguage is updated, so a subscriber that reads SelectedLanguage inside OnNext
        /// still sees the previous value.
        /// </summary>
        public void SelectLanguage(int i)
        {
            if (Factory.Language.SetLanguage(Items[i]))
            {
                Selected.OnNext(Items[i]);
                SelectedLanguage = Items[i];
                Factory.SharedPreferences.SetString("lang", SelectedLanguage.Code);
            }
        }
    }
}
