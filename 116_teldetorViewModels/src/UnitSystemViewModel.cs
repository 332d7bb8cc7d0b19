/*
 * Classifies a stored temperature and pressure pair as SI, imperial or custom, and turns the pair
 * into a UnitSystem with matching converters. SI means Celsius with any bar variant, imperial
 * means Fahrenheit with any psi variant, and every other pair is custom. The pressure helpers map
 * a unit to its relation type, and map a unit plus a relation type to another unit, keeping the
 * bar or psi family and swapping only the variant.
 */
using System;
using System.Collections.Immutable;
using Ixnemex.Core.Models;
using Ixnemex.Core.Models.Units;
using teldetor.Domain;
using teldetor.Services;
using teldetor.Services.Localization;

namespace teldetor.ViewModels
{
    /// <summary>
    /// The persisted unit choice; a new instance has Celsius, and PressureUnit starts at
    /// ConvertibleUnit's default value.
    /// </summary>
    public class UnitSystemPreferences
    {
        public ConvertibleUnit PressureUnit { get; set; }
        public ConvertibleUnit TemperatureUnit { get; set; } = ConvertibleUnit.Celsius;
    }

    public static class UnitSystemPreferencesExtensions
    {
        public static bool IsSI(this UnitSystemPreferences pref)
        {
            return pref.TemperatureUnit == ConvertibleUnit.Celsius &&
                   (pref.PressureUnit == ConvertibleUnit.Bar || 
                    pref.PressureUnit == ConvertibleUnit.BarAbs ||
                    pref.PressureUnit == ConvertibleUnit.BarG);
        }

        public static bool IsImperial(this UnitSystemPreferences pref)
        {
            return pref.TemperatureUnit == ConvertibleUnit.Fahrenheit &&
                   (pref.PressureUnit == ConvertibleUnit.Psi ||
                    pref.PressureUnit == ConvertibleUnit.PsiAbs ||
                    pref.PressureUnit == ConvertibleUnit.PsiG);
        }

        /// <summary>
        /// Example: Celsius with Psi is neither SI nor imperial, so it is custom.
        /// </summary>
        public static bool IsCustom(this UnitSystemPreferences pref)
        {
            return !pref.IsImperial() && !pref.IsSI();
        }

        public static UnitSystem ToUnitSystem(this UnitSystemPreferences pref)
        {
            // Custom pairs choose each converter separately: any temperature other than Celsius
            // gets the Fahrenheit converter, and any pressure outside the bar family gets the psi
            // converter, so Celsius with PsiG yields the Celsius and psi converters.
            if (pref.IsCustom())
            {
                var temperatureConverter = pref.TemperatureUnit switch
                {
                    ConvertibleUnit.Celsius => UnitSystemConverters.TemperatureToCelsius,
                    _ => UnitSystemConverters.TemperatureToFahrenheit
                };

                var pressureConverter = pref.PressureUnit switch
                {
                    ConvertibleUnit.Bar => UnitSystemConverters.PressureToBar,
                    ConvertibleUnit.BarAbs => UnitSystemConverters.PressureToBar,
                    ConvertibleUnit.BarG => UnitSystemConverters.PressureToBar,
                    _ => UnitSystemConverters.PressureToPsi
                };

                var customConverter = new UnitSystemConverter(temperatureConverter, pressureConverter);

                return new UnitSystem(customConverter);
            }
            else
            {
                // Here the pair is SI or imperial, so the SI test alone chooses both converters.
                var temperatureConverter =
                    pref.IsSI() ? UnitSystemConverters.TemperatureToCelsius : UnitSystemConverters.TemperatureToFahrenheit;
                var pressureConverter = pref.IsSI() ? UnitSystemConverters.PressureToBar : UnitSystemConverters.PressureToPsi;
                var unitSystemConverter = new UnitSystemConverter(temperatureConverter, pressureConverter);

                return new UnitSystem(unitSystemConverter);
            }
        }

        /// <summary>
        /// SI is tested first, and a pair that is neither SI nor imperial is Custom.
        /// </summary>
        public static UnitSystemsEnums.UnitSystemsEnum GetUnitSystem(
            this UnitSystemPreferences pref)
        {
            if (pref.IsSI())
            {
                return UnitSystemsEnums.UnitSystemsEnum.SI;
            }

            return pref.IsImperial() ? 
                UnitSystemsEnums.UnitSystemsEnum.Imperial : 
                UnitSystemsEnums.UnitSystemsEnum.Custom;
        }

        public static PressureRelationType GetPressureRelationType(this ConvertibleUnit unit)
        {
            // Bar, Psi and both Abs variants map to DeltaP, the G variants map to Gauge, and any
            // other unit throws.
            switch (unit)
            {
                case ConvertibleUnit.Bar:
                case ConvertibleUnit.Psi:
                case ConvertibleUnit.PsiAbs:
                case ConvertibleUnit.BarAbs:
                    return PressureRelationType.DeltaP;
                case ConvertibleUnit.PsiG:
                case ConvertibleUnit.BarG:
                    return PressureRelationType.Gauge;
                default:
                    throw new NotSupportedException($"Unknown pressure type {unit}");
            }
        }

        /// <summary>
        /// Keeps the unit family and chooses the variant from the relation: Abs gives plain Bar or
        /// Psi, Gauge gives BarG or PsiG, and DeltaP gives BarAbs or PsiAbs. For example, PsiG with
        /// DeltaP returns PsiAbs. A unit outside both families, or an unlisted relation, falls
        /// through to the exception.
        /// </summary>
        public static ConvertibleUnit ConvertWithPressureRelationType(
            this ConvertibleUnit unit, 
            PressureRelationType relationType)
        {
            if (unit == ConvertibleUnit.Bar || unit == ConvertibleUnit.BarAbs || unit == ConvertibleUnit.BarG)
            {
                switch (relationType)
                {
                    case PressureRelationType.Abs:
                        return ConvertibleUnit.Bar;
                    case PressureRelationType.Gauge:
                        return ConvertibleUnit.BarG;
                    case PressureRelationType.DeltaP:
                        return ConvertibleUnit.BarAbs;
                }
            }
            
            if (unit == ConvertibleUnit.Psi || unit == ConvertibleUnit.PsiAbs || unit == ConvertibleUnit.PsiG)
            {
                switch (relationType)
                {
                    case PressureRelationType.Abs:
                        return ConvertibleUnit.Psi;
                    case PressureRelationType.Gauge:
                        return ConvertibleUnit.PsiG;
                    case PressureRelationType.DeltaP:
                        return ConvertibleUnit.PsiAbs;
                }
            }

            throw new NotSupportedException($"Unknown pressure type {unit}");
        }
    }
}
