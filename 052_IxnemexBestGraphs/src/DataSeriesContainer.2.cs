/*
 * Bindable bundle of the SciChart parts and data needed to draw one data series: its data type, a
 * time axis, a value axis, a second numeric axis with its renderable series, a precision and a
 * Core.LDC.Value. Each setter compares the new value with the stored one using != and raises
 * PropertyChanged only when they differ, so assigning the same value again notifies nobody. Every
 * setter calls OnPropertyChanged with no argument.
 */
using System.ComponentModel;
using SciChart.Charting.Visuals.Axes;
using SciChart.Charting.Visuals.RenderableSeries;

namespace Ixnemex.Best.Graphs
{
    public class DataSeriesContainer : INotifyPropertyChanged
    {
        private GraphDataTypes _dataType;
        private NumericAxis _isDataValueAxis;
        private IRenderableSeries _isDataValueSeries;
        /// <summary>
        /// Starts at 0, so a container whose precision is never set reports a precision of zero.
        /// </summary>
        private int _maxPrecision = 0;
        private DateTimeAxis _timeAxis;
        private NumericAxis _valueAxis;
        private Ixnemex.Core.LDC.Value _dataValue;

        #region Public Properties

        public GraphDataTypes DataType
        {
            get => _dataType;
            set
            {
                if (_dataType != value)
                {
                    _dataType = value;
                    OnPropertyChanged();
                }
            }
        }

        public NumericAxis IsDataValueAxis
        {
            get => _isDataValueAxis;
            set
            {
                if (_isDataValueAxis != value)
                {
                    _isDataValueAxis = value;
                    OnPropertyChanged();
                }
            }
        }

        public IRenderableSeries IsDataValueSeries
        {
            get => _isDataValueSeries;
            set
            {
                if (_isDataValueSeries != value)
                {
                    _isDataValueSeries = value;
                    OnPropertyChanged();
                }
            }
        }

        public int MaxPrecision
        {
            get => _maxPrecision;
            set
            {
                if (_maxPrecision != value)
                {
                    _maxPrecision = value;
                    OnPropertyChanged();
                }
            }
        }

        public DateTimeAxis TimeAxis
        {
            get => _timeAxis;
            set
            {
                if (_timeAxis != value)
                {
                    _timeAxis = value;
                    OnPropertyChanged();
                }
            }
        }

        public NumericAxis ValueAxis
        {
            get => _valueAxis;
            set
            {
                if (_valueAxis != value)
                {
                    _valueAxis = value;
                    OnPropertyChanged();
                }
            }
        }

        public Core.LDC.Value DataValue
        {
            get => _dataValue;
            set
            {
                // Whether this check compares references or contents depends on how Core.LDC.Value
                // defines !=.
                if (_dataValue != value)
                {
                    _dataValue = value;
                    OnPropertyChanged();
                }
            }
        }

        #endregion Public Properties

        #region Public Events

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion Public Events

        #region Protected Methods

        /// <summary>
        /// This parameter has no CallerMemberName, so the property setters, which pass nothing,
        /// raise the event with a null name; INotifyPropertyChanged listeners read a null name as
        /// every property having changed.
        /// </summary>
        protected void OnPropertyChanged(string name = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        #endregion Protected Methods
    }
}
