/*
 * Chart point metadata that stores a selection flag and the datalog alarms linked to the point.
 * Both properties just hold whatever value was last assigned and do nothing else when set.
 */
using SciChart.Charting.Model.DataSeries;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Ixnemex.Datalog;

namespace Annotations
{
    class SelectablePointMetadata : IPointMetadata, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged { add => throw new NotSupportedException(); remove { } }
        
        private bool _isSelected;

        public bool IsSelected
        {
            get
            {
                return _isSelected;
            }
            set
            {
                _isSelected = value;
            }
        }

        private IEnumerable<DatalogAlarm> _alarms;
        public IEnumerable<DatalogAlarm> DataLogAlarms { get => _alarms; set => _alarms = value; }
    }
}
