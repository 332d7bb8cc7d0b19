/*
 * Exports, through MEF under the same extension guid as the data foundation export, a provider
 * that builds alarm managers from parameters, alarm types and the library's resources, with no
 * timestamp sorting and an empty reset-type key.
 */
using Ixnemex.Alarms.Core;
using Ixnemex.Core.Models;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using Ixnemex.Best.Zalmefen.LHV5E7E.Properties;
using Ixnemex.ZALMEFEN.LHV5E7E.Alarms;

namespace Ixnemex.Best.Zalmefen.LHV5E7E.Alarms
{
    [ExportMetadata("ExtensionGuid", "33CE7220-EDD6-4EB2-8FEE-52B5B7B0D619")]
    [Export(typeof(IAlarmManagerProvisioning))]
    public class AlarmExtensionPoint : IAlarmManagerProvisioning
    {
        public IAlarmManager GetManager(IEnumerable<Parameter> parameters, IEnumerable<AlarmType> alarmTypes)
        {
            // Each call builds a new manager; nothing is cached between calls.
            return new AlarmManager(parameters, alarmTypes, Resources.ResourceManager);
        }

        public bool ShouldSortByTimeStamp => false;

        public string ResetTypeDescriptionKey => string.Empty;
    }
}
