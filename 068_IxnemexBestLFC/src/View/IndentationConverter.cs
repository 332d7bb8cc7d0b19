/*
 * Turns an indentation level into 20 device-independent units per level, as a left-only margin or
 * as a plain width, for one-way bindings; converting back gives null.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace Ixnemex.Best.LFC.View
{
    public class IndentationToMarginConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Example: level 2 gives Thickness(40, 0, 0, 0); a null value converts to 0, so there
            // is no indent.
            return new Thickness(System.Convert.ToDouble(value) * 20, 0, 0, 0);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return null;
        }
    }

    public class IndentationToWidthConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Same scale as the margin converter, so level 3 gives a width of 60.
            return System.Convert.ToDouble(value) * 20;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return null;
        }
    }
}
