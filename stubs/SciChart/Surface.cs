// A stand-in for the SciChart WPF library (not the real library): the chart surface, legend,
// annotations and chart modifiers. They hold their series, axes and settings; zooming to extents
// sets the axes' visible ranges from the data held; nothing is drawn.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using SciChart.Charting.ChartModifiers;
using SciChart.Charting.Model.ChartData;
using SciChart.Charting.Visuals.Annotations;
using SciChart.Charting.Visuals.Axes;
using SciChart.Charting.Visuals.RenderableSeries;
using SciChart.Core.Framework;
using SciChart.Data.Model;

[assembly: XmlnsDefinition("http://schemas.abtsoftware.co.uk/scichart", "SciChart.Charting.Visuals")]
[assembly: XmlnsDefinition("http://schemas.abtsoftware.co.uk/scichart", "SciChart.Charting.Visuals.Axes")]
[assembly: XmlnsDefinition("http://schemas.abtsoftware.co.uk/scichart", "SciChart.Charting.Visuals.Axes.LabelProviders")]
[assembly: XmlnsDefinition("http://schemas.abtsoftware.co.uk/scichart", "SciChart.Charting.Visuals.RenderableSeries")]
[assembly: XmlnsDefinition("http://schemas.abtsoftware.co.uk/scichart", "SciChart.Charting.Visuals.PointMarkers")]
[assembly: XmlnsDefinition("http://schemas.abtsoftware.co.uk/scichart", "SciChart.Charting.Visuals.Annotations")]
[assembly: XmlnsDefinition("http://schemas.abtsoftware.co.uk/scichart", "SciChart.Charting.ChartModifiers")]
[assembly: XmlnsDefinition("http://schemas.abtsoftware.co.uk/scichart", "SciChart.Charting.Model.DataSeries")]
[assembly: XmlnsDefinition("http://schemas.abtsoftware.co.uk/scichart", "SciChart.Charting.Numerics.TickProviders")]
[assembly: XmlnsDefinition("http://schemas.abtsoftware.co.uk/scichart", "SciChart.Data.Model")]

namespace SciChart.Charting.Visuals
{
    public class ZoomHistoryManager
    {
        private readonly Stack<Dictionary<string, IRange>> history = new Stack<Dictionary<string, IRange>>();
        private readonly SciChartSurface surface;

        public ZoomHistoryManager(SciChartSurface surface)
        {
            this.surface = surface;
        }

        public int MouseWheelThrottle { get; set; } = 500;

        public int Count => history.Count;

        public void PushAll()
        {
            history.Push(surface.XAxes.Concat(surface.YAxes).GroupBy(a => a.Id).ToDictionary(g => g.Key, g => g.First().VisibleRange?.Clone()));
        }
    }

    /// <summary>The chart surface: series, axes, annotations and modifiers.</summary>
    [ContentProperty(nameof(RenderableSeries))]
    public class SciChartSurface : Control, ISuspendable
    {
        public static readonly DependencyProperty ChartTitleProperty = DependencyProperty.Register(nameof(ChartTitle), typeof(string), typeof(SciChartSurface), new PropertyMetadata(null));

        private int suspendCount;

        public SciChartSurface()
        {
            ZoomHistoryManager = new ZoomHistoryManager(this);
            RootGrid = new Grid();
            RenderSurface = new Canvas();
        }

        public string ChartTitle { get => (string)GetValue(ChartTitleProperty); set => SetValue(ChartTitleProperty, value); }

        public ObservableCollection<IRenderableSeries> RenderableSeries { get; } = new ObservableCollection<IRenderableSeries>();

        public AxisCollection XAxes { get; } = new AxisCollection();

        public AxisCollection YAxes { get; } = new AxisCollection();

        public IAxis XAxis
        {
            get => XAxes.FirstOrDefault();
            set => SetFirst(XAxes, value);
        }

        public IAxis YAxis
        {
            get => YAxes.FirstOrDefault();
            set => SetFirst(YAxes, value);
        }

        public AnnotationCollection Annotations { get; set; } = new AnnotationCollection();

        public IChartModifier ChartModifier { get; set; }

        public ZoomHistoryManager ZoomHistoryManager { get; set; }

        public FrameworkElement RootGrid { get; }

        public FrameworkElement RenderSurface { get; set; }

        public bool IsSuspended => suspendCount > 0;

        public IUpdateSuspender SuspendUpdates()
        {
            suspendCount++;
            return new UpdateSuspender(this);
        }

        public void ResumeUpdates(IUpdateSuspender suspender)
        {
            DecrementSuspend();
        }

        public void DecrementSuspend()
        {
            if (suspendCount > 0)
            {
                suspendCount--;
            }
        }

        public void InvalidateElement()
        {
        }

        public void ZoomExtents()
        {
            ZoomExtentsX();
            ZoomExtentsY();
        }

        public void ZoomExtentsX()
        {
            foreach (var axis in XAxes)
            {
                var range = Union(RenderableSeries.Where(s => s.IsVisible && (s.XAxisId ?? axis.Id) == axis.Id).Select(s => s.GetXRange()));
                if (range != null)
                {
                    axis.VisibleRange = range;
                }
            }
        }

        public void ZoomExtentsY()
        {
            foreach (var axis in YAxes)
            {
                var range = Union(RenderableSeries.Where(s => s.IsVisible && (s.YAxisId ?? axis.Id) == axis.Id).Select(s => s.GetYRange(null)));
                if (range != null)
                {
                    axis.VisibleRange = range;
                }
            }
        }

        private static IRange Union(IEnumerable<IRange> ranges)
        {
            IRange result = null;
            foreach (var range in ranges.Where(r => r != null))
            {
                if (result == null)
                {
                    result = range.Clone();
                }
                else
                {
                    if (range.Min.CompareTo(result.Min) < 0)
                    {
                        result.Min = range.Min;
                    }
                    if (range.Max.CompareTo(result.Max) > 0)
                    {
                        result.Max = range.Max;
                    }
                }
            }
            return result;
        }

        private static void SetFirst(AxisCollection axes, IAxis value)
        {
            if (axes.Count == 0)
            {
                axes.Add(value);
            }
            else
            {
                axes[0] = value;
            }
        }
    }

    public class SciChartLegend : ItemsControl
    {
        public static readonly DependencyProperty LegendDataProperty = DependencyProperty.Register(nameof(LegendData), typeof(ChartDataObject), typeof(SciChartLegend), new PropertyMetadata(null));

        public ChartDataObject LegendData { get => (ChartDataObject)GetValue(LegendDataProperty); set => SetValue(LegendDataProperty, value); }
    }
}

namespace SciChart.Charting.Visuals.Annotations
{
    public enum HorizontalAnchorPoint
    {
        Left,
        Center,
        Right,
    }

    public enum VerticalAnchorPoint
    {
        Top,
        Center,
        Bottom,
    }

    public enum AnnotationCanvas
    {
        AboveChart,
        BelowChart,
        YAxis,
        XAxis,
    }

    /// <summary>An annotation placed by its data coordinates; hiding it collapses it.</summary>
    public abstract class AnnotationBase : ContentControl
    {
        public IComparable X1 { get; set; }

        public IComparable X2 { get; set; }

        public IComparable Y1 { get; set; }

        public IComparable Y2 { get; set; }

        public string XAxisId { get; set; } = "DefaultAxisId";

        public string YAxisId { get; set; } = "DefaultAxisId";

        public HorizontalAnchorPoint HorizontalAnchorPoint { get; set; }

        public VerticalAnchorPoint VerticalAnchorPoint { get; set; }

        public AnnotationCanvas AnnotationCanvas { get; set; }

        public bool CanEditAnnotation { get; set; }

        public bool IsSelected { get; set; }

        public bool IsHidden { get; private set; }

        public void Show()
        {
            IsHidden = false;
            Visibility = Visibility.Visible;
        }

        public void Hide()
        {
            IsHidden = true;
            Visibility = Visibility.Collapsed;
        }
    }

    public class BoxAnnotation : AnnotationBase
    {
        public double CornerRadius { get; set; }
    }

    public class CustomAnnotation : AnnotationBase
    {
    }

    public class VerticalLineAnnotation : AnnotationBase
    {
    }

    public class AnnotationCollection : ObservableCollection<AnnotationBase>
    {
    }
}

namespace SciChart.Charting.ChartModifiers
{
    using SciChart.Charting.Visuals;
    using SciChart.Core.Utility.Mouse;

    public interface IChartModifier
    {
        SciChartSurface ParentSurface { get; set; }

        bool IsEnabled { get; set; }

        void OnModifierMouseWheel(ModifierMouseArgs e);
    }

    public abstract class ChartModifierBase : ContentControl, IChartModifier
    {
        public SciChartSurface ParentSurface { get; set; }

        public IAxis XAxis => ParentSurface?.XAxis;

        public IEnumerable<IAxis> XAxes => ParentSurface?.XAxes ?? Enumerable.Empty<IAxis>();

        public IEnumerable<IAxis> YAxes => ParentSurface?.YAxes ?? Enumerable.Empty<IAxis>();

        public FrameworkElement ModifierSurface => ParentSurface?.RenderSurface;

        public bool ReceiveHandledEvents { get; set; }

        public virtual void OnModifierMouseWheel(ModifierMouseArgs e)
        {
        }

        protected Point GetPointRelativeTo(Point point, UIElement relativeTo)
        {
            return point;
        }
    }

    [ContentProperty(nameof(ChildModifiers))]
    public class ModifierGroup : ChartModifierBase
    {
        public ObservableCollection<IChartModifier> ChildModifiers { get; } = new ObservableCollection<IChartModifier>();

        public override void OnModifierMouseWheel(ModifierMouseArgs e)
        {
            foreach (var modifier in ChildModifiers)
            {
                modifier.ParentSurface = ParentSurface;
                modifier.OnModifierMouseWheel(e);
            }
        }
    }

    public class LegendModifier : ChartModifierBase
    {
        public ChartDataObject LegendData { get; set; } = new ChartDataObject();

        public bool ShowLegend { get; set; }
    }

    public class TooltipModifier : ChartModifierBase
    {
        public static readonly DependencyProperty TooltipTemplateProperty = DependencyProperty.RegisterAttached("TooltipTemplate", typeof(DataTemplate), typeof(TooltipModifier), new PropertyMetadata(null));

        public static readonly DependencyProperty TooltipContainerStyleProperty = DependencyProperty.RegisterAttached("TooltipContainerStyle", typeof(Style), typeof(TooltipModifier), new PropertyMetadata(null));

        public static void SetTooltipTemplate(DependencyObject element, DataTemplate value) => element.SetValue(TooltipTemplateProperty, value);

        public static DataTemplate GetTooltipTemplate(DependencyObject element) => (DataTemplate)element.GetValue(TooltipTemplateProperty);

        public static void SetTooltipContainerStyle(DependencyObject element, Style value) => element.SetValue(TooltipContainerStyleProperty, value);

        public static Style GetTooltipContainerStyle(DependencyObject element) => (Style)element.GetValue(TooltipContainerStyleProperty);
    }

    /// <summary>Zooms the axes by a factor around the mouse position.</summary>
    public abstract class RelativeZoomModifierBase : ChartModifierBase
    {
        public static readonly DependencyProperty XyDirectionProperty = DependencyProperty.Register(nameof(XyDirection), typeof(XyDirection), typeof(RelativeZoomModifierBase), new PropertyMetadata(XyDirection.XYDirection));

        public static readonly DependencyProperty GrowFactorProperty = DependencyProperty.Register(nameof(GrowFactor), typeof(double), typeof(RelativeZoomModifierBase), new PropertyMetadata(0.1));

        public XyDirection XyDirection { get => (XyDirection)GetValue(XyDirectionProperty); set => SetValue(XyDirectionProperty, value); }

        public double GrowFactor { get => (double)GetValue(GrowFactorProperty); set => SetValue(GrowFactorProperty, value); }

        protected virtual void PerformZoom(Point mousePoint, double xValue, double yValue)
        {
            if (XyDirection != XyDirection.YDirection)
            {
                foreach (var axis in XAxes)
                {
                    GrowBy(mousePoint, axis, GrowFactor * xValue);
                }
            }
            if (XyDirection != XyDirection.XDirection)
            {
                foreach (var axis in YAxes)
                {
                    GrowBy(mousePoint, axis, GrowFactor * yValue);
                }
            }
        }

        protected void GrowBy(Point mousePoint, IAxis axis, double fraction)
        {
            if (axis.VisibleRange is DoubleRange range)
            {
                double grow = (range.Max - range.Min) * fraction / 2;
                axis.VisibleRange = new DoubleRange(range.Min - grow, range.Max + grow);
            }
            else if (axis.VisibleRange is DateRange dates)
            {
                var grow = TimeSpan.FromTicks((long)((dates.Max - dates.Min).Ticks * fraction / 2));
                axis.VisibleRange = new DateRange(dates.Min - grow, dates.Max + grow);
            }
        }
    }

    public class MouseWheelZoomModifier : RelativeZoomModifierBase
    {
        public override void OnModifierMouseWheel(ModifierMouseArgs e)
        {
            PerformZoom(e.MousePoint, -e.Delta / 120.0, -e.Delta / 120.0);
        }
    }
}

namespace SciChart.Charting.Visuals.Rollover
{
    // The parts import this namespace; the rollover types of the real library are not called, so
    // only the namespace is given.
    public interface IRolloverMarkerPlacement
    {
    }
}

namespace SciChart.Charting.Common.Extensions
{
    // The parts import this namespace; no extension of the real library is called from it, so only
    // the namespace is given.
    public static class ChartExtensions
    {
    }
}
