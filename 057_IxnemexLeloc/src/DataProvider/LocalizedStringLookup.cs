using System;
using System.Collections.Generic;
using Ixnemex.Common;
using Ixnemex.Common.Collections;

namespace Ixnemex.Leloc.DataProvider
{
    /// <summary>
    /// Texts are held per language, then per key. A missing or empty text falls back to the
    /// fallback language's text for the same key.
    /// </summary>
    public class LocalizedStringLookup : ILocalizedStringLookup
    {
        #region Data structure

        private readonly IDictionary<string, IDictionary<string, string>> _languages = new Dictionary<string, IDictionary<string, string>>();

        /// <summary>
        /// Language which will be used as reference for validation, and used as fall back when no value can be found when a value is requested
        /// </summary>
        private string _fallbackLanguage = "DA";

        public string FallbackLanguage
        {
            get { return this._fallbackLanguage; }
            set { this._fallbackLanguage = value; }
        }

        /// <summary>
        /// Retrieves the string for the specified key. When no value is found for the requested language - the fallback language will be used (if found)
        /// </summary>
        /// <param name="language"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        public string this[string language, string key]
        {
            get
            {
                // GetValue is relied on to give null for an unknown language, so both lookups
                // below can run on a missing entry.
                var langDictionary = this._languages.GetValue(language);
                var value = langDictionary != null ? langDictionary.GetValue(key) : default(string);
                // An empty string counts as missing, so it also falls through to the fallback
                // language.
                if (!string.IsNullOrEmpty(value)) return value;

                var fallbackDictionary = this._languages.GetValue(this.FallbackLanguage);
                // Null when neither the requested nor the fallback language holds the key.
                return fallbackDictionary?.GetValue(key);
            }
        }

        public IEnumerable<string> Keys
        {
            get
            {
                // Keys come only from the fallback language. This is null while that language has
                // no texts, even if other languages do.
                return (_languages.ContainsKey(this.FallbackLanguage)) ? _languages[this.FallbackLanguage].Keys : null;
            }
        }

        public IEnumerable<string> Languages
        {
            get { return this._languages.Keys; }
        }

        #endregion

        #region API

        protected void AddString(string language, string key, string str)
        {
            if (language == null) throw new ArgumentNullException(nameof(language));
            if (key == null) throw new ArgumentNullException(nameof(key));
            if (str == null) throw new ArgumentNullException(nameof(str));
            // Whitespace-only language or key names are rejected after the null checks. A text
            // itself may be empty.
            if (string.IsNullOrWhiteSpace(language)) throw new ArgumentException(nameof(language));
            if (string.IsNullOrWhiteSpace(key)) throw new ArgumentException(nameof(key));

            var languageDictionary = this._languages.GetValue(language);

            if (languageDictionary == null)
            {
                //no language at hand - add lang
                languageDictionary = new Dictionary<string, string>();
                this._languages.Add(language, languageDictionary);
            }

            // Add throws on a duplicate key within one language, so each key can be loaded only
            // once per language.
            languageDictionary.Add(key, str);
        }

        #endregion
    }
}
