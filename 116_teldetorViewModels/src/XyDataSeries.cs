/*
 * Holds a named chart series as three index-aligned lists: X values, Y values and one metadata
 * string per point, built from ParameterDataPoint positions and values. Append adds one entry to
 * each of the three lists.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Ixnemex.DataProvider.Model;
using teldetor.Services;
namespace teldetor.ViewModels
{
    public class XyDataSeries<X, Y>
	{
        public string SeriesName { get; set; }
        public List<X> XVals { get; private set; } = new List<X>();
        public List<Y> YVals { get; private set; } = new List<Y>();
        public List<string> MetaData { get; private set; } = new List<string>();
        public bool IsVisible { get; set; } = true;

        /// <summary>
        /// Constructor for List inputs.
        /// </summary>
        public XyDataSeries(List<ParameterDataPoint> points, List<string> metaData = null)
        {
            points.Each(p =>
            {
                var x = (object)p.Position;
                var y = (object)p.Value;
                // Convert.ChangeType requires IConvertible values and converts between types; for
                // example, a numeric Position of 4 becomes 4.0 when X is double.
                XVals.Add((X)Convert.ChangeType(x, typeof(X)));
                YVals.Add((Y)Convert.ChangeType(y, typeof(Y)));
            });

            if (metaData != null)
            {
                MetaData = metaData;
            }
            else
            {
                // Without metadata, one null entry per point keeps MetaData the same length as
                // XVals.
                MetaData = new List<string>(new string[XVals.Count]);
            }
        }

        /// <summary>
        /// Constructor for IEnumerables.
        /// </summary>
        public XyDataSeries(IEnumerable<ParameterDataPoint> points, IEnumerable<string> metaData = null)
        {
            // Cast only unboxes, so X and Y must match the runtime types of Position and Value
            // exactly; unlike the List constructor it does not convert, and points is enumerated
            // twice.
            XVals = points.Select(p => p.Position).Cast<X>().ToList();
            YVals = points.Select(p => p.Value).Cast<Y>().ToList();

            if (metaData != null)
            {
                // Supplied metadata is copied as it is, and its length is not checked against the
                // points.
                MetaData = metaData.ToList();
            }
            else
            {
                MetaData = new List<string>(new string[XVals.Count]);
            }
        }

        public void Append(X x, Y y, string metaData = null)
        {
            XVals.Add((X)Convert.ChangeType(x, typeof(X)));
            YVals.Add((Y)Convert.ChangeType(y, typeof(Y)));
            MetaData.Add(metaData);
        }

        /// <summary>
        /// Replaces the Y list reference, so XVals and MetaData keep their own lengths and may no
        /// longer match it.
        /// </summary>
        public void UpdateYValues(List<Y> yValues)
        {
            YVals = yValues;
        }
    }
}
