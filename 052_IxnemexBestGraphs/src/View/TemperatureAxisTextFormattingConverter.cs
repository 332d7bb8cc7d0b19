/*
 * One-way converter that turns a Fahrenheit flag into the axis unit name; converting back throws.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace Ixnemex.Best.Graphs.View
{
    public class TemperatureAxisTextFormattingConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            bool? isFahrenheit = value as bool?;
            // Only an explicit false gives Celsius; true, null and any value that is not a bool
            // all give Fahrenheit.
            if (!(isFahrenheit ?? true))
            {
                return "Celsius";
            }
            
            return "Fahrenheit";
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
