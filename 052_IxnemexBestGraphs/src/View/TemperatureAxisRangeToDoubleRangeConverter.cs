/*
 * WPF value converter that sends each conversion, in both directions, either to a Fahrenheit range
 * converter or to a plain axis-range converter. The choice is made on every call from the
 * temperature unit in the unit system service, so a unit change takes effect on the next binding
 * update.
 */
using CommunityToolkit.Mvvm.DependencyInjection;
using Ixnemex.Core.Models.Units;
using SciChart.Data.Model;
using System;
using System.Globalization;
using System.Windows.Data;

namespace Ixnemex.Best.Graphs.View
{
    public class TemperatureAxisRangeToDoubleRangeConverter : IValueConverter
    {
        FahrenheitAxisRangeToDoubleRangeConverter F;
        AxisRangeToDoubleRangeConverter C;
        /// <summary>
        /// Resolved from the default Ioc container on the first conversion, not when the converter
        /// is constructed.
        /// </summary>
        private Lazy<IUnitSystemService> _unitSystemService = new Lazy<IUnitSystemService>(() => Ioc.Default.GetService<IUnitSystemService>());

        public TemperatureAxisRangeToDoubleRangeConverter() : base()
        {
            F = new FahrenheitAxisRangeToDoubleRangeConverter();
            C = new AxisRangeToDoubleRangeConverter();
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Any unit other than Celsius takes the Fahrenheit path, not only Fahrenheit itself.
            if (_unitSystemService.Value.UnitSystem.TemperatureUnit != ConvertibleUnit.Celsius)
            {
                return F.Convert(value, targetType, parameter, culture);
            }

            return C.Convert(value, targetType, parameter, culture);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (_unitSystemService.Value.UnitSystem.TemperatureUnit != ConvertibleUnit.Celsius)
            {
                return F.ConvertBack(value, targetType, parameter, culture);
            }

            return C.ConvertBack(value, targetType, parameter, culture);
        }
    }
}
