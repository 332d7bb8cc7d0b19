// A stand-in for the SciChart WPF library (not the real library): ranges and data series that hold
// their points. Nothing is drawn.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace SciChart.Data.Model
{
    public interface IRange
    {
        IComparable Min { get; set; }

        IComparable Max { get; set; }

        IRange Clone();
    }

    public interface IRange<T> : IRange where T : IComparable
    {
        new T Min { get; set; }

        new T Max { get; set; }
    }

    public abstract class Range<T> : IRange<T> where T : IComparable
    {
        protected Range()
        {
        }

        protected Range(T min, T max)
        {
            Min = min;
            Max = max;
        }

        public T Min { get; set; }

        public T Max { get; set; }

        IComparable IRange.Min { get => Min; set => Min = (T)value; }

        IComparable IRange.Max { get => Max; set => Max = (T)value; }

        public abstract IRange Clone();

        public override bool Equals(object obj)
        {
            return obj is Range<T> other && other.GetType() == GetType() && Equals(Min, other.Min) && Equals(Max, other.Max);
        }

        public override int GetHashCode()
        {
            return HashCode.Combine(Min, Max);
        }

        public override string ToString()
        {
            return Min + " - " + Max;
        }
    }

    public class DoubleRange : Range<double>
    {
        public DoubleRange()
        {
        }

        public DoubleRange(double min, double max)
            : base(min, max)
        {
        }

        public override IRange Clone()
        {
            return new DoubleRange(Min, Max);
        }
    }

    public class DateRange : Range<DateTime>
    {
        public DateRange()
        {
        }

        public DateRange(DateTime min, DateTime max)
            : base(min, max)
        {
        }

        public override IRange Clone()
        {
            return new DateRange(Min, Max);
        }
    }
}
