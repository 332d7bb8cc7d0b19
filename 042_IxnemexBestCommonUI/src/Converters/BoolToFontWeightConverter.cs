/*
 * Maps a bool to bold or normal font weight for bindings, and maps a weight back to true only when
 * it equals bold.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
namespace Ixnemex.Best.Common.UI.Converters;

public class BoolToFontWeightConverter : IValueConverter
{
    public object Convert(object value, Type targetType,
      object parameter, CultureInfo culture)
    {
        return (bool)value ? FontWeights.Bold : FontWeights.Normal;
    }

    public object ConvertBack(object value, Type targetType,
      object parameter, CultureInfo culture)
    {
        return (FontWeight)value == FontWeights.Bold;
    }
}
