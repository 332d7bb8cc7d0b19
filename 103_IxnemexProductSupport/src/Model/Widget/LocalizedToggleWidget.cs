/*
 * Widget holding a value text and a description text that Set can replace separately, localizing
 * either one for a language code or the current UI culture.
 */
using System.Globalization;

namespace Ixnemex.ProductSupport.Model.Widget {
	public class LocalizedToggleWidget : RxDataWidget<(string Value, string Description)> {
		public LocalizedToggleWidget(string value, string description) : base((value, description)) { }

		/// <summary>
		/// A null argument keeps the current text, and Data is assigned once with both parts, so
		/// changing both gives a single assignment.
		/// </summary>
		public void Set(
				  string Value = null,
				  string Description = null)
			=> Data = (Value ?? Data.Value, Description ?? Data.Description);

		public string LocalizedValue(Common.Localizer localizer, string lanCode = null) => Localize(Data.Value, localizer, lanCode);
		public string LocalizedDescription(Common.Localizer localizer, string lanCode = null) => Localize(Data.Description, localizer, lanCode);
		/// <summary>
		/// When localization returns null, this falls back to the unlocalized text that
		/// was being localized.
		/// </summary>
		private string Localize(string text, Common.Localizer localizer, string lanCode = null) => localizer.Localize(lanCode ?? CultureInfo.CurrentUICulture.TwoLetterISOLanguageName, text ?? string.Empty) ?? text;
	}
}
