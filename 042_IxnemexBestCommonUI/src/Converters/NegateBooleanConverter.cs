/*
 * Inverts a boolean for one-way bindings to bool targets; the reverse direction throws
 * NotSupportedException.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace Ixnemex.Best.Common.UI.Converters
{
    [ValueConversion(typeof(bool), typeof(bool))]
    public class NegateBooleanConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Any target type other than exactly bool throws, and that includes bool?. A non-bool
            // value throws on the cast.
            if (targetType != typeof(bool))
                throw new InvalidOperationException("The target must be a boolean");

            return !(bool)value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
