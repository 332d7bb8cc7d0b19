/*
 * Creates a legend row for each series from a custom layout. It forwards every row's
 * disabled-severity notifications into one observable, so a single subscriber hears from all rows.
 */
using System;
using System.Reactive.Subjects;
using Android.Views;
using Java.Lang;
using SciChart.Charting.Visuals.Legend;

namespace teldetor.Droid
{
    public class CustomLegendItemFactory: Java.Lang.Object, ILegendItemsFactory
    {
        /// <summary>
        /// Overwritten on each CreateLegendItem call, so it holds only the newest row.
        /// </summary>
        public CustomLegendItem LegendItem;

        readonly Subject<string> _alarmsSeverityDisabled = new Subject<string>();
        public IObservable<string> AlarmsSeverityDisabled => _alarmsSeverityDisabled;

        public ILegendItem CreateLegendItem(ViewGroup parent)
        {
            LegendItem = new CustomLegendItem(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.graph_legend_item_list_item, null));

            LegendItem.DisabledSeriesChanged.Subscribe((severity) =>
            {
                _alarmsSeverityDisabled.OnNext(severity);
            });

            return LegendItem;
        }
    }
}
