using System;

//IDatalog.cs
namespace Ixnemex.Datalog
{
    using System.Collections.Generic;
    using System.Threading.Tasks;

    /// <summary>
    /// Interface representing a set of data of which some can be updated over time. 
    /// The <see cref="Datalog"/> is updated incrementally. 
    /// </summary>
    public interface IDatalog : IDisposable
    {
        /// <summary>
        /// Emits incremental updates as the datalog changes, so viewers need not request a full
        /// update each time.
        /// </summary>
        IObservable<DatalogUpdateInfo> IncrementalUpdateObservable { get; }

        /// <summary>
        /// Source of this <see cref="Datalog"/>.
        /// </summary>
        DatalogSource DatalogSource { get; }

        /// <summary>
        /// Asynchronously post/log value in the current Datalog (IF APPROPRIATE!).
        /// </summary>
        Task PostAsync(TemporalNamedValue value);

        /// <summary>
        /// Asynchronously post/log values in the current Datalog (IF APPROPRIATE!). 
        /// </summary>
        Task PostAsync(IEnumerable<TemporalNamedValue> values);

        /// <summary>
        /// Current datalog information in (named) value for a point in time (e.g. since please 
        /// note that it changes/updates. 
        /// <para/>
        /// <para/>
        /// For <see cref="Livelog"/>: The snapshot <see cref="DateTime"/> is the last available date and time. 
        /// </summary>
        /// <param name="dateTime">A snap shot time of the current Datalog (<see cref="Datalog"/>).</param>
        /// <returns>Dictionary of names (of variables) with values. Values can be anything, i.e. text, digital, analog and  or current (<see cref="object"/>).</returns>
        Task<DatalogUpdateInfo> RequestSnapshotAsync(DateTime dateTime);

        /// <summary>
        /// Async task request current datalog information. 
        /// </summary>
        /// <param name="progress">Progress of the update.</param>
        Task RequestFullUpdateAsync(IProgress<int> progress = null);

        /// <summary>
        /// Async task request current datalog information. 
        /// Param <paramref name="callback"/> contains information on which task to perform and the values too. 
        /// Task completes when the full update complete. 
        /// </summary>
        /// <param name="callback">Callback information of type <see cref="DatalogUpdate"/></param>
        /// <param name="filter">Filters the names (of variables); returns true if name is accepted, false if not.</param>
        Task RequestFullUpdateAsync(Action<DatalogUpdate> callback, Func<string, bool> filter = null);

        /// <summary>
        /// Start and stop time values (of log).
        /// </summary>
        /// <returns><see cref="DatalogWindow"/> object whose properties hold the first and last timestamps in the current datalog (<see cref="Datalog"/>). </returns>
        DatalogWindow GetDatalogWindow();
    }
}
