using Ixnemex.Best.Common.Datalog;
using Ixnemex.Common.Observe;
using System;
using System.Threading.Tasks;

namespace Ixnemex.Best.Common.DataSource
{
  /// <summary>
  /// Owns the single active datalog; selecting a new one replaces and closes the previous source,
  /// so callers should not keep using an old IDatalog after SelectAsync.
  /// </summary>
  public interface ISourceSelector
  {
    /// <summary>
    /// A tracker for getting source update messages.
    /// These messages indicates if it is completed or in progress.
    /// 
    /// Use <see cref="CurrentSource"/> to get the actual data source.
    /// </summary>
    TrackerBase<SourceUpdate> SourceTracker { get; }

    /// <summary>
    /// Source that is currently associated with the source tracker.
    /// </summary>
    IDatalog CurrentSource { get; }

    /// <summary>
    /// Asynchronously selects a datalog as the source.
    /// This will close any currently selected source.
    /// </summary>
    /// <param name="source">The source to be selected.</param>
    Task SelectAsync(IDatalog source, IViewPortService defaultDatalogView, IProgress<int> progress = null);
  }

  /// <summary>
  /// Handler signature for notifications raised while a datalog is being selected, before the new
  /// source becomes current.
  /// </summary>
  public delegate void SelectingDatalogEvent(object sender, SelectingDatalogEventargs args);
}
