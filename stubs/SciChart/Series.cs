// A stand-in for the SciChart WPF library (not the real library): renderable series, point markers
// and series info. Series hold their settings and data series; nothing is drawn.
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using SciChart.Charting.Model.ChartData;
using SciChart.Charting.Model.DataSeries;
using SciChart.Charting.Visuals.Axes;
using SciChart.Charting.Visuals.PointMarkers;
using SciChart.Data.Model;

namespace SciChart.Drawing.Common
{
    public interface IRenderContext2D : IDisposable
    {
        Size ViewportSize { get; }
    }
}

namespace SciChart.Charting.Visuals.PaletteProviders
{
    public interface IPaletteProvider
    {
    }
}

namespace SciChart.Charting.Visuals.PointMarkers
{
    public interface IPointMarker
    {
        double Width { get; set; }

        double Height { get; set; }

        Color Stroke { get; set; }

        Color Fill { get; set; }
    }

    public abstract class BasePointMarker : Control, IPointMarker
    {
        public new Color Stroke { get; set; }

        public new Color Fill { get; set; }
    }

    public class EllipsePointMarker : BasePointMarker
    {
    }

    public class TrianglePointMarker : BasePointMarker
    {
    }

    public class SquarePointMarker : BasePointMarker
    {
    }
}

namespace SciChart.Charting.Visuals.RenderableSeries
{
    public enum LineDrawMode
    {
        Gaps,
        ClosedLines,
    }

    public interface IRenderPassData
    {
    }

    public struct HitTestInfo
    {
        public static readonly HitTestInfo Empty = new HitTestInfo();

        public bool IsHit { get; set; }

        public bool IsWithinDataBounds { get; set; }

        public string DataSeriesName { get; set; }

        public int DataSeriesIndex { get; set; }

        public IComparable XValue { get; set; }

        public IComparable YValue { get; set; }

        public Point HitTestPoint { get; set; }

        public IPointMetadata Metadata { get; set; }

        public bool IsEmpty() => !IsHit && DataSeriesName == null && XValue == null;
    }

    public interface IRenderableSeriesBase
    {
        bool IsVisible { get; set; }

        IDataSeries DataSeries { get; set; }

        event EventHandler IsVisibleChanged;
    }

    public interface IRenderableSeries : IRenderableSeriesBase
    {
        string XAxisId { get; set; }

        string YAxisId { get; set; }

        IAxis XAxis { get; set; }

        IAxis YAxis { get; set; }

        Color Stroke { get; set; }

        int StrokeThickness { get; set; }

        bool IsSelected { get; set; }

        HitTestInfo HitTest(Point rawPoint, double hitTestRadius, bool interpolate = false);

        HitTestInfo VerticalSliceHitTest(Point rawPoint, bool interpolate = false);

        SeriesInfo GetSeriesInfo(HitTestInfo hitTestInfo);

        IRange GetXRange();

        IRange GetYRange(IRange xRange);

        IRange GetYRange(IRange xRange, bool getPositiveRange);
    }

    /// <summary>
    /// A series element holding its data series and drawing settings. Hit tests report no hit,
    /// as nothing is drawn.
    /// </summary>
    public abstract class BaseRenderableSeries : Control, IRenderableSeries
    {
        public static readonly DependencyProperty DataSeriesProperty = DependencyProperty.Register(nameof(DataSeries), typeof(IDataSeries), typeof(BaseRenderableSeries), new PropertyMetadata(null));

        public static new readonly DependencyProperty IsVisibleProperty = DependencyProperty.Register(nameof(IsVisible), typeof(bool), typeof(BaseRenderableSeries), new PropertyMetadata(true, OnIsVisibleChanged));

        public IDataSeries DataSeries { get => (IDataSeries)GetValue(DataSeriesProperty); set => SetValue(DataSeriesProperty, value); }

        public new bool IsVisible { get => (bool)GetValue(IsVisibleProperty); set => SetValue(IsVisibleProperty, value); }

        public string XAxisId { get; set; } = "DefaultAxisId";

        public string YAxisId { get; set; } = "DefaultAxisId";

        public IAxis XAxis { get; set; }

        public IAxis YAxis { get; set; }

        public Color Stroke { get; set; }

        public int StrokeThickness { get; set; } = 1;

        public bool IsSelected { get; set; }

        public bool AntiAliasing { get; set; } = true;

        public IPointMarker PointMarker { get; set; }

        public SciChart.Data.Numerics.ResamplingMode ResamplingMode { get; set; }

        public LineDrawMode DrawNaNAs { get; set; }

        public SciChart.Charting.Visuals.PaletteProviders.IPaletteProvider PaletteProvider { get; set; }

        public new event EventHandler IsVisibleChanged;

        public virtual HitTestInfo HitTest(Point rawPoint, bool interpolate = false)
        {
            return HitTest(rawPoint, 7.07, interpolate);
        }

        public virtual HitTestInfo HitTest(Point rawPoint, double hitTestRadius, bool interpolate = false)
        {
            return new HitTestInfo { IsHit = false, HitTestPoint = rawPoint, DataSeriesName = DataSeries?.SeriesName };
        }

        public virtual HitTestInfo VerticalSliceHitTest(Point rawPoint, bool interpolate = false)
        {
            return HitTest(rawPoint, 0, interpolate);
        }

        public virtual SeriesInfo GetSeriesInfo(HitTestInfo hitTestInfo)
        {
            return new SeriesInfo(this, hitTestInfo);
        }

        public virtual IRange GetXRange()
        {
            return DataSeries?.XRange;
        }

        public virtual IRange GetYRange(IRange xRange)
        {
            return DataSeries?.YRange;
        }

        public virtual IRange GetYRange(IRange xRange, bool getPositiveRange)
        {
            return GetYRange(xRange);
        }

        private static void OnIsVisibleChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var series = (BaseRenderableSeries)d;
            series.IsVisibleChanged?.Invoke(series, EventArgs.Empty);
        }
    }

    public class FastLineRenderableSeries : BaseRenderableSeries
    {
        public bool IsDigitalLine { get; set; }

        public double[] StrokeDashArray { get; set; }
    }

    public class FastColumnRenderableSeries : BaseRenderableSeries
    {
        public double DataPointWidth { get; set; } = 0.4;
    }

    public class XyScatterRenderableSeries : BaseRenderableSeries
    {
    }
}

namespace SciChart.Charting.Model.ChartData
{
    using SciChart.Charting.Visuals.RenderableSeries;

    /// <summary>What a legend or tooltip shows of one series.</summary>
    public class SeriesInfo : INotifyPropertyChanged
    {
        private string seriesName;
        private bool isVisible = true;

        public SeriesInfo(IRenderableSeries renderableSeries)
        {
            RenderableSeries = renderableSeries;
            seriesName = renderableSeries?.DataSeries?.SeriesName;
            isVisible = renderableSeries?.IsVisible ?? true;
            if (renderableSeries is BaseRenderableSeries series)
            {
                SeriesColor = series.Stroke;
            }
        }

        public SeriesInfo(IRenderableSeries renderableSeries, HitTestInfo hitTestInfo)
            : this(renderableSeries)
        {
            XValue = hitTestInfo.XValue;
            YValue = hitTestInfo.YValue;
            IsHit = hitTestInfo.IsHit;
            PointMetadata = hitTestInfo.Metadata;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public IRenderableSeries RenderableSeries { get; set; }

        public string SeriesName
        {
            get => seriesName;
            set
            {
                seriesName = value;
                OnPropertyChanged(nameof(SeriesName));
            }
        }

        public bool IsVisible
        {
            get => isVisible;
            set
            {
                isVisible = value;
                if (RenderableSeries != null)
                {
                    RenderableSeries.IsVisible = value;
                }
                OnPropertyChanged(nameof(IsVisible));
            }
        }

        public Color SeriesColor { get; set; }

        public IComparable XValue { get; set; }

        public IComparable YValue { get; set; }

        public bool IsHit { get; set; }

        public SciChart.Charting.Model.DataSeries.IPointMetadata PointMetadata { get; set; }

        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    public class ChartDataObject : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public System.Collections.ObjectModel.ObservableCollection<SeriesInfo> SeriesInfo { get; set; } = new System.Collections.ObjectModel.ObservableCollection<SeriesInfo>();

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    public class XyDoubleValueObject
    {
        public double XValue { get; set; }

        public double YValue { get; set; }
    }
}

namespace SciChart.Charting.Model.ChartSeries
{
    // The parts import this namespace; the view-model series types of the real library are not
    // called, so only the namespace is given.
    public interface IChartSeriesViewModel
    {
    }
}
