/*
 * Exports through MEF, under a fixed extension GUID, an alarm extension point whose managers are
 * built from an embedded alarm text resource plus the given parameters and alarm types.
 */
using Ixnemex.Alarms.Core;
using Ixnemex.Core.Models;
using System.ComponentModel.Composition;
using System.Collections.Generic;

namespace Ixnemex.Best.LFC201.Alarms
{
    [Export(typeof(IAlarmExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "7EF5415E-9739-4BB0-8EBE-C6C5E63AD9B5")]
    public class LFC201AlarmExtensionPoint : IAlarmExtensionPoint
    {
        public IAlarmManager GetManager(IEnumerable<Parameter> parameters, IEnumerable<AlarmType> alarmTypes)
        {
            return new AlarmManager("Best.LFC201.Core.Alarms.alarms.txt", parameters, alarmTypes);
        }
    }
}
