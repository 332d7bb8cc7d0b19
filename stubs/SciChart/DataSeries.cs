// A stand-in for the SciChart WPF library (not the real library): data series that really hold
// their points, and the small framework types around them. Nothing is drawn.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using SciChart.Core.Framework;
using SciChart.Data.Model;

namespace SciChart.Core.Framework
{
    public interface IUpdateSuspender : IDisposable
    {
        bool ResumeTargetOnDispose { get; set; }
    }

    public interface ISuspendable
    {
        bool IsSuspended { get; }

        IUpdateSuspender SuspendUpdates();

        void ResumeUpdates(IUpdateSuspender suspender);

        void DecrementSuspend();
    }

    public interface IServiceContainer
    {
        T GetService<T>();
    }

    /// <summary>Counts nested suspensions of one target.</summary>
    public sealed class UpdateSuspender : IUpdateSuspender
    {
        private readonly ISuspendable target;
        private bool disposed;

        public UpdateSuspender(ISuspendable target)
        {
            this.target = target;
        }

        public bool ResumeTargetOnDispose { get; set; } = true;

        public void Dispose()
        {
            if (!disposed)
            {
                disposed = true;
                if (ResumeTargetOnDispose)
                {
                    target.ResumeUpdates(this);
                }
                else
                {
                    target.DecrementSuspend();
                }
            }
        }
    }
}

namespace SciChart.Data.Numerics
{
    public enum ResamplingMode
    {
        None,
        MinMax,
        Mid,
        Max,
        Min,
        Auto,
    }
}

namespace SciChart.Charting.Model.DataSeries
{
    public interface IPointMetadata : INotifyPropertyChanged
    {
        bool IsSelected { get; set; }
    }

    public interface IDataSeries : ISuspendable
    {
        string SeriesName { get; set; }

        int Count { get; }

        bool HasValues { get; }

        bool AcceptsUnsortedData { get; set; }

        IComparable XMin { get; }

        IComparable XMax { get; }

        IComparable YMin { get; }

        IComparable YMax { get; }

        IComparable LatestYValue { get; }

        IRange XRange { get; }

        IRange YRange { get; }

        IList XValues { get; }

        IList YValues { get; }

        event EventHandler DataSeriesChanged;

        void Clear();

        void RemoveAt(int index);
    }

    public interface IDataSeries<TX, TY> : IDataSeries where TX : IComparable where TY : IComparable
    {
        new IList<TX> XValues { get; }

        new IList<TY> YValues { get; }
    }

    public interface IXyDataSeries<TX, TY> : IDataSeries<TX, TY> where TX : IComparable where TY : IComparable
    {
        void Append(TX x, TY y);

        void Append(TX x, TY y, IPointMetadata metadata);

        void Append(IEnumerable<TX> x, IEnumerable<TY> y);

        void Insert(int index, TX x, TY y);

        void Insert(int index, TX x, TY y, IPointMetadata metadata);
    }

    /// <summary>
    /// X and Y values (and optional metadata) in lists; ranges are computed from the values held.
    /// </summary>
    public class XyDataSeries<TX, TY> : IXyDataSeries<TX, TY> where TX : IComparable where TY : IComparable
    {
        private readonly List<TX> xValues = new List<TX>();
        private readonly List<TY> yValues = new List<TY>();
        private readonly List<IPointMetadata> metadata = new List<IPointMetadata>();
        private int suspendCount;

        public string SeriesName { get; set; }

        public bool AcceptsUnsortedData { get; set; }

        public int Count => xValues.Count;

        public bool HasValues => xValues.Count > 0;

        public IList<TX> XValues => xValues;

        public IList<TY> YValues => yValues;

        public IList<IPointMetadata> Metadata => metadata;

        IList IDataSeries.XValues => xValues;

        IList IDataSeries.YValues => yValues;

        public IComparable XMin => xValues.Count == 0 ? null : xValues.Min();

        public IComparable XMax => xValues.Count == 0 ? null : xValues.Max();

        public IComparable YMin => Finite(yValues).DefaultIfEmpty().Min();

        public IComparable YMax => Finite(yValues).DefaultIfEmpty().Max();

        public IComparable LatestYValue => yValues.Count == 0 ? null : (IComparable)yValues[yValues.Count - 1];

        public IRange XRange => MakeRange(XMin, XMax);

        public IRange YRange => MakeRange(YMin, YMax);

        public bool IsSuspended => suspendCount > 0;

        public event EventHandler DataSeriesChanged;

        public void Append(TX x, TY y)
        {
            Append(x, y, null);
        }

        public void Append(TX x, TY y, IPointMetadata pointMetadata)
        {
            xValues.Add(x);
            yValues.Add(y);
            metadata.Add(pointMetadata);
            OnChanged();
        }

        public void Append(IEnumerable<TX> x, IEnumerable<TY> y)
        {
            foreach (var pair in x.Zip(y, (a, b) => (a, b)))
            {
                xValues.Add(pair.a);
                yValues.Add(pair.b);
                metadata.Add(null);
            }
            OnChanged();
        }

        public void Insert(int index, TX x, TY y)
        {
            Insert(index, x, y, null);
        }

        public void Insert(int index, TX x, TY y, IPointMetadata pointMetadata)
        {
            xValues.Insert(index, x);
            yValues.Insert(index, y);
            metadata.Insert(index, pointMetadata);
            OnChanged();
        }

        public void RemoveAt(int index)
        {
            xValues.RemoveAt(index);
            yValues.RemoveAt(index);
            metadata.RemoveAt(index);
            OnChanged();
        }

        public void Clear()
        {
            xValues.Clear();
            yValues.Clear();
            metadata.Clear();
            OnChanged();
        }

        public IUpdateSuspender SuspendUpdates()
        {
            suspendCount++;
            return new UpdateSuspender(this);
        }

        public void ResumeUpdates(IUpdateSuspender suspender)
        {
            DecrementSuspend();
            OnChanged();
        }

        public void DecrementSuspend()
        {
            if (suspendCount > 0)
            {
                suspendCount--;
            }
        }

        private void OnChanged()
        {
            if (!IsSuspended)
            {
                DataSeriesChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        private static IEnumerable<TY> Finite(IEnumerable<TY> values)
        {
            return values.Where(v => !(v is double d && double.IsNaN(d)));
        }

        private static IRange MakeRange(IComparable min, IComparable max)
        {
            if (min is DateTime dmin && max is DateTime dmax)
            {
                return new DateRange(dmin, dmax);
            }
            if (min == null || max == null)
            {
                return null;
            }
            return new DoubleRange(Convert.ToDouble(min), Convert.ToDouble(max));
        }
    }
}
