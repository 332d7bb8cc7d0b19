/*
 * Event data carrying the language setting before and after a change. Both values are set only by
 * the constructor.
 */
using System;

namespace CALMENO.Mobile.Services
{
	public class LanguageChangedEventArgs : EventArgs
	{
		public LanguageChangedEventArgs(LanguageSetting previous, LanguageSetting current)
		{
			Previous = previous;
			Current = current;
		}

		public LanguageSetting Previous { get; private set; }
		public LanguageSetting Current { get; private set; }
	}
}
