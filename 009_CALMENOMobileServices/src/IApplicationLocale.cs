/*
 * Exposes the current, default and system locales, the available languages, string lookup by key
 * and an event for language changes.
 */
using System;
using System.Collections.Generic;

namespace CALMENO.Mobile.Services
{
	public interface IApplicationLocale
	{
		event EventHandler<LanguageChangedEventArgs> OnLanguageChanged;

		string CurrentLocale { get; set; }

		LanguageSetting CurrentLanguage { get; }

		string DefaultLocale { get; }

		string SystemLocale { get; }

		List<LanguageSetting> AvailableLanguages {get;}

		string StringForKey(string key);
	}
}
