using Ixnemex.Core.Mapping;
// using Ixnemex.Core.RegisterModel; (exists in no part; nothing of it is used)
using Ixnemex.Mapping.Mapping;
// using Ixnemex.Mapping.Options; (exists in no part; nothing of it is used)
// using ImplMap = Ixnemex.Core.Mapping.Mapping; (exists in no part; nothing of it is used)

namespace Ixnemex.Mapping.Utils
{
    public static partial class MappingDependencyAnalyzer
    {
        private struct TokenCounter
        {
            public int numberOfTokens;
        }

        /// <summary>
        /// Returns the counter's total minus the given count, so a counter holding 10 with 3 passed
        /// gives 7; the result goes negative when the count exceeds the total.
        /// </summary>
        private static int StatisticSum( int numberOfTokens, ref TokenCounter current ) => current.numberOfTokens - numberOfTokens;
    }
}
