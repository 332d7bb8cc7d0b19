/*
 * Keeps a fixed list of UI languages and switches the app's culture between them.
 * AvailableLanguages filters the list by Released unless configuration shows beta languages, and
 * lookups by code search only that view. SetLanguage applies a culture to the localizer and the
 * thread UI cultures, records the language and publishes it on LanguageChanged. If the culture
 * cannot be created, the previous language's culture is reapplied and the call returns false.
 */
using CALMENO.Mobile.Services;

using teldetor.Domain;
using teldetor.Domain.Entities;
using teldetor.Services.Localization;

using System.Linq;
using System.Globalization;
using System.Collections.Generic;
using System.Threading;
using System.Reactive.Subjects;

namespace teldetor.Services
{
    public class LanguageService
        : BaseService, ILanguageService
    {
        /// <summary>
        /// Null until the first successful SetLanguage, so GetCurrentLanguage returns null before
        /// then.
        /// </summary>
        LanguageItem currentLanguage { get; set; }
        public Ixnemex.Common.Localizer Localizer { get; set; }

        public Subject<LanguageItem> LanguageChanged { get; private set; }

        public List<LanguageItem> AvailableLanguages
        {
            get
            {
                if (factory.Config.ShowBetaLanguages)
                    return Languages;

                // When betas are hidden this is a new list; otherwise it is the shared Languages
                // list itself.
                return Languages.Where(l => l.Released).ToList();
            }
        }

        public List<LanguageItem> Languages { get; private set; }

        public LanguageService(IServiceFactory factory)
            : base(factory)
        {
            LanguageChanged = new Subject<LanguageItem>();
            Languages = new List<LanguageItem>();

            // Insertion order here is the order exposed by Languages and AvailableLanguages.
            Languages.Add(new LanguageItem("English", "en"));
            Languages.Add(new LanguageItem("Deutsch", "de"));
            Languages.Add(new LanguageItem("Español", "es", false));
            Languages.Add(new LanguageItem("Français", "fr"));
            Languages.Add(new LanguageItem("日本語", "ja"));
            Languages.Add(new LanguageItem("Pусский", "ru"));
            Languages.Add(new LanguageItem("中文", "zh"));
            Languages.Add(new LanguageItem("Dansk", "da"));
            Languages.Add(new LanguageItem("Eesti", "et"));
            Languages.Add(new LanguageItem("עברית", "he", false));
            Languages.Add(new LanguageItem("Íslenska", "is", false));
            Languages.Add(new LanguageItem("Italiano", "it"));
            Languages.Add(new LanguageItem("한국어", "ko"));
            Languages.Add(new LanguageItem("Latviešu", "lv", false));
            Languages.Add(new LanguageItem("Lietuvių", "lt", false));
            Languages.Add(new LanguageItem("Norsk", "no", false));
            Languages.Add(new LanguageItem("Português", "pt"));
            Languages.Add(new LanguageItem("Suomi", "fi"));
            Languages.Add(new LanguageItem("Svenska", "sv"));
        }

        public LanguageItem GetCurrentLanguage()
        {
            return this.currentLanguage;
        }

        public LanguageItem GetLanguageByCode(string code)
        {
            // Exact, case-sensitive comparison; a code that is unknown, or that belongs to a
            // language filtered out of AvailableLanguages, finds no item.
            return AvailableLanguages.Where(l => l.Code == code).FirstOrDefault();
        }

        public bool SetLanguage(LanguageItem language)
        {
            try
            {
                // Only the first two characters are used, so "en-US" becomes "en"; a code shorter
                // than two characters throws ArgumentOutOfRangeException, which this catch does
                // not handle.
                var culture = new CultureInfo(language.Code.Substring(0, 2));

                // The localizer, new threads and the current thread are all given the same UI
                // culture.
                Locale.Culture = culture;
                CultureInfo.DefaultThreadCurrentUICulture = culture;
                Thread.CurrentThread.CurrentUICulture = culture;

                this.currentLanguage = language;

                this.LanguageChanged?.OnNext(language);

                return true;
            }
            catch (CultureNotFoundException)
            {
                // Falls back to the full code of the last language set; currentLanguage and
                // LanguageChanged stay unchanged.
                var culture = new CultureInfo(currentLanguage.Code);

                Locale.Culture = culture;
                CultureInfo.DefaultThreadCurrentUICulture = culture;
                Thread.CurrentThread.CurrentUICulture = culture;

                return false;
            }
        }
    }
}
