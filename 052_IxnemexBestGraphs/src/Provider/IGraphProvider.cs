using System;
using System.Threading.Tasks;
using Ixnemex.Datalog;

namespace Ixnemex.Best.Graphs.Provider
{
    /// <summary>
    /// Provides a generic structure for storing and managing data for the graph.
    /// </summary>
    public interface IGraphProvider : IDisposable
    {
        /// <summary>
        /// Notify the control to clear the graph
        /// </summary>
        event EventHandler<GraphEventArgs> ClearGraph;

        /// <summary>
        /// Notify the graph control to fully update the graph view
        /// </summary>
        event EventHandler<GraphEventArgs> FullUpdateGraph;

        /// <summary>
        /// Notify the graph control to incremental  update the graph view
        /// </summary>
        event EventHandler<GraphEventArgs> IncrementalUpdateGraph;

        /// <summary>
        /// Requests a graph provider to reloads all its resources and notifies the client by invoking the FullUpdateGraph event.
        /// </summary>
        Task RequestFullUpdate();

        /// <summary>
        /// Localizes the given key in the specified language from the graph provider's resources.
        /// </summary>
        string Localize(string languageId, string key);

        /// <summary>
        /// The source of the underlying Datalog.
        /// </summary>
        DatalogSource? DatalogSource { get; }
    }

    /// <summary>
    /// Indicates whether a graph has stopped or started
    /// </summary>
    public enum GraphEventType
    {
        /// <summary>
        /// Indicates that the graph has begun
        /// </summary>
        Start,
        /// <summary>
        /// Indicates that the graph has stopped
        /// </summary>
        Stop,
        /// <summary>
        /// Means that we are not sure what is going on. Callers should query the TimeSpan passed in.
        /// </summary>
        None
    }
}
