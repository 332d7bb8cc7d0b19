using System;

//ISourceSelector.cs
namespace Ixnemex.Datalog.DataSource
{
    using Ixnemex.Common.Observe;

    /// <summary>
    /// Interface for operations needed by the monitor dataviewer as the datalog source changes.
    /// </summary>
    public interface ISourceSelector
    {
        /// <summary>
        /// Publishes source changes so the viewer can follow a new datalog.
        /// </summary>
        TrackerBase<SourceUpdate> SourceTracker { get; }

        IDatalog CurrentSource { get; }

        /// <summary>
        /// The given view port is the default view to use for the new source; progress is optional.
        /// </summary>
        System.Threading.Tasks.Task SelectAsync(IDatalog source, IViewPortService defaultDatalogView, IProgress<int> progress = null);
    }
}
