/*
 * Holds the fixed identifiers, names and resource keys of three graph windows, plus a read-only
 * lookup from each window id to its resource key.
 */
using System.Collections.Generic;
using System.Collections.Immutable;

namespace Ixnemex.Best.Graphs
{
    public static class Config
    {
        public const string OperationalBehaviorGraphId = "OperationalBehaviorGraphWindow";
        public const string OperationalBehaviorGraphName = "OperationalBehaviorGraph";
        public const string OperationalBehaviorGraphResource = "TextGraphOperationalView";

        public const string OperationalAreaGraphId = "OperationalAreaGraphWindow";
        public const string OperationalAreaGraphName = "OperationalAreaGraph";
        public const string OperationalAreaGraphResource = "TextGraphOperationalAreaGraph";

        public const string CountersAndStatisticsGraphId = "CountersAndStatisticsWindow";
        public const string CountersAndStatisticsGraphName = "CountersAndStatisticsGraph";
        public const string CountersAndStatisticsGraphResource = "TextGraphCountersAndStatisticsGraph";

        /// <summary>
        /// Built once in the static constructor and never replaced, so every read of Ordering sees
        /// the same three entries.
        /// </summary>
        static private readonly IImmutableDictionary<string, string> TMGraphPageOrderById;

        static Config()
        {
            // An ordinary dictionary is filled first and then copied into an immutable one; with
            // the indexer form a repeated key would overwrite the earlier entry instead of
            // throwing.
            TMGraphPageOrderById = new Dictionary<string, string>
            {
                [OperationalBehaviorGraphId] = OperationalBehaviorGraphResource,
                [OperationalAreaGraphId] = OperationalAreaGraphResource,
                [CountersAndStatisticsGraphId] = CountersAndStatisticsGraphResource,
            }.ToImmutableDictionary();
        }

        static public IImmutableDictionary<string, string> Ordering => TMGraphPageOrderById;
    }

}
