/*
 * Shows the target when the bound value is non-null; otherwise it uses the Visibility named by the
 * parameter, and Collapsed when there is no parameter.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace Ixnemex.Best.Common.UI.Converters
{
    public class NullToVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (targetType != typeof(Visibility))
                throw new InvalidCastException();

            if (value != null)
                return Visibility.Visible;

            Visibility resultVisibility;
            // Example: with a null value, the parameter "Hidden" yields Hidden, while an
            // unparsable parameter such as "x" falls through to Collapsed.
            if (parameter != null)
                if (Enum.TryParse(parameter.ToString(), out resultVisibility))
                    return resultVisibility;

            return Visibility.Collapsed;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
