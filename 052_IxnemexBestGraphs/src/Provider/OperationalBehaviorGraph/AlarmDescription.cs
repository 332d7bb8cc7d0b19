/*
 * Immutable pairing of a numeric alarm id with the localization key for its text.
 * CapacityGraphModel indexes these by AlarmId.
 */
namespace Ixnemex.Best.Graphs.Provider.OperationalBehaviorGraph
{
    using System.Collections.Immutable;
    using Ixnemex.Datalog;

    /// <summary>
    /// Representation of alarm description
    /// </summary>
    public class AlarmDescription
    {
        private readonly int _alarmId;
        private readonly string _alarmLocalizationId;

        public AlarmDescription(int alarmId, string alarmLocalizationId)
        {
            this._alarmId = alarmId;
            this._alarmLocalizationId = alarmLocalizationId;
        }
        /// <summary>
        /// This static field is shared and writable, unlike the readonly per-instance values.
        /// </summary>
        public static string AlarmPrefix = "Alarm";

        public int AlarmId => _alarmId;

        public string AlarmLocalizationId => _alarmLocalizationId;
    }
}
