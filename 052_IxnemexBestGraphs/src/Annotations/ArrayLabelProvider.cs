/*
 * Maps whole-number axis values to strings from a supplied list so that a numeric SciChart axis
 * shows text. Tick labels and cursor labels follow the same rules: a fractional value or one
 * outside the list gives an empty label.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SciChart.Charting.Visuals.Axes.LabelProviders;

namespace Annotations
{
    internal class ArrayLabelProvider : NumericLabelProvider
    {
        private readonly string[] _labels;
        /// <summary>
        /// With handleZeroBased set, index 0 holds an empty label and every given label moves up
        /// one place. For example, [A,B] becomes ["",A,B], so the value 1 shows A.
        /// </summary>
        public ArrayLabelProvider(IEnumerable<string> lbl, bool handleZeroBased = false)
        {
            if (handleZeroBased)
            {
                var lb = lbl.ToArray();
                _labels = new string[lb.Count() + 1];
                _labels[0] = string.Empty;
                var i = 0;
                while (i < lb.Count())
                {
                    _labels[i + 1] = lb[i];
                    i++;
                }

                return;
            }

            _labels = lbl.ToArray();
        }

        public override string FormatLabel(IComparable dataValue)
        {
            var value = (double)Convert.ChangeType(dataValue, typeof(double));
            // A value such as 2.5 leaves a remainder, so it gets no label. Only whole ticks are
            // named.
            if (value % 1 != 0)
            {
                return string.Empty;
            }

            if (value >= 0 && value < _labels.Length)
            {
                return _labels[(int)value];
            }

            return string.Empty;
        }

        public override string FormatCursorLabel(IComparable dataValue)
        {
            var value = (double)Convert.ChangeType(dataValue, typeof(double));
            
            if (value % 1 != 0)
            {
                return string.Empty;
            }

            if (value >= 0 && value < _labels.Length)
            {
                return _labels[(int)value];
            }

            return string.Empty;
        }
    }
}
