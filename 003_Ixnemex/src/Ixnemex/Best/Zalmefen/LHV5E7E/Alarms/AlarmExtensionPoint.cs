using Ixnemex.Alarms.Core;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using Ixnemex.Core.Models;

namespace Ixnemex.Best.Zalmefen.LHV5E7E.Alarms
{
    /// <summary>
    /// An implementation of <see cref="IAlarmExtensionPoint"/> the extend the functionality of the Alarm-Module
    /// </summary>
    [Export(typeof(IAlarmExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "33CE7220-EDD6-4EB2-8FEE-52B5B7B0D619")]
    public class AlarmExtensionPoint : IAlarmExtensionPoint
    {
        /// <summary>
        /// An implementation of <see cref="IAlarmExtensionPoint.GetManager(IEnumerable{Parameter}, IEnumerable{AlarmType})"/>
        /// </summary>
        public IAlarmManager GetManager(IEnumerable<Parameter> parameters, IEnumerable<AlarmType> alarmTypes)
        {
            // The manager is created on each call from the given parameters and alarm types, plus
            // the Zalmefen version that Utils reports.
            return new AlarmManager(parameters, alarmTypes, Utils.GetZalmefenVersion());
        }
    }
}
