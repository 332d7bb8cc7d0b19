/*
 * Keeps four histograms (parameters, capacity loads, run time, starts) in step with the datalog
 * that the source selector currently reports. When a SimpleDatalog becomes current, the provider
 * subscribes to its full-update stream and groups the incoming values by window cursor. Each
 * finished group is applied to every histogram that has all of its values, and the resulting
 * bucket values are written to an in-memory log. At Stop that log becomes a snapshot datalog.
 * RequestSnapshotAsync then reads the snapshot at two times and feeds the per-key differences back
 * into the histograms.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Threading.Tasks;
using Ixnemex.Best.Graphs.Model;
using Ixnemex.Best.Graphs.Properties;
using Ixnemex.Common.Extensions;
using Ixnemex.Common.Observe;
using Ixnemex.Datalog;
using Ixnemex.Datalog.DataSource;

namespace Ixnemex.Best.Graphs.Provider;

public sealed class CountersAndStatisticsGraphProvider : ICountersAndStatisticsGraphProvider {
    /// <summary>
    /// Held for the provider's lifetime and released only in Dispose.
    /// </summary>
    private readonly IDisposable _sourceStateMonitor;
    /// <summary>
    /// Replaced for each new SimpleDatalog and disposed as soon as the source reports Changing, so
    /// an old datalog stops feeding the histograms.
    /// </summary>
    private IDisposable? _fullUpdateMonitor;

    private IDatalog? _datalog;
    /// <summary>
    /// Stays null until a full update of the current SimpleDatalog reaches Stop;
    /// RequestSnapshotAsync does nothing while it is null.
    /// </summary>
    private SimpleDatalog? _snapshotDatalog;

    private readonly ParameterHistogram _parameters;
    private readonly PercentageHistogram _capacityLoads;
    private readonly PeriodHistogram _runTime;
    private readonly PeriodHistogram _starts;

    /// <summary>
    /// Given a language id and a key; a null result lets LocalizeWithFallback try the resource
    /// managers.
    /// </summary>
    private readonly Func<string, string, string>? _localizer;

    public CountersAndStatisticsGraphProvider(ISourceSelector sourceSelector, ParameterHistogram parameters, PercentageHistogram capacityLoads, PeriodHistogram runTime, PeriodHistogram starts, Func<string, string, string>? localizer) {
        _localizer = localizer;
        _parameters = parameters;
        _capacityLoads = capacityLoads;
        _runTime = runTime;
        _starts = starts;

        // Subscribing last means every histogram field is assigned before the first source
        // callback can run.
        _sourceStateMonitor = sourceSelector.SourceTracker.Subscribe(Observer.Create<SourceUpdate>(OnCurrentDatalogChanged));
    }

    public event EventHandler<GraphEventArgs>? ClearGraph;
    public event EventHandler<GraphEventArgs>? FullUpdateGraph;
    public event EventHandler<GraphEventArgs>? IncrementalUpdateGraph;
    public event EventHandler<DoneLoadingEventArgs>? DoneLoading;

    internal ParameterHistogram ParametersHistogram => _parameters;
    internal PercentageHistogram CapacityLoadsHistogram => _capacityLoads;
    internal PeriodHistogram RunTimeHistogram => _runTime;
    internal PeriodHistogram StartsHistogram => _starts;

    internal DateTime CurrentEndTime { get; private set; }
    internal DateTime CurrentStartTime { get; private set; }

    public DatalogSource? DatalogSource { get; private set; }

    public void Dispose() {
        _sourceStateMonitor?.Dispose();
        _fullUpdateMonitor?.Dispose();
    }

    /// <summary>
    /// On Changing, only the full-update subscription is dropped. Any other status resets the
    /// snapshot and subscribes again, but only when the new source is a SimpleDatalog.
    /// </summary>
    private void OnCurrentDatalogChanged(SourceUpdate update) {
        if (update.Status == SourceUpdateStatus.Changing) {
            _fullUpdateMonitor?.Dispose();
            return;
        }

        // A null source leaves both DatalogSource and _datalog null and creates no subscription.
        DatalogSource = update.Source?.DatalogSource;

        _datalog = update.Source;
        _snapshotDatalog = null;
        SimpleDatalog? snapshotDatalog = _datalog as SimpleDatalog;
        if (snapshotDatalog != null) {
            IDictionary<string, LoggedValue>? localUpdates = null;
            // Captured by the closures below, so the log and the cursor are shared across all
            // callbacks of one full update.
            ILoggedData data = new MemoryLoggedData(0, 1000);
            DateTime cursor = default;

            FullUpdateGraph?.Invoke(this, new GraphEventArgs(GraphEventType.Start, DateTime.Now, DateTime.Now));

            // The union of every histogram's bucket ids is used to filter incoming values; an id
            // shared by two histograms appears only once.
            var uniqueBucketIds =
                ImmutableHashSet<string>.Empty
                .Union(ParametersHistogram.BucketIds)
                .Union(CapacityLoadsHistogram.BucketIds)
                .Union(StartsHistogram.BucketIds)
                .Union(RunTimeHistogram.BucketIds);

            // Flushes the pending group. A histogram is applied only if the group holds all of its
            // values. The group is then cleared even when no histogram matched, so a partial group
            // is dropped.
            void UpdateHistogramsFromData() {
                if (localUpdates == null) {
                    return;
                }

                Histogram[] histograms = {
                    ParametersHistogram,
                    CapacityLoadsHistogram,
                    StartsHistogram,
                    RunTimeHistogram
                };

                for (var i = 0; i < histograms.Length; i++) {
                    Histogram histogram = histograms[i];
                    if (histogram.HasAllValues(localUpdates)) {
                        histogram.ApplyValues(localUpdates);
                        // Logs the histogram's buckets at the group's cursor time, so each cursor
                        // becomes one time point in the snapshot data.
                        HistogramsFromData(data, histogram, cursor);
                    }
                }

                localUpdates = null;
            }

            // The three modes are checked separately. Start clears the histograms, Data
            // accumulates values per cursor, and Stop flushes the last group, raises DoneLoading
            // and builds the snapshot.
            _fullUpdateMonitor = snapshotDatalog.FullUpdateObservable.Subscribe(datalogUpdate => {
                Action updateHistogramsFromData = UpdateHistogramsFromData;

                if (datalogUpdate.UpdateMode == DatalogUpdateMode.Start) {
                    ClearHistograms(true);
                }
                if (datalogUpdate.UpdateMode == DatalogUpdateMode.Stop) {
                    // Without this flush the last cursor's group would never reach the histograms
                    // or the log.
                    updateHistogramsFromData();
                    DoneLoading?.Invoke(this, new DoneLoadingEventArgs {
                        WindowStart = datalogUpdate.UpdateInfo.WindowStart,
                        WindowEnd = datalogUpdate.UpdateInfo.WindowEnd,
                    });

                    // Wraps the same data object the flushes wrote into, so snapshot requests read
                    // the logged bucket values.
                    _snapshotDatalog = new SimpleDatalog(global::Ixnemex.Datalog.DatalogSource.Devicelog, data);
                    FullUpdateGraph?.Invoke(this, new GraphEventArgs(GraphEventType.Stop, DateTime.Now, DateTime.Now));
                }
                if (datalogUpdate.UpdateMode == DatalogUpdateMode.Data) {
                    // Example: updated values {A: 3.0, B: NaN, X: 1.0}, where A and B are bucket
                    // ids and X is not, become {A: 3.0}. Values that are not doubles pass the NaN
                    // filter.
                    IDictionary<string, LoggedValue>? updates =
                                        datalogUpdate.UpdateInfo.UpdatedValues?.Where(p => uniqueBucketIds.Contains(p.Key)).Where(x => !(x.Value.Value is double value && double.IsNaN(value))).ToDictionary(p => p.Key, p => p.Value);
                    if (updates?.Any() == true) {
                        // Could be a live update, use current cursor to determine if data from the previous timestamp is complete.
                        if (datalogUpdate.UpdateInfo.WindowCursor != cursor && localUpdates != null) {
                            updateHistogramsFromData();
                        }
                        // Starts a new group and fixes the cursor that later values are compared
                        // against.
                        if (localUpdates == null) {
                            localUpdates = updates;
                            cursor = datalogUpdate.UpdateInfo.WindowCursor;
                        }
                        else {
                            // Only keep the latest value of each parameter for the same timestamp.
                            if (datalogUpdate.UpdateInfo.WindowCursor == cursor) {
                                // Example: pending {A: 1, B: 2} and update {B: 5} at the same
                                // cursor give {A: 1, B: 5}.
                                localUpdates = localUpdates
                                                   .Except(updates, (a, b) => a.Key == b.Key)
                                                   .Concat(updates)
                                                   .ToDictionary(p => p.Key, p => p.Value);
                            }
                        }
                    }
                }
            });
        }
    }

    /// <summary>
    /// Writes each bucket that has a value under its bucket id at the given time, using the default
    /// value type. Buckets with a null value are skipped and so are absent from the snapshot.
    /// </summary>
    private void HistogramsFromData(ILoggedData memoryLoggedData, Histogram histogram, DateTime time) {
        Action<string, double> setValue = (id, value) => {
            LoggedValueType type = default;
            memoryLoggedData.LogValue(id, value, time, type);
        };

        var buckets = histogram.Buckets;
        foreach (HistogramBucket bucket in buckets) {
            if (bucket.Value == null) {
                continue;
            }

            setValue(bucket.Id, (double) bucket.Value);
        }
    }

    /// <summary>
    /// Needs a current datalog; calling it before any source update has arrived dereferences null.
    /// </summary>
    public Task RequestFullUpdate() {
        return _datalog!.RequestFullUpdateAsync();
    }

    /// <summary>
    /// Records the window for callers and passes the same update info to all four histograms.
    /// </summary>
    private void UpdateHistogramsWithLiveDataFromSnapshots(DatalogUpdateInfo liveDataSnapshot) {
        CurrentStartTime = liveDataSnapshot.WindowStart;
        CurrentEndTime = liveDataSnapshot.WindowEnd;

        _parameters.ApplyUpdateInfo(liveDataSnapshot);
        _capacityLoads.ApplyUpdateInfo(liveDataSnapshot);
        _runTime.ApplyUpdateInfo(liveDataSnapshot);
        _starts.ApplyUpdateInfo(liveDataSnapshot);
    }

    /// <summary>
    /// The flag is forwarded to every histogram: true when a full update starts, false for snapshot
    /// requests.
    /// </summary>
    private void ClearHistograms(bool hasLiveData) {
        _parameters.ClearValues(hasLiveData);
        _capacityLoads.ClearValues(hasLiveData);
        _runTime.ClearValues(hasLiveData);
        _starts.ClearValues(hasLiveData);
    }

    /// <summary>
    /// Runs on a long-running task and blocks on each snapshot's Result. Only keys that are doubles
    /// at endTime and also present in the startTime snapshot are kept. Each value becomes end minus
    /// start; for example, 150 at the end and 120 at the start gives 30.
    /// </summary>
    public Task RequestSnapshotAsync(DateTime startTime, DateTime endTime) {
        return Task.Factory.StartNew(() => {
            Dictionary<string, LoggedValue> updates = new();
            if (_snapshotDatalog != null) {
                ClearHistograms(false);
                DatalogUpdateInfo? start = _snapshotDatalog.RequestSnapshotWithLookAheadAsync(startTime).Result;
                KeyValuePair<string, LoggedValue>[] currentLoggedValues = _snapshotDatalog.RequestSnapshotAsync(endTime).Result.UpdatedValues.Where(x => {
                    LoggedValue loggedValue = x.Value;
                    if (loggedValue.Value is double) {
                        return start.UpdatedValues.ContainsKey(x.Key);
                    }
                    return false;
                }).ToArray();
                for (int i = 0; i < currentLoggedValues.Length; i++) {
                    KeyValuePair<string, LoggedValue> current = currentLoggedValues[i];
                    LoggedValue startValue = start.UpdatedValues[current.Key];
                    double? startDouble = (double?) startValue.Value;
                    if (startDouble != null) {
                        updates.Add(current.Key, new LoggedValue(current.Value.Time, (double) current.Value.Value - startDouble.Value));
                    }
                    else {
                        updates.Add(current.Key, new LoggedValue(current.Value.Time, (double) current.Value.Value));
                    }
                }
                // Reports the window as startTime to endTime, with the cursor at endTime, in Full
                // mode.
                UpdateHistogramsWithLiveDataFromSnapshots(new DatalogUpdateInfo(startTime, endTime, endTime, updates, DatalogUpdateInfoMode.Full));
            }
        }, TaskCreationOptions.LongRunning);
    }

    /// <summary>
    /// These keys are looked up through LocalizeWithFallback, so each one must exist in a resource
    /// set or be returned unchanged.
    /// </summary>
    internal string ParametersHistogramHeaderKey => "ParametersHistogramHeader";
    internal string CapacityLoadsHistogramHeaderKey => "CapacityLoadsHistogramHeader";
    internal string RunTimeHistogramHeaderKey => "RunTimeHistogramHeader";
    internal string StartsHistogramHeaderKey => "StartsHistogramHeader";

    // The names the counters and statistics view reads: the header keys, captions and shares of
    // the histograms above (captions and GetPercentages follow the same bucket order).
    internal string CapacityLocalizationKey => CapacityLoadsHistogramHeaderKey;
    internal string RuntimeLocalizationKey => RunTimeHistogramHeaderKey;
    internal string StartsPerHourLocalizationKey => StartsHistogramHeaderKey;
    internal string LivingBedLocalizationKey => ParametersHistogramHeaderKey;
    internal IEnumerable<string> CapacityLabels => _capacityLoads.BucketCaptions;
    internal IEnumerable<double> CapacityValues => _capacityLoads.GetPercentages();
    internal IEnumerable<string> RuntimeLabels => _runTime.BucketCaptions;
    internal IEnumerable<double> RuntimeValues => _runTime.GetPercentages();
    internal IEnumerable<string> StartsPerHourLabels => _starts.BucketCaptions;
    internal IEnumerable<double> StartsPerHourValues => _starts.GetPercentages();
    /// <summary>
    /// Keeps only the buckets that are ParameterBucket instances and pairs each one with its
    /// caption.
    /// </summary>
    internal IEnumerable<(string Caption, ParameterBucket Measured)> HistogramBuckets => _parameters.Buckets.OfType<ParameterBucket>().Select(b => (b.Caption, b));
    internal string LocalizeText(string languageId, string key) => LocalizeWithFallback(languageId, key);

    /// <summary>
    /// Tries the injected localizer, then this assembly's resources, then the core resources, and
    /// finally falls back to the key itself, so the result is never null.
    /// </summary>
    internal string LocalizeWithFallback(string languageId, string key) {
        var localized = _localizer?.Invoke(languageId, key);
        return localized ?? Resources.ResourceManager.GetString(key) ?? Ixnemex.Core.Properties.Resources.ResourceManager.GetString(key) ?? key;
    }

    /// <summary>
    /// Unlike LocalizeWithFallback, there is no resource fallback; this returns null when there is
    /// no localizer or when the localizer returns null.
    /// </summary>
    public string? Localize(string languageId, string key) {
        return _localizer?.Invoke(languageId, key);
    }
}
