// A stand-in for SciChart for Android (SciChart.Charting, .Core, .Data, .Drawing), not the real library:
// surfaces, axes, series, legends and modifiers keep their settings and data; nothing is drawn.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;
using Android.Widget;
using SciChart.Charting.Model;
using SciChart.Charting.Model.DataSeries;
using SciChart.Charting.Modifiers;
using SciChart.Charting.Numerics.LabelProviders;
using SciChart.Charting.Themes;
using SciChart.Charting.Visuals.Axes;
using SciChart.Charting.Visuals.Legend;
using SciChart.Charting.Visuals.PointMarkers;
using SciChart.Charting.Visuals.RenderableSeries;
using SciChart.Charting.Visuals.RenderableSeries.HitTest;
using SciChart.Core.Framework;
using SciChart.Data.Model;
using SciChart.Drawing.Common;

namespace SciChart.Core.Framework
{
    public interface IUpdateSuspender : IDisposable
    {
    }

    internal sealed class UpdateSuspender : IUpdateSuspender
    {
        public void Dispose()
        {
        }
    }
}

namespace SciChart.Core.Model
{
    public class ObservableCollection<T> : System.Collections.ObjectModel.ObservableCollection<T>
    {
    }
}

namespace SciChart.Core.Utility
{
    /// <summary>Date intervals in milliseconds, as SciChart's DateAxis counts them.</summary>
    public static class DateIntervalUtil
    {
        public static long FromSeconds(double seconds) => (long)(seconds * 1000);

        public static long FromMinutes(double minutes) => (long)(minutes * 60000);

        public static long FromHours(double hours) => (long)(hours * 3600000);

        public static long FromDays(double days) => (long)(days * 86400000);
    }
}

namespace SciChart.Data.Model
{
    public interface IRange
    {
        Java.Lang.Object Min { get; }
        Java.Lang.Object Max { get; }
    }

    public class DoubleRange : Java.Lang.Object, IRange
    {
        public DoubleRange(double min, double max)
        {
            MinAsDouble = min;
            MaxAsDouble = max;
        }

        public double MinAsDouble { get; }

        public double MaxAsDouble { get; }

        public Java.Lang.Object Min => new Java.Lang.Double(MinAsDouble);

        public Java.Lang.Object Max => new Java.Lang.Double(MaxAsDouble);

        public override bool Equals(object obj) => obj is DoubleRange r && r.MinAsDouble == MinAsDouble && r.MaxAsDouble == MaxAsDouble;

        public override int GetHashCode() => HashCode.Combine(MinAsDouble, MaxAsDouble);
    }

    /// <summary>A date range; its ends read back as Java dates.</summary>
    public class DateRange : Java.Lang.Object, IRange
    {
        private static readonly DateTime Epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        public DateRange(DateTime min, DateTime max)
        {
            MinDate = min;
            MaxDate = max;
        }

        public DateTime MinDate { get; }

        public DateTime MaxDate { get; }

        public Java.Lang.Object Min => new Java.Util.Date((long)(MinDate - Epoch).TotalMilliseconds);

        public Java.Lang.Object Max => new Java.Util.Date((long)(MaxDate - Epoch).TotalMilliseconds);

        public override bool Equals(object obj) => obj is DateRange r && r.MinDate == MinDate && r.MaxDate == MaxDate;

        public override int GetHashCode() => HashCode.Combine(MinDate, MaxDate);
    }
}

namespace SciChart.Drawing.Common
{
    public abstract class PenStyle : Java.Lang.Object
    {
        protected PenStyle(int color, bool antiAliasing, float thickness, float[] strokeDashArray)
        {
            Color = color;
            AntiAliasing = antiAliasing;
            Thickness = thickness;
            StrokeDashArray = strokeDashArray;
        }

        public int Color { get; }

        public bool AntiAliasing { get; }

        public float Thickness { get; }

        public float[] StrokeDashArray { get; }
    }

    public class SolidPenStyle : PenStyle
    {
        public SolidPenStyle(Color color, float thickness) : base(color, true, thickness, null)
        {
        }

        public SolidPenStyle(int color, bool antiAliasing, float thickness, float[] strokeDashArray) : base(color, antiAliasing, thickness, strokeDashArray)
        {
        }
    }

    public abstract class BrushStyle : Java.Lang.Object
    {
        protected BrushStyle(int color)
        {
            Color = color;
        }

        public int Color { get; }
    }

    public class SolidBrushStyle : BrushStyle
    {
        public SolidBrushStyle(Color color) : base(color)
        {
        }

        public SolidBrushStyle(int color) : base(color)
        {
        }
    }

    public class FontStyle : Java.Lang.Object
    {
        public FontStyle(float textSize, Color textColor)
        {
            TextSize = textSize;
            TextColor = textColor;
        }

        public float TextSize { get; }

        public int TextColor { get; }

        public void InitTextView(TextView textView)
        {
            textView.TextSize = TextSize;
            textView.SetTextColor(new Color(TextColor));
        }
    }
}

namespace SciChart.Charting
{
    public enum ClipMode
    {
        None,
    }

    public enum Direction2D
    {
        XDirection,
    }
}

namespace SciChart.Charting.Themes
{
    public interface IThemeProvider
    {
        FontStyle DefaultLabelTextStyle { get; }
    }

    internal class ThemeProvider : Java.Lang.Object, IThemeProvider
    {
        public FontStyle DefaultLabelTextStyle { get; } = new FontStyle(12, Color.Black);
    }
}

namespace SciChart.Charting.Model.DataSeries
{
    public interface IDataSeries
    {
        string SeriesName { get; set; }
        Java.Lang.IComparable YMin { get; }
        Java.Lang.IComparable YMax { get; }
        int Count { get; }
    }

    /// <summary>An X-Y data series that keeps the appended points.</summary>
    public class XyDataSeries<TX, TY> : Java.Lang.Object, IDataSeries
        where TX : IComparable
        where TY : IComparable
    {
        private readonly List<TX> xValues = new List<TX>();
        private readonly List<TY> yValues = new List<TY>();

        public string SeriesName { get; set; }

        public int Count => xValues.Count;

        public Java.Lang.IComparable YMin => yValues.Count == 0 ? null : new Comparable(yValues.Min());

        public Java.Lang.IComparable YMax => yValues.Count == 0 ? null : new Comparable(yValues.Max());

        public void Append(TX x, TY y)
        {
            xValues.Add(x);
            yValues.Add(y);
        }

        public void Append(IEnumerable<TX> x, IEnumerable<TY> y)
        {
            xValues.AddRange(x);
            yValues.AddRange(y);
        }

        public void Clear()
        {
            xValues.Clear();
            yValues.Clear();
        }
    }

    /// <summary>A value of a series in its Java form; converts to double for the callers.</summary>
    internal sealed class Comparable : Java.Lang.Object, Java.Lang.IComparable, IConvertible
    {
        private readonly IComparable value;

        public Comparable(IComparable value)
        {
            this.value = value;
        }

        public int CompareTo(Java.Lang.Object o) => value.CompareTo((o as Comparable)?.value);

        public override string ToString() => value?.ToString();

        private double AsDouble() => value is DateTime d ? d.Ticks : Convert.ToDouble(value);

        public TypeCode GetTypeCode() => TypeCode.Object;
        public bool ToBoolean(IFormatProvider provider) => AsDouble() != 0;
        public byte ToByte(IFormatProvider provider) => (byte)AsDouble();
        public char ToChar(IFormatProvider provider) => (char)AsDouble();
        public DateTime ToDateTime(IFormatProvider provider) => value is DateTime d ? d : new DateTime((long)AsDouble());
        public decimal ToDecimal(IFormatProvider provider) => (decimal)AsDouble();
        public double ToDouble(IFormatProvider provider) => AsDouble();
        public short ToInt16(IFormatProvider provider) => (short)AsDouble();
        public int ToInt32(IFormatProvider provider) => (int)AsDouble();
        public long ToInt64(IFormatProvider provider) => (long)AsDouble();
        public sbyte ToSByte(IFormatProvider provider) => (sbyte)AsDouble();
        public float ToSingle(IFormatProvider provider) => (float)AsDouble();
        public string ToString(IFormatProvider provider) => value?.ToString();
        public object ToType(Type conversionType, IFormatProvider provider) => Convert.ChangeType(AsDouble(), conversionType, provider);
        public ushort ToUInt16(IFormatProvider provider) => (ushort)AsDouble();
        public uint ToUInt32(IFormatProvider provider) => (uint)AsDouble();
        public ulong ToUInt64(IFormatProvider provider) => (ulong)AsDouble();
    }
}

namespace SciChart.Charting.Model
{
    public class ChartModifierCollection : ObservableCollection<IChartModifier>
    {
    }

    public class RenderableSeriesCollection : ObservableCollection<IRenderableSeries>
    {
    }

    public class AxisCollection : ObservableCollection<IAxis>
    {
    }
}

namespace SciChart.Charting.Model.ChartSeries
{
    public interface IChartSeriesViewModel
    {
    }
}

namespace SciChart.Charting.Numerics.LabelProviders
{
    public abstract class LabelProviderBase : Java.Lang.Object
    {
        public IAxisCore Axis { get; internal set; }

        public virtual Java.Lang.ICharSequence FormatLabelFormatted(Java.Lang.IComparable dataValue) => new Java.Lang.String(dataValue?.ToString());

        public virtual void Update()
        {
        }
    }

    public class NumericLabelProvider : LabelProviderBase
    {
    }

    public class DateLabelProvider : LabelProviderBase
    {
    }
}

namespace SciChart.Charting.Numerics.SubDivisions
{
    public interface ISubDivisionsCalculator
    {
    }
}

namespace SciChart.Charting.Animations
{
    public static class AnimationDurations
    {
        public const long Default = 500;
    }
}

namespace SciChart.Charting.Visuals.Events
{
    public class VisibleRangeChangedEventArgs : EventArgs
    {
    }
}

namespace SciChart.Charting.Visuals.Annotations
{
    public interface IAnnotation
    {
    }
}

namespace SciChart.Charting.Visuals.Axes
{
    public enum AxisAlignment
    {
        Left,
        Right,
        Top,
        Bottom,
    }

    public readonly struct AxisVisibility
    {
        public AxisVisibility(int value)
        {
            Value = value;
        }

        public int Value { get; }

        public static implicit operator AxisVisibility(int value) => new AxisVisibility(value);

        public static implicit operator AxisVisibility(ViewStates value) => new AxisVisibility((int)value);
    }

    public interface IVisibleRangeChangeListener
    {
        void OnVisibleRangeChanged(IAxisCore axis, IRange oldRange, IRange newRange, bool isAnimating);
    }

    public interface IAxisCore
    {
        string AxisId { get; set; }
        IRange VisibleRange { get; set; }
    }

    public interface IAxis : IAxisCore
    {
        IRange VisibleRangeLimit { get; set; }
        IRange MaximumRange { get; }
        int LayoutWidth { get; }
        int LayoutHeight { get; }
        bool IsPointWithinBounds(float x, float y, Visuals.ISciChartSurface surface);
        void AnimateVisibleRangeTo(IRange range, long duration);
    }

    /// <summary>An axis keeps its ranges and styles; changing the visible range notifies the listener.</summary>
    public abstract class AxisBase : View, IAxis
    {
        private IRange visibleRange;
        private IVisibleRangeChangeListener listener;
        private LabelProviderBase labelProvider;

        protected AxisBase(Context context) : base(context)
        {
        }

        public string AxisId { get; set; }

        public AxisAlignment AxisAlignment { get; set; }

        public string TextFormatting { get; set; }

        public FontStyle TickLabelStyle { get; set; }

        public BrushStyle AxisBandsStyle { get; set; }

        public PenStyle MajorGridLineStyle { get; set; }

        public PenStyle MinorGridLineStyle { get; set; }

        public Java.Lang.IComparable MinimalZoomConstrain { get; set; }

        public Java.Lang.IComparable MaximumZoomConstrain { get; set; }

        public IRange VisibleRangeLimit { get; set; }

        public IRange MaximumRange => VisibleRangeLimit ?? visibleRange;

        public int LayoutWidth => Width;

        public int LayoutHeight => Height;

        public LabelProviderBase LabelProvider
        {
            get => labelProvider;
            set
            {
                labelProvider = value;
                if (value != null)
                {
                    value.Axis = this;
                }
            }
        }

        public IRange VisibleRange
        {
            get => visibleRange;
            set
            {
                var old = visibleRange;
                visibleRange = value;
                if (!Equals(old, value))
                {
                    listener?.OnVisibleRangeChanged(this, old, value, false);
                }
            }
        }

        /// <summary>Set either as an Android view state or as the raw Java value.</summary>
        public new AxisVisibility Visibility
        {
            get => new AxisVisibility((int)base.Visibility);
            set => base.Visibility = (ViewStates)value.Value;
        }

        public void SetVisibleRangeChangeListener(IVisibleRangeChangeListener l)
        {
            listener = l;
        }

        public bool IsPointWithinBounds(float x, float y, Visuals.ISciChartSurface surface) => x >= 0 && y >= 0;

        public void AnimateVisibleRangeTo(IRange range, long duration)
        {
            VisibleRange = range;
        }
    }

    public class NumericAxis : AxisBase
    {
        public NumericAxis(Context context) : base(context)
        {
        }
    }

    public class DateAxis : AxisBase
    {
        public DateAxis(Context context) : base(context)
        {
        }
    }
}

namespace SciChart.Charting.Visuals.PointMarkers
{
    public interface IPointMarker
    {
    }

    public abstract class BasePointMarker : Java.Lang.Object, IPointMarker
    {
        public int Width { get; set; }

        public int Height { get; set; }

        public BrushStyle FillStyle { get; set; }

        public PenStyle StrokeStyle { get; set; }
    }

    public class TrianglePointMarker : BasePointMarker
    {
    }

    public class EllipsePointMarker : BasePointMarker
    {
    }

    public class SpritePointMarker : BasePointMarker
    {
        public interface ISpritePointMarkerDrawer
        {
            void OnDraw(Canvas canvas, Paint stroke, Paint fill);
        }

        public SpritePointMarker(ISpritePointMarkerDrawer drawer)
        {
            Drawer = drawer;
        }

        public ISpritePointMarkerDrawer Drawer { get; }
    }
}

namespace SciChart.Charting.Visuals.RenderableSeries
{
    public interface IRenderableSeries
    {
        IDataSeries DataSeries { get; set; }
        IPointMarker PointMarker { get; set; }
        PenStyle StrokeStyle { get; set; }
        bool IsVisible { get; set; }
        int SeriesColor { get; }
        void InvalidateElement();
    }

    public abstract class BaseRenderableSeries : Java.Lang.Object, IRenderableSeries
    {
        public IDataSeries DataSeries { get; set; }

        public IPointMarker PointMarker { get; set; }

        public PenStyle StrokeStyle { get; set; }

        public bool IsVisible { get; set; } = true;

        public string XAxisId { get; set; }

        public string YAxisId { get; set; }

        public int SeriesColor => StrokeStyle?.Color ?? 0;

        public void InvalidateElement()
        {
        }
    }

    public class FastLineRenderableSeries : BaseRenderableSeries
    {
        public bool IsDigitalLine { get; set; }
    }
}

namespace SciChart.Charting.Visuals.RenderableSeries.HitTest
{
    public class SeriesInfo : Java.Lang.Object
    {
        public SeriesInfo(Java.Lang.Object renderableSeries)
        {
            RenderableSeries = renderableSeries as IRenderableSeries;
            IsVisible = RenderableSeries?.IsVisible ?? true;
        }

        public IRenderableSeries RenderableSeries { get; }

        public string SeriesName { get; set; }

        public int SeriesColor { get; set; }

        public bool IsVisible { get; set; }
    }
}

namespace SciChart.Charting.Visuals.Legend
{
    public interface ILegendItem
    {
        View ItemView { get; }
        void BindSeriesInfo(Java.Lang.Object source, SciChartLegend legend);
        void ApplyThemeProvider(IThemeProvider themeProvider);
    }

    public interface ILegendItemsFactory
    {
        ILegendItem CreateLegendItem(ViewGroup parent);
    }

    public abstract class LegendItemBase : Java.Lang.Object, ILegendItem
    {
        protected LegendItemBase(View itemView)
        {
            ItemView = itemView;
        }

        public View ItemView { get; }

        public abstract void BindSeriesInfo(Java.Lang.Object source, SciChartLegend legend);

        public abstract void ApplyThemeProvider(IThemeProvider themeProvider);
    }

    /// <summary>A list of series infos; NotifyDataSetChanged makes the legend bind one item per entry.</summary>
    public class SeriesInfoLegendAdapter : Java.Lang.Object
    {
        private readonly ILegendItemsFactory factory;

        public SeriesInfoLegendAdapter(ILegendItemsFactory factory)
        {
            this.factory = factory;
        }

        public DataSet DataSet { get; } = new DataSet();

        internal SciChartLegend Legend { get; set; }

        public void NotifyDataSetChanged()
        {
            Legend?.Bind(this, factory);
        }
    }

    public class DataSet : List<SeriesInfo>
    {
        public bool IsEmpty => Count == 0;
    }

    public class SciChartLegend : LinearLayout
    {
        private SeriesInfoLegendAdapter adapter;

        public SciChartLegend(Context context) : base(context)
        {
        }

        public SciChartLegend(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public bool ShowSeriesMarkers { get; set; } = true;

        public SeriesInfoLegendAdapter Adapter
        {
            get => adapter;
            set
            {
                adapter = value;
                if (value != null)
                {
                    value.Legend = this;
                }
            }
        }

        internal void Bind(SeriesInfoLegendAdapter a, ILegendItemsFactory factory)
        {
            RemoveAllViews();
            foreach (var info in a.DataSet)
            {
                var item = factory.CreateLegendItem(this);
                item.ApplyThemeProvider(new ThemeProvider());
                item.BindSeriesInfo(info, this);
                AddView(item.ItemView);
            }
        }
    }
}

namespace SciChart.Charting.Visuals
{
    public interface ISciChartSurface
    {
        AxisCollection XAxes { get; }
        AxisCollection YAxes { get; }
        RenderableSeriesCollection RenderableSeries { get; }
        IUpdateSuspender SuspendUpdates();
        void InvalidateElement();
    }

    public class SciChartSurface : FrameLayout, ISciChartSurface
    {
        private ChartModifierCollection chartModifiers = new ChartModifierCollection();

        public SciChartSurface(Context context) : base(context)
        {
        }

        public SciChartSurface(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public AxisCollection XAxes { get; } = new AxisCollection();

        public AxisCollection YAxes { get; } = new AxisCollection();

        public RenderableSeriesCollection RenderableSeries { get; } = new RenderableSeriesCollection();

        public int Theme { get; set; }

        public PenStyle RenderableSeriesAreaBorderStyle { get; set; }

        public ChartModifierCollection ChartModifiers
        {
            get => chartModifiers;
            set
            {
                chartModifiers = value;
                chartModifiers.CollectionChanged += (s, e) =>
                {
                    foreach (var m in e.NewItems?.OfType<ChartModifierBase>() ?? Enumerable.Empty<ChartModifierBase>())
                    {
                        m.ParentSurface = this;
                    }
                };
            }
        }

        public IUpdateSuspender SuspendUpdates() => new UpdateSuspender();

        /// <summary>The chart library's own licence key; the stand-in only keeps it.</summary>
        public static string RuntimeLicenseKey { get; private set; }

        public static void SetRuntimeLicenseKey(string key)
        {
            RuntimeLicenseKey = key;
        }

        public void InvalidateElement()
        {
        }

        public void AnimateZoomExtents(long duration)
        {
        }
    }
}

namespace SciChart.Charting.Modifiers
{
    public interface IChartModifier
    {
    }

    public abstract class ChartModifierBase : Java.Lang.Object, IChartModifier
    {
        public Visuals.ISciChartSurface ParentSurface { get; internal set; }

        public bool IsEnabled { get; set; } = true;
    }

    public abstract class GestureModifierBase : ChartModifierBase
    {
        public virtual bool OnDoubleTap(MotionEvent e) => false;

        public virtual bool OnScroll(MotionEvent e1, MotionEvent e2, float distanceX, float distanceY) => false;
    }

    public class PinchZoomModifier : GestureModifierBase
    {
        public SciChart.Charting.Direction2D Direction { get; set; }
    }

    public class ZoomExtentsModifier : GestureModifierBase
    {
        public SciChart.Charting.Direction2D Direction { get; set; }
    }

    public class ZoomPanModifier : GestureModifierBase
    {
        public SciChart.Charting.Direction2D Direction { get; set; }

        public bool ZoomExtentsY { get; set; } = true;

        public SciChart.Charting.ClipMode ClipModeX { get; set; }
    }

    public abstract class AxisDragModifierBase : GestureModifierBase
    {
        public enum AxisDragMode
        {
            Scale,
            Pan,
        }

        public AxisDragMode DragMode { get; set; }

        protected virtual void PerformPan(float xDelta, float yDelta, bool isSecondHalf, IAxis axis)
        {
        }

        protected virtual void PerformScale(float xDelta, float yDelta, bool isSecondHalf, IAxis axis)
        {
        }
    }

    public class XAxisDragModifier : AxisDragModifierBase
    {
        public SciChart.Charting.ClipMode ClipModeX { get; set; }
    }

    public class YAxisDragModifier : AxisDragModifierBase
    {
    }
}
