/*
 * Sizes a grid row from a bool: false collapses it to zero height, and true gives either a fixed
 * pixel height or one star share of the remaining space.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace Ixnemex.Best.Common.UI.Converters;

[ValueConversion(typeof(bool), typeof(GridLength))]
public class BoolToRowHeightConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        // A numeric parameter such as "40" gives a 40-pixel row when true; a missing or
        // non-numeric parameter falls through to star sizing.
        if (double.TryParse(parameter?.ToString(), out var height))
            return (bool)value ? new GridLength(height, GridUnitType.Pixel) : new GridLength(0);

        return (bool)value ? new GridLength(1, GridUnitType.Star) : new GridLength(0);
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        return null;
    }
}
