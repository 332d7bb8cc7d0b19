/*
 * Maps legacy refrigerant numbers 1 to 14 onto entries from RefrigerantStore.Index, and builds the
 * reverse map from each entry's Id back to its legacy number. Both maps are immutable and built
 * once when the class is first used.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Ixnemex.Data.Refrigerant
{
    public static class LegacyRefrigerantConverter
    {
        /// <summary>
        /// This must stay declared above ToLegacyIdDictionary, because static fields initialise in
        /// text order and the reverse map reads this one through FromLegacyId.
        /// </summary>
        private static readonly IImmutableDictionary<uint, RefrigerantInfo> FromLegacyIdDictionary =
            new Dictionary<uint, RefrigerantInfo>
                {
                    { 1, RefrigerantStore.Index[1341] },
                    { 2, RefrigerantStore.Index[4041] },
                    { 3, RefrigerantStore.Index[5071] },
                    { 4, RefrigerantStore.Index[4073] },
                    { 5, RefrigerantStore.Index[220] },
                    { 6, RefrigerantStore.Index[4071] },
                    { 7, RefrigerantStore.Index[4076] },
                    { 8, RefrigerantStore.Index[7170] },
                    { 9, RefrigerantStore.Index[4481] },
                    { 10, RefrigerantStore.Index[4491] },
                    { 11, RefrigerantStore.Index[4501] },
                    { 12, RefrigerantStore.Index[5131] },
                    { 13, RefrigerantStore.Index[12343] },
                    { 14, RefrigerantStore.Index[12347] }
                }.ToImmutableDictionary();

        /// <summary>
        /// ToDictionary throws if two legacy numbers point at entries with the same Id, and that
        /// would make the whole class fail to initialise.
        /// </summary>
        private static readonly IImmutableDictionary<uint, uint> ToLegacyIdDictionary =
            FromLegacyId.AsEnumerable().ToDictionary(c => c.Value.Id, c => c.Key).ToImmutableDictionary();

        /// <summary>
        /// This matches the highest key in the table above.
        /// </summary>
        public static uint MaxLegacyRefrigerantId = 14;

        public static IImmutableDictionary<uint, RefrigerantInfo> FromLegacyId => FromLegacyIdDictionary;

        public static IImmutableDictionary<uint, uint> ToLegacyId => ToLegacyIdDictionary;
    }
}
