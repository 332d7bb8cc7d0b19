/*
 * Binding converter that turns an indentation level into a left margin of 20 units per level;
 * ConvertBack returns null.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace Ixnemex.Best.LFC100.View
{
    public class IndentationToMarginConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The value must be a boxed double because unboxing an int throws; 1.5 gives
            // Thickness(30,0,0,0).
            return new Thickness((double)value*20, 0, 0, 0);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return null;
        }
    }
}
