/*
 * Builds the chart legends, localizes series names, pans or resets the shared visible time range,
 * and handles the graph update events for the operational behavior view. Incremental and full
 * updates move the datalog window end, pass realtime events on, refit the Y axes and, unless the
 * user has overridden the range, call ResetToDatalogRange. ResetToDatalogRange rewrites the shared
 * range and rebuilds the overview series as two points. Points enter date series under a lock on
 * the series, either appended in time order or inserted at a binary-searched index. An overlay
 * counter drives ShowOverlay, and alarm boxes are created and stretched on the dispatcher thread
 * for AlarmBoxAnnotationHelper.
 */
namespace Ixnemex.Best.Graphs.View;

using Annotations;
using Common;
using Common.GraphModels;
using Provider;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Runtime.CompilerServices;
using Common.Utilities;
using Ixnemex.Best.Graphs.Model;
using Ixnemex.Common;
using Ixnemex.Common.Functional;
using Ixnemex.Core.Models;
using Ixnemex.Core.Models.Units;
using Ixnemex.Datalog;
using SciChart.Charting.Model.ChartData;
using SciChart.Charting.Model.DataSeries;
using SciChart.Charting.Visuals.Annotations;
using SciChart.Data.Model;
using System.Windows.Input;

public partial class OperationalBehaviorGraphView : GraphViewBase, INotifyPropertyChanged, AlarmBoxAnnotationHelper.IContext
{
    /// <summary>
    /// The main container map is checked before the capacity map, so a key present in both resolves
    /// to the main container; a key in neither gives null.
    /// </summary>
    private DataSeriesContainer GetDataSeriesContainer(string key)
    {
        return
            this.DataSeriesContainer.TryGetValue(key, out var container) ? container :
            DataSeriesContainerCapacity.TryGetValue(key, out var containerCapacity) ? containerCapacity :
            null;
    }

    /// <summary>
    /// When unitSystem is null, or its unit carries no UnitBindingAttribute, temperature and
    /// pressure fall back to the fixed Spanish labels like the other unit types.
    /// </summary>
    private void InitializeLegends(UnitSystem unitSystem = null)
    {
        Dictionary<UnitType, string> unitLabels = new()
        {
            { UnitType.Temperature, unitSystem?.TemperatureUnit.GetAttribute<UnitBindingAttribute>()?.UnitName ?? "Temperatura [C°]" },
            { UnitType.Pressure, unitSystem?.PresureUnit.GetAttribute<UnitBindingAttribute>()?.UnitName ?? "Presión [bar]" },
            { UnitType.Volume, "Volumen [l]" },
            { UnitType.Flow, "Caudal [l/min]" },
            { UnitType.Airflow, "Aire [m3/h]" },
            { UnitType.TotalAirflow, "Aire Total [m3]" },
            { UnitType.Energy, "Energía Total [W]" },
            { UnitType.EnergyConsumed, "Energía Consúmida [W]" },
        };

        void UpdateSeriesName(KeyValuePair<string, DataSeriesContainer> keyValuePair,
            ChartDataObject legends, bool additionalCondition = false)
        {
            var key = keyValuePair.Key;
            var container = keyValuePair.Value;
            // Containers with a nonzero unit type are added to whichever legend set they belong
            // to, whatever their LegendColumnProperty holds.
            if (container.Legends == legends && container._series.SeriesInfo.UnitType is not 0)
            {
                container.SeriesInfo.LegendInfo.LegendColumnCustomSet(new AnnotationSeriesInfo(key, unitLabels[container.SeriesInfo.UnitType]));
                legends.SeriesInfo.Add(container.SeriesInfo);
            }

            // Unit-type 0 containers are filtered by whether LegendColumnProperty contains
            // "static": only the top-right call passes true, so it takes the static ones, while
            // the other three legend sets take only the non-static ones.
            if (container.Legends == legends &&
                container._series.SeriesInfo.UnitType is 0 &&
                (container.SeriesInfo.LegendInfo.LegendColumnProperty?.Contains("static") ?? false) == additionalCondition
               )
            {
                container.SeriesInfo.LegendInfo.LegendColumnCustomSet(new AnnotationSeriesInfo(key, unitLabels[container.SeriesInfo.UnitType]));
                legends.SeriesInfo.Add(container.SeriesInfo);
            }
        }

        // Every container is offered to all four legend sets but matches only the one equal to its
        // Legends; Concat means a key present in both maps is visited twice.
        foreach (var container in this.DataSeriesContainer.Concat(DataSeriesContainerCapacity))
        {
            UpdateSeriesName(container, this.TopLeftLegends);
            UpdateSeriesName(container, this.TopRightLegends, true);
            UpdateSeriesName(container, this.BottomLeftLegends);
            UpdateSeriesName(container, this.BottomRightLegends);
        }

        // Only bottom-right entries get localized names, and entries that are not
        // AnnotationSeriesInfo keep the name they already have.
        foreach (var sInfo in BottomRightLegends.SeriesInfo)
        {
            var keyx2 = (sInfo as AnnotationSeriesInfo);
            if (keyx2 is null) continue;
            sInfo.SeriesName = LocalizeSeriesName(keyx2.SeriesNameKey);
        }
    }

    /// <summary>
    /// Hands LocalizationUtility five lookup delegates for the same key, ordered from the localizer
    /// map and provider through the graphs, core and common resources.
    /// </summary>
    private string LocalizeSeriesName(string seriesNameKey)
    {
        return LocalizationUtility.LookupLocalizedText(seriesNameKey,
            () => GetFromLocalizerMap(seriesNameKey),
            () => LocalizeWithProvider(seriesNameKey),
            () => GetGraphsResource(seriesNameKey),
            () => GetCoreResource(seriesNameKey),
            () => GetCommonResource(seriesNameKey));
    }

    /// <summary>
    /// Shifts the window right by its own width, e.g. 10:00–10:30 becomes 10:30–11:00; if that
    /// passes GetOverviewMaxValue it is pinned to end there with the same 30-minute width.
    /// </summary>
    private void OverviewPanRight_OnClick(object sender, RoutedEventArgs e)
    {
        try
        {
            DateRange visibleRange = (DateRange)SharedVisibleRange;
            var deltaT = visibleRange.Max - visibleRange.Min;
            // Clamping to DateTime.MaxValue keeps Add from overflowing when the window is near the
            // end of the representable range.
            DateTime timeMax = deltaT > DateTime.MaxValue - visibleRange.Max ? DateTime.MaxValue : visibleRange.Max.Add(deltaT);
            SharedVisibleRange = new DateRange(timeMax - deltaT, timeMax);
            if ((DateTime)SharedVisibleRange.Max >= GetOverviewMaxValue)
                SharedVisibleRange = new DateRange(GetOverviewMaxValue.Subtract(deltaT), GetOverviewMaxValue);
        }
        catch (ArgumentOutOfRangeException)
        {
        }
    }

    /// <summary>
    /// Mirror of panning right: 10:30–11:00 becomes 10:00–10:30, and a window starting at or before
    /// DatalogStartTime is pinned to begin there. An empty or inverted range is left unchanged.
    /// </summary>
    private void OverviewPanLeft_OnClick(object sender, RoutedEventArgs e)
    {
        try
        {
            DateRange visibleRange = (DateRange)SharedVisibleRange;
            if (visibleRange!.Max <= visibleRange.Min)
                return;

            var deltaT = visibleRange.Max - visibleRange.Min;
            // Clamping to DateTime.MinValue keeps Subtract from underflowing; an out-of-range
            // result from the later calls is swallowed, leaving the range as last set.
            DateTime backedMinDate = visibleRange.Min < DateTime.MinValue + deltaT ? DateTime.MinValue : visibleRange.Min.Subtract(deltaT);
            SharedVisibleRange = new DateRange(backedMinDate, backedMinDate.Add(deltaT));

            if ((DateTime)SharedVisibleRange.Min <= DatalogStartTime)
                SharedVisibleRange = new DateRange(DatalogStartTime, DatalogStartTime.Add(deltaT));
        }
        catch (ArgumentOutOfRangeException)
        {
        }
    }

    private void OperationalBehaviorGraph_OnMouseDoubleClick(object sender, MouseButtonEventArgs e)
    {
        ResetToDatalogRange();
    }

    private void ResetToDatalogRange()
    {
        var start = DatalogStartTime;
        // A zero-length datalog would give an empty range, so the end is pushed five seconds past
        // the start.
        if (start == DatalogEndTime)
        {
            start = DatalogEndTime;
            DatalogEndTime = start.AddSeconds(5);
        }

        // The end comes from the overview axis, or the current time when it has no range, and is
        // never allowed before the datalog start; it is used only when the range is overridden.
        DateTime end = ((DateRange)overviewSurface.XAxis?.VisibleRange)?.Max ?? DateTime.Now;
        if (end < DatalogStartTime)
        {
            end = DatalogStartTime;
        }

        SharedVisibleRange = isRangeOverridden
            ? new DateRange(DatalogStartTime, end)
            : new DateRange(DatalogStartTime, DatalogEndTime);

        // The overview series is rebuilt as zero-valued points at the datalog start and end so
        // that ZoomExtentsX spans the whole log; the second point is skipped when the log has no
        // length.
        overviewSeries.Clear();

        AppendPoint(overviewSeries as NamedDateSeries, DatalogStartTime, 0.0, PointMetadataHolder.PointMetadata);
        if (DatalogEndTime > DatalogStartTime)
            AppendPoint(overviewSeries as NamedDateSeries, DatalogEndTime, 0.0, PointMetadataHolder.PointMetadata);

        // Y extents are zoomed only when at least one renderable series passes IsZoomableSeries.
        if (primarySurface.RenderableSeries.Any(IsZoomableSeries))
            primarySurface.ZoomExtentsY();
        overviewSurface.ZoomExtentsX();
    }

    private void ChartLoaded(object sender, RoutedEventArgs e)
    {
        // This block aligns the column sizes of the sub-charts
        var grid1 = (Grid)primarySurface.RootGrid;
        var grid2 = (Grid)mainSurface.RootGrid;
        if (primarySurface.IsLoaded && mainSurface.IsLoaded && grid1 != null && grid2 != null)
        {
            Grid.SetIsSharedSizeScope(chartGridHost, true);
            // Column i and its mirror count-1-i get the same group names in both grids, so inside
            // the shared size scope matching columns get equal widths. With 5 columns the loop
            // pairs 0 with 4 and 1 with 3, and the middle column gets no group.
            for (var i1 = 0; i1 < (grid1.ColumnDefinitions.Count / 2); i1++)
            {
                var i2 = (grid1.ColumnDefinitions.Count - i1 - 1);
                grid1.ColumnDefinitions[i1].SharedSizeGroup = $"ChartColumn_{i1}";
                grid2.ColumnDefinitions[i1].SharedSizeGroup = $"ChartColumn_{i1}";
                grid1.ColumnDefinitions[i2].SharedSizeGroup = $"ChartColumn_{i2}";
                grid2.ColumnDefinitions[i2].SharedSizeGroup = $"ChartColumn_{i2}";
            }

            primarySurface.UpdateLayout();
            mainSurface.UpdateLayout();
        }

        // Initialize the visible range to the entire datalog
        if (hasInitialZoomed is false)
        {
            // The initial zoom runs once, only after the primary surface is visible; the flag is
            // set first so this handler does not repeat it.
            if (primarySurface.IsVisible)
            {
                hasInitialZoomed = true;
                ResetToDatalogRange();
            }
        }
    }

    protected override async Task<bool> IncrementalUpdateGraphAsync(GraphEventArgs e)
    {
        // A snapshot replaces the whole window and always resets the view, while other updates
        // only move the window end.
        if (e.Snapshot)
        {
            DatalogStartTime = e.WindowStart;
            DatalogEndTime = e.WindowEnd;
            this.ResetToDatalogRange();
            return true;
        }

        DatalogEndTime = e.WindowEnd;
        await HandleRealtimeEvents(e);

        // make sure the graphs aren't squished in realtime mode
        this.primarySurface.AutoFitYAxis();
        this.mainSurface.AutoFitYAxis();

        if (isRangeOverridden is false)
            this.ResetToDatalogRange();
        return true;
    }

    protected override async Task<bool> FullUpdateGraphAsync(GraphEventArgs e)
    {
        // Stopping clears hasInitialZoomed, so this call returns false and the next ChartLoaded
        // with a visible surface redoes the initial zoom.
        if (e.StopEvent.IsTryingToStop)
        {
            hasInitialZoomed = false;
        }
        else
        {
            DatalogEndTime = e.WindowEnd;
            await HandleRealtimeEvents(e);
        }

        // make sure the graphs aren't squished
        this.primarySurface.AutoFitYAxis();
        this.mainSurface.AutoFitYAxis();
        if (hasInitialZoomed && isRangeOverridden is false)
        {
            // If the StopEvent was causing the log to be truncated
            // Prevent the view from loading the last 15 minutes of data
            // when the proma session ends
            if (e.StopEvent.WasGraceplayTimeReduced)
            {
                // This sets the primary X axis directly to the event window instead of resetting
                // to the full datalog range.
                primarySurface.XAxis.VisibleRange = new DateRange(e.WindowStart, e.WindowEnd);
            }
            else
            {
                this.ResetToDatalogRange();
            }

            return true;
        }

        return false;
    }

    private void HandleAlarmGrowth(DateTime time)
    {
        // Each alarm channel with a box container in the capacity map has its boxes extended to
        // the given time by the helper.
        foreach (string channelName in _alarmChannelNameMap.Values)
        {
            if (AnnotationContainerCapacity.TryGetValue(channelName, out var container) &&
                container is BoxAnnotationContainer boxContainer)
            {
                AlarmBoxAnnotationHelper.HandleGraphGrowth(boxContainer, time, this);
            }
        }
    }

    protected override Task<bool> ClearGraphAsync(GraphEventArgs e)
    {
        ClearSeries();
        DatalogStartTime = e.WindowStart;
        DatalogEndTime = e.WindowEnd;
        // Clearing drops any user range override, so later updates follow the datalog window
        // again.
        isRangeOverridden = false;
        return Task.FromResult(true);
    }

    /// <summary>
    /// Points older than the current XMax are dropped, while a point with an equal time is still
    /// appended. A null series, such as one from a failed as-cast, is ignored.
    /// </summary>
    private static void AppendPoint(NamedDateSeries series, DateTime time, double value, IPointMetadata metadata)
    {
        // We're about to synchronize on the series
        if (series is null)
            return;

        // Locking on the series itself serializes AppendPoint and InsertPoint calls on the same
        // series.
        lock (series)
        {
            var max = series.XMax;
            if (max is null || max.CompareTo(time) <= 0)
            {
                if (metadata is not null)
                    series.Append(time, value, metadata);
                else
                    series.Append(time, value);
            }
        }
    }

    private static void InsertPoint(NamedDateSeries series, DateTime time, double value, IPointMetadata metadata)
    {
        // We're about to synchronize on the series
        if (series is null)
            return;

        lock (series)
        {
            // I_Min ends on the last index whose X is at or before time, or 0. The midpoint rounds
            // up so that I_Min = I_guess always makes progress. For X [1,3,5] and time 4 the loop
            // stops at 1, and the next step inserts at 2.
            int I_Max = series.XValues.Count - 1, I_Min = 0;
            // Search within the computed indices.
            while (I_Min < I_Max)
            {
                var I_guess = ((I_Max - I_Min + 1) >> 1) + I_Min;

                if (series.XValues[I_guess] > time)
                    I_Max = Math.Min(I_guess, I_Max - 1);
                else
                    I_Min = I_guess;
            }

            // The index moves past that element only when time is strictly later, so an equal time
            // goes in before the existing point. An empty series has I_Max -1 and inserts at 0.
            if (I_Max >= 0 && time > series.XValues[I_Min])
                I_Min++;

            if (metadata is not null)
                series.Insert(I_Min, time, value, metadata);
            else
                series.Insert(I_Min, time, value);
        }
    }

    private void IncrementOverlay()
    {
        lock (overlayLock)
        {
            // The counter lets overlapping operations keep the overlay shown until every one of
            // them has decremented it.
            ShowOverlay = ++overlayCount > 0;
        }
    }

    private void DecrementOverlay()
    {
        lock (overlayLock)
        {
            ShowOverlay = --overlayCount > 0;
        }
    }

    private IDisposable BeginOverlay()
    {
        // The first delegate increments the overlay count and the disposal delegate decrements it
        // again.
        return Disposable.Create<Nothing>(
            () =>
            {
                IncrementOverlay();
                return default(Nothing);
            },
            _ => DecrementOverlay());
    }

    public event PropertyChangedEventHandler PropertyChanged
    {
        // Lock-free subscription: the new delegate is built from a snapshot and stored only if the
        // field still holds that snapshot, otherwise it retries, so concurrent add or remove calls
        // do not lose handlers.
        add
        {
            PropertyChangedEventHandler current, updated;
            do
            {
                current = propertyChanged;
                updated = (PropertyChangedEventHandler)Delegate.Combine(current, value);
            } while (Interlocked.CompareExchange(ref propertyChanged, updated, current) != current);
        }
        remove
        {
            PropertyChangedEventHandler current, updated;
            do
            {
                current = propertyChanged;
                updated = (PropertyChangedEventHandler)Delegate.Remove(current, value);
            } while (Interlocked.CompareExchange(ref propertyChanged, updated, current) != current);
        }
    }

    protected virtual void RaisePropertyChanged([CallerMemberName] string propertyName = null)
    {
        // Reading the field once through ?. avoids invoking a null delegate when the last handler
        // has just been removed.
        propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }

    void AlarmBoxAnnotationHelper.IContext.AddAlarmBoxAnnotation(
        BoxAnnotationContainer container,
        IEnumerable<(int Id, AlarmSeverity Severity)> activeAlarms,
        DateTime time)
    {
        // Annotations must be built on the UI thread. Each active alarm gets a box of zero width
        // at time, tagged with its channel id, which GrowAlarmBoxAnnotation widens later.
        Dispatcher.Invoke(() =>
        {
            foreach (var (channelIndex, severity) in activeAlarms)
            {
                var boxAnnotation = new AlarmBoxAnnotation
                {
                    Background = new SolidColorBrush(AlarmBoxAnnotation.GetAlarmColor(severity: severity)),
                    X1 = time,
                    X2 = time,
                    Tag = channelIndex,
                    HorizontalAnchorPoint = HorizontalAnchorPoint.Right,
                    CanEditAnnotation = false
                };

                container.AnnotationCollection.Add(boxAnnotation);
            }
        });
    }

    bool AlarmBoxAnnotationHelper.IContext.GrowAlarmBoxAnnotation(AlarmBoxAnnotation annotation, DateTime newEnd)
    {
        var result = false;

        // Dispatcher.Invoke runs synchronously, so result is set before it is returned. X2 only
        // ever moves forward, and false means newEnd was not later than the current end.
        Dispatcher.Invoke(() =>
        {
            if (annotation.X2.CompareTo(newEnd) < 0)
            {
                annotation.X2 = newEnd;
                result = true;
            }
            else
            {
                result = false;
            }
        });

        return result;
    }

    /// <summary>
    /// Each tooltip binds to the SeriesInfo it describes.
    /// </summary>
    public Func<SeriesInfo, object> TooltipDataContext => seriesInfo => seriesInfo;

    public IAdditionalDataDecorator AdditionalDataDecorator
    {
        get => additionalDataDecorator;
        set => additionalDataDecorator = value;
    }

    private void This_SizeChanged(object sender, SizeChangedEventArgs e)
    {
        // AdvanceVisibleRangeStart is queued on the dispatcher instead of running inside the
        // size-change event.
        ApplicationHelper.BeginInvokeOnDispatcher(AdvanceVisibleRangeStart);
    }
}
