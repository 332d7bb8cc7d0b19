/*
 * Widget holding a value and a description, each a format string with arguments, and formatting
 * either one for a language code or the current UI culture.
 */
using System.Globalization;
using System.Linq;

namespace Ixnemex.ProductSupport.Model.Widget {
	public class LocalizedTextWidget : RxDataWidget<(string Value, object[] ValueParams, string Description, object[] DescriptionParams)> {
		public LocalizedTextWidget(string value, object[] valueParams, string description, object[] descriptionParams) : base((value, valueParams, description, descriptionParams)) { }
		public string LocalizedValue(Common.Localizer localizer, string lanCode = null) => FormattedValue(Data.Value, Data.ValueParams, localizer, lanCode);
		public string LocalizedDescription(Common.Localizer localizer, string lanCode = null) => FormattedValue(Data.Description, Data.DescriptionParams, localizer, lanCode);
		/// <summary>
		/// Only string arguments are localized, and a null localization keeps the original string.
		/// Other arguments go to string.Format unchanged, and the format text itself is not
		/// localized.
		/// </summary>
		private string FormattedValue(string formattedText, object[] textParams, Common.Localizer localizer, string lanCode = null)
			=> string.Format(formattedText, textParams.Select(vp => (vp is string txt)
			? localizer.Localize(lanCode ?? CultureInfo.CurrentUICulture.TwoLetterISOLanguageName, txt) ?? txt : vp).ToArray());
	}
}
