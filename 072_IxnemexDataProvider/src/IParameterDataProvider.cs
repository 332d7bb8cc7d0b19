/*
 * Declares the read contract for timestamped double values keyed by parameter id: each matching
 * series since a time, within a window, or only its latest point, plus two observable DateTime
 * streams.
 */
using System;
using System.Collections.Generic;

using Ixnemex.DataProvider.Model;

namespace Ixnemex.DataProvider {
    public interface IParameterDataProvider {
        /// <summary>
        /// Each result tuple carries its parameterId, so callers can match data to ids.
        /// </summary>
        IReadOnlyCollection<(string parameterId, IReadOnlyList<ParameterDataPoint> data)> GetDataSince(IReadOnlyCollection<string> parameterIds, DateTime pointInTime);
        IReadOnlyCollection<(string parameterId, IReadOnlyList<ParameterDataPoint> data)> GetDataRange(IReadOnlyCollection<string> parameterIds, DateRange window);
        IReadOnlyCollection<(string parameterId, ParameterDataPoint data)> GetLatestData(IReadOnlyCollection<string> parameterIds);

        IObservable<DateTime> StartingDatePointObserver { get; }
        IObservable<DateTime> LastDatePointObserver { get; }
    }
}
