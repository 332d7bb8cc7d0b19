/*
 * Keeps a fixed table of direct conversions between pairs of units. It also builds converters for
 * any pair that a chain of those entries can reach. Each entry pairs a transform with the change
 * it makes to the number of decimals. CreateCompositeConverter asks BuildCompositionChain for the
 * shortest chain of entries from source to target. It folds that chain into one converter whose
 * transforms run in chain order and whose decimal changes add up, and an empty chain gives null.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Ixnemex.Core.Models.Units
{
    public static class StaticConverters
    {
        /// <summary>
        /// Size of one Celsius degree measured in Fahrenheit degrees.
        /// </summary>
        private const double DegreeCelciusToFahrenheitFactor = 1.8;
        /// <summary>
        /// Pounds per square inch in one bar; the psi absolute/gauge entries also use it as their
        /// offset.
        /// </summary>
        private const double BarToPsiConversionFactor = 14.5037738;
        private const double FahrenheitOffset = 32;

        /// <summary>
        /// Keyed by (from, to) pair; each value's second argument is the decimal change, for
        /// example -1 for bar to psi and +1 for psi to bar.
        /// </summary>
        public static readonly ImmutableDictionary<UnitToUnitConversionKey, UnitToUnitConversionValue?> ConversionLookup;

        static StaticConverters()
        {
            ConversionLookup = ImmutableDictionary.CreateRange(new Dictionary<UnitToUnitConversionKey, UnitToUnitConversionValue?>
            {
                [new UnitToUnitConversionKey(ConvertibleUnit.BarAbsolute, ConvertibleUnit.BarGauge)] = new UnitToUnitConversionValue(i => i - 1, 0),
                [new UnitToUnitConversionKey(ConvertibleUnit.BarGauge, ConvertibleUnit.BarAbsolute)] = new UnitToUnitConversionValue(i => i + 1, 0),
                [new UnitToUnitConversionKey(ConvertibleUnit.PsiAbsolute, ConvertibleUnit.PsiGauge)] = new UnitToUnitConversionValue(i => i - BarToPsiConversionFactor, 0),
                [new UnitToUnitConversionKey(ConvertibleUnit.PsiGauge, ConvertibleUnit.PsiAbsolute)] = new UnitToUnitConversionValue(i => i + BarToPsiConversionFactor, 0),
                [new UnitToUnitConversionKey(ConvertibleUnit.Bar, ConvertibleUnit.Psi)] = new UnitToUnitConversionValue(i => i * BarToPsiConversionFactor, -1),
                [new UnitToUnitConversionKey(ConvertibleUnit.BarAbsolute, ConvertibleUnit.PsiAbsolute)] = new UnitToUnitConversionValue(i => i * BarToPsiConversionFactor, -1),
                [new UnitToUnitConversionKey(ConvertibleUnit.BarGauge, ConvertibleUnit.PsiGauge)] = new UnitToUnitConversionValue(i => i * BarToPsiConversionFactor, -1),
                [new UnitToUnitConversionKey(ConvertibleUnit.Psi, ConvertibleUnit.Bar)] = new UnitToUnitConversionValue(i => i / BarToPsiConversionFactor, 1),
                [new UnitToUnitConversionKey(ConvertibleUnit.PsiAbsolute, ConvertibleUnit.BarAbsolute)] = new UnitToUnitConversionValue(i => i / BarToPsiConversionFactor, 1),
                [new UnitToUnitConversionKey(ConvertibleUnit.PsiGauge, ConvertibleUnit.BarGauge)] = new UnitToUnitConversionValue(i => i / BarToPsiConversionFactor, 1),
                [new UnitToUnitConversionKey(ConvertibleUnit.Kelvin, ConvertibleUnit.Fahrenheit)] = new UnitToUnitConversionValue(i => i * DegreeCelciusToFahrenheitFactor, 0),
                [new UnitToUnitConversionKey(ConvertibleUnit.Fahrenheit, ConvertibleUnit.Celsius)] = new UnitToUnitConversionValue(i => (i - FahrenheitOffset) / DegreeCelciusToFahrenheitFactor, 0),
                [new UnitToUnitConversionKey(ConvertibleUnit.Celsius, ConvertibleUnit.Fahrenheit)] = new UnitToUnitConversionValue(i => i * DegreeCelciusToFahrenheitFactor + FahrenheitOffset, 0)
            });
        }

        public static UnitToUnitConversionValue? CreateCompositeConverter(ConvertibleUnit source, ConvertibleUnit target)
        {
            // Same unit gives an identity transform with no decimal change, so no table search is
            // needed.
            if (source == target)
            {
                return new UnitToUnitConversionValue(i => i, 0);
            }

            var list = BuildCompositionChain(source, target, ImmutableHashSet.CreateRange(ConversionLookup.Keys));

            // Aggregate applies i before j and sums the decimal changes; for example PsiGauge to
            // BarGauge (+1) then BarGauge to BarAbsolute (0) gives one converter with +1.
            return list.Any()
                ? list.Aggregate((i, j) => new UnitToUnitConversionValue(k => j.Transform(i.Transform(k)), i.ChangeInSigDigits + j.ChangeInSigDigits))
                : default(UnitToUnitConversionValue?);
        }

        /// <summary>
        /// Depth-first search over the keys still allowed. It returns the conversions in the order
        /// they must be applied, or an empty list when target cannot be reached.
        /// </summary>
        private static List<UnitToUnitConversionValue> BuildCompositionChain(ConvertibleUnit source, ConvertibleUnit target, ImmutableHashSet<UnitToUnitConversionKey> keys)
        {
            var item = new UnitToUnitConversionKey(source, target);

            // A direct entry is taken at once, giving a one-step chain.
            if (keys.Contains(item))
            {
                return new List<UnitToUnitConversionValue>{ ConversionLookup[item]!.Value };
            }

            var newKeys = keys.Where(i => i.Left == source);
            // Every edge leaving source is dropped before recursing, so deeper steps cannot come
            // back to this unit and the search cannot loop.
            var newCandidates = ImmutableHashSet.CreateRange(keys.Where(i => !newKeys.Contains(i)));

            // Each outgoing edge is tried as a first hop; the branches that reach target are
            // ordered by length, and OrderBy keeps ties in enumeration order.
            var list = newKeys.Select(i => new
                {
                    Key = i,
                    List = BuildCompositionChain(i.Right, target, newCandidates)
                })
                .Where(i => i.List.Any())
                .OrderBy(i => i.List.Count).FirstOrDefault();

            // The chosen first hop is prepended to the rest of its chain.
            return
                list == null
                    ? new List<UnitToUnitConversionValue>()
                    : new[] { ConversionLookup[list.Key]!.Value }.Concat(list.List).ToList();
        }
    }
}
