/*
 * Maps fourteen legacy numeric ids to records taken from RefrigerantStore.Index and builds the
 * reverse map. Both tables are filled once in the static constructor. Reading the store's Index
 * there first initializes RefrigerantStore, and a store id missing from it throws, which fails
 * initialization of this class.
 */
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;

namespace Ixnemex.Refrigerant.Data
{
    public static class LegacyRefrigerantConverter
    {
        public static IImmutableDictionary<uint, RefrigerantInfo> FromLegacyId { get; }
        public static IImmutableDictionary<uint, uint> ToLegacyId { get; }

        static LegacyRefrigerantConverter()
        {
            FromLegacyId = new Dictionary<uint, RefrigerantInfo>()
            {
                {  1, RefrigerantStore.Index[ 1341] },
                {  2, RefrigerantStore.Index[ 4041] },
                {  3, RefrigerantStore.Index[ 5071] },
                {  4, RefrigerantStore.Index[ 4073] },
                {  5, RefrigerantStore.Index[  220] },
                {  6, RefrigerantStore.Index[ 4071] },
                {  7, RefrigerantStore.Index[ 4076] },
                {  8, RefrigerantStore.Index[ 7170] },
                {  9, RefrigerantStore.Index[ 4481] },
                { 10, RefrigerantStore.Index[ 4491] },
                { 11, RefrigerantStore.Index[ 4501] },
                { 12, RefrigerantStore.Index[ 5131] },
                { 13, RefrigerantStore.Index[12343] },
                { 14, RefrigerantStore.Index[12347] }
            }.ToImmutableDictionary();

            // Keys the reverse map by each record's Id, so legacy entry 1 yields ToLegacyId[1341]
            // == 1; two legacy ids naming one record would make ToDictionary throw.
            ToLegacyId = FromLegacyId.AsEnumerable().ToDictionary(x => x.Value.Id, x => x.Key).ToImmutableDictionary();
        }
    }
}
