// A stand-in for the SciChart WPF library (not the real library): axes, label and tick providers.
// Axes hold their ranges and settings; nothing is drawn.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using SciChart.Charting.Numerics.TickProviders;
using SciChart.Charting.Visuals.Axes.LabelProviders;
using SciChart.Charting.Visuals.Events;
using SciChart.Data.Model;

namespace SciChart.Charting
{
    public enum XyDirection
    {
        XDirection,
        YDirection,
        XYDirection,
    }

    public enum ClipMode
    {
        None,
        StretchAtExtents,
        ClipAtMin,
        ClipAtMax,
        ClipAtExtents,
    }

    public enum ActionType
    {
        Zoom,
        Pan,
        Scroll,
    }

    public static class ThemeManager
    {
        private static readonly Dictionary<string, ResourceDictionary> Themes = new Dictionary<string, ResourceDictionary>();

        public static void AddTheme(string themeName, ResourceDictionary dictionary)
        {
            Themes[themeName] = dictionary;
        }
    }
}

namespace SciChart.Charting.Visuals.Events
{
    public class VisibleRangeChangedEventArgs : EventArgs
    {
        public VisibleRangeChangedEventArgs(IRange oldRange, IRange newRange, bool isAnimating)
        {
            OldVisibleRange = oldRange;
            NewVisibleRange = newRange;
            IsAnimating = isAnimating;
        }

        public IRange OldVisibleRange { get; }

        public IRange NewVisibleRange { get; }

        public bool IsAnimating { get; }
    }
}

namespace SciChart.Charting.Visuals.Axes
{
    public enum AutoRange
    {
        Once,
        Always,
        Never,
    }

    public enum RangeClipMode
    {
        MinMax,
        Min,
        Max,
    }

    public enum AxisAlignment
    {
        Default,
        Right,
        Left,
        Top,
        Bottom,
    }

    public interface IAxisParams
    {
        IRange VisibleRange { get; set; }

        IComparable MajorDelta { get; set; }

        IComparable MinorDelta { get; set; }
    }

    public interface IAxis : IAxisParams
    {
        string Id { get; set; }

        IRange VisibleRangeLimit { get; set; }

        RangeClipMode VisibleRangeLimitMode { get; set; }

        AutoRange AutoRange { get; set; }

        AxisAlignment AxisAlignment { get; set; }

        bool IsHorizontalAxis { get; }

        bool IsPolarAxis { get; }

        double Width { get; set; }

        double Height { get; set; }

        Visibility Visibility { get; set; }

        VerticalAlignment VerticalAlignment { get; set; }

        ILabelProvider LabelProvider { get; set; }

        ITickProvider TickProvider { get; set; }

        event EventHandler<VisibleRangeChangedEventArgs> VisibleRangeChanged;

        void Scroll(double pixelsToScroll, SciChart.Charting.ClipMode clipMode);

        IAxis Clone();
    }

    /// <summary>
    /// An axis holding its visible range (a dependency property, so XAML can bind it), limits and
    /// providers. Scrolling moves the visible range by the pixel share of the axis size.
    /// </summary>
    public abstract class AxisBase : Control, IAxis
    {
        public static readonly DependencyProperty VisibleRangeProperty = DependencyProperty.Register(nameof(VisibleRange), typeof(IRange), typeof(AxisBase), new PropertyMetadata(null, OnVisibleRangeChanged));

        public static readonly DependencyProperty IdProperty = DependencyProperty.Register(nameof(Id), typeof(string), typeof(AxisBase), new PropertyMetadata("DefaultAxisId"));

        private ILabelProvider labelProvider;

        public string Id { get => (string)GetValue(IdProperty); set => SetValue(IdProperty, value); }

        public IRange VisibleRange { get => (IRange)GetValue(VisibleRangeProperty); set => SetValue(VisibleRangeProperty, value); }

        public IRange VisibleRangeLimit { get; set; }

        public RangeClipMode VisibleRangeLimitMode { get; set; }

        public AutoRange AutoRange { get; set; } = AutoRange.Once;

        public AxisAlignment AxisAlignment { get; set; }

        public IComparable MajorDelta { get; set; }

        public IComparable MinorDelta { get; set; }

        public IRange GrowBy { get; set; }

        public bool IsHorizontalAxis => AxisAlignment == AxisAlignment.Top || AxisAlignment == AxisAlignment.Bottom || (AxisAlignment == AxisAlignment.Default && IsXAxis);

        public bool IsXAxis { get; set; }

        public bool IsPolarAxis => false;

        public ILabelProvider LabelProvider
        {
            get => labelProvider;
            set
            {
                labelProvider = value;
                labelProvider?.Init(this);
            }
        }

        public ITickProvider TickProvider { get; set; }

        public event EventHandler<VisibleRangeChangedEventArgs> VisibleRangeChanged;

        public abstract void Scroll(double pixelsToScroll, SciChart.Charting.ClipMode clipMode);

        public virtual IAxis Clone()
        {
            var clone = (AxisBase)MemberwiseCloneAxis();
            clone.Id = Id;
            clone.VisibleRange = VisibleRange?.Clone();
            clone.VisibleRangeLimit = VisibleRangeLimit?.Clone();
            clone.VisibleRangeLimitMode = VisibleRangeLimitMode;
            clone.AutoRange = AutoRange;
            clone.AxisAlignment = AxisAlignment;
            clone.MajorDelta = MajorDelta;
            clone.MinorDelta = MinorDelta;
            clone.LabelProvider = LabelProvider;
            clone.TickProvider = TickProvider;
            return clone;
        }

        protected abstract AxisBase MemberwiseCloneAxis();

        protected double ScreenSize => IsHorizontalAxis ? (ActualWidth > 0 ? ActualWidth : Width) : (ActualHeight > 0 ? ActualHeight : Height);

        private static void OnVisibleRangeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var axis = (AxisBase)d;
            axis.VisibleRangeChanged?.Invoke(axis, new VisibleRangeChangedEventArgs((IRange)e.OldValue, (IRange)e.NewValue, false));
        }
    }

    public class NumericAxis : AxisBase
    {
        public NumericAxis()
        {
            LabelProvider = new NumericLabelProvider();
            TickProvider = new NumericTickProvider();
        }

        public override void Scroll(double pixelsToScroll, SciChart.Charting.ClipMode clipMode)
        {
            if (VisibleRange is DoubleRange range && ScreenSize > 0 && !double.IsNaN(ScreenSize))
            {
                double delta = (range.Max - range.Min) * pixelsToScroll / ScreenSize;
                VisibleRange = new DoubleRange(range.Min - delta, range.Max - delta);
            }
        }

        protected override AxisBase MemberwiseCloneAxis()
        {
            return new NumericAxis();
        }
    }

    public class DateTimeAxis : AxisBase
    {
        public DateTimeAxis()
        {
            IsXAxis = true;
            LabelProvider = new DateTimeLabelProvider();
        }

        public override void Scroll(double pixelsToScroll, SciChart.Charting.ClipMode clipMode)
        {
            if (VisibleRange is DateRange range && ScreenSize > 0 && !double.IsNaN(ScreenSize))
            {
                var delta = TimeSpan.FromTicks((long)((range.Max - range.Min).Ticks * pixelsToScroll / ScreenSize));
                VisibleRange = new DateRange(range.Min - delta, range.Max - delta);
            }
        }

        protected override AxisBase MemberwiseCloneAxis()
        {
            return new DateTimeAxis();
        }
    }

    public class AxisCollection : ObservableCollection<IAxis>
    {
    }
}

namespace SciChart.Charting.Visuals.Axes.LabelProviders
{
    using SciChart.Charting.Visuals.Axes;

    public interface ITickLabelViewModel
    {
        string Text { get; set; }
    }

    public class DefaultTickLabelViewModel : ITickLabelViewModel
    {
        public string Text { get; set; }
    }

    public interface ILabelProvider
    {
        IAxis ParentAxis { get; }

        void Init(IAxis parentAxis);

        void OnBeginAxisDraw();

        string FormatLabel(IComparable dataValue);

        string FormatCursorLabel(IComparable dataValue);

        ITickLabelViewModel CreateDataContext(IComparable dataValue);

        ITickLabelViewModel UpdateDataContext(ITickLabelViewModel labelDataContext, IComparable dataValue);
    }

    public abstract class LabelProviderBase : ILabelProvider
    {
        public IAxis ParentAxis { get; private set; }

        public virtual void Init(IAxis parentAxis)
        {
            ParentAxis = parentAxis;
        }

        public virtual void OnBeginAxisDraw()
        {
        }

        public abstract string FormatLabel(IComparable dataValue);

        public virtual string FormatCursorLabel(IComparable dataValue)
        {
            return FormatLabel(dataValue);
        }

        public virtual ITickLabelViewModel CreateDataContext(IComparable dataValue)
        {
            return UpdateDataContext(new DefaultTickLabelViewModel(), dataValue);
        }

        public virtual ITickLabelViewModel UpdateDataContext(ITickLabelViewModel labelDataContext, IComparable dataValue)
        {
            labelDataContext.Text = FormatLabel(dataValue);
            return labelDataContext;
        }
    }

    public class NumericLabelProvider : LabelProviderBase
    {
        public string TextFormatting { get; set; }

        public override string FormatLabel(IComparable dataValue)
        {
            if (dataValue == null)
            {
                return string.Empty;
            }
            double value = Convert.ToDouble(dataValue);
            return string.IsNullOrEmpty(TextFormatting) ? value.ToString() : value.ToString(TextFormatting);
        }
    }

    public class DateTimeLabelProvider : LabelProviderBase
    {
        public string TextFormatting { get; set; } = "g";

        public override string FormatLabel(IComparable dataValue)
        {
            return dataValue is DateTime dateTime ? dateTime.ToString(TextFormatting) : Convert.ToString(dataValue);
        }
    }
}

namespace SciChart.Charting.Numerics.TickProviders
{
    using SciChart.Charting.Visuals.Axes;

    public interface ITickProvider
    {
        IList<double> GetMajorTicks(IAxisParams axis);

        IList<double> GetMinorTicks(IAxisParams axis);
    }

    /// <summary>Ticks at multiples of the axis deltas inside the visible range.</summary>
    public class NumericTickProvider : ITickProvider
    {
        public virtual IList<double> GetMajorTicks(IAxisParams axis)
        {
            return Ticks(axis, axis.MajorDelta);
        }

        public virtual IList<double> GetMinorTicks(IAxisParams axis)
        {
            return Ticks(axis, axis.MinorDelta);
        }

        private static IList<double> Ticks(IAxisParams axis, IComparable delta)
        {
            var result = new List<double>();
            if (!(axis.VisibleRange is DoubleRange range) || delta == null)
            {
                return result;
            }
            double step = Convert.ToDouble(delta);
            if (step <= 0 || double.IsNaN(step) || range.Max < range.Min)
            {
                return result;
            }
            for (double tick = Math.Ceiling(range.Min / step) * step; tick <= range.Max && result.Count < 10000; tick += step)
            {
                result.Add(tick);
            }
            return result;
        }
    }
}
