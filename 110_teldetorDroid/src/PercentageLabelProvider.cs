/*
 * A numeric axis label provider that shows each value's ToString text followed by a space and a
 * percent sign.
 */
using System;
using SciChart.Charting.Numerics.LabelProviders;

namespace teldetor.Droid
{
    public class PercentageLabelProvider: NumericLabelProvider
    {
        public override Java.Lang.ICharSequence FormatLabelFormatted(Java.Lang.IComparable dataValue)
        {
            return new Java.Lang.String(dataValue.ToString() + " %");
        }

        public PercentageLabelProvider() : base()
        {
        }
    }
}
