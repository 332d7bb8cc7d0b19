/*
 * Holds alarm descriptions keyed by alarm id for quick lookup, together with the id of the graph
 * the alarms belong to.
 */
namespace Ixnemex.Best.Graphs.Provider.OperationalBehaviorGraph
{
    using System.Collections.Immutable;
    using Ixnemex.Datalog;

    /// <summary>
    /// Representation of model for graph
    /// </summary>
    public class CapacityGraphModel
    {
        private readonly ImmutableDictionary<int, AlarmDescription> _alarmDescriptions;

        private readonly string _alarmTargetGraphId;

        public CapacityGraphModel(ImmutableList<AlarmDescription> alarmDescriptions, string alarmTargetGraphId)
        {
            this._alarmTargetGraphId = alarmTargetGraphId;
            // ToImmutableDictionary throws when two descriptions share an AlarmId, so ids must be
            // unique. A null list also fails here.
            this._alarmDescriptions = alarmDescriptions.ToImmutableDictionary(c => c.AlarmId);
        }

        public ImmutableDictionary<int, AlarmDescription> AlarmDescriptions => _alarmDescriptions;

        public string AlarmTargetGraphId => _alarmTargetGraphId;
    }
}
