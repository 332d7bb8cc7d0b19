/*
 * Code-behind for a WPF view that shows three category charts (capacity, runtime, starts per
 * hour), a strip for the time window and a parameter list, all filled from a
 * counters-and-statistics graph provider. SetGraphProvider subscribes to the provider's
 * DoneLoading event and asks it for a full update. When loading finishes, the handler sets Window
 * and SelectedWindow on the dispatcher. A change to SelectedWindow calls RefreshGraph, which
 * requests a snapshot for that window and then rebuilds the titles, the parameter list and the
 * chart series. Titles and no-data flags are plain properties that raise PropertyChanged, because
 * RootGrid binds to this view.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using Annotations;
using Ixnemex.Best.Common;
using Ixnemex.Best.Graphs.Provider;
using Ixnemex.Best.Graphs.Model;
using Ixnemex.Best.Graphs.Properties;
using SciChart.Charting.Model.DataSeries;
using SciChart.Charting.Visuals.Annotations;
using SciChart.Data.Model;
using SciChart.Charting.Visuals.Axes;
using SciChart.Charting.Visuals.Events;

namespace Ixnemex.Best.Graphs.View;

public partial class CountersAndStatisticsGraphView : GraphViewBase, INotifyPropertyChanged
{
    /// <summary>
    /// The default is the whole DateTime range. Every value change runs SelectedWindowCallback,
    /// which refreshes the graph.
    /// </summary>
    public static readonly DependencyProperty SelectedWindowProperty = DependencyProperty.Register(
        nameof(SelectedWindow), typeof(IRange), typeof(CountersAndStatisticsGraphView),
        new UIPropertyMetadata(new DateRange(DateTime.MinValue, DateTime.MaxValue), SelectedWindowCallback));

    /// <summary>
    /// WPF shares a reference-type metadata default across all instances of the class, so the
    /// constructor replaces this default with a series of its own.
    /// </summary>
    public static readonly DependencyProperty CapacityDataProperty = DependencyProperty.Register(
        nameof(CapacityData), typeof(XyDataSeries<int, double>), typeof(CountersAndStatisticsGraphView),
        new UIPropertyMetadata(new XyDataSeries<int, double>()));

    public static readonly DependencyProperty RuntimeDataProperty = DependencyProperty.Register(
        nameof(RuntimeData), typeof(XyDataSeries<int, double>), typeof(CountersAndStatisticsGraphView),
        new UIPropertyMetadata(new XyDataSeries<int, double>()));

    public static readonly DependencyProperty StartsPerHourDataProperty = DependencyProperty.Register(
        nameof(StartsPerHourData), typeof(XyDataSeries<int, double>), typeof(CountersAndStatisticsGraphView),
        new UIPropertyMetadata(new XyDataSeries<int, double>()));

    private string _capacityTitle;
    /// <summary>
    /// The three HasNo…Data flags are recomputed in UpdateGraphData. Each flag is true when its
    /// series has no Y value above zero.
    /// </summary>
    private bool _hasNoCapacityData;

    private bool _hasNoRuntimeData;

    private bool _hasNoStartsPerHourData;
    private string _header;

    private string _runtimeTitle;

    private string _startsTitle;

    public CountersAndStatisticsGraphView()
    {
        InitializeComponent();

        // Set up all bindings
        RootGrid.DataContext = this;

        // Each view gets its own series here. Without these assignments, every view would append
        // into the same default instance from the property metadata.
        CapacityData = new XyDataSeries<int, double>();
        RuntimeData = new XyDataSeries<int, double>();
        StartsPerHourData = new XyDataSeries<int, double>();
        WindowSeries.DataSeries = new XyDataSeries<DateTime, double>();

        // All three axes share one handler, which forces their visible range back to 0..100 after
        // any change.
        CapacitySecondaryAxis.VisibleRangeChanged += OnVisibleRangeChanged;
        RuntimeYAxis.VisibleRangeChanged += OnVisibleRangeChanged;
        StartsYAxis.VisibleRangeChanged += OnVisibleRangeChanged;
    }

    /// <summary>
    /// This is null when no provider is set or when the base provider is of another type, so most
    /// callers check it for null first.
    /// </summary>
    private CountersAndStatisticsGraphProvider GraphProvider => base.GraphProvider as CountersAndStatisticsGraphProvider;

    /// <summary>
    /// This and the other title and flag setters raise PropertyChanged only when the value actually
    /// changes, so re-assigning the same text causes no binding update.
    /// </summary>
    public string CapacityTitle
    {
        get { return _capacityTitle; }
        set
        {
            if (_capacityTitle != value)
            {
                _capacityTitle = value;
                OnPropertyChanged(nameof(CapacityTitle));
            }
        }
    }

    public string RuntimeTitle
    {
        get { return _runtimeTitle; }
        set
        {
            if (_runtimeTitle != value)
            {
                _runtimeTitle = value;
                OnPropertyChanged(nameof(RuntimeTitle));
            }
        }
    }

    public string StartsTitle
    {
        get { return _startsTitle; }
        set
        {
            if (_startsTitle != value)
            {
                _startsTitle = value;
                OnPropertyChanged(nameof(StartsTitle));
            }
        }
    }

    public string Header
    {
        get { return _header; }
        set
        {
            if (_header != value)
            {
                _header = value;
                OnPropertyChanged(nameof(Header));
            }
        }
    }

    public bool HasNoCapacityData
    {
        get { return _hasNoCapacityData; }
        set
        {
            if (_hasNoCapacityData != value)
            {
                _hasNoCapacityData = value;
                OnPropertyChanged(nameof(HasNoCapacityData));
            }
        }
    }

    public bool HasNoRuntimeData
    {
        get { return _hasNoRuntimeData; }
        set
        {
            if (_hasNoRuntimeData != value)
            {
                _hasNoRuntimeData = value;
                OnPropertyChanged(nameof(HasNoRuntimeData));
            }
        }
    }

    public bool HasNoStartsPerHourData
    {
        get { return _hasNoStartsPerHourData; }
        set
        {
            if (_hasNoStartsPerHourData != value)
            {
                _hasNoStartsPerHourData = value;
                OnPropertyChanged(nameof(HasNoStartsPerHourData));
            }
        }
    }

    /// <summary>
    /// The value is read from resources on every get. UpdateLocalizedText raises its change so that
    /// the binding fetches the text again after a language switch.
    /// </summary>
    public string NoDataText => Properties.Resources.TextGraphCountersAndStatisticsNoData;

    private string CreateTitle(string format, DateTime windowStart, DateTime windowEnd)
    {
        // A span longer than one day uses short dates ("d"). A span of one day or less uses long
        // times ("T"). For example, 08:00 to 20:00 on the same day shows two times, while a
        // two-day window shows two dates. The format string receives the start as {0} and the end
        // as {1}.
        string dateFormat = windowEnd - windowStart > TimeSpan.FromDays(1) ? "d" : "T";
        return string.Format(format, windowStart.ToString(dateFormat), windowEnd.ToString(dateFormat));
    }

    private string CreateHeaderTitle(DateTime windowStart, DateTime windowEnd)
    {
        return CreateTitle(Properties.Resources.TextGraphCountersAndStatisticsHeaderTitle, windowStart, windowEnd);
    }

    /// <summary>
    /// The title is the localized chart caption, a space, then the header text with the formatted
    /// window bounds. It is empty when there is no provider.
    /// </summary>
    private string CreateCapacityTitle(DateTime windowStart, DateTime windowEnd)
    {
        return GraphProvider == null ? string.Empty 
            : GraphProvider.LocalizeText(LanguageService.UiCulture.TwoLetterISOLanguageName, GraphProvider.CapacityLocalizationKey) + " " + CreateHeaderTitle(windowStart, windowEnd);
    }

    private string CreateRuntimeTitle(DateTime windowStart, DateTime windowEnd)
    {
        return GraphProvider == null ? string.Empty 
            : GraphProvider.LocalizeText(LanguageService.UiCulture.TwoLetterISOLanguageName, GraphProvider.RuntimeLocalizationKey) + " " + CreateHeaderTitle(windowStart, windowEnd);
    }

    private string CreateStartsTitle(DateTime windowStart, DateTime windowEnd)
    {
        return GraphProvider == null ? string.Empty 
            : GraphProvider.LocalizeText(LanguageService.UiCulture.TwoLetterISOLanguageName, GraphProvider.StartsPerHourLocalizationKey) + " " + CreateHeaderTitle(windowStart, windowEnd);
    }

    /// <summary>
    /// The localized text for LivingBedLocalizationKey is itself used as the format string. There
    /// is no null check on the provider, so this is only called from the non-null branch of
    /// UpdateTitles.
    /// </summary>
    private string CreateTitleTitle(DateTime windowStart, DateTime windowEnd)
    {
        return CreateTitle(GraphProvider.LocalizeText(LanguageService.UiCulture.TwoLetterISOLanguageName, GraphProvider.LivingBedLocalizationKey), windowStart, windowEnd);
    }

    public IRange SelectedWindow
    {
        get { return (IRange)GetValue(SelectedWindowProperty); }
        set { SetValue(SelectedWindowProperty, value); }
    }

    /// <summary>
    /// This also fires when ProviderOnDoneLoading assigns SelectedWindow, so each finished load
    /// leads to a snapshot request.
    /// </summary>
    private static void SelectedWindowCallback(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs dependencyPropertyChangedEventArgs)
    {
        if (dependencyObject is not CountersAndStatisticsGraphView view) return;

        view.RefreshGraph();
    }

    public XyDataSeries<int, double> CapacityData
    {
        get { return (XyDataSeries<int, double>)GetValue(CapacityDataProperty); }
        set { SetValue(CapacityDataProperty, value); }
    }

    public XyDataSeries<int, double> RuntimeData
    {
        get { return (XyDataSeries<int, double>)GetValue(RuntimeDataProperty); }
        set { SetValue(RuntimeDataProperty, value); }
    }

    public XyDataSeries<int, double> StartsPerHourData
    {
        get { return (XyDataSeries<int, double>)GetValue(StartsPerHourDataProperty); }
        set { SetValue(StartsPerHourDataProperty, value); }
    }

    /// <summary>
    /// Each histogram bucket becomes one row, and a new list is built on every get. A bucket's
    /// caption is localized, falling back to the raw caption when LocalizeText returns null. The
    /// property is null when there is no provider.
    /// </summary>
    public IReadOnlyList<ParametersCollection> GetParametersCollection
        => GraphProvider?.HistogramBuckets.Select(b => new ParametersCollection(GraphProvider?.LocalizeText(LanguageService.UiCulture.TwoLetterISOLanguageName, b.Caption) ?? b.Caption, b.Measured.ValueAsString, b.Measured.LifetimeAsString)).ToList();

    private DateRange Window { get; set; }

    /// <summary>
    /// SelectedWindow must hold DateTime bounds, because Min and Max are cast directly to DateTime.
    /// </summary>
    private DateRange GetSelectedWindow => new((DateTime)SelectedWindow.Min, (DateTime)SelectedWindow.Max);


    /// <summary>
    /// The snapshot for the selected window is awaited first, so the titles, parameter rows and
    /// chart values that follow read the provider's new current data. As an async void method, it
    /// gives callers nothing to await.
    /// </summary>
    private async void RefreshGraph()
    {
        if (GraphProvider != null)
        {
            await GraphProvider.RequestSnapshotAsync(GetSelectedWindow.Min, GetSelectedWindow.Max);

            foreach (GridViewColumn column in ((GridView)ParametersList.View).Columns)
            {
                // Setting a concrete width and then clearing it returns each column to auto size,
                // which makes it re-measure for the new rows instead of keeping its old width.
                column.Width = 1;
                column.ClearValue(GridViewColumn.WidthProperty);
            }

            UpdateTitles();
            OnPropertyChanged(nameof(GetParametersCollection));
            UpdateGraphData();
        }
    }

    /// <summary>
    /// Titles use the provider's CurrentStartTime and CurrentEndTime, not SelectedWindow. Without a
    /// provider, all four titles are blanked.
    /// </summary>
    private void UpdateTitles()
    {
        if (GraphProvider == null)
        {
            CapacityTitle = string.Empty;
            RuntimeTitle = string.Empty;
            StartsTitle = string.Empty;
            Header = string.Empty;
        }
        else
        {
            CapacityTitle = CreateCapacityTitle(GraphProvider.CurrentStartTime, GraphProvider.CurrentEndTime);
            RuntimeTitle = CreateRuntimeTitle(GraphProvider.CurrentStartTime, GraphProvider.CurrentEndTime);
            StartsTitle = CreateStartsTitle(GraphProvider.CurrentStartTime, GraphProvider.CurrentEndTime);
            Header = CreateTitleTitle(GraphProvider.CurrentStartTime, GraphProvider.CurrentEndTime);
        }
    }

    /// <summary>
    /// A provider that does not implement ICountersAndStatisticsGraphProvider is ignored entirely,
    /// and the base provider is not set. DoneLoading is subscribed before the full update starts,
    /// so a load finished by that update is handled.
    /// </summary>
    public override async void SetGraphProvider(IGraphProvider newGraphProvider)
    {

        if (newGraphProvider is ICountersAndStatisticsGraphProvider countAndStatGraphProvider)
        {
            countAndStatGraphProvider.DoneLoading += ProviderOnDoneLoading;

            base.SetGraphProvider(newGraphProvider);

            await newGraphProvider.RequestFullUpdate();

            UpdateTitles();
        }
    }
    /// <summary>
    /// Only a provider of the matching interface is detached and unsubscribed.
    /// </summary>
    public override void UnsetGraphProvider(IGraphProvider oldGraphProvider)
    {
        if (oldGraphProvider is ICountersAndStatisticsGraphProvider countAndStatGraphProvider)
        {
            base.UnsetGraphProvider(oldGraphProvider);
            countAndStatGraphProvider.DoneLoading -= ProviderOnDoneLoading;
        }
    }

    /// <summary>
    /// The overlay is shown on Start and hidden on Stop. RefreshGraph runs after every event type
    /// without being awaited. The result is always true, whatever the base call returned.
    /// </summary>
    protected override async Task<bool> FullUpdateGraphAsync(GraphEventArgs e)
    {
        if (e.Type == GraphEventType.Start)
        {
            ShowOverlay = true;
        }

        var result = await base.FullUpdateGraphAsync(e);

        if (e.Type == GraphEventType.Stop)
        {
            ShowOverlay = false;
        }

        RefreshGraph();

        return true;
    }
    protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }

    public event PropertyChangedEventHandler PropertyChanged;

    private void ProviderOnDoneLoading(object sender, DoneLoadingEventArgs args)
    {
        // Ignore a window that ends before it starts.
        if (args?.WindowEnd < args?.WindowStart)
        {
            return;
        }

        // All chart and property updates below are queued through the application's dispatcher
        // helper rather than run inline.
        ApplicationHelper.BeginInvokeOnDispatcher(() =>
        {
            Window = new DateRange(args?.WindowStart ?? DateTime.MinValue, args?.WindowEnd ?? DateTime.MaxValue);

            // Two NaN points at the window bounds give the series the window's X extent without
            // plotting any value.
            WindowSeries.DataSeries.Clear();
            ((XyDataSeries<DateTime, double>)WindowSeries.DataSeries).Append(Window.Min, double.NaN);
            ((XyDataSeries<DateTime, double>)WindowSeries.DataSeries).Append(Window.Max, double.NaN);
            WindowAxis.VisibleRange = Window;

            // This is assigned last, so the callback's refresh sees the axis and series already
            // set.
            SelectedWindow = Window;
        });
    }

    /// <summary>
    /// The series are cleared before the null check, so the charts are emptied even when there is
    /// no provider.
    /// </summary>
    private void UpdateGraphData()
    {
        CapacityData.Clear();
        RuntimeData.Clear();
        StartsPerHourData.Clear();

        if (GraphProvider == null)
        {
            return;
        }

        var categoryLabels = GraphProvider.CapacityLabels.Select(s => GraphProvider.LocalizeText(LanguageService.UiCulture.TwoLetterISOLanguageName, s)).ToList();

        CapacityChart.XAxis.LabelProvider = new ArrayLabelProvider(categoryLabels, false);
        // Each chart follows the same pattern. The labels are localized, and the values sit at X
        // 0..n-1 with a zero point added at -1 and at n. For example, with three labels the points
        // are X -1, 0, 1, 2, 3 with Y 0, v0, v1, v2, 0.
        CapacityChart.XAxis.VisibleRange = new DoubleRange(1, categoryLabels.Count);
        CapacityChart.Visibility = Visibility.Visible;
        CapacityData.Append(-1, 0);
        // Values are paired with the indices 0..n-1 by position, so the value list is expected to
        // match the label count.
        CapacityData.Append(Enumerable.Range(0, categoryLabels.Count), GraphProvider.CapacityValues);
        CapacityData.Append(categoryLabels.Count, 0);
        // The padding zeros never count, so a series whose values are all zero or negative is also
        // flagged as having no data.
        HasNoCapacityData = !CapacityData.YValues.Any(d => d > 0);
        
        categoryLabels = GraphProvider.RuntimeLabels.Select(s => GraphProvider.LocalizeText(LanguageService.UiCulture.TwoLetterISOLanguageName, s)).ToList();

        RuntimeChart.XAxis.LabelProvider = new ArrayLabelProvider(categoryLabels, false);
        RuntimeChart.XAxis.VisibleRange = new DoubleRange(1, categoryLabels.Count);
        RuntimeChart.Visibility = Visibility.Visible;
        RuntimeData.Append(-1, 0);
        RuntimeData.Append(Enumerable.Range(0, categoryLabels.Count), GraphProvider.RuntimeValues);
        RuntimeData.Append(categoryLabels.Count, 0);
        HasNoRuntimeData = !RuntimeData.YValues.Any(d => d > 0);

        categoryLabels = GraphProvider.StartsPerHourLabels.Select(s => GraphProvider.LocalizeText(LanguageService.UiCulture.TwoLetterISOLanguageName, s)).ToList();

        StartsPerHourChart.XAxis.LabelProvider = new ArrayLabelProvider(categoryLabels, false);
        StartsPerHourChart.XAxis.VisibleRange = new DoubleRange(1, categoryLabels.Count);
        StartsPerHourChart.Visibility = Visibility.Visible;
        StartsPerHourData.Append(-1, 0);
        StartsPerHourData.Append(Enumerable.Range(0, categoryLabels.Count), GraphProvider.StartsPerHourValues);
        StartsPerHourData.Append(categoryLabels.Count, 0);
        HasNoStartsPerHourData = !StartsPerHourData.YValues.Any(d => d > 0);

        // This sets the titles and raises the parameter-list change again after the series are
        // rebuilt.
        UpdateLocalizedText();

        CapacityChart.ZoomExtentsX();
        RuntimeChart.ZoomExtentsX();
        StartsPerHourChart.ZoomExtentsX();
    }

    /// <summary>
    /// This is static and shared by all three value axes. Every visible-range change is overwritten
    /// with 0..100, whatever its source.
    /// </summary>
    internal static void OnVisibleRangeChanged(object sender, VisibleRangeChangedEventArgs e)
    {
        if (sender is NumericAxis axis)
        {
            // Block zoom and pan on charts
            axis.VisibleRange = new DoubleRange(0, 100);
        }
    }

    /// <summary>
    /// This runs on the localization event and rebuilds every text that depends on the UI culture.
    /// </summary>
    public override void OnLocalization(object sender, EventArgs args)
    {
        UpdateLocalizedText();
    }

    /// <summary>
    /// Raising changes for the computed getters makes their bindings read them again. The titles
    /// are reassigned directly.
    /// </summary>
    private void UpdateLocalizedText()
    {
        UpdateTitles();
        OnPropertyChanged(nameof(GetParametersCollection));
        OnPropertyChanged(nameof(NoDataText));

        InvalidateVisual();
    }

    /// <summary>
    /// When each chart loads it is fitted to its data. The starts and runtime charts fit on both
    /// axes, while the capacity chart fits only on X.
    /// </summary>
    private void StartsPerHour_OnLoaded(object sender, RoutedEventArgs e)
    {
        StartsPerHourChart.ZoomExtents();
    }

    private void Runtime_OnLoaded(object sender, RoutedEventArgs e)
    {
        RuntimeChart.ZoomExtents();
    }

    private void CapacityLoad_OnLoaded(object sender, RoutedEventArgs e)
    {
        CapacityChart.ZoomExtentsX();
    }
}
