/*
 * Like IAlarmExtensionPoint, but GetManager also receives a ResourceManager along with the
 * parameters and alarm types.
 */
using System.Collections.Generic;
using System.Resources;
using Ixnemex.Core.Models;

namespace Ixnemex.Alarms.Core
{
    public interface IAlarmExtensionPoint2
    {
        IAlarmManager GetManager(IEnumerable<Parameter> parameters, IEnumerable<AlarmType> alarmTypes, ResourceManager resourceManager);
    }
}
