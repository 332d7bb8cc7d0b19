using Ixnemex.Common.Observe;
using System;
using System.Threading.Tasks;

namespace Ixnemex.Best.Common.Datalog
{
  /// <summary>
  /// Common contract for finished device logs and live logs; DatalogSource tells the two apart, and
  /// ILivelog adds the members only a growing log needs.
  /// </summary>
  public interface IDatalog
  {
    /// <summary>
    /// Observable for the datalog which tracks incremental updates.
    /// It emits complete <see cref="DatalogUpdateInfo"/> items.
    /// </summary>
    IObservable<DatalogUpdateInfo> IncrementalUpdateObservable { get; }

    /// <summary>
    /// Source of the datalog.
    /// </summary>
    DatalogSource DatalogSource { get; }

    /// <summary>
    /// Post datalogValues to track
    /// </summary>
    /// <param name="value">Latest datalog value</param>
    void Post(TemporalValueInfo value);

    /// <summary>
    /// Requests a snapshot object at a specific time.
    /// </summary>
    /// <param name="dateTime">The time to create the snapshot at.</param>
    /// <returns>An awaitable task.</returns>
    Task<DatalogUpdateInfo> RequestSnapshotAsync(DateTime dateTime);

    /// <summary>
    /// Requests a full update of the datalog.
    /// This method works for any kind of datalog.
    /// </summary>
    /// <returns>An awaitable task.</returns>
    Task RequestFullUpdateAsync(IProgress<int> progress = null);

    /// <summary>
    /// Requests a full update of the datalog.
    /// This method works for any kind of datalog.
    /// </summary>
    /// <param name="callback">Delegate that will receive the full update information.</param>
    /// <param name="filter">A filter that decides which variables not to include in the update.
    /// The filter function will be called initially on each variable.
    /// If it returns <c>false</c>, the variable will be included in the setup and will be updated afterwords.
    /// If it returns <c>true</c>,  the variable will not be included in the setup and will not be updated afterwords.
    /// When the filter call-back is null all variable will be included in the setup as if the function always returned <c>false</c>.
    /// </param>
    /// <returns>An awaitable task.</returns>
    Task RequestFullUpdateAsync(Action<DatalogUpdate> callback, Func<string, bool> filter = null);

    /// <summary>
    /// Asks the datalog for the time span it covers, which a viewport can use to bound its window.
    /// </summary>
    Task<DatalogWindow> RequestWindowAsync();
  }
}
