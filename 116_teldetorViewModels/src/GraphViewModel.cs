/*
 * Drives a datalog graph screen. It decodes a datalog while reporting progress, and once decoding
 * yields a device it loads that device's graph definition and parameter data. From that data it
 * builds renderable series for plain lines, event markers and alarm markers, plus a tooltip tile
 * for each alarm sample. Control runs Init → decoder → IxnemexDevice setter → its listener →
 * InitiateDataProvider → CalculateSeriesList → the Populate methods. Later range changes from the
 * view are debounced; they then rebuild the four legend lists and refilter the tooltip tiles from
 * a full snapshot, dropping severities the user switched off. DATA_LOCK guards the tile lists,
 * which are written on a background task and refiltered by the range listener.
 */
namespace teldetor.ViewModels
{
    using CALMENO.Infrastructure;
    using CC.Utilities;
    using Ixnemex.Common;
    using Ixnemex.Common.Functional;
    using Ixnemex.Core.Models;
    using Ixnemex.Core.Models.Units;
    using Ixnemex.DataProvider.Model;
    using Ixnemex.Graph;
    using Ixnemex.Graph.Model;
    using Ixnemex.Graph.OperationalBehavior;
    using Ixnemex.ProductSupport.Model;
    using Ixnemex.ProductSupport.Model.Features;
    using Ixnemex.ProductSupport.Model.Widget;
    using teldetor.Domain;
    using teldetor.Services;
    using teldetor.Services.Localization;
    using teldetor.ViewModels.Base;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Reactive;
    using System.Reactive.Linq;
    using System.Reactive.Subjects;
    using System.Threading;
    using System.Threading.Tasks;

    public class GraphViewModel : BaseViewModel
    {
        /// <summary>
        /// Axis ids given to each series through LocationToXAxisId and LocationToYAxisId; both top
        /// quadrants share one date axis, and both bottom quadrants share another.
        /// </summary>
        private static readonly string TOP_DATE_TIME_AXIS_ID = "TopDateTimeAxis";
        private static readonly string VOLTAGE_AXIS_ID = "VoltageAxis";
        private static readonly string TEMP_AXIS_ID = "TemperatureAxis";
        private static readonly string BOTTOM_DATE_TIME_AXIS_ID = "BottomDateTimeAxis";
        private static readonly string CAPACITY_AXIS_ID = "CapacityAxis";
        private static readonly string BALK_AXIS_ID = "BalkAxis";

        /// <summary>
        /// Held while tiles are added in CalculateSeriesList's background task and while the range
        /// listener rebuilds AlarmTooltipsTiles, so the two never touch the tile lists at once.
        /// </summary>
        public readonly object DATA_LOCK = new object();
        /// <summary>
        /// Computed properties that read LegendIsShowing; the LegendIsShowing setter raises change
        /// for each of them, since they have no backing field of their own to notify.
        /// </summary>
        private static string[] LegendIsShowingDependants = new string[]
        {
            "ShowHideLegendText",
            "TopLeftLegendVisibility",
            "TopRightLegendVisibility",
            "BottomLeftLegendVisibility",
            "BottomRightLegendVisibility"
        };

        private readonly Subject<bool> _seriesListReady = new Subject<bool>();
        private readonly BehaviorSubject<IEnumerable<(string, XyDataSeries<DateTime, double>)>> _dataChanged = new BehaviorSubject<IEnumerable<(string, XyDataSeries<DateTime, double>)>>(default(IEnumerable<(string, XyDataSeries<DateTime, double>)>));
        /// <summary>
        /// Created on each Init call and cancelled in Dispose, so a decode still running when the
        /// screen goes away is told to stop.
        /// </summary>
        private CancellationTokenSource decodeCancellationTokenSource;

        private List<GraphLineRenderableSeries> _seriesList = new List<GraphLineRenderableSeries>();
        private List<GraphBalk> _balksList = new List<GraphBalk>();
        private int _decodingProgress;

        private IConsumerParameterDataProvider _dataProvider;
        private DatalogDecodeState _decodeState;
        private IxnemexDevice _ixnemexDevice;

        private bool _legendIsShowing;
        private bool _alarmsInfoIsShowing;
        private DateRange _currentDataRange;

        private IEnumerable<GraphLineRenderableSeries> _topLeftLegendList;
        private IEnumerable<GraphLineRenderableSeries> _topRightLegendList;
        private IEnumerable<GraphLineRenderableSeries> _bottomLeftLegendList;
        private IEnumerable<GraphLineRenderableSeries> _bottomRightLegendList;
        private IUnitSystemService _unitSystemService;
        private ILogicAlarmTypesFeature _alarmsInfoList;
        private List<AlarmTooltipTile> _alarmTooltipTiles;
        /// <summary>
        /// Full, unfiltered set of tiles copied once after they are built; range filtering and
        /// re-enabling a severity both rebuild from it, so removed tiles can come back.
        /// </summary>
        private List<AlarmTooltipTile> _alarmTooltipTilesOriginal;
        /// <summary>
        /// Severity names in their ToString form, as stored by LoadAlarmsAccordingToSeverity; they
        /// are removed again on every range change so a switched-off severity stays hidden.
        /// </summary>
        private List<String> _disabledSeverities = new List<String>();

        private RxGraphWidget GraphWidget { get; set; }
        private Datalog CurrentDatalog { get; set; }
        private IOperationalBehaviorGraph OperationalBehaviorGraph { get; set; }
        private Localizer Localizer { get; set; }

        public GraphViewModel(IServiceFactory factory, Datalog datalog) : base(factory)
        {
            this.CurrentDatalog = datalog;

            // Rx Throttle forwards a progress value only after 100 ms pass with no newer one, so a
            // burst of updates lands as its last value.
            this.Listen(
                Factory.DatalogDecoder
                    .ProgressObserver()
                    .Throttle(TimeSpan.FromMilliseconds(100)),
                progress => this.DecodingProgress = progress);

            // Derives the state from progress alone: 100 gives ProcessingFinished and any other
            // value, e.g. 42, gives Decoding. The next progress change therefore overrides a
            // Processing state set through SetProcessingStarted.
            this.Listen(
                OnChanged(nameof(DecodingProgress)),
                _ =>
                {
                    this.DecodeState = this.DecodingProgress == 100 ? DatalogDecodeState.ProcessingFinished : DatalogDecodeState.Decoding;
                });

            // The device is only set when Init's decode succeeds, and this listener is what starts
            // loading the graph data from it.
            this.Listen(
                OnChanged(nameof(IxnemexDevice))
                    .Where(_ => this.IxnemexDevice != null),
                async _ =>
                {
                    await this.InitiateDataProvider();
                });

            // Waits for the range to stay unchanged for 300 ms, so a drag or zoom recomputes
            // legends and tiles once rather than at every step.
            this.Listen(
                OnChanged(nameof(CurrentDataRange))
                    .Throttle(TimeSpan.FromMilliseconds(300)),
                _ =>
                {
                    this.TopLeftLegendList = this.GetLegendElements(Location.TopLeft);
                    this.TopRightLegendList = this.GetLegendElements(Location.TopRight);
                    this.BottomLeftLegendList = this.GetLegendElements(Location.BottomLeft);
                    this.BottomRightLegendList = this.GetLegendElements(Location.BottomRight);
                    this.RaisePropertyChanged(nameof(LegendsAreEmpty));
                    // The tiles exist only after CalculateSeriesList has run; before that, only
                    // the legends are refreshed.
                    if (this.AlarmTooltipsTiles != null && this._alarmTooltipTilesOriginal != null)
                    {
                        var start = this.CurrentDataRange.Start;
                        var end = this.CurrentDataRange.End;
                        lock (this.DATA_LOCK)
                        {
                            // Both range ends are inclusive: with a range from 10:00 to 11:00, a
                            // tile stamped exactly 11:00 is kept. The result is sorted by time.
                            var returnList = this._alarmTooltipTilesOriginal
                                .Select(c => c)
                                .Where(e=> (e.Timestamp >= start) && (e.Timestamp <= end))
                                .OrderBy(f=> f.Timestamp)
                                .ToList();
                            if (this._disabledSeverities.IsNotNull())
                            {
                                foreach (var severity in _disabledSeverities)
                                {
                                    // Severities are compared as strings, matching how
                                    // LoadAlarmsAccordingToSeverity records them.
                                    returnList.RemoveAll(i => i.Severity.ToString() == severity);
                                }
                            }
                            // Assigning through the property, rather than editing the list, is
                            // what pushes the new list to AlarmsListChanged.
                            this.AlarmTooltipsTiles = returnList;
                        }

                        // Plain auto-properties with no change notification; they only record the
                        // range the tiles were last filtered to.
                        DateFrom = start;
                        DateTo = end;
                    }
                });
            // PopulateNormalGraphs reads the unit system from this service to decide on the
            // temperature conversion.
            this._unitSystemService = Injector.Container.Resolve<IUnitSystemService>();
            
        }

        /// <summary>
        /// Starts decoding the datalog. On success the device is set, which starts data loading
        /// through the IxnemexDevice listener. On failure the exception is logged on a background
        /// task and the graph is not loaded.
        /// </summary>
        public async Task Init()
        {
            // A fresh source per call; Dispose cancels whichever one was created last.
            this.decodeCancellationTokenSource = new CancellationTokenSource();
            using (var result = await this.Factory.DatalogDecoder.Decode(CurrentDatalog, this.decodeCancellationTokenSource.Token))
            {
                // Match runs exactly one branch: a decoded device starts the data-loading chain,
                // an exception only gets logged.
                result.Value
                    .Match(
                        (ixnemexDevice) =>
                        {
                                IxnemexDevice = ixnemexDevice;
                        },
                        (ex)=> {
                            // Logging is started on a separate task and not awaited, so Init
                            // completes normally after a failed decode and the graph simply never
                            // loads.
                            Task.Run(() => {
                                Factory.Loger.LogException("GraphViewModel",ex);
                            });
                        }
                        );
            }
        }

        /// <summary>
        /// Waits for the device's first localizer and first main page, then takes the first graph
        /// widget and the operational-behaviour graph inside it. Next it waits for the data
        /// provider to settle, stores the data range and builds SeriesList. Each FirstAsync waits
        /// until the device emits at least once.
        /// </summary>
        private async Task InitiateDataProvider()
        {
            var decodedLocalizer = await IxnemexDevice.LogicDevice.WhenLocalizerChange.FirstAsync();
            this.Localizer = decodedLocalizer;
            var widget = await this.IxnemexDevice.LogicDevice.WhenMainPageChange.FirstAsync();
            var widget2 = widget.OrDefault();

            // The null-conditional chain yields null when the main page has no data, leaving the
            // fields below unset.
            var gw = widget2?.Data?.Select(detail => detail.DetailWidget)?.OfType<RxGraphWidget>()?.FirstOrDefault();
            if (gw != default)
            {
                this.GraphWidget = gw;
                this.OperationalBehaviorGraph = gw.Data.Where(w => w is OperationalBehaviorGraphWidget).OfType<IOperationalBehaviorGraph>().FirstOrDefault();
            }
            // Without a graph definition there is nothing to plot, so SeriesList stays empty and
            // the tile lists stay null.
            if (this.OperationalBehaviorGraph == null)
            {
                return;
            }
            try
            {
                this._dataProvider = await ConsumerParameterDataProvider
                    .GetConsumer(IxnemexDevice.LogicDevice.ParameterDataProvider);
                // Waits until DataReady has been quiet for one second, then takes that single
                // range; awaiting the observable returns this one value.
                var dataRange = await this._dataProvider.DataReady
                        .Throttle(TimeSpan.FromMilliseconds(1000))
                        .Take(1);
                // Setting the range also fires the throttled legend and tile listener set up in
                // the constructor.
                this.CurrentDataRange = dataRange;

                // One request covers every graph element's ParameterId. Each result is a (key,
                // series) pair; GetTargetSeries matches the key against ParameterId, and
                // CalculateSeriesList splits on the ALARM: and EVENT: key prefixes.
                var data = this._dataProvider
                    .GetData(OperationalBehaviorGraph.GraphElements.Select(ge => ge.ParameterId).ToList())
                    .ToXyDataSeries(this.OperationalBehaviorGraph.GraphElements);

                this.SeriesList = await this.CalculateSeriesList(data);

            }catch(Exception e)
            {
                throw e;
            }

            
        }


        public string Title => Locale.OperationalBehaviorGraph;

        public bool ShouldHideAnimationHolder => this.DecodeState != DatalogDecodeState.Decoding;
        public bool ShouldHideGraph => this.DecodeState != DatalogDecodeState.ProcessingFinished;
        /// <summary>
        /// True only while the state is still Decoding with progress already at 100.
        /// </summary>
        public bool ShouldStartDecodeCompletionAnimation => this.DecodeState == DatalogDecodeState.Decoding && this.DecodingProgress == 100;
        private IObservable<IEnumerable<(string, XyDataSeries<DateTime, double>)>> DataChanged => this._dataChanged;
        private IEnumerable<(string, XyDataSeries<DateTime, double>)> _data { get; set; }
        public IObservable<List<AlarmTooltipTile>> AlarmsListChanged => this._alarmsListChanged;
        private Subject<List<AlarmTooltipTile>> _alarmsListChanged { get; set; } = new Subject<List<AlarmTooltipTile>>();
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }

        private IEnumerable<(string, XyDataSeries<DateTime, double>)> DataCollection
        {
            get => this._data;
            set
            {
                this._data = value;
                this._dataChanged.OnNext(this._data);
            }
        }

        private IxnemexDevice IxnemexDevice
        {
            get => this._ixnemexDevice;
            set => this.SetProperty(ref this._ixnemexDevice, value);
        }

        /// <summary>
        /// ProcessingFinished and any other state show no status text.
        /// </summary>
        public string DecodeStatusText
        {
            get
            {
                switch (this.DecodeState)
                {
                    case DatalogDecodeState.Decoding:
                        return Locale.DecodingDatalog;
                    case DatalogDecodeState.Processing:
                        return Locale.ProcessingDatalog;
                    default:
                        return String.Empty;
                }
            }
        }

        public int DecodingProgress
        {
            get => this._decodingProgress;
            set => this.SetProperty(ref this._decodingProgress, value);
        }

        /// <summary>
        /// A progress of 42 reads as "42%".
        /// </summary>
        public string DecodingProgressPercentageLabel => $"{this.DecodingProgress}%";

        public DatalogDecodeState DecodeState
        {
            get => this._decodeState;
            set => this.SetProperty(ref this._decodeState, value);
        }

        public IEnumerable<GraphLineRenderableSeries> SeriesList
        {
            get => this._seriesList;
            // ToList materialises the incoming query, so SeriesList is a fixed list that Dispose
            // can clear.
            private set => this.SetProperty(ref this._seriesList, value.ToList());
        }

        public IEnumerable<GraphLineRenderableSeries> TopLeftLegendList
        {
            get => this._topLeftLegendList;
            set => this.SetProperty(ref this._topLeftLegendList, value);
        }

        public IEnumerable<GraphLineRenderableSeries> TopRightLegendList
        {
            get => this._topRightLegendList;
            set => this.SetProperty(ref this._topRightLegendList, value);
        }

        public IEnumerable<GraphLineRenderableSeries> BottomLeftLegendList
        {
            get => this._bottomLeftLegendList;
            set => this.SetProperty(ref this._bottomLeftLegendList, value);
        }

        public IEnumerable<GraphLineRenderableSeries> BottomRightLegendList
        {
            get => this._bottomRightLegendList;
            set => this.SetProperty(ref this._bottomRightLegendList, value);
        }

        public ILogicAlarmTypesFeature AlarmsInfoList
        {
            get => this._alarmsInfoList;
            set => this.SetProperty(ref this._alarmsInfoList, value);
        }

        public IEnumerable<GraphBalk> BalksList
        {
            get => this._balksList;
            // Set without change notification; the value is the GraphBalk elements picked in
            // CalculateSeriesList.
            private set => this._balksList = value.ToList();
        }

        public bool LegendIsShowing
        {
            get => this._legendIsShowing;
            private set
            {
                this.SetProperty(ref this._legendIsShowing, value);
                LegendIsShowingDependants
                    .Each(this.RaisePropertyChanged);
            }
        }

        /// <summary>
        /// The third SetProperty argument pushes the current list to AlarmsListChanged. In-place
        /// edits to this list (Add in CalculateSeriesList, RemoveAll in
        /// LoadAlarmsAccordingToSeverity) do not pass through here.
        /// </summary>
        public List<AlarmTooltipTile> AlarmTooltipsTiles
        {
            get => this._alarmTooltipTiles;
            set => this.SetProperty(
                ref this._alarmTooltipTiles, value,
                () => this._alarmsListChanged?.OnNext(this._alarmTooltipTiles)
                );
        }

        public bool AlarmsInfoIsShowing
        {
            get => this._alarmsInfoIsShowing;
            private set => this.SetProperty(ref this._alarmsInfoIsShowing, value);
        }
        
        public string ShowHideLegendText => this.LegendIsShowing ? Locale.HideLegend : Locale.ShowLegend;

        public string ShowHideAlarmsInfoText => this.AlarmsInfoIsShowing ? Locale.HideAlarms : Locale.ShowAlarms;

        /// <summary>
        /// A quadrant's legend shows only when legends are switched on and that quadrant has at
        /// least one plottable series.
        /// </summary>
        public bool TopLeftLegendVisibility => this.LegendIsShowing && this.TopLeftLegendList.Any();
        public bool TopRightLegendVisibility => this.LegendIsShowing && this.TopRightLegendList.Any();
        public bool BottomLeftLegendVisibility => this.LegendIsShowing && this.BottomLeftLegendList.Any();
        public bool BottomRightLegendVisibility => this.LegendIsShowing && this.BottomRightLegendList.Any();
        /// <summary>
        /// Computed, so the range listener raises its change by hand after replacing the four
        /// lists.
        /// </summary>
        public bool LegendsAreEmpty => !this.TopLeftLegendList.Any() && !this.TopRightLegendList.Any() && !this.BottomLeftLegendList.Any() && !this.BottomRightLegendList.Any();
        public bool AlarmsInfoIsEmpty => !this.AlarmTooltipsTiles.Any();

        public DateRange CurrentDataRange
        {
            get => this._currentDataRange;
            private set => this.SetProperty(ref this._currentDataRange, value);
        }


        /// <summary>
        /// DecodeState is also driven by the DecodingProgress listener, so the next progress change
        /// replaces what these two methods set.
        /// </summary>
        public void SetProcessingStarted()
        {
            this.DecodeState = DatalogDecodeState.Processing;
        }

        public void SetProcessingFinished()
        {
            this.DecodeState = DatalogDecodeState.ProcessingFinished;
        }
        
        public int GetAlarmsCount()
        {
           return AlarmTooltipsTiles.Count();
        }

        /// <summary>
        /// Looks the text up in the current UI language's two-letter code, e.g. "de", and falls
        /// back to the raw text id when there is no localizer or no translation.
        /// </summary>
        private string Localize(string textId)
        {
            return this.Localizer?.Localize(Locale.Culture.TwoLetterISOLanguageName, textId) ?? textId;
        }

        /// <summary>
        /// Indexed directly when series are built, so a location outside these four keys throws
        /// KeyNotFoundException.
        /// </summary>
        private static readonly Dictionary<Location, string> LocationToXAxisId =
            new Dictionary<Location, string>()
            {
                {Location.TopLeft, TOP_DATE_TIME_AXIS_ID},
                {Location.TopRight, TOP_DATE_TIME_AXIS_ID},
                {Location.BottomLeft, BOTTOM_DATE_TIME_AXIS_ID},
                {Location.BottomRight, BOTTOM_DATE_TIME_AXIS_ID}
            };

        /// <summary>
        /// Each quadrant has its own value axis: temperature top-left, voltage top-right, capacity
        /// bottom-left and balk bottom-right.
        /// </summary>
        private static readonly Dictionary<Location, string> LocationToYAxisId =
            new Dictionary<Location, string>()
            {
                {Location.TopLeft, TEMP_AXIS_ID},
                {Location.TopRight, VOLTAGE_AXIS_ID},
                {Location.BottomLeft, CAPACITY_AXIS_ID},
                {Location.BottomRight, BALK_AXIS_ID}
            };

        /// <summary>
        /// Picks the series whose legend sits in the given quadrant and that have at least one
        /// non-NaN value. This is a deferred query over SeriesList as it is when enumerated; it
        /// does not look at CurrentDataRange itself.
        /// </summary>
        private IEnumerable<GraphLineRenderableSeries> GetLegendElements(Location forLocation)
        {
            return this.SeriesList
                .Where(x => x.IsNotNull())
                .Where(x => x.Locations.Legend == forLocation)
                .Where(x => x.DataSeries.YVals.Any(v => !double.IsNaN(v)));
        }

        /// <summary>
        /// Runs on the thread pool and splits the data by key prefix. Plain series are built first,
        /// because the event and alarm builders look up their target series among those plain ones.
        /// </summary>
        private Task<IEnumerable<GraphLineRenderableSeries>> CalculateSeriesList(IEnumerable<(string, XyDataSeries<DateTime, double>)> data)
        {
            return Task.Run<IEnumerable<GraphLineRenderableSeries>>(() =>
            {
                var alarmDataSeries = data.Where(d => d.Item1.StartsWith("ALARM:")).ToList();
                var eventDataSeries = data.Where(d => d.Item1.StartsWith("EVENT:")).ToList();
                // Except compares the (key, series) tuples and also drops duplicates. The result
                // stays deferred and is re-run each time it is passed on, yielding the same series
                // objects.
                var normalDataSeries = data.Except(alarmDataSeries).Except(eventDataSeries);

                this.BalksList =
                    this.OperationalBehaviorGraph?.GraphElements
                    .OfType<GraphBalk>()
                    .ToList();

                var seriesList = new List<GraphLineRenderableSeries>();
                // AddRange enumerates at once, so renaming and temperature conversion are applied
                // to the shared series objects before events and alarms read target values from
                // them; that enumeration must happen only once or the conversion repeats.
                seriesList.AddRange(this.PopulateNormalGraphs(normalDataSeries));
                seriesList.AddRange(this.PopulateEventGraphs(eventDataSeries, normalDataSeries));
                // PopulateAlarmGraphs yields null for a severity with no matching alarm
                // definition; GetLegendElements skips these nulls.
                seriesList.AddRange(this.PopulateAlarmGraphs(alarmDataSeries, normalDataSeries));

                // GetDescription reads the alarm types from this feature for every tile built
                // below.
                this.AlarmsInfoList = (ILogicAlarmTypesFeature)this.IxnemexDevice.Features.FirstOrDefault(f => f is ILogicAlarmTypesFeature);
                // The empty list is assigned through the property, which announces it, and is then
                // filled in place under the lock.
                this.AlarmTooltipsTiles = new List<AlarmTooltipTile>();

                for (int i = 0; i < alarmDataSeries.Count; i++)
                {
                    for (int j = 0; j < alarmDataSeries[i].Item2.YVals.Count; j++)
                    {
                        // Each encoded sample becomes one tile; the decoded pair gives the alarm
                        // id in Item1 and the severity in Item2. FixOverlappingAlarms has already
                        // run, so timestamps include any 5-second shifts.
                        var decodedAlarms = AlarmHelper.DecodeAlarmValue((uint)alarmDataSeries[i].Item2.YVals[j]);
                        var time = alarmDataSeries[i].Item2.XVals[j];

                        AlarmTooltipTile newTip = new AlarmTooltipTile
                        {
                            Severity = decodedAlarms.Item2,
                            Id = decodedAlarms.Item1,
                            Timestamp = time,
                            Description = this.GetDescription(decodedAlarms.Item1)
                        };

                        
                        lock (this.DATA_LOCK)
                        {
                            this.AlarmTooltipsTiles.Add(newTip);
                        }
                    }
                }
                // A copy, so later filtering of AlarmTooltipsTiles never shrinks this full set.
                this._alarmTooltipTilesOriginal = this.AlarmTooltipsTiles.ToList();
                return seriesList;
            });
        }

        /// <summary>
        /// Finds the alarm type whose id equals the decoded code and localizes its description; an
        /// unmatched code returns the fixed text "Unknown alarm", which is not localized.
        /// </summary>
        public string GetDescription(int displayCode)
        {
            if (this.AlarmsInfoList.AlarmTypes.Any(x => x.AlarmTypeId == displayCode))
            {
                return this.AlarmsInfoList.AlarmTypes.FirstOrDefault(at => at.AlarmTypeId == displayCode).Description
                .Apply(this.Localize);
            }
            else
            {
                return "Unknown alarm";
            }
        }

        /// <summary>
        /// Pairs each series with its graph definition from GraphUtilities, drops those without
        /// one, and builds a line series on the definition's own quadrant for both axis and legend.
        /// </summary>
        private IEnumerable<GraphLineRenderableSeries> PopulateNormalGraphs(IEnumerable<(string, XyDataSeries<DateTime, double>)> graphs)
        {
            return graphs
                .Select(d => (d.Item1, d.Item2, GraphUtilities.ToGraphSeries(d, this.OperationalBehaviorGraph)))
                .Where(a => a.Item3 != null)
                .Select(t =>
                {
                    var (_, series, graphSeries) = t;
                    // Falls back to the raw series name when there is no English text for it.
                    var englishName = Localizer.Localize("en", series.SeriesName) ?? series.SeriesName;
                    // The temperature check below matches on the English name, so it works for any
                    // UI language.
                    series.SeriesName = Localizer.Localize(Locale.Culture.TwoLetterISOLanguageName,series.SeriesName);

                    //Handling temperature conversion to F
                    if (_unitSystemService.UnitSystem.TemperatureUnit == ConvertibleUnit.F && graphSeries.GraphType.Location.Equals(Location.TopLeft) && englishName.ToLower().Contains("temperature"))
                    {
                        // Only Fahrenheit users' top-left temperature series reach here; each
                        // value goes through °C × 1.8 + 32, so 20 becomes 68, and the shared
                        // series is updated in place.
                        var newYVals = new List<double>();
                       foreach(var oldYVal in series.YVals)
                        {
                            var newYVal = oldYVal * 1.8 + 32;
                            newYVals.Add(newYVal);
                        }
                        series.UpdateYValues(newYVals);
                    }

                    return new GraphLineRenderableSeries
                    {
                        Locations = new SerieLocations { Axis = graphSeries.GraphType.Location, Legend = graphSeries.GraphType.Location },
                        DataSeries = series,
                        SerieLineType = graphSeries.LineType,
                        ColorR = graphSeries.Color.R,
                        ColorG = graphSeries.Color.G,
                        ColorB = graphSeries.Color.B,
                        GraphElement = graphSeries,
                        IsDigitalLine = true,
                        XAxisId = LocationToXAxisId[graphSeries.GraphType.Location],
                        YAxisId = LocationToYAxisId[graphSeries.GraphType.Location],
                        IsVisible = series.IsVisible,
                        StrokeStyleTickness = 2
                    };
                });
        }

        /// <summary>
        /// Returns the data series keyed by the target's ParameterId. When none matches,
        /// FirstOrDefault gives a default tuple whose series is null, and callers drop that
        /// element.
        /// </summary>
        private static XyDataSeries<DateTime, double> GetTargetSeries(GraphSeries targetGraph, IEnumerable<(string, XyDataSeries<DateTime, double>)> graphs)
        {
            if (targetGraph == null)
            {
                return null;
            }

            return targetGraph.Apply(tg => graphs.FirstOrDefault(g => g.Item1 == tg.ParameterId)).Item2;
        }

        /// <summary>
        /// Builds one marker series per event that has a definition and a target line. Each event
        /// timestamp gets the target line's value at that moment, so the markers sit on that line.
        /// </summary>
        private IEnumerable<GraphLineRenderableSeries> PopulateEventGraphs(
            IEnumerable<(string, XyDataSeries<DateTime, double>)> eventGraphs,
            IEnumerable<(string, XyDataSeries<DateTime, double>)> targetGraphs)
        {
            return eventGraphs
                .Select(g => (g.Item1, g.Item2, GraphUtilities.ToGraphEvent(g, this.OperationalBehaviorGraph)))
                .Select(a => (a.Item1, a.Item2, a.Item3, GetTargetSeries(a.Item3?.TargetGraph, targetGraphs)))
                .Where(a => a.Item3 != null && a.Item4 != null)
                .Select(t =>
                {
                    var (_, series, graphEvent, targetSeries) = t;

                    //Making a series with the same timestamps as the target series
                    var alignedSeries = series.XVals
                        .Select((xVal, idx) =>
                        {
                            // Step lookup: take the last target sample at or before the event
                            // time. With target samples 3.2 at 10:00 and 3.5 at 10:05, an event at
                            // 10:03 gets 3.2. An event before 10:00 gets 0, and so does a NaN
                            // sample.
                            var foundIdx = targetSeries.XVals.FindLastIndex(targetDt => targetDt <= xVal);
                            var value = foundIdx > -1 && !double.IsNaN(targetSeries.YVals[foundIdx]) ? targetSeries.YVals[foundIdx] : 0;
                            return new ParameterDataPoint(xVal, double.IsNaN(value) ? 0 : value);
                        })
                        .Apply(points => new XyDataSeries<DateTime, double>(points)
                        {
                            SeriesName = Localizer.Localize(Locale.Culture.TwoLetterISOLanguageName,series.SeriesName)
                        });

                    // The returned series is the aligned series. The original event series only has
                    // its name localized here.
                    series.SeriesName = Localizer.Localize(Locale.Culture.TwoLetterISOLanguageName,series.SeriesName);

                    // The axes come from the target graph's quadrant so markers share its scale,
                    // while the legend entry uses the event's own location.
                    return new GraphLineRenderableSeries
                    {
                        Locations = new SerieLocations { Axis = graphEvent.TargetGraph.GraphType.Location, Legend = graphEvent.GraphType.Location },
                        DataSeries = alignedSeries,
                        ColorR = graphEvent.Color.R,
                        ColorG = graphEvent.Color.G,
                        ColorB = graphEvent.Color.B,
                        PointMarkerGraphEvent = graphEvent,
                        GraphElement = graphEvent,
                        XAxisId = LocationToXAxisId[graphEvent.TargetGraph.GraphType.Location],
                        YAxisId = LocationToYAxisId[graphEvent.TargetGraph.GraphType.Location],
                        IsVisible = series.IsVisible,
                        StrokeStyleTickness = 0.0000000001f
                    };
                });

        }

        /// <summary>
        /// For every timestamp that occurs in more than one alarm series, finds each of those
        /// series by key and moves its first matching timestamp 5 seconds later, editing XVals in
        /// place. The overlap list is built with ToList before any edit because the query reads the
        /// same XVals.
        /// </summary>
        private void FixOverlappingAlarms(IEnumerable<(string, XyDataSeries<DateTime, double>)> alarms)
        {
            foreach (var overlappingAlarmTimes in alarms
                .SelectMany(a=>a.Item2.XVals)
                .Distinct()
                .Select(e => (e, alarms.Where(a => a.Item2.XVals.Contains(e)).Select(x => x.Item1)))
                .Where(r => r.Item2.Count() > 1)
                .ToList())
            {
                for (int i=0; i< overlappingAlarmTimes.Item2.Count(); i++)
                {
                    var alarmId = overlappingAlarmTimes.Item2.ElementAt(i);
                    var alarmTime = overlappingAlarmTimes.e;
                    for (int j=0; j< alarms.Count(); j++)
                    {
                        var alarm = alarms.ElementAt(j);
                        var (id, alarmValues) = alarm;
                        if (id == alarmId)
                        {
                            for (int k=0; k < alarmValues.XVals.Count(); k++)
                            {
                                var xVal = alarmValues.XVals.ElementAt(k);
                                if (alarmTime.Equals(xVal))
                                {
                                    alarmValues.XVals.RemoveAt(k);
                                    alarmValues.XVals.Insert(k, xVal.AddSeconds(5));
                                    break;
                                }
                            }
                            break;
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Decodes every alarm sample and groups them by severity, then by timestamp in time order.
        /// For each severity it builds one marker series from the first alarm definition with that
        /// severity and a target line. Severities without such a definition produce a null entry.
        /// </summary>
        private IEnumerable<GraphLineRenderableSeries> PopulateAlarmGraphs(
            IEnumerable<(string, XyDataSeries<DateTime, double>)> alarms,
            IEnumerable<(string, XyDataSeries<DateTime, double>)> targets)
        {
            var graphAlarms = this.OperationalBehaviorGraph?.GraphElements
                .OfType<GraphAlarm>()
                .Select(ga => (ga, GetTargetSeries(ga.TargetGraph, targets)))
                .Where(x => x.Item2 != null)
                .ToList();

            // Must run before the Zip below, which reads the shifted timestamps.
            FixOverlappingAlarms(alarms);

            // Zip pairs each timestamp with its encoded value. Grouping keys on the decoded
            // severity, and each per-time group keeps only decoded entries whose third element is
            // true.
            return alarms
                .SelectMany(a => a.Item2.XVals.Zip(
                    a.Item2.YVals,
                    (dt, encodedAlarm) =>
                        (dt, AlarmHelper.DecodeAlarmValue((uint)encodedAlarm)
                    ) ))
                .GroupBy(x => x.Item2.Item2, (key, alarmsOfSameSeverity) => 
                    (key, 
                    alarmsOfSameSeverity
                    .GroupBy(x => x.Item1, x => x.Item2)
                    .OrderBy(x => x.Key)
                    .Select(x => (x.Key, x.Where(a => a.Item3))))
                )
                .Select(tuple =>
                    graphAlarms
                        .Where(t => t.ga.Severity == tuple.key)
                        .Select(a =>
                        {
                            var (graphAlarm, targetSeries) = a;
                            var series = tuple.Item2
                                .Select((grp, idx) =>
                                {
                                    // Same step lookup as for events: the last target sample at or
                                    // before the alarm time, with 0 when there is none or when
                                    // that sample is NaN.
                                    var foundIdx = targetSeries.XVals.FindLastIndex(targetDt => targetDt <= grp.Item1);
                                    var value = foundIdx > -1 ? targetSeries.YVals[foundIdx] : 0;
                                    // Builds one tooltip line per alarm kept at this timestamp and
                                    // joins them into one string.
                                    var valueTip = grp.Item2.Select(x=> $"{x.Item1.ToString()} : {x.Item1.ToString()}\n").Aggregate((acc, n) => acc + n);
                                    return (new ParameterDataPoint(grp.Item1, double.IsNaN(value) ? 0 : value), valueTip);
                                })
                                .Apply(x => (x.Select(y=>y.Item1), x.Select(y=>y.Item2)))
                                .Apply(x => new XyDataSeries<DateTime, double>(x.Item1, x.Item2)
                                {
                                    SeriesName = Localizer.Localize(Locale.Culture.TwoLetterISOLanguageName,graphAlarm.TextId)
                                });

                            // As with events, axes follow the target graph's quadrant while the
                            // legend uses the alarm definition's location.
                            return new GraphLineRenderableSeries
                            {
                                Locations = new SerieLocations { Axis = graphAlarm.TargetGraph.GraphType.Location, Legend = graphAlarm.GraphType.Location },
                                DataSeries = series,
                                ColorR = graphAlarm.Color.R,
                                ColorG = graphAlarm.Color.G,
                                ColorB = graphAlarm.Color.B,
                                PointMarkerGraphEvent = graphAlarm,
                                GraphElement = graphAlarm,
                                XAxisId = LocationToXAxisId[graphAlarm.TargetGraph.GraphType.Location],
                                YAxisId = LocationToYAxisId[graphAlarm.TargetGraph.GraphType.Location],
                                IsVisible = series.IsVisible,
                                StrokeStyleTickness = 0.0000000001f
                            };
                        })
                        .FirstOrDefault()
                );
        }

        /// <summary>
        /// Toggles a severity. If any visible tile has it, those tiles are removed in place (no
        /// AlarmsListChanged push) and it is marked disabled. Otherwise all tiles of that severity
        /// from the full snapshot, regardless of range, are merged back, sorted by time and
        /// assigned, which pushes the list.
        /// </summary>
        public void LoadAlarmsAccordingToSeverity(String severity)
        {
            var currentTooltipList = this.AlarmTooltipsTiles;
            if (currentTooltipList.Any(a => a.Severity.ToString() == severity))
            {
                currentTooltipList.RemoveAll(a => a.Severity.ToString() == severity);
                this._disabledSeverities.Add(severity);
            }
            else {
                var tooltipToAdd =  this._alarmTooltipTilesOriginal.Where(a => a.Severity.ToString() == severity).ToList();
                tooltipToAdd.AddRange(currentTooltipList);
                this.AlarmTooltipsTiles = tooltipToAdd.OrderBy(a=>a.Timestamp).ToList();
                this._disabledSeverities.Remove(severity);
            }
        }

        public void SetLegendVisibility(bool isShowing)
        {
            this.LegendIsShowing = isShowing;
        }

        public void SetAlarmsInfoVisibility(bool isShowing)
        {
            this.AlarmsInfoIsShowing = isShowing;
        }

        /// <summary>
        /// The constructor's range listener applies the new range once it has stayed unchanged for
        /// 300 ms.
        /// </summary>
        public void ChangeCurrentDataRange(DateTime start, DateTime end)
        {
            this.CurrentDataRange = new DateRange(start, end);
        }

        /// <summary>
        /// Subscriptions are disposed first so no listener fires during teardown; then any running
        /// decode is cancelled and the series and balk lists are emptied.
        /// </summary>
        public void Dispose()
        {
            this.Disposables.Dispose();
            this.decodeCancellationTokenSource.Cancel();
            this._seriesListReady.Dispose();

            this._seriesList.Clear();
            this._balksList.Clear();
        }
    }
}
