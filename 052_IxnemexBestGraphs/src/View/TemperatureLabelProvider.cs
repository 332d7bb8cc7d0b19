/*
 * Axis label provider that leaves plotted values in Celsius and converts only each tick's label
 * value. Labels switch to Fahrenheit whenever the unit system service reports any unit other than
 * Celsius.
 */
using CommunityToolkit.Mvvm.DependencyInjection;
using Ixnemex.Core.Models.Units;
using SciChart.Charting.Visuals.Axes.LabelProviders;
using System;
using System.Reactive;

namespace Ixnemex.Best.Graphs.View
{
    public class TemperatureLabelProvider : NumericLabelProvider
    {
        private Lazy<IUnitSystemService> _unitSystemService = new Lazy<IUnitSystemService>(() => Ioc.Default.GetService<IUnitSystemService>());

        public override ITickLabelViewModel UpdateDataContext(ITickLabelViewModel labelDataContext, IComparable dataValue)
        {
            // The conversion is chosen for each label, so a unit change shows on the next label
            // update.
            Func<double, double> conversion = _unitSystemService.Value.UnitSystem.TemperatureUnit != ConvertibleUnit.Celsius ? MakeFahrenheitConversion : MakeCelsiusConversion;

            return base.UpdateDataContext(labelDataContext, conversion(Convert.ToDouble(dataValue)));
        }

        private double MakeFahrenheitConversion(double val)
        {
            // For example, 100 becomes 100 × 1.8 + 32 = 212, and 0 becomes 32.
            return (val * (9.0 / 5.0)) + 32.0;
        }

        private double MakeCelsiusConversion(double val)
        {
            return val;
        }
    }
}
