/*
 * Builds and drives the upper SciChart chart of a graph screen: a date X axis, a right voltage
 * axis, a left temperature axis chosen by the unit system, and two legend cards over the plot.
 * Init looks up the views under the root view and wires the surface, axes, legends and gesture
 * modifiers, so it has to run before series or legend changes arrive. Each added series widens its
 * side's running Y extremes, and SetRangeLimiter later turns them and the model's date range into
 * axis limits. Legend list changes rebuild the legends on the UI thread, and X-axis pan or zoom is
 * reported back to the model.
 */
namespace teldetor.Droid
{
    using System;
    using System.Linq;
    using System.Reactive.Linq;
    using SciChart.Charting.Model;
    using SciChart.Charting.Model.DataSeries;
    using SciChart.Charting.Modifiers;
    using SciChart.Charting.Visuals;
    using SciChart.Charting.Visuals.Axes;
    using SciChart.Charting.Visuals.Legend;
    using SciChart.Charting.Visuals.RenderableSeries;
    using SciChart.Core.Utility;
    using SciChart.Data.Model;
    using SciChart.Drawing.Common;
    using Microsoft.Extensions.Logging;
    using teldetor.ViewModels;
    using teldetor.Services;
    using teldetor.Services.Utilities;
    using CALMENO.Mobile.Services;
    using Android.App;
    using Android.Content;
    using Android.Widget;
    using teldetor.Droid.services;
    using Android.Graphics;
    using SciChart.Charting.Numerics.LabelProviders;
    using Ixnemex.Core.Models.Units;
    using SupportColor = Android.Support.V4.Content.Res.ResourcesCompat;
    using Android.Views;
    using Ixnemex.Graph.Model;
    using SciChart.Charting.Model.ChartSeries;
    using System.Diagnostics;
    using Android.OS;
    using SciChart.Charting;
    using Android.Support.V4.View;
    using Android.Support.V7.Widget;
    using Java.Util;
    using SciChart.Charting.Animations;
    using Java.Lang;

    /// <summary>
    /// Implements IVisibleRangeChangeListener so the date axis can call back into
    /// OnVisibleRangeChanged.
    /// </summary>
    public class TopGraph : Java.Lang.Object, IVisibleRangeChangeListener
    {
        private static readonly string TopDateTimeAxisId = "TopDateTimeAxis";

        private static readonly string VoltageAxisId = "VoltageAxis";

        /// <summary>
        /// Both temperature axes share this id and only one of them is added to the surface, so
        /// series bound to it land on whichever axis matches the unit system.
        /// </summary>
        private static readonly string TempAxisId = "TemperatureAxis";

        /// <summary>
        /// Running Y extremes per side, widened by UpdateMinMaxRangeValues as series are added.
        /// They start at 0 and only move outward, so each side's range always includes 0; series
        /// spanning 12 to 30 give min 0 and max 30.
        /// </summary>
        private double _leftMax;

        private double _leftMin;

        private double _rightMax;

        private double _rightMin;

        /// <summary>
        /// Card heights captured on the first left-legend frame update; they are the sizes restored
        /// once the available height grows again.
        /// </summary>
        private int _initialLeftHeight;

        private int _initialRightHeight;

        private SciChartLegend _leftLegend;

        private SciChartLegend _rightLegend;

        private SeriesInfoLegendAdapter _leftLegendAdapter;

        private SeriesInfoLegendAdapter _rightLegendAdapter;

        private ScrollView _leftScrollView;

        private ScrollView _rightScrollView;

        private CardView _leftCardView;

        private CardView _rightCardView;

        private readonly GraphViewModel _model;

        /// <summary>
        /// True until UpdateLeftLegendFrame first captures the initial card heights; only that
        /// method clears it.
        /// </summary>
        private bool _isInitialValue = true;

        /// <summary>
        /// Resolved through the shared factory on each access; it supplies the UI-thread scheduler
        /// that legend rebuilds are observed on.
        /// </summary>
        private static teldetor.Services.ISchedulerService Scheduler
        {
            get => teldetor.Services.FactoryFacade.Factory.Scheduler;
        }

        private Context Context { get; set; }

        private Android.App.Activity Activity => this.Context as Android.App.Activity;

        private Android.Views.View RootView { get; set; }

        public SciChartSurface Surface { get; set; }

        private AxisBase DateXAxis { get; set; }

        private AxisBase VoltageAxis { get; set; }

        private AxisBase CelsiusTemperatureAxis { get; set; }

        private AxisBase FahrenheitTemperatureAxis { get; set; }

        public TopGraph(Context context, Android.Views.View rootView, GraphViewModel model)
        {
            this.Context = context;
            this.RootView = rootView;
            this._model= model;

            // Rebuilds the left legend whenever TopLeftLegendList changes. The handler reads
            // _leftLegend and _leftCardView, which only Init assigns, so Init has to run before
            // the first throttled notification reaches the UI thread.
            this.OnLegendChanged(nameof(GraphViewModel.TopLeftLegendList)).Subscribe(_ =>
            {
                this._leftLegend.Adapter.DataSet.Clear();

                // Only series currently on the surface whose names appear in the legend list get
                // an entry; a name with no matching series adds nothing, and several series
                // sharing a name each add one.
                this.FilterSeries(this._model.TopLeftLegendList.Select(x => x.DataSeries.SeriesName))
                    .Each(serie =>
                    {
                        this._leftLegend.Adapter.DataSet.Add(serie.ToSeriesInfo());
                    });

                // Legend and card are shown only when the list has items and the model says
                // legends are showing; an empty list hides them even if LegendIsShowing is true.
                this._leftLegend.Visibility = (this._model.TopLeftLegendList.Any() && this._model.LegendIsShowing).ToInvisibleViewState();
                this._leftCardView.Visibility = (this._model.TopLeftLegendList.Any() && this._model.LegendIsShowing).ToInvisibleViewState();
                this._leftLegend.Adapter.NotifyDataSetChanged();
            });

            // Same rebuild for the right legend, driven by TopRightLegendList.
            this.OnLegendChanged(nameof(GraphViewModel.TopRightLegendList)).Subscribe(_ =>
            {
                this._rightLegend.Adapter.DataSet.Clear();

                this.FilterSeries(this._model.TopRightLegendList.Select(x => x.DataSeries.SeriesName))
                    .Each(serie =>
                    {
                        this._rightLegend.Adapter.DataSet.Add(serie.ToSeriesInfo());
                    });

                this._rightLegend.Visibility = (this._model.TopRightLegendList.Any() && this._model.LegendIsShowing).ToInvisibleViewState();
                this._rightCardView.Visibility = (this._model.TopRightLegendList.Any() && this._model.LegendIsShowing).ToInvisibleViewState();
                this._rightLegend.Adapter.NotifyDataSetChanged();
            });
        }

        /// <summary>
        /// Sets visibility directly without checking whether the legend lists have items; the
        /// throttled handlers recompute it on their next run.
        /// </summary>
        public void SetShowLegend(bool left, bool right)
        {
            this._leftLegend.Visibility = left.ToInvisibleViewState();
            this._leftCardView.Visibility = left.ToInvisibleViewState();
            this._rightLegend.Visibility = right.ToInvisibleViewState();
            this._rightCardView.Visibility = right.ToInvisibleViewState();
        }

        /// <summary>
        /// Fits the axes to the current series over the given duration; Init calls it with a
        /// duration of 1, so the first fit is practically immediate.
        /// </summary>
        public void AnimateZoomExtents(long duration)
        {
            this.Surface.AnimateZoomExtents(duration);            
        }

        public void InvalidateSurface()
        {
            this.Surface.InvalidateElement();
        }

        /// <summary>
        /// Turns stored data into zoom limits. The X axis may zoom out no wider than the model's
        /// current data range, converted from days. Each Y axis is padded by 30 units beyond its
        /// side's extremes, and that range serves as both the visible range and the hard limit:
        /// left extremes 0 and 40 give -30 to 70.
        /// </summary>
        public void SetRangeLimiter()
        {
            var days = (this._model.CurrentDataRange.End - this._model.CurrentDataRange.Start).TotalDays;
            var dateVisibleRange = DateIntervalUtil.FromDays(days);
            this.DateXAxis.MaximumZoomConstrain = new Java.Lang.Long(dateVisibleRange);

            // Both temperature axes get the same limits because either one may be the axis on the
            // surface. Temperature axes cannot zoom in below a span of 10, and voltage below 5.
            this.CelsiusTemperatureAxis.VisibleRange = new SciChart.Data.Model.DoubleRange(this._leftMin - 30, this._leftMax + 30);
            this.CelsiusTemperatureAxis.VisibleRangeLimit = new SciChart.Data.Model.DoubleRange(this._leftMin - 30, this._leftMax + 30);
            this.CelsiusTemperatureAxis.MinimalZoomConstrain = new Java.Lang.Double(10);

            this.FahrenheitTemperatureAxis.VisibleRange = new SciChart.Data.Model.DoubleRange(this._leftMin - 30, this._leftMax + 30);
            this.FahrenheitTemperatureAxis.VisibleRangeLimit = new SciChart.Data.Model.DoubleRange(this._leftMin - 30, this._leftMax + 30);
            this.FahrenheitTemperatureAxis.MinimalZoomConstrain = new Java.Lang.Double(10);

            this.VoltageAxis.VisibleRange = new SciChart.Data.Model.DoubleRange(this._rightMin - 30, this._rightMax + 30);
            this.VoltageAxis.VisibleRangeLimit = new SciChart.Data.Model.DoubleRange(this._rightMin  - 30, this._rightMax + 30);
            this.VoltageAxis.MinimalZoomConstrain = new Java.Lang.Double(5);
        }

        /// <summary>
        /// Order matters: InitSurface supplies Surface for every later step, InitAxis creates the
        /// axes that AppendAxis adds, the legend views must exist before SetShowLegend touches
        /// them, and InitChartModifier creates the collection that AppendChartModifiers fills.
        /// </summary>
        public void Init()
        {
            this.InitSurface();
            this.InitAxis();
            this.AppendAxis();
            this.InitLeftLegend();
            this.InitRightLegend();
            this.SetShowLegend(this._model.TopLeftLegendVisibility, this._model.TopRightLegendVisibility);
            this.InitChartModifier();
            this.AppendChartModifiers();
            this.AnimateZoomExtents(1L);
        }

        public void AddFastLineRenderableSerie(Location location, FastLineRenderableSeries serie)
        {
            // SuspendUpdates batches the change, so the surface redraws once when the using block
            // ends.
            using (this.Surface.SuspendUpdates())
            {
                this.Surface.RenderableSeries.Add(serie);
            }

            // Only the stored extremes change here; the axes pick them up the next time
            // SetRangeLimiter runs.
            this.UpdateMinMaxRangeValues(location, serie.DataSeries);
        }

        public void Clear()
        {
            // Removes all series and legend entries. The running extremes are kept, so a later
            // SetRangeLimiter still covers the ranges of removed series.
            this.Surface.RenderableSeries.Clear();
            this._leftLegend.Adapter.DataSet.Clear();
            this._leftLegendAdapter.DataSet.Clear();
            this._rightLegend.Adapter.DataSet.Clear();
            this._rightLegendAdapter.DataSet.Clear();
        }

        /// <summary>
        /// Resizes and positions both legend cards against the given parent size, then redraws the
        /// surface; a side whose legend is empty is left untouched.
        /// </summary>
        public void UpdateLegendsFrame(int parentHeight, int parentWidth)
        {
            this.UpdateLeftLegendFrame(parentHeight, parentWidth);
            this.UpdateRightLegendFrame(parentHeight, parentWidth);
            this.InvalidateSurface();
        }

        /// <summary>
        /// Runs on every pan or zoom of the date axis, which registers this object in InitAxis.
        /// </summary>
        public void OnVisibleRangeChanged(IAxisCore axis, IRange oldRange, IRange newRange, bool isAnimating)
        {
            // Reference comparison: only the very same range object is skipped, so equal but
            // distinct ranges still reach the model.
            if (oldRange == newRange)
            {
                return;
            }

            // The range ends are Java date values and are converted to DateTime before the model
            // is given the new window.
            var start = newRange.Min.JavaDateToDateTime();
            var end = newRange.Max.JavaDateToDateTime();

            this._model.ChangeCurrentDataRange(start, end);
        }

        /// <summary>
        /// A null list returns every series on the surface; otherwise series are kept by exact name
        /// match against the list.
        /// </summary>
        private System.Collections.Generic.IEnumerable<IRenderableSeries> FilterSeries(System.Collections.Generic.IEnumerable<string> serieNames = null)
        {
            if (serieNames == null)
            {
                return this.Surface.RenderableSeries;
            }

            return this.Surface.RenderableSeries.Where(x => serieNames.Contains(x.DataSeries.SeriesName));
        }

        /// <summary>
        /// Any change to one of the named properties becomes a true value. Throttle holds a burst
        /// of changes until 0.6 seconds pass without one, and ObserveOn delivers the result on the
        /// UI thread, where the views can be touched.
        /// </summary>
        private System.IObservable<bool> OnLegendChanged(params string[] properties)
        {
            return this._model.OnPropertyChanges(properties)
                .Select(_ => true)
                .Throttle(TimeSpan.FromSeconds(0.6))
                .ObserveOn(Scheduler.UIThread);
        }

        private void InitSurface()
        {
            // The surface comes from the inflated layout under RootView, so that layout must
            // already contain the topGraph view.
            this.Surface = this.RootView.FindViewById<SciChartSurface>(Resource.Id.topGraph);
            this.Surface.Theme = Resource.Style.SciChart_Bright_Spark_Graph;
            this.Surface.RenderableSeriesAreaBorderStyle = new SolidPenStyle(UiExtensions.ToColor("#00000000"), 1f);
        }

        private void InitAxis()
        {
            var dateXAxis = new DateAxis(Context);
            dateXAxis.AxisId = TopDateTimeAxisId;
            dateXAxis.LabelProvider = new CustomDateTimeLabelProvider();
            dateXAxis.Visibility = Android.Views.ViewStates.Visible;
            dateXAxis.TickLabelStyle = new FontStyle(24, Color.Black);
            dateXAxis.AxisBandsStyle = new SolidBrushStyle(Color.Transparent);
            dateXAxis.MajorGridLineStyle = new SolidPenStyle(UiExtensions.ToColor("#D1D1D1"), 1f);
            dateXAxis.MinorGridLineStyle = new SolidPenStyle(UiExtensions.ToColor("#D1D1D1"), 1f);
            this.DateXAxis = dateXAxis;

            // The smallest visible X span allowed is one second, so zooming in stops there.
            var dateVisibleRange = DateIntervalUtil.FromSeconds(Convert.ToDouble(1));
            var l = new Java.Lang.Long(dateVisibleRange);
            this.DateXAxis.MinimalZoomConstrain = l;
            // Registers this object for range changes, which feeds OnVisibleRangeChanged.
            this.DateXAxis.SetVisibleRangeChangeListener(this);

            var voltageAxis = new NumericAxis(this.Context);
            voltageAxis.AxisAlignment = AxisAlignment.Right;
            voltageAxis.AxisId = VoltageAxisId;
            voltageAxis.TickLabelStyle = new FontStyle(24, Color.Black);
            voltageAxis.AxisBandsStyle = new SolidBrushStyle(Color.Transparent);
            voltageAxis.MajorGridLineStyle = new SolidPenStyle(UiExtensions.ToColor("#D1D1D1"), 1f);
            voltageAxis.MinorGridLineStyle = new SolidPenStyle(UiExtensions.ToColor("#D1D1D1"), 1f);
            this.VoltageAxis = voltageAxis;

            // The Celsius and Fahrenheit axes differ only in their label suffix; neither converts
            // values.
            var celsiusAxis = new NumericAxis(this.Context);
            celsiusAxis.AxisAlignment = AxisAlignment.Left;
            celsiusAxis.TextFormatting = "0.## °C";
            celsiusAxis.AxisId = TempAxisId;
            celsiusAxis.TickLabelStyle = new FontStyle(24, Color.Black);
            celsiusAxis.AxisBandsStyle = new SolidBrushStyle(Color.Transparent);
            celsiusAxis.MajorGridLineStyle = new SolidPenStyle(UiExtensions.ToColor("#D1D1D1"), 1f);
            celsiusAxis.MinorGridLineStyle = new SolidPenStyle(UiExtensions.ToColor("#D1D1D1"), 1f);
            this.CelsiusTemperatureAxis = celsiusAxis;

            var farenheitAxis = new NumericAxis(this.Context);
            farenheitAxis.AxisAlignment = AxisAlignment.Left;
            farenheitAxis.TextFormatting = "0.## °F";
            farenheitAxis.AxisId = TempAxisId;
            farenheitAxis.TickLabelStyle = new FontStyle(24, Color.Black);
            farenheitAxis.AxisBandsStyle = new SolidBrushStyle(Color.Transparent);
            farenheitAxis.MajorGridLineStyle = new SolidPenStyle(UiExtensions.ToColor("#D1D1D1"), 1f);
            farenheitAxis.MinorGridLineStyle = new SolidPenStyle(UiExtensions.ToColor("#D1D1D1"), 1f);
            this.FahrenheitTemperatureAxis = farenheitAxis;
        }

        private void AppendAxis()
        {
            using (this.Surface.SuspendUpdates())
            {
                this.Surface.XAxes.Add(this.DateXAxis);
                this.Surface.YAxes.Add(this.VoltageAxis);

                // Only the axis matching the current temperature unit is added, and AppendAxis
                // runs only from Init.
                if (this._model.Factory.UnitSystemService.UnitSystem.TemperatureUnit == ConvertibleUnit.Celsius)
                {
                    this.Surface.YAxes.Add(this.CelsiusTemperatureAxis);
                }
                else
                {
                    this.Surface.YAxes.Add(this.FahrenheitTemperatureAxis);
                }
            }
        }

        private void InitChartModifier()
        {
            // Starts from an empty modifier collection, which AppendChartModifiers then fills.
            this.Surface.ChartModifiers = new ChartModifierCollection();
        }

        private void InitLeftLegend()
        {
            // The legend, card and scroll view come from the root layout, and
            // UpdateLeftLegendFrame later resizes all three together.
            this._leftLegend = this.RootView.FindViewById<SciChartLegend>(Resource.Id.leftTopLegend);
            this._leftLegend.ShowSeriesMarkers = false;
            // Each side has its own adapter, so the two legends hold separate entry lists.
            this._leftLegendAdapter = new SeriesInfoLegendAdapter(new CustomLegendItemFactory());
            this._leftLegend.Adapter = _leftLegendAdapter;
            this._leftLegend.SetBackgroundResource(Resource.Color.transparent);
            this._leftCardView = this.RootView.FindViewById<CardView>(Resource.Id.leftTopLegendCardView);
            this._leftScrollView = this.RootView.FindViewById<ScrollView>(Resource.Id.leftTopLegendScrollView);
            this._leftLegend.RequestLayout();
        }

        /// <summary>
        /// Mirror of InitLeftLegend for the right-hand views.
        /// </summary>
        private void InitRightLegend()
        {
            this._rightLegend = this.RootView.FindViewById<SciChartLegend>(Resource.Id.rightTopLegend);
            this._rightLegend.ShowSeriesMarkers = false;
            this._rightLegendAdapter = new SeriesInfoLegendAdapter(new CustomLegendItemFactory());
            this._rightLegend.Adapter = _rightLegendAdapter;
            this._rightLegend.SetBackgroundResource(Resource.Color.transparent);
            this._rightCardView = this.RootView.FindViewById<CardView>(Resource.Id.rightTopLegendCardView);
            this._rightScrollView = this.RootView.FindViewById<ScrollView>(Resource.Id.rightTopLegendScrollView);
            this._rightLegend.RequestLayout();
        }

        private void AppendChartModifiers()
        {
            this.Surface.ChartModifiers.Add(new PinchZoomModifier());
            this.Surface.ChartModifiers.Add(new ZoomExtentsModifier());
            this.Surface.ChartModifiers.Add(new DoubleTapGestureModifier());

            var yAxisDragModifier = new CustomYAxisDragModifier();
            // Dragging a Y axis rescales it rather than scrolling it.
            yAxisDragModifier.DragMode = global::SciChart.Charting.Modifiers.AxisDragModifierBase.AxisDragMode.Scale;
            this.Surface.ChartModifiers.Add(yAxisDragModifier);

            var dragModifier = new XAxisDragModifier();
            dragModifier.DragMode = global::SciChart.Charting.Modifiers.AxisDragModifierBase.AxisDragMode.Pan;
            // ClipMode.None leaves X panning unclipped at the data edges.
            dragModifier.ClipModeX = global::SciChart.Charting.ClipMode.None;
            this.Surface.ChartModifiers.Add(dragModifier);

            var zoomPanModifier = new ZoomPanModifier();
            // Restricted to the X direction with ZoomExtentsY off, so this modifier leaves the Y
            // axes alone.
            zoomPanModifier.Direction = global::SciChart.Charting.Direction2D.XDirection;
            zoomPanModifier.ZoomExtentsY = false;
            this.Surface.ChartModifiers.Add(zoomPanModifier);

            this.InvalidateSurface();
        }

        /// <summary>
        /// Widens the given side's stored extremes with the series' own Y extremes; a Location
        /// other than Left or Right changes nothing. For example, right extremes 0 and 12 plus a
        /// series spanning -3 to 9 become -3 and 12.
        /// </summary>
        private void UpdateMinMaxRangeValues(Location location, IDataSeries dataSeries)
        {
            if (location == Location.Left)
            {
                if (this._leftMax < Convert.ToDouble(dataSeries.YMax))
                {
                    this._leftMax = Convert.ToDouble(dataSeries.YMax);
                }

                if (this._leftMin > Convert.ToDouble(dataSeries.YMin))
                {
                    this._leftMin = Convert.ToDouble(dataSeries.YMin);
                }
            }
            else if (location == Location.Right)
            {
                if (this._rightMax < Convert.ToDouble(dataSeries.YMax))
                {
                    this._rightMax = Convert.ToDouble(dataSeries.YMax);
                }

                if (this._rightMin > Convert.ToDouble(dataSeries.YMin))
                {
                    this._rightMin = Convert.ToDouble(dataSeries.YMin);
                }
            }
        }

        private void UpdateLeftLegendFrame(int parentHeight, int parentWidth)
        {
            // With no entries there is nothing to size, and the initial heights are not captured
            // either.
            if (this._leftLegend.Adapter.DataSet.IsEmpty)
            {
                return;
            }

            // The available height is the parent height minus the date axis strip.
            var newHeight = parentHeight - this.DateXAxis.LayoutHeight;

            // The first run records both cards' current heights, the right one included, as their
            // natural sizes.
            if (this._isInitialValue)
            {
                this._initialLeftHeight = this._leftCardView.Height;
                this._initialRightHeight = this._rightCardView.Height;
                this._isInitialValue = false;
            }

            // The card shrinks to fit when it, or its natural height, exceeds the space; otherwise
            // it grows back to its natural height. Parent 800 and axis 60 give 740, so a natural
            // 900 is clamped to 740; with parent 1200 the space is 1140, neither 740 nor 900
            // exceeds it, and the card returns to 900.
            if (this._leftCardView.Height > newHeight || this._initialLeftHeight > newHeight)
            {
                this._leftCardView.LayoutParameters.Height = newHeight;
                this._leftScrollView.LayoutParameters.Height = newHeight;
                this._leftLegend.LayoutParameters.Height = newHeight;
            }
            else if (this._leftCardView.Height < newHeight)
            {
                this._leftCardView.LayoutParameters.Height = this._initialLeftHeight;
                this._leftScrollView.LayoutParameters.Height = this._initialLeftHeight;
                this._leftLegend.LayoutParameters.Height = this._initialLeftHeight;
            }

            // Shifts the card right by the width of the visible temperature axis, so it starts
            // just inside that axis.
            if (this._model.Factory.UnitSystemService.UnitSystem.TemperatureUnit == ConvertibleUnit.Celsius)
            {
                this._leftCardView.SetX(this.CelsiusTemperatureAxis.LayoutWidth);
            }
            else
            {
                this._leftCardView.SetX(this.FahrenheitTemperatureAxis.LayoutWidth);
            }

            // New layout parameters take effect only after a layout pass, hence these requests.
            this._leftCardView.RequestLayout();
            this._leftLegend.RequestLayout();
            this._leftScrollView.RequestLayout();
        }

        private void UpdateRightLegendFrame(int parentHeight, int parentWidth)
        {
            if (this._rightLegend.Adapter.DataSet.IsEmpty)
            {
                return;
            }

            var newHeight = parentHeight - this.DateXAxis.LayoutHeight;

            // The right legend relies on _initialRightHeight, which is captured in the left legend
            // path, or here when it has not been captured yet.
            if (this._initialRightHeight == 0)
            {
                this._initialRightHeight = this._rightCardView.Height;
            }

            // Same shrink-or-restore rule as the left side, using the right card's sizes.
            if (this._rightCardView.Height > newHeight || this._initialRightHeight > newHeight)
            {
                this._rightCardView.LayoutParameters.Height = newHeight;
                this._rightScrollView.LayoutParameters.Height = newHeight;
                this._rightLegend.LayoutParameters.Height = newHeight;
            }
            else if (this._rightCardView.Height < newHeight)
            {
                this._rightCardView.LayoutParameters.Height = this._initialRightHeight;
                this._rightScrollView.LayoutParameters.Height = this._initialRightHeight;
                this._rightLegend.LayoutParameters.Height = this._initialRightHeight;
            }

            // Right-aligns the card against the voltage axis: width 1080, axis 100 and card 300
            // put it at x 680.
            var x = parentWidth - this.VoltageAxis.LayoutWidth - this._rightCardView.Width;
            this._rightCardView.SetX(x);
            this._rightCardView.RequestLayout();
            this._rightScrollView.RequestLayout();
            this._rightLegend.RequestLayout();
        }
    }
}
