/*
 * Wraps an annotation container as a legend series and tracks whether its legend row should be
 * shown. The main constructor seeds HasDataValues from the container's current count and then
 * follows its CollectionChanged events, so ShowLegend changes as annotations are added or removed.
 * The second constructor builds a standalone legend column entry with no container and no
 * subscription, which leaves HasDataValues false and visibility at the enum's default.
 */
using Ixnemex.Best.Common.GraphModels;
using SciChart.Charting.Model.ChartData;
using SciChart.Charting.Visuals.Annotations;
using SciChart.Charting.Visuals.RenderableSeries;
using System.Collections.Specialized;

namespace Ixnemex.Best.Graphs.Model
{
    public class AnnotationSeriesInfo : SeriesInfo
    {
        private bool _hasDataValues;
        private LegendVisibility _visibility;
        private string _seriesName;

        internal AnnotationSeriesInfo(AnnotationContainer series, LegendVisibility visibility)
            : base(series)
        {
            _visibility = visibility;

            // Seeded before subscribing, so annotations already in the container count even if no
            // change event ever fires.
            HasDataValues = series.Count > 0;

            series.CollectionChanged += AnnotationsCollectionChanged;
        }

        /// <summary>
        /// A legend column entry: its name key and the text shown for it.
        /// </summary>
        internal AnnotationSeriesInfo(string seriesNameKey, string seriesName)
            : base(null)
        {
            // The key goes straight into the backing field, while SeriesName receives the display
            // text.
            _seriesName = seriesNameKey;
            SeriesName = seriesName;
        }

        public string SeriesNameKey
        {
            get { return _seriesName; }
            set { _seriesName = value; }
        }

        public bool HasDataValues
        {
            get { return _hasDataValues; }
            private set
            {
                // Events fire only on a real change, and ShowLegend is raised too because it is
                // derived from this flag.
                if (_hasDataValues != value)
                {
                    _hasDataValues = value;
                    OnPropertyChanged(nameof(HasDataValues));
                    OnPropertyChanged(nameof(ShowLegend));
                }
            }
        }

        /// <summary>
        /// &amp;&amp; binds tighter than ||, so this reads (HasDataValues &amp;&amp; Normal) ||
        /// AlwaysShow: an empty container shows under AlwaysShow but not under Normal, and any
        /// other visibility value hides it.
        /// </summary>
        public bool ShowLegend => (HasDataValues) && LegendVisibility == LegendVisibility.Normal || LegendVisibility == LegendVisibility.AlwaysShow;

        public LegendVisibility LegendVisibility
        {
            get
            {
                return _visibility;
            }
            set
            {
                if (_visibility != value)
                {
                    _visibility = value;
                    OnPropertyChanged(nameof(LegendVisibility));
                    OnPropertyChanged(nameof(ShowLegend));
                }
            }
        }

        private void AnnotationsCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            AnnotationContainer annotations = sender as AnnotationContainer;

            // Recomputed from the whole count on every kind of change, so a Reset or removing the
            // last item both turn the flag false.
            HasDataValues = annotations.Count > 0;
        }
    }
}
