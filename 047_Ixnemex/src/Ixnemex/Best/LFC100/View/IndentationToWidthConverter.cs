/*
 * Binding converter that scales an indentation level to a width of 20 units per level; ConvertBack
 * returns null.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace Ixnemex.Best.LFC100.View
{
    public class IndentationToWidthConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The value must be a boxed double; 3.0 returns 60.0.
            return (double)value*20;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return null;
        }
    }
}
