/*
 * Holds the default locale and the list of languages offered.
 */
using System.Collections.Generic;

namespace CALMENO.Mobile.Services
{
	public class LocalizationSettings
	{
		public string DefaultLocale { get; set; }
		public List<LanguageSetting> AvailableLocales { get; set; }
	}
}
