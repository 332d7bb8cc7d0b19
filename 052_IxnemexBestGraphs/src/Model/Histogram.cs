/*
 * Models histogram data for graphs as a fixed list of buckets, each keyed by an id, whose values
 * are filled from logged values looked up by those ids. Callers use HasAllValues to test whether a
 * value dictionary covers the buckets, ApplyValues or ApplyUpdateInfo to write into the buckets,
 * and ClearValues to reset them; GetPercentages then turns bucket values into shares of their
 * total. The subclasses change how values land: ParameterHistogram replaces values and keeps a
 * per-bucket maximum, PercentageHistogram scales incoming percentages by a separate denominator
 * value and adds them up, and PeriodHistogram adds whole counts across calls.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;

using Ixnemex.Datalog;

namespace Ixnemex.Best.Graphs.Model
{
    public class Histogram
    {
        public enum ProcessResult
        {
            ValidValue = 0,
            ValueIgnored,
            ValueInvalidatesPreviousValues
        }

        /// <summary>
        /// The list is immutable but the buckets are mutable objects, so values change in place
        /// while the set and order of buckets stay fixed from construction.
        /// </summary>
        protected readonly ImmutableList<HistogramBucket> _buckets;
        private readonly ImmutableHashSet<string> _ids;

        internal virtual ImmutableList<HistogramBucket> Buckets
        {
            get
            {
                return _buckets;
            }
        }

        internal virtual ImmutableHashSet<string> BucketIds
        {
            get
            {
                return _ids;
            }
        }

        internal Histogram(IEnumerable<HistogramBucket> buckets)
        {
            _buckets = buckets.ToImmutableList();
            // Deduplicated set of bucket ids exposed through BucketIds; PercentageHistogram hides
            // it with a set that also holds its denominator id.
            _ids = new HashSet<string>(_buckets.Select(b => b.Id)).ToImmutableHashSet();
        }

        internal IEnumerable<string> BucketCaptions => _buckets?.Select(b => b.Caption);

        internal IEnumerable<double> GetPercentages()
        {
            // Sum over nullable doubles skips nulls and yields 0 when every value is null.
            var sum = _buckets.Sum(b => b.Value);

            // A null or zero bucket, or a zero total, gives 0; otherwise, for example, values 1
            // and 3 give 25 and 75.
            return _buckets.Select(b => (b.Value.GetValueOrDefault() != 0 && sum.GetValueOrDefault() != 0) ? b.Value.Value / sum.Value * 100 : 0);
        }

        internal void ClearValues(bool hasLifeTime)
        {
            foreach (var bucket in Buckets)
            {
                bucket.ClearValues(hasLifeTime);
            }
        }

        internal virtual bool HasAllValues(IDictionary<string, LoggedValue> values)
        {            
            if (values == null)
            {
                return false;
            }

            // Intersect yields distinct keys that are also bucket ids, so this is true only when
            // every bucket id appears as a key; extra keys do not matter.
            return values.Keys.Intersect(_buckets.Select(b => b.Id).ToList()).Count() == _buckets.Count;
        }

        /// <summary>
        /// Returns null when the id is missing or its logged value is null, which every caller
        /// treats as leaving that bucket unchanged.
        /// </summary>
        protected double? ValueForBucket(IDictionary<string, LoggedValue> values, string bucketId)
        {
            LoggedValue loggedValue;
            double? bucketValue = null;

            if (values.TryGetValue(bucketId, out loggedValue)
                && loggedValue.Value != null)
            {
                bucketValue = (double?)loggedValue.Value;
            }

            return bucketValue;
        }

        internal void ApplyUpdateInfo(DatalogUpdateInfo datalogResult)
        {
            foreach (var bucket in _buckets)
            {
                var newValue = ValueForBucket(datalogResult.UpdatedValues, bucket.Id);

                if (newValue != null)
                {
                    // Casting to int truncates toward zero, so 3.9 is stored as 3.
                    var newValueInt = (int)newValue.Value;

                    var timeCursor = datalogResult.WindowCursor;

                    // Only updates whose window cursor lies in the inclusive range WindowStart to
                    // WindowEnd are applied, and the new value replaces the old one rather than
                    // adding to it.
                    if (timeCursor >= datalogResult.WindowStart)
                    {
                        if (timeCursor <= datalogResult.WindowEnd)
                        {
                            bucket.Value = newValueInt;
                        }
                        
                    }
                    
                }
            }
        }

        /// <summary>
        /// Replaces each bucket that has a non-null incoming value with that value truncated to
        /// int; buckets without a value keep what they had.
        /// </summary>
        internal virtual void ApplyValues(IDictionary<string, LoggedValue> values)
        {
            foreach (var bucket in _buckets)
            {
                var newValue = ValueForBucket(values, bucket.Id);

                if (newValue != null)
                {
                    var newValueInt = (int)newValue.Value;

                    bucket.Value = newValueInt;
                }
            }
        }
    }

    public class HistogramBucket
    {
        private readonly string _caption;
        private readonly string _id;

        private double? _value;

        public HistogramBucket(string id, string caption)
        {
            _id = id;
            _caption = caption;
        }

        public string Id
        {
            get { return _id; }
        }

        public string Caption
        {
            get { return _caption; }
        }

        public double? Value
        {
            get { return _value; }
            set { _value = value; }
        }        

        public virtual string ValueAsString
        {
            // Nullable ToString gives an empty string when Value is null.
            get { return Value.ToString(); }
        }

        internal virtual void ClearValues(bool hasLifeTime)
        {
            Value = null;
        }
    }

    public class ParameterBucket : HistogramBucket
    {
        private double? _lifeTimeValue;
        /// <summary>
        /// Optional; when null, values are shown with their default ToString.
        /// </summary>
        private readonly Func<double?, string> _valueFormatter;

        public ParameterBucket(string id, string caption, Func<double?, string> formatter = null)
            : base(id, caption)
        {
            _valueFormatter = formatter;
        }

        public double? LifetimeValue
        {
            get { return _lifeTimeValue; }
            set { _lifeTimeValue = value; }
        }

        public override string ValueAsString
        {
            get
            {
                // With a formatter a missing value is shown as if it were 0, whereas without one
                // it shows as empty.
                return _valueFormatter == null ? Value.ToString() : _valueFormatter(Value ?? 0);
            }
        }

        public string LifetimeAsString
        {
            get
            {
                return _valueFormatter == null ? LifetimeValue.ToString() : _valueFormatter(LifetimeValue ?? 0);
            }
        }

        internal override void ClearValues(bool hasLifeTime)
        {
            base.ClearValues(hasLifeTime);

            // The current value is always cleared; the lifetime maximum survives unless
            // hasLifeTime is set.
            if (hasLifeTime)
            {
                LifetimeValue = null;
            }
        }
    }

    public class ParameterHistogram : Histogram
    {
        public ParameterHistogram(IEnumerable<ParameterBucket> buckets)
            : base(buckets)
        {

        }

        internal override bool HasAllValues(IDictionary<string, LoggedValue> values)
        {
            // Looser than the base check: one matching bucket id is enough, since ApplyValues
            // skips buckets without a value.
            return values.Keys.Intersect(_buckets.Select(b => b.Id).ToList()).Any();
        }

        internal override void ApplyValues(IDictionary<string, LoggedValue> values)
        {
            foreach (var bucket in _buckets)
            {
                // The constructor accepts only ParameterBucket instances, so this cast holds for
                // every bucket.
                var paramBucket = (ParameterBucket)bucket;

                var newValue = ValueForBucket(values, paramBucket.Id);

                if (newValue != null)
                {
                    var newValueInt = (int)newValue.Value;

                    paramBucket.Value = newValueInt;

                    // Keeps the largest value seen, with a null lifetime counted as 0: 5 then 3
                    // leaves the lifetime at 5 while Value drops to 3, and a negative first value
                    // leaves the lifetime null.
                    if (newValueInt > (paramBucket.LifetimeValue ?? 0))
                    {
                        paramBucket.LifetimeValue = newValueInt;
                    }
                }
            }
        }
    }

    public class PercentageHistogram : Histogram
    {
        private string _valueId;

        /// <summary>
        /// Hides the base set so BucketIds also lists the denominator id next to the bucket ids.
        /// </summary>
        private readonly ImmutableHashSet<string> _ids;

        internal override ImmutableHashSet<string> BucketIds
        {
            get
            {
                return _ids;
            }
        }

        public PercentageHistogram(string valueId, IEnumerable<HistogramBucket> buckets)
            : base(buckets)
        {
            // A denominator id is required because every update scales bucket percentages by the
            // value stored under it.
            if (string.IsNullOrEmpty(valueId))
            {
                throw new Exception("Invalid ValueId for Percentage Histogram");
            }

            _valueId = valueId;

            _ids = base.BucketIds.Add(_valueId);
        }

        internal override bool HasAllValues(IDictionary<string, LoggedValue> values)
        {
            // The denominator must be present as well as every bucket id.
            return values.ContainsKey(_valueId) && base.HasAllValues(values);
        }

        internal override void ApplyValues(IDictionary<string, LoggedValue> values)
        {
            // Used when the denominator key exists but its value is null, so percentages are then
            // added as hundredths.
            var denominatorValue = 1.0;

            // Without the denominator key nothing is applied, even if bucket values are present.
            if (values.ContainsKey(_valueId))
            {
                var denominator = values[_valueId];

                if (denominator.Value != null)
                {
                    denominatorValue = (double)denominator.Value;
                }

                foreach (var bucket in _buckets)
                {
                    var newValue = ValueForBucket(values, bucket.Id);

                    if (newValue != null)
                    {
                        // Adds rather than replaces and is not truncated to int: 25 percent of a
                        // denominator of 200 adds 50, starting from 0 if the bucket was null.
                        bucket.Value = bucket.Value.GetValueOrDefault() + newValue * denominatorValue / 100;
                    }
                }
            }
        }
    }

    public class PeriodHistogram : Histogram
    {
        public PeriodHistogram(IEnumerable<HistogramBucket> buckets)
            : base(buckets)
        {

        }

        /// <summary>
        /// Accumulates counts across calls, each incoming value truncated to int first: a null
        /// bucket receiving 3 and then 4 ends at 7, and only ClearValues resets it.
        /// </summary>
        internal override void ApplyValues(IDictionary<string, LoggedValue> values)
        {
            foreach (var bucket in _buckets)
            {
                var newValue = ValueForBucket(values, bucket.Id);

                if (newValue != null)
                {
                    var newValueInt = (int)newValue.Value;

                    bucket.Value = (bucket.Value ?? 0) + newValueInt;
                }
            }
        }
    }
}
