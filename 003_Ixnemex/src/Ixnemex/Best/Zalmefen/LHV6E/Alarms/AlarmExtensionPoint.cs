using Ixnemex.Alarms.Core;
using Ixnemex.Alarms.Core.Collections;
using Ixnemex.Core.Models;
using System.Collections.Generic;
using System.ComponentModel.Composition;

namespace Ixnemex.Best.Zalmefen.LHV6E.Alarms
{
    /// <summary>
    /// MEF exports this under the interface contract, and the host finds the module by its
    /// ExtensionGuid metadata.
    /// </summary>
    [Export(typeof(IAlarmExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "18292FF0-2312-48C1-9F26-758F6FAF965A")] //Change this for each own module
    public class AlarmExtensionPoint : IAlarmExtensionPoint
    {
        /// <summary>
        /// Gets the specific alarm manager implementation of <see cref="IAlarmManager"/>
        /// </summary>
        public IAlarmManager GetManager(IEnumerable<Parameter> parameters, IEnumerable<AlarmType> alarmTypes)
        {
            // Each call builds a new manager; nothing is cached here.
            return new AlarmManager(parameters, alarmTypes);
        }
    }
}
