/*
 * Appends provider points to the chart series, both when a graph event sets a new time window and
 * when the provider reports changed points during live logging. ProcessDictionaryKvpAsync handles
 * one named channel. It finds the channel's series container and runs point appending on a worker
 * task while the series has updates suspended. HandleProviderDataPointChanged keeps a queue of
 * batches: a call that arrives while an earlier batch is still awaited only enqueues, and the loop
 * already running processes the queue in order. Both handlers then call HandleAlarmGrowth and set
 * the shared visible range.
 */
using Ixnemex.Best.Graphs.Provider;
using Ixnemex.Common.Functional;
using Ixnemex.Datalog;
using Ixnemex.Datalog.DataSource;
using SciChart.Charting;
using SciChart.Charting.Model.DataSeries;
using SciChart.Charting.Numerics.TickProviders;
using SciChart.Charting.Visuals.Annotations;
using SciChart.Charting.Visuals.Axes;
using SciChart.Charting.Visuals.RenderableSeries;
using SciChart.Charting.Visuals.Rollover;
using SciChart.Data.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace Ixnemex.Best.Graphs.View
{
    public partial class OperationalBehaviorGraphView : GraphViewBase, INotifyPropertyChanged, AlarmBoxAnnotationHelper.IContext
    {
        private struct TooltipResources
        {
            public DataTemplate tooltipTemplate;
            public Style tooltipStyle;
        }

        /// <summary>
        /// Returns true without touching any series when the point list is null or empty, or when
        /// the channel has no series container. Otherwise it returns the result of ProcessPoints.
        /// </summary>
        private async Task<bool> ProcessDictionaryKvpAsync(string name, List<OperationalBehaviorGraphPoint> points)
        {
            var context = new AlarmAnnotationContext();
            context.points = points;
            context.Owner = this;
            context.name = name;

            if (context.points == null || !context.points.Any())
            {
                return true;
            }

            context.dataSeriesContainer = GetDataSeriesContainer(context.name);
            // The lookup's return value is ignored, so annotationContainer stays null when the
            // name has no entry.
            AnnotationContainerCapacity.TryGetValue(context.name, out context.annotationContainer);

            if (context.dataSeriesContainer == null)
            {
                return true;
            }

            var appendContext = new PointAppendContext();
            appendContext.AlarmContext = context;
            // The cast throws if the container's series is not a NamedDateSeries.
            appendContext.dataSeries = (NamedDateSeries)appendContext.AlarmContext.dataSeriesContainer.DataSeries;
            // The end time is copied into the context here, so the worker task uses the value from
            // the moment of this call.
            appendContext.datalogEndTime = DatalogEndTime;

            // The series stays suspended until the worker finishes and HasDataValues is set, so
            // the whole batch appears in one redraw.
            using (appendContext.dataSeries.SuspendUpdates())
            {
                var result = await Task.Run(() => appendContext.ProcessPoints());
                appendContext.AlarmContext.dataSeriesContainer.HasDataValues = appendContext.dataSeries.Count > 0;
                return result;
            }
        }

        /// <summary>
        /// Handles graph events, updating data between the start and end time
        /// </summary>
        /// <param name="e">Graph Arguments</param>
        public async Task<bool> HandleGraphEvent(GraphEventArgs e)
        {
            // The overlay scope covers the whole handler, including the awaited processing.
            using (BeginOverlay())
            {
                if (e.Type == GraphEventType.Start)
                {
                    // Clearing the override lets the next live data change append fresh "now"
                    // points again. IncrementOverlay here is paired with the DecrementOverlay that
                    // runs on Stop.
                    isRangeOverridden = false;
                    XAxisGrowRate = XAxisGrowRateStatic;
                    IncrementOverlay();
                }

                if (e.Type == GraphEventType.Stop)
                {
                    DecrementOverlay();
                    ResetToDatalogRange();
                }

                // An inverted window returns early, leaving the times and the series unchanged.
                if (e.WindowStart > e.WindowEnd)
                {
                    return true;
                }

                DatalogStartTime = e.WindowStart;
                DatalogEndTime = e.WindowEnd;

                var graphPointListDictionary = OperationalBehaviorGraphProvider.GetGraphData();
                // Each dictionary entry goes through two different mappings, giving two tasks per
                // entry. All of them run concurrently.
                var tasks = graphPointListDictionary.Select(DelegateCache.Default.MapChannelPointsByNameAlt).Select(x => ProcessDictionaryKvpAsync(x.Item1, x.Item2)).ToList();
                tasks.AddRange(graphPointListDictionary.Select(DelegateCache.Default.PassThroughChannelPoints).Select(x => ProcessDictionaryKvpAsync(x.Item1, x.Item2)).ToList());

                var taskResults = await Task.WhenAll(tasks);

                HandleAlarmGrowth(DatalogEndTime);

                if (tasks.Any() || DatalogStartTime <= DatalogEndTime)
                {
                    ResetToDatalogRange();
                }

                return (true);
            }
        }

        /// <summary>
        /// Handles changed data points from the provider, appending them to the chart series and moving the visible range along with live data
        /// </summary>
        /// <param name="e">Graph Arguments</param>
        public async Task<bool> HandleProviderDataPointChanged(GraphEventArgs e)
        {
            // On the first live change since Start, every non-empty series gets a point at the
            // current time holding its latest Y value. Setting the flag prevents this from
            // repeating until the next Start event.
            if (GraphProvider?.DatalogSource == DatalogSource.Live && !isRangeOverridden)
            {
                var now = DateTime.Now;
                foreach (var dataSeriesContainer in DataSeriesContainer.Concat(DataSeriesContainerCapacity).Select(x => x.Value))
                {
                    var dataSeries = dataSeriesContainer.DataSeries as NamedDateSeries;

                    if (dataSeries == null || dataSeries.Count <= 0)
                    {
                        continue;
                    }

                    AppendPoint(dataSeries, now, (double)dataSeries.LatestYValue, null);
                }

                isRangeOverridden = true;
            }

            XAxisGrowRate = XAxisGrowRateLive;

            var updateTime = DateTime.Now;

            if (e.WindowStart == e.WindowEnd)
            {
                // A zero-width window becomes a two-minute range, for example 10:00 gives
                // 10:00–10:02.
                SharedVisibleRange = new DateRange(e.WindowStart, e.WindowStart.Add(TimeSpan.FromMinutes(2)));
            }

            var sharedRange = (DateRange)SharedVisibleRange;
            // This comparison uses the previous end time and runs before DatalogEndTime moves to
            // now. Combined with isBehindLive, it shows whether the view's right edge was past the
            // old end but not past now, meaning the view was following the live edge.
            var wasAheadOfLive = sharedRange.Max > DatalogEndTime;

            DatalogStartTime = e.WindowStart;
            DatalogEndTime = updateTime;

            var isBehindLive = sharedRange.Max > DatalogEndTime;

            if (OperationalBehaviorGraphProvider != null)
            {
                var graphPointListDictionary = OperationalBehaviorGraphProvider.GetGraphData().Select(DelegateCache.Default.MapChannelPointsByName).ToList();

                // A non-empty queue means an earlier call is still processing. This batch is left
                // for that call's loop, and this call skips the range shift.
                if (_updatedChartDataQueue.Count > 0)
                {
                    _updatedChartDataQueue.Enqueue(graphPointListDictionary);
                    Trace.WriteLine("HandleProviderDataPointChanged: Updating Chart");
                }
                else
                {
                    using (primarySurface.SuspendUpdates())
                    {
                        using (mainSurface.SuspendUpdates())
                        {
                            _updatedChartDataQueue.Enqueue(graphPointListDictionary);

                            while (_updatedChartDataQueue.Any())
                            {
                                // Peeking instead of dequeuing keeps the batch in the queue during
                                // the await, so concurrent calls see Count > 0 and only enqueue.
                                var taskResults = await Task.WhenAll(_updatedChartDataQueue.Peek().Select(x => ProcessDictionaryKvpAsync(x.Item1, x.Item2)));
                                _updatedChartDataQueue.Dequeue();
                            }

                            HandleAlarmGrowth(DatalogEndTime);
                        }
                    }

                    //only adjust the range if we are currently live
                    if ((wasAheadOfLive && !isBehindLive && ViewPortWindow.State != ViewPortWindowState.PointInTimeSelected))
                    {
                        // Worked example: a view of 10:00–10:10 gives a shift cap of 9 minutes. If
                        // the overview max is 10:12, the delta is 2 minutes. The new max is 10:12,
                        // or now plus 2 minutes if 10:12 is still before now.
                        var vpRangeDuration = sharedRange.Max.Subtract(sharedRange.Min);
                        var visibleRangeX = (DateRange)overviewSurface.XAxis?.VisibleRange;
                        var maxValue = visibleRangeX?.Max ?? updateTime;
                        var visibleRangeDelta = maxValue.Subtract(sharedRange.Max).Apply(DelegateCache.Default.ClampToMinimumSpan);
                        var vpShiftDelta = TimeSpan.FromTicks((long)(vpRangeDuration.Ticks * .9));
                        var delta = vpShiftDelta < visibleRangeDelta ? vpShiftDelta : visibleRangeDelta;
                        // The left edge moves only in EndPointSelected state; otherwise only the
                        // right edge grows.
                        var min = ViewPortWindow.State == ViewPortWindowState.EndPointSelected ? sharedRange.Min.Add(delta) : sharedRange.Min;

                        var max2 = (sharedRange.Max.Add(delta) < DatalogEndTime) ? DatalogEndTime.Add(delta) : sharedRange.Max.Add(delta);
                        var newDateRange = new DateRange(min, max2);

                        SharedVisibleRange = newDateRange;
                    }
                }
            }

            // If the visible range ends before the log starts, it no longer overlaps any data, so
            // the range is reset.
            if ((DateTime)SharedVisibleRange.Max < DatalogStartTime)
            {
                ResetToDatalogRange();
            }

            // The overview surface is always refitted to its full X extent, even when this call
            // only enqueued its batch.
            overviewSurface.ZoomExtentsX();
            return (true);
        }
    }
}
