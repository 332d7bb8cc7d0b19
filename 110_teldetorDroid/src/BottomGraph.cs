/*
 * Builds and drives a SciChart trend chart with a date X axis, a fixed percentage axis on the left
 * and a numeric axis on the right, plus two legend panels fed from the GraphViewModel. The
 * constructor subscribes to the view model's left and right legend lists, but the handlers touch
 * views that only Init looks up, so Init must run before the first throttled change is delivered.
 * Init looks up the surface, builds and attaches the axes, wires the legends and adds X-only zoom
 * and pan gestures. The host then adds series, sets ranges and calls UpdateLegendsFrame after
 * layout to place the legend cards beside their axes.
 */
using Android.Content;
using Android.Graphics;
using Android.Support.V7.Widget;
using Android.OS;
using Android.Views;
using Android.Widget;
using CALMENO.Mobile.Services;
using Ixnemex.Core.Extensions;
using teldetor.Services;
using teldetor.Services.Utilities;
using teldetor.ViewModels;
using SciChart.Charting.Model.DataSeries;
using SciChart.Charting.Modifiers;
using SciChart.Charting.Model;
using SciChart.Charting.Numerics.LabelProviders;
using SciChart.Charting.Visuals;
using SciChart.Charting.Visuals.Annotations;
using SciChart.Charting.Visuals.Axes;
using SciChart.Charting.Visuals.Legend;
using SciChart.Charting.Visuals.RenderableSeries;
using SciChart.Core.Model;
using SciChart.Core.Utility;
using SciChart.Data.Model;
using SciChart.Drawing.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using Point = Android.Graphics.Point;
using Rect = Android.Graphics.Rect;
using teldetor.ViewModels.Events;
using Android.App;
using SciChart.Charting.Numerics.SubDivisions;
using Ixnemex.Core;
using SciChart.Charting.Visuals.Events;
using Ixnemex.Graph.Model;

namespace teldetor.Droid
{
    public class BottomGraph : Java.Lang.Object, IVisibleRangeChangeListener
    {
        private static readonly string BOTTOM_DATE_TIME_AXIS_ID = "BottomDateTimeAxis";
        private static readonly string CAPACITY_AXIS_ID = "CapacityAxis";
        private static readonly string BALK_AXIS_ID = "BalkAxis";

        /// <summary>
        /// Read from the factory on every access rather than cached.
        /// </summary>
        private ISchedulerService Scheduler { get { return teldetor.Services.FactoryFacade.Factory.Scheduler; } }
        /// <summary>
        /// Running Y extremes per side, starting at 0; UpdateMinMaxRangeValues only widens them, so
        /// LeftMax never drops below 0 and LeftMin never rises above 0.
        /// </summary>
        private double LeftMax;
        private double LeftMin;
        private double RightMax;
        private double RightMin;

        private Context context { get; set; }
        private Android.Views.View RootView { get; set; }
        private AxisBase DateXAxis { get; set; }
        private AxisBase CapacityAxis { get; set; }
        private AxisBase BalkAxis { get; set; }
        private SciChartSurface Surface { get; set; }

        private SciChartLegend LeftLegend;
        private SciChartLegend RightLegend;

        private SeriesInfoLegendAdapter LeftLegendAdapter;
        private SeriesInfoLegendAdapter RightLegendAdapter;

        private ScrollView LeftScrollView;
        private ScrollView RightScrollView;

        private CardView LeftCardView;
        private CardView RightCardView;

        private GraphViewModel Model;

        public CustomLegendItemFactory CustomLegendItemFactory;

        /// <summary>
        /// Null when the context is not an Activity.
        /// </summary>
        private Activity activity { get { return context as Activity; } }

        /// <summary>
        /// Turns changes of the named view model properties into a signal that fires once, 0.6 s
        /// after the last change in a burst, on the UI thread because subscribers modify Android
        /// views.
        /// </summary>
        private IObservable<bool> OnLegendChanged(params string[] properties)
        {
            return Model.OnPropertyChanges(properties)
                        .Select(_ => true)
                        .Throttle(TimeSpan.FromSeconds(0.6))
                        .ObserveOn(Scheduler.UIThread);
        }

        public BottomGraph(Context context, Android.Views.View RootView, GraphViewModel model)
        {
            this.context = context;
            this.RootView = RootView;
            Model = model;

            CustomLegendItemFactory = new CustomLegendItemFactory();

            OnLegendChanged("BottomLeftLegendList").Subscribe(_ =>
            {
                // The list is rebuilt from scratch on each change, so entries for series removed
                // from the view model disappear.
                LeftLegend.Adapter.DataSet.Clear();

                // Only series already on the surface whose name appears in the view model list get
                // a legend entry; names with no matching series are skipped.
                FilterSeries(Model.BottomLeftLegendList.Select(x => x.DataSeries.SeriesName)).Each(serie => LeftLegend.Adapter.DataSet.Add(serie.ToSeriesInfo()));

                // The legend and its card are shown only when the list has entries and the view
                // model says legends are showing.
                LeftLegend.Visibility = (Model.BottomLeftLegendList.Any() && Model.LegendIsShowing).ToInvisibleViewState();
                LeftCardView.Visibility = (Model.BottomLeftLegendList.Any() && Model.LegendIsShowing).ToInvisibleViewState();
                LeftLegend.Adapter.NotifyDataSetChanged();
            });

            OnLegendChanged("BottomRightLegendList").Subscribe(_ =>
            {
                RightLegend.Adapter.DataSet.Clear();

                FilterSeries(Model.BottomRightLegendList.Select(x => x.DataSeries.SeriesName)).Each(serie => RightLegend.Adapter.DataSet.Add(serie.ToSeriesInfo()));

                RightLegend.Visibility = (Model.BottomRightLegendList.Any() && Model.LegendIsShowing).ToInvisibleViewState();
                RightCardView.Visibility = (Model.BottomRightLegendList.Any() && Model.LegendIsShowing).ToInvisibleViewState();
                RightLegend.Adapter.NotifyDataSetChanged();
            });
        }

        public void InitSurface()
        {
            Surface = RootView.FindViewById<SciChartSurface>(Resource.Id.TrendGraph);
            // The surface's plot-area border is drawn with a fully transparent pen.
            Surface.Theme = Resource.Style.BrightSpark;
            Surface.RenderableSeriesAreaBorderStyle = new SolidPenStyle("#00000000".ToColor(), 1);
        }

        /// <summary>
        /// Order matters: the surface must exist before axes are appended, legends before
        /// SetShowLegend, and the modifier collection must be created before modifiers are added.
        /// </summary>
        public void Init()
        {
            InitSurface();
            InitAxis();
            AppendAxis();
            InitLeftLegend();
            InitRightLegend();
            SetShowLegend(Model.BottomLeftLegendVisibility, Model.BottomRightLegendVisibility);

            InitChartModifier();
            AppendChartModifiers();

            // A duration of 1 fits the view to all data almost at once instead of animating
            // visibly.
            AnimateZoomExtents(1);
        }

        private void InitAxis()
        {
            DateXAxis = new DateAxis(context) { AxisId = BOTTOM_DATE_TIME_AXIS_ID, Visibility = 1 };
            DateXAxis.TickLabelStyle = new FontStyle(24, Android.Graphics.Color.Black);
            DateXAxis.AxisBandsStyle = new SolidBrushStyle(Color.Transparent);
            DateXAxis.MajorGridLineStyle = new SolidPenStyle("#D1D1D1".ToColor(), 1);
            DateXAxis.MinorGridLineStyle = new SolidPenStyle("#D1D1D1".ToColor(), 1);
            // Users cannot zoom the date axis in below a one-second span.
            var totalSeconds = Convert.ToDouble(1);
            DateXAxis.MinimalZoomConstrain = new Java.Lang.Long(DateIntervalUtil.FromSeconds(totalSeconds));
            // Registers this object for range callbacks; OnVisibleRangeChanged is empty, so these
            // callbacks have no effect.
            DateXAxis.SetVisibleRangeChangeListener(this);

            // The percentage axis has a fixed range with its limit set equal to it, so panning or
            // zooming cannot move it past -15 to 115, which leaves margin around 0 to 100.
            CapacityAxis = new NumericAxis(context) { AxisAlignment = AxisAlignment.Left, AxisId = CAPACITY_AXIS_ID, VisibleRange = new DoubleRange(-15, 115), VisibleRangeLimit = new DoubleRange(-15, 115) };
            CapacityAxis.LabelProvider = new PercentageLabelProvider();
            CapacityAxis.TickLabelStyle = new FontStyle(24, Android.Graphics.Color.Black);
            CapacityAxis.AxisBandsStyle = new SolidBrushStyle(Color.Transparent);
            CapacityAxis.MajorGridLineStyle = new SolidPenStyle("#D1D1D1".ToColor(), 1);
            CapacityAxis.MinorGridLineStyle = new SolidPenStyle("#D1D1D1".ToColor(), 1);

            // No range is set here; SetBalkRange supplies it later.
            BalkAxis = new NumericAxis(context) { AxisAlignment = AxisAlignment.Right, AxisId = BALK_AXIS_ID };
            BalkAxis.TickLabelStyle = new FontStyle(24, Android.Graphics.Color.Black);
            BalkAxis.AxisBandsStyle = new SolidBrushStyle(Color.Transparent);
            BalkAxis.MajorGridLineStyle = new SolidPenStyle("#D1D1D1".ToColor(), 1);
            BalkAxis.MinorGridLineStyle = new SolidPenStyle("#D1D1D1".ToColor(), 1);
            BalkAxis.Visibility = 1;
        }

        private void AppendAxis()
        {
            // Suspending updates batches the three additions into one redraw.
            using (Surface.SuspendUpdates())
            {
                Surface.XAxes.Add(DateXAxis);
                Surface.YAxes.Add(BalkAxis);
                Surface.YAxes.Add(CapacityAxis);
            }
        }

        /// <summary>
        /// With null input every series on the surface is returned; otherwise series are matched by
        /// SeriesName, so several series sharing a listed name are all kept.
        /// </summary>
        private IEnumerable<IRenderableSeries> FilterSeries(IEnumerable<string> serieNames = null)
        {
            if (serieNames == null) return Surface.RenderableSeries;

            return Surface.RenderableSeries.Where(x => serieNames.Contains(x.DataSeries.SeriesName));
        }

        /// <summary>
        /// Caps zoom-out at the length of the current data range, e.g. a range spanning 7 days
        /// limits the visible width to 7 days.
        /// </summary>
        public void SetRangeLimiter()
        {
            double difference = (Model.CurrentDataRange.End - Model.CurrentDataRange.Start).TotalDays;
            var res = DateIntervalUtil.FromDays(difference);

            DateXAxis.MaximumZoomConstrain = new Java.Lang.Long(res);
        }

        /// <summary>
        /// min and max are taken as DateTime ticks; setting both the visible range and its limit
        /// confines panning to this span.
        /// </summary>
        public void SetXAxisRange(long min, long max)
        {
            DateXAxis.VisibleRange = new DateRange(new DateTime(min), new DateTime(max));
            DateXAxis.VisibleRangeLimit = new DateRange(new DateTime(min), new DateTime(max));
        }

        /// <summary>
        /// The series is added in a suspended block, then its Y extremes are folded into the
        /// min/max for its side.
        /// </summary>
        public void AddFastLineRenderableSerie(Ixnemex.Graph.Model.Location location, FastLineRenderableSeries serie)
        {
            using (Surface.SuspendUpdates())
            {
                Surface.RenderableSeries.Add(serie);

            }

            UpdateMinMaxRangeValues(location, serie.DataSeries);
        }

        private void InitChartModifier()
        {
            Surface.ChartModifiers = new ChartModifierCollection();
        }

        private void InitLeftLegend()
        {
            LeftLegend = RootView.FindViewById<SciChartLegend>(Resource.Id.LeftLegend);
            LeftLegend.ShowSeriesMarkers = false;
            // The left adapter gets its own new item factory, while the right one uses the public
            // CustomLegendItemFactory field.
            LeftLegendAdapter = new SeriesInfoLegendAdapter(new CustomLegendItemFactory());
            LeftLegend.Adapter = LeftLegendAdapter;
            LeftLegend.SetBackgroundResource(Resource.Drawable.cc_gradient_axisbackground);
            LeftCardView = RootView.FindViewById<CardView>(Resource.Id.LeftLegendCardView);
            LeftScrollView = RootView.FindViewById<ScrollView>(Resource.Id.LeftLegendScrollView);
            LeftLegend.RequestLayout();
        }

        private void InitRightLegend()
        {
            RightLegend = RootView.FindViewById<SciChartLegend>(Resource.Id.RightLegend);
            RightLegend.ShowSeriesMarkers = false;
            RightLegendAdapter = new SeriesInfoLegendAdapter(this.CustomLegendItemFactory);
            RightLegend.Adapter = RightLegendAdapter;
            RightLegend.SetBackgroundResource(Resource.Drawable.cc_gradient_axisbackground);
            RightCardView = RootView.FindViewById<CardView>(Resource.Id.RightLegendCardView);
            RightScrollView = RootView.FindViewById<ScrollView>(Resource.Id.RightLegendScrollView);
            RightLegend.RequestLayout();
        }

        private void AppendChartModifiers()
        {
            // Every gesture modifier acts on X only, so the percentage axis keeps its fixed range.
            Surface.ChartModifiers.Add(new ZoomExtentsModifier() { Direction = SciChart.Charting.Direction2D.XDirection });
            Surface.ChartModifiers.Add(new PinchZoomModifier() { Direction = SciChart.Charting.Direction2D.XDirection });
            // ZoomExtentsY false keeps Y ranges as they are when this modifier zooms to extents.
            Surface.ChartModifiers.Add(new ZoomPanModifier()
            {
                Direction = SciChart.Charting.Direction2D.XDirection,
                ZoomExtentsY = false
            });
            // Dragging the X axis pans it; ClipMode None lets it move past the data edges, within
            // the axis's VisibleRangeLimit.
            Surface.ChartModifiers.Add(new XAxisDragModifier() { DragMode = AxisDragModifierBase.AxisDragMode.Pan, ClipModeX = SciChart.Charting.ClipMode.None });
            InvalidateSurface();
        }

        /// <summary>
        /// Locations other than Left or Right are ignored. Example: first left series with YMin 5
        /// and YMax 20 gives LeftMax 20, while LeftMin stays 0 because 5 is not below it.
        /// </summary>
        private void UpdateMinMaxRangeValues(Location location, IDataSeries dataSeries)
        {
            if (location == Location.Left)
            {
                if (LeftMax < Convert.ToDouble(dataSeries.YMax))
                {
                    LeftMax = Convert.ToDouble(dataSeries.YMax);
                }
                if (LeftMin > Convert.ToDouble(dataSeries.YMin))
                {
                    LeftMin = Convert.ToDouble(dataSeries.YMin);
                }
            }
            else if (location == Location.Right)
            {
                if (RightMax < Convert.ToDouble(dataSeries.YMax))
                {
                    RightMax = Convert.ToDouble(dataSeries.YMax);
                }
                if (RightMin > Convert.ToDouble(dataSeries.YMin))
                {
                    RightMin = Convert.ToDouble(dataSeries.YMin);
                }
            }
        }

        public void SetXAxisVisibleRange(IRange range)
        {
            using (Surface.SuspendUpdates())
            {
                // Index 0 is DateXAxis, the only X axis added in AppendAxis.
                Surface.XAxes[0].VisibleRange = range;

            }
        }

        private void AnimateZoomExtents(long duration)
        {
            Surface.AnimateZoomExtents(duration);
        }

        private void UpdateLeftLegendFrame(int parentHeight, int parentWidth)
        {
            // With no entries the card is left where it is.
            if (LeftLegend.Adapter.DataSet.IsEmpty) return;
            // Places the left card just right of the percentage axis by offsetting it by that
            // axis's laid-out width.
            var x = CapacityAxis.LayoutWidth;
            LeftCardView.SetX(x);
            LeftScrollView.RequestLayout();
        }

        private void UpdateRightLegendFrame(int parentHeight, int parentWidth)
        {
            if (RightLegend.Adapter.DataSet.IsEmpty) return;

            // Aligns the card's right edge with the inner edge of the right axis, e.g. parent 1080
            // wide, axis 80, scroll view 300 gives x = 700; widths are only valid after layout.
            var leftOffset = parentWidth - BalkAxis.LayoutWidth - RightScrollView.Width;

            RightCardView.SetX(leftOffset);
            RightScrollView.RequestLayout();
        }

        public void OnVisibleRangeChanged(IAxisCore axis, IRange oldRange, IRange newRange, bool isAnimating)
        {

        }

        public void InvalidateSurface()
        {
            Surface.InvalidateElement();
        }

        public void Clear()
        {
            // The running min/max fields are not reset here.
            Surface.RenderableSeries.Clear();
            LeftLegend.Adapter.DataSet.Clear();
            // LeftLegend.Adapter was set to this same adapter in InitLeftLegend, so both lines
            // clear one data set.
            LeftLegendAdapter.DataSet.Clear();
            RightLegend.Adapter.DataSet.Clear();
            RightLegendAdapter.DataSet.Clear();
        }

        /// <summary>
        /// Called once the parent's size is known; the surface is invalidated afterwards so the
        /// moved cards and chart redraw together.
        /// </summary>
        public void UpdateLegendsFrame(int parentHeight, int parentWidth)
        {
            UpdateLeftLegendFrame(parentHeight, parentWidth);
            UpdateRightLegendFrame(parentHeight, parentWidth);
            InvalidateSurface();
        }

        public void SetBalkRange(double min, double max)
        {
            // Pads the range by one unit on each side so extreme values are not drawn on the edge,
            // e.g. 10 and 50 give 9 to 51; the limit matches, so it cannot be panned past.
            BalkAxis.VisibleRange = new DoubleRange(min - 1, max + 1);
            BalkAxis.VisibleRangeLimit = new DoubleRange(min - 1, max + 1);
        }

        /// <summary>
        /// Sets visibility directly from the flags, without checking whether the legend lists have
        /// entries; the subscription handlers apply that check on later changes.
        /// </summary>
        public void SetShowLegend(bool left, bool right)
        {
            LeftLegend.Visibility = left.ToInvisibleViewState();
            LeftCardView.Visibility = left.ToInvisibleViewState();
            RightLegend.Visibility = right.ToInvisibleViewState();
            RightCardView.Visibility = right.ToInvisibleViewState();
        }
    }
}
