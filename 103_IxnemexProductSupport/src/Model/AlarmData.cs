/*
 * Holds one alarm's identity, severity, descriptions and causes as read-only values, building
 * AlarmCause objects from the caller's cause tuples at construction.
 */
using System.Collections.Generic;
using System.Linq;

namespace Ixnemex.ProductSupport.Model
{
    public class AlarmData
    {
        public AlarmData(string id, AlarmDataSeverity severity, string description, string detailedDescriptionTextId, IEnumerable<(string alarmId, IEnumerable<string> parameters)> causes)
        {
            this.Id = id;
            this.Severity = severity;
            this.Description = description;
            // A null text id becomes an empty string, so readers never get null here.
            this.DetailedDescriptionTextId = detailedDescriptionTextId ?? string.Empty;
            var intCauses = causes?.Select(c => new AlarmCause(c.alarmId, c.parameters));
            // ToList runs the lazy Select once into a fixed list, and null causes give an empty
            // list.
            this.Causes = intCauses?.ToList() ?? new List<AlarmCause>();
        }

        public string Id { get; }
        public AlarmDataSeverity Severity { get; }
        public string Description { get; }
        public string DetailedDescriptionTextId { get; }

        public IEnumerable<AlarmCause> Causes { get; }
    }
}
