/*
 * Translates between the legacy refrigerant numbers 1 to 14 and entries of RefrigerantStore, in
 * both directions. The forward table is written out once, and the reverse table is derived from it
 * by swapping each pair, so editing the forward table is enough to keep both directions in step.
 */
using System.Collections.Immutable;
using System.Linq;

using Ixnemex.Data.Refrigerant;

// ReSharper disable InconsistentNaming

namespace Ixnemex.ProductSupport.Icp
{
    internal static class LegacyRefrigerantConverter
    {
        /// <summary>
        /// Each legacy key maps to exactly one store entry, so any number outside 1 to 14 has no
        /// mapping here.
        /// </summary>
        public static IImmutableDictionary<uint, RefrigerantInfo> FromLegacyId { get; } =
            new System.Collections.Generic.Dictionary<uint, RefrigerantInfo>
            {
                [1] = RefrigerantStore.Index[1341], // R22
                [2] = RefrigerantStore.Index[4041], // R134a
                [3] = RefrigerantStore.Index[5071], // R401A
                [4] = RefrigerantStore.Index[4073], // R404A
                [5] = RefrigerantStore.Index[220],  // R12
                [6] = RefrigerantStore.Index[4071], // R407A
                [7] = RefrigerantStore.Index[4076], // R407F
                [8] = RefrigerantStore.Index[7170], // R507A
                [9] = RefrigerantStore.Index[4481], // R410A
                [10] = RefrigerantStore.Index[4491], // R417A
                [11] = RefrigerantStore.Index[4501], // R422A
                [12] = RefrigerantStore.Index[5131], // R409A
                [13] = RefrigerantStore.Index[12343],// R290
                [14] = RefrigerantStore.Index[12347],// R600A
            }.ToImmutableDictionary();

        /// <summary>
        /// Works only because FromLegacyId is declared above it, since static initializers run in
        /// declaration order. Keys are RefrigerantInfo.Id, so the R134a entry's Id maps back to 2,
        /// and two legacy numbers sharing one store entry would make ToDictionary throw.
        /// </summary>
        public static IImmutableDictionary<uint, uint> ToLegacyId { get; } = FromLegacyId
            .AsEnumerable()
            .ToDictionary(x => x.Value.Id, x => x.Key)
            .ToImmutableDictionary();
    }
}
