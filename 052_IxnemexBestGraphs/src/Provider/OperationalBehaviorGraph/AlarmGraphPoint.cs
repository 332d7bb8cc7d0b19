/*
 * Graph point that also carries the datalog alarms for its time and value, and always passes false
 * as the base constructor's last argument.
 */
using System;
using System.Collections.Generic;
using Ixnemex.Datalog;

namespace Ixnemex.Best.Graphs.Provider.OperationalBehaviorGraph
{
    /// <summary>
    /// Point which may contains alarms
    /// </summary>
    public class AlarmGraphPoint : OperationalBehaviorGraphPoint
    {
        private readonly IEnumerable<DatalogAlarm> _datalogAlarms;

        public AlarmGraphPoint(string graphName, DateTime x, double y, IEnumerable<DatalogAlarm> datalogAlarms) : base(graphName, x, y, false)
        {
            // The sequence is stored as given, so a lazy query would run again on each read.
            this._datalogAlarms = datalogAlarms;
        }

        public IEnumerable<DatalogAlarm> DatalogAlarms => _datalogAlarms;
    }
}
