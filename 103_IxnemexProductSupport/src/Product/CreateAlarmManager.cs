/*
 * Delegate type that builds an IAlarmManager from sequences of parameters and alarm types.
 */
using System.Collections.Generic;
using Ixnemex.Alarms.Core;
using Ixnemex.Core.Models;

namespace Ixnemex.ProductSupport.Product
{
    public delegate IAlarmManager CreateAlarmManager(IEnumerable<Parameter> parameters, IEnumerable<AlarmType> alarmTypes);
}
