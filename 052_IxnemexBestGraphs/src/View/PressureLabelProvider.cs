/*
 * Axis label provider that converts each numeric tick value into the pressure unit and pressure
 * relation currently set in the unit system service, then hands it to the base numeric formatting.
 * The service is looked up in the default Ioc container on first use.
 */
using CommunityToolkit.Mvvm.DependencyInjection;
using Ixnemex.Core.Models.Units;
using SciChart.Charting.Visuals.Axes.LabelProviders;
using System;
using System.Reactive;

namespace Ixnemex.Best.Graphs.View
{
    public class PressureLabelProvider : NumericLabelProvider
    {
        private UnitConverter _unitConverter;
        private Lazy<IUnitSystemService> _unitSystemService = new Lazy<IUnitSystemService>(() => Ioc.Default.GetService<IUnitSystemService>());

        public override ITickLabelViewModel UpdateDataContext(ITickLabelViewModel labelDataContext, IComparable dataValue)
        {
            // The cached converter is rebuilt only when it is missing, or when the service's
            // pressure relation or pressure unit differs from the one it was built with. A unit
            // change therefore shows up on the next label update.
            if (_unitConverter == null ||
                _unitConverter.PressureRelationOverride != _unitSystemService.Value.PressureRelation ||
                _unitConverter.UnitSystem.PresureUnit != _unitSystemService.Value.UnitSystem.PresureUnit)
            {
                _unitConverter = new(_unitSystemService.Value.UnitSystem, _unitSystemService.Value.PressureRelation);
            }

            return base.UpdateDataContext(labelDataContext, MakeConversion(Convert.ToDouble(dataValue)));
        }

        private double MakeConversion(double val)
        {
            var result = _unitConverter.Convert(ConvertibleUnit.Pressure, val, 1);
            return result.Value;
        }
    }
}
