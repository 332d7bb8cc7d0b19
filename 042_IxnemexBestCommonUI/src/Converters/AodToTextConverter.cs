/*
 * Turns an OLE Automation date held as a double into text for WPF bindings, using the binding
 * parameter as the DateTime format string.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace Ixnemex.Best.Common.UI.Converters;

public class AodToTextConverter : IValueConverter
{
    public AodToTextConverter()
    {
    }

    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        var aod = (double)value;
        var format = (string)parameter ?? string.Empty;
        // Zero or negative values give an empty string; a null parameter becomes an empty format,
        // which DateTime treats as its general pattern.
        return aod > 0 ? DateTime.FromOADate(aod).ToString(format) : string.Empty;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotImplementedException();
    }
}
