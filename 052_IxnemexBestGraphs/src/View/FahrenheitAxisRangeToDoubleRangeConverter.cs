/*
 * Converts a temperature axis range between Celsius values in an AxisRange and the Fahrenheit
 * DoubleRange shown on a SciChart axis, in both directions, with null passing through as null.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using Ixnemex.Best.Graphs.Provider;
using SciChart.Data.Model;

namespace Ixnemex.Best.Graphs.View;

public class FahrenheitAxisRangeToDoubleRangeConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        var newValue = (AxisRange?)value;
        if (newValue == null) return null; 
        // For example, a Min of 0 and a Max of 100 become 32 and 212.
        return new DoubleRange(newValue.Value.Min * 1.8 + 32, newValue.Value.Max * 1.8 + 32);
    }
    
    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        var convertedValue = (DoubleRange)value;
        return convertedValue == null ? (AxisRange?) null : new AxisRange((convertedValue.Min -32) / 1.8, (convertedValue.Max - 32) / 1.8);
    }
}
