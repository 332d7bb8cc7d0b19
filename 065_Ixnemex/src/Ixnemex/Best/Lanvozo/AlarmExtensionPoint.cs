/*
 * Supplies this product's alarm handling through a MEF export. Each GetManager call builds a new
 * NoAlarmManager from the given parameters and alarm types. Nothing is cached between calls.
 */
namespace Ixnemex.Best.Lanvozo
{
    using Alarms.Core;
    using Core.Models;
    using Ixnemex.Lanvozo.Alarms;
    using System.Collections.Generic;
    using System.ComponentModel.Composition;

    [ExportMetadata("ExtensionGuid", "84C522DD-34D6-4AA1-92CE-12D383AC2109")]
    [Export(typeof(IAlarmManagerProvisioning))]
    public class AlarmExtensionPoint : IAlarmManagerProvisioning
    {
        public AlarmExtensionPoint()
        {}

        public IAlarmManager GetManager(IEnumerable<Parameter> parameters, IEnumerable<AlarmType> alarmTypes)
        {
            return new NoAlarmManager(parameters, alarmTypes);
        }

        public bool ShouldSortByTimeStamp { get; } = false;

        public string ResetTypeDescriptionKey { get; } = null;
    }
}
