using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Graphs.Provider;

namespace Ixnemex.Best.Graphs.Factory
{
    /// <summary>
    /// Factory class for providing counter and statistics information
    /// </summary>
    public interface ICountersAndStatisticsGraphProviderFactory
    {
        /// <summary>
        /// The returned provider is IDisposable, so the caller owns it and must dispose it.
        /// </summary>
        IGraphProvider Create(IProjectContext projectContext);
    }
}
