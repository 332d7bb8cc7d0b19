/*
 * Shows the target only for strings that contain a non-whitespace character. Null, non-strings and
 * blank text give Collapsed, and writes back are ignored.
 */
using System;
using System.Windows;
using System.Windows.Data;

namespace Ixnemex.Best.Common.UI.Converters
{
    public class StringNotEmptyToVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var visibility = Visibility.Collapsed;
            if (targetType != typeof(Visibility))
                throw new InvalidCastException();

            // Example: "  " is a string, but IsNullOrWhiteSpace is true for it, so the result
            // stays Collapsed; the number 5 is not a string and is Collapsed as well.
            if (value as string != null)
                if (!string.IsNullOrWhiteSpace(value.ToString()))
                    visibility = Visibility.Visible;

            return visibility;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return Binding.DoNothing;
        }
    }
}
