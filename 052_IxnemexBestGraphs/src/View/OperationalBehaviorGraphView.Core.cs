namespace Ixnemex.Best.Graphs.View;

using Annotations;
using Ixnemex.Best.Common;
using Ixnemex.Best.Common.GraphModels;
using Ixnemex.Best.Graphs.Provider;
using Ixnemex.Core.Models;
using Ixnemex.Core.Models.Units;
using Ixnemex.Datalog;
using SciChart.Charting.Model.ChartData;
using SciChart.Charting.Model.DataSeries;
using SciChart.Charting.Visuals;
using SciChart.Charting.Visuals.Annotations;
using SciChart.Charting.Visuals.Axes;
using SciChart.Charting.Visuals.RenderableSeries;
using SciChart.Data.Model;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

/// <summary>
/// The core half of the operational behaviour view: its constructor, state and the loading of the
/// provider's graphs into the surfaces; the other halves are in the OperationalBehaviorGraphView
/// fragment files.
/// </summary>
public partial class OperationalBehaviorGraphView : GraphViewBase, INotifyPropertyChanged, AlarmBoxAnnotationHelper.IContext
{
    private const string OverviewPrefix = "Overview";

    public static readonly DependencyProperty SharedVisibleRangeProperty = DependencyProperty.Register(
        nameof(SharedVisibleRange), typeof(IRange), typeof(OperationalBehaviorGraphView),
        new PropertyMetadata(new DateRange(DateTime.MinValue, DateTime.MinValue), OnSharedVisibleRangeChanged));

    public static readonly DependencyProperty YAxisRangeProperty = DependencyProperty.Register(
        nameof(YAxisRange), typeof(AxisRange), typeof(OperationalBehaviorGraphView),
        new PropertyMetadata(null, OnYAxisRangeChanged));

    private readonly IConfigurationManager configurationManager;
    private readonly object overlayLock = new();
    private int overlayCount;
    private PropertyChangedEventHandler propertyChanged;
    private IAdditionalDataDecorator additionalDataDecorator;
    private bool hasInitialZoomed;
    private bool isRangeOverridden;
    private bool _isShiftDown;
    private readonly IDataSeries overviewSeries = new NamedDateSeries { SeriesNameKey = OverviewPrefix, SeriesName = OverviewPrefix };
    private readonly Dictionary<string, Func<string>> localizerMap = new();

    // The alarm channels of the provider, one per severity, each shown as a scatter series with
    // alarm boxes below the main chart.
    private readonly Dictionary<string, string> _alarmChannelNameMap = new()
    {
        { Provider.OperationalBehaviorGraphProvider.AlarmWarningChannelName, "AlarmWarningPointMarker" },
        { Provider.OperationalBehaviorGraphProvider.AlarmCriticalChannelName, "AlarmCriticalPointMarker" },
        { Provider.OperationalBehaviorGraphProvider.AlarmFaultChannelName, "AlarmFaultPointMarker" },
    };

    public OperationalBehaviorGraphView(IConfigurationManager configurationManager)
    {
        this.configurationManager = configurationManager;
        InitializeComponent();
        overviewSurface.RenderableSeries.Add(new NonHittableLineSeries { DataSeries = overviewSeries, YAxisId = OverviewPrefix + AxisPosition.Temperature });
    }

    public Dictionary<string, DataSeriesContainer> DataSeriesContainer { get; } = new();

    public Dictionary<string, DataSeriesContainer> DataSeriesContainerCapacity { get; } = new();

    public Dictionary<string, AnnotationContainer> AnnotationContainerCapacity { get; } = new();

    public ChartDataObject TopLeftLegends { get; } = new();

    public ChartDataObject TopRightLegends { get; } = new();

    public ChartDataObject BottomLeftLegends { get; } = new();

    public ChartDataObject BottomRightLegends { get; } = new();

    public DateTime DatalogStartTime { get; set; }

    public DateTime DatalogEndTime { get; set; }

    public IRange SharedVisibleRange
    {
        get => (IRange)GetValue(SharedVisibleRangeProperty);
        set => SetValue(SharedVisibleRangeProperty, value);
    }

    public AxisRange YAxisRange
    {
        get => (AxisRange)GetValue(YAxisRangeProperty);
        set => SetValue(YAxisRangeProperty, value);
    }

    public IUnitSystemService UnitSystemService { get; set; }

    public Ixnemex.Alarms.IAlarmInfoFormatting AlarmInfoFormatting { get; set; }

    private IOperationalBehaviorGraphProvider OperationalBehaviorGraphProvider => GraphProvider as IOperationalBehaviorGraphProvider;

    private DateTime GetOverviewMaxValue => DatalogEndTime;

    // The shared window is shown by both charts.
    private static void OnSharedVisibleRangeChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
    {
        if (sender is OperationalBehaviorGraphView view && e.NewValue is IRange range)
        {
            if (view.primarySurface?.XAxis != null)
                view.primarySurface.XAxis.VisibleRange = range;
            if (view.mainSurface?.XAxis != null)
                view.mainSurface.XAxis.VisibleRange = range;
        }
    }

    public override void SetGraphProvider(IGraphProvider newGraphProvider)
    {
        base.SetGraphProvider(newGraphProvider);
        if (newGraphProvider is IOperationalBehaviorGraphProvider provider)
        {
            LoadSeries(provider);
        }
    }

    /// <summary>
    /// Creates a series (and its axis entry in the overview) for each renderable graph of the
    /// provider, and the alarm scatter series with their alarm boxes.
    /// </summary>
    private void LoadSeries(IOperationalBehaviorGraphProvider provider)
    {
        provider.Graphs.OfType<OperationalBehaviorGraphModel>().ToList().ForEach(CreateYAxis);

        var context = new TooltipResources
        {
            tooltipTemplate = (DataTemplate)Resources["GraphTooltipTemplate"],
            tooltipStyle = (Style)Resources["GraphTooltipStyle"],
        };
        foreach (var channel in _alarmChannelNameMap)
        {
            var boxes = CreateAlarmBoxAnnotation(channel.Key);
            boxes.CollectionChanged += AlarmBoxes_CollectionChanged;
            CreateAlarmScatterSeries(channel.Key, channel.Value, boxes, ref context);
        }

        YAxisRange = provider.TemperatureRange;
    }

    private void AlarmBoxes_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
    {
        foreach (AnnotationBase annotation in e.NewItems ?? Array.Empty<AnnotationBase>())
            mainSurface.Annotations.Add(annotation);
        foreach (AnnotationBase annotation in e.OldItems ?? Array.Empty<AnnotationBase>())
            mainSurface.Annotations.Remove(annotation);
    }

    private IAxis AxisFromPosition(AxisPosition position)
    {
        return mainSurface.YAxes.FirstOrDefault(a => a.Id == position.ToString()) ?? mainSurface.YAxis;
    }

    /// <summary>
    /// Takes the provider's new points of every channel into the series.
    /// </summary>
    private async Task HandleRealtimeEvents(GraphEventArgs e)
    {
        var provider = OperationalBehaviorGraphProvider;
        if (provider == null)
        {
            return;
        }

        foreach (var channel in provider.GetGraphData())
        {
            await UpdateAnnotationsAsync(channel.Key, channel.Value);
        }

        HandleAlarmGrowth(DatalogEndTime);
    }

    private Task<bool> UpdateAnnotationsAsync(string name, List<OperationalBehaviorGraphPoint> points)
    {
        return UpdateAnnotations(name, points);
    }

    /// <summary>
    /// Appends the points of one channel to its series (alarm points carry their alarms as point
    /// metadata) and lets the alarm boxes of the channel follow them.
    /// </summary>
    private Task<bool> UpdateAnnotations(string name, List<OperationalBehaviorGraphPoint> points)
    {
        if (points == null || points.Count == 0)
        {
            return Task.FromResult(true);
        }

        var container = GetDataSeriesContainer(name);
        if (container?.DataSeries is NamedDateSeries series)
        {
            foreach (var point in points.Where(p => p.IsValid))
            {
                IPointMetadata metadata = point is Provider.OperationalBehaviorGraph.AlarmGraphPoint alarmPoint
                    ? new SelectablePointMetadata { DataLogAlarms = alarmPoint.DatalogAlarms.ToList() }
                    : null;
                AppendPoint(series, point.X, point.Y, metadata);
            }

            container.HasDataValues = series.Count > 0;
        }

        if (AnnotationContainerCapacity.TryGetValue(name, out var annotations) && annotations is BoxAnnotationContainer boxes)
        {
            AlarmBoxAnnotationHelper.HandleNewPoints(boxes, points, this);
        }

        return Task.FromResult(true);
    }

    private void ClearSeries()
    {
        foreach (var keyValuePair in DataSeriesContainer.Concat(DataSeriesContainerCapacity))
        {
            keyValuePair.Value.DataSeries?.Clear();
        }

        foreach (var annotations in AnnotationContainerCapacity.Values)
        {
            annotations.Clear();
        }

        mainSurface.Annotations?.Clear();
    }

    private bool IsZoomableSeries(IRenderableSeries series) => HasAnyVisibleRenderableSeries(series);

    private string GetFromLocalizerMap(string key) => localizerMap.GetValueOrDefault(key, null)?.Invoke();

    private string LocalizeWithProvider(string key) => GraphProvider?.Localize(LanguageService?.UiCulture.TwoLetterISOLanguageName ?? "en", key);

    private static string GetGraphsResource(string key) => Ixnemex.Best.Graphs.Properties.Resources.ResourceManager.GetString(key);

    private static string GetCoreResource(string key) => Ixnemex.Core.Properties.Resources.ResourceManager.GetString(key);

    private static string GetCommonResource(string key) => Ixnemex.Common.Properties.Resources.ResourceManager.GetString(key);

    private static string GetCommonChannelName(string key) => GetCommonResource(key);

    private static string GetCoreChannelName(string key) => GetCoreResource(key);

    private struct TooltipResources
    {
        public DataTemplate tooltipTemplate;
        public Style tooltipStyle;
    }

    private static class PointMetadataHolder
    {
        // The overview series carries two plain bound points; they share one unselected metadata.
        public static readonly IPointMetadata PointMetadata = new SelectablePointMetadata();
    }
}

internal static class SciChartSurfaceFitExtensions
{
    /// <summary>
    /// Fits the value axes of the surface to the data they show.
    /// </summary>
    public static void AutoFitYAxis(this SciChartSurface surface) => surface.ZoomExtentsY();
}
