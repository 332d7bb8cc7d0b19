using CommunityToolkit.Mvvm.DependencyInjection;
using Ixnemex.Core.Models.Units;
using SciChart.Charting.Numerics.TickProviders;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ixnemex.Best.Graphs.View
{
    public class TemperatureTickProvider : NumericTickProvider
    {
        private Lazy<IUnitSystemService> _unitSystemService = new Lazy<IUnitSystemService>(() => Ioc.Default.GetService<IUnitSystemService>());

        /// <summary>
        /// Works out tick spacing in Fahrenheit so labels land on round Fahrenheit numbers, then
        /// maps the ticks back to Celsius positions.
        /// </summary>
        public override IList<double> GetMajorTicks(SciChart.Charting.Visuals.Axes.IAxisParams axis)
        {
            var visibleRange = axis.VisibleRange as SciChart.Data.Model.DoubleRange;
            if (_unitSystemService.Value.UnitSystem.TemperatureUnit == ConvertibleUnit.Celsius)
            {
                // there is no need to change values when displaying celsius, so call base provider
                return base.GetMajorTicks(axis);
            }

            // otherwise, we need to convert the values
            var modifiedRange = new SciChart.Data.Model.DoubleRange(MakeFahrenheitConversion(visibleRange.Min), MakeFahrenheitConversion(visibleRange.Max));
            NumericTickProvider tp = new NumericTickProvider();
            // Works on a clone so changing the range and delta does not alter the live axis.
            var modifiedAxis = ((SciChart.Charting.Visuals.Axes.AxisBase)axis).Clone();
            modifiedAxis.VisibleRange = modifiedRange;
            // One Celsius degree is 1.8 Fahrenheit degrees, so a delta of 10 becomes 18.
            modifiedAxis.MajorDelta = (double)axis.MajorDelta * (9.0 / 5.0);
            // and then calculate the ticks by base algorithm
            return tp.GetMajorTicks(modifiedAxis).Select(val => MakeCelsiusConversion(val)).ToList();
        }
        /// <summary>
        /// Minor ticks are not drawn, since Celsius steps would not line up with Fahrenheit majors.
        /// </summary>
        public override IList<double> GetMinorTicks(SciChart.Charting.Visuals.Axes.IAxisParams axis)
        {
            //we could use some much more complicated and modified algorithm but we would like to stay as smart as possible in lowlevel ticker
            return new double[0];
        }

        private double MakeFahrenheitConversion(double val)
        {
            return (val * (9.0 / 5.0)) + 32.0;
        }
        private double MakeCelsiusConversion(double val)
        {
            // Exact inverse of MakeFahrenheitConversion: 212 maps back to 100.
            return (val - 32.0) / (9.0 / 5.0);
        }
    }
}
