/*
 * Reports whether the value equals the parameter, and on true writes the parameter back; on false
 * it leaves the source untouched.
 */
using System;
using System.Windows;
using System.Windows.Data;
using System.Globalization;

namespace Ixnemex.Best.Common.UI.Converters
{

    public class StringToBooleanConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // A null value throws a NullReferenceException here.
            return value.Equals(parameter);
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return value.Equals(true) ? parameter : Binding.DoNothing;
        }
    }
}
