/*
 * A WPF binding converter between a nullable AxisRange and SciChart's DoubleRange that copies Min
 * and Max in each direction and turns null into null.
 */
using Ixnemex.Best.Graphs.Provider;
using SciChart.Data.Model;
using System;
using System.Globalization;
using System.Windows.Data;

namespace Ixnemex.Best.Graphs.View
{
    public class AxisRangeToDoubleRangeConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A null or boxed AxisRange unboxes into the nullable, and any other type throws
            // InvalidCastException.
            var val = (AxisRange?)value;
            if (val is null)
                return null;

            return new DoubleRange(val.Value.Min, val.Value.Max);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var val = (DoubleRange)value;
            if(val is null)
                return null;

            return new AxisRange(val.Min, val.Max);
        }
    }
}
