/*
 * Wraps a data series container as a legend series and keeps ShowLegend in step with whether the
 * series has data or, optionally, box annotations. The three-argument constructor does the work:
 * it stores the container, points the container's SeriesInfo back at this object, seeds both
 * flags, and subscribes to the container's PropertyChanged and the annotation collection's
 * CollectionChanged. Each flag setter raises change notifications for itself and for ShowLegend,
 * so bound legend views re-evaluate visibility.
 */
using Ixnemex.Best.Common.GraphModels;
using SciChart.Charting.Model.ChartData;
using SciChart.Charting.Visuals.Annotations;
using SciChart.Charting.Visuals.RenderableSeries;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;

namespace Ixnemex.Best.Graphs.Model
{
    public class SeriesInfoEx : SeriesInfo
    {
        private bool _hasDataValues;
        private bool _hasBoxAnnotations;
        private LegendVisibility _visibility;
        private readonly DataSeriesContainer _series;

        public UnitType UnitType => _series.UnitType;

        /// <summary>
        /// A fresh LegendColumnInfo is created for each instance.
        /// </summary>
        public LegendColumnInfo LegendInfo { get; } = new LegendColumnInfo();

        internal SeriesInfoEx(DataSeriesContainer series, LegendVisibility visibility)
            : this(series, null, visibility)
        {

        }

        /// <summary>
        /// Series built with box annotations through this overload always start with Normal
        /// visibility.
        /// </summary>
        internal SeriesInfoEx(DataSeriesContainer series, BoxAnnotationContainer boxAnnotations)
            : this(series, boxAnnotations, LegendVisibility.Normal)
        {

        }

        internal SeriesInfoEx(DataSeriesContainer series, BoxAnnotationContainer boxAnnotations, LegendVisibility visibility)
            : base(series)
        {
            _visibility = visibility;
            _series = series;
            // Links the container back to this wrapper, so the container refers to the last
            // SeriesInfoEx built for it.
            series.SeriesInfo = this;

            HasDataValues = series.HasDataValues;

            series.PropertyChanged += Model_PropertyChanged;

            // Without annotations HasBoxAnnotations stays false and no collection is watched.
            if (boxAnnotations != null)
            {
                HasBoxAnnotations = boxAnnotations.Any();
                boxAnnotations.CollectionChanged += BoxAnnotations_CollectionChanged;
            }
        }

        public bool HasDataValues
        {
            get { return _hasDataValues; }
            private set
            {
                if (_hasDataValues != value)
                {
                    _hasDataValues = value;
                    OnPropertyChanged(nameof(HasDataValues));
                    OnPropertyChanged(nameof(ShowLegend));
                }
            }
        }

        public bool HasBoxAnnotations
        {
            get { return _hasBoxAnnotations; }
            private set
            {
                if (_hasBoxAnnotations != value)
                {
                    _hasBoxAnnotations = value;
                    OnPropertyChanged(nameof(HasBoxAnnotations));
                    OnPropertyChanged(nameof(ShowLegend));
                }
            }
        }

        /// <summary>
        /// Reads as (data or boxes present, and Normal) or AlwaysShow, so a series with only box
        /// annotations still shows under Normal.
        /// </summary>
        public bool ShowLegend => (HasDataValues || HasBoxAnnotations) && LegendVisibility == LegendVisibility.Normal || LegendVisibility == LegendVisibility.AlwaysShow;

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

        private void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var model = sender as DataSeriesContainer;
            if (model != null)
            {
                // Matches on the container's property being named HasDataValues; any other
                // property change is ignored.
                if (e.PropertyName == nameof(HasDataValues))
                {
                    HasDataValues = model.HasDataValues;
                }
            }
        }

        private void BoxAnnotations_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            var collection = sender as BoxAnnotationContainer;

            if (collection != null)
            {
                // Rechecked with Any after each change, so removing the last box turns the flag
                // off.
                HasBoxAnnotations = collection.Any();
            }
        }
    }
}
