/*
 * Multi-value converter that builds a chart DateRange from a start date and an end date. It
 * returns null whenever the inputs cannot form a valid window, and converting back throws.
 */
using SciChart.Charting.Model.DataSeries;
using SciChart.Charting.Visuals;
using SciChart.Charting.Visuals.Axes;
using SciChart.Charting.Visuals.Axes.LabelProviders;
using SciChart.Data.Model;
using System;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Data;

namespace Ixnemex.Best.Graphs.View
{
    public class WindowRangeConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // Only the first two values are used; any extra values are ignored.
            if (values == null || values.Count() < 2)
            {
                return null;
            }

            DateTime? _start = values[0] as DateTime?;
            DateTime? _end = values[1] as DateTime?;

            // A value that is not a DateTime becomes null through the "as" casts above and ends
            // the conversion here.
            if (!_start.HasValue || !_end.HasValue)
            {
                return null;
            }

            // An equal start and end still pass and give a zero-width range; only an end before
            // the start is rejected.
            if (_end < _start)
            {
                return null;
            }

            return new DateRange(_start.Value, _end.Value);
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
