/*
 * Maps true to the Strings.IamGDSName text and false to an empty string, and maps back by
 * comparing the value's text with that same resource.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace Ixnemex.Best.Common.UI.Converters
{
    public class BoolToTextUnderlineConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A null or non-bool value throws on this cast.
            var isUnderlined = (bool)value;

            if (!isUnderlined) return "";

            return Strings.IamGDSName;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return $"{value}".Equals(Strings.IamGDSName);
        }
    }
}
