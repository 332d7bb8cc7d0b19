using System;

namespace Ixnemex.Best.Graphs.Provider
{
    /// <summary>
    /// Adds a completion signal on top of the clear, full and incremental update events from
    /// IGraphProvider.
    /// </summary>
    public interface ICountersAndStatisticsGraphProvider : IGraphProvider
    {
        /// <summary>
        /// Generated when the graph provider finishes loading the last series to display
        /// </summary>
        event EventHandler<DoneLoadingEventArgs> DoneLoading;
    }
}
