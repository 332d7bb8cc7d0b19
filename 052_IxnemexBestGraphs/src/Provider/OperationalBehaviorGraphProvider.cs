/*
 * Turns logged data channels into plotted points for a set of graph models and for three alarm
 * series, keeping them in a keyed cache that the host drains. A source-selector subscription
 * rebinds to each new datalog: on binding it subscribes to live incremental updates, forwards
 * viewport windows, and requests a full replay of the log. Both the live path and the replay path
 * write into the cache under one shared lock. Each path then passes alarm values to the shared
 * alarm routine, which adds alarm markers. The host learns of new data through the clear,
 * full-update and incremental-update events and then calls GetGraphData to take the points
 * gathered since its last call.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading.Tasks;
using Ixnemex.Best.Common.GraphModels;
using Ixnemex.Best.Graphs.Provider.OperationalBehaviorGraph;
using Ixnemex.Common;
using Ixnemex.Common.Extensions;
using Ixnemex.Common.Observe;
using Ixnemex.Core.Models;
using Ixnemex.Datalog;
using Ixnemex.Datalog.DataSource;
using static Ixnemex.Best.Graphs.Provider.OperationalBehaviorGraphProviderHelper;

namespace Ixnemex.Best.Graphs.Provider;

/// <summary>
/// Holds one subscription to the source selector for its lifetime, and one update and one window
/// subscription per bound datalog, all released by Dispose.
/// </summary>
public sealed class OperationalBehaviorGraphProvider : IOperationalBehaviorGraphProvider, IGraphProvider, IDisposable
{
    /// <summary>
    /// These three names are cache keys for the alarm marker series, added in the constructor next
    /// to the graph and listener keys.
    /// </summary>
    public const string AlarmWarningChannelName = "___ALARM___:Warning";
    public const string AlarmCriticalChannelName = "___ALARM___:Critical";
    public const string AlarmFaultChannelName = "___ALARM___:Fault";
    
    /// <summary>
    /// Takes a language id and a key and returns the translated text; Localize forwards to it.
    /// </summary>
    private readonly Func<string, string, string> localize;
    
    public event EventHandler<GraphEventArgs>? ClearGraph;
    public event EventHandler<GraphEventArgs>? FullUpdateGraph;
    public event EventHandler<GraphEventArgs>? IncrementalUpdateGraph;

    private IDisposable? tracker;
    private IDisposable? windowTracker;
    private IDisposable? updateTracker;

    private IDatalog? datalog;
    private IViewPortService? viewPortService;

    private readonly Subject<DatalogWindow> windowInfo = new();
    private readonly object reentrancylock = new();

    /// <summary>
    /// Holds the stop-event channel name given to the constructor, and is compared against incoming
    /// channel names during a full update.
    /// </summary>
    private readonly string controlValue = string.Empty;

    /// <summary>
    /// Keeps the latest value of every parameter in use against its update time, so that a graph
    /// function can read all its inputs at one cursor during incremental updates.
    /// </summary>
    private ILoggedData ParameterValues { get; }
    /// <summary>
    /// Maps a graph name, listener parameter or alarm series name to the points gathered since the
    /// last GetGraphData call; it is replaced, not cleared, on each drain.
    /// </summary>
    private IDictionary<string, List<OperationalBehaviorGraphPoint>> CachedValues { get; set; }
    /// <summary>
    /// Lists the distinct channels this provider reads: every graph parameter, the stop event if
    /// one was given, and the alarm channel.
    /// </summary>
    private ImmutableArray<string> ParametersInUse { get; }

    public List<GraphModelBase> Graphs { get; }
    public IObservable<DatalogWindow> WindowTracker => windowInfo.AsObservable();
    public CapacityGraphModel CapacityGraphModel { get; }
    public DatalogSource? DatalogSource { get; private set; }
    /// <summary>
    /// Hands back the current cache and puts in a new one with the same keys and empty lists, so
    /// each call returns only the points added since the previous call and writers never touch the
    /// returned lists again.
    /// </summary>
    public IDictionary<string, List<OperationalBehaviorGraphPoint>> GetGraphData()
    {
        lock (reentrancylock)
        {
            var result = CachedValues;
            CachedValues = CachedValues.ToDictionary(x => x.Key, _ => new List<OperationalBehaviorGraphPoint>());
            return result;
        }
    }

    public AxisRange TemperatureRange { get; set; } = new AxisRange(-20, 80);
    public AxisRange VoltsAmpereRange { get; set; } = new AxisRange(-10, 610);
    public AxisRange PressureRange { get; set; } = new AxisRange(-10, 610);
    
    public IViewPortService ViewPortService => viewPortService!;

    public OperationalBehaviorGraphProvider(
        ISourceSelector sourceSelector,
        string stopEvent,
        IEnumerable<GraphModelBase> graphs,
        CapacityGraphModel capacityGraphModel,
        Func<string, string, string> localize)
    {
        // The graph list is copied here, so later changes to the caller's sequence do not reach
        // this provider.
        Graphs = graphs.ToList();
        ParameterValues = new MemoryLoggedData(0, 1000L);

        CachedValues = new Dictionary<string, List<OperationalBehaviorGraphPoint>>();
            
        this.CapacityGraphModel = capacityGraphModel;
        this.localize = localize;
            
        var parameterList = this.Graphs
            .SelectMany(selector: x => x.Parameters)
            .ToList();

        // The stop event becomes a parameter in use only when a name was supplied.
        if (!string.IsNullOrEmpty(stopEvent))
        {
            controlValue = stopEvent;
            parameterList.Add(controlValue);
        }
        parameterList.Add(DatalogConstants.ALARM);
        // Distinct drops repeats, so a parameter shared by two graphs is logged and checked once
        // per update.
        ParametersInUse = parameterList
            .Distinct()
            .ToImmutableArray();
            
        // Initialize cached values
        this.Graphs.Iterate(AddGraphModel);
        this.Graphs.SelectMany(selector: x => x.EventListeners).Iterate(AddListener);
        this.CachedValues.Add(AlarmWarningChannelName, []);
        this.CachedValues.Add(AlarmCriticalChannelName, []);
        this.CachedValues.Add(AlarmFaultChannelName, []);
            
        // Track loading of a datafile that contains the above series
        tracker = sourceSelector.SourceTracker.Subscribe(Observer.Create<SourceUpdate>(SourceUpdateHandler));
    }

    private void AddGraphModel(GraphModelBase g)
    {
        CachedValues.Add(g.Name, []);
    }
        
    private void AddListener(GraphEventListener l)
    {
        CachedValues.Add(l.Parameter, []);
    }

    /// <summary>
    /// Empties the logged values, every cached list and the alarm set under the lock, then raises
    /// ClearGraph outside the lock with a window of the last twelve hours ending now.
    /// </summary>
    private void ClearCachedValues()
    {
        lock (reentrancylock)
        {
            ParameterValues.Clear();
            CachedValues.Iterate(x => x.Value.Clear());
            alarmsMap.Clear();
        }

        ClearGraph?.Invoke(this, new GraphEventArgs(DateTime.Now - TimeSpan.FromHours(12), DateTime.Now));
    }

    /// <summary>
    /// A Changing status drops the current update and window subscriptions and waits for the next
    /// status; any other status binds to the new source, and a null source leaves the provider
    /// unbound.
    /// </summary>
    private async void SourceUpdateHandler(SourceUpdate sourceUpdate)
    {
        if (sourceUpdate.Status == SourceUpdateStatus.Changing)
        {
            updateTracker?.Dispose();
            windowTracker?.Dispose();
            return;
        }

        DatalogSource = sourceUpdate.Source?.DatalogSource;
        datalog = sourceUpdate.Source;
        if (datalog is null)
            return;
        viewPortService = sourceUpdate.ViewPortService;
        
        // Each viewport window message is forwarded as a DatalogWindow to WindowTracker
        // subscribers.
        windowTracker = viewPortService.WindowTracker.Subscribe(Observer.Create<ViewPortWindowMessage>(message => windowInfo.OnNext(new DatalogWindow(message.WindowStart, message.WindowEnd))));
        // Captured by the update handler below, so each binding tracks its own last raised window
        // end, starting from the minimum date.
        DateTime oldWindowEnd = DateTime.MinValue;
        updateTracker = datalog.IncrementalUpdateObservable.Subscribe(update =>
        {
            // Updates without values add nothing and raise no event.
            if (update.UpdatedValues is null || !update.UpdatedValues.Any()) return;
            
            // An update that carries the alarm channel is treated as a break: every graph gets a
            // NaN point and every parameter is logged as NaN at the cursor, so no line joins the
            // data before and after it.
            var startGraph = update.UpdatedValues.ContainsKey(DatalogConstants.ALARM);
            
            lock (reentrancylock)
            {
                if (startGraph)
                {
                    foreach (var graph in Graphs)
                    {
                        CachedValues[graph.Name].Add(new OperationalBehaviorGraphPoint(
                            graph.Name,
                            update.WindowCursor,
                            double.NaN,
                            false));
                    }
                }
                    
                // Boolean channels are left out, so only non-Boolean values can feed a graph on
                // this path.
                var updatedValues = update.UpdatedValues
                    .Where(x => x.Value.LoggedValueType != LoggedValueType.Boolean)
                    .ToDictionary(x => x.Key, x => x.Value);
                    
                // On a break update no values are logged apart from the NaN entries; otherwise
                // each parameter in use that arrived with a numeric value is logged, then every
                // graph that uses it is recomputed.
                foreach (var param in ParametersInUse)
                {
                    if (startGraph)
                    {
                        var success = ParameterValues.LogValue(param, double.NaN, update.WindowCursor);
                    }
                    else
                    {
                        if (updatedValues.TryGetValue(param, out var loggedValue))
                        {
                            var inSync = loggedValue.Value.UnBoxToDoubleOrNull();
                            if (inSync is not null)
                            {
                                // Log it to the data holder
                                var success = ParameterValues.LogValue(param, loggedValue.Value, update.WindowCursor);

                                // Go through graphs that use this parameter and add a value
                                foreach (var graph in Graphs)
                                {
                                    if (!graph.Parameters.Contains(param)) continue;
                                    // The graph function reads each input name from the logged
                                    // values at this update's cursor, so a graph with several
                                    // inputs sees the latest logged value of each one at that
                                    // time.
                                    double? value = graph.Data.Function((parm) => ParameterValues.GetValuesAtTime(update.WindowCursor)
                                        .FirstOrDefault(x => x.Key == parm).Value.UnBoxToDoubleOrNull());
                                    
                                    if (value is not null)
                                    {
                                        // Ordinary graphs take the computed value as it is; lane
                                        // graphs add a point at their BalkIndex for a positive
                                        // value, a NaN point flagged true for zero, and nothing
                                        // for a negative value or NaN.
                                        if (graph.Position != AxisPosition.Balk)
                                            CachedValues[graph.Name].Add(new OperationalBehaviorGraphPoint(
                                                graph.Name,
                                                update.WindowCursor,
                                                value!.Value,
                                                false));
                                        else if (!double.IsNaN(value!.Value))
                                        {
                                            if (value > 0)
                                                CachedValues[graph.Name].Add(new OperationalBehaviorGraphPoint(
                                                    graph.Name,
                                                    update.WindowCursor,
                                                    graph.BalkIndex,
                                                    false));
                                            else if (value == 0)
                                                CachedValues[graph.Name].Add(new OperationalBehaviorGraphPoint(
                                                    graph.Name,
                                                    update.WindowCursor,
                                                    double.NaN,
                                                    true));
                                        }
                                        
                                        // An event to be marked?
                                        if (graph.EventListeners.Any(x => x.Parameter == param))
                                            CachedValues[param].Add(new OperationalBehaviorGraphPoint(
                                                param,
                                                update.WindowCursor,
                                                value!.Value,
                                                false));
                                    }
                                }
                            }
                        }
                    }
                }
                    
                // Do all graph events
                updateInfo(update, null, ParameterValues.GetValuesAtTimeOrFirst(update.WindowCursor).Where(x => x.Value is not null).Select(x => new KeyValuePair<string, double?>(x.Key, x.Value.UnBoxToDoubleOrNull())).ToDictionary(p => p.Key, p => p.Value));
            }

            // Raise the change event to let the host know. But not if the datafile is finished to smooth out the updates
            if (datalog!.DatalogSource == global::Ixnemex.Datalog.DatalogSource.Devicelog)
            {
                if (update.WindowEnd > oldWindowEnd)
                {
                    IncrementalUpdateGraph?.Invoke(this, new GraphEventArgs(update.WindowStart, update.WindowEnd));
                    oldWindowEnd = update.WindowEnd;
                }
            }
        });
        // The full replay is requested only after the live subscription is in place.
        await RequestFullUpdate();
    }

    /// <summary>
    /// Severities other than the three known ones map to an empty name, which the alarm grouping
    /// later drops.
    /// </summary>
    public static string GetAlarmChannelName(AlarmSeverity severity) => severity switch
    {
        AlarmSeverity.Warning => AlarmWarningChannelName,
        AlarmSeverity.Critical => AlarmCriticalChannelName,
        AlarmSeverity.Fault => AlarmFaultChannelName,
        _ => string.Empty
    };

    /// <summary>
    /// A null alarm is read as the enum's default severity, so it lands in whichever series that
    /// value maps to, or in none.
    /// </summary>
    private string GetAlarmChannelKey(DatalogAlarm? alarm) =>
        GetAlarmChannelName(alarm?.Severity ?? default);
    
    public Task RequestFullUpdate()
    {
        // Every parameter in use starts as null and is updated as replay values arrive, so a graph
        // function sees the newest value of each input at each step.
        var latestKnownValue = ParametersInUse.ToDictionary(keySelector: x => x, double? (_) => null);
        return
            datalog?.RequestFullUpdateAsync(update =>
            {
                // Start clears everything, including the alarm set, before any replay data
                // arrives, and raises FullUpdateGraph with the Start type; Stop raises it with the
                // Stop type.
                if (update.UpdateMode == DatalogUpdateMode.Start)
                {
                    ClearCachedValues();
                    FullUpdateGraph?.Invoke(this, new GraphEventArgs(GraphEventType.Start, update.UpdateInfo!.WindowStart, update.UpdateInfo.WindowEnd));
                    return;
                }
                else if (update.UpdateMode == DatalogUpdateMode.Stop)
                {
                    FullUpdateGraph?.Invoke(this, new GraphEventArgs(GraphEventType.Stop, update.UpdateInfo!.WindowStart, update.UpdateInfo.WindowEnd));
                    return;
                }
                else if (update.UpdateMode != DatalogUpdateMode.Data || !(update.UpdateInfo?.UpdatedValues?.Any() ?? false))
                {
                    return;
                }

                lock (reentrancylock)
                {
                    foreach (var param in ParametersInUse)
                    {
                        if (update.UpdateInfo!.UpdatedValues.TryGetValue(param, out var loggedValue))
                        {
                            if (loggedValue.Value.UnBoxToDoubleOrNull() is not null)
                            {
                                if (param == controlValue || param == DatalogConstants.ALARM)
                                {
                                    // Stop data by double registration on previous value with NA and starting value with NA after that such that graph data is not interpolated
                                    // A series with no point yet has nothing to stop.
                                    foreach (var model in CachedValues.Where(x=>x.Key is "Warning" or "Critical" or "Fault" && x.Value.Count > 0))
                                    {
                                        var last = model.Value.Last();

                                        // For the overview graphs we stop interpolation
                                        model.Value.Add(new OperationalBehaviorGraphPoint(model.Key, update.UpdateInfo!.WindowCursor.AddTicks(1), last.Y, false));
                                        if (param == controlValue && param != DatalogConstants.ALARM)
                                        {
                                            // For the alarm graphs we tell we have zero alarms
                                            if (Graphs
                                                .Where(x => x is OperationalBehaviorGraphModel)
                                                .Cast<OperationalBehaviorGraphModel>()
                                                .Where(x => x.Position == AxisPosition.Alarm)
                                                .Any(x=>x.Name == last.GraphName))
                                            {
                                                model.Value.Add(new OperationalBehaviorGraphPoint(model.Key, update.UpdateInfo!.WindowCursor.AddTicks(2), 0d, false));
                                            }
                                        }
                                        model.Value.Add(new OperationalBehaviorGraphPoint(model.Key, update.UpdateInfo!.WindowCursor.AddTicks(3), double.NaN, false));
                                    }
                                }
                                // The latest value is stored before the graphs run, so graphs that
                                // read this parameter see the new value.
                                latestKnownValue[param] = loggedValue.Value.UnBoxToDoubleOrNull();

                                foreach (var g in Graphs.Where(x => x is OperationalBehaviorGraphModel).Cast<OperationalBehaviorGraphModel>())
                                {
                                    double? value = null;
                                    if (g.Data.Parameters.Contains(param) || g.EventListeners.Any(x=>x.Parameter == param))
                                        value = g.Data.Function((p) => latestKnownValue.ContainsKey(p) ? latestKnownValue[p] : update.HeaderInfo is not null && update.HeaderInfo.ContainsKey(p) ? Convert.ToDouble(update.HeaderInfo[p]) : null);
                                    if (value is not null)
                                    {
                                        double toValue;
                                        // On this path a lane graph gets its BalkIndex for a
                                        // positive value and NaN for anything else, including
                                        // zero.
                                        if (g.Position == AxisPosition.Balk)
                                            toValue = value > 0 ? g.BalkIndex : double.NaN;
                                        else
                                            toValue = value!.Value;

                                        var destination = CachedValues[g.Name];
                                        var arrivingTime = update.UpdateInfo!.WindowCursor;
                                        // When the last point already sits at this cursor, the new
                                        // one is moved one millisecond later, so two points never
                                        // share a time.
                                        if (destination.Any() && destination.Last().X == arrivingTime)
                                            arrivingTime = arrivingTime.AddMilliseconds(1);
                                        destination.Add(new OperationalBehaviorGraphPoint(g.Name, arrivingTime, toValue, false));
                                    }

                                    foreach (var listener in g.EventListeners.Select(x => x.Parameter))
                                    {
                                        double? eventValue = null;
                                        // A listener point is added only when the listener's own
                                        // channel is present in this update, and it uses the
                                        // latest stored value of that channel.
                                        if (!update.UpdateInfo!.UpdatedValues.ContainsKey(listener))
                                            eventValue = null;
                                        else eventValue = latestKnownValue[listener];
                                        if (eventValue is not null)
                                        {
                                            // A NaN graph value becomes null here, so the event
                                            // point below falls back to 0.
                                            if (value is not null && double.IsNaN((double)value))
                                                value = null;
                                            
                                            // Only a graph model OR an annotation model is typically attached to an event. This is why the event is created with (potentially) a plain double value above and has no relation with this annotated value.
                                            CachedValues[listener].Add(new OperationalBehaviorGraphPoint(listener, update.UpdateInfo!.WindowCursor, value ?? 0, false));
                                        }
                                    }
                                }
                                
                                // Annotation models are run only when they read the current
                                // parameter or listen to it, and their points carry the current
                                // channel's additional data.
                                foreach (var g in Graphs.Where(x => x is OperationalBehaviorAnnotationModel).Cast<OperationalBehaviorAnnotationModel>())
                                {
                                    double? value = null;
                                    var arrivingTime = update.UpdateInfo!.WindowCursor;
                                    if (!g.Data.Parameters.Contains(param) && !g.EventListeners.Any(x=>x.Parameter == param))
                                        continue;
                                    value = g.Data.Function((p) => latestKnownValue.ContainsKey(p) ? latestKnownValue[p] : update.HeaderInfo is not null && update.HeaderInfo.ContainsKey(p) ? Convert.ToDouble(update.HeaderInfo[p]) : null);
                                    if (value is not null)
                                        CachedValues[g.Name].Add(new OperationalBehaviorAnnotationPoint(g.Name, arrivingTime, value!.Value, false, loggedValue.AdditionalData));
                                    foreach (var listener in g.EventListeners.Select(x => x.Parameter))
                                    {
                                        double? eventValue = null;
                                        if (!update.UpdateInfo!.UpdatedValues.ContainsKey(listener))
                                            eventValue = null;
                                        else eventValue = latestKnownValue[listener];
                                        if (eventValue is not null)
                                            CachedValues[listener].Add(new OperationalBehaviorAnnotationEventPoint(listener, arrivingTime, eventValue!.Value, false, loggedValue.AdditionalData));
                                    }
                                }
                            }
                        }
                    }

                    // The header is cast so the alarm routine can resolve names that are not
                    // parameters in use.
                    updateInfo(update.UpdateInfo!, (ImmutableDictionary<string, object>?)update.HeaderInfo, latestKnownValue);
                }
            },
                c => ParametersInUse.Contains(c) || c.StartsWith(AlarmDescription.AlarmPrefix));
    }

    /// <summary>
    /// Passed with the lock to the alarm helper on every update and emptied when the cached values
    /// are cleared, so its entries last until the next clear.
    /// </summary>
    private HashSet<(int channelIndex, AlarmSeverity severity)> alarmsMap = new();

    private void updateInfo(
        DatalogUpdateInfo update,
        ImmutableDictionary<string, object>? HeaderInfo,
        IDictionary<string, double?> latestKnownValue)
    {
        // Alarm objects taken from alarm-prefixed channels are run through the helper with the
        // alarm set and the lock; the results are grouped by series name, and groups without a
        // name are dropped.
        var alarms = OperationalBehaviorGraphProviderHelper.ApplyAlarmActions(update.UpdatedValues
                .Where(x => x.Key.StartsWith(AlarmDescription.AlarmPrefix))
                .Select(x => x.Value.Value)
                .OfType<DatalogAlarm>(), alarmsMap, reentrancylock)
            .GroupBy(GetAlarmChannelKey)
            .Where(x => !string.IsNullOrWhiteSpace(x.Key))
            .ToList();
        
        if (alarms.Any())
        {
            // Alarm markers are placed at the height of the graph named by the capacity model's
            // alarm target, or at 0 when there is no such graph.
            var operationalGraph = Graphs?.Where(x => x is OperationalBehaviorGraphModel)
                .Cast<OperationalBehaviorGraphModel>()
                .FirstOrDefault(x => x.Name.Equals(CapacityGraphModel.AlarmTargetGraphId));
            var yValue = operationalGraph?.Data.Function.Invoke(key => latestKnownValue.ContainsKey(key) ? latestKnownValue[key] : HeaderInfo is not null && HeaderInfo.ContainsKey(key) ? Convert.ToDouble(HeaderInfo[key]) : null) ?? 0d;
            
            // The height is kept in the range 0 to 100, with NaN read as 0.
            if (double.IsNaN(yValue))
                yValue = 0d;
            if (yValue < 0)
                yValue = 0;
            if (yValue > 100)
                yValue = 100;
            alarms.Iterate((x, i) =>
            {
                // Groups step 10 apart away from the nearer edge: at a height of 70 three groups
                // land at 70, 60 and 50; at 30 they land at 30, 40 and 50.
                var dir = yValue > 50 ? -i : i;
                CachedValues[x.Key].Add(new AlarmGraphPoint(x.Key,
                    update.WindowCursor,
                    yValue + (10 * dir),
                    x));
            });
        }

        // The alarm channel also ends all three alarm series with a NaN point, so markers on each
        // side of it are not joined.
        if (update.UpdatedValues.Any(x=>x.Key == DatalogConstants.ALARM))
        {
            CachedValues[AlarmWarningChannelName].Add(new OperationalBehaviorGraphPoint(AlarmWarningChannelName,
                update.WindowCursor, double.NaN, false));
            CachedValues[AlarmCriticalChannelName].Add(new OperationalBehaviorGraphPoint(AlarmCriticalChannelName,
                update.WindowCursor, double.NaN, false));
            CachedValues[AlarmFaultChannelName].Add(new OperationalBehaviorGraphPoint(AlarmFaultChannelName,
                update.WindowCursor, double.NaN, false));

        }
    }

    /// <summary>
    /// Without a delegate the result is null.
    /// </summary>
    public string Localize(string languageId, string key) =>
        localize?.Invoke(languageId, key)!;

    /// <summary>
    /// Lets callers tell the three alarm marker series apart from graph and listener series when
    /// reading GetGraphData.
    /// </summary>
    public static bool IsAlarmDataSeries(string name) =>
        name == AlarmWarningChannelName ||
        name == AlarmCriticalChannelName ||
        name == AlarmFaultChannelName;

    /// <summary>
    /// Each field is set to null after release, so a second call finds nothing to dispose.
    /// </summary>
    public void Dispose()
    {
        tracker?.Dispose();
        tracker = null;
        updateTracker?.Dispose();
        updateTracker = null;
        windowTracker?.Dispose();
        windowTracker = null;
    }
}
