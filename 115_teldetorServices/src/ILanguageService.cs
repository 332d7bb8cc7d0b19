/*
 * Declares the app language setting: the available languages, lookup by code, the current
 * language, a setter that reports success, and a subject for language changes.
 */
using System.Collections.Generic;
using Ixnemex.Common;
using teldetor.Domain.Entities;
using System.Reactive.Subjects;

namespace teldetor.Services {
	public interface ILanguageService {
		Localizer Localizer { get; set; }

		bool SetLanguage(LanguageItem language);

		LanguageItem GetCurrentLanguage();

		LanguageItem GetLanguageByCode(string code);

		Subject<LanguageItem> LanguageChanged { get; }

		List<LanguageItem> AvailableLanguages { get; }
	}
}
