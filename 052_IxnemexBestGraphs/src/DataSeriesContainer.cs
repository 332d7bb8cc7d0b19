/*
 * Extends a SciChart fast line series with what the graphs need beyond drawing: a name, an axis
 * position, a unit type, flags for event or alarm series, and whether the underlying data has
 * values. Static factories turn a graph model or an event listener into a configured series. Model
 * lines become thin digital lines with optional dash patterns, Balk lines the same but thicker,
 * and events transparent lines whose points show as markers. Only HasDataValues raises
 * PropertyChanged, and only when its value changes.
 */
using System.Runtime.CompilerServices;
using System.Windows.Media;

using Annotations;
using Ixnemex.Best.Common.GraphModels;

using SciChart.Charting.Model.ChartData;
using SciChart.Charting.Model.DataSeries;
using SciChart.Charting.Visuals.PointMarkers;
using SciChart.Charting.Visuals.RenderableSeries;


namespace Ixnemex.Best.Graphs
{
    using System.ComponentModel;

    public class DataSeriesContainer : FastLineRenderableSeries, INotifyPropertyChanged
    {
        private bool _isDataSeriesEvents;
        private bool _isDataSeriesAlarms;

        private string _name;
        private AxisPosition _position;
        private UnitType _unitType;
        private bool _hasDataValues;

        public DataSeriesContainer()
        {
        }

        /// <summary>
        /// The legend list the series is shown in, and its entry there.
        /// </summary>
        public ChartDataObject Legends { get; set; }
        public Model.SeriesInfoEx SeriesInfo { get; set; }
        internal DataSeriesContainer _series => this;

        public bool IsDataSeriesEvents { set => _isDataSeriesEvents = value; get => _isDataSeriesEvents; }
        public bool IsDataSeriesAlarms { set => _isDataSeriesAlarms = value; get => _isDataSeriesAlarms; }

        public string Name { set => _name = value; get => _name; }
        public AxisPosition Position { set => _position = value; get => _position; }
        public UnitType UnitType { set => _unitType = value; get => _unitType; }
        public bool HasDataValues
        {
            set
            {
                // The equality check keeps repeated assignments of the same value from raising
                // PropertyChanged; CallerMemberName in OnPropertyChanged fills in "HasDataValues"
                // as the property name.
                if (_hasDataValues != value)
                {
                    _hasDataValues = value;
                    OnPropertyChanged();
                }
            }
            get => _hasDataValues;
        }

        #region INotifyPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;
        public void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // Copying the handler to a local first means a subscriber removed between the null
            // check and the call cannot lead to invoking null.
            var v = PropertyChanged;
            if (v == null) return;
            v(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion

        #region Static_Helpers

        public static DataSeriesContainer InstanceFromGraphModel
            (OperationalBehaviorGraphModel model, string id, IDataSeries dataSeries = null)
        {
            // Without a passed data series, a new empty NamedDateSeries named after the model is
            // created and HasDataValues is false; otherwise HasDataValues follows that series'
            // HasValues. Visibility follows the model's checked state.
            var line = new DataSeriesContainer
            {
                Stroke = (Color)model.Color,
                YAxisId = id,
                Name = model.Name,
                Position = model.Position,
                DataSeries = dataSeries ?? new NamedDateSeries { SeriesNameKey = model.Name, SeriesName = model.Name, AcceptsUnsortedData = true },
                UnitType = model.UnitType,
                StrokeThickness = 2,
                IsDigitalLine = true,
                AntiAliasing = false,
                IsVisible = model.IsChecked,
                HasDataValues = dataSeries?.HasValues ?? false
            };

            // Dash arrays alternate drawn and gap lengths: LongDash {1, 5} draws 1 then skips 5,
            // Dashed {3, 3} draws and skips 3 each; any other style leaves the line solid.
            switch (model.GraphStyle)
            {
                case GraphStyle.LongDash:
                    line.StrokeDashArray = new double[] { 1, 5 };
                    break;
                case GraphStyle.Dashed:
                    line.StrokeDashArray = new double[] { 3, 3 };
                    break;
            }
            return line;
        }

        public static DataSeriesContainer InstanceFromBalkModel
            (OperationalBehaviorGraphModel model, string id, IDataSeries dataSeries = null)
        {
            // Reuses the graph-model factory in full and only raises the thickness from 2 to 3.
            var line = InstanceFromGraphModel(model, id, dataSeries);
            line.StrokeThickness = 3;
            return line;
        }

        public static DataSeriesContainer InstanceFromGraphEvent
            (GraphEventListener e, string id, IDataSeries dataSeries = null)
        {
            // The line stroke is transparent, so only point markers are seen; Position 0 is the
            // enum's default value.
            var annotationContainer = new DataSeriesContainer
            {
                Stroke = Colors.Transparent,
                IsDataSeriesEvents = true,
                YAxisId = id,
                Name = e.Name,
                Position = 0,
                StrokeThickness = 1,
                IsDigitalLine = true,
                DataSeries = dataSeries ?? new NamedDateSeries { SeriesNameKey = e.Name, SeriesName = e.Name },
                HasDataValues = dataSeries?.HasValues ?? false,
            };

            // Circle and Triangle get a 10 by 10 marker filled and outlined in the event's color;
            // any other figure gets no marker from this method.
            if (e.Figure == EventPoint.Circle)
            {
                annotationContainer.PointMarker = new EllipsePointMarker
                {
                    Width = 10,
                    Height = 10,
                    Stroke = e.Color,
                    Fill = e.Color,
                };
            }
            else if (e.Figure == EventPoint.Triangle)
            {
                annotationContainer.PointMarker = new TrianglePointMarker
                {
                    Width = 10,
                    Height = 10,
                    Stroke = e.Color,
                    Fill = e.Color,
                };
            }

            return annotationContainer;
        }

        #endregion
    }
}
