/*
 * Treats a string value as a resource key and looks it up through the current Application. Any
 * other value, null included, passes through unchanged.
 */
using System;
using System.Windows;
using System.Windows.Data;

namespace Ixnemex.Best.Common.UI.Converters
{
    public class StaticResourceConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            object result = DependencyProperty.UnsetValue;
            if (value as string != null)
            {
                // When the key is not found, TryFindResource gives null, not UnsetValue. The
                // initial UnsetValue is therefore never returned.
                result = Application.Current.TryFindResource(value);
            }
            else
            {
                result = value;
            }
            

            return result;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new Exception("Reverse Converter is not supported!");
        }
    }
}
