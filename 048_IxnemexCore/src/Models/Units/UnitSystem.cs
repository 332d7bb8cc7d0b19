using System;
using System.Collections.Generic;
using System.Linq;

namespace Ixnemex.Core.Models.Units
{
    /// <summary>
    /// Maps each unit to the unit a unit system shows it in. The first converter that knows a
    /// unit decides; a unit none of them knows stays as it is.
    /// </summary>
    public class UnitSystemConverter
    {
        private readonly IReadOnlyList<IReadOnlyDictionary<ConvertibleUnit, ConvertibleUnit>> _converters;

        public UnitSystemConverter(params IReadOnlyDictionary<ConvertibleUnit, ConvertibleUnit>[] converters)
        {
            _converters = converters;
        }

        public ConvertibleUnit From(ConvertibleUnit unit)
        {
            foreach (var converter in _converters)
            {
                if (converter.TryGetValue(unit, out var target))
                {
                    return target;
                }
            }

            return unit;
        }
    }

    /// <summary>
    /// The unit maps a unit system is made of: one for pressures and one for temperatures.
    /// </summary>
    public static class UnitSystemConverters
    {
        public static readonly IReadOnlyDictionary<ConvertibleUnit, ConvertibleUnit> PressureToBar = new Dictionary<ConvertibleUnit, ConvertibleUnit>
        {
            [ConvertibleUnit.Bar] = ConvertibleUnit.Bar,
            [ConvertibleUnit.Psi] = ConvertibleUnit.Bar,
            [ConvertibleUnit.BarAbsolute] = ConvertibleUnit.BarAbsolute,
            [ConvertibleUnit.PsiAbsolute] = ConvertibleUnit.BarAbsolute,
            [ConvertibleUnit.BarGauge] = ConvertibleUnit.BarGauge,
            [ConvertibleUnit.PsiGauge] = ConvertibleUnit.BarGauge,
        };

        public static readonly IReadOnlyDictionary<ConvertibleUnit, ConvertibleUnit> PressureToPsi = new Dictionary<ConvertibleUnit, ConvertibleUnit>
        {
            [ConvertibleUnit.Bar] = ConvertibleUnit.Psi,
            [ConvertibleUnit.Psi] = ConvertibleUnit.Psi,
            [ConvertibleUnit.BarAbsolute] = ConvertibleUnit.PsiAbsolute,
            [ConvertibleUnit.PsiAbsolute] = ConvertibleUnit.PsiAbsolute,
            [ConvertibleUnit.BarGauge] = ConvertibleUnit.PsiGauge,
            [ConvertibleUnit.PsiGauge] = ConvertibleUnit.PsiGauge,
        };

        public static readonly IReadOnlyDictionary<ConvertibleUnit, ConvertibleUnit> TemperatureToCelsius = new Dictionary<ConvertibleUnit, ConvertibleUnit>
        {
            [ConvertibleUnit.Celsius] = ConvertibleUnit.Celsius,
            [ConvertibleUnit.Fahrenheit] = ConvertibleUnit.Celsius,
            [ConvertibleUnit.Kelvin] = ConvertibleUnit.Kelvin,
        };

        public static readonly IReadOnlyDictionary<ConvertibleUnit, ConvertibleUnit> TemperatureToFahrenheit = new Dictionary<ConvertibleUnit, ConvertibleUnit>
        {
            [ConvertibleUnit.Celsius] = ConvertibleUnit.Fahrenheit,
            [ConvertibleUnit.Fahrenheit] = ConvertibleUnit.Fahrenheit,
            [ConvertibleUnit.Kelvin] = ConvertibleUnit.Fahrenheit,
        };
    }

    /// <summary>
    /// A unit system: its unit map and the units it shows pressures and temperatures in.
    /// </summary>
    public class UnitSystem
    {
        public UnitSystem(UnitSystemConverter unitSystemConverter)
            : this(
                  unitSystemConverter.From(ConvertibleUnit.Bar),
                  unitSystemConverter.From(ConvertibleUnit.BarAbsolute),
                  unitSystemConverter.From(ConvertibleUnit.BarGauge),
                  unitSystemConverter.From(ConvertibleUnit.Celsius),
                  unitSystemConverter)
        {
        }

        public UnitSystem(ConvertibleUnit presureUnit, ConvertibleUnit absolutePressureUnit, ConvertibleUnit gaugePressureUnit,
            ConvertibleUnit temperatureUnit, UnitSystemConverter unitSystemConverter)
        {
            PresureUnit = presureUnit;
            AbsolutePressureUnit = absolutePressureUnit;
            GaugePressureUnit = gaugePressureUnit;
            TemperatureUnit = temperatureUnit;
            UnitSystemConverter = unitSystemConverter;
        }

        public ConvertibleUnit PresureUnit { get; }

        public ConvertibleUnit AbsolutePressureUnit { get; }

        public ConvertibleUnit GaugePressureUnit { get; }

        public ConvertibleUnit TemperatureUnit { get; }

        public UnitSystemConverter UnitSystemConverter { get; }
    }

    /// <summary>
    /// The predefined unit systems.
    /// </summary>
    public static class UnitSystems
    {
        public static readonly UnitSystem SI = new UnitSystem(new UnitSystemConverter(UnitSystemConverters.PressureToBar, UnitSystemConverters.TemperatureToCelsius));

        public static readonly UnitSystem Imperial = new UnitSystem(new UnitSystemConverter(UnitSystemConverters.PressureToPsi, UnitSystemConverters.TemperatureToFahrenheit));
    }
}
